/*
 * Represents one alarm entry of an OS configuration as an in-memory container. It holds a list of
 * referenced application paths, a single counter reference, one required action container and an
 * optional list of autostart containers. Both constructors run _init, which builds every parameter
 * and child holder with this object as its IContainerHome, so each holder is bound to this
 * instance before any property touches it. The properties either hand out those holders or pass
 * string values through them, while the attributes carry schema data such as definition paths and
 * multiplicities. GetPropertyInformation returns one static table, shared by every instance, that
 * names the four configurable members in field order.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
	/// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
	/// </summary>
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2107c329-e637-404b-88a9-2dcc6b248fec")]
	[global::System.ComponentModel.CategoryAttribute("OsAlarm")]
	[global::System.ComponentModel.DescriptionAttribute("An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible" +
		" to start alarms automatically at system start-up depending on the application m" +
		"ode.")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarm")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm")]
	[global::System.ComponentModel.Browsable(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
	public class OsAlarm : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarm
	{
		/// <summary>
		/// Holds zero or more reference strings. The property's UpperMultiplicity is an empty
		/// string and pairs with the "[0...inf]" display name, so no upper count is set for this
		/// list.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAccessingApplication;
		/// <summary>
		/// Single-valued reference parameter registered under the name "OsAlarmCounterRef". The
		/// string property reads and writes through this holder and keeps no copy of its own.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmCounterRef;
		/// <summary>
		/// Slot for exactly one OsAlarmAction child, which matches the 1..1 multiplicity declared
		/// on the OsAlarmAction property.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Container<OsAlarmAction> _OsAlarmAction;
		/// <summary>
		/// Child list typed by both the concrete OsAlarmAutostart class and its interface, so
		/// callers only see IOsAlarmAutostart. The property declares at most one entry.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmAutostart, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAutostart> _OsAlarmAutostart;
		
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarm")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to applications which have an access to this object.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayNameAttribute("OsAlarmAccessingApplication [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmAccessingApplication {
			get {
				// Typed as IParameters<string>, so callers work with the interface and not with
				// the concrete Parameters class.
				return this._OsAlarmAccessingApplication;
			}
		}
		
        /// <summary>
        /// Reference to the assigned counter for that alarm
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarm")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the assigned counter for that alarm")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAlarmCounterRef {
			get {
				// The value comes from the holder's GetValue, and what an unset reference returns
				// is decided there. The DefaultValue attribute of "" does not assign anything; it
				// is only metadata for property grids.
				return this._OsAlarmCounterRef.GetValue();
			}
			set {
				// SetValue passes the new reference to the holder, which stores it. This setter
				// does not check the path string.
				this._OsAlarmCounterRef.SetValue(value);
			}
		}
		
        /// <summary>
        /// This container defines which type of notification is used when the alarm expires.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmAction")]
		[global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAction")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
		[global::System.ComponentModel.Browsable(false)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAction OsAlarmAction {
			get {
				// Returns the Item of the single-slot holder. The four DefinitionRef attributes
				// above list the choice branches the action may take.
				return this._OsAlarmAction.Item;
			}
		}
		
        /// <summary>
        /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
		[global::System.ComponentModel.DescriptionAttribute("If present this container defines if an alarm is started automatically at system start" +
		"-up depending on the application mode.")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAutostart")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.StructuralElement)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAutostart> OsAlarmAutostart {
			get {
				// Returns the holder typed as IContainers of the interface, so callers add or
				// remove autostart entries through it.
				return this._OsAlarmAutostart;
			}
		}
		
		/// <summary>
		/// Every getter and setter in this class dereferences one of these fields, so this must run
		/// before any of them is used. Both constructors call it as their only statement.
		/// </summary>
		private void _init() {
			// The name string passed to each parameter holder matches the property name and the
			// first value of its entry in the static propertyInformation table.
			this._OsAlarmAccessingApplication = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), "OsAlarmAccessingApplication", false);
			this._OsAlarmCounterRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), "OsAlarmCounterRef");
			// Unlike the two parameter holders, this child slot is created without a name string.
			this._OsAlarmAction = new global::torneTec.CmnEcuConfigBaseServices.Container<OsAlarmAction>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)));
			this._OsAlarmAutostart = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmAutostart, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAutostart>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), false);
		}
		/// <summary>
		/// Parameterless constructor that leaves parent and name to ContainerBase's default
		/// constructor; _init still builds every holder.
		/// </summary>
		public OsAlarm() {
			this._init();
		}
		/// <summary>
		/// Passes parent and name to ContainerBase first, so the base part is set up before _init
		/// creates the holders with this object as their home.
		/// </summary>
		public OsAlarm(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		/// <summary>
		/// Returns the same static array on every call; it does not build a new one.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			return OsAlarm.propertyInformation;
		}
		/// <summary>
		/// Static, so it is built once for the type and shared by every OsAlarm. Each entry pairs a
		/// member name with its property type and definition paths. The OsAlarmAction entry lists
		/// five paths: its own, then the four choice branches, in the same order as the attributes
		/// on that property.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAccessingApplication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAccessingApplication"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCounterRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmCounterRef"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction",
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask",
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback",
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter",
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAutostart", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.StructuralElement, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart"})};
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		/// <param name="name">The container name.</param>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			// Explicit interface member, reachable only through an IModuleContainer reference. It
			// forwards to the ContainerBase method, so both routes set the name the same way.
			base.SetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.CheckSetName.
		/// </summary>
		/// <param name="name">The container name.</param>
		/// <returns>Is set name allowed or not.</returns>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			// Forwards to ContainerBase, so the rule for which names are allowed lives there and
			// not in this class.
			return base.CheckSetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				// Forwards to ContainerBase's DefinitionReference without adding anything.
				return base.DefinitionReference;
            }
		}
        /// <summary>
        /// Cast method of interface IModuleContainer.Description.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                // Both accessors forward to ContainerBase, so reading or writing through the
                // interface and through the base share one description value.
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
