/*
 * Holds the configuration of one callable function prototype as a small object tree: one string
 * name parameter, exactly one result sub-container and a list of argument sub-containers. Both
 * constructors run _init, which creates the three holder objects with this instance as their home,
 * so every accessor reads and writes through those holders rather than through plain fields. The
 * static propertyInformation table lists the same three properties by name, kind and definition
 * path, and GetPropertyInformation hands it out to code that walks properties generically. The
 * IModuleContainer members at the end only forward to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#pragma warning disable 1591
	/// <summary>
	/// The class attributes carry this container's schema metadata: its definition path, short
	/// name, declared lower multiplicity of 0 and container kind. The path here is the prefix of
	/// every path in propertyInformation and in the accessors' DefinitionRef attributes.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("RptSIFunctionPrototype")]
	[global::System.ComponentModel.DescriptionAttribute("Definition of functions which can be called from the Bypassing Service.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSIFunctionPrototype")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ecucContainerType)]
	public class RptSIFunctionPrototype : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSIFunctionPrototype
	{
		/// <summary>
		/// Because this array is static, all instances share it, and GetPropertyInformation returns
		/// the same array object on every call. The entries are ordered name, result, argument.
		/// Each entry's name, kind and path must match the string passed to its holder in _init and
		/// the attributes on its accessor; for example, RptSiFunctionName is a Parameter whose path
		/// ends in /RptSiFunctionName.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName" }), new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiFunctionResult", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult" }), new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiArgument", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument" }) };
		
		/// <summary>
		/// These holders stay null until _init assigns them, so any accessor used before _init runs
		/// would throw a NullReferenceException.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _RptSiFunctionName;
		private global::torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionResult> _RptSiFunctionResult;
		private global::torneTec.CmnEcuConfigBaseServices.Containers<RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArgument> _RptSiArgument;
		
		/// <summary>
		/// The parameterless constructor sets up the holders but gives the base no parent or name.
		/// </summary>
		public RptSIFunctionPrototype() {
			this._init();
		}
		
		/// <summary>
		/// The base constructor attaches the instance to parent under name before _init runs, so
		/// the holders are created after the base part is set up.
		/// </summary>
		public RptSIFunctionPrototype(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		
		#region Parameter accessors
		/// <summary>
		/// This is a required single-valued parameter (declared 1..1). Get and set pass straight to
		/// the holder's GetValue and SetValue, and the accessor adds no check of its own.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSIFunctionPrototype")]
		[global::System.ComponentModel.DescriptionAttribute("Name of the function to call.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public string RptSiFunctionName {
			get {
				return this._RptSiFunctionName.GetValue();
			}
			set {
				this._RptSiFunctionName.SetValue(value);
			}
		}
		#endregion
		
		#region Reference accessors
		/// <summary>
		/// The property is read-only, and the result is declared as exactly one container (1..1).
		/// Callers reach it through the holder's Item and can change its contents but cannot
		/// replace it through this property.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiFunctionResult")]
		[global::System.ComponentModel.DescriptionAttribute("Defines the result of the function.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResult")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiFunctionResult RptSiFunctionResult {
			get {
				return this._RptSiFunctionResult.Item;
			}
		}
		
		/// <summary>
		/// Returns the argument collection holder itself, typed as IContainers of IRptSiArgument,
		/// so arguments are added or removed through that object. The declared lower bound of 0
		/// allows a function with no arguments.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiArgument")]
		[global::System.ComponentModel.DescriptionAttribute("Defines an argument of the function.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArgument")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArgument> RptSiArgument {
			get {
				return this._RptSiArgument;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Builds the holders in the same order as propertyInformation, each homed at this
		/// instance. Only the name parameter receives a property name string, and no value is
		/// stored in any holder here.
		/// </summary>
		private void _init() {
			this._RptSiFunctionName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiFunctionName");
			this._RptSiFunctionResult = new global::torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionResult>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this));
			this._RptSiArgument = new global::torneTec.CmnEcuConfigBaseServices.Containers<RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArgument>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), false);
		}
		
		/// <summary>
		/// Returns the shared static table itself, not a copy.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			return RptSIFunctionPrototype.propertyInformation;
		}
		
		/// <summary>
		/// This member and the three IModuleContainer members below it only forward to the base
		/// member of the same name, so calls made through the interface behave exactly like the
		/// base class.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
	}
	#pragma warning restore 1591
}
