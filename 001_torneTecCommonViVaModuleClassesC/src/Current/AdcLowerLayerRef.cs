namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    
    
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcLowerLayerRef")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
    [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceAdcLowerLayerRef")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [Category("AdcLowerLayerRef")]
    [Description("This container defines which type of lower layer module is connected to the Adc.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class AdcLowerLayerRef : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcLowerLayerRef {
        
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcLowerLayerRef _EnumAdcLowerLayerRef;

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcDapChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcDapChannel> _AdcDapChannel;

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcShuChannel> _AdcShuChannel;

        public AdcLowerLayerRef() {
            this._init();
        }
        
        public AdcLowerLayerRef(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcLowerLayerRef ChoiceAdcLowerLayerRef {
            get {
                return this._EnumAdcLowerLayerRef;
            }
            set {
                this._EnumAdcLowerLayerRef = value;
            }
        }
        
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcLowerLayerRef? NullableChoiceAdcLowerLayerRef {
            get {
                return this.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumAdcLowerLayerRef>();
            }
            set {
                if ((value.HasValue == true)) {
                    this._EnumAdcLowerLayerRef = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                    return;
                }
                this.DeleteChoicesContainer();
            }
        }
        
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [Category("AdcDapChannel")]
        [Description("This container specifies the Dap Channel which must be converted.")]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcDapChannel> AdcDapChannel {
            get {
                return this._AdcDapChannel;
            }
        }
        
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [Category("AdcShuChannel")]
        [Description("This container specifies the Shu Channel which samples and hold the input sign" +
            "al.")]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcShuChannel> AdcShuChannel {
            get {
                return this._AdcShuChannel;
            }
        }
        
        private void _init() {
            this._AdcDapChannel = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcDapChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcDapChannel>(this, false);
            this._AdcShuChannel = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcShuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcShuChannel>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return AdcLowerLayerRef.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcDapChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapCh" +
                            "annel"}),
                new ContainerPropertyInformation("AdcShuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuCh" +
                            "annel"})};
        
        void IModuleContainer.SetName(string name) {
            ((ContainerBase)(this)).SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return ((ContainerBase)(this)).CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return ((ContainerBase)(this)).DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return ((ContainerBase)(this)).Description;
            }
            set {
                ((ContainerBase)(this)).Description = value;
            }
        }
    }
}
