/*
 * Holds the parameters of the activate-task branch of an alarm action: a single reference string
 * to a task, declared with multiplicity 1..1. The constructors run _init to create the parameter
 * holder bound to this instance, and the string property reads and writes through that holder.
 * GetPropertyInformation returns a static one-entry table shared by all instances. The explicit
 * IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	/// This container specifies the parameters to activate a task.
	/// </summary>
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bca2c4de-0e26-42d7-abd3-9830ddae8e84")]
	[global::System.ComponentModel.CategoryAttribute("OsAlarmActivateTask")]
	[global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to activate a task.")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmActivateTask")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask")]
	[global::System.ComponentModel.Browsable(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
	public class OsAlarmActivateTask : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAlarmActivateTask
    {
		/// <summary>
		/// Registered under the name "OsAlarmActivateTaskRef". The DestinationRef attribute on the
		/// property names OsTask definitions as the kind of container this reference points to.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsAlarmActivateTaskRef;
		
        /// <summary>
        /// Reference to the task that will be activated by that alarm action
        /// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef")]
		[global::System.ComponentModel.CategoryAttribute("OsAlarmActivateTask")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the task that will be activated by that alarm action")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsAlarmActivateTaskRef {
			get {
				// The value comes from the holder's GetValue, which decides what an unset
				// reference returns. The DefaultValue attribute of "" assigns nothing.
				return this._OsAlarmActivateTaskRef.GetValue();
			}
			set {
				// SetValue passes the new value to the holder, which stores it. This setter does
				// not check the task path.
				this._OsAlarmActivateTaskRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// The property dereferences this field, so this must run before the property is read or
		/// written. Both constructors call it.
		/// </summary>
		private void _init() {
			this._OsAlarmActivateTaskRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(((global::torneTec.CmnEcuConfigBaseServices.IContainerHome)(this)), "OsAlarmActivateTaskRef");
		}
		/// <summary>
		/// Parameterless constructor that leaves parent and name to ContainerBase's default
		/// constructor.
		/// </summary>
		public OsAlarmActivateTask() {
			this._init();
		}
		/// <summary>
		/// ContainerBase receives parent and name before _init creates the parameter holder with
		/// this object as its home.
		/// </summary>
		public OsAlarmActivateTask(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			// Returns the same static array on every call.
			return OsAlarmActivateTask.propertyInformation;
		}
		/// <summary>
		/// One entry, because the reference is the only configurable member of this container.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
				new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmActivateTaskRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new string[] {
							@"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmActivateTask/OsAlarmActivateTaskRef"})};
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		/// <param name="name">The container name.</param>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			// Explicit interface member that forwards to ContainerBase, so renaming through
			// IModuleContainer behaves the same as renaming through the base.
			base.SetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.CheckSetName.
		/// </summary>
		/// <param name="name">The container name.</param>
		/// <returns>Is set name allowed or not.</returns>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			// Forwards to ContainerBase, which holds the rule for allowed names.
			return base.CheckSetName(name);
        }
		/// <summary>
		/// Cast method of interface IModuleContainer.
		/// </summary>
		string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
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
