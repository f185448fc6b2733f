using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Dio")]
	[Description("Configuration of the Dio (Digital IO) module.")]
	[UUID("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
	[ShortName("Dio")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Dio")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Dio : Module, IDio
	{
		public Dio(ModuleManager moduleManager)
			: base(moduleManager)
		{
			this.NamespaceURI = @"http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Dio";
			this.DefinitionReference = @"/torneTec_Sim/Dio";
			this.parameterDefinitionVersion = @"2.7.0";
			
			_DioConfig = new Container<DioConfig>(this);
			_DioGeneral = new Container<DioGeneral>(this);
		}
		public override Type ImplementedInterface
		{
			get { return typeof(IDio); }
		}
		[Category("DioConfig")]
		[Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
		[UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
		[ShortName("DioConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IDioConfig DioConfig
		{
			get
			{
				return _DioConfig.Item;
			}
		}
		[Category("DioGeneral")]
		[Description("General DIO module configuration parameters.")]
		[UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
		[ShortName("DioGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IDioGeneral DioGeneral
		{
			get
			{
				return _DioGeneral.Item;
			}
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation ("DioConfig", EnumPropertyType.Container, new string[]{ @"/torneTec_Sim/Dio/DioConfig" }),
			new ContainerPropertyInformation ("DioGeneral", EnumPropertyType.Container, new string[]{ @"/torneTec_Sim/Dio/DioGeneral" })
		};

		#region Private Containers

		Container<DioConfig> _DioConfig;
		Container<DioGeneral> _DioGeneral;
		#endregion

	}
}
