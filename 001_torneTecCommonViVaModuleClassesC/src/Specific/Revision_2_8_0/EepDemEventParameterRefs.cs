namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EepDemEventParameterRefs")]
    [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using" +
        " the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is" +
        " taken from the referenced DemEventParameter\'s DemEventId symbolic value. The sta" +
        "ndardized errors are provided in this container and can be extended by vendor-sp" +
        "ecific error references.")]
    [UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
    [ShortNameAttribute("EepDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Single)]
    public class EepDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEepDemEventParameterRefs {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EEP_E_COMPARE_FAILED;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EEP_E_ERASE_FAILED;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EEP_E_READ_FAILED;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EEP_E_WRITE_FAILED;
        
        public EepDemEventParameterRefs() {
            this._init();
        }
        
        public EepDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("EepDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM compare fail" +
            "ed (HW) has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.source)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_COMPARE_FAILED {
            get {
                return this._EEP_E_COMPARE_FAILED.GetValue();
            }
            set {
                this._EEP_E_COMPARE_FAILED.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EepDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM erase faile" +
            "d (HW) has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.source)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_ERASE_FAILED {
            get {
                return this._EEP_E_ERASE_FAILED.GetValue();
            }
            set {
                this._EEP_E_ERASE_FAILED.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EepDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM read failed" +
            " (HW) has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.source)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_READ_FAILED {
            get {
                return this._EEP_E_READ_FAILED.GetValue();
            }
            set {
                this._EEP_E_READ_FAILED.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("EepDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM write faile" +
            "d (HW) has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.source)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_WRITE_FAILED {
            get {
                return this._EEP_E_WRITE_FAILED.GetValue();
            }
            set {
                this._EEP_E_WRITE_FAILED.SetValue(value);
            }
        }
        
        private void _init() {
            this._EEP_E_COMPARE_FAILED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EEP_E_COMPARE_FAILED");
            this._EEP_E_ERASE_FAILED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EEP_E_ERASE_FAILED");
            this._EEP_E_READ_FAILED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EEP_E_READ_FAILED");
            this._EEP_E_WRITE_FAILED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EEP_E_WRITE_FAILED");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", EnumPropertyType.source, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED"}),
                new ContainerPropertyInformation("EEP_E_ERASE_FAILED", EnumPropertyType.source, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED"}),
                new ContainerPropertyInformation("EEP_E_READ_FAILED", EnumPropertyType.source, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED"}),
                new ContainerPropertyInformation("EEP_E_WRITE_FAILED", EnumPropertyType.source, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
