#pragma warning disable

// This code is generated. Do not edit!
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region Using directives
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using torneTec.Common.ViVaModuleInterfaces;
	using System.ComponentModel;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using torneTec.Common.ViVaModuleClasses;
	
	#endregion

				[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
			[Category("Spi")]
	[Description("Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.")]
	[UUID("DSECUC:eb72b366-11db-4dd8-88f7-3cd1adf0790f")]
	[ShortName("Spi")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi")]
	[SupportedConfigVariant("VARIANT-LINK-TIME")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Spi : Module, ISpi
	{
	#region Constructors
		
		public Spi(ModuleManager moduleManager) : base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Spi";
			this.DefinitionReference = "/torneTec_Sim/Spi";
			this.parameterDefinitionVersion = "3.4.0";
			_SpiDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs>(this, false);
            _SpiDriver = new Container<SpiDriver>(this);
			_SpiGeneral = new Container<SpiGeneral>(this);
			_SpiPublishedInformation = new Container<SpiPublishedInformation>(this);
				}
		
		public override Type ImplementedInterface
		{
			get
			{
				return typeof(ISpi);
			}
		}
	#endregion // Constructors


		/// <summary>
		/// The parameter to address the SpiDemEventParameterRefs.
		/// </summary>
	private Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs> _SpiDemEventParameterRefs;
			[Category("SpiDemEventParameterRefs")]
	[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUID("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
	[ShortName("SpiDemEventParameterRefs")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
	[PropertyType(EnumPropertyType.CONTAINER)]
			[Browsable(false)]
	public IContainers<ISpiDemEventParameterRefs> SpiDemEventParameterRefs
	{
		get
		{
			return _SpiDemEventParameterRefs;
		}
	}

		/// <summary>
		/// The parameter to address the SpiDriver.
		/// </summary>
	private Container<SpiDriver> _SpiDriver;
			[Category("SpiDriver")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
	[UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
	[ShortName("SpiDriver")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
	[PropertyType(EnumPropertyType.CONTAINER)]
			[Browsable(false)]
	public ISpiDriver SpiDriver
	{
		get
		{
			return _SpiDriver.Item;
		}
	}

		/// <summary>
		/// The parameter to address the SpiGeneral.
		/// </summary>
	private Container<SpiGeneral> _SpiGeneral;
			[Category("SpiGeneral")]
	[Description("General configuration settings for SPI-Handler")]
	[UUID("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
	[ShortName("SpiGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral")]
	[PropertyType(EnumPropertyType.CONTAINER)]
			[Browsable(false)]
	public ISpiGeneral SpiGeneral
	{
		get
		{
			return _SpiGeneral.Item;
		}
	}

		/// <summary>
		/// The parameter to address the SpiPublishedInformation.
		/// </summary>
	private Container<SpiPublishedInformation> _SpiPublishedInformation;
			[Category("SpiPublishedInformation")]
	[Description("Container holding all SPI specific published information parameters")]
	[UUID("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
	[ShortName("SpiPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation")]
	[PropertyType(EnumPropertyType.CONTAINER)]
			[Browsable(false)]
	public ISpiPublishedInformation SpiPublishedInformation
	{
		get
		{
			return _SpiPublishedInformation.Item;
		}
	}

		#region Module

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
			{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
			{
								new ContainerPropertyInformation("SpiDemEventParameterRefs", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/Spi/SpiDemEventParameterRefs" }),
								new ContainerPropertyInformation("SpiDriver", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/Spi/SpiDriver" }),
								new ContainerPropertyInformation("SpiGeneral", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/Spi/SpiGeneral" }),
								new ContainerPropertyInformation("SpiPublishedInformation", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/Spi/SpiPublishedInformation" }),
							};
		#endregion // Module
	}
}
