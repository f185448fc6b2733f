namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    
    
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [Category("AdcShuChannel")]
    [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class AdcShuChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcShuChannel {
        
        private Parameter<string> _AdcShuChannelRef;

        public AdcShuChannel() {
            this._init();
        }
        
        public AdcShuChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/A" +
            "dcShuChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("AdcShuChannel")]
        [DefaultValue("")]
        [Description("Reference to the Channel that will sample and hold the input signal.")]
        public string AdcShuChannelRef {
            get {
                return this._AdcShuChannelRef.GetValue();
            }
            set {
                this._AdcShuChannelRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._AdcShuChannelRef = new Parameter<string>(this, "AdcShuChannelRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return AdcShuChannel.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcShuChannelRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuC" +
                            "hannel/AdcShuChannelRef"})};
        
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
