using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Reflection;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Spi")]
    [Description(@"Configuration of the Spi Handler Driver (Serial Peripheral Interface) module.")]
	[UUID("DSECUC:eb72b366-11db-4dd8-88f7-3cd1adf0790f")]
    [ShortName("Spi")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi")]
	[SupportedConfigVariant("VARIANT-LINK-TIME")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Spi : torneTec.CmnEcuConfigBaseServices.Module, ISpi
	{
		#region Constructor

		public Spi(ModuleManager moduleManager)
			: base(moduleManager)
		{
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Spi";
            this.DefinitionReference = @"/torneTec_Sim/Spi";
			this.parameterDefinitionVersion = "3.3.0";
			_SpiDemEventParameterRefs = new Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs>(this, false);
			_SpiDriver = new Container<SpiDriver>(this);
			_SpiGeneral = new Container<SpiGeneral>(this);
			_SpiPublishedInformation = new Container<SpiPublishedInformation>(this);
		}

		#endregion
		#region Implemented Interface

        /// <summary>
        /// The interface type that is implemented by this class and can be used to store
        /// this configuration class in the Module-Configuration file.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
				return typeof(ISpi);
            }
        }
		#endregion

		#region Subcontainers
		
        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be
        /// invoked using the API Dem_SetEventStatus in case the corresponding error
        /// occurs. The EventId is taken from the referenced DemEventParameter's DemEventId
        /// symbolic value. The standardized errors are provided in this container and
        /// can be extended by vendor-specific error references.
        /// Multiplicity is 0 .. 1
        /// </summary>
		[Category("SpiDemEventParameterRefs")]
		[Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUID("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
		[ShortName("SpiDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
		[PropertyType(EnumPropertyType.Redefinable)]
		[Browsable(false)]
		public IContainers<ISpiDemEventParameterRefs> SpiDemEventParameterRefs
		{
			get
			{
				return _SpiDemEventParameterRefs;
			}
		}
		
		private Containers<SpiDemEventParameterRefs, ISpiDemEventParameterRefs> _SpiDemEventParameterRefs;
		
        /// <summary>
        /// This container contains the configuration parameters and sub containers of
        /// the AUTOSAR Spi module.
        /// Required multiplicity is 1 .. 1
        /// </summary>
		[Category("SpiDriver")]
		[Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
		[UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
		[ShortName("SpiDriver")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
		[PropertyType(EnumPropertyType.Redefinable)]
		[Browsable(false)]
		public ISpiDriver SpiDriver
		{
			get
			{
				return _SpiDriver.Item;
			}
		}
		
		private Container<SpiDriver> _SpiDriver;
		
        /// <summary>
        /// General configuration settings for SPI-Handler
        /// Required multiplicity is 1 .. 1
        /// </summary>
		[Category("SpiGeneral")]
		[Description(@"General configuration settings for SPI-Handler")]
		[UUID("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
		[ShortName("SpiGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral")]
		[PropertyType(EnumPropertyType.Redefinable)]
		[Browsable(false)]
		public ISpiGeneral SpiGeneral
		{
			get
			{
				return _SpiGeneral.Item;
			}
		}
		
		private Container<SpiGeneral> _SpiGeneral;
		
        /// <summary>
        /// Container holding all SPI specific published information parameters
        /// Required multiplicity is 1 .. 1
        /// </summary>
		[Category("SpiPublishedInformation")]
		[Description(@"Container holding all SPI specific published information parameters")]
		[UUID("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
		[ShortName("SpiPublishedInformation")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation")]
		[PropertyType(EnumPropertyType.Redefinable)]
		[Browsable(false)]
		public ISpiPublishedInformation SpiPublishedInformation
		{
			get
			{
				return _SpiPublishedInformation.Item;
			}
		}
		
		private Container<SpiPublishedInformation> _SpiPublishedInformation;
		#endregion Subcontainers
		#region Referenced Containers
        //Referenced Containers
		#endregion Referenced Containers
        
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return Spi.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = 
		{
		    new ContainerPropertyInformation(@"SpiDemEventParameterRefs", EnumPropertyType.Redefinable, new string[] { @"/torneTec_Sim/Spi/SpiDemEventParameterRefs" }),
		    new ContainerPropertyInformation(@"SpiDriver", EnumPropertyType.Redefinable, new string[] { @"/torneTec_Sim/Spi/SpiDriver" }),
		    new ContainerPropertyInformation(@"SpiGeneral", EnumPropertyType.Redefinable, new string[] { @"/torneTec_Sim/Spi/SpiGeneral" }),
		    new ContainerPropertyInformation(@"SpiPublishedInformation", EnumPropertyType.Redefinable, new string[] { @"/torneTec_Sim/Spi/SpiPublishedInformation" })
		};
	}
}
