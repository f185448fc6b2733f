using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Default)]
    [UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [Category(@"SabStateManagement")]
    [Description(@"Describes the interaction between the ECU state machine and the simulator backplane.")]
    [ShortName(@"SabStateManagement")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement")]
    [Browsable(false)]
    public class SabStateManagement : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabStateManagement
    {
        private Parameter<bool?> _SabAutostart;
        private Parameter<string> _SabShutdownFunction;
        private Parameter<string> _SabStartupFunction;
        private Parameters<string> _SabPreStartupFunction;
        private Parameters<string> _SabPostShutdownFunction;
        
        /// <summary>
        /// Constructor for SabStateManagement.
        /// </summary>
        public SabStateManagement() :
            base()
        {
            this._init();
        }
        /// <summary>
        /// Constructor for SabStateManagement.
        /// </summary>
        /// <param name="parent">Name of the parent container</param>
        /// <param name="name">Name of this container</param>
        public SabStateManagement(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.
        /// </summary>
        [Category(@"SabStateManagement")]
        [Description(@"If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Default)]
        public bool? SabAutostart
        {
            get { return this._SabAutostart.GetValue(); }
            set { this._SabAutostart.SetValue(value); }
        }
        /// <summary>
        /// Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). 
        ///SabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
        ///The SabShutdownFunction is optional.
        ///If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.
        /// </summary>
        [Category(@"SabStateManagement")]
        [Description(@"Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). 
SabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
The SabShutdownFunction is optional.
If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Default)]
        public string SabShutdownFunction
        {
            get { return this._SabShutdownFunction.GetValue(); }
            set { this._SabShutdownFunction.SetValue(value); }
        }
        /// <summary>
        /// Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().
        /// </summary>
        [Category(@"SabStateManagement")]
        [Description(@"Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
        [DefaultValue("EcuM_Init")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Default)]
        public string SabStartupFunction
        {
            get { return this._SabStartupFunction.GetValue(); }
            set { this._SabStartupFunction.SetValue(value); }
        }
        /// <summary>
        /// Name of the C-function which is called to perform the initialization of the virtual ECU in the beginning right after the virtual ECU is loaded into memory. It is used to intialize modules that must be present before PIN 15/30 are set and hence before Sab_StartupFunction is called. This function has to be provided by the V-ECU implementation code.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("SabPreStartupFunction [0...inf]")]
        [Category(@"SabStateManagement")]
        [Description(@"Name of the C-function which is called to perform the initialization of the virtual ECU in the beginning right after the virtual ECU is loaded into memory. It is used to intialize modules that must be present before PIN 15/30 are set and hence before Sab_StartupFunction is called. This function has to be provided by the V-ECU implementation code.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Default)]
        public IParameters<string> SabPreStartupFunction
        {
            get { return this._SabPreStartupFunction; }
        }
        /// <summary>
        /// Name of the C-function which is called to perform the de-initialization of the virtual ECU after the shutdown before the virtual ECU is unloaded. This function has to be provided by the V-ECU implementation code.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("SabPostShutdownFunction [0...inf]")]
        [Category(@"SabStateManagement")]
        [Description(@"Name of the C-function which is called to perform the de-initialization of the virtual ECU after the shutdown before the virtual ECU is unloaded. This function has to be provided by the V-ECU implementation code.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Default)]
        public IParameters<string> SabPostShutdownFunction
        {
            get { return this._SabPostShutdownFunction; }
        }
        /// <summary>
        /// Initialization of the SabStateManagement properties.
        /// </summary>
        private void _init()
        {
            this._SabAutostart = new Parameter<bool?>(this, "SabAutostart");
            this._SabShutdownFunction = new Parameter<string>(this, "SabShutdownFunction");
            this._SabStartupFunction = new Parameter<string>(this, "SabStartupFunction");
            this._SabStartupFunction.SetValue("EcuM_Init");
            this._SabPreStartupFunction = new Parameters<string>(this, "SabPreStartupFunction", false);
            this._SabPostShutdownFunction = new Parameters<string>(this, "SabPostShutdownFunction", false);
        }
        /// <summary>
        /// Get the property information for the contained properties.
        /// </summary>
        /// <returns>
        /// List of property information.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabAutostart", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabStateManagement/SabAutostart" }),
            new ContainerPropertyInformation("SabShutdownFunction", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction" }),
            new ContainerPropertyInformation("SabStartupFunction", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction" }),
            new ContainerPropertyInformation("SabPreStartupFunction", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabStateManagement/SabPreStartupFunction" }),
            new ContainerPropertyInformation("SabPostShutdownFunction", EnumPropertyType.Default, new[] { "/torneTec_Sim/Sab/SabStateManagement/SabPostShutdownFunction" })};
        #region Implementation of IModuleContainer, because the CmnEcuConfigBaseServices-based classes are not allowed to publicly implement it
        /// <summary>
        /// This method is identical to SetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the SetName-method from the iterface.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// This method is identical to CheckSetName. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the CheckSetName-method from the iterface.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// This property is identical to DefinitionReference. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the DefinitionReference-property from the iterface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }
        /// <summary>
        /// This property is identical to Description. It has to be implemented explicitly to fulfill the requirements of 
        /// IModuleContainer, but to hide the Description-property from the iterface.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
