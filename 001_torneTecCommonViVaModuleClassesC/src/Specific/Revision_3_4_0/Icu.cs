namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	/// <summary>Configuration of the Icu (Input Capture Unit) module.</summary>
	[UUID("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
	[ShortName("Icu")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Icu")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Icu")]
	[Description("Configuration of the Icu (Input Capture Unit) module.")]
	public class Icu : Module, IIcu, IIcu_IcuConfigSet, IIcu_IcuGeneral, IIcu_IcuOptionalApis
	{
		public Icu (ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
			DefinitionReference = "/torneTec_Sim/Icu";
			parameterDefinitionVersion = "3.4.0";
			this._IcuConfigSet = new Container<IcuConfigSet>(this);
			this._IcuGeneral = new Container<IcuGeneral>(this);
			this._IcuOptionalApis = new Container<IcuOptionalApis>(this);
		}

		public override Type ImplementedInterface
		{
			get { return typeof(IIcu); }
		}

		private Container<IcuConfigSet> _IcuConfigSet;
		[Category("IcuConfigSet")]
		[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
		[UUID("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
		[ShortName("IcuConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
		[PropertyType(EnumPropertyType.VIRTUAL)]
		[Browsable(false)]
		public IIcuConfigSet IcuConfigSet
		{
			get { return this._IcuConfigSet.Item; }
		}

		private Container<IcuGeneral> _IcuGeneral;
		[Category("IcuGeneral")]
		[Description("Configuration of general ICU parameters.")]
		[UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
		[ShortName("IcuGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
		[PropertyType(EnumPropertyType.VIRTUAL)]
		[Browsable(false)]
		public IIcuGeneral IcuGeneral
		{
			get { return this._IcuGeneral.Item; }
		}

		private Container<IcuOptionalApis> _IcuOptionalApis;
		[Category("IcuOptionalApis")]
		[Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
		[UUID("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
		[ShortName("IcuOptionalApis")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
		[PropertyType(EnumPropertyType.VIRTUAL)]
		[Browsable(false)]
		public IIcuOptionalApis IcuOptionalApis
		{
			get { return this._IcuOptionalApis.Item; }
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuConfigSet", EnumPropertyType.VIRTUAL, new string[]{"/torneTec_Sim/Icu/IcuConfigSet"}),
			new ContainerPropertyInformation("IcuGeneral", EnumPropertyType.VIRTUAL, new string[]{"/torneTec_Sim/Icu/IcuGeneral"}),
			new ContainerPropertyInformation("IcuOptionalApis", EnumPropertyType.VIRTUAL, new string[]{"/torneTec_Sim/Icu/IcuOptionalApis"}),
		};
	}
}
