namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EepExternalDriver")]
    [System.ComponentModel.DescriptionAttribute("This container is present for external EEPROM drivers only. Internal EEPROM drivers" +
        " do not use the parameter listed in this container, hence its multiplicity is 0 f" +
        "or internal drivers.")]
    [UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [ShortNameAttribute("EepExternalDriver")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Single)]
    public class EepExternalDriver : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEepExternalDriver {
        
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _EepSpiReference;
        
        public EepExternalDriver() {
            this._init();
        }
        
        public EepExternalDriver(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("EepExternalDriver")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DescriptionAttribute("Reference to SPI sequence (required for external EEPROM drivers).")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.DisplayNameAttribute("EepSpiReference [1...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.source)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> EepSpiReference {
            get {
                return this._EepSpiReference;
            }
        }
        
        private void _init() {
            this._EepSpiReference = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "EepSpiReference", false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepSpiReference", EnumPropertyType.source, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference"})};
        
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
