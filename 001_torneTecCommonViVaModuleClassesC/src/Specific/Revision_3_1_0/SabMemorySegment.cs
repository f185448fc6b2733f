namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Category("SabMemorySegment")]
	[Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
	[UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
	[ShortNameAttribute("SabMemorySegment")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.UpdateChild)]
	public class SabMemorySegment : ContainerBase, ISabMemorySegment
	{
		private Parameter<string> _SabMemorySectionName;

		public SabMemorySegment()
			: base()
		{
			this._init();
		}

		public SabMemorySegment(IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}

		[Category("SabMemorySegment")]
		[Description("The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
		[DefaultValue("")]
		[OriginAttribute("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		public string SabMemorySectionName{ get { return this._SabMemorySectionName.GetValue(); } set { this._SabMemorySectionName.SetValue(value); }}
		private void _init()
		{
			this._SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");

		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return SabMemorySegment.propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("SabMemorySectionName", EnumPropertyType.Attribute, new[] {"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName"}),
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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

	}
}
