namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ApuConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the TORNETEC" +
        " Apu module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class ApuConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuPhysicalChannel> _ApuPhysicalChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuVirtualChannel> _ApuVirtualChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuScheduleTable> _ApuScheduleTable;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuEnableSignal> _ApuEnableSignal;
        
        public ApuConfigSet() {
            _init();
        }
        
        public ApuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.CategoryAttribute("ApuPhysicalChannel")]
        [System.ComponentModel.DescriptionAttribute("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will " +
            "be received through the DapSignal referenced in this container ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuPhysicalChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuPhysicalChannel> ApuPhysicalChannel {
            get {
                return this._ApuPhysicalChannel;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel." +
            "\r\n                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift" +
            "\r\n                                        ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuVirtualChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuVirtualChannel> ApuVirtualChannel {
            get {
                return this._ApuVirtualChannel;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [System.ComponentModel.DescriptionAttribute("An ApuScheduleTable defines events to be triggered at specific angles. Theses events" +
            " take the form of function calls. ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuScheduleTable> ApuScheduleTable {
            get {
                return this._ApuScheduleTable;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("ApuEnableSignal")]
        [System.ComponentModel.DescriptionAttribute("An ApuEnable signal links to a schedule table. This boolean enables a schedule table " +
            "based on an external VPU port (boolean) ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuEnableSignal")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuEnableSignal> ApuEnableSignal {
            get {
                return this._ApuEnableSignal;
            }
        }
        
        private void _init() {
            this._ApuPhysicalChannel = new torneTec.CmnEcuConfigBaseServices.Containers<ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuPhysicalChannel>(this, false);
            this._ApuVirtualChannel = new torneTec.CmnEcuConfigBaseServices.Containers<ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuVirtualChannel>(this, false);
            this._ApuScheduleTable = new torneTec.CmnEcuConfigBaseServices.Containers<ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuScheduleTable>(this, false);
            this._ApuEnableSignal = new torneTec.CmnEcuConfigBaseServices.Containers<ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuEnableSignal>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuPhysicalChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuVirtualChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuScheduleTable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuEnableSignal", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"})};
        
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
