using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using Interfaces = global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabMemorySegment")]
	[Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
	[UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
	[ShortName("SabMemorySegment")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("*")]
	[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MandatoryContainer)]
	public class SabMemorySegment : ContainerBase, Interfaces.ISabMemorySegment
	{
		private Parameter<string> _SabMemorySectionName;
		public SabMemorySegment()
			: base()
		{
			_init();
		}
		public SabMemorySegment(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		[Category("SabMemorySegment")]
		[Description("The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Text)]
		[PropertyType(EnumPropertyType.Value)]
		public string SabMemorySectionName
		{
			get
			{
				return _SabMemorySectionName.GetValue();
			}
			set
			{
				_SabMemorySectionName.SetValue(value);
			}
		}
		private void _init()
		{
			_SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		} static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SabMemorySectionName",EnumPropertyType.Value, new string[] {
				"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName"}),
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
