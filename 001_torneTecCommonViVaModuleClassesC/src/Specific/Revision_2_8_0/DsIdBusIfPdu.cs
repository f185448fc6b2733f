using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [Category("DsIdBusIfPdu")]
[Description("Contains information about a transferred protocol data unit.")]
[UUIDAttribute("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
[ShortNameAttribute("DsIdBusIfPdu")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.SinglePartLocal)]
[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    public class DsIdBusIfPdu : ContainerBase, IDsIdBusIfPdu
    {
        private Parameter<EnumDsIdBusIfPduDirection> _DsIdBusIfPduDirection;
        private Parameter<Int64> _DsIdBusIfPduHandleId;
        private Parameter<Nullable<Int64>> _DsIdBusIfPduMessageId;
        private Parameter<String> _DsIdBusIfTargetPduName;
        private Parameters<String> _DsIdBusIfControllerReference;
        private Parameter<String> _DsIdBusIfPduReference;
        /// <summary>
    /// Parameterless constructor. NOT for client usage. 
		/// Use the 'Create' method of the container class to create new instances if the type. Only for internal object graph creation purposes.
    /// </summary>
    public DsIdBusIfPdu() : base()
    {
        _init();
    }
        /// <summary>
    /// Constructor. NOT for client usage.
		/// Use the 'Create' method of the container class to create new instances if the type. Only for internal object graph creation purposes.
    /// </summary>
    public DsIdBusIfPdu(IContainerHome parent, string name) : base(parent, name)
    {
        _init();
    }
        /// <summary>
    /// The direction of the transferred PDU
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("The direction of the transferred PDU")]
[DefaultValue("TX")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection")]
[SymbolicNameValueAttribute(false)]
[ParameterTypeAttribute(EnumParameterType.Enumeration)]
[PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public EnumDsIdBusIfPduDirection DsIdBusIfPduDirection
        {
            get
            {
			return _DsIdBusIfPduDirection.GetValue();
            }
            set
            {
                _DsIdBusIfPduDirection.SetValue(value);
            }
        }
        /// <summary>
    /// The handle id of the transferred PDU
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("The handle id of the transferred PDU")]
[DefaultValue("0")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId")]
[MinValueAttribute("0")]
[MaxValueAttribute("65535")]
[SymbolicNameValueAttribute(true)]
[ParameterTypeAttribute(EnumParameterType.NumericSingleValue)]
[PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Int64 DsIdBusIfPduHandleId
        {
            get
            {
			return _DsIdBusIfPduHandleId.GetValue();
            }
            set
            {
                _DsIdBusIfPduHandleId.SetValue(value);
            }
        }
        /// <summary>
    /// The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.
    ///
    ///Lower multiplicity: 0
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.")]
[DefaultValue("65536")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId")]
[MinValueAttribute("0")]
[MaxValueAttribute("65535")]
[SymbolicNameValueAttribute(true)]
[ParameterTypeAttribute(EnumParameterType.NumericSingleValue)]
[PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Nullable<Int64> DsIdBusIfPduMessageId
        {
            get
            {
			return _DsIdBusIfPduMessageId.GetValue();
            }
            set
            {
                _DsIdBusIfPduMessageId.SetValue(value);
            }
        }
        /// <summary>
    /// The name of the transferred PDU in the target layer
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("The name of the transferred PDU in the target layer")]
[DefaultValue("")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName")]
[SymbolicNameValueAttribute(true)]
[ParameterTypeAttribute(EnumParameterType.String)]
[PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public String DsIdBusIfTargetPduName
        {
            get
            {
			return _DsIdBusIfTargetPduName.GetValue();
            }
            set
            {
                _DsIdBusIfTargetPduName.SetValue(value);
            }
        }
        /// <summary>
    /// Reference to the Controller which sends or receives this PDU
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: *
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("Reference to the Controller which sends or receives this PDU")]
[DefaultValue("")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference")]
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
[DisplayNameAttribute("DsIdBusIfControllerReference [1...inf]")]
[ParameterTypeAttribute(EnumParameterType.Reference)]
[PropertyTypeAttribute(EnumPropertyType.Reference)]
[DestinationRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> DsIdBusIfControllerReference
        {
            get
            {
			return _DsIdBusIfControllerReference;
            }
        }
        /// <summary>
    /// Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("DsIdBusIfPdu")]
[Description("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
[DefaultValue("")]
[OriginAttribute("TORNETEC_VEOS")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference")]
[ParameterTypeAttribute(EnumParameterType.Reference)]
[PropertyTypeAttribute(EnumPropertyType.Reference)]
[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String DsIdBusIfPduReference
        {
            get
            {
			return _DsIdBusIfPduReference.GetValue();
            }
            set
            {
                _DsIdBusIfPduReference.SetValue(value);
            }
        }
        /// <summary>
    /// Internal initialization method for the containment structure
    /// </summary>
    /// <remarks>Intended for internal use only.</remarks>
    private void _init()
    {
        _DsIdBusIfPduDirection = new Parameter<EnumDsIdBusIfPduDirection>(this, "DsIdBusIfPduDirection");
        _DsIdBusIfPduDirection.SetValue(EnumDsIdBusIfPduDirection.TX);
        _DsIdBusIfPduHandleId = new Parameter<Int64>(this, "DsIdBusIfPduHandleId");
        _DsIdBusIfPduHandleId.SetValue(0);
        _DsIdBusIfPduMessageId = new Parameter<Nullable<Int64>>(this, "DsIdBusIfPduMessageId");
        _DsIdBusIfTargetPduName = new Parameter<String>(this, "DsIdBusIfTargetPduName");
        _DsIdBusIfTargetPduName.SetValue("");
        _DsIdBusIfControllerReference = new Parameters<String>(this, "DsIdBusIfControllerReference", false);
        _DsIdBusIfPduReference = new Parameter<String>(this, "DsIdBusIfPduReference");
    }

        /// <summary>
        /// Gets the property information.
        /// </summary>
        /// Only intended for internal use.
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DsIdBusIfPduDirection", EnumPropertyType.Attribute, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection" }),
            new ContainerPropertyInformation("DsIdBusIfPduHandleId", EnumPropertyType.Attribute, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId" }),
            new ContainerPropertyInformation("DsIdBusIfPduMessageId", EnumPropertyType.Attribute, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId" }),
            new ContainerPropertyInformation("DsIdBusIfTargetPduName", EnumPropertyType.Attribute, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName" }),
            new ContainerPropertyInformation("DsIdBusIfControllerReference", EnumPropertyType.Reference, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference" }),
            new ContainerPropertyInformation("DsIdBusIfPduReference", EnumPropertyType.Reference, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference" })
        };
    }
}
