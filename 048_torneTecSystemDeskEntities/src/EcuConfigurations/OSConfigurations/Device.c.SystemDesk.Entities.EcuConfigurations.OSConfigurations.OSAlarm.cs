/*
 * Models one alarm entry of an OS configuration. It owns an optional autostart child and an
 * optional action child, and holds two named references, one to a counter and one to a wait point,
 * while its parent OSConfiguration is stored in the inherited Owner. Every property follows one
 * chain: the public or Gui accessor calls a Try method with an error-handling mode, the Try method
 * runs a Check chain, and only on success the Set method assigns and raises a change notification.
 * Copying runs the copy constructor through DeepCopy or ShallowCopy. After a deep copy,
 * CheckAfterDeepCopy resets references whose targets were not copied along.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations {
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using EntityCopyKind = torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    
    
    /// <summary>
    /// Alarm entity; notifications are delegated through the OSConfiguration role to Owner, as the
    /// attribute declares.
    /// </summary>
    [System.Serializable]
    [NotificationDelegation("OSConfiguration", "Owner")]
    public class OSAlarm : EcuConfigurationContainer {
        
        /// <summary>
        /// Keys into PropertyErrorMessages. They name the Gui properties, so the Check methods
        /// clear the stale message under that key only when they run in OwnerErrorMessage mode.
        /// </summary>
        private const string OSAlarmAutostartPropertyName = "OSAlarmAutostartGui";
        
        private const string OSAlarmActionPropertyName = "OSAlarmActionGui";
        
        private const string OSCounterPropertyName = "OSCounterGui";
        
        private const string WaitPointPropertyName = "WaitPointGui";
        
        private const string OSConfigurationPropertyName = "OSConfigurationGui";
        
        private System.Guid osAlarmActionId;
        
        /// <summary>
        /// Optional child; may be null, and both copy branches keep null as null.
        /// </summary>
        private OSAlarmAutostart osAlarmAutostart;
        
        /// <summary>
        /// Held through the interface, but copying casts it to EcuConfigurationContainer and owner
        /// registration casts it to HierarchicallyEntity, so any assigned action must derive from
        /// both or those casts throw InvalidCastException.
        /// </summary>
        private IOSAlarmAction osAlarmAction;
        
        /// <summary>
        /// Created non-null by Initialize with a null target; the copy constructor and
        /// CheckAfterDeepCopy dereference it without a null check, so it must stay non-null.
        /// </summary>
        private NamedObjectReference osCounter;
        
        /// <summary>
        /// Same rule as osCounter: set to a non-null empty reference at initialization and
        /// dereferenced directly when copying.
        /// </summary>
        private NamedObjectReference waitPoint;
        
        private System.Guid osCounterId;
        
        private System.Guid osAlarmAutostartId;
        
        private System.Guid waitPointId;
        
        /// <summary>
        /// Pairs an image key with the embedded default alarm image; DefaultImageInformation
        /// returns it and AllIcons wraps it for EntityImages.
        /// </summary>
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.EcuConfigurations.OSConfigurations.OSAlarmDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.OSAlarmDefault);
        
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] {
                DefaultIcon};
        
        /// <summary>
        /// Default construction path: after the base constructor, InitializeByConstructor creates
        /// the references and, for an exact OSAlarm, registers owned entities and makes the entity
        /// persistent.
        /// </summary>
        public OSAlarm() : 
                base(true) {
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// Builds the path from three cases. If the name check fails, the path is empty. If the
        /// name is readable but the configuration is not reachable, not set, or has no readable
        /// qualified name, the path is just Name. Otherwise it is the configuration's path plus
        /// "Alarms" and Name. For example, an alarm "A1" under a configuration whose path is P
        /// yields P, then "Alarms", then "A1".
        /// </summary>
        public override Pathname QualifiedName {
            get {
                if (CheckGetName()) {
                    if (CheckGetOSConfiguration() && (OSConfiguration != null) 
                                && OSConfiguration.CheckGetQualifiedName()) {
                        return OSConfiguration.QualifiedName.AppendPathSegment("Alarms").AppendPathSegment(Name);
                    }
                    else {
                        return new Pathname(Name);
                    }
                }
                else {
                    return new Pathname();
                }
            }
        }
        
        /// <summary>
        /// Adds this class's icons to the base dictionary on every read, so callers see base and
        /// alarm images together.
        /// </summary>
        public override EntityImageDictionary EntityImages {
            get {
                return base.EntityImages.AddRange(AllIcons);
            }
        }
        
        public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation {
            get {
                return DefaultIcon;
            }
        }
        
        /// <summary>
        /// Runs after a deep copy with the protocol that mapped originals to copies; the protocol
        /// must be a Hashtable or the casts throw. ContainsValue asks whether an object is one of
        /// the copies. If the copy's owning configuration is not among them, the counter reference
        /// is replaced by a temporary empty reference, because a counter name outside the copied
        /// configuration would not resolve.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol) {
            if((!CheckGetOSConfiguration() || ((OSConfiguration == null) || !((System.Collections.Hashtable)protocol).ContainsValue(OSConfiguration)))) {
                OSCounter.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSCounter)));
            }
            // Resets the wait point reference to a temporary empty reference in three cases: it is
            // already empty, its target cannot be read or is null, or the target was not copied in
            // this protocol. A kept reference therefore always points at a copied wait point.
            if((WaitPoint.IsEmpty || ((!WaitPoint.CheckGetTarget() || (WaitPoint.Target == null)) 
                        || !((System.Collections.Hashtable)protocol).ContainsValue(WaitPointTarget)))) {
                WaitPoint.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint)));
            }
        }
        
        #region "Qualified.Name"
        /// <summary>
        /// Always reports the alarm as browsable, and GetVisibleEntity returns the alarm itself.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Same three cases as QualifiedName, but it prefixes the configuration's
        /// VisibleQualifiedName. The guard still tests CheckGetQualifiedName, so the parent prefix
        /// depends on the qualified name being readable.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName {
            get {
                if (CheckGetName()) {
                    if (CheckGetOSConfiguration() && (OSConfiguration != null) 
                                && OSConfiguration.CheckGetQualifiedName()) {
                        return OSConfiguration.VisibleQualifiedName.AppendPathSegment("Alarms").AppendPathSegment(Name);
                    }
                    else {
                        return new Pathname(Name);
                    }
                }
                else {
                    return new Pathname();
                }
            }
        }
        
        [Category("Debug")]
        public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity() {
            return this;
        }
        #endregion
        
        #region "General.Initialization"
        /// <summary>
        /// Unlike the parameterless constructor, it runs only Initialize. It neither calls
        /// InternalInitialize, registers owned entities nor calls MakePersistent.
        /// </summary>
        public OSAlarm(ORInitialize init) : 
                base(init) {
            this.Initialize();
        }
        #endregion
        
        #region "Copied.Initialization"
        /// <summary>
        /// Copies the four member fields according to copyKind; base fields are copied by the base
        /// constructor first. Owner of the references is reset in both branches after the switch,
        /// but owner of the autostart and action children is reset only in the deep-copy branch.
        /// </summary>
        protected OSAlarm(OSAlarm source, EntityCopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            switch (copyKind) {
                // Children and references are deep-copied through the same protocol, so an object
                // reached twice maps to a single copy.
                case EntityCopyKind.DeepCopy
                     : {
                    if ((source.osAlarmAutostart != null)) {
                        this.osAlarmAutostart = (source.osAlarmAutostart.DeepCopy(copyProtocol) as OSAlarmAutostart);
                    }
                    else {
                        this.osAlarmAutostart = null;
                    }
                    if ((source.osAlarmAction != null)) {
                        // DeepCopy is reached through the EcuConfigurationContainer cast; the
                        // as-cast back to IOSAlarmAction yields null if the copy does not
                        // implement it.
                        this.osAlarmAction = (((EcuConfigurationContainer)source.osAlarmAction).DeepCopy(copyProtocol) as IOSAlarmAction);
                    }
                    else {
                        this.osAlarmAction = null;
                    }
                    this.osCounter = (source.osCounter.DeepCopy(copyProtocol) as NamedObjectReference);
                    this.waitPoint = (source.waitPoint.DeepCopy(copyProtocol) as NamedObjectReference);
                    // Re-parents the copied children to this new alarm so they no longer point at
                    // the source alarm as owner.
                    this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.osAlarmAction);
                    this.UpdateOwnerAfterCopy(this.osAlarmAutostart);
                    // Hook for extra deep-copy work; its body here is empty.
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                }
                // ShallowCopy is still called on each child and reference, so the result gets its
                // own child objects; no copy protocol is involved.
                case EntityCopyKind.ShallowCopy
                     : {
                    if ((source.osAlarmAutostart != null)) {
                        this.osAlarmAutostart = (source.osAlarmAutostart.ShallowCopy() as OSAlarmAutostart);
                    }
                    else {
                        this.osAlarmAutostart = null;
                    }
                    if ((source.osAlarmAction != null)) {
                        this.osAlarmAction = (((EcuConfigurationContainer)source.osAlarmAction).ShallowCopy() as IOSAlarmAction);
                    }
                    else {
                        this.osAlarmAction = null;
                    }
                    this.osCounter = (source.osCounter.ShallowCopy() as NamedObjectReference);
                    this.waitPoint = (source.waitPoint.ShallowCopy() as NamedObjectReference);
                    this.InitializeForShallowCopy(source);
                    break;
                }
                // Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException before
                // any member field is assigned.
                default: {
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
                }
            }
            // Runs for both copy kinds, so both references are owned by the new alarm.
            this.UpdateOwnerAfterCopy(this.waitPoint);
            this.UpdateOwnerAfterCopy(this.osCounter);
        }
        #endregion
        
        #region "Property.OSAlarmAutostart"
        /// <summary>
        /// Code-facing accessor in None mode. The Try result is ignored, so a failed check reads as
        /// null and a rejected write is silently dropped.
        /// </summary>
        [Category("Debug")]
        public OSAlarmAutostart OSAlarmAutostart {
            get {
                OSAlarmAutostart value;
                this.TryGetOSAlarmAutostart(out value, ErrorHandlingEnum.None);
                return value;
            }
            set {
                this.TrySetOSAlarmAutostart(value, ErrorHandlingEnum.None);
            }
        }
        
        /// <summary>
        /// UI-facing twin in OwnerErrorMessage mode; failures are meant to show as property error
        /// messages under OSAlarmAutostartPropertyName rather than be thrown.
        /// </summary>
        [Category("Content")]
        public OSAlarmAutostart OSAlarmAutostartGui {
            get {
                OSAlarmAutostart value;
                this.TryGetOSAlarmAutostart(out value, ErrorHandlingEnum.OwnerErrorMessage);
                return value;
            }
            set {
                this.TrySetOSAlarmAutostart(value, ErrorHandlingEnum.OwnerErrorMessage);
            }
        }
        
        private OSAlarmAutostart GetOSAlarmAutostart() {
            return this.osAlarmAutostart;
        }
        
        /// <summary>
        /// Assigns and notifies only when the reference differs. Unlike SetOSAlarmAction, it
        /// records no undo command. Being internal, it bypasses all checks.
        /// </summary>
        internal void SetOSAlarmAutostart(OSAlarmAutostart value) {
            if ((this.osAlarmAutostart != value)) {
                this.osAlarmAutostart = value;
                this.NotifyPropertyChanged("OSAlarmAutostart");
            }
        }
        
        /// <summary>
        /// Returns false without touching the field when any check fails; the field changes only
        /// through SetOSAlarmAutostart.
        /// </summary>
        private bool TrySetOSAlarmAutostart(OSAlarmAutostart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetOSAlarmAutostart(value, errorHandling, messages)) {
                SetOSAlarmAutostart(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Public entry point; uses CheckBeforeSetException mode for the whole check chain.
        /// </summary>
        public bool TrySetOSAlarmAutostart(OSAlarmAutostart value, params EntityMessageContainer[] messages) {
            return this.TrySetOSAlarmAutostart(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckSetOSAlarmAutostart(OSAlarmAutostart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckSetOSAlarmAutostart(OSAlarmAutostart value, params EntityMessageContainer[] messages) {
            return this.CheckSetOSAlarmAutostart(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Order matters: first the old UI message is cleared, then writability, then the shared
        /// property check, then the value-specific check. The &amp;&amp; operators short-circuit,
        /// so a failure in CheckIsWriteable skips the later checks and only its reporting happens.
        /// </summary>
        internal bool CheckSetOSAlarmAutostart(OSAlarmAutostart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSAlarmAutostartPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckOSAlarmAutostart(errorHandling, messages));
            result = (result && this.InternalCheckSetOSAlarmAutostart(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// On failure value is set to null, so a null result means either no autostart or a failed
        /// read check; the bool return tells them apart.
        /// </summary>
        private bool TryGetOSAlarmAutostart(out OSAlarmAutostart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetOSAlarmAutostart(errorHandling, messages)) {
                value = GetOSAlarmAutostart();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        public bool TryGetOSAlarmAutostart(out OSAlarmAutostart value, params EntityMessageContainer[] messages) {
            return this.TryGetOSAlarmAutostart(out value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckGetOSAlarmAutostart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckGetOSAlarmAutostart(params EntityMessageContainer[] messages) {
            return this.CheckGetOSAlarmAutostart(ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// The read chain does not call CheckIsWriteable, so a read can succeed on an entity where
        /// writes fail.
        /// </summary>
        internal bool CheckGetOSAlarmAutostart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSAlarmAutostartPropertyName);
            }
            bool result = this.CheckOSAlarmAutostart(errorHandling, messages);
            result = (result && this.InternalCheckGetOSAlarmAutostart(errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Shared by the read and write chains; currently it only calls the internal hook, which
        /// returns true.
        /// </summary>
        private bool CheckOSAlarmAutostart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckOSAlarmAutostart(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckOSAlarmAutostart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #endregion
        
        #region "Property.OSAlarmAction"
        /// <summary>
        /// Code-facing accessor in None mode: failures read as null and writes are dropped without
        /// an error.
        /// </summary>
        [Category("Debug")]
        public IOSAlarmAction OSAlarmAction {
            get {
                IOSAlarmAction value;
                this.TryGetOSAlarmAction(out value, ErrorHandlingEnum.None);
                return value;
            }
            set {
                this.TrySetOSAlarmAction(value, ErrorHandlingEnum.None);
            }
        }
        
        /// <summary>
        /// UI-facing twin using OwnerErrorMessage and the OSAlarmActionGui message key.
        /// </summary>
        [Category("Content")]
        public IOSAlarmAction OSAlarmActionGui {
            get {
                IOSAlarmAction value;
                this.TryGetOSAlarmAction(out value, ErrorHandlingEnum.OwnerErrorMessage);
                return value;
            }
            set {
                this.TrySetOSAlarmAction(value, ErrorHandlingEnum.OwnerErrorMessage);
            }
        }
        
        private IOSAlarmAction GetOSAlarmAction() {
            return this.osAlarmAction;
        }
        
        /// <summary>
        /// Compares references and does nothing on an unchanged value.
        /// </summary>
        internal void SetOSAlarmAction(IOSAlarmAction value) {
            if ((this.osAlarmAction != value)) {
                // The undo command is created before assignment so it can capture the old action;
                // moving it below the assignment would record the new value as both old and new.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSAlarmAction", this.osAlarmAction, value);
                this.osAlarmAction = value;
                this.NotifyPropertyChanged("OSAlarmAction");
            }
        }
        
        /// <summary>
        /// Assigns through SetOSAlarmAction only after the full check chain passes, so undo and
        /// notification happen only for accepted values.
        /// </summary>
        private bool TrySetOSAlarmAction(IOSAlarmAction value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetOSAlarmAction(value, errorHandling, messages)) {
                SetOSAlarmAction(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        public bool TrySetOSAlarmAction(IOSAlarmAction value, params EntityMessageContainer[] messages) {
            return this.TrySetOSAlarmAction(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckSetOSAlarmAction(IOSAlarmAction value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckSetOSAlarmAction(IOSAlarmAction value, params EntityMessageContainer[] messages) {
            return this.CheckSetOSAlarmAction(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Same check order as the autostart setter: clear the UI message, then writability,
        /// property check and value check, short-circuiting on the first failure.
        /// </summary>
        internal bool CheckSetOSAlarmAction(IOSAlarmAction value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSAlarmActionPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckOSAlarmAction(errorHandling, messages));
            result = (result && this.InternalCheckSetOSAlarmAction(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Returns false with value null when the read check fails.
        /// </summary>
        private bool TryGetOSAlarmAction(out IOSAlarmAction value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetOSAlarmAction(errorHandling, messages)) {
                value = GetOSAlarmAction();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        public bool TryGetOSAlarmAction(out IOSAlarmAction value, params EntityMessageContainer[] messages) {
            return this.TryGetOSAlarmAction(out value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckGetOSAlarmAction(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckGetOSAlarmAction(params EntityMessageContainer[] messages) {
            return this.CheckGetOSAlarmAction(ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Read checks skip writability; only the property check and its internal hook run.
        /// </summary>
        internal bool CheckGetOSAlarmAction(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSAlarmActionPropertyName);
            }
            bool result = this.CheckOSAlarmAction(errorHandling, messages);
            result = (result && this.InternalCheckGetOSAlarmAction(errorHandling, messages));
            return result;
        }
        
        private bool CheckOSAlarmAction(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckOSAlarmAction(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckOSAlarmAction(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #endregion
        
        #region "Property.OSCounter"
        /// <summary>
        /// Returns the reference object, not the counter; use OSCounterTarget for the resolved
        /// counter.
        /// </summary>
        [Category("Debug")]
        public NamedObjectReference OSCounter {
            get {
                NamedObjectReference value;
                this.TryGetOSCounter(out value, ErrorHandlingEnum.None);
                return value;
            }
            set {
                this.TrySetOSCounter(value, ErrorHandlingEnum.None);
            }
        }
        
        /// <summary>
        /// UI-facing twin with OwnerErrorMessage mode and the OSCounterGui message key.
        /// </summary>
        [Category("Content")]
        public NamedObjectReference OSCounterGui {
            get {
                NamedObjectReference value;
                this.TryGetOSCounter(out value, ErrorHandlingEnum.OwnerErrorMessage);
                return value;
            }
            set {
                this.TrySetOSCounter(value, ErrorHandlingEnum.OwnerErrorMessage);
            }
        }
        
        private NamedObjectReference GetOSCounter() {
            return this.osCounter;
        }
        
        /// <summary>
        /// Replaces the whole reference object; it notifies on change but, unlike the action
        /// setter, records no undo command.
        /// </summary>
        internal void SetOSCounter(NamedObjectReference value) {
            if ((this.osCounter != value)) {
                this.osCounter = value;
                this.NotifyPropertyChanged("OSCounter");
            }
        }
        
        /// <summary>
        /// Fails without change if writability or any counter check fails.
        /// </summary>
        private bool TrySetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetOSCounter(value, errorHandling, messages)) {
                SetOSCounter(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        public bool TrySetOSCounter(NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.TrySetOSCounter(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckSetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckSetOSCounter(NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.CheckSetOSCounter(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Checks run in order and short-circuit: writability, the counter property check, then the
        /// value check.
        /// </summary>
        internal bool CheckSetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSCounterPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckOSCounter(errorHandling, messages));
            result = (result && this.InternalCheckSetOSCounter(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// On failure value is null, and callers that dereference it must check the bool first.
        /// </summary>
        private bool TryGetOSCounter(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetOSCounter(errorHandling, messages)) {
                value = GetOSCounter();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        public bool TryGetOSCounter(out NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetOSCounter(out value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckGetOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckGetOSCounter(params EntityMessageContainer[] messages) {
            return this.CheckGetOSCounter(ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Read path: clears the UI message in OwnerErrorMessage mode, then runs only the
        /// property-level checks.
        /// </summary>
        internal bool CheckGetOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSCounterPropertyName);
            }
            bool result = this.CheckOSCounter(errorHandling, messages);
            result = (result && this.InternalCheckGetOSCounter(errorHandling, messages));
            return result;
        }
        
        private bool CheckOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckOSCounter(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #endregion
        
        #region "Roll.OSCounterTarget"
        /// <summary>
        /// Resolves the reference in None mode and returns its NamedTarget as an OSCounter; the
        /// as-cast yields null when the target is missing or of another type.
        /// </summary>
        [Category("Debug")]
        public OSCounter OSCounterTarget {
            get {
                NamedObjectReference osCounterReference;
                this.TryGetOSCounter(out osCounterReference, ErrorHandlingEnum.None);
                return (osCounterReference.NamedTarget as OSCounter);
            }
        }
        #endregion
        
        #region "Property.WaitPoint"
        /// <summary>
        /// Unlike the other properties, it has no Gui twin and no Category attribute, but the check
        /// methods still clear WaitPointPropertyName in OwnerErrorMessage mode.
        /// </summary>
        public NamedObjectReference WaitPoint {
            get {
                NamedObjectReference value;
                this.TryGetWaitPoint(out value, ErrorHandlingEnum.None);
                return value;
            }
            set {
                this.TrySetWaitPoint(value, ErrorHandlingEnum.None);
            }
        }
        
        private NamedObjectReference GetWaitPoint() {
            return this.waitPoint;
        }
        
        /// <summary>
        /// Notifies only when a different reference object is assigned. Changing the target inside
        /// the same reference does not pass through here.
        /// </summary>
        internal void SetWaitPoint(NamedObjectReference value) {
            if ((this.waitPoint != value)) {
                this.waitPoint = value;
                this.NotifyPropertyChanged("WaitPoint");
            }
        }
        
        /// <summary>
        /// Fails without change if any wait point check fails.
        /// </summary>
        private bool TrySetWaitPoint(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetWaitPoint(value, errorHandling, messages)) {
                SetWaitPoint(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        public bool TrySetWaitPoint(NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.TrySetWaitPoint(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckSetWaitPoint(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckSetWaitPoint(NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.CheckSetWaitPoint(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Same order as the other setters: clear the UI message, check writability, the property
        /// check, then the value check.
        /// </summary>
        internal bool CheckSetWaitPoint(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(WaitPointPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckWaitPoint(errorHandling, messages));
            result = (result && this.InternalCheckSetWaitPoint(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// On failure value is null; the bool result distinguishes this from a stored null.
        /// </summary>
        private bool TryGetWaitPoint(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetWaitPoint(errorHandling, messages)) {
                value = GetWaitPoint();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        public bool TryGetWaitPoint(out NamedObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetWaitPoint(out value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckGetWaitPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckGetWaitPoint(params EntityMessageContainer[] messages) {
            return this.CheckGetWaitPoint(ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Read path without a writability check.
        /// </summary>
        internal bool CheckGetWaitPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(WaitPointPropertyName);
            }
            bool result = this.CheckWaitPoint(errorHandling, messages);
            result = (result && this.InternalCheckGetWaitPoint(errorHandling, messages));
            return result;
        }
        
        private bool CheckWaitPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckWaitPoint(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckWaitPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #endregion
        
        #region "Roll.WaitPointTarget"
        /// <summary>
        /// The type is fully qualified because, inside this class, the simple name WaitPoint binds
        /// to the property of that name. The as-cast returns null when the target is unresolved or
        /// not a wait point.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint WaitPointTarget {
            get {
                NamedObjectReference waitPointReference;
                this.TryGetWaitPoint(out waitPointReference, ErrorHandlingEnum.None);
                return (waitPointReference.NamedTarget as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint);
            }
        }
        #endregion
        
        #region "Roll.OSConfiguration"
        /// <summary>
        /// Has no field of its own: it reads and writes the inherited Owner through the
        /// OSConfiguration Try methods.
        /// </summary>
        [Category("Debug")]
        public OSConfiguration OSConfiguration {
            get {
                OSConfiguration value;
                this.TryGetOSConfiguration(out value, ErrorHandlingEnum.None);
                return value;
            }
            set {
                this.TrySetOSConfiguration(value, ErrorHandlingEnum.None);
            }
        }
        
        /// <summary>
        /// UI-facing twin with OwnerErrorMessage and the OSConfigurationGui message key.
        /// </summary>
        [Category("Content")]
        public OSConfiguration OSConfigurationGui {
            get {
                OSConfiguration value;
                this.TryGetOSConfiguration(out value, ErrorHandlingEnum.OwnerErrorMessage);
                return value;
            }
            set {
                this.TrySetOSConfiguration(value, ErrorHandlingEnum.OwnerErrorMessage);
            }
        }
        
        /// <summary>
        /// Direct cast, so a non-null Owner of another type would throw. TryGetOSConfiguration only
        /// reaches this line after CheckGetSubsettedProperty has passed.
        /// </summary>
        private OSConfiguration GetOSConfiguration() {
            return ((OSConfiguration)(Owner));
        }
        
        /// <summary>
        /// Compares against Owner and notifies under "OSConfiguration" only when the owner changes.
        /// </summary>
        internal void SetOSConfiguration(OSConfiguration value) {
            if ((Owner != value)) {
                Owner = value;
                this.NotifyPropertyChanged("OSConfiguration");
            }
        }
        
        private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetOSConfiguration(value, errorHandling, messages)) {
                SetOSConfiguration(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages) {
            return TrySetOSConfiguration(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages) {
            return CheckSetOSConfiguration(value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Adds CheckSetOwner between the property check and the value check, so reparenting must
        /// also pass the owner-level rules; any failure short-circuits the rest.
        /// </summary>
        internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSConfigurationPropertyName);
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckOSConfiguration(errorHandling, messages));
            result = (result && this.CheckSetOwner(value, errorHandling, messages));
            result = (result && this.InternalCheckSetOSConfiguration(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Returns false and null when the owner cannot be read as an OSConfiguration.
        /// </summary>
        private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckGetOSConfiguration(errorHandling, messages)) {
                value = GetOSConfiguration();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages) {
            return TryGetOSConfiguration(out value, ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// Requires a readable Owner, then lets CheckGetSubsettedProperty validate Owner against
        /// the OSConfiguration role.
        /// </summary>
        internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = this.CheckGetOwner(errorHandling, messages);
            result = (result && CheckGetSubsettedProperty<OSConfiguration>(Owner, "Owner", "OSConfiguration", this, errorHandling, messages));
            return result;
        }
        
        public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages) {
            return CheckGetOSConfiguration(ErrorHandlingEnum.CheckBeforeSetException, messages);
        }
        
        /// <summary>
        /// CheckGetOwner runs here and again inside InternalCheckGetOSConfiguration; the &amp;&amp;
        /// chain stops at the first false.
        /// </summary>
        internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.OwnerErrorMessage)) {
                PropertyErrorMessages.Remove(OSConfigurationPropertyName);
            }
            bool result = this.CheckOSConfiguration(errorHandling, messages);
            result = (result && this.CheckGetOwner(errorHandling, messages));
            result = (result && this.InternalCheckGetOSConfiguration(errorHandling, messages));
            return result;
        }
        
        private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckOSConfiguration(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        #endregion
        
        #region "Initialization.Helper"
        /// <summary>
        /// References start non-null with a null target and their expected target type; the
        /// autostart and action children start as null.
        /// </summary>
        private void Initialize() {
            this.osCounter = new NamedObjectReference(null, typeof(OSCounter));
            this.waitPoint = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint));
        }
        
        /// <summary>
        /// Initialize runs first so the references exist before registration. Registration and
        /// MakePersistent run only for an exact OSAlarm, so for a subclass instance both steps are
        /// skipped here.
        /// </summary>
        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();
            if ((GetType() == typeof(OSAlarm))) {
                this.InitializeSubsettedRolls();
            }
            if ((GetType() == typeof(OSAlarm))) {
                this.MakePersistent();
            }
        }
        
        private void InternalInitialize() {
            
        }
        
        /// <summary>
        /// Base initialization runs first. Owned entities are registered for an exact OSAlarm, but
        /// MakePersistent is not called on this path.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if ((GetType() == typeof(OSAlarm))) {
                this.InitializeSubsettedRolls();
            }
        }
        
        /// <summary>
        /// Empty hook called at the end of the deep-copy branch.
        /// </summary>
        private void InitializeForDeepCopy(OSAlarm source, ICopyProtocol copyProtocol) {
            
        }
        
        /// <summary>
        /// Empty hook called at the end of the shallow-copy branch.
        /// </summary>
        private void InitializeForShallowCopy(OSAlarm source) {
            
        }
        
        /// <summary>
        /// If this alarm was already copied in this protocol, the existing copy is returned, so
        /// shared or cyclic paths yield one copy. Otherwise the copy constructor runs, and
        /// InitializeByORMapper then registers the copy's owned entities.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            OSAlarm newEntity = new OSAlarm(this, EntityCopyKind.DeepCopy, copyProtocol);
            newEntity.InitializeByORMapper();
            return newEntity;
        }
        
        /// <summary>
        /// Uses no protocol. The base InitializeShallowCopy receives the source alarm after the
        /// copy constructor has filled the fields.
        /// </summary>
        public override object ShallowCopy() {
            OSAlarm newEntity = new OSAlarm(this, EntityCopyKind.ShallowCopy, null);
            newEntity.InitializeShallowCopy(this);
            return newEntity;
        }
        
        /// <summary>
        /// Registers the four members as owned entities under their property names, then lets the
        /// base register its own. The two children may be null here because Initialize does not
        /// create them.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            this.OwnedEntities.RegisterEntity(this.osAlarmAutostart, this, @"OSAlarmAutostart");
            this.OwnedEntities.RegisterEntity((HierarchicallyEntity)this.osAlarmAction, this, @"OSAlarmAction");
            this.OwnedEntities.RegisterEntity(this.osCounter, this, @"OSCounter");
            this.OwnedEntities.RegisterEntity(this.waitPoint, this, @"WaitPoint");
            base.InitializeSubsettedRolls();
        }
        #endregion
    }
}
