#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
	
	
	/// <summary>
	/// 
	///         This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) 
	///         
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EdgeCallback")]
	[Description(@"This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
	[UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
	[ShortNameAttribute("EdgeCallback")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Module)]
	public class EdgeCallback : ContainerBase, IEdgeCallback {
		
		/// <summary>
		/// Parameter: EdgeRisingCallbackFcnName
		/// </summary>
		private Parameter<string> _EdgeRisingCallbackFcnName;
		/// <summary>
		/// Parameter: EdgeFallingCallbackFcnName
		/// </summary>
		private Parameter<string> _EdgeFallingCallbackFcnName;
		
		public EdgeCallback() {
			this._init();
		}
		public EdgeCallback(IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		/// <summary>
		/// Name of the function that is called when the Edge Driver detects a rising edge.
		/// </summary>
		[Category("EdgeCallback")]
		[Description(@"Name of the function that is called when the Edge Driver detects a rising edge.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Fix)]
		public string EdgeRisingCallbackFcnName {
			get {
				return this._EdgeRisingCallbackFcnName.GetValue();
			}
			set {
				this._EdgeRisingCallbackFcnName.SetValue(value);
			}
		}
		/// <summary>
		/// Name of the function that is called when the Edge Driver detects a falling edge.
		/// </summary>
		[Category("EdgeCallback")]
		[Description(@"Name of the function that is called when the Edge Driver detects a falling edge.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Fix)]
		public string EdgeFallingCallbackFcnName {
			get {
				return this._EdgeFallingCallbackFcnName.GetValue();
			}
			set {
				this._EdgeFallingCallbackFcnName.SetValue(value);
			}
		}
		
		private void _init() {
			this._EdgeRisingCallbackFcnName = new Parameter<string>(this, "EdgeRisingCallbackFcnName");
			this._EdgeFallingCallbackFcnName = new Parameter<string>(this, "EdgeFallingCallbackFcnName");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return EdgeCallback.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.Fix, new string[] {
						"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName"}),
				new ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.Fix, new string[] {
						"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName"})};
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
