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
	[Category("SabMemorySegmentConfiguration")]
	[Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
	[UUID("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
	[ShortName("SabMemorySegmentConfiguration")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	[Serializable()]
	public partial class SabMemorySegmentConfiguration : ContainerBase, ISabMemorySegmentConfiguration
	{
		
		#region "Constructors"
		static SabMemorySegmentConfiguration()
		{
			propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("SabMemorySegment",EnumPropertyType.Element, new string[] {"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"})
			};
		}
		
		public SabMemorySegmentConfiguration()
			: base()
		{
			_init();
		}
		
		public SabMemorySegmentConfiguration(IContainerHome parent, String name) : base(parent, name)
		{
			_init();
		}
		#endregion
		
		#region "Containers"
		[Category("SabMemorySegment")]
		[Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
		[UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
		[ShortName("SabMemorySegment")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
		[PropertyType(EnumPropertyType.Element)]
		[Browsable(false)]
		public IContainers<ISabMemorySegment> SabMemorySegment
		{
			get
			{
				return _SabMemorySegment;
			}
		}
		#endregion
		
		#region "Parameters"
		#endregion

		#region "Internal"
		[NonSerialized()]
		private Containers<SabMemorySegment, ISabMemorySegment> _SabMemorySegment;
		
		private void _init()
		{
			_SabMemorySegment = new Containers<SabMemorySegment, ISabMemorySegment>(this, false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation;
		
		#region "IModuleContainer"
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		
		String IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		
		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
		#endregion

	}
}
