namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    /// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("SabStateManagement")]
    [Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [ShortName("SabStateManagement")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    public class SabStateManagement : ContainerBase, ISabStateManagement, IModuleContainer
    {
        private Parameter<Boolean?> _SabAutostart;
        
        private Parameter<String> _SabShutdownFunction;
        
        private Parameter<String> _SabStartupFunction;
        
        
        public SabStateManagement()
            : base()
        {
            _init();
        }
        
        public SabStateManagement(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.
        /// </summary>
        [Category("SabStateManagement")]
        [Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
        [DefaultValue("false")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Boolean? SabAutostart
        {
            get
            {
                return _SabAutostart.GetValue();
            }
            set
            {
                _SabAutostart.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). 
        ///
        ///SabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
        ///The SabShutdownFunction is optional.
        ///If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.
        /// </summary>
        [Category("SabStateManagement")]
        [Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public String SabShutdownFunction
        {
            get
            {
                return _SabShutdownFunction.GetValue();
            }
            set
            {
                _SabShutdownFunction.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().
        /// </summary>
        [Category("SabStateManagement")]
        [Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
        [DefaultValue("EcuM_Init")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.ATTRIBUTE)]
        public String SabStartupFunction
        {
            get
            {
                return _SabStartupFunction.GetValue();
            }
            set
            {
                _SabStartupFunction.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SabAutostart = new Parameter<Boolean?>(this, "SabAutostart");
            this._SabShutdownFunction = new Parameter<String>(this, "SabShutdownFunction");
            this._SabStartupFunction = new Parameter<String>(this, "SabStartupFunction");
            _SabStartupFunction.SetValue("EcuM_Init");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("SabAutostart", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabStateManagement/SabAutostart"}),
                    new ContainerPropertyInformation("SabShutdownFunction", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction"}),
                    new ContainerPropertyInformation("SabStartupFunction", EnumPropertyType.ATTRIBUTE, new string[] {
                                "/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction"}),
                };
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
