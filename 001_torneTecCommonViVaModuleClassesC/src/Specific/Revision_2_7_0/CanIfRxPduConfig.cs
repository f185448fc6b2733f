using System;
using System.Collections;
using System.Collections.Generic;

using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	/// <summary>
	/// Container CanIfRxPduConfig
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfRxPduConfig")]
	[Description(
		"This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
	[UUIDAttribute("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
	[ShortNameAttribute("CanIfRxPduConfig")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ParamConfContainer)]
	public class CanIfRxPduConfig : ContainerBase, ICanIfRxPduConfig
	{
		#region Declarations
		private Parameter<long?> _CanIfCanRxPduCanId;

		private Parameter<long> _CanIfCanRxPduDlc;

		private Parameter<long> _CanIfCanRxPduId;

		private Parameter<bool> _CanIfReadRxPduData;

		private Parameter<bool> _CanIfReadRxPduNotifyStatus;

		private Parameter<EnumCanIfRxPduIdCanIdType> _CanIfRxPduIdCanIdType;

		private Parameter<EnumCanIfRxUserType> _CanIfRxUserType;

		private Parameter<string> _CanIfTargetPduName;

		private Parameter<string> _CanIfUserRxIndication;

		private Parameters<string> _CanIfCanRxPduHrhRef;

		private Parameter<string> _PduIdRef;

		private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>
			_CanIfRxPduCanIdRange;

		#endregion
		#region Constructors
		public CanIfRxPduConfig()
		{
			this._init();
		}

		public CanIfRxPduConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}

		#endregion
		#region Properties
		[Category("CanIfRxPduConfig")]
		[Description(
			"CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.\r\n                                        This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.\r\n\r\n                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long? CanIfCanRxPduCanId
		{
			get
			{
				return _CanIfCanRxPduCanId.GetValue();
			}

			set
			{
				_CanIfCanRxPduCanId.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.\r\n\r\n                                        The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("64")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long CanIfCanRxPduDlc
		{
			get
			{
				return _CanIfCanRxPduDlc.GetValue();
			}

			set
			{
				_CanIfCanRxPduDlc.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.\r\n\r\n                                        Range: 0..max. number of defined CanRxPduIds")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long CanIfCanRxPduId
		{
			get
			{
				return _CanIfCanRxPduId.GetValue();
			}

			set
			{
				_CanIfCanRxPduId.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"Enables and disables the Rx buffering for reading of received L-PDU data.\r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool CanIfReadRxPduData
		{
			get
			{
				return _CanIfReadRxPduData.GetValue();
			}

			set
			{
				_CanIfReadRxPduData.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.\r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool CanIfReadRxPduNotifyStatus
		{
			get
			{
				return _CanIfReadRxPduNotifyStatus.GetValue();
			}

			set
			{
				_CanIfReadRxPduNotifyStatus.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType
		{
			get
			{
				return _CanIfRxPduIdCanIdType.GetValue();
			}

			set
			{
				_CanIfRxPduIdCanIdType.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumCanIfRxUserType CanIfRxUserType
		{
			get
			{
				return _CanIfRxUserType.GetValue();
			}

			set
			{
				_CanIfRxUserType.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description("Name of the target PDU in the upper layer.")]
		[DefaultValue("")]
		[OriginAttribute("TORNETEC_SIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string CanIfTargetPduName
		{
			get
			{
				return _CanIfTargetPduName.GetValue();
			}

			set
			{
				_CanIfTargetPduName.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.FunctionName)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string CanIfUserRxIndication
		{
			get
			{
				return _CanIfUserRxIndication.GetValue();
			}

			set
			{
				_CanIfUserRxIndication.SetValue(value);
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("CanIfCanRxPduHrhRef [0...inf]")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef(
			"/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig",
			"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> CanIfCanRxPduHrhRef
		{
			get
			{
				return _CanIfCanRxPduHrhRef;
			}

		}

		[Category("CanIfRxPduConfig")]
		[Description(
			"Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu",
			"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string PduIdRef
		{
			get
			{
				return _PduIdRef.GetValue();
			}

			set
			{
				_PduIdRef.SetValue(value);
			}

		}

		[Category("CanIfRxPduCanIdRange")]
		[Description(
			"Optional container that allows to map a range of CAN Ids to one PduId.")]
		[UUIDAttribute("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
		[ShortNameAttribute("CanIfRxPduCanIdRange")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute(
			"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
		{
			get
			{
				return _CanIfRxPduCanIdRange;
			}

		}

		#endregion
		#region Privates
		private void _init()
		{
			_CanIfCanRxPduCanId = new Parameter<long?>(this, "CanIfCanRxPduCanId");
			_CanIfCanRxPduDlc = new Parameter<long>(this, "CanIfCanRxPduDlc");
			_CanIfCanRxPduDlc.SetValue(0);
			_CanIfCanRxPduId = new Parameter<long>(this, "CanIfCanRxPduId");
			_CanIfCanRxPduId.SetValue(0);
			_CanIfReadRxPduData = new Parameter<bool>(this, "CanIfReadRxPduData");
			_CanIfReadRxPduData.SetValue(false);
			_CanIfReadRxPduNotifyStatus = new Parameter<bool>(this,
				"CanIfReadRxPduNotifyStatus");
			_CanIfReadRxPduNotifyStatus.SetValue(false);
			_CanIfRxPduIdCanIdType = new Parameter<EnumCanIfRxPduIdCanIdType>(this,
				"CanIfRxPduIdCanIdType");
			_CanIfRxUserType = new Parameter<EnumCanIfRxUserType>(this,
				"CanIfRxUserType");
			_CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
			_CanIfUserRxIndication = new Parameter<string>(this, "CanIfUserRxIndication");
			_CanIfCanRxPduHrhRef = new Parameters<string>(this, "CanIfCanRxPduHrhRef",
				false);
			_PduIdRef = new Parameter<string>(this, "PduIdRef");
			_CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange,
				ICanIfRxPduCanIdRange>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation>
			GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new
			ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanIfCanRxPduCanId", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId"
			}),
			new ContainerPropertyInformation("CanIfCanRxPduDlc", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc"
			}),
			new ContainerPropertyInformation("CanIfCanRxPduId", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId"
			}),
			new ContainerPropertyInformation("CanIfReadRxPduData", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData"
			}),
			new ContainerPropertyInformation("CanIfReadRxPduNotifyStatus",
			EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus"
			}),
			new ContainerPropertyInformation("CanIfRxPduIdCanIdType",
			EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType"
			}),
			new ContainerPropertyInformation("CanIfRxUserType", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType"
			}),
			new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName"
			}),
			new ContainerPropertyInformation("CanIfUserRxIndication",
			EnumPropertyType.Parameter,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication"
			}),
			new ContainerPropertyInformation("CanIfCanRxPduHrhRef", EnumPropertyType.Reference,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef"
			}),
			new ContainerPropertyInformation("PduIdRef", EnumPropertyType.Reference,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef"
			}),
			new ContainerPropertyInformation("CanIfRxPduCanIdRange", EnumPropertyType.Container,
			new string[]
			{
				"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange"
			})
		};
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

		#endregion
	}

}
