using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System.Numerics;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfTxPduConfig")]
	[Description("This container contains the configuration (parameters) of each transmit CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
	[UUIDAttribute("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
	[ShortName("CanIfTxPduConfig")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.CONFIGURATION)]
	public class CanIfTxPduConfig : ContainerBase, ICanIfTxPduConfig, IModuleContainer
	{
		private Parameter<Int64> _CanIfCanTxPduId;
		private Parameter<Int64> _CanIfCanTxPduIdCanId;
		private Parameter<Int64> _CanIfCanTxPduIdDlc;
		private Parameter<EnumCanIfCanTxPduType> _CanIfCanTxPduType;
		private Parameter<bool> _CanIfReadTxPduNotifyStatus;
		private Parameter<string> _CanIfTargetPduName;
		private Parameter<EnumCanIfTxPduIdCanIdType> _CanIfTxPduIdCanIdType;
		private Parameter<bool?> _CanIfTxPduPnFilterPdu;
		private Parameter<EnumCanIfTxUserType> _CanIfTxUserType;
		private Parameter<string> _CanIfUserTxConfirmation;
		private Parameters<string> _CanIfCanTxPduHthRef;
		private Parameter<string> _PduIdRef;
		public CanIfTxPduConfig()
			: base()
		{
			this._init();
		}
		public CanIfTxPduConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}
		[Category("CanIfTxPduConfig")]
		[Description("ECU wide unique, symbolic handle for transmit CAN L-PDU. The CanIfCanTxPduId is configurable at pre-compile and post-built time.\r\n\r\n                                        Range: 0..max. number of CantTxPduIds")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Int64 CanIfCanTxPduId
		{
			get
			{
				return this._CanIfCanTxPduId.GetValue();
			}
			set
			{
				this._CanIfCanTxPduId.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission. \r\n                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Int64 CanIfCanTxPduIdCanId
		{
			get
			{
				return this._CanIfCanTxPduIdCanId.GetValue();
			}
			set
			{
				this._CanIfCanTxPduIdCanId.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Data length code (in bytes) of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.\r\n\r\n                                        The data area size of a CAN L-Pdu can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
		[DefaultValue("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc")]
		[MinValue("0")]
		[MaxValue("64")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Int64 CanIfCanTxPduIdDlc
		{
			get
			{
				return this._CanIfCanTxPduIdDlc.GetValue();
			}
			set
			{
				this._CanIfCanTxPduIdDlc.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Defines the type of each transmit CAN L-PDU.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumCanIfCanTxPduType CanIfCanTxPduType
		{
			get
			{
				return this._CanIfCanTxPduType.GetValue();
			}
			set
			{
				this._CanIfCanTxPduType.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Enables and disables transmit confirmation for each transmit CAN L-PDU for reading its notification status. \r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool CanIfReadTxPduNotifyStatus
		{
			get
			{
				return this._CanIfReadTxPduNotifyStatus.GetValue();
			}
			set
			{
				this._CanIfReadTxPduNotifyStatus.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Name of the target PDU in the upper layer.")]
		[DefaultValue("")]
		[OriginAttribute("TORNETEC_SIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string CanIfTargetPduName
		{
			get
			{
				return this._CanIfTargetPduName.GetValue();
			}
			set
			{
				this._CanIfTargetPduName.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumCanIfTxPduIdCanIdType CanIfTxPduIdCanIdType
		{
			get
			{
				return this._CanIfTxPduIdCanIdType.GetValue();
			}
			set
			{
				this._CanIfTxPduIdCanIdType.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured which will pass the CanIfPnFilter.\r\n                                          If there is no CanIfTxPduPnFilterPdu configured per controller, the corresponding controller applies no CanIfPnFilter.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool? CanIfTxPduPnFilterPdu
		{
			get
			{
				return this._CanIfTxPduPnFilterPdu.GetValue();
			}
			set
			{
				this._CanIfTxPduPnFilterPdu.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("This parameter defines the type of the transmit confirmation call-out called to the corresponding upper layer the used TargetTxPduId belongs to.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION_PARAM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumCanIfTxUserType CanIfTxUserType
		{
			get
			{
				return this._CanIfTxUserType.GetValue();
			}
			set
			{
				this._CanIfTxUserType.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Name of target confirmation services to target upper layers (PduR, CanNm, CanTp, Complex Device Driver).\r\n\r\n                                        If parameter is not configured then no call-out function is provided by the upper layer for this Tx L-PDU.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FUNCTION_NAME)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string CanIfUserTxConfirmation
		{
			get
			{
				return this._CanIfUserTxConfirmation.GetValue();
			}
			set
			{
				this._CanIfUserTxConfirmation.SetValue(value);
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Handle, that defines the hardware object or the pool of hardware objects configured for transmission.\r\n                                        The parameter refers HTH Id, to which the L-PDU belongs to.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("CanIfCanTxPduHthRef [0...inf]")]
		[ParameterType(EnumParameterType.REFERENCE_PARAM)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> CanIfCanTxPduHthRef
		{
			get
			{
				return this._CanIfCanTxPduHthRef;
			}
		}
		[Category("CanIfTxPduConfig")]
		[Description("Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef")]
		[ParameterType(EnumParameterType.REFERENCE_PARAM)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string PduIdRef
		{
			get
			{
				return this._PduIdRef.GetValue();
			}
			set
			{
				this._PduIdRef.SetValue(value);
			}
		}
		private void _init()
		{
			this._CanIfCanTxPduId = new Parameter<Int64>(this, "CanIfCanTxPduId");
			this._CanIfCanTxPduId.SetValue(0);
			this._CanIfCanTxPduIdCanId = new Parameter<Int64>(this, "CanIfCanTxPduIdCanId");
			this._CanIfCanTxPduIdCanId.SetValue(0);
			this._CanIfCanTxPduIdDlc = new Parameter<Int64>(this, "CanIfCanTxPduIdDlc");
			this._CanIfCanTxPduIdDlc.SetValue(0);
			this._CanIfCanTxPduType = new Parameter<EnumCanIfCanTxPduType>(this, "CanIfCanTxPduType");
			this._CanIfReadTxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadTxPduNotifyStatus");
			this._CanIfReadTxPduNotifyStatus.SetValue(false);
			this._CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
			this._CanIfTxPduIdCanIdType = new Parameter<EnumCanIfTxPduIdCanIdType>(this, "CanIfTxPduIdCanIdType");
			this._CanIfTxPduPnFilterPdu = new Parameter<bool?>(this, "CanIfTxPduPnFilterPdu");
			this._CanIfTxUserType = new Parameter<EnumCanIfTxUserType>(this, "CanIfTxUserType");
			this._CanIfUserTxConfirmation = new Parameter<string>(this, "CanIfUserTxConfirmation");
			this._CanIfCanTxPduHthRef = new Parameters<string>(this, "CanIfCanTxPduHthRef", false);
			this._PduIdRef = new Parameter<string>(this, "PduIdRef");
		}
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[12] 
		{ 
			new ContainerPropertyInformation("CanIfCanTxPduId", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduId" }),
			new ContainerPropertyInformation("CanIfCanTxPduIdCanId", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdCanId" }),
			new ContainerPropertyInformation("CanIfCanTxPduIdDlc", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduIdDlc" }),
			new ContainerPropertyInformation("CanIfCanTxPduType", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduType" }),
			new ContainerPropertyInformation("CanIfReadTxPduNotifyStatus", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfReadTxPduNotifyStatus" }),
			new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTargetPduName" }),
			new ContainerPropertyInformation("CanIfTxPduIdCanIdType", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduIdCanIdType" }),
			new ContainerPropertyInformation("CanIfTxPduPnFilterPdu", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxPduPnFilterPdu" }),
			new ContainerPropertyInformation("CanIfTxUserType", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfTxUserType" }),
			new ContainerPropertyInformation("CanIfUserTxConfirmation", EnumPropertyType.Parameter, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfUserTxConfirmation" }),
			new ContainerPropertyInformation("CanIfCanTxPduHthRef", EnumPropertyType.Reference, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/CanIfCanTxPduHthRef" }),
			new ContainerPropertyInformation("PduIdRef", EnumPropertyType.Reference, new string[1]{ "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig/PduIdRef" })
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
	};
}
