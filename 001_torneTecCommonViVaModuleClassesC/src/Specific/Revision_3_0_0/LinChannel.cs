namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	/// <summary>
	/// This container contains the configuration (parameters) of the LIN Controller(s).
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("LinChannel")]
	[System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinChannel")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultipleConfigurationContainer)]
	public class LinChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinChannel, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		#region static members

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {  
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinChannelBaudRate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinChannelWakeupSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinNodeType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinChannelEcuMWakeupSource", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinClockRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef" })
		};

		#endregion
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinChannelBaudRate;

		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinChannelId;

		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinChannelWakeupSupport;

		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinNodeType> _LinNodeType;

		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinChannelEcuMWakeupSource;

		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinClockRef;

		public LinChannel()
		{
			_init();
		}

		public LinChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region interface ILinChannel

		/// <summary>
		/// Specifies the baud rate of the LIN channel
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("Specifies the baud rate of the LIN channel")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelBaudRate")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1000")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("20000")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement)]
		public long LinChannelBaudRate { get => _LinChannelBaudRate.GetValue(); set => _LinChannelBaudRate.SetValue(value); }

		/// <summary>
		/// Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("Identifies the LIN channel. Replaces LIN_CHANNEL_INDEX_NAME from the LIN SWS.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement)]
		public long LinChannelId { get => _LinChannelId.GetValue(); set => _LinChannelId.SetValue(value); }

		/// <summary>
		/// Specifies if the LIN hardware channel supports wake up functionality
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("Specifies if the LIN hardware channel supports wake up functionality")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelWakeupSupport")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement)]
		public bool LinChannelWakeupSupport { get => _LinChannelWakeupSupport.GetValue(); set => _LinChannelWakeupSupport.SetValue(value); }

		/// <summary>
		/// Specifies the LIN node type of this channel.
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("Specifies the LIN node type of this channel.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinNodeType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationLiteralDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Measurement)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinNodeType LinNodeType { get => _LinNodeType.GetValue(); set => _LinNodeType.SetValue(value); }

		/// <summary>
		/// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinChannelEcuMWakeupSource")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinChannelEcuMWakeupSource { get => _LinChannelEcuMWakeupSource.GetValue(); set => _LinChannelEcuMWakeupSource.SetValue(value); }

		/// <summary>
		/// Reference to the LIN clock source configuration, which is set in the MCU driver configuration.
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("Reference to the LIN clock source configuration, which is set in the MCU driver configuration.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel/LinClockRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReferenceDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinClockRef { get => _LinClockRef.GetValue(); set => _LinClockRef.SetValue(value); }
		#endregion

		private void _init()
		{
			_LinChannelBaudRate = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinChannelBaudRate");
			_LinChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinChannelId");
			_LinChannelWakeupSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinChannelWakeupSupport");
			_LinNodeType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinNodeType>(this, "LinNodeType");
			_LinChannelEcuMWakeupSource = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinChannelEcuMWakeupSource");
			_LinClockRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinClockRef");
		}

		/// <summary>
		/// gets the property information
		/// </summary>
		/// <returns>List of ContainerPropertyInformation</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region IModuleContainer

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference => base.DefinitionReference;

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }

		#endregion
	}
}
