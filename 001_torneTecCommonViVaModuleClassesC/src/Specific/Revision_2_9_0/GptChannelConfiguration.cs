using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [ContainerTypeAttribute(EnumContainerType.Primary)]
    [UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [ShortNameAttribute("GptChannelConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [System.ComponentModel.Category("GptChannelConfiguration")]
    [System.ComponentModel.Description("Configuration of an individual GPT channel.")]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptChannelConfiguration : ContainerBase, IGptChannelConfiguration
    {
        Parameter<long> _GptChannelId;
        Parameter<EnumGptChannelMode> _GptChannelMode;
        Parameter<double> _GptChannelTickFrequency;
        Parameter<long> _GptChannelTickValueMax;
        Parameter<bool> _GptEnableWakeup;
        Parameter<string> _GptNotification;
        Parameter<string> _GptChannelClkSrcRef;
        Parameters<string> _GptChannelEcucPartitionRef;
        Containers<GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;

        static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId" }),
			new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode" }),
			new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency" }),
			new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax" }),
			new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup" }),
			new ContainerPropertyInformation("GptNotification", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification" }),
			new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef" }),
			new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef" }),
			new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration" })
		
		};

        public GptChannelConfiguration()
        {
            _init();
        }


        public GptChannelConfiguration(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name. 
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long GptChannelId
        {
            get 
            {
                return _GptChannelId.GetValue();
            }
            set 
            {
                _GptChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the behavior of the timer channel after the target time is reached.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Specifies the behavior of the timer channel after the target time is reached.")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public EnumGptChannelMode GptChannelMode
        {
            get 
            {
                return _GptChannelMode.GetValue();
            }
            set 
            {
                _GptChannelMode.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the tick frequency of the timer channel in Hz.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Specifies the tick frequency of the timer channel in Hz.")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public double GptChannelTickFrequency
        {
            get 
            {
                return _GptChannelTickFrequency.GetValue();
            }
            set 
            {
                _GptChannelTickFrequency.SetValue(value);
            }
        }

        /// <summary>
        /// Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public long GptChannelTickValueMax
        {
            get 
            {
                return _GptChannelTickValueMax.GetValue();
            }
            set 
            {
                _GptChannelTickValueMax.SetValue(value);
            }
        }

        /// <summary>
        /// Enables wakeup capability of MCU for a channel.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Enables wakeup capability of MCU for a channel.")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public bool GptEnableWakeup
        {
            get 
            {
                return _GptEnableWakeup.GetValue();
            }
            set 
            {
                _GptEnableWakeup.SetValue(value);
            }
        }

        /// <summary>
        /// Function pointer to callback function (for non-wakeup notification)
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Function pointer to callback function (for non-wakeup notification)")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string GptNotification
        {
            get 
            {
                return _GptNotification.GetValue();
            }
            set 
            {
                _GptNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the GptClockReferencePoint from which the channel
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Reference to the GptClockReferencePoint from which the channel")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public string GptChannelClkSrcRef
        {
            get 
            {
                return _GptChannelClkSrcRef.GetValue();
            }
            set 
            {
                _GptChannelClkSrcRef.SetValue(value);
            }
        }

        /// <summary>
        /// Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.DisplayName("GptChannelEcucPartitionRef [0...inf]")]
        [System.ComponentModel.Description("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValue("")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public IParameters<string> GptChannelEcucPartitionRef
        {
            get 
            {
                return _GptChannelEcucPartitionRef;
            }
        }

        /// <summary>
        /// Function pointer to callback function (for wakeup notification).
        /// </summary>
        [UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
        [ShortNameAttribute("GptWakeupConfiguration")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
        [System.ComponentModel.Category("GptWakeupConfiguration")]
        [System.ComponentModel.Description("Function pointer to callback function (for wakeup notification).")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
        {
            get 
            {
                return _GptWakeupConfiguration;
            }
        }


        void _init()
        {
            _GptChannelId = new Parameter<long>(this, "GptChannelId");
            _GptChannelMode = new Parameter<EnumGptChannelMode>(this, "GptChannelMode");
            _GptChannelTickFrequency = new Parameter<double>(this, "GptChannelTickFrequency");
            _GptChannelTickValueMax = new Parameter<long>(this, "GptChannelTickValueMax");
            _GptEnableWakeup = new Parameter<bool>(this, "GptEnableWakeup");
            _GptNotification = new Parameter<string>(this, "GptNotification");
            _GptChannelClkSrcRef = new Parameter<string>(this, "GptChannelClkSrcRef");
            _GptChannelEcucPartitionRef = new Parameters<string>(this, "GptChannelEcucPartitionRef", false);
            _GptWakeupConfiguration = new Containers<GptWakeupConfiguration, IGptWakeupConfiguration>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
