/*
 * Holds an average, a maximum and a minimum execution time as floats, plus a test pattern string,
 * and gives each value a layered access path. Each public property sends its call to a private
 * TryGet or TrySet method with an error-handling mode: ExceptionOnError for the plain property,
 * StoreLastError for the Gui variant, and CheckFunction for the public Try and Check overloads. A
 * TrySet call first runs the matching CheckSet validation. Only if that passes does it call the
 * Set method, which records an undo command and raises a change notification when the value
 * actually differs. Shallow copy, deep copy and shallow update all copy the four fields the same
 * way, through InitializePrimitivesForCopy.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.Properties;
    using System;
    
    
    [Serializable()]
    public class SimulatedExecutionTime : ExecutionTime {
        
        /// <summary>
        /// These names are the keys under which StoreLastError errors are cleared from
        /// PropertyErrorMessages and reported through DoErrorHandlingSetter; the Set methods report
        /// undo commands and notifications under the plain names such as "AverageExecutionTime"
        /// instead.
        /// </summary>
        private const string AverageExecutionTimePropertyName = "AverageExecutionTimeGui";
        
        private const string MaximumExecutionTimePropertyName = "MaximumExecutionTimeGui";
        
        private const string MinimumExecutionTimePropertyName = "MinimumExecutionTimeGui";
        
        private const string TestPatternPropertyName = "TestPatternGui";
        
        /// <summary>
        /// Backing fields are read only through the private Get methods and written either by the
        /// Set methods or by InitializePrimitivesForCopy, which skips undo recording and
        /// notification.
        /// </summary>
        private float averageExecutionTime;
        
        private float maximumExecutionTime;
        
        private float minimumExecutionTime;
        
        private string testPattern;
        
        /// <summary>
        /// Copies the four primitive fields from the source before the base update runs; the cast
        /// throws InvalidCastException if sourceEntity is not a SimulatedExecutionTime.
        /// </summary>
        protected override void ShallowEntityUpdate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity) {
            InitializePrimitivesForCopy(((SimulatedExecutionTime)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Null or empty values always pass; only a string longer than 128 characters reaches the
        /// error handler. For example, 128 characters passes, while 129 calls DoErrorHandlingSetter
        /// with the too-long message, and result becomes false whenever that call returns false.
        /// </summary>
        internal bool InternalCheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (((string.IsNullOrEmpty(value) == false) 
                        && (value.Length > 128))) {
                result &= this.DoErrorHandlingSetter(TestPatternPropertyName, global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            return result;
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one does not call InitializeByConstructor, so
        /// neither InitializeSubsettedRolls nor MakePersistent runs here.
        /// </summary>
        public SimulatedExecutionTime(global::torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : 
                base(init) {
        }
        
        /// <summary>
        /// The base constructor runs before the switch, and both copy kinds copy the same four
        /// fields, so deep and shallow copies differ only in what the base class and callers do.
        /// Any other CopyKind value throws ArgumentException naming the value.
        /// </summary>
        protected SimulatedExecutionTime(SimulatedExecutionTime source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            string msg;
            switch (copyKind) {
                case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(msg);
            }
        }
        
        /// <summary>
        /// Goes through InitializeByConstructor, which sets up subsetted rolls and makes the entity
        /// persistent only when the object is exactly this type.
        /// </summary>
        public SimulatedExecutionTime() {
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// The return value of TryGetAverageExecutionTime is ignored here, so the getter returns
        /// whatever the out parameter holds after the call.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public float AverageExecutionTime {
            get {
                float value;
                this.TryGetAverageExecutionTime(out value, ErrorHandlingEnum.ExceptionOnError);
                return value;
            }
            set {
                this.TrySetAverageExecutionTime(value, ErrorHandlingEnum.ExceptionOnError);
            }
        }
        
        /// <summary>
        /// StoreLastError mode first clears any error stored under AverageExecutionTimeGui before
        /// the value is read or written.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public float AverageExecutionTimeGui {
            get {
                float value;
                this.TryGetAverageExecutionTime(out value, ErrorHandlingEnum.StoreLastError);
                return value;
            }
            set {
                this.TrySetAverageExecutionTime(value, ErrorHandlingEnum.StoreLastError);
            }
        }
        
        /// <summary>
        /// Always returns true; its only effect is that StoreLastError mode removes any stored
        /// error for the property, so a read clears a stale error left by an earlier failed write.
        /// </summary>
        internal bool CheckGetAverageExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(AverageExecutionTimePropertyName);
            }
            
            return true;
        }
        
        /// <summary>
        /// The public check runs in CheckFunction mode, so it leaves PropertyErrorMessages
        /// untouched.
        /// </summary>
        public bool CheckGetAverageExecutionTime(params EntityMessageContainer[] messages) {
            return this.CheckGetAverageExecutionTime(ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same pattern as CheckGetAverageExecutionTime: always true, clearing the stored error
        /// only in StoreLastError mode.
        /// </summary>
        internal bool CheckGetMaximumExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }
            
            return true;
        }
        
        public bool CheckGetMaximumExecutionTime(params EntityMessageContainer[] messages) {
            return this.CheckGetMaximumExecutionTime(ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same pattern as the other CheckGet methods, keyed by MinimumExecutionTimeGui.
        /// </summary>
        internal bool CheckGetMinimumExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }
            
            return true;
        }
        
        public bool CheckGetMinimumExecutionTime(params EntityMessageContainer[] messages) {
            return this.CheckGetMinimumExecutionTime(ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Always returns true, so TryGetTestPattern takes its success branch whatever the mode.
        /// </summary>
        internal bool CheckGetTestPattern(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(TestPatternPropertyName);
            }
            
            return true;
        }
        
        public bool CheckGetTestPattern(params EntityMessageContainer[] messages) {
            return this.CheckGetTestPattern(ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// The stored error is cleared before the writeability check, so a successful write leaves
        /// no stale error and a failing one can record a fresh error. The value itself is not
        /// examined; only CheckIsWriteable decides the result.
        /// </summary>
        internal bool CheckSetAverageExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(AverageExecutionTimePropertyName);
            }
            
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        public bool CheckSetAverageExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.CheckSetAverageExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same as CheckSetAverageExecutionTime: clears the stored error, then only writeability
        /// decides.
        /// </summary>
        internal bool CheckSetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }
            
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        public bool CheckSetMaximumExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.CheckSetMaximumExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same as the other float checks; no range or ordering against the maximum and average
        /// values is enforced.
        /// </summary>
        internal bool CheckSetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }
            
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        public bool CheckSetMinimumExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.CheckSetMinimumExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Because &amp;&amp; short-circuits, the length check runs only when the entity is
        /// writeable, so a read-only entity reports just the writeability error and never the
        /// too-long one.
        /// </summary>
        internal bool CheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.StoreLastError)) {
                this.PropertyErrorMessages.Remove(TestPatternPropertyName);
            }
            
            bool result = this.CheckIsWriteable(errorHandling, messages);

            result = result && InternalCheckSetTestPattern(value, errorHandling, messages);
            return result;
        }
        
        /// <summary>
        /// Lets callers validate a candidate pattern in CheckFunction mode without assigning it.
        /// </summary>
        public bool CheckSetTestPattern(string value, params EntityMessageContainer[] messages) {
            return this.CheckSetTestPattern(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// The copy protocol maps originals to their copies. When this entity was already copied in
        /// the same deep-copy pass, the existing copy is returned, so an entity reached through
        /// several references maps to a single copy. Otherwise the copy constructor builds the
        /// target, and InitializeByORMapper finishes it.
        /// </summary>
        internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            else {
                SimulatedExecutionTime target = new SimulatedExecutionTime(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
                target.InitializeByORMapper();
                return target;
            }
        }
        
        /// <summary>
        /// Plain field reads; all checking happens in the TryGet methods that call these.
        /// </summary>
        private float GetAverageExecutionTime() {
            return this.averageExecutionTime;
        }
        
        private float GetMaximumExecutionTime() {
            return this.maximumExecutionTime;
        }
        
        private float GetMinimumExecutionTime() {
            return this.minimumExecutionTime;
        }
        
        private string GetTestPattern() {
            return this.testPattern;
        }
        
        /// <summary>
        /// The exact-type tests mean a derived class constructed through this path skips both steps
        /// here, and with them the InitializeSubsettedRolls and MakePersistent calls.
        /// </summary>
        private void InitializeByConstructor() {
            if ((this.GetType() == typeof(SimulatedExecutionTime))) {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(SimulatedExecutionTime))) {
                this.MakePersistent();
            }
        }
        
        /// <summary>
        /// The base initialization runs first; subsetted rolls are set up here only for an instance
        /// of exactly this type.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            if ((this.GetType() == typeof(SimulatedExecutionTime))) {
                this.InitializeSubsettedRolls();
            }
        }
        
        /// <summary>
        /// Assigns the fields directly, with no undo command or change notification. The string is
        /// shared by reference, which is harmless because .NET strings are immutable.
        /// </summary>
        private void InitializePrimitivesForCopy(SimulatedExecutionTime source) {
            this.averageExecutionTime = source.averageExecutionTime;
            this.maximumExecutionTime = source.maximumExecutionTime;
            this.minimumExecutionTime = source.minimumExecutionTime;
            this.testPattern = source.testPattern;
        }
        
        /// <summary>
        /// Like AverageExecutionTime: ExceptionOnError mode, with the TryGet result discarded.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public float MaximumExecutionTime {
            get {
                float value;
                this.TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.ExceptionOnError);
                return value;
            }
            set {
                this.TrySetMaximumExecutionTime(value, ErrorHandlingEnum.ExceptionOnError);
            }
        }
        
        /// <summary>
        /// StoreLastError variant that clears or records errors under MaximumExecutionTimeGui.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public float MaximumExecutionTimeGui {
            get {
                float value;
                this.TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.StoreLastError);
                return value;
            }
            set {
                this.TrySetMaximumExecutionTime(value, ErrorHandlingEnum.StoreLastError);
            }
        }
        
        /// <summary>
        /// ExceptionOnError accessor for the minimum time; no check against the maximum is made.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public float MinimumExecutionTime {
            get {
                float value;
                this.TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.ExceptionOnError);
                return value;
            }
            set {
                this.TrySetMinimumExecutionTime(value, ErrorHandlingEnum.ExceptionOnError);
            }
        }
        
        /// <summary>
        /// StoreLastError variant keyed by MinimumExecutionTimeGui.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public float MinimumExecutionTimeGui {
            get {
                float value;
                this.TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.StoreLastError);
                return value;
            }
            set {
                this.TrySetMinimumExecutionTime(value, ErrorHandlingEnum.StoreLastError);
            }
        }
        
        /// <summary>
        /// The undo command is created with the old value before the field is overwritten, so undo
        /// can restore it. Equal values do nothing at all. Because NaN compares unequal to itself,
        /// assigning NaN when the field already holds NaN still records a command and notifies.
        /// </summary>
        internal void SetAverageExecutionTime(float value) {
            if ((this.averageExecutionTime != value)) {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.
                    CreatePropertyChangeCommand(this, "AverageExecutionTime", this.averageExecutionTime, value);
                this.averageExecutionTime = value;
                this.NotifyPropertyChanged("AverageExecutionTime");
            }
        }
        
        /// <summary>
        /// Same change-only pattern as SetAverageExecutionTime, recorded under
        /// "MaximumExecutionTime".
        /// </summary>
        internal void SetMaximumExecutionTime(float value) {
            if ((this.maximumExecutionTime != value)) {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.
                    CreatePropertyChangeCommand(this, "MaximumExecutionTime", this.maximumExecutionTime, value);
                this.maximumExecutionTime = value;
                this.NotifyPropertyChanged("MaximumExecutionTime");
            }
        }
        
        /// <summary>
        /// Same change-only pattern, recorded under "MinimumExecutionTime".
        /// </summary>
        internal void SetMinimumExecutionTime(float value) {
            if ((this.minimumExecutionTime != value)) {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.
                    CreatePropertyChangeCommand(this, "MinimumExecutionTime", this.minimumExecutionTime, value);
                this.minimumExecutionTime = value;
                this.NotifyPropertyChanged("MinimumExecutionTime");
            }
        }
        
        /// <summary>
        /// String != compares contents, so assigning an equal string held in a different instance
        /// does nothing. Null and empty strings differ, so switching between them records a
        /// command.
        /// </summary>
        internal void SetTestPattern(string value) {
            if ((this.testPattern != value)) {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.
                    CreatePropertyChangeCommand(this, "TestPattern", this.testPattern, value);
                this.testPattern = value;
                this.NotifyPropertyChanged("TestPattern");
            }
        }
        
        /// <summary>
        /// Passes a null copy protocol, then lets InitializeShallowCopy finish the target from this
        /// source after the constructor has copied the fields.
        /// </summary>
        public override object ShallowCopy() {
            SimulatedExecutionTime target = new SimulatedExecutionTime(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            target.InitializeShallowCopy(this);
            return target;
        }
        
        /// <summary>
        /// ExceptionOnError accessor for the test pattern; the 128-character limit applies on set.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public string TestPattern {
            get {
                string value;
                this.TryGetTestPattern(out value, ErrorHandlingEnum.ExceptionOnError);
                return value;
            }
            set {
                this.TrySetTestPattern(value, ErrorHandlingEnum.ExceptionOnError);
            }
        }
        
        /// <summary>
        /// In StoreLastError mode, an overlong value is not assigned, and its error stays recorded
        /// under TestPatternGui.
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public string TestPatternGui {
            get {
                string value;
                this.TryGetTestPattern(out value, ErrorHandlingEnum.StoreLastError);
                return value;
            }
            set {
                this.TrySetTestPattern(value, ErrorHandlingEnum.StoreLastError);
            }
        }
        
        /// <summary>
        /// An out parameter must be assigned on every path, so the failure branch sets 0 and
        /// returns false.
        /// </summary>
        private bool TryGetAverageExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetAverageExecutionTime(errorHandling, messages)) {
                value = this.GetAverageExecutionTime();
            }
            else {
                result = false;
                value = 0;
            }
            return result;
        }
        
        /// <summary>
        /// The public overload uses CheckFunction mode and returns the success flag with the value.
        /// </summary>
        public bool TryGetAverageExecutionTime(out float value, params EntityMessageContainer[] messages) {
            return this.TryGetAverageExecutionTime(out value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same read pattern as TryGetAverageExecutionTime, falling back to 0 on failure.
        /// </summary>
        private bool TryGetMaximumExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetMaximumExecutionTime(errorHandling, messages)) {
                value = this.GetMaximumExecutionTime();
            }
            else {
                result = false;
                value = 0;
            }
            return result;
        }
        
        public bool TryGetMaximumExecutionTime(out float value, params EntityMessageContainer[] messages) {
            return this.TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same read pattern, falling back to 0 on failure.
        /// </summary>
        private bool TryGetMinimumExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetMinimumExecutionTime(errorHandling, messages)) {
                value = this.GetMinimumExecutionTime();
            }
            else {
                result = false;
                value = 0;
            }
            return result;
        }
        
        public bool TryGetMinimumExecutionTime(out float value, params EntityMessageContainer[] messages) {
            return this.TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// The failure branch yields null rather than an empty string.
        /// </summary>
        private bool TryGetTestPattern(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckGetTestPattern(errorHandling, messages)) {
                value = this.GetTestPattern();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }
        
        /// <summary>
        /// Public CheckFunction-mode read of the test pattern.
        /// </summary>
        public bool TryGetTestPattern(out string value, params EntityMessageContainer[] messages) {
            return this.TryGetTestPattern(out value, ErrorHandlingEnum.CheckFunction, messages);
        }

        /// <summary>
        /// Set runs only after the check passes. On failure the field, undo history and
        /// notifications are left untouched, and false is returned.
        /// </summary>
        private bool TrySetAverageExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetAverageExecutionTime(value, errorHandling, messages)) {
                this.SetAverageExecutionTime(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// The public overload validates in CheckFunction mode and then writes only when valid.
        /// </summary>
        public bool TrySetAverageExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.TrySetAverageExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same check-then-set pattern as TrySetAverageExecutionTime.
        /// </summary>
        private bool TrySetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetMaximumExecutionTime(value, errorHandling, messages)) {
                this.SetMaximumExecutionTime(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Public CheckFunction-mode write of the maximum time.
        /// </summary>
        public bool TrySetMaximumExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.TrySetMaximumExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// Same check-then-set pattern for the minimum time.
        /// </summary>
        private bool TrySetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetMinimumExecutionTime(value, errorHandling, messages)) {
                this.SetMinimumExecutionTime(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Public CheckFunction-mode write of the minimum time.
        /// </summary>
        public bool TrySetMinimumExecutionTime(float value, params EntityMessageContainer[] messages) {
            return this.TrySetMinimumExecutionTime(value, ErrorHandlingEnum.CheckFunction, messages);
        }
        
        /// <summary>
        /// For example, a 200-character pattern fails CheckSetTestPattern, so SetTestPattern is
        /// never called, the old pattern stays, and false is returned.
        /// </summary>
        private bool TrySetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            if (this.CheckSetTestPattern(value, errorHandling, messages)) {
                this.SetTestPattern(value);
            }
            else {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Public CheckFunction-mode write; it returns false for overlong patterns or for entities
        /// that are not writeable.
        /// </summary>
        public bool TrySetTestPattern(string value, params EntityMessageContainer[] messages) {
            return this.TrySetTestPattern(value, ErrorHandlingEnum.CheckFunction, messages);
        }
    }
}
