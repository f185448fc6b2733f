namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

	/// <summary>
	/// This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.
	/// </summary>
	[UUID("DSECUC:7c9a9480-7d92-4212-8b97-4d09a1d1047e")]
	[ShortName("CanIf")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/CanIf")]
	[Category("CanIf")]
	[Description(@"This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.")]
	[SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class CanIf : global::torneTec.CmnEcuConfigBaseServices.Module, ICanIf
	{
		/// <summary>
		/// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.
		/// </summary>
		[UUID("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
		[ShortName("CanIfControllerConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfControllerConfig")]
		[Description(@"This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
		[Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<ICanIfControllerConfig> CanIfControllerConfig
		{
			get { return _CanIfControllerConfig; }
		}

		/// <summary>
		/// Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.
		/// NOTE: These callouts are not supported by all platforms.
		/// </summary>
		[UUID("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
		[ShortName("CanIfDispatchConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfDispatchConfig")]
		[Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
		[Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<ICanIfDispatchConfig> CanIfDispatchConfig
		{
			get { return _CanIfDispatchConfig; }
		}

		/// <summary>
		/// Configuration parameters for all the underlying CAN drivers are aggregated under this container.
		/// </summary>
		[UUID("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
		[ShortName("CanIfDriverConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfDriverConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfDriverConfig")]
		[Description(@"Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
		[Browsable(false)]
		public ICanIfDriverConfig CanIfDriverConfig
		{
			get { return this._CanIfDriverConfig.Item; }
		}

		/// <summary>
		/// This container contains the init parameters of the CAN Interface.
		/// </summary>
		[UUID("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
		[ShortName("CanIfInitConfiguration")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfInitConfiguration")]
		[Description(@"This container contains the init parameters of the CAN Interface.")]
		[Browsable(false)]
		public ICanIfInitConfiguration CanIfInitConfiguration
		{
			get { return this._CanIfInitConfiguration.Item; }
		}

		/// <summary>
		/// This container contains the private configuration (parameters) of the CAN Interface.
		/// </summary>
		[UUID("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
		[ShortName("CanIfPrivateConfiguration")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfPrivateConfiguration")]
		[Description(@"This container contains the private configuration (parameters) of the CAN Interface.")]
		[Browsable(false)]
		public ICanIfPrivateConfiguration CanIfPrivateConfiguration
		{
			get { return this._CanIfPrivateConfiguration.Item; }
		}

		/// <summary>
		/// This container contains the public configuration (parameters) of the CAN Interface.
		/// </summary>
		[UUID("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
		[ShortName("CanIfPublicConfiguration")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfPublicConfiguration")]
		[Description(@"This container contains the public configuration (parameters) of the CAN Interface.")]
		[Browsable(false)]
		public ICanIfPublicConfiguration CanIfPublicConfiguration
		{
			get { return this._CanIfPublicConfiguration.Item; }
		}

		/// <summary>
		/// This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.
		/// </summary>
		[UUID("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
		[ShortName("CanIfTransceiverDrvConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Category("CanIfTransceiverDrvConfig")]
		[Description(@"This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
		[Browsable(false)]
		public ICanIfTransceiverDrvConfig CanIfTransceiverDrvConfig
		{
			get { return this._CanIfTransceiverDrvConfig.Item; }
		}

		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
		{
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfControllerConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfControllerConfig"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfDispatchConfig"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDriverConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfDriverConfig"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfInitConfiguration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfInitConfiguration"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPrivateConfiguration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicConfiguration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfPublicConfiguration"}),
			 new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTransceiverDrvConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig"}),
		};

		private global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfControllerConfig, ICanIfControllerConfig> _CanIfControllerConfig;
		private global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfDispatchConfig, ICanIfDispatchConfig> _CanIfDispatchConfig;
		private global::torneTec.CmnEcuConfigBaseServices.Container<CanIfDriverConfig> _CanIfDriverConfig;
		private global::torneTec.CmnEcuConfigBaseServices.Container<CanIfInitConfiguration> _CanIfInitConfiguration;
		private global::torneTec.CmnEcuConfigBaseServices.Container<CanIfPrivateConfiguration> _CanIfPrivateConfiguration;
		private global::torneTec.CmnEcuConfigBaseServices.Container<CanIfPublicConfiguration> _CanIfPublicConfiguration;
		private global::torneTec.CmnEcuConfigBaseServices.Container<CanIfTransceiverDrvConfig> _CanIfTransceiverDrvConfig;

		/// <summary>
		/// Constructor of class CanIf.
		/// </summary>
		/// <param name="moduleManager">Module manager.</param>
		public CanIf(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
			: base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/CanIf";
			this.DefinitionReference = "/torneTec_Sim/CanIf";
			this.parameterDefinitionVersion = "3.0.0";

			this._CanIfControllerConfig = new global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfControllerConfig, ICanIfControllerConfig>(this, false);
			this._CanIfDispatchConfig = new global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfDispatchConfig, ICanIfDispatchConfig>(this, false);
			this._CanIfDriverConfig = new global::torneTec.CmnEcuConfigBaseServices.Container<CanIfDriverConfig>(this);
			this._CanIfInitConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Container<CanIfInitConfiguration>(this);
			this._CanIfPrivateConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Container<CanIfPrivateConfiguration>(this);
			this._CanIfPublicConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Container<CanIfPublicConfiguration>(this);
			this._CanIfTransceiverDrvConfig = new global::torneTec.CmnEcuConfigBaseServices.Container<CanIfTransceiverDrvConfig>(this);
		}

		/// <summary>
		/// Get implemented Interface
		/// </summary>
		public override Type ImplementedInterface
		{
			get { return typeof(ICanIf); }
		}

		/// <summary>
		/// Get property information of contained properties.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	}
}
