namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	[UUIDAttribute("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
	[ShortNameAttribute("Icu")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Icu")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	[Category("Icu")]
	[Description("Configuration of the Icu (Input Capture Unit) module.")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class Icu : Module, IIcu
	{
		public Icu(ModuleManager moduleManager)
			: base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
			this.DefinitionReference = "/torneTec_Sim/Icu";
			this.parameterDefinitionVersion = "3.0.0";
			this._IcuConfigSet = new Container<IcuConfigSet> (this);
			this._IcuGeneral = new Container<IcuGeneral> (this);
			this._IcuOptionalApis = new Container<IcuOptionalApis> (this);
		}
		
		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(IIcu);
			}
		}
		
		Container<IcuConfigSet> _IcuConfigSet;
		
		[UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
		[ShortNameAttribute("IcuConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
		[Category("IcuConfigSet")]
		[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
		[PropertyTypeAttribute(EnumPropertyType.Required)]
		[Browsable(false)]
		public IIcuConfigSet IcuConfigSet
		{
			get
			{
				return this._IcuConfigSet.Item;
			}
		}
		
		Container<IcuGeneral> _IcuGeneral;
		
		[UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
		[ShortNameAttribute("IcuGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
		[Category("IcuGeneral")]
		[Description("Configuration of general ICU parameters.")]
		[PropertyTypeAttribute(EnumPropertyType.Required)]
		[Browsable(false)]
		public IIcuGeneral IcuGeneral
		{
			get
			{
				return this._IcuGeneral.Item;
			}
		}
		
		Container<IcuOptionalApis> _IcuOptionalApis;
		
		[UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
		[ShortNameAttribute("IcuOptionalApis")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
		[Category("IcuOptionalApis")]
		[Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
		[PropertyTypeAttribute(EnumPropertyType.Required)]
		[Browsable(false)]
		public IIcuOptionalApis IcuOptionalApis
		{
			get
			{
				return this._IcuOptionalApis.Item;
			}
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("IcuConfigSet", EnumPropertyType.Required, new string[1] {
						"/torneTec_Sim/Icu/IcuConfigSet"
					}),
				new ContainerPropertyInformation("IcuGeneral", EnumPropertyType.Required, new string[1] {
						"/torneTec_Sim/Icu/IcuGeneral"
					}),
				new ContainerPropertyInformation("IcuOptionalApis", EnumPropertyType.Required, new string[1] {
						"/torneTec_Sim/Icu/IcuOptionalApis"
					}),
			};
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return Icu.propertyInformation;
		}
	}
}
