/*
 * Models an alarm's action as a choice container: four child lists, one per action kind, plus an
 * enum that names which kind applies. NullableChoiceOsAlarmAction is the member that changes
 * structure. Setting a value stores the enum and asks ContainerBase to create a child container
 * named after the enum member, and setting null asks the base to delete that container.
 * ChoiceOsAlarmAction only reads or writes the stored enum field. As in the other containers, both
 * constructors run _init to build the four holders bound to this instance, and
 * GetPropertyInformation returns a static table shared by all instances.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	/// This container defines which type of notification is used when the alarm expires.
	/// </summary>
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a210198-a381-4146-9b08-746133a969b1")]
	[global::System.ComponentModel.CategoryAttribute("OsAlarmAction")]
	[global::System.ComponentModel.DescriptionAttribute("This container defines which type of notification is used when the alarm expires.")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAction")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction")]
	[global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceOsAlarmAction")]
	[global::System.ComponentModel.Browsable(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
	public class OsAlarmAction : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmAction
    {
		/// <summary>
		/// Backing value for ChoiceOsAlarmAction. As an enum field it holds the enum's zero value
		/// until something assigns it. Deleting the choice container through the nullable property
		/// leaves it unchanged.
		/// </summary>
		private Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAction _EnumOsAlarmAction;
		/// <summary>
		/// One holder per branch, each declared with multiplicity 0..1. The choice attributes on
		/// OsAlarm name OsAlarmActivateTask, OsAlarmCallback, OsAlarmIncrementCounter and
		/// OsAlarmSetEvent as the alternatives.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmActivateTask, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmActivateTask> _OsAlarmActivateTask;
		private global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmCallback, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmCallback> _OsAlarmCallback;
		private global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmIncrementCounter, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmIncrementCounter> _OsAlarmIncrementCounter;
		private global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmSetEvent, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmSetEvent> _OsAlarmSetEvent;
		
		/// <summary>
		/// Marked ChoiceEnumeration. Its name matches the ChoiceEnumerationName attribute on the
		/// class, which ties this property to the choice.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnumeration)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAction ChoiceOsAlarmAction {
			get {
				// Reads the stored field only; it does not inspect the child containers.
				return this._EnumOsAlarmAction;
			}
			set {
				// Changes only the field. No child container is created or deleted here, unlike in
				// the nullable setter.
				this._EnumOsAlarmAction = value;
			}
		}
		
		/// <summary>
		/// Hidden from property grids by Browsable(false), so only ChoiceOsAlarmAction appears
		/// there.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAction? NullableChoiceOsAlarmAction {
			get {
				// Asks ContainerBase through GetChoices, so the answer comes from the base class
				// and not from _EnumOsAlarmAction. The nullable return type lets it report that no
				// choice is set.
				return this.GetChoices<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsAlarmAction>();
			}
			set {
				// A value selects and creates a branch, while null removes the current branch.
				if(value.HasValue)
				{
					// The field is assigned before the create call, so ChoiceOsAlarmAction already
					// reports the new kind during and after CreateChoicesContainer.
					this._EnumOsAlarmAction = value.Value;
					// Enum ToString returns the member name for a defined member, so the requested
					// container carries that name. A numeric value with no matching member would
					// produce its digits instead.
					this.CreateChoicesContainer(value.Value.ToString());
					
				}
				else
				{
					// Only the container held by the base is removed; _EnumOsAlarmAction keeps its
					// last value.
					this.DeleteChoicesContainer();
				}
			}
		}
		
        /// <summary>
        /// This container specifies the parameters to activate a task.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmActivateTask")]
		[global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to activate a task.")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmActivateTask")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmActivateTask> OsAlarmActivateTask {
			get {
				// Returns the holder typed as IContainers of the interface, so callers add or
				// remove activate-task entries through it. The callback, increment-counter and
				// set-event getters below follow the same pattern for their own fields.
				return this._OsAlarmActivateTask;
			}
		}
		
        /// <summary>
        /// This container specifies the parameters to call a callback OS alarm action.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
		[global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmCallback")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmCallback> OsAlarmCallback {
			get {
				return this._OsAlarmCallback;
			}
		}
		
        /// <summary>
        /// This container specifies the parameters to increment a counter.
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
		[global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to increment a counter.")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmIncrementCounter")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmIncrementCounter> OsAlarmIncrementCounter {
			get {
				return this._OsAlarmIncrementCounter;
			}
		}
		
        /// <summary>
        /// This container specifies the parameters to set an event
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
		[global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to set an event")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmSetEvent")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmSetEvent> OsAlarmSetEvent {
			get {
				return this._OsAlarmSetEvent;
			}
		}
		
		/// <summary>
		/// Builds the four branch holders with this object as their home. Every branch getter
		/// returns one of these fields, so this must run before any of them is read. The enum field
		/// needs no setup here.
		/// </summary>
		private void _init() {
			// The same false argument is passed to all four branch holders, as it is to OsAlarm's
			// autostart list.
			this._OsAlarmActivateTask = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmActivateTask, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmActivateTask>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), false);
			this._OsAlarmCallback = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmCallback, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmCallback>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), false);
			this._OsAlarmIncrementCounter = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmIncrementCounter, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmIncrementCounter>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), false);
			this._OsAlarmSetEvent = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsAlarmSetEvent, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmSetEvent>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), false);
		}
		/// <summary>
		/// Parameterless constructor that leaves parent and name to ContainerBase's default
		/// constructor; the branch holders are still created.
		/// </summary>
		public OsAlarmAction() {
			this._init();
		}
		/// <summary>
		/// Base setup with parent and name runs before _init, so the holders are created on a fully
		/// constructed base.
		/// </summary>
		public OsAlarmAction(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			// Returns the shared static array, the same instance on every call.
			return OsAlarmAction.propertyInformation;
		}
		/// <summary>
		/// Four entries, one per branch, each typed Choice with a single definition path. The two
		/// enum properties do not appear in this table.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmActivateTask", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCallback", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmIncrementCounter", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter"}),
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEvent", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent"})};
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		/// <param name="name">The container name.</param>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			// Explicit interface member, reachable only through an IModuleContainer reference. It
			// forwards to ContainerBase, so both routes rename the container the same way.
			base.SetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.CheckSetName.
		/// </summary>
		/// <param name="name">The container name.</param>
		/// <returns>Is set name allowed or not.</returns>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			// Forwards to ContainerBase, which decides whether a name is allowed.
			return base.CheckSetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				// Forwards to ContainerBase's DefinitionReference without change.
				return base.DefinitionReference;
            }
		}
        /// <summary>
        /// Cast method of interface IModuleContainer.Description.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                // Both accessors forward to ContainerBase, so the interface and the base share one
                // description value.
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
