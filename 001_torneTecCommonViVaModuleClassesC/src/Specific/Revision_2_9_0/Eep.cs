using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	#region Imports

#pragma warning disable 1591 // Disable missing XML comment warnings

	#endregion

	/// <summary>
	/// Configuration of the Eep (internal or external EEPROM driver) module. (ConfigDefVersion=2.9)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("Eep")]
	[DescriptionAttribute("Configuration of the Eep (internal or external EEPROM driver) module.")]
	[UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
	[ShortNameAttribute("Eep")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eep")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Eep : torneTec.CmnEcuConfigBaseServices.Module,
			IEep, IEep_EepGeneral, IEep_EepInitConfiguration, IEep_EepPublishedInformation
	{
		//members
		private readonly torneTec.CmnEcuConfigBaseServices.Container<EepGeneral> _EepGeneral;
		private readonly torneTec.CmnEcuConfigBaseServices.Container<EepInitConfiguration> _EepInitConfiguration;
		private readonly torneTec.CmnEcuConfigBaseServices.Container<EepPublishedInformation> _EepPublishedInformation;

		#region Constructors

		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="moduleManager"></param>
		public Eep(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
			DefinitionReference = "/torneTec_Sim/Eep";
			parameterDefinitionVersion = "2.9.0";
			_EepGeneral = new Container<EepGeneral>(this);
			_EepInitConfiguration = new Container<EepInitConfiguration>(this);
			_EepPublishedInformation = new Container<EepPublishedInformation>(this);
		} 
		#endregion

		public override Type ImplementedInterface
		{
			get { return typeof(IEep); }
		}

		/// <summary>
		/// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile. (optional - Cardinality: )
		/// </summary>
		[CategoryAttribute("EepGeneral")]
		[DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
		[UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
		[ShortNameAttribute("EepGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
		[PropertyType(EnumPropertyType.Default)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEepGeneral EepGeneral
		{
			get
			{
				return _EepGeneral.Item;
			}
		} 
		//End of EepGeneral
		
		/// <summary>
		/// Container for runtime configuration parameters of the EEPROM driver. (optional - Cardinality: )
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Container for runtime configuration parameters of the EEPROM driver.")]
		[UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
		[ShortNameAttribute("EepInitConfiguration")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
		[PropertyType(EnumPropertyType.Default)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEepInitConfiguration EepInitConfiguration
		{
			get
			{
				return _EepInitConfiguration.Item;
			}
		} 
		//End of EepInitConfiguration
		
		/// <summary>
		/// Additional published parameters not covered by CommonPublishedInformation container. (optional - Cardinality: )
		/// </summary>
		[CategoryAttribute("EepPublishedInformation")]
		[DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
		[UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
		[ShortNameAttribute("EepPublishedInformation")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
		[PropertyType(EnumPropertyType.Default)]
		[BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEepPublishedInformation EepPublishedInformation
		{
			get
			{
				return _EepPublishedInformation.Item;
			}
		} 
		//End of EepPublishedInformation

		#region Private Stuff

		private static ContainerPropertyInformation[] propertyInformation =
				new ContainerPropertyInformation[]
				{
					new ContainerPropertyInformation(
						"EepGeneral", 
						EnumPropertyType.Default,
						new string[] { "/torneTec_Sim/Eep/EepGeneral" }
					),
					new ContainerPropertyInformation(
						"EepInitConfiguration", 
						EnumPropertyType.Default,
						new string[] { "/torneTec_Sim/Eep/EepInitConfiguration" }
					),
					new ContainerPropertyInformation(
						"EepPublishedInformation", 
						EnumPropertyType.Default,
						new string[] { "/torneTec_Sim/Eep/EepPublishedInformation" }
					)
				}; 


		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		} 


		#endregion

#pragma warning restore 1591

	}
}
