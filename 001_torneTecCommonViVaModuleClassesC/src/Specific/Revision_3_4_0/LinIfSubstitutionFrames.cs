using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("LinIfSubstitutionFrames")]
	[Description("List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).")]
	[UUID("DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
	[ShortName("LinIfSubstitutionFrames")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerType_MultipleContainer)]
	
	public class LinIfSubstitutionFrames : ContainerBase, ILinIfSubstitutionFrames, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider {
		private Parameter<long> _LinIfFramePriority;
		private Parameter<string> _LinIfSubstitutionFrameRef;
		
		public LinIfSubstitutionFrames() {
			_init();
		}

		public LinIfSubstitutionFrames(IContainerHome parent, string name) : base(parent, name) { 
			_init();
		}

		[Category("LinIfSubstitutionFrames")]
		[Description("Priority of sporadic frame in a master node or of event-triggered frame in slave node.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfFramePriority")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ParameterType_Integer)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public long LinIfFramePriority {
			get {
				return _LinIfFramePriority.GetValue();
			}
			set {
				_LinIfFramePriority.SetValue(value);
			}
		}

		[Category("LinIfSubstitutionFrames")]
		[Description("Reference to an unconditional Frame that is used as sporadic frame in a master node or event-triggered frame in a slave node.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef")]
		[ParameterType(EnumParameterType.ParameterType_Reference)]
		[PropertyType(EnumPropertyType.PropertyType_ChoicePredefined)]
		[DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfSubstitutionFrameRef {
			get {
				return _LinIfSubstitutionFrameRef.GetValue();
			}
			set {
				_LinIfSubstitutionFrameRef.SetValue(value);
			}
		}

		private void _init() {
			_LinIfFramePriority = new Parameter<long>(this, "LinIfFramePriority");
			_LinIfSubstitutionFrameRef = new Parameter<string>(this, "LinIfSubstitutionFrameRef");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
    
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfFramePriority" }),
				new ContainerPropertyInformation("LinIfSubstitutionFrameRef", EnumPropertyType.PropertyType_ChoicePredefined, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef" })
		};
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		string IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
	}

}
