using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	/// <summary>
	/// List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.
	/// </summary>
	[DescriptionAttribute(@"List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
	[UUIDAttribute(@"DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
	[ShortNameAttribute(@"LinIfSubstitutionFrames")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"")]
	[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
	[Category(@"LinIfSubstitutionFrames")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Container)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfSubstitutionFrames : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinIfSubstitutionFrames
	{
		/// <summary>
		/// C'tor.
		/// </summary>
		public LinIfSubstitutionFrames() : base()
		{
			_init();
		}
				
		/// <summary>
		/// C'tor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this object</param>
		public LinIfSubstitutionFrames(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfSubstitutionFrameRef;
		/// <summary>
		/// Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.
		/// </summary>
		[DescriptionAttribute(@"Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
		[DefaultValueAttribute(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef")]
		[Category(@"LinIfSubstitutionFrames")]
		[ParameterTypeAttribute(EnumParameterType.InstanceRef)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		public string LinIfSubstitutionFrameRef
		{
			get
			{
				return _LinIfSubstitutionFrameRef.GetValue();
			}
		
			set
			{
				_LinIfSubstitutionFrameRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			_LinIfSubstitutionFrameRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"LinIfSubstitutionFrameRef");
		}
		
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfSubstitutionFrameRef", EnumPropertyType.Reference,
				new string []
				{
					@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef",
					
				}),
		};
		
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
		}

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
	} // of class
} // of namespace
