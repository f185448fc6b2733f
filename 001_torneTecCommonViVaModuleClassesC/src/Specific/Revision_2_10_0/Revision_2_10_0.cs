using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    
    
    #region EdgeCallback
    
    /// <summary>
    /// This container specifies the parameters to call a callback function on falling and rising edges. ( 
    /// EmptyString = no callback) 
    /// 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EdgeCallback")]
    [System.ComponentModel.Description("This container specifies the parameters to call a callback function on falling and rising edges. ( " +
        "EmptyString = no callback) ")]
    [UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [ShortNameAttribute("EdgeCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    [System.ComponentModel.Browsable(false)]
    public class EdgeCallback : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeCallback, IModuleContainer {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EdgeRisingCallbackFcnName;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EdgeFallingCallbackFcnName;
        public EdgeCallback() {
            _init();
        }
        
        public EdgeCallback(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a rising edge.
        /// </summary>
        [System.ComponentModel.Category("EdgeCallback")]
        [System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a rising edge.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingC" +
            "allbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public string EdgeRisingCallbackFcnName {
            get {
                return _EdgeRisingCallbackFcnName.GetValue();
            }
            set {
                _EdgeRisingCallbackFcnName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the function that is called when the Edge Driver detects a falling edge.
        /// </summary>
        [System.ComponentModel.Category("EdgeCallback")]
        [System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a falling edge.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallin" +
            "gCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucStringParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public string EdgeFallingCallbackFcnName {
            get {
                return _EdgeFallingCallbackFcnName.GetValue();
            }
            set {
                _EdgeFallingCallbackFcnName.SetValue(value);
            }
        }
        
        private void _init() {
            _EdgeRisingCallbackFcnName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EdgeRisingCallbackFcnName");
            _EdgeFallingCallbackFcnName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EdgeFallingCallbackFcnName");
        }
        
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.Variable, new string[] {
                        "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCall" +
                            "backFcnName"}),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.Variable, new string[] {
                        "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCal" +
                            "lbackFcnName"})};
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    #endregion
    
    #region EdgeGeneral
    
    /// <summary>
    /// EdgeGeneral
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("EdgeGeneral")]
    [System.ComponentModel.Description("")]
    [UUIDAttribute("")]
    [ShortNameAttribute("EdgeGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    [System.ComponentModel.Browsable(false)]
    public class EdgeGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEdgeGeneral, IModuleContainer {
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EdgeDevErrorDetect;
        public EdgeGeneral() {
            _init();
        }
        
        public EdgeGeneral(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [System.ComponentModel.Category("EdgeGeneral")]
        [System.ComponentModel.Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucBooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        public bool EdgeDevErrorDetect {
            get {
                return _EdgeDevErrorDetect.GetValue();
            }
            set {
                _EdgeDevErrorDetect.SetValue(value);
            }
        }
        
        private void _init() {
            _EdgeDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "EdgeDevErrorDetect");
        }
        
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.Variable, new string[] {
                        "/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})};
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    #endregion
    
    #region Eep
    
    /// <summary>
    /// Configuration of the Eep (internal or external EEPROM driver) module.
    /// 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("Eep")]
    [System.ComponentModel.Description("Configuration of the Eep (internal or external EEPROM driver) module.")]
    [UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
    [ShortNameAttribute("Eep")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Eep : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEep, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEep_EepGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEep_EepInitConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEep_EepPublishedInformation {
        private torneTec.CmnEcuConfigBaseServices.Container<EepGeneral> _EepGeneral;
        private torneTec.CmnEcuConfigBaseServices.Container<EepInitConfiguration> _EepInitConfiguration;
        private torneTec.CmnEcuConfigBaseServices.Container<EepPublishedInformation> _EepPublishedInformation;
        public Eep(ModuleManager moduleManager) : 
                base(moduleManager) {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
            base.DefinitionReference = "/torneTec_Sim/Eep";
            parameterDefinitionVersion = "2.10.0";
            _EepGeneral = new torneTec.CmnEcuConfigBaseServices.Container<EepGeneral>(this);
            _EepInitConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<EepInitConfiguration>(this);
            _EepPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<EepPublishedInformation>(this);
        }
        
        public override System.Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEep);
            }
        }

        /// <summary>Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.</summary>
        [System.ComponentModel.Category("EepGeneral")]
        [System.ComponentModel.Description("Container for general configuration parameters of the EEPROM driver. These parameters are " +
            "always pre-compile.")]
        [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
        [ShortNameAttribute("EepGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEepGeneral EepGeneral {
            get {
                return _EepGeneral.Item;
            }
        }
        
        /// <summary>Container for runtime configuration parameters of the EEPROM driver.</summary>
        [System.ComponentModel.Category("EepInitConfiguration")]
        [System.ComponentModel.Description("Container for runtime configuration parameters of the EEPROM driver.")]
        [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
        [ShortNameAttribute("EepInitConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEepInitConfiguration EepInitConfiguration {
            get {
                return _EepInitConfiguration.Item;
            }
        }
        
        /// <summary>Additional published parameters not covered by CommonPublishedInformation container.</summary>
        [System.ComponentModel.Category("EepPublishedInformation")]
        [System.ComponentModel.Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
        [ShortNameAttribute("EepPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEepPublishedInformation EepPublishedInformation {
            get {
                return _EepPublishedInformation.Item;
            }
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepGeneral", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eep/EepGeneral"}),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration"}),
          new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation"})};
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
    }
    #endregion
}
