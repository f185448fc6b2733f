// CmnEcuConfigBaseServices Version 25.2.0.523
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.Xml.Serialization;
#pragma warning disable 1591, 0108, 414
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// <para/>
	/// <para/>
	/// <para>Multiplicity: 0..1</para>
	/// </summary>
	[Category("Shu")]
	[Description("Configuration of the Sample and Hold Unit module.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("")]
	[ShortName("Shu")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Shu: torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IShu
	{
		/// <summary>
		/// Hidden constructor should only be used by ModuleManager.
		/// </summary>
		public Shu(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "";
			this.DefinitionReference = "/torneTec_Sim/Shu";
			this.parameterDefinitionVersion = "3.4.0";
			_ShuConfigSet = new Container<ShuConfigSet>(this);
			_ShuGeneral = new Container<ShuGeneral>(this);
		}
		/// <summary>
		/// Return the implemented interface Type
		/// </summary>
		public override Type ImplementedInterface {  get { return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IShu); } }
		private Container<ShuConfigSet> _ShuConfigSet;

		[Browsable(false)]
		[Category("ShuConfigSet")]
		[Description("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
		[PropertyType(EnumPropertyType.VARIANT_IMPLEMENTATION)]
		[UUID("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
		[ShortName("ShuConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuConfigSet")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IShuConfigSet ShuConfigSet { get { return _ShuConfigSet.Item; } }

		private Container<ShuGeneral> _ShuGeneral;

		[Browsable(false)]
		[Category("ShuGeneral")]
		[Description("")]
		[PropertyType(EnumPropertyType.VARIANT_IMPLEMENTATION)]
		[UUID("DSECUC:cdba7881-6244-4d56-85a9-43aba8a6c219")]
		[ShortName("ShuGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuGeneral")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IShuGeneral ShuGeneral { get { return _ShuGeneral.Item; } }


		/// <summary>
		/// Get propertyinformation, only for parameters.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		//Internally used hard coded information about properties.
		static ContainerPropertyInformation[] propertyInformation =
				{
					new ContainerPropertyInformation("ShuConfigSet", EnumPropertyType.VARIANT_IMPLEMENTATION, new string[] { "/torneTec_Sim/Shu/ShuConfigSet" }),
					new ContainerPropertyInformation("ShuGeneral", EnumPropertyType.VARIANT_IMPLEMENTATION, new string[] { "/torneTec_Sim/Shu/ShuGeneral" }),
				};
	}
}
#pragma warning restore 1591, 0108, 414
