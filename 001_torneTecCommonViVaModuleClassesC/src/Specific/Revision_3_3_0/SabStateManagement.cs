using System.Collections.Generic;
using System.Linq;

using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>Describes the interaction between the ECU state machine and the simulator backplane.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabStateManagement"), Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [ShortName("SabStateManagement"), LowerMultiplicity("1"), UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement"), Browsable(false), ContainerType(EnumContainerType.Arxml)]
    public class SabStateManagement : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabStateManagement
    {
        #region Private Fields
        private Parameter<bool?> _SabAutostart;
        private Parameter<string> _SabShutdownFunction;
        private Parameter<string> _SabStartupFunction;
        private Parameters<string> _SabPreStartupFunction;
        private Parameters<string> _SabPostShutdownFunction;
        #endregion
        #region Constructors
          public SabStateManagement() { _init(); }
          public SabStateManagement(IContainerHome parent, string name) : base(parent,name) { _init();}
        #endregion
        #region Parameter
        /// <summary>If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.</summary>
        [Category("SabStateManagement"), Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
          [LowerMultiplicity("0"), UpperMultiplicity("1")]
          [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucBooleanParamDef), PropertyType(EnumPropertyType.Att)]
        public bool? SabAutostart
         { 
            get { return _SabAutostart.GetValue(); }
               set { _SabAutostart.SetValue(value); }
         }

        /// <summary>Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). 
        /// SabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
        /// The SabShutdownFunction is optional.
        /// If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.</summary>
        [Category("SabStateManagement"), Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
          [LowerMultiplicity("0"), UpperMultiplicity("1")]
          [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucFunctionNameDef), PropertyType(EnumPropertyType.Att)]
        public string SabShutdownFunction
         { 
            get { return _SabShutdownFunction.GetValue(); }
               set { _SabShutdownFunction.SetValue(value); }
         }

        /// <summary>Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().</summary>
        [Category("SabStateManagement"), Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
          [LowerMultiplicity("1"), UpperMultiplicity("1")]
          [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucFunctionNameDef), PropertyType(EnumPropertyType.Att)]
        public string SabStartupFunction
         { 
            get { return _SabStartupFunction.GetValue(); }
               set { _SabStartupFunction.SetValue(value); }
         }

        /// <summary>Name of the C-function which is called to perform the initialization of the virtual ECU in the beginning right after the virtual ECU is loaded into memory. It is used to intialize modules that must be present before PIN 15/30 are set and hence before Sab_StartupFunction is called. This function has to be provided by the V-ECU implementation code.</summary>
        [Category("SabStateManagement"), Description("Name of the C-function which is called to perform the initialization of the virtual ECU in the beginning right after the virtual ECU is loaded into memory. It is used to intialize modules that must be present before PIN 15/30 are set and hence before Sab_StartupFunction is called. This function has to be provided by the V-ECU implementation code.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
          [TypeConverter(typeof(ExpandableObjectConverter))]          [LowerMultiplicity("0"), UpperMultiplicity("")]
          [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction"), DisplayName("SabPreStartupFunction [0...inf]")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucFunctionNameDef), PropertyType(EnumPropertyType.Att)]
        public IParameters<string> SabPreStartupFunction { get { return _SabPreStartupFunction;} }

        /// <summary>Name of the C-function which is called to perform the de-initialization of the virtual ECU after the shutdown before the virtual ECU is unloaded. This function has to be provided by the V-ECU implementation code.</summary>
        [Category("SabStateManagement"), Description("Name of the C-function which is called to perform the de-initialization of the virtual ECU after the shutdown before the virtual ECU is unloaded. This function has to be provided by the V-ECU implementation code.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
          [TypeConverter(typeof(ExpandableObjectConverter))]          [LowerMultiplicity("0"), UpperMultiplicity("")]
          [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction"), DisplayName("SabPostShutdownFunction [0...inf]")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucFunctionNameDef), PropertyType(EnumPropertyType.Att)]
        public IParameters<string> SabPostShutdownFunction { get { return _SabPostShutdownFunction;} }
        #endregion
        #region Initialization
        private void _init()
        {
            #region Parameter
            _SabAutostart = new Parameter<bool?>(this, "SabAutostart");
            _SabShutdownFunction = new Parameter<string>(this, "SabShutdownFunction");
            _SabStartupFunction = new Parameter<string>(this, "SabStartupFunction");
            _SabPreStartupFunction = new Parameters<string>(this, "SabPreStartupFunction", false);
            _SabPostShutdownFunction = new Parameters<string>(this, "SabPostShutdownFunction", false);
            #endregion
        }
        #endregion
        #region Private Properties Information
         public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation;}
         private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
            new ContainerPropertyInformation("SabAutostart",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabStateManagement/SabAutostart"} ),
            new ContainerPropertyInformation("SabShutdownFunction",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction"} ),
            new ContainerPropertyInformation("SabStartupFunction",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction"} ),
            new ContainerPropertyInformation("SabPreStartupFunction",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction"} ),
            new ContainerPropertyInformation("SabPostShutdownFunction",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction"} )
          };
        #endregion

         #region IModuleContainer Explicit Interface Implementation
         void IModuleContainer.SetName(string name) { base.SetName(name); }
         bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
         string IModuleContainer.DefinitionReference{ get { return base.DefinitionReference; } }
         string IModuleContainer.Description { get { return base.Description;} set { base.Description = value; } }
         #endregion
    }
}
