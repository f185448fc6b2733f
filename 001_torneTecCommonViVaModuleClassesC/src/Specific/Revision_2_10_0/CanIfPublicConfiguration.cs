using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.Xml.Serialization;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("CanIfPublicConfiguration")]
	[DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interface.")]
	[UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
	[ShortNameAttribute("CanIfPublicConfiguration")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]	
	[BrowsableAttribute(false)]	
	[ContainerTypeAttribute(EnumContainerType.Vendor)]
	public class CanIfPublicConfiguration : ContainerBase, ICanIfPublicConfiguration, IModuleContainer
	{
		public CanIfPublicConfiguration()
		{
			this._init();
		}
		
		public CanIfPublicConfiguration(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}
		private Parameter<bool> _CanIfDevErrorDetect = null;
		private Parameter<bool> _CanIfMultipleDriverSupport = null;
		private Parameter<long> _CanIfNumberOfCanHwUnits = null;
		private Parameter<EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum = null;
		private Parameter<bool> _CanIfPublicPnSupport = null;
		private Parameter<bool> _CanIfPublicTxConfirmPollingSupport = null;
		private Parameter<bool> _CanIfPublicWakeupCheckValidSupport = null;
		private Parameter<bool> _CanIfReadRxPduDataApi = null;
		private Parameter<bool> _CanIfReadRxPduNotifyStatusApi = null;
		private Parameter<bool> _CanIfReadTxPduNotifyStatusApi = null;
		private Parameter<bool> _CanIfSetDynamicTxIdApi = null;
		private Parameter<bool> _CanIfVersionInfoApi = null;

				
		/// <summary>
		/// Enables and disables the development error detection and notification mechanism.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables and disables the development error detection and notification mechanism.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("true")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfDevErrorDetect
		{
			get
			{
				return this._CanIfDevErrorDetect.GetValue();
			}
			set
			{
				this._CanIfDevErrorDetect.SetValue(value);
			}
		}
				
		/// <summary>
		/// Selects support for multiple CAN Drivers.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Selects support for multiple CAN Drivers.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("true")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfMultipleDriverSupport
		{
			get
			{
				return this._CanIfMultipleDriverSupport.GetValue();
			}
			set
			{
				this._CanIfMultipleDriverSupport.SetValue(value);
			}
		}
				
		/// <summary>
		/// Number of served CAN hardware units.
		///
		///                                Range: 1..max. number of underlying supported CAN Hardware units
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Number of served CAN hardware units.\r\n\r\n                                Range: 1..max. number of underlying supported CAN Hardware units")]
		[System.ComponentModel.DefaultValueAttribute("1")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits")]
		[MinValueAttribute("-9223372036854775808")]
		[MaxValueAttribute("9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Int)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public long CanIfNumberOfCanHwUnits
		{
			get
			{
				return this._CanIfNumberOfCanHwUnits.GetValue();
			}
			set
			{
				this._CanIfNumberOfCanHwUnits.SetValue(value);
			}
		}
				
		/// <summary>
		/// This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
		[System.ComponentModel.DefaultValueAttribute("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
		{
			get
			{
				return this._CanIfPublicHandleTypeEnum.GetValue();
			}
			set
			{
				this._CanIfPublicHandleTypeEnum.SetValue(value);
			}
		}
				
		/// <summary>
		/// Selects support of Partial Networking features in CanIf.
		///                                True: Enabled
		///                                False:  Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Selects support of Partial Networking features in CanIf.\r\n                                True: Enabled\r\n                                False:  Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfPublicPnSupport
		{
			get
			{
				return this._CanIfPublicPnSupport.GetValue();
			}
			set
			{
				this._CanIfPublicPnSupport.SetValue(value);
			}
		}
				
		/// <summary>
		/// Configuration parameter to enable/disable the API to poll for Tx 
		///                                Confirmation state.
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Configuration parameter to enable/disable the API to poll for Tx \r\n                                Confirmation state.")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfPublicTxConfirmPollingSupport
		{
			get
			{
				return this._CanIfPublicTxConfirmPollingSupport.GetValue();
			}
			set
			{
				this._CanIfPublicTxConfirmPollingSupport.SetValue(value);
			}
		}
				
		/// <summary>
		/// Selects support for wake up validation
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Selects support for wake up validation\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfPublicWakeupCheckValidSupport
		{
			get
			{
				return this._CanIfPublicWakeupCheckValidSupport.GetValue();
			}
			set
			{
				this._CanIfPublicWakeupCheckValidSupport.SetValue(value);
			}
		}
				
		/// <summary>
		/// Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfReadRxPduDataApi
		{
			get
			{
				return this._CanIfReadRxPduDataApi.GetValue();
			}
			set
			{
				this._CanIfReadRxPduDataApi.SetValue(value);
			}
		}
				
		/// <summary>
		/// Enables and disables the API for reading the received L-PDU data.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables and disables the API for reading the received L-PDU data.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfReadRxPduNotifyStatusApi
		{
			get
			{
				return this._CanIfReadRxPduNotifyStatusApi.GetValue();
			}
			set
			{
				this._CanIfReadRxPduNotifyStatusApi.SetValue(value);
			}
		}
				
		/// <summary>
		/// Enables and disables the API for reading the notification status of transmit and receive L-PDUs.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables and disables the API for reading the notification status of transmit and receive L-PDUs.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfReadTxPduNotifyStatusApi
		{
			get
			{
				return this._CanIfReadTxPduNotifyStatusApi.GetValue();
			}
			set
			{
				this._CanIfReadTxPduNotifyStatusApi.SetValue(value);
			}
		}
				
		/// <summary>
		/// Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfSetDynamicTxIdApi
		{
			get
			{
				return this._CanIfSetDynamicTxIdApi.GetValue();
			}
			set
			{
				this._CanIfSetDynamicTxIdApi.SetValue(value);
			}
		}
				
		/// <summary>
		/// Enables and disables the API  for reading the version information about the CAN Interface.
		///
		///                                True: Enabled
		///                                False: Disabled
		/// </summary>
		[CategoryAttribute("CanIfPublicConfiguration")]
		[DescriptionAttribute("Enables and disables the API  for reading the version information about the CAN Interface.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("true")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Configuration)]
		public bool CanIfVersionInfoApi
		{
			get
			{
				return this._CanIfVersionInfoApi.GetValue();
			}
			set
			{
				this._CanIfVersionInfoApi.SetValue(value);
			}
		}
		

		private void _init()
		{
			this._CanIfDevErrorDetect = new Parameter<bool>(this, "CanIfDevErrorDetect");
			this._CanIfDevErrorDetect.SetValue(true);
			this._CanIfMultipleDriverSupport = new Parameter<bool>(this, "CanIfMultipleDriverSupport");
			this._CanIfMultipleDriverSupport.SetValue(true);
			this._CanIfNumberOfCanHwUnits = new Parameter<long>(this, "CanIfNumberOfCanHwUnits");
			this._CanIfNumberOfCanHwUnits.SetValue(1);
			this._CanIfPublicHandleTypeEnum = new Parameter<EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
			this._CanIfPublicPnSupport = new Parameter<bool>(this, "CanIfPublicPnSupport");
			this._CanIfPublicPnSupport.SetValue(false);
			this._CanIfPublicTxConfirmPollingSupport = new Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");
			this._CanIfPublicTxConfirmPollingSupport.SetValue(false);
			this._CanIfPublicWakeupCheckValidSupport = new Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
			this._CanIfPublicWakeupCheckValidSupport.SetValue(false);
			this._CanIfReadRxPduDataApi = new Parameter<bool>(this, "CanIfReadRxPduDataApi");
			this._CanIfReadRxPduDataApi.SetValue(false);
			this._CanIfReadRxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfReadRxPduNotifyStatusApi");
			this._CanIfReadRxPduNotifyStatusApi.SetValue(false);
			this._CanIfReadTxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfReadTxPduNotifyStatusApi");
			this._CanIfReadTxPduNotifyStatusApi.SetValue(false);
			this._CanIfSetDynamicTxIdApi = new Parameter<bool>(this, "CanIfSetDynamicTxIdApi");
			this._CanIfSetDynamicTxIdApi.SetValue(false);
			this._CanIfVersionInfoApi = new Parameter<bool>(this, "CanIfVersionInfoApi");
			this._CanIfVersionInfoApi.SetValue(true);
		}

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanIfDevErrorDetect", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect"
			}),
			new ContainerPropertyInformation("CanIfMultipleDriverSupport", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport"
			}),
			new ContainerPropertyInformation("CanIfNumberOfCanHwUnits", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits"
			}),
			new ContainerPropertyInformation("CanIfPublicHandleTypeEnum", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum"
			}),
			new ContainerPropertyInformation("CanIfPublicPnSupport", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport"
			}),
			new ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport"
			}),
			new ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport"
			}),
			new ContainerPropertyInformation("CanIfReadRxPduDataApi", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi"
			}),
			new ContainerPropertyInformation("CanIfReadRxPduNotifyStatusApi", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi"
			}),
			new ContainerPropertyInformation("CanIfReadTxPduNotifyStatusApi", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi"
			}),
			new ContainerPropertyInformation("CanIfSetDynamicTxIdApi", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi"
			}),
			new ContainerPropertyInformation("CanIfVersionInfoApi", EnumPropertyType.Configuration, new List<string>
			{
				"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi"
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
}
}
