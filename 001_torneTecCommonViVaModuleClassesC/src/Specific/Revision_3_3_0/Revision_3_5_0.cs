namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioPort")]
    [DescriptionAttribute("Configuration of individual DIO ports, consisting of channels and possible channe" +
        "l groups.")]
    [UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortNameAttribute("DioPort")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Primary)]
    public class DioPort : ContainerBase, IDioPort, IModuleContainer {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPortId", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}),
                new ContainerPropertyInformation("DioChannel", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}),
                new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
        
        private Parameter<Int64> _DioPortId;
        
        private Containers<DioChannel, IDioChannel> _DioChannel;
        
        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;
        
        public DioPort() {
            _init();
        }
        
        public DioPort(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("DioPort")]
        [DescriptionAttribute("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thu" +
            "s there may be gaps in the list of all IDs. This value will be")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Int64 DioPortId {
            get {
                return _DioPortId.GetValue();
            }
            set {
                _DioPortId.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Configuration of an individual DIO channel.")]
        [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortNameAttribute("DioChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IDioChannel> DioChannel {
            get {
                return _DioChannel;
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents" +
            " several adjoining DIO channels represented by a logical group.")]
        [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortNameAttribute("DioChannelGroup")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup {
            get {
                return _DioChannelGroup;
            }
        }
        
        private void _init() {
            _DioPortId = new Parameter<Int64>(this, "DioPortId");
            _DioChannel = new Containers<DioChannel, IDioChannel>(this, false);
            _DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    
    /// Configuration of an individual DIO channel.
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioChannel")]
    [DescriptionAttribute("Configuration of an individual DIO channel.")]
    [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortNameAttribute("DioChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Primary)]
    public class DioChannel : ContainerBase, IDioChannel, IModuleContainer {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}),
                new ContainerPropertyInformation("DioDirection", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}),
                new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}),
                new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
        
        private Parameter<System.Int64> _DioChannelId;
        
        private Parameter<EnumDioDirection> _DioDirection;
        
        private Parameter<EnumDioInitValue> _DioInitValue;
        
        private Parameter<String> _DioRefDapSignal;
        
        public DioChannel() {
            _init();
        }
        
        public DioChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Channel Id of the DIO channel. This value will be assigned to the symbolic nam" +
            "es.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Int64 DioChannelId {
            get {
                return _DioChannelId.GetValue();
            }
            set {
                _DioChannelId.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Describes the direction of the Dio channel is used as an input or output, e.g." +
            " Input, or Output")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public EnumDioDirection DioDirection {
            get {
                return _DioDirection.GetValue();
            }
            set {
                _DioDirection.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Specification of the value to which the channel is initialised. Init value can" +
            " be either STD_HIGH, or STD_LOW ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public EnumDioInitValue DioInitValue {
            get {
                return _DioInitValue.GetValue();
            }
            set {
                _DioInitValue.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Reference to the Dap signal for the creation of the in- and outports of the V-E" +
            "CU  ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        public System.String DioRefDapSignal {
            get {
                return _DioRefDapSignal.GetValue();
            }
            set {
                _DioRefDapSignal.SetValue(value);
            }
        }
        
        private void _init() {
            _DioChannelId = new Parameter<System.Int64>(this, "DioChannelId");
            _DioDirection = new Parameter<EnumDioDirection>(this, "DioDirection");
            _DioInitValue = new Parameter<EnumDioInitValue>(this, "DioInitValue");
            _DioRefDapSignal = new Parameter<String>(this, "DioRefDapSignal");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    
    /// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO ch
    /// annels represented by a logical group.
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioChannelGroup")]
    [DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents s" +
        "everal adjoining DIO channels represented by a logical group.")]
    [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortNameAttribute("DioChannelGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Primary)]
    public class DioChannelGroup : ContainerBase, IDioChannelGroup, IModuleContainer {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
                new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
                new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})};
        
        private Parameter<String> _DioChannelGroupIdentification;
        
        private Parameter<System.Int64> _DioPortMask;
        
        private Parameter<System.Int64> _DioPortOffset;
        
        public DioChannelGroup() {
            _init();
        }
        
        public DioChannelGroup(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("The DIO channel group is identified in DIO API by a pointer to a data structur" +
            "e (of type Dio_ChannelGroupType). That data structure contains the channel grou" +
            "p information.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentificatio" +
            "n")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.StringLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.String DioChannelGroupIdentification {
            get {
                return _DioChannelGroupIdentification.GetValue();
            }
            set {
                _DioChannelGroupIdentification.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("This shall be the mask which defines the positions of the channel")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Int64 DioPortMask {
            get {
                return _DioPortMask.GetValue();
            }
            set {
                _DioPortMask.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("The position of the Channel Group on the port, counted")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("31")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerLiteralDef)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public System.Int64 DioPortOffset {
            get {
                return _DioPortOffset.GetValue();
            }
            set {
                _DioPortOffset.SetValue(value);
            }
        }
        
        private void _init() {
            _DioChannelGroupIdentification = new Parameter<String>(this, "DioChannelGroupIdentification");
            _DioPortMask = new Parameter<System.Int64>(this, "DioPortMask");
            _DioPortOffset = new Parameter<System.Int64>(this, "DioPortOffset");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
