using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using Interfaces = global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabMemorySegmentConfiguration")]
	[Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
	[UUID("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
	[ShortName("SabMemorySegmentConfiguration")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MandatoryContainer)]
	public class SabMemorySegmentConfiguration : ContainerBase, Interfaces.ISabMemorySegmentConfiguration
	{
		private Containers<Classes.Specific.Revision_2_8_0.SabMemorySegment, Interfaces.ISabMemorySegment> _SabMemorySegment;
		public SabMemorySegmentConfiguration()
			: base()
		{
			_init();
		}
		public SabMemorySegmentConfiguration(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		[Category("SabMemorySegment")]
		[Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
		[UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
		[ShortName("SabMemorySegment")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("*")]
		[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<Interfaces.ISabMemorySegment> SabMemorySegment
		{
			get
			{
				return _SabMemorySegment;
			}
		}
		private void _init()
		{
			_SabMemorySegment = new Containers<Classes.Specific.Revision_2_8_0.SabMemorySegment, Interfaces.ISabMemorySegment>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		} static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SabMemorySegment",EnumPropertyType.Container, new string[] {
				"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"}),
		};
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		string IModuleContainer.Description
		{
			get
			{
				return base.Description;
			}
			set
			{
				base.Description = value;
			}
		}
	}
}
