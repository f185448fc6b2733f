namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System.ComponentModel;
	using System.Reflection;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
	using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0;

	/// <summary>
	/// Configuration of the Angular Processing Unit module.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Apu")]
	[Description("Configuration of the Angular Processing Unit module.")]
	[UUIDAttribute("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
	[ShortNameAttribute("Apu")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Apu")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Apu : torneTec.CmnEcuConfigBaseServices.Module, IApu
	{
		/// <summary>
		/// The constructor of the module
		/// </summary>
		/// <param name="moduleManager"> the modulemangager of the module</param>
		public Apu(ModuleManager moduleManager)
		: base(moduleManager)
		{
			this.NamespaceURI = @"http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = @"";
			this.DefinitionReference = @"/torneTec_Sim/Apu";
			parameterDefinitionVersion = @"3.1.0";
			_ApuConfigSet = new Container<ApuConfigSet>(this);
			_ApuGeneral = new Container<ApuGeneral>(this);
		}
		
		///<summary>With this you get the interface class of the module.</summary>
		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(IApu);
			}
		}

		private Container<ApuConfigSet> _ApuConfigSet;
		private Container<ApuGeneral> _ApuGeneral;

		/// <summary>
		/// This container contains the configuration parameters and sub containers of the TORNETEC Apu module.
		/// </summary>
		[Category("ApuConfigSet")]
		[Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
		[UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
		[ShortNameAttribute("ApuConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IApuConfigSet ApuConfigSet
		{
			get
			{
				return _ApuConfigSet.Item;
			}
		}
		
		/// <summary>
		/// General Angular processing unit module configuration parameters.
		/// </summary>
		[Category("ApuGeneral")]
		[Description("General Angular processing unit module configuration parameters.")]
		[UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
		[ShortNameAttribute("ApuGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IApuGeneral ApuGeneral
		{
			get
			{
				return _ApuGeneral.Item;
			}
		}
		

		/// <summary>
		/// Returns all valid property information that may be used in AddContainer for
		/// this container.
		/// </summary>
		/// <returns> Array containing all valid property information.</returns>
		private static ContainerPropertyInformation[] propertyInformation = {new ContainerPropertyInformation("ApuConfigSet",  EnumPropertyType.Container, new string[]{@"/torneTec_Sim/Apu/ApuConfigSet"}), new ContainerPropertyInformation("ApuGeneral",  EnumPropertyType.Container, new string[]{@"/torneTec_Sim/Apu/ApuGeneral"})};

		///<summary>Returns a list of properties supported by this container .</summary>
		///<returns>List of property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	}

}
