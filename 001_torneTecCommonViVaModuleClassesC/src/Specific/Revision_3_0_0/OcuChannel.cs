#pragma warning disable CS1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;

    #region OcuChannel

    /// <summary>
    /// Configuration of an individual OCU channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuChannel")]
    [Description("Configuration of an individual OCU channel.")]
    [UUID("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortName("OcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class OcuChannel : ContainerBase, IOcuChannel
    {
        #region Private member

        private Parameter<long> _OcuChannelId;
        private Parameter<long> _OcuChannelTickDuration;
        private Parameter<long> _OcuDefaultThreshold;
        private Parameter<long> _OcuMaxCounterValue;
        private Parameter<string> _OcuNotification;
        private Parameter<bool> _OcuOutputPinUsed;
        private Parameter<EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;
        private Parameter<string> _OcuHWTriggeredDMACallbackFcnName;
        private Parameter<string> _OcuHardwareTriggeredAdcRef;
        private Parameter<string> _OcuOutputPinDapRef;
        private Parameter<string> _OcuCurrentTriggerTimeDapRef;
        private Parameters<string> _OcuChannelEcucPartitionRef;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor for root use only!
        /// </summary>
        public OcuChannel()
        {
            _init();
        }

        /// <summary>
        /// The constructor. Use this to instantiate a ModuleContainer and set its parent and short name.
        /// </summary>
        /// <param name="parent">Parent module container.</param>
        /// <param name="name">Short name.</param>
        public OcuChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Variables


        /// <summary>
        /// Channel Id of the OCU channel. This value will be assigned to the symbolic name derived 
        /// from the OcuChannel container short name. It defines the assignment of the channel to 
        /// the physical OCU hardware channel.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from the OcuChannel container short name. It defines the assignment of the channel to the physical OCU hardware channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public long OcuChannelId
        {
            get
            {
                return _OcuChannelId.GetValue();
            }
            set
            {
                _OcuChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the number of input clock edges (rising or falling edges) required to increase 
        /// the channel counter by one (i.e. one counter tick). 
        /// The value range depends on the used HW, not all values may be relevant
        /// 
        /// </summary>
        [Category("OcuChannel")]
        [Description("Specifies the number of input clock edges (rising or falling edges) required to increase the channel counter by one (i.e. one counter tick). The value range depends on the used HW, not all values may be relevant")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
        [MinValue("1")]
        [MaxValue("32768")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public long OcuChannelTickDuration
        {
            get
            {
                return _OcuChannelTickDuration.GetValue();
            }
            set
            {
                _OcuChannelTickDuration.SetValue(value);
            }
        }

        /// <summary>
        /// Value of comparison threshold used for Initialization.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Value of comparison threshold used for Initialization.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public long OcuDefaultThreshold
        {
            get
            {
                return _OcuDefaultThreshold.GetValue();
            }
            set
            {
                _OcuDefaultThreshold.SetValue(value);
            }
        }

        /// <summary>
        /// Maximum value in ticks, the counter of the OCU channel is able to count.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
        [MinValue("1")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public long OcuMaxCounterValue
        {
            get
            {
                return _OcuMaxCounterValue.GetValue();
            }
            set
            {
                _OcuMaxCounterValue.SetValue(value);
            }
        }

        /// <summary>
        /// Definition of a function pointer to a Callback function.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Definition of a function pointer to a Callback function.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public string OcuNotification
        {
            get
            {
                return _OcuNotification.GetValue();
            }
            set
            {
                _OcuNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Information about the usage of an output pin on this channel.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Information about the usage of an output pin on this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public bool OcuOutputPinUsed
        {
            get
            {
                return _OcuOutputPinUsed.GetValue();
            }
            set
            {
                _OcuOutputPinUsed.SetValue(value);
            }
        }

        /// <summary>
        /// The parameter OcuOutputPinDefaultState represents the state that a pin associated with a 
        /// channel shall be set to after initialisation.
        /// </summary>
        [Category("OcuChannel")]
        [Description("The parameter OcuOutputPinDefaultState represents the state that a pin associated with a channel shall be set to after initialisation.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState
        {
            get
            {
                return _OcuOutputPinDefaultState.GetValue();
            }
            set
            {
                _OcuOutputPinDefaultState.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the function which triggers an DMA Event. (supported by the user)
        /// </summary>
        [Category("OcuChannel")]
        [Description("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.ParamConfContainerDef)]
        public string OcuHWTriggeredDMACallbackFcnName
        {
            get
            {
                return _OcuHWTriggeredDMACallbackFcnName.GetValue();
            }
            set
            {
                _OcuHWTriggeredDMACallbackFcnName.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to a Sample and Hold Channel for triggering an ADC event.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuHardwareTriggeredAdcRef
        {
            get
            {
                return _OcuHardwareTriggeredAdcRef.GetValue();
            }
            set
            {
                _OcuHardwareTriggeredAdcRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the Dap signal which represents the output pin of the channel.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuOutputPinDapRef
        {
            get
            {
                return _OcuOutputPinDapRef.GetValue();
            }
            set
            {
                _OcuOutputPinDapRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the Dap signal which transmit the next targeted trigger time.
        /// </summary>
        [Category("OcuChannel")]
        [Description("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OcuCurrentTriggerTimeDapRef
        {
            get
            {
                return _OcuCurrentTriggerTimeDapRef.GetValue();
            }
            set
            {
                _OcuCurrentTriggerTimeDapRef.SetValue(value);
            }
        }

        /// <summary>
        /// Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel.
        /// The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is 
        /// mapped to.
        /// Tags: atp.Status=draft
        /// </summary>
        [Category("OcuChannel")]
        [Description("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OcuChannelEcucPartitionRef
        {
            get
            {
                return _OcuChannelEcucPartitionRef;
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
            this._OcuOutputPinDefaultState = new Parameter<EnumOcuOutputPinDefaultState?>(this, "OcuOutputPinDefaultState");
            this._OcuHWTriggeredDMACallbackFcnName = new Parameter<string>(this, "OcuHWTriggeredDMACallbackFcnName");
            this._OcuHardwareTriggeredAdcRef = new Parameter<string>(this, "OcuHardwareTriggeredAdcRef");
            this._OcuOutputPinDapRef = new Parameter<string>(this, "OcuOutputPinDapRef");
            this._OcuCurrentTriggerTimeDapRef = new Parameter<string>(this, "OcuCurrentTriggerTimeDapRef");
            this._OcuChannelEcucPartitionRef = new Parameters<string>(this, "OcuChannelEcucPartitionRef", false);
        }

        /// <summary>
        /// Get the <see cref="ContainerPropertyInformation"/> for all properties of this port.
        /// </summary>
        /// <returns>The <see cref="ContainerPropertyInformation"/> of this <see cref="ContainerBase"/>.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        new ContainerPropertyInformation("OcuChannelId", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId",
        }),
        new ContainerPropertyInformation("OcuChannelTickDuration", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration",
        }),
        new ContainerPropertyInformation("OcuDefaultThreshold", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold",
        }),
        new ContainerPropertyInformation("OcuMaxCounterValue", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue",
        }),
        new ContainerPropertyInformation("OcuNotification", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification",
        }),
        new ContainerPropertyInformation("OcuOutputPinUsed", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed",
        }),
        new ContainerPropertyInformation("OcuOutputPinDefaultState", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState",
        }),
        new ContainerPropertyInformation("OcuHWTriggeredDMACallbackFcnName", EnumPropertyType.ParamConfContainerDef, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName",
        }),
        new ContainerPropertyInformation("OcuHardwareTriggeredAdcRef", EnumPropertyType.Reference, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef",
        }),
        new ContainerPropertyInformation("OcuOutputPinDapRef", EnumPropertyType.Reference, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef",
        }),
        new ContainerPropertyInformation("OcuCurrentTriggerTimeDapRef", EnumPropertyType.Reference, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef",
        }),
        new ContainerPropertyInformation("OcuChannelEcucPartitionRef", EnumPropertyType.Reference, new string[]
        {
            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef",
        })

        };


        #endregion


        #region IModuleContainer implementations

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
            get { return base.DefinitionReference;}
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #endregion

}
#pragma warning restore CS1591
