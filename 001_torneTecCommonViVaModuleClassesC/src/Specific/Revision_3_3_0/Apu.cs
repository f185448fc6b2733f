#pragma warning disable

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// Module class for the 'Apu' module definition.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("Apu")]
	[DescriptionAttribute("Configuration of the Angular Processing Unit module.")]
	[UUIDAttribute("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
	[ShortNameAttribute("Apu")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Apu")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Apu : Module, IApu, IApu_ApuConfigSet, IApu_ApuGeneral
	{
		private Container<ApuConfigSet>  _ApuConfigSet;
		private Container<ApuGeneral>  _ApuGeneral;
	
		public Apu(ModuleManager moduleManager)
			:
			base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "";
			this.DefinitionReference = "/torneTec_Sim/Apu";
			this.parameterDefinitionVersion = "3.3.0";
			
			_ApuConfigSet = new Container<ApuConfigSet>((IContainerHome)this);
			_ApuGeneral = new Container<ApuGeneral>((IContainerHome)this);
		}
		
		public override Type ImplementedInterface
		{
			get
			{
				return typeof(IApu);
			}
		}
		#region Interface
		[CategoryAttribute("ApuConfigSet")]
		[DescriptionAttribute("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
		[UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
		[ShortNameAttribute("ApuConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
		[PropertyType(EnumPropertyType.SUBCONTAINER)]
		[BrowsableAttribute(false)]
		public IApuConfigSet ApuConfigSet
		{
			get { return _ApuConfigSet.Item; }
		}
		[CategoryAttribute("ApuGeneral")]
		[DescriptionAttribute("General Angular processing unit module configuration parameters.")]
		[UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
		[ShortNameAttribute("ApuGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
		[PropertyType(EnumPropertyType.SUBCONTAINER)]
		[BrowsableAttribute(false)]
		public IApuGeneral ApuGeneral
		{
			get { return _ApuGeneral.Item; }
		}
		#endregion
	
		#region Implementation
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("ApuConfigSet", EnumPropertyType.SUBCONTAINER, new string[] {"/torneTec_Sim/Apu/ApuConfigSet"}),
			new ContainerPropertyInformation("ApuGeneral", EnumPropertyType.SUBCONTAINER, new string[] {"/torneTec_Sim/Apu/ApuGeneral"})
		};
		#endregion
	}
}
