using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

#pragma warning disable

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.MultipleConfig)]
	[UUID("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
	[ShortName("CanIfControllerConfig")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
	[System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
	public class CanIfControllerConfig : ContainerBase, ICanIfControllerConfig, IModuleContainer
	{
		private Parameter<string> _CanIfCtrlConnectedChannelName;
		private Parameter<string> _CanIfCtrlConnectedClusterName;
		private Parameter<long?> _CanIfCtrlDataPhaseBaudRate;
		private Parameter<long?> _CanIfCtrlId;
		private Parameter<double?> _CanIfCtrlPollingSampleTime;
		private Parameter<long> _CanIfCtrlTransferBaudRate;
		private Parameter<bool> _CanIfCtrlWakeupSupport;
		private Parameter<string> _CanIfDriverNameRef;

		public CanIfControllerConfig()
		{
			_init();
		}

		public CanIfControllerConfig(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// This parameter defines the name of the channel the controller is connected to. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the name of the channel the controller is connected to.")]
		[System.ComponentModel.DefaultValue("")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Value)]
		public string CanIfCtrlConnectedChannelName
		{
			get
			{
				return _CanIfCtrlConnectedChannelName.GetValue();
			}
			set
			{
				_CanIfCtrlConnectedChannelName.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines the name of the cluster the controller is connected to. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the name of the cluster the controller is connected to.")]
		[System.ComponentModel.DefaultValue("")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Value)]
		public string CanIfCtrlConnectedClusterName
		{
			get
			{
				return _CanIfCtrlConnectedClusterName.GetValue();
			}
			set
			{
				_CanIfCtrlConnectedClusterName.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines the data phase baud rate in bits per second of the CAN FD controller. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the data phase baud rate in bits per second of the CAN FD controller.")]
		[System.ComponentModel.DefaultValue("")]
		[MinValue("1000")]
		[MaxValue("16000000")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public long? CanIfCtrlDataPhaseBaudRate
		{
			get
			{
				return _CanIfCtrlDataPhaseBaudRate.GetValue();
			}
			set
			{
				_CanIfCtrlDataPhaseBaudRate.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines the unique controller id. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the unique controller id.")]
		[System.ComponentModel.DefaultValue("0")]
		[MinValue("0")]
		[MaxValue("65536")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public long? CanIfCtrlId
		{
			get
			{
				return _CanIfCtrlId.GetValue();
			}
			set
			{
				_CanIfCtrlId.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.  
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.")]
		[System.ComponentModel.DefaultValue("0")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Value)]
		public double? CanIfCtrlPollingSampleTime
		{
			get
			{
				return _CanIfCtrlPollingSampleTime.GetValue();
			}
			set
			{
				_CanIfCtrlPollingSampleTime.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines the transmission baud rate in bits per second of the CAN controller. 
		/// </summary>
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the transmission baud rate in bits per second of the CAN controller.")]
		[System.ComponentModel.DefaultValue("500000")]
		[MinValue("1000")]
		[MaxValue("10000000")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public long CanIfCtrlTransferBaudRate
		{
			get
			{
				return _CanIfCtrlTransferBaudRate.GetValue();
			}
			set
			{
				_CanIfCtrlTransferBaudRate.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
		///                                 True: Enabled
		///                                 False: Disabled
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.\r\n                                True: Enabled\r\n                                False: Disabled")]
		[System.ComponentModel.DefaultValue("false")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Value)]
		public bool CanIfCtrlWakeupSupport
		{
			get
			{
				return _CanIfCtrlWakeupSupport.GetValue();
			}
			set
			{
				_CanIfCtrlWakeupSupport.SetValue(value);
			}
		}

		/// <summary>
		/// Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.
		/// This reference parameter is not supported due to a missing implementation of the CAN basic software module.
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.\r\nThis reference parameter is not supported due to a missing implementation of the CAN basic software module.")]
		[System.ComponentModel.DefaultValue("")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfDriverConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfDriverNameRef
		{
			get
			{
				return _CanIfDriverNameRef.GetValue();
			}
			set
			{
				_CanIfDriverNameRef.SetValue(value);
			}
		}

		private void _init()
		{
			_CanIfCtrlConnectedChannelName = new Parameter<string>(this, "CanIfCtrlConnectedChannelName");
			_CanIfCtrlConnectedChannelName.SetValue("");
			_CanIfCtrlConnectedClusterName = new Parameter<string>(this, "CanIfCtrlConnectedClusterName");
			_CanIfCtrlDataPhaseBaudRate = new Parameter<long?>(this, "CanIfCtrlDataPhaseBaudRate");
			_CanIfCtrlId = new Parameter<long?>(this, "CanIfCtrlId");
			_CanIfCtrlPollingSampleTime = new Parameter<double?>(this, "CanIfCtrlPollingSampleTime");
			_CanIfCtrlTransferBaudRate = new Parameter<long>(this, "CanIfCtrlTransferBaudRate");
			_CanIfCtrlTransferBaudRate.SetValue((long)500000);
			_CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
			_CanIfCtrlWakeupSupport.SetValue(false);
			_CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanIfCtrlConnectedChannelName", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName"}),
			new ContainerPropertyInformation("CanIfCtrlConnectedClusterName", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName"}),
			new ContainerPropertyInformation("CanIfCtrlDataPhaseBaudRate", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate"}),
			new ContainerPropertyInformation("CanIfCtrlId", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId"}),
			new ContainerPropertyInformation("CanIfCtrlPollingSampleTime", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime"}),
			new ContainerPropertyInformation("CanIfCtrlTransferBaudRate", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate"}),
			new ContainerPropertyInformation("CanIfCtrlWakeupSupport", EnumPropertyType.Value,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport"}),
			new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Reference,
			                                 new System.Collections.Generic.List<string>() { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef"}),
		};

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

bool IModuleContainer.CheckSetName(string name)
{
    return base.CheckSetName(name);
}
string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
string IModuleContainer.Description { get => base.Description;   set => base.Description = value; }
	}
}
