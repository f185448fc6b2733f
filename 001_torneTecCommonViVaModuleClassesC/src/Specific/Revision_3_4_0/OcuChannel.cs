namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OcuChannel")]
    [DescriptionAttribute("Configuration of an individual OCU channel.")]
    [UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortNameAttribute("OcuChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.ContainerDef)]
    public class OcuChannel : ContainerBase, IOcuChannel {
        
        private Parameter<System.Int64> _OcuChannelId;
        
        private Parameter<System.Int64> _OcuChannelTickDuration;
        
        private Parameter<System.Int64> _OcuDefaultThreshold;
        
        private Parameter<System.Int64> _OcuMaxCounterValue;
        
        private Parameter<System.String> _OcuNotification;
        
        private Parameter<System.Boolean> _OcuOutputPinUsed;
        
        private Parameter<EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;
        
        private Parameter<System.String> _OcuHWTriggeredDMACallbackFcnName;
        
        private Parameter<System.String> _OcuHardwareTriggeredAdcRef;
        
        private Parameter<System.String> _OcuOutputPinDapRef;
        
        private Parameter<System.String> _OcuCurrentTriggerTimeDapRef;
        
        private Parameters<System.String> _OcuChannelEcucPartitionRef;
        
        public OcuChannel() {
            this._init();
        }
        
        public OcuChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Channel Id of the OCU channel. This value will be assigned to the symbolic name deri" +
            "ved from the OcuChannel container short name. It defines the assignment of the c" +
            "hannel to the physical OCU hardware channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.Int64 OcuChannelId {
            get {
                return this._OcuChannelId.GetValue();
            }
            set {
                this._OcuChannelId.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Specifies the number of input clock edges (rising or falling edges) required to inc" +
            "rease the channel counter by one (i.e. one counter tick). The value range depend" +
            "s on the used HW, not all values may be relevant")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("32768")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.Int64 OcuChannelTickDuration {
            get {
                return this._OcuChannelTickDuration.GetValue();
            }
            set {
                this._OcuChannelTickDuration.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Value of comparison threshold used for Initialization.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.Int64 OcuDefaultThreshold {
            get {
                return this._OcuDefaultThreshold.GetValue();
            }
            set {
                this._OcuDefaultThreshold.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.Int64 OcuMaxCounterValue {
            get {
                return this._OcuMaxCounterValue.GetValue();
            }
            set {
                this._OcuMaxCounterValue.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Definition of a function pointer to a Callback function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.String OcuNotification {
            get {
                return this._OcuNotification.GetValue();
            }
            set {
                this._OcuNotification.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Information about the usage of an output pin on this channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.Boolean OcuOutputPinUsed {
            get {
                return this._OcuOutputPinUsed.GetValue();
            }
            set {
                this._OcuOutputPinUsed.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("The parameter OcuOutputPinDefaultState represents the state that a pin associated " +
            "with a channel shall be set to after initialisation.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Literal)]
        public EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState {
            get {
                return this._OcuOutputPinDefaultState.GetValue();
            }
            set {
                this._OcuOutputPinDefaultState.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Literal)]
        public System.String OcuHWTriggeredDMACallbackFcnName {
            get {
                return this._OcuHWTriggeredDMACallbackFcnName.GetValue();
            }
            set {
                this._OcuHWTriggeredDMACallbackFcnName.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.DefinitionReference)]
        [DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuHardwareTriggeredAdcRef {
            get {
                return this._OcuHardwareTriggeredAdcRef.GetValue();
            }
            set {
                this._OcuHardwareTriggeredAdcRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.DefinitionReference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuOutputPinDapRef {
            get {
                return this._OcuOutputPinDapRef.GetValue();
            }
            set {
                this._OcuOutputPinDapRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.DefinitionReference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuCurrentTriggerTimeDapRef {
            get {
                return this._OcuCurrentTriggerTimeDapRef.GetValue();
            }
            set {
                this._OcuCurrentTriggerTimeDapRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to thi" +
            "s channel. The ECUC partitions referenced are a subset of the ECUC partitions w" +
            "here the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("OcuChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.DefinitionReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<System.String> OcuChannelEcucPartitionRef {
            get {
                return this._OcuChannelEcucPartitionRef;
            }
        }
        
        private void _init() {
            this._OcuChannelId = new Parameter<System.Int64>(this, "OcuChannelId");
            this._OcuChannelTickDuration = new Parameter<System.Int64>(this, "OcuChannelTickDuration");
            this._OcuDefaultThreshold = new Parameter<System.Int64>(this, "OcuDefaultThreshold");
            this._OcuMaxCounterValue = new Parameter<System.Int64>(this, "OcuMaxCounterValue");
            this._OcuNotification = new Parameter<System.String>(this, "OcuNotification");
            this._OcuOutputPinUsed = new Parameter<System.Boolean>(this, "OcuOutputPinUsed");
            this._OcuOutputPinDefaultState = new Parameter<EnumOcuOutputPinDefaultState?>(this, "OcuOutputPinDefaultState");
            this._OcuHWTriggeredDMACallbackFcnName = new Parameter<System.String>(this, "OcuHWTriggeredDMACallbackFcnName");
            this._OcuHardwareTriggeredAdcRef = new Parameter<System.String>(this, "OcuHardwareTriggeredAdcRef");
            this._OcuOutputPinDapRef = new Parameter<System.String>(this, "OcuOutputPinDapRef");
            this._OcuCurrentTriggerTimeDapRef = new Parameter<System.String>(this, "OcuCurrentTriggerTimeDapRef");
            this._OcuChannelEcucPartitionRef = new Parameters<System.String>(this, "OcuChannelEcucPartitionRef", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OcuChannelId", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId"}),
                new ContainerPropertyInformation("OcuChannelTickDuration", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration"}),
                new ContainerPropertyInformation("OcuDefaultThreshold", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold"}),
                new ContainerPropertyInformation("OcuMaxCounterValue", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue"}),
                new ContainerPropertyInformation("OcuNotification", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification"}),
                new ContainerPropertyInformation("OcuOutputPinUsed", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed"}),
                new ContainerPropertyInformation("OcuOutputPinDefaultState", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState"}),
                new ContainerPropertyInformation("OcuHWTriggeredDMACallbackFcnName", EnumPropertyType.Literal, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName"}),
                new ContainerPropertyInformation("OcuHardwareTriggeredAdcRef", EnumPropertyType.DefinitionReference, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef"}),
                new ContainerPropertyInformation("OcuOutputPinDapRef", EnumPropertyType.DefinitionReference, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef"}),
                new ContainerPropertyInformation("OcuCurrentTriggerTimeDapRef", EnumPropertyType.DefinitionReference, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef"}),
                new ContainerPropertyInformation("OcuChannelEcucPartitionRef", EnumPropertyType.DefinitionReference, new String[] {
                            "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef"})};
        
        void IModuleContainer.SetName(String name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name) {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
