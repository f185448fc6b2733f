namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using System.ComponentModel;

	#region Module - Lin

	/// <summary>
	/// Configuration of the Lin (LIN driver) module.
	/// </summary>
	[Category("Lin")]
	[Description("Configuration of the Lin (LIN driver) module.")]
	[UUID("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
	[ShortName("Lin")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Lin")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	public class Lin : Module, ILin
	{
		public Lin(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
			DefinitionReference = "/torneTec_Sim/Lin";
			parameterDefinitionVersion = "3.4.0";
			_LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs>(this, false);
			_LinGeneral = new Container<LinGeneral>(this);
			_LinGlobalConfig = new Container<LinGlobalConfig>(this);
		}

		public override System.Type ImplementedInterface  { get { return typeof(ILin); } }

		#region Container - LinDemEventParameterRefs

		Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs> _LinDemEventParameterRefs;

		/// <summary>
		/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
		/// </summary>
		[Category("LinDemEventParameterRefs")]
		[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
		[ShortName("LinDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs { get { return _LinDemEventParameterRefs; } }

		#endregion

		#region Container - LinGeneral

		Container<LinGeneral> _LinGeneral;

		/// <summary>
		/// This container contains the parameters related to each LIN Driver Unit.
		/// </summary>
		[Category("LinGeneral")]
		[Description("This container contains the parameters related to each LIN Driver Unit.")]
		[UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
		[ShortName("LinGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public ILinGeneral LinGeneral { get { return _LinGeneral.Item; } }

		#endregion

		#region Container - LinGlobalConfig

		Container<LinGlobalConfig> _LinGlobalConfig;

		/// <summary>
		/// This container contains the global configuration parameter of the Lin driver.
		/// </summary>
		[Category("LinGlobalConfig")]
		[Description("This container contains the global configuration parameter of the Lin driver.")]
		[UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
		[ShortName("LinGlobalConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public ILinGlobalConfig LinGlobalConfig { get { return _LinGlobalConfig.Item; } }

		#endregion

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.CONTAINER, new string[] {
				"/torneTec_Sim/Lin/LinDemEventParameterRefs"
		    }),
		    new ContainerPropertyInformation("LinGeneral", EnumPropertyType.CONTAINER, new string[] {
				"/torneTec_Sim/Lin/LinGeneral"
		    }),
		    new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.CONTAINER, new string[] {
				"/torneTec_Sim/Lin/LinGlobalConfig"
		    })
		};

	}

	#endregion
}
