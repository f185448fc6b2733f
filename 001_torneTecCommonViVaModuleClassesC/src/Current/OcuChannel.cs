namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using AbstractContainer = torneTec.CmnEcuConfigBaseServices.ContainerBase;
    
    
    /// <summary>
    /// Configuration of an individual OCU channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OcuChannel")]
    [DescriptionAttribute("Configuration of an individual OCU channel.")]
    [UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortNameAttribute("OcuChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Target)]
    public class OcuChannel : AbstractContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOcuChannel
    {
        
        private Parameter<long> _OcuChannelId;
        
        private Parameter<long> _OcuChannelTickDuration;
        
        private Parameter<long> _OcuDefaultThreshold;
        
        private Parameter<long> _OcuMaxCounterValue;
        
        private Parameter<string> _OcuNotification;
        
        private Parameter<bool> _OcuOutputPinUsed;
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;
        
        private Parameter<string> _OcuHWTriggeredDMACallbackFcnName;
        
        private Parameter<string> _OcuHardwareTriggeredAdcRef;
        
        private Parameter<string> _OcuOutputPinDapRef;
        
        private Parameter<string> _OcuCurrentTriggerTimeDapRef;
        
        private Parameters<string> _OcuChannelEcucPartitionRef;
        
        public OcuChannel()
        {
            _init();
        }
        
        public OcuChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from 
        /// the OcuChannel container short name. It defines the assignment of the channel to the 
        /// physical OCU hardware channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Channel Id of the OCU channel. This value will be assigned to the symbolic name derived fro" +
            "m the OcuChannel container short name. It defines the assignment of the channel to" +
            " the physical OCU hardware channel.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long OcuChannelId
        {
            get
            {
                return this._OcuChannelId.GetValue();
            }
            set
            {
                this._OcuChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the number of input clock edges (rising or falling edges) required to increase 
        /// the channel counter by one (i.e. one counter tick). The value range depends on the 
        /// used HW, not all values may be relevant
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Specifies the number of input clock edges (rising or falling edges) required to inc" +
            "rease the channel counter by one (i.e. one counter tick). The value range depends" +
            " on the used HW, not all values may be relevant")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("32768")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long OcuChannelTickDuration
        {
            get
            {
                return this._OcuChannelTickDuration.GetValue();
            }
            set
            {
                this._OcuChannelTickDuration.SetValue(value);
            }
        }
        
        /// <summary>
        /// Value of comparison threshold used for Initialization.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Value of comparison threshold used for Initialization.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long OcuDefaultThreshold
        {
            get
            {
                return this._OcuDefaultThreshold.GetValue();
            }
            set
            {
                this._OcuDefaultThreshold.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum value in ticks, the counter of the OCU channel is able to count.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long OcuMaxCounterValue
        {
            get
            {
                return this._OcuMaxCounterValue.GetValue();
            }
            set
            {
                this._OcuMaxCounterValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// Definition of a function pointer to a Callback function.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Definition of a function pointer to a Callback function.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_LINKER_SYMBOL)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public string OcuNotification
        {
            get
            {
                return this._OcuNotification.GetValue();
            }
            set
            {
                this._OcuNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Information about the usage of an output pin on this channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Information about the usage of an output pin on this channel.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public bool OcuOutputPinUsed
        {
            get
            {
                return this._OcuOutputPinUsed.GetValue();
            }
            set
            {
                this._OcuOutputPinUsed.SetValue(value);
            }
        }
        
        /// <summary>
        /// The parameter OcuOutputPinDefaultState represents the state that a pin associated 
        /// with a channel shall be set to after initialisation.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("The parameter OcuOutputPinDefaultState represents the state that a pin associated" +
            " with a channel shall be set to after initialisation.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState
        {
            get
            {
                return this._OcuOutputPinDefaultState.GetValue();
            }
            set
            {
                this._OcuOutputPinDefaultState.SetValue(value);
            }
        }
        
        /// <summary>
        /// Name of the function which triggers an DMA Event. (supported by the user)
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_LINKER_SYMBOL)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public string OcuHWTriggeredDMACallbackFcnName
        {
            get
            {
                return this._OcuHWTriggeredDMACallbackFcnName.GetValue();
            }
            set
            {
                this._OcuHWTriggeredDMACallbackFcnName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to a Sample and Hold Channel for triggering an ADC event.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_ELEMENT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuHardwareTriggeredAdcRef
        {
            get
            {
                return this._OcuHardwareTriggeredAdcRef.GetValue();
            }
            set
            {
                this._OcuHardwareTriggeredAdcRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Dap signal which represents the output pin of the channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_ELEMENT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuOutputPinDapRef
        {
            get
            {
                return this._OcuOutputPinDapRef.GetValue();
            }
            set
            {
                this._OcuOutputPinDapRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Dap signal which transmit the next targeted trigger time.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_ELEMENT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuCurrentTriggerTimeDapRef
        {
            get
            {
                return this._OcuCurrentTriggerTimeDapRef.GetValue();
            }
            set
            {
                this._OcuCurrentTriggerTimeDapRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this 
        /// channel. The ECUC partitions referenced are a subset of the ECUC partitions where the 
        /// OCU driver is mapped to.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to thi" +
            "s channel. The ECUC partitions referenced are a subset of the ECUC partitions whe" +
            "re the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuChannelEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_ELEMENT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuChannelEcucPartitionRef
        {
            get
            {
                return this._OcuChannelEcucPartitionRef;
            }
        }
        
        private void _init()
        {
            this._OcuChannelId = new Parameter<long>(this, "OcuChannelId");
            this._OcuChannelTickDuration = new Parameter<long>(this, "OcuChannelTickDuration");
            this._OcuDefaultThreshold = new Parameter<long>(this, "OcuDefaultThreshold");
            this._OcuMaxCounterValue = new Parameter<long>(this, "OcuMaxCounterValue");
            this._OcuNotification = new Parameter<string>(this, "OcuNotification");
            this._OcuOutputPinUsed = new Parameter<bool>(this, "OcuOutputPinUsed");
            this._OcuOutputPinDefaultState = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOcuOutputPinDefaultState?>(this, "OcuOutputPinDefaultState");
            this._OcuHWTriggeredDMACallbackFcnName = new Parameter<string>(this, "OcuHWTriggeredDMACallbackFcnName");
            this._OcuHardwareTriggeredAdcRef = new Parameter<string>(this, "OcuHardwareTriggeredAdcRef");
            this._OcuOutputPinDapRef = new Parameter<string>(this, "OcuOutputPinDapRef");
            this._OcuCurrentTriggerTimeDapRef = new Parameter<string>(this, "OcuCurrentTriggerTimeDapRef");
            this._OcuChannelEcucPartitionRef = new Parameters<string>(this, "OcuChannelEcucPartitionRef", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        static ContainerPropertyInformation[] propertyInformation =
        { 
                new ContainerPropertyInformation("OcuChannelId",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId" }),
                new ContainerPropertyInformation("OcuChannelTickDuration",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration" }),
                new ContainerPropertyInformation("OcuDefaultThreshold",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold" }),
                new ContainerPropertyInformation("OcuMaxCounterValue",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue" }),
                new ContainerPropertyInformation("OcuNotification",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification" }),
                new ContainerPropertyInformation("OcuOutputPinUsed",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed" }),
                new ContainerPropertyInformation("OcuOutputPinDefaultState",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState" }),
                new ContainerPropertyInformation("OcuHWTriggeredDMACallbackFcnName",
                                                  EnumPropertyType.Local,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName" }),
                new ContainerPropertyInformation("OcuHardwareTriggeredAdcRef",
                                                  EnumPropertyType.Reference,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef" }),
                new ContainerPropertyInformation("OcuOutputPinDapRef",
                                                  EnumPropertyType.Reference,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef" }),
                new ContainerPropertyInformation("OcuCurrentTriggerTimeDapRef",
                                                  EnumPropertyType.Reference,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef" }),
                new ContainerPropertyInformation("OcuChannelEcucPartitionRef",
                                                  EnumPropertyType.Reference,
                                                  new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef" })};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description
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
