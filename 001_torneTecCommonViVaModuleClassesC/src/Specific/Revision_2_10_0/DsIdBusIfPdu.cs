namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    ///  Contains information about a transferred protocol data unit.
    /// </summary>
    [UUID("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832"),
        ShortName("DsIdBusIfPdu"),
        LowerMultiplicity("1"),
        UpperMultiplicity("-1"),
        DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu"),
        Browsable(false),
        ContainerType(EnumContainerType.Unspecified)]
    [Category("DsIdBusIfPdu")]
    [Description("Contains information about a transferred protocol data unit.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DsIdBusIfPdu : ContainerBase, IDsIdBusIfPdu
    {
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDsIdBusIfPduDirection> _DsIdBusIfPduDirection;
        /// <summary>
        ///  The direction of the transferred PDU
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("The direction of the transferred PDU")]
        [DefaultValue("TX")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection"),
            SymbolicNameValue(false),
            ParameterType(EnumParameterType.EnumerationParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParametersOnly)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDsIdBusIfPduDirection DsIdBusIfPduDirection
        {
            get { return _DsIdBusIfPduDirection.GetValue(); }
            set { _DsIdBusIfPduDirection.SetValue(value); }
        }

        private Parameter<long> _DsIdBusIfPduHandleId;
        /// <summary>
        ///  The handle id of the transferred PDU
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("The handle id of the transferred PDU")]
        [DefaultValue("0")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId"),
            MinValue("0"),
            MaxValue("65535"),
            SymbolicNameValue(true),
            ParameterType(EnumParameterType.IntegerParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParametersOnly)]
        public long DsIdBusIfPduHandleId
        {
            get { return _DsIdBusIfPduHandleId.GetValue(); }
            set { _DsIdBusIfPduHandleId.SetValue(value); }
        }

        private Parameter<long?> _DsIdBusIfPduMessageId;
        /// <summary>
        ///  The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.")]
        [DefaultValue("65536")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("0"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId"),
            MinValue("0"),
            MaxValue("65535"),
            SymbolicNameValue(true),
            ParameterType(EnumParameterType.IntegerParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParametersOnly)]
        public long? DsIdBusIfPduMessageId
        {
            get { return _DsIdBusIfPduMessageId.GetValue(); }
            set { _DsIdBusIfPduMessageId.SetValue(value); }
        }

        private Parameter<string> _DsIdBusIfTargetPduName;
        /// <summary>
        ///  The name of the transferred PDU in the target layer
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("The name of the transferred PDU in the target layer")]
        [DefaultValue("")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName"),
            SymbolicNameValue(true),
            ParameterType(EnumParameterType.StringParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParametersOnly)]
        public string DsIdBusIfTargetPduName
        {
            get { return _DsIdBusIfTargetPduName.GetValue(); }
            set { _DsIdBusIfTargetPduName.SetValue(value); }
        }

        private Parameters<string> _DsIdBusIfControllerReference;
        /// <summary>
        ///  Reference to the Controller which sends or receives this PDU
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("Reference to the Controller which sends or receives this PDU")]
        [DefaultValue("")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("1"),
            UpperMultiplicity("-1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference"),
            DestinationRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController", "ECUC-PARAM-CONF-CONTAINER-DEF"),
            TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("DsIdBusIfControllerReference [1...inf]"),
            ParameterType(EnumParameterType.InstanceReferenceParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParameters)]
        public IParameters<string> DsIdBusIfControllerReference
    
        {
            get { return _DsIdBusIfControllerReference; }
}

        private Parameter<string> _DsIdBusIfPduReference;
        /// <summary>
        ///  Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [Category("DsIdBusIfPdu")]
        [Description("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [Origin("TORNETEC_VEOS"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference"),
            DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF"),
            ParameterType(EnumParameterType.InstanceReferenceParameterDef),
            PropertyType(EnumPropertyType.ConfigurationParameters)]
        public string DsIdBusIfPduReference
        {
            get { return _DsIdBusIfPduReference.GetValue(); }
            set { _DsIdBusIfPduReference.SetValue(value); }
        }

        /// <summary>
        /// Default constructor
        /// 
        /// </summary>
        public DsIdBusIfPdu()
        : base()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent of this container.</param>
        /// <param name="name">Name of this container.</param>
        public DsIdBusIfPdu(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Initialization of this container.
        /// </summary>
        void _init()
        {
            _DsIdBusIfPduDirection = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDsIdBusIfPduDirection>
                ((IContainerHome)this, "DsIdBusIfPduDirection");
            _DsIdBusIfPduDirection.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDsIdBusIfPduDirection.TX);

            _DsIdBusIfPduHandleId = new Parameter<long>
                ((IContainerHome)this, "DsIdBusIfPduHandleId");
            _DsIdBusIfPduHandleId.SetValue(0);

            _DsIdBusIfPduMessageId = new Parameter<long?>
                ((IContainerHome)this, "DsIdBusIfPduMessageId");

            _DsIdBusIfTargetPduName = new Parameter<string>
                ((IContainerHome)this, "DsIdBusIfTargetPduName");
            _DsIdBusIfTargetPduName.SetValue("");

            _DsIdBusIfControllerReference = new Parameters<string>((IContainerHome)this, "DsIdBusIfControllerReference", false);


            _DsIdBusIfPduReference = new Parameter<string>
                ((IContainerHome)this, "DsIdBusIfPduReference");
        }

        /// <summary>
        /// Property information array.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = {
                                                                        new ContainerPropertyInformation("DsIdBusIfPduDirection", EnumPropertyType.ConfigurationParametersOnly, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection"}),
                                                                        new ContainerPropertyInformation("DsIdBusIfPduHandleId", EnumPropertyType.ConfigurationParametersOnly, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId"}),
                                                                        new ContainerPropertyInformation("DsIdBusIfPduMessageId", EnumPropertyType.ConfigurationParametersOnly, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId"}),
                                                                        new ContainerPropertyInformation("DsIdBusIfTargetPduName", EnumPropertyType.ConfigurationParametersOnly, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName"}),
                                                                        new ContainerPropertyInformation("DsIdBusIfControllerReference", EnumPropertyType.ConfigurationParameters, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference"}),
                                                                        new ContainerPropertyInformation("DsIdBusIfPduReference", EnumPropertyType.ConfigurationParameters, new string[]{@"/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference"})
                                                                    };

        /// <inheritdoc />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <inheritdoc />
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <inheritdoc />
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <inheritdoc />
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <inheritdoc />
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
