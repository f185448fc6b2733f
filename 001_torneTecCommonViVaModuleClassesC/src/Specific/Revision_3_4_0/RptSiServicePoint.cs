/*
 * Describes one service point, and a configuration may declare from 1 to 65535 of them. Each point
 * has an optional display name, an optional numeric event id and an optional reference to the task
 * the event runs in. Both constructors call _init, which creates three parameter holders homed at
 * this instance but stores no values, so each setting starts however its holder starts. The
 * accessors read and write only through those holders. GetPropertyInformation returns the static
 * table that names the three properties and marks the task link as a Reference rather than a
 * Parameter.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#pragma warning disable 1591
	/// <summary>
	/// The class attributes declare a multiplicity of 1 to 65535 for this container. Its
	/// description says each service point appears as a DsRpt_SvcIf_[Name] define that can stand
	/// for the service id.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
	[global::System.ComponentModel.DescriptionAttribute("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name" +
		"], which can be used as a reference to the service id, if it shall be set automa" +
		"tically.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiServicePoint")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("65535")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ecucContainerType)]
	public class RptSiServicePoint : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiServicePoint
	{
		/// <summary>
		/// This static table is shared by all instances and lists display identifier, event id and
		/// task reference in that order. The third entry's kind is Reference, matching the
		/// PropertyType attribute on RptSiEventTaskRef, even though its holder is a string
		/// Parameter like the first entry's.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiDisplayIdentifier", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier" }), new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiEventId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId" }), new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiEventTaskRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef" }) };
		
		/// <summary>
		/// These holders for the three settings are assigned only in _init. The event id holder
		/// uses Nullable&lt;long&gt;, so an unset id can be held as null as well as a number.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _RptSiDisplayIdentifier;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>> _RptSiEventId;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _RptSiEventTaskRef;
		
		/// <summary>
		/// The parameterless constructor creates the holders but gives the base no parent or name.
		/// </summary>
		public RptSiServicePoint() {
			this._init();
		}
		
		/// <summary>
		/// The base constructor attaches the instance to parent under name first, and _init then
		/// creates the holders.
		/// </summary>
		public RptSiServicePoint(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		
		#region Parameter accessors
		/// <summary>
		/// The display identifier is an optional string (declared 0..1). Its description says an
		/// empty value means the container name is used, and the accessor stores whatever string it
		/// is given.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
		[global::System.ComponentModel.DescriptionAttribute("Defines the display identifier, i.e. the name to display for the event in the target" +
			" variable description file.\r\nLeave this value empty to use the name of the cont" +
			"ainer.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public string RptSiDisplayIdentifier {
			get {
				return this._RptSiDisplayIdentifier.GetValue();
			}
			set {
				this._RptSiDisplayIdentifier.SetValue(value);
			}
		}
		
		/// <summary>
		/// The event id is typed Nullable&lt;long&gt;, so both null and a number pass through to
		/// the holder. The attributes declare a range of 1 to 65535 and a default of 0. The
		/// description treats 0 or an empty value as a request for an automatic id, and this
		/// accessor neither checks nor replaces the value.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
		[global::System.ComponentModel.DescriptionAttribute("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an" +
			" automatic value.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public global::System.Nullable<long> RptSiEventId {
			get {
				return this._RptSiEventId.GetValue();
			}
			set {
				this._RptSiEventId.SetValue(value);
			}
		}
		
		/// <summary>
		/// The task link is stored as a string path. Its DestinationRef attribute names OS task
		/// container definitions (/AUTOSAR/EcucDefs/Os/OsTask) as the allowed target. Per the
		/// description, an event with no reference set is considered asynchronous.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the task this service event is triggered in. If there is no reference " +
			"set, the event will be considered as asynchronous.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
		public string RptSiEventTaskRef {
			get {
				return this._RptSiEventTaskRef.GetValue();
			}
			set {
				this._RptSiEventTaskRef.SetValue(value);
			}
		}
		#endregion
		
		
		/// <summary>
		/// Creates the three holders in table order, each with its property name. None of them
		/// receives a SetValue call here, so no default from the attributes is stored.
		/// </summary>
		private void _init() {
			this._RptSiDisplayIdentifier = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiDisplayIdentifier");
			this._RptSiEventId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<long>>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiEventId");
			this._RptSiEventTaskRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this), "RptSiEventTaskRef");
		}
		
		/// <summary>
		/// Returns the shared static table itself, not a copy.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			return RptSiServicePoint.propertyInformation;
		}
		
		/// <summary>
		/// This member and the three IModuleContainer members below it only forward to the base
		/// member of the same name.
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
