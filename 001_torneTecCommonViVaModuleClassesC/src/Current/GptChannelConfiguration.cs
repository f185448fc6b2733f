namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.ComponentModel;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [ShortNameAttribute("GptChannelConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
    [System.ComponentModel.DescriptionAttribute("Configuration of an individual GPT channel.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class GptChannelConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, IGptChannelConfiguration
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _GptChannelId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumGptChannelMode> _GptChannelMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _GptChannelTickFrequency;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _GptChannelTickValueMax;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptEnableWakeup;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptChannelClkSrcRef;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _GptChannelEcucPartitionRef;
        private torneTec.CmnEcuConfigBaseServices.Containers<GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;
        
        #region constructors

        public GptChannelConfiguration() 
        {
            this._init();
        }

        public GptChannelConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name) 
        {
            this._init();
        }
        #endregion constructors


        #region properties of the class definition

        /// <summary>
        /// Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of th" +
            "e GptChannelConfiguration container short name.")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId" +
            "")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long GptChannelId
        {
            get
            {
                return this._GptChannelId.GetValue();
            }
            set
            {
                this._GptChannelId.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the behavior of the timer channel after the target time is reached.
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Specifies the behavior of the timer channel after the target time is reached.")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode" +
            "")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumGptChannelMode GptChannelMode
        {
            get
            {
                return this._GptChannelMode.GetValue();
            }
            set
            {
                this._GptChannelMode.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the tick frequency of the timer channel in Hz.
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Specifies the tick frequency of the timer channel in Hz.")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTic" +
            "kFrequency")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double GptChannelTickFrequency
        {
            get
            {
                return this._GptChannelTickFrequency.GetValue();
            }
            set
            {
                this._GptChannelTickFrequency.SetValue(value);
            }
        }
        /// <summary>
        /// Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Maximum value in ticks, the timer channel is able to count. With the next tick, th" +
            "e timer rolls over to zero.")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTic" +
            "kValueMax")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long GptChannelTickValueMax
        {
            get
            {
                return this._GptChannelTickValueMax.GetValue();
            }
            set
            {
                this._GptChannelTickValueMax.SetValue(value);
            }
        }
        /// <summary>
        /// Enables wakeup capability of MCU for a channel.
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Enables wakeup capability of MCU for a channel.")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeu" +
            "p")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool GptEnableWakeup
        {
            get
            {
                return this._GptEnableWakeup.GetValue();
            }
            set
            {
                this._GptEnableWakeup.SetValue(value);
            }
        }
        /// <summary>
        /// Function pointer to callback function (for non-wakeup notification)
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Function pointer to callback function (for non-wakeup notification)")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotificati" +
            "on")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTIONNAME)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string GptNotification
        {
            get
            {
                return this._GptNotification.GetValue();
            }
            set
            {
                this._GptNotification.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the GptClockReferencePoint from which the channel
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Reference to the GptClockReferencePoint from which the channel")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelCl" +
            "kSrcRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptChannelClkSrcRef
        {
            get
            {
                return this._GptChannelClkSrcRef.GetValue();
            }
            set
            {
                this._GptChannelClkSrcRef.SetValue(value);
            }
        }
        /// <summary>
        /// Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this chan" +
            "nel group. The ECUC partitions referenced are a subset of the ECUC partitions whe" +
            "re the GPT driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEc" +
            "ucPartitionRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("GptChannelEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> GptChannelEcucPartitionRef
        {
            get
            {
                return this._GptChannelEcucPartitionRef;
            }
        }
        /// <summary>
        /// Function pointer to callback function (for wakeup notification).
        /// </summary>       
        [System.ComponentModel.CategoryAttribute("GptWakeupConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Function pointer to callback function (for wakeup notification).")]
        [UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
        [ShortNameAttribute("GptWakeupConfiguration")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupCo" +
            "nfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
        {
            get
            {
                return this._GptWakeupConfiguration;
            }
        }

        private void _init() 
        {
            this._GptChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "GptChannelId");
            this._GptChannelMode = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumGptChannelMode>(this, "GptChannelMode");
            this._GptChannelTickFrequency = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "GptChannelTickFrequency");
            this._GptChannelTickValueMax = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "GptChannelTickValueMax");
            this._GptEnableWakeup = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "GptEnableWakeup");
            this._GptNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "GptNotification");
            this._GptChannelClkSrcRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "GptChannelClkSrcRef");
            this._GptChannelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "GptChannelEcucPartitionRef", false);
            this._GptWakeupConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<GptWakeupConfiguration, IGptWakeupConfiguration>(this, false);            
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptChannelConfiguration.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId" }),
            new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode" }),
            new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency" }),
            new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax" }),
            new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup" }),
            new ContainerPropertyInformation("GptNotification", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification" }),
            new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef" }),
            new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef" }),
            new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration" })
        };
        #endregion properties of the class definition
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
