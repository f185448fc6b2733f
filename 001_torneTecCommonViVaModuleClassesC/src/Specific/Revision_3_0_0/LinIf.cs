namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	/// <summary>
	/// Configuration of the LinIf (LIN Interface) module.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("LinIf")]
	[System.ComponentModel.Description("Configuration of the LinIf (LIN Interface) module.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d0b387fa-a5b3-458c-8a25-2836c2677d99")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIf")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class LinIf : torneTec.CmnEcuConfigBaseServices.Module, ILinIf, torneTec.CmnEcuConfigBaseServices.IModule, ILinIf_LinIfGeneral, ILinIf_LinIfGlobalConfig
	{
		#region static members

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {  
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral" }), 
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfGlobalConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig" })
		};

		#endregion
		private torneTec.CmnEcuConfigBaseServices.Container<LinIfGeneral> _LinIfGeneral;

		private torneTec.CmnEcuConfigBaseServices.Container<LinIfGlobalConfig> _LinIfGlobalConfig;

		public LinIf(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
		{
			base.NamespaceURI = "http://autosar.org/schema/r4.0";
			base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
			base.DefinitionReference = "/torneTec_Sim/LinIf";
			parameterDefinitionVersion = "3.0.0";
			_LinIfGeneral = new torneTec.CmnEcuConfigBaseServices.Container<LinIfGeneral>(this);
			_LinIfGlobalConfig = new torneTec.CmnEcuConfigBaseServices.Container<LinIfGlobalConfig>(this);
		}

		/// <summary>
		/// Gets the type of the Interface implemented by this module.
		/// </summary>
		/// <value>The interface type of this module.</value>
		public override System.Type ImplementedInterface => typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIf);

		#region interface ILinIf_LinIfGeneral

		[System.ComponentModel.Category("LinIfGeneral")]
		[System.ComponentModel.Description("")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfGeneral")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfGeneral LinIfGeneral { get => _LinIfGeneral.Item; }
		#endregion

		#region interface ILinIf_LinIfGlobalConfig

		/// <summary>
		/// This container contains the global configuration parameter of the LinIf.
		///             It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.
		/// </summary>
		[System.ComponentModel.Category("LinIfGlobalConfig")]
		[System.ComponentModel.Description("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfGlobalConfig")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.RefinedModuleDefinition)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfGlobalConfig LinIfGlobalConfig { get => _LinIfGlobalConfig.Item; }
		#endregion

		/// <summary>
		/// gets the property information
		/// </summary>
		/// <returns>List of ContainerPropertyInformation</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	}
}
