namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    
    
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [Category("AdcDapChannel")]
    [Description("This container specifies the Dap Channel which must be converted.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class AdcDapChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcDapChannel {
        
        private Parameter<string> _AdcDapChannelRef;

        public AdcDapChannel() {
            this._init();
        }
        
        public AdcDapChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/" +
            "AdcDapChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("AdcDapChannel")]
        [DefaultValue("")]
        [Description("Reference to the Dap Channel which must be converted.")]
        public string AdcDapChannelRef {
            get {
                return this._AdcDapChannelRef.GetValue();
            }
            set {
                this._AdcDapChannelRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._AdcDapChannelRef = new Parameter<string>(this, "AdcDapChannelRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return AdcDapChannel.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcDapChannelRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapC" +
                            "hannel/AdcDapChannelRef"})};
        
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
