/*
 * Holds one block of module-wide settings: a boolean that switches XCP address offset support and
 * an integer TCP service port. Both constructors call _init, which creates a typed parameter
 * holder for each setting and immediately stores its default. A new instance therefore reads false
 * and 25500 without any further call. The property accessors pass values straight through to the
 * holders, and the static propertyInformation table, returned by GetPropertyInformation, describes
 * the same two parameters by name and path.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#pragma warning disable 1591
	/// <summary>
	/// The lower and upper multiplicity are both declared as 1, so a configuration holds exactly
	/// one of these containers.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("RptSiGeneral")]
	[global::System.ComponentModel.DescriptionAttribute("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiGeneral")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ecucContainerType)]
	public class RptSiGeneral : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiGeneral
	{
		/// <summary>
		/// This one static array is shared by all instances. Its two entries, offset flag first and
		/// then port, must keep the same names as the holders created in _init and the same paths
		/// as the accessors' DefinitionRef attributes.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiXcpAddressOffsetSupport", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport" }), new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiInternalBypassTcpServicePort", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort" }) };
		
		/// <summary>
		/// These holders for the two settings stay null until _init assigns them.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _RptSiXcpAddressOffsetSupport;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _RptSiInternalBypassTcpServicePort;
		
		public RptSiGeneral() {
			this._init();
		}
		
		/// <summary>
		/// The base constructor attaches the instance to parent under name before _init creates the
		/// holders and seeds their defaults.
		/// </summary>
		public RptSiGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		
		#region Parameter accessors
		/// <summary>
		/// This boolean parameter is backed by _RptSiXcpAddressOffsetSupport. The declared default
		/// string "false" matches the value that _init stores.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables or disables the support of XCP address offsets. The address offset itself is" +
			" not editable and will be determined by the simulation platform. If XCP address" +
			" offsets are enabled, XCP address extensions can still be used. The usage of XCP" +
			" address offsets is not recommended.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool RptSiXcpAddressOffsetSupport {
			get {
				return this._RptSiXcpAddressOffsetSupport.GetValue();
			}
			set {
				this._RptSiXcpAddressOffsetSupport.SetValue(value);
			}
		}
		
		/// <summary>
		/// The port is stored as a long. The attributes declare a range of 1024 to 65535 and a
		/// default of 25500, but the setter passes any long to the holder without a range check of
		/// its own.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("")]
		[global::System.ComponentModel.DefaultValueAttribute("25500")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1024")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public long RptSiInternalBypassTcpServicePort {
			get {
				return this._RptSiInternalBypassTcpServicePort.GetValue();
			}
			set {
				this._RptSiInternalBypassTcpServicePort.SetValue(value);
			}
		}
		#endregion
		
		
		/// <summary>
		/// Each holder is created before its SetValue call, because calling SetValue on a
		/// still-null field would throw. The defaults are parsed from the same strings as the
		/// DefaultValue attributes: bool.Parse("false") gives false, and long.Parse("25500") gives
		/// 25500, which lies inside 1024..65535.
		/// </summary>
		private void _init() {
			this._RptSiXcpAddressOffsetSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiXcpAddressOffsetSupport");
			this._RptSiXcpAddressOffsetSupport.SetValue(((bool)(bool.Parse("false"))));
			this._RptSiInternalBypassTcpServicePort = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiInternalBypassTcpServicePort");
			this._RptSiInternalBypassTcpServicePort.SetValue(((long)(long.Parse("25500"))));
		}
		
		/// <summary>
		/// Returns the shared static table itself, so every instance reports the same two entries.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			return RptSiGeneral.propertyInformation;
		}
		
		/// <summary>
		/// This member forwards to the base SetName. The IModuleContainer members below do the same
		/// for CheckSetName, DefinitionReference and Description, so calls made through the
		/// interface reach the base behaviour unchanged.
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
