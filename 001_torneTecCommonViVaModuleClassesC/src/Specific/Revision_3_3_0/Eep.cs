#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
	
	
	/// <summary>
	/// 
	///           Configuration of the Eep (internal or external EEPROM driver) module.
	///         
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Eep")]
	[Description(@"Configuration of the Eep (internal or external EEPROM driver) module.")]
	[UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
	[ShortNameAttribute("Eep")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eep")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Eep : Module, IEep {
		
		/// <summary>
		/// Container: EepGeneral
		/// </summary>
		private Container<EepGeneral> _EepGeneral;
		/// <summary>
		/// Container: EepInitConfiguration
		/// </summary>
		private Container<EepInitConfiguration> _EepInitConfiguration;
		/// <summary>
		/// Container: EepPublishedInformation
		/// </summary>
		private Container<EepPublishedInformation> _EepPublishedInformation;
		
		public Eep(ModuleManager moduleManager) : 
				base(moduleManager) {
			base.NamespaceURI = "http://autosar.org/schema/r4.0";
			base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
			base.DefinitionReference = "/torneTec_Sim/Eep";
			this.parameterDefinitionVersion = "3.3.0";
			this._EepGeneral = new Container<EepGeneral>(this);
			this._EepInitConfiguration = new Container<EepInitConfiguration>(this);
			this._EepPublishedInformation = new Container<EepPublishedInformation>(this);
		}
		public override Type ImplementedInterface {
			get {
				return typeof(IEep);
			}
		}
		/// <summary>
		/// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
		/// </summary>
		[Category("EepGeneral")]
		[Description(@"Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
		[UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
		[ShortNameAttribute("EepGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
		[PropertyTypeAttribute(EnumPropertyType.Undefined)]
		[Browsable(false)]
		public IEepGeneral EepGeneral {
			get {
				return this._EepGeneral.Item;
			}
		}
		/// <summary>
		/// Container for runtime configuration parameters of the EEPROM driver.
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description(@"Container for runtime configuration parameters of the EEPROM driver.")]
		[UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
		[ShortNameAttribute("EepInitConfiguration")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
		[PropertyTypeAttribute(EnumPropertyType.Undefined)]
		[Browsable(false)]
		public IEepInitConfiguration EepInitConfiguration {
			get {
				return this._EepInitConfiguration.Item;
			}
		}
		/// <summary>
		/// Additional published parameters not covered by CommonPublishedInformation container.
		/// </summary>
		[Category("EepPublishedInformation")]
		[Description(@"Additional published parameters not covered by CommonPublishedInformation container.")]
		[UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
		[ShortNameAttribute("EepPublishedInformation")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
		[PropertyTypeAttribute(EnumPropertyType.Undefined)]
		[Browsable(false)]
		public IEepPublishedInformation EepPublishedInformation {
			get {
				return this._EepPublishedInformation.Item;
			}
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return Eep.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("EepGeneral", EnumPropertyType.Undefined, new string[] {
						"/torneTec_Sim/Eep/EepGeneral"}),
				new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.Undefined, new string[] {
						"/torneTec_Sim/Eep/EepInitConfiguration"}),
				new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.Undefined, new string[] {
						"/torneTec_Sim/Eep/EepPublishedInformation"})};
	}
}
#pragma warning restore 1591
