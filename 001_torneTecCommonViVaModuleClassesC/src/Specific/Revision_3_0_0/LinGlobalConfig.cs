namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	/// <summary>
	/// This container contains the global configuration parameter of the Lin driver.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("LinGlobalConfig")]
	[System.ComponentModel.Description("This container contains the global configuration parameter of the Lin driver.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinGlobalConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultipleConfigurationContainer)]
	public class LinGlobalConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinGlobalConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		#region static members

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {  
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel" })
		};

		#endregion
		private torneTec.CmnEcuConfigBaseServices.Containers<LinChannel, ILinChannel> _LinChannel;

		public LinGlobalConfig()
		{
			_init();
		}

		public LinGlobalConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region interface ILinGlobalConfig

		/// <summary>
		/// This container contains the configuration (parameters) of the LIN Controller(s).
		/// </summary>
		[System.ComponentModel.Category("LinChannel")]
		[System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinChannel")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<ILinChannel> LinChannel { get { return _LinChannel; } }
		#endregion

		private void _init()
		{
			_LinChannel = new torneTec.CmnEcuConfigBaseServices.Containers<LinChannel, ILinChannel>(this, false);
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
