#pragma warning disable 618
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using System;
	using torneTec.CmnEcuConfigBaseServices;
	
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfControllerConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig")]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.GENERIC_CONTAINER)]
	[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
	[System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN contr" +
	    "ollers by each underlying CAN driver.")]
	[System.ComponentModel.BrowsableAttribute(false)]
	public class CanIfControllerConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfControllerConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		
		private Parameter<string> _CanIfCtrlConnectedChannelName;
		
		private Parameter<string> _CanIfCtrlConnectedClusterName;
		
		private Parameter<System.Nullable<long>> _CanIfCtrlDataPhaseBaudRate;
		
		private Parameter<System.Nullable<long>> _CanIfCtrlId;
		
		private Parameter<System.Nullable<double>> _CanIfCtrlPollingSampleTime;
		
		private Parameter<long> _CanIfCtrlTransferBaudRate;
		
		private Parameter<bool> _CanIfCtrlWakeupSupport;
		
		private Parameter<string> _CanIfDriverNameRef;
		
		public CanIfControllerConfig()
		{
			this._init();
		}
		
		public CanIfControllerConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the name of the channel the controller is connected to.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public string CanIfCtrlConnectedChannelName
		{
			get
			{
				return this._CanIfCtrlConnectedChannelName.GetValue();
			}
			set
			{
				this._CanIfCtrlConnectedChannelName.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the name of the cluster the controller is connected to.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public string CanIfCtrlConnectedClusterName
		{
			get
			{
				return this._CanIfCtrlConnectedClusterName.GetValue();
			}
			set
			{
				this._CanIfCtrlConnectedClusterName.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1000")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("16000000")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the data phase baud rate in bits per second of the CAN FD cont" +
	    "roller.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INT_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public System.Nullable<long> CanIfCtrlDataPhaseBaudRate
		{
			get
			{
				return this._CanIfCtrlDataPhaseBaudRate.GetValue();
			}
			set
			{
				this._CanIfCtrlDataPhaseBaudRate.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65536")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the unique controller id.")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INT_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public System.Nullable<long> CanIfCtrlId
		{
			get
			{
				return this._CanIfCtrlId.GetValue();
			}
			set
			{
				this._CanIfCtrlId.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines a sample time which is required only in polling mode. This " +
	    "defines the sample time of the task which shall collect the received data from " +
	    "the controller.")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public System.Nullable<double> CanIfCtrlPollingSampleTime
		{
			get
			{
				return this._CanIfCtrlPollingSampleTime.GetValue();
			}
			set
			{
				this._CanIfCtrlPollingSampleTime.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1000")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("10000000")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute("This parameter defines the transmission baud rate in bits per second of the CAN cont" +
	    "roller.")]
		[System.ComponentModel.DefaultValueAttribute("500000")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INT_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public long CanIfCtrlTransferBaudRate
		{
			get
			{
				return this._CanIfCtrlTransferBaudRate.GetValue();
			}
			set
			{
				this._CanIfCtrlTransferBaudRate.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute(@"This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
                                True: Enabled
                                False: Disabled")]
		[System.ComponentModel.DefaultValueAttribute("false")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN_PARAM_DEF)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF)]
		public bool CanIfCtrlWakeupSupport
		{
			get
			{
				return this._CanIfCtrlWakeupSupport.GetValue();
			}
			set
			{
				this._CanIfCtrlWakeupSupport.SetValue(value);
			}
		}
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfDriverConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.CategoryAttribute("CanIfControllerConfig")]
		[System.ComponentModel.DescriptionAttribute(@"Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.
This reference parameter is not supported due to a missing implementation of the CAN basic software module.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE_PARAM_DEF)]
		public string CanIfDriverNameRef
		{
			get
			{
				return this._CanIfDriverNameRef.GetValue();
			}
			set
			{
				this._CanIfDriverNameRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			this._CanIfCtrlConnectedChannelName = new Parameter<string>(this, "CanIfCtrlConnectedChannelName");
			this._CanIfCtrlConnectedChannelName.SetValue("");
			this._CanIfCtrlConnectedClusterName = new Parameter<string>(this, "CanIfCtrlConnectedClusterName");
			this._CanIfCtrlDataPhaseBaudRate = new Parameter<System.Nullable<long>>(this, "CanIfCtrlDataPhaseBaudRate");
			this._CanIfCtrlId = new Parameter<System.Nullable<long>>(this, "CanIfCtrlId");
			this._CanIfCtrlPollingSampleTime = new Parameter<System.Nullable<double>>(this, "CanIfCtrlPollingSampleTime");
			this._CanIfCtrlTransferBaudRate = new Parameter<long>(this, "CanIfCtrlTransferBaudRate");
			this._CanIfCtrlTransferBaudRate.SetValue(500000);
			this._CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
			this._CanIfCtrlWakeupSupport.SetValue(false);
			this._CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
		}
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanIfControllerConfig.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("CanIfCtrlConnectedChannelName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName"}),
				new ContainerPropertyInformation("CanIfCtrlConnectedClusterName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName"}),
				new ContainerPropertyInformation("CanIfCtrlDataPhaseBaudRate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate"}),
				new ContainerPropertyInformation("CanIfCtrlId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId"}),
				new ContainerPropertyInformation("CanIfCtrlPollingSampleTime", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime"}),
				new ContainerPropertyInformation("CanIfCtrlTransferBaudRate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate"}),
				new ContainerPropertyInformation("CanIfCtrlWakeupSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PREDEF, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport"}),
				new ContainerPropertyInformation("CanIfDriverNameRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE, new string[] {
							"/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef"})};
		
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			((ContainerBase)(this)).SetName(name);
		}
		
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return ((ContainerBase)(this)).CheckSetName(name);
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return ((ContainerBase)(this)).DefinitionReference;
			}
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get
			{
				return ((ContainerBase)(this)).Description;
			}
			set
			{
				((ContainerBase)(this)).Description = value;
			}
		}
		}
}
#pragma warning restore 618
