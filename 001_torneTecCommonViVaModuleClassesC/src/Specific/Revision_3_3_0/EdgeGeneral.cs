#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
	
	
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EdgeGeneral")]
	[Description(@"")]
	[UUIDAttribute("")]
	[ShortNameAttribute("EdgeGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Module)]
	public class EdgeGeneral : ContainerBase, IEdgeGeneral {
		
		/// <summary>
		/// Parameter: EdgeDevErrorDetect
		/// </summary>
		private Parameter<bool> _EdgeDevErrorDetect;
		
		public EdgeGeneral() {
			this._init();
		}
		public EdgeGeneral(IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		/// <summary>
		/// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
		/// </summary>
		[Category("EdgeGeneral")]
		[Description(@"Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Fix)]
		public bool EdgeDevErrorDetect {
			get {
				return this._EdgeDevErrorDetect.GetValue();
			}
			set {
				this._EdgeDevErrorDetect.SetValue(value);
			}
		}
		
		private void _init() {
			this._EdgeDevErrorDetect = new Parameter<bool>(this, "EdgeDevErrorDetect");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return EdgeGeneral.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.Fix, new string[] {
						"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})};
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
#pragma warning restore 1591
