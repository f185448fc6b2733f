/*
 * Configuration entity that holds one named reference to an OS task and can serve as a message
 * notification or an alarm action. Every read or write of that reference passes through a chain of
 * checks, and an errorHandling mode (Throw, Return or Gui) is handed down that chain. Instances
 * come from four paths: the default constructor, which also registers owned roles and persists the
 * object; the ORInitialize constructor followed by InitializeByORMapper; DeepCopy; and
 * ShallowCopy. DeepCopy and ShallowCopy both go through the protected copy constructor. After a
 * deep copy, CheckAfterDeepCopy replaces a task reference whose target was not copied along.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
    [System.SerializableAttribute()]
    public class OSActivateTask : torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer, IOSMsgNotification, IOSAlarmAction
    {
        /// <summary>
        /// Key under which Gui-mode checks clear earlier messages in PropertyErrorMessages; it
        /// matches the OSTaskGui property name, not OSTask.
        /// </summary>
        private const string OSTaskPropertyName = "OSTaskGui";
        
        /// <summary>
        /// Reference to the target OSTask. Initialize creates it empty, the copy constructor
        /// replaces it, and InitializeSubsettedRolls registers it as an owned entity.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference osTask;
        
        private System.Guid osTaskId;
        

        /// <summary>
        /// Passes true to the base, then runs the full constructor setup, which makes an exact
        /// OSActivateTask persistent.
        /// </summary>
        public OSActivateTask() : 
                base(true)
        {
            InitializeByConstructor();
        }
        
        /// <summary>
        /// Decides after a deep copy whether the copied task reference may keep pointing at its
        /// current target.
        /// </summary>
        internal override void CheckAfterDeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol protocol)
        {
            // The reference is reset in four cases: it is empty, its target cannot be resolved,
            // its target is null, or its target is not among the values of the protocol viewed as
            // a Hashtable. The last case means the task was not itself copied in this deep copy.
            if (((this.OSTask.IsEmpty 
                        || (this.OSTask.CheckGetTarget() == false)) 
                        || ((this.OSTask.Target == null) 
                        || ((protocol as System.Collections.Hashtable).ContainsValue(OSTaskTarget) == false))))
            {
                // Installs a temporary named reference built from null and the OSTask type, so the
                // copy keeps a reference of the right type but none of the old target.
                this.OSTask.Update(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSTask)));
            }
        }
        
        /// <summary>
        /// Used on the OR mapper path: it only creates the empty reference, and owned-role
        /// registration waits for InitializeByORMapper.
        /// </summary>
        public OSActivateTask(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : 
                base(init)
        {
            Initialize();
        }
        
        /// <summary>
        /// Backs both DeepCopy and ShallowCopy. The base copies inherited state first, then the
        /// task reference is copied according to copyKind.
        /// </summary>
        protected OSActivateTask(OSActivateTask source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    // Deep-copies the reference with the same protocol that is shared by the rest
                    // of the copied object graph.
                    this.osTask = source.osTask.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    this.osTask = source.osTask.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    // Any other value, such as an integer cast to CopyKind, is rejected with an
                    // ArgumentException that names it.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
            // Runs for both copy kinds, with the reference just assigned.
            this.UpdateOwnerAfterCopy(osTask);
        }
        
        /// <summary>
        /// OSTask and OSTaskGui read and write the same field. The returned success flag is ignored
        /// here, so a failed read check yields null.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference OSTask
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value;
                TryGetOSTask(out value);
                return value;
            }
            set
            {
                TrySetOSTask(value);
            }
        }
        
        /// <summary>
        /// Same reference seen from the GUI: checks run in Gui mode, which first clears stale
        /// messages stored under OSTaskPropertyName.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Content")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference OSTaskGui
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value;
                TryGetOSTask(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Gui);
                return value;
            }
            set
            {
                TrySetOSTask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Gui);
            }
        }
        
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference GetOSTask()
        {
            return this.osTask;
        }
        
        /// <summary>
        /// Performs no checks, unlike TrySetOSTask. It raises a change notification named OSTask
        /// only when the value differs, so assigning the current value again is silent.
        /// </summary>
        internal void SetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value)
        {
            if ((this.osTask != value))
            {
                this.osTask = value;
                NotifyPropertyChanged("OSTask");
            }
        }
        
        /// <summary>
        /// Validates first and assigns only on success; on failure the field keeps its old value
        /// and false is returned.
        /// </summary>
        private bool TrySetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isValid = true;
            if (CheckSetOSTask(value, errorHandling, messages))
            {
                SetOSTask(value);
            }
            else
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        ///  Returns whether <see cref="OSTask"/>
        ///  could be set, and if not, returns all messages.
        ///   
        /// </summary>
        public bool TrySetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return TrySetOSTask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Return, messages);
        }
        
        /// <summary>
        /// Set-check hook that always returns true, so it never rejects a value.
        /// </summary>
        internal bool InternalCheckSetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        ///  Checks whether setting the property with the given value is possible
        ///  using the same rules and checks as in <see cref="TrySetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>.
        /// </summary>
        public bool CheckSetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckSetOSTask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Return, messages);
        }
        
        /// <summary>
        /// Writability is checked first, then the property checks, then the value-specific hook.
        /// Each &amp;&amp; short-circuits, so a non-writeable entity never reaches CheckOSTask. The
        /// value itself is only seen by InternalCheckSetOSTask.
        /// </summary>
        internal bool CheckSetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Gui))
            {
                // Removes messages left by an earlier Gui check, so only the outcome of this check
                // is recorded.
                PropertyErrorMessages.Remove(OSTaskPropertyName);
            }
            bool isValid = CheckIsWriteable(errorHandling, messages);
            isValid = (isValid 
                        && CheckOSTask(errorHandling, messages));
            isValid = (isValid 
                        && InternalCheckSetOSTask(value, errorHandling, messages));
            return isValid;
        }
        
        /// <summary>
        /// Reads through the get checks; on failure it sets value to null and returns false instead
        /// of exposing the field.
        /// </summary>
        private bool TryGetOSTask(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isValid = true;
            if (CheckGetOSTask(errorHandling, messages))
            {
                value = GetOSTask();
            }
            else
            {
                isValid = false;
                value = null;
            }
            return isValid;
        }
        
        /// <summary>
        ///  Returns whether a given value for the property <see cref="OSTask"/> 
        ///  could be read, and if not, returns all messages. 
        /// </summary>
        public bool TryGetOSTask(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return TryGetOSTask(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Return, messages);
        }
        
        /// <summary>
        /// Get-check hook that always returns true.
        /// </summary>
        internal bool InternalCheckGetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        ///  Checks whether reading the property <see cref="OSTask"/> is possible. 
        /// </summary>
        public bool CheckGetOSTask(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckGetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Return, messages);
        }
        
        /// <summary>
        /// Reading does not require the entity to be writeable: only the property checks and the
        /// get hook apply.
        /// </summary>
        internal bool CheckGetOSTask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Gui))
            {
                // Same clearing of stale Gui messages as in the set check.
                PropertyErrorMessages.Remove(OSTaskPropertyName);
            }
            bool isValid = CheckOSTask(errorHandling, messages);
            isValid = (isValid 
                        && InternalCheckGetOSTask(errorHandling, messages));
            return isValid;
        }
        
        /// <summary>
        /// Shared by both get and set checks. Its result equals that of InternalCheckOSTask, which
        /// always returns true.
        /// </summary>
        private bool CheckOSTask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isValid = true;
            
            // Framework constraints
            isValid = (isValid 
                        && InternalCheckOSTask(errorHandling, messages));
            return isValid;
        }
        
        private bool InternalCheckOSTask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Throw, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }
        
        /// <summary>
        ///  This property is used to gain type save access to the target object.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSTask OSTaskTarget
        {
            // Resolves NamedTarget and casts it with as, so a target of any other type gives null.
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference ne;
                TryGetOSTask(out ne);
                return ne.NamedTarget as OSTask;
            }
        }
        
        private void Initialize()
        {
            // Starts with a reference that has no target but is typed to OSTask.
            this.osTask = new torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSTask));
        }
        
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            //InitializeSubsettedRolls() needs to be called after ctor of all subsetted classes are called before.
            if ((this.GetType() == typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSActivateTask)))
            {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSActivateTask)))
            {
                // Only the default-constructor path makes the object persistent; the OR mapper and
                // copy paths never call MakePersistent in this class.
                this.MakePersistent();
            }
        }
        
        private void InternalInitialize()
        {
        }
        
        /// <summary>
        /// Completes an instance made through ORInitialize or DeepCopy. Base initialization runs
        /// first, then the internal hook, then role registration for an exact OSActivateTask.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            //InitializeSubsettedRolls() needs to be called after all subsetted classes are called before.
            if ((this.GetType() == typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSActivateTask)))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        private void InitializeForDeepCopy(OSActivateTask source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }
        
        private void InitializeForShallowCopy(OSActivateTask source)
        {
        }
        
        /// <summary>
        /// If the protocol already holds a copy of this object, that copy is returned. This way an
        /// object reached twice in a graph, or through a cycle, is copied only once.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            OSActivateTask result = new OSActivateTask(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // Registers the newly copied reference as an owned entity through
            // InitializeSubsettedRolls.
            result.InitializeByORMapper();
            return result;
        }
        
        public override object ShallowCopy()
        {
            // Passes no protocol; only the deep branch of the copy constructor uses one.
            OSActivateTask result = new OSActivateTask(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }
        
        protected override void InitializeSubsettedRolls()
        {
            // Registers the reference under the role name OSTask before the base registers its own
            // roles. It must run after osTask is assigned, which is why the copy paths call it
            // only once the copy constructor has finished.
            this.OwnedEntities.RegisterEntity(osTask, this, "OSTask");
            base.InitializeSubsettedRolls();
        }
    }
}
