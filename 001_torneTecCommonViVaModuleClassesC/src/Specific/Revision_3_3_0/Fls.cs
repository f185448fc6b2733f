using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Fls")]
	[Description("Configuration of the Fls (internal or external flash driver) module.")]
	[UUID("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
	[ShortName("Fls")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Fls")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Fls : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFls, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFls_FlsConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFls_FlsGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFls_FlsPublishedInformation
	{
		private Container<FlsConfigSet> _FlsConfigSet;

		private Container<FlsGeneral> _FlsGeneral;

		private Container<FlsPublishedInformation> _FlsPublishedInformation;

		public Fls(ModuleManager moduleManager)
			: base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
			this.DefinitionReference = "/torneTec_Sim/Fls";
			this.parameterDefinitionVersion = "3.3.0";
			this._FlsConfigSet = new Container<FlsConfigSet>(this);
			this._FlsGeneral = new Container<FlsGeneral>(this);
			this._FlsPublishedInformation = new Container<FlsPublishedInformation>(this);
		}
		public override Type ImplementedInterface
		{
			get
			{
				return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFls);
			}
		}
		[Category("FlsConfigSet")]
		[Description("Container for runtime configuration parameters of the flash driver.")]
		[UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
		[ShortName("FlsConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE)]
		[Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsConfigSet FlsConfigSet
		{
			get
			{
				return this._FlsConfigSet.Item;
			}
		}
		[Category("FlsGeneral")]
		[Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
		[UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
		[ShortName("FlsGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE)]
		[Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsGeneral FlsGeneral
		{
			get
			{
				return this._FlsGeneral.Item;
			}
		}
		[Category("FlsPublishedInformation")]
		[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
		[UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
		[ShortName("FlsPublishedInformation")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE)]
		[Browsable(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsPublishedInformation FlsPublishedInformation
		{
			get
			{
				return this._FlsPublishedInformation.Item;
			}
		}
		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return Fls.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("FlsConfigSet", EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE, new string[] {
				"/torneTec_Sim/Fls/FlsConfigSet"
			}),
			new ContainerPropertyInformation("FlsGeneral", EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE, new string[] {
				"/torneTec_Sim/Fls/FlsGeneral"
			}),
			new ContainerPropertyInformation("FlsPublishedInformation", EnumPropertyType.VARIANT_POST_BUILD_VARIANT_VALUE, new string[] {
				"/torneTec_Sim/Fls/FlsPublishedInformation"
			})
		};
	}
}
