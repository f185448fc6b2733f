using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	[Category("Sab")]
	[Description("Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
	[UUID("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
	[ShortName("Sab")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Sab")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public partial class Sab : Module, ISab
	{
		
		#region "Constructors"
		static Sab()
		{
			propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("SabDataTypeConfiguration",EnumPropertyType.Element, new string[] {"/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
				new ContainerPropertyInformation("SabMemorySegmentConfiguration",EnumPropertyType.Element, new string[] {"/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}),
				new ContainerPropertyInformation("SabStateManagement",EnumPropertyType.Element, new string[] {"/torneTec_Sim/Sab/SabStateManagement"}),
				new ContainerPropertyInformation("SabContainerContents",EnumPropertyType.Element, new string[] {"/torneTec_Sim/Sab/SabContainerContents"})
			};
		}
		
		public Sab(ModuleManager moduleManager) : base(moduleManager)
		{
			base.NamespaceURI = "http://autosar.org/schema/r4.0";
			base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			base.RefinedModuleDefinition = "";
			base.DefinitionReference = "/torneTec_Sim/Sab";
			parameterDefinitionVersion = "3.4.0";
			_SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration>(this, false);
			_SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration>(this, false);
			_SabStateManagement = new Container<SabStateManagement>(this);
			_SabContainerContents = new Containers<SabContainerContents, ISabContainerContents>(this, false);
		}
		#endregion

		#region "Internal"
		public override Type ImplementedInterface
		{
			get { return typeof(ISab); }
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation;
		#endregion

	}
}
