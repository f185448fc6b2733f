namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("GptChannelConfiguration")]
    [System.ComponentModel.Description("Configuration of an individual GPT channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
    public class GptChannelConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptChannelConfiguration {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _GptChannelId;

        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumGptChannelMode> _GptChannelMode;

        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _GptChannelTickFrequency;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _GptChannelTickValueMax;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptEnableWakeup;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptNotification;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptChannelClkSrcRef;

        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _GptChannelEcucPartitionRef;

        private torneTec.CmnEcuConfigBaseServices.Containers<GptWakeupConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptWakeupConfiguration> _GptWakeupConfiguration;

        public GptChannelConfiguration() {
            _init();
        }

        public GptChannelConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long GptChannelId {
            get {
                return this._GptChannelId.GetValue();
            }
            set {
                this._GptChannelId.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Specifies the behavior of the timer channel after the target time is reached.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumGptChannelMode GptChannelMode {
            get {
                return this._GptChannelMode.GetValue();
            }
            set {
                this._GptChannelMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Specifies the tick frequency of the timer channel in Hz.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public double GptChannelTickFrequency {
            get {
                return this._GptChannelTickFrequency.GetValue();
            }
            set {
                this._GptChannelTickFrequency.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long GptChannelTickValueMax {
            get {
                return this._GptChannelTickValueMax.GetValue();
            }
            set {
                this._GptChannelTickValueMax.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Enables wakeup capability of MCU for a channel.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool GptEnableWakeup {
            get {
                return this._GptEnableWakeup.GetValue();
            }
            set {
                this._GptEnableWakeup.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Function pointer to callback function (for non-wakeup notification)")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string GptNotification {
            get {
                return this._GptNotification.GetValue();
            }
            set {
                this._GptNotification.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Reference to the GptClockReferencePoint from which the channel")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptChannelClkSrcRef {
            get {
                return this._GptChannelClkSrcRef.GetValue();
            }
            set {
                this._GptChannelClkSrcRef.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("GptChannelEcucPartitionRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> GptChannelEcucPartitionRef {
            get {
                return this._GptChannelEcucPartitionRef;
            }
        }
        
        [System.ComponentModel.Category("GptWakeupConfiguration")]
        [System.ComponentModel.Description("Function pointer to callback function (for wakeup notification).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptWakeupConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptWakeupConfiguration> GptWakeupConfiguration {
            get {
                return this._GptWakeupConfiguration;
            }
        }

        private void _init() {
            this._GptChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "GptChannelId");
            this._GptChannelMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumGptChannelMode>(this, "GptChannelMode");
            this._GptChannelTickFrequency = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "GptChannelTickFrequency");
            this._GptChannelTickValueMax = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "GptChannelTickValueMax");
            this._GptEnableWakeup = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "GptEnableWakeup");
            this._GptNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "GptNotification");
            this._GptChannelClkSrcRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "GptChannelClkSrcRef");
            this._GptChannelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "GptChannelEcucPartitionRef", false);
            this._GptWakeupConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<GptWakeupConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptWakeupConfiguration>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return GptChannelConfiguration.propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelTickFrequency", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelTickValueMax", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptEnableWakeup", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelClkSrcRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptChannelEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptWakeupConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration"})};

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
