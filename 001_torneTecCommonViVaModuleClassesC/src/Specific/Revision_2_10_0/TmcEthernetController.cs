namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("TmcEthernetController")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the individual ethernet controller")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcEthernetController")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class TmcEthernetController : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcEthernetController, torneTec.CmnEcuConfigBaseServices.IModuleContainer {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcEthControllerIdx;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _TmcEthPhysicalAddress;
        
        public TmcEthernetController() {
            this._init();
        }
        
        public TmcEthernetController(
                    torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("TmcEthernetController")]
        [System.ComponentModel.DescriptionAttribute("Specifies the instance ID of the configured controller.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        public long TmcEthControllerIdx {
            get {
                return this._TmcEthControllerIdx.GetValue();
            }
            set {
                this._TmcEthControllerIdx.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("TmcEthernetController")]
        [System.ComponentModel.DescriptionAttribute("Defines the MAC layer type of the ethernet controller.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumTmcEthMacLayerType TmcEthMacLayerType {
            get {
                return this._TmcEthMacLayerType.GetValue();
            }
            set {
                this._TmcEthMacLayerType.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("TmcEthernetController")]
        [System.ComponentModel.DescriptionAttribute("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte" +
            " order.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        public string TmcEthPhysicalAddress {
            get {
                return this._TmcEthPhysicalAddress.GetValue();
            }
            set {
                this._TmcEthPhysicalAddress.SetValue(value);
            }
        }
        
        private void _init() {
            this._TmcEthControllerIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcEthControllerIdx");
            this._TmcEthControllerIdx.SetValue(0);
            this._TmcEthMacLayerType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            this._TmcEthPhysicalAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "TmcEthPhysicalAddress");
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthControllerIdx", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthMacLayerType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthPhysicalAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"})};
        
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
