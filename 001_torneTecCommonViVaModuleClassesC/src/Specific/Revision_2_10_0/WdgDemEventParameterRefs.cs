namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("WdgDemEventParameterRefs")]
    [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using" +
        " the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is" +
        " taken from the referenced DemEventParameter\'s DemEventId symbolic value. The stan" +
        "dardized errors are provided in this container and can be extended by vendor-spec" +
        "ific error references.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class WdgDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IWdgDemEventParameterRefs, torneTec.CmnEcuConfigBaseServices.IModuleContainer {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _WDG_E_DISABLE_REJECTED;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _WDG_E_MODE_FAILED;
        
        public WdgDemEventParameterRefs() {
            this._init();
        }
        
        public WdgDemEventParameterRefs(
                    torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Initialization" +
            " or mode switch failed because it would disable the watchdog has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WDG_E_DISABLE_REJECTED {
            get {
                return this._WDG_E_DISABLE_REJECTED.GetValue();
            }
            set {
                this._WDG_E_DISABLE_REJECTED.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Setting a watc" +
            "hdog mode failed (during initialization or mode switch) has occurred.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WDG_E_MODE_FAILED {
            get {
                return this._WDG_E_MODE_FAILED.GetValue();
            }
            set {
                this._WDG_E_MODE_FAILED.SetValue(value);
            }
        }
        
        private void _init() {
            this._WDG_E_DISABLE_REJECTED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "WDG_E_DISABLE_REJECTED");
            this._WDG_E_MODE_FAILED = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "WDG_E_MODE_FAILED");
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WDG_E_MODE_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED"})};
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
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
