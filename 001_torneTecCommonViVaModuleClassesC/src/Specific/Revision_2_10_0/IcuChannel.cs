using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

#pragma warning disable CS0108
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    /// <!-- torneTec "ICU driver" Config; -->
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"IcuChannel")]
    [Description(@"Configuration of an individual ICU channel.")]
    [UUIDAttribute(@"DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
    [ShortNameAttribute(@"IcuChannel")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ecuc_type_container)]
    public class IcuChannel : ContainerBase, IIcuChannel
    {

        public IcuChannel() {
            _init();
        }

        public IcuChannel(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }

        private Parameter<long> _IcuChannelId;

        /// <!-- torneTec "Id of the ICU channel." Config; -->
        [Category(@"IcuChannel")]
        [Description(@"Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_integer_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.standard)]
        public long IcuChannelId {
            get {
                return _IcuChannelId.GetValue();
            }
            set {
                _IcuChannelId.SetValue(value);
            }
        }

        private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;

        /// <!-- torneTec "Default edge used for edge detection to start measurement" Config; -->
        [Category(@"IcuChannel")]
        [Description(@"Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_enumeration_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.standard)]
        public EnumIcuDefaultStartEdge IcuDefaultStartEdge {
            get {
                return _IcuDefaultStartEdge.GetValue();
            }
            set {
                _IcuDefaultStartEdge.SetValue(value);
            }
        }

        private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;

        /// <!-- torneTec "Measurement mode of the channel" Config; -->
        [Category(@"IcuChannel")]
        [Description(@"Configures the measurement mode of this channel.")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_enumeration_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.standard)]
        public EnumIcuMeasurementMode IcuMeasurementMode {
            get {
                return _IcuMeasurementMode.GetValue();
            }
            set {
                _IcuMeasurementMode.SetValue(value);
            }
        }

        private Parameter<bool> _IcuWakeupCapability;

        /// <!-- torneTec "wakeup capability" Config; -->
        [Category(@"IcuChannel")]
        [Description(@"Information about the wakeup-capability of this channel.")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_boolean_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.standard)]
        public bool IcuWakeupCapability {
            get {
                return _IcuWakeupCapability.GetValue();
            }
            set {
                _IcuWakeupCapability.SetValue(value);
            }
        }

        private Parameters<string> _IcuChannelEcucPartitionRef;

        /// <!-- torneTec "EcucPartition (URI)  can  access this channel" Config; -->
        [Category(@"IcuChannel")]
        [Description(@"Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
        [TypeConverter(typeof (System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName(@"IcuChannelEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ecuc_type_reference_multi_parameterdef)]
        [PropertyTypeAttribute(EnumPropertyType.referenced)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition",
            "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> IcuChannelEcucPartitionRef {
            get {
                return _IcuChannelEcucPartitionRef;
            }
        }

        private Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;

        /// <!-- torneTec "This container contains the cinfiguration (parameters) in case the measurement mode is IcuSignalEdgeDetection" Config; -->
        [Category(@"IcuSignalEdgeDetection")]
        [Description(@"This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
        [UUIDAttribute(@"DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
        [ShortNameAttribute(@"IcuSignalEdgeDetection")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection {
            get {
                return _IcuSignalEdgeDetection;
            }
        }

        private Containers<IcuSignalMeasurement, IIcuSignalMeasurement> _IcuSignalMeasurement;

        /// <!-- torneTec "This container contains the cinfiguration (parameters) in case the measurement mode is IcuSignalMeasurement" Config; -->
        [Category(@"IcuSignalMeasurement")]
        [Description(@"This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
        [UUIDAttribute(@"DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
        [ShortNameAttribute(@"IcuSignalMeasurement")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IIcuSignalMeasurement> IcuSignalMeasurement {
            get {
                return _IcuSignalMeasurement;
            }
        }

        private Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement> _IcuTimestampMeasurement;

        /// <!-- torneTec "This container contains the cinfiguration (parameters) in case the measurement mode is IcuTimestamp" Config; -->
        [Category(@"IcuTimestampMeasurement")]
        [Description(@"This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
        [UUIDAttribute(@"DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
        [ShortNameAttribute(@"IcuTimestampMeasurement")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement {
            get {
                return _IcuTimestampMeasurement;
            }
        }

        private Containers<IcuWakeup, IIcuWakeup> _IcuWakeup;

        [Category(@"IcuWakeup")]
        [Description(@"This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
        [UUIDAttribute(@"DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
        [ShortNameAttribute(@"IcuWakeup")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IIcuWakeup> IcuWakeup {
            get {
                return _IcuWakeup;
            }
        }

        private
        void _init() {
            _IcuChannelId = new Parameter<long>(this, "IcuChannelId");
            _IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
            _IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
            _IcuWakeupCapability = new Parameter<bool>(this, "IcuWakeupCapability");
            _IcuChannelEcucPartitionRef = new Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
            _IcuSignalEdgeDetection = new Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection>(this, false);
            _IcuSignalMeasurement = new Containers<IcuSignalMeasurement, IIcuSignalMeasurement>(this, false);
            _IcuTimestampMeasurement = new Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement>(this, false);
            _IcuWakeup = new Containers<IcuWakeup, IIcuWakeup>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuChannelId",  EnumPropertyType.standard,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId" }),
                new ContainerPropertyInformation("IcuDefaultStartEdge",  EnumPropertyType.standard,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge" }),
                new ContainerPropertyInformation("IcuMeasurementMode",  EnumPropertyType.standard,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode" }),
                new ContainerPropertyInformation("IcuWakeupCapability",  EnumPropertyType.standard,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability" }),
                new ContainerPropertyInformation("IcuChannelEcucPartitionRef",  EnumPropertyType.referenced,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef" }),
                new ContainerPropertyInformation("IcuSignalEdgeDetection",  EnumPropertyType.container,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection" }),
                new ContainerPropertyInformation("IcuSignalMeasurement",  EnumPropertyType.container,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement" }),
                new ContainerPropertyInformation("IcuTimestampMeasurement",  EnumPropertyType.container,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement" }),
                new ContainerPropertyInformation("IcuWakeup",  EnumPropertyType.container,        new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup" })
            };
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
#pragma warning restore CS0108
