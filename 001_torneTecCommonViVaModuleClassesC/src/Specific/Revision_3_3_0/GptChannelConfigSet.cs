namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("GptChannelConfigSet")]
    [System.ComponentModel.Description("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
    public class GptChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptChannelConfigSet {
        private torneTec.CmnEcuConfigBaseServices.Containers<GptChannelConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptChannelConfiguration> _GptChannelConfiguration;

        public GptChannelConfigSet() {
            _init();
        }

        public GptChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Configuration of an individual GPT channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptChannelConfiguration> GptChannelConfiguration {
            get {
                return _GptChannelConfiguration;
            }
        }

        private void _init() {
            _GptChannelConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<GptChannelConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptChannelConfiguration>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return GptChannelConfigSet.propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration"})};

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
