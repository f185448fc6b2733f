#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.SoftwareSystems {
    
    
    /// <summary>
    /// `SoftwareSystemValueCollection` is a list of `SoftwareSystemEntityValue` elements.
    /// 
    /// The collection contains one value element for each element of a list of software system part elements.
    /// The list of part elements is "monitored", so that the value list follows the additions, removals,
    /// replacements and clearing of the part list.
    /// </summary>
    [System.Serializable()]
    public abstract partial class SoftwareSystemValueCollection<ValueType, PartType> : torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ValueType>, torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ValueType> where ValueType :
        SoftwareSystemEntityValue where PartType :
        SoftwareSystemEntityPart {
        
        /// <summary>
        /// Key under which error messages for OwnerValue are stored in PropertyErrorMessages; both
        /// check methods remove entries by this name when asked to.
        /// </summary>
        private const string OwnerValuePropertyName = "OwnerValueGui";
        
        /// <summary>
        /// The part list this collection mirrors. It stays null until CreateValueList or
        /// SetListChangedEventHandler assigns it, and while it is null no part changes are
        /// followed.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType> reflectedCollection;
        
        /// <summary>
        /// Cached delegate so that the handler removed with -= is the same instance that was added
        /// with +=.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler reflectedCollectionListChanged;
        
        private SoftwareSystemEntityValue ownerValue;
        
        /// <summary>
        /// Creates a new value elements for the given part. To be implemented in derived classes.
        /// </summary>
        protected abstract ValueType CreateNewValueType(PartType part);
        
        /// <summary>
        /// Create a new value collection.
        /// </summary>
        /// <param name="ownerValue">The SoftwareSystemEntityValue that will own this collection of
        /// SoftwareSystemEntityValues.</param>
        internal SoftwareSystemValueCollection(SoftwareSystemEntityValue ownerValue) : 
                base() {
            // The owner is stored before any value elements exist. Derived constructors fill the
            // list later through CreateValueList.
            this.ownerValue = ownerValue;
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// Create all the corresponding value elements of the given part list:
        /// to be called only once by the constructor in derived classes.
        /// </summary>
        /// <param name="reflectedCollection">The list of objects that are reflected through the value
        /// elements in this class.</param>
        internal void CreateValueList(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType> reflectedCollection) {
            // A null part list is rejected here, before the current values are cleared, so a
            // failed call leaves the collection unchanged.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType>>(reflectedCollection, "reflectedCollection");
            // The rebuild only happens when the backing store is a plain List<ValueType>. For any
            // other backing list the values are left as they are and only the reference is stored.
            if ((this.EList is System.Collections.Generic.List<ValueType>)) {
                this.Clear();
                this.AddValues(reflectedCollection);
                // Report about reorganization
                this.NotifyListChanged(torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(this));
            }
            // The list is only recorded here; no ListChanged handler is attached. Monitoring
            // starts only once SetListChangedEventHandler is called.
            this.reflectedCollection = reflectedCollection;
        }
        
        /// <summary>
        /// The list of reflected part elements that corresponds to this value list.
        /// </summary>
        protected torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType> ReflectedCollection {
            get {
                return this.reflectedCollection;
            }
        }
        
        /// <summary>
        /// Update this list from the new given part list. In the end the new part list is
        /// the master list, i.e. this list contains a value for each element of the new list and the
        /// events of the new list are handled.
        /// </summary>
        /// <param name="newReflectedCollection">The new list of part objects</param>
        internal void UpdateReflectedCollection(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType> newReflectedCollection) {
            // The null check comes before Clear, so a null argument never empties the current
            // values.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType>>(newReflectedCollection, "newReflectedCollection");
            // Remove all the old value objects
            this.Clear();
            // Add values for all parts in new list
            this.AddValues(newReflectedCollection);
            // Use event handler
            this.SetListChangedEventHandler(newReflectedCollection);
            // Notify
            this.NotifyListChanged(torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(this));
        }

        /// <summary>
        /// "Turn on monitoring of the list of parts": Add an event handler to the given list of parts.
        /// </summary>
        /// <param name="reflectedCollection">The list of parts </param>
        internal void SetListChangedEventHandler(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType> reflectedCollection) {
            // Any earlier part list is unsubscribed before the new one is attached, so two lists
            // never feed this collection at once. Passing the same list twice first removes the
            // handler and then adds it again, so it ends up subscribed once.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<PartType>>(reflectedCollection, "reflectedCollection");
            // Remove the eventhandler from an exsting part list
            if ((this.reflectedCollection != null)) {
                this.reflectedCollection.ListChanged -= this.ReflectedCollectionListChanged;
            }
            // set new part list and add eventhandler
            this.reflectedCollection = reflectedCollection;
            this.reflectedCollection.ListChanged += this.ReflectedCollectionListChanged;
        }
        
        /// <summary>
        /// On load, values are added for parts that have none and duplicates are dropped. All of
        /// this runs with notifications suppressed, so listeners see only the single loaded event.
        /// </summary>
        protected override void FireListLoadedEvent() {
            System.Collections.Generic.List<PartType> newParts = new System.Collections.Generic.List<PartType>();
            // collect all parts that are currently not represented by an value object
            if ((this.reflectedCollection != null)) {
                foreach (PartType part in this.reflectedCollection) {
                    // The indexer searches the list linearly, so this loop costs parts times
                    // values comparisons.
                    if ((this[part] == null)) {
                        newParts.Add(part);
                    }
                }
            }
            // add values without DoNotify
            bool savedDoNotify = this.DoNotify;
            // DoNotify is restored in finally, so an exception from AddValues or the base event
            // cannot leave notifications switched off.
            this.DoNotify = false;
            try {
                this.AddValues(newParts);
                // Runs after AddValues because a load can produce two values for the same part.
                this.RemoveDoubleValues();
                base.FireListLoadedEvent();
            }
            finally {
                this.DoNotify = savedDoNotify;
            }
        }
        
        /// <summary>
        /// Check whether the list is a (derived) list of the intended type
        /// </summary>
        /// <param name="list">The list</param>
        /// <returns>true, if it is.</returns>
        protected virtual bool IsCorrectReflectedList(object list) {
            // Is overridden by derived classes; in this class no list is expected.
            return false;
        }
        
        /// <summary>
        /// Return an event handler referring to the ReflectedCollection_ListChanged method.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler ReflectedCollectionListChanged {
            get {
                // The delegate is created on first use and then reused. Subscribe and unsubscribe
                // must pass this same instance, or -= will not find the handler.
                if ((this.reflectedCollectionListChanged == null)) {
                    this.reflectedCollectionListChanged = new System.ComponentModel.ListChangedEventHandler(this.ReflectedCollection_ListChanged);
                }
                return this.reflectedCollectionListChanged;
            }
        }
        
        /// <summary>
        /// Handles ListChanged event of the list of part elements.
        /// </summary>
        private void ReflectedCollection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            // React if the event has been sent by the configured part list
            if ((sender == this.reflectedCollection)
                        || this.IsCorrectReflectedList(sender)) {
                // This cast assumes the sender raises EntityListChangedEventArgs. Plain
                // ListChangedEventArgs would give null, and the switch would then throw.
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args = (e as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs);
                switch (args.EntityListChangedType) {
                        // reorganize and move inside: nothing to do
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.Reorganized):
                    // Reordering the parts needs no change here, because values are matched to
                    // parts by reference, not by position.
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityMovedInside):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesMovedInside):
                            break;
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.Clear):
                            // The values are cleared along with the parts, keeping the rule of one
                            // value per part.
                            this.Clear();
                        break;
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityRemoved):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesRemoved):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityMovedOutside):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesMovedOutside):
                            // Parts that leave the list for any reason lose their values. Moves
                            // out of the list are treated the same as removals.
                            this.RemoveValues(args.RemovedEntityList);
                        break;
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityAdded):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityInserted):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesAdded):
                            this.AddValues(args.NewEntityList);
                        break;
                        // replace: remove the old values and add the new ones
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityReplaced):
                    case (torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesReplaced):
                            // Removal comes before addition, so a part replaced by itself still
                            // ends up with exactly one value.
                            this.RemoveValues(args.RemovedEntityList);
                        this.AddValues(args.NewEntityList);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Linear search comparing each value's part reference with the given one. It returns the
        /// first match, or null if no value reflects the part.
        /// </summary>
        private ValueType GetCorrespondingValueType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference part) {
            foreach (ValueType value in this) {
                if (value.SoftwareComponentsEntityPart.Equals(part)) {
                    return value;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Find the value object that reflects the given "part" object.
        /// </summary>
        public ValueType this[PartType part] {
            get {
                // The part is wrapped in a temporary reference, so the lookup uses the same Equals
                // as the ObjectReference overload.
                return this.GetCorrespondingValueType(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(part));
            }
            private set {
                // Setting a part replaces its existing value, and setting null removes it. Either
                // way the rule of at most one value per part holds.
                ValueType existingValue = this[part];
                if ((existingValue != null)) {
                    // remove existing value
                    this.Remove(existingValue);
                }
                if ((value != null)) {
                    this.Add(value);
                }
            }
        }
        
        /// <summary>
        /// Search value elements for the specified SoftwareSystemEntityPart element. See
        /// also similar property Item[] with typed PartType parameter. This overload of Item[] is
        /// necessary for providing indexed access to the value elements in a "generic" way,
        /// i.e. without specifying a derived type parameters of this generic class.
        /// </summary>
        /// <param name="part">The corresponding SoftwareSystemEntityPart element.</param>
        public virtual ValueType this[torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference part] {
            get {
                return this.GetCorrespondingValueType(part);
            }
        }
        
        /// <summary>
        /// Remove all values that correspond to the given parts.
        /// </summary>
        protected virtual void RemoveValues(System.Collections.IEnumerable parts) {
            System.Collections.Generic.List<ValueType> undefinedValues = new System.Collections.Generic.List<ValueType>();
            // Remove all values with undefined parts
            foreach (ValueType value in this) {
                // Values whose part can no longer be resolved are removed as well, even if those
                // parts are not in the passed list. They are collected first because the
                // collection cannot be changed while it is being enumerated.
                if ((value.SoftwareComponentsEntityPart.CheckGetTarget() == false)) {
                    undefinedValues.Add(value);
                }
            }
            foreach (ValueType undefinedValue in undefinedValues) {
                this.Remove(undefinedValue);
            }
            // Remove removed parts
            foreach (PartType part in parts) {
                // Null entries in the parts list are skipped.
                if ((part != null)) {
                    // Assigning null removes the value for the part, if there is one.
                    this[part] = null;
                }
            }
        }
        
        /// <summary>
        /// Add a value object for each part in the parts list that need one.
        /// </summary>
        protected virtual void AddValues(System.Collections.IEnumerable parts) {
            foreach (PartType part in parts) {
                // Null parts and parts that already have a value are skipped, so adding the same
                // part twice creates only one value.
                if (((part != null)
                            && (this[part] == null))) {
                    this[part] = this.CreateNewValueType(part);
                }
            }
        }
        
        /// <summary>
        /// Copy constructor. Only DeepCopy and ShallowCopy are accepted; any other CopyKind throws
        /// ArgumentException once the base has copied.
        /// </summary>
        protected SoftwareSystemValueCollection(SoftwareSystemValueCollection<ValueType, PartType> source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            string message;
            torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind checkedCopyKind = copyKind;
            switch (checkedCopyKind) {
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    break;
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }
        
        /// <summary>
        /// Validity check whether OwnerValue can be retrieved.
        /// </summary>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Returns whether the property OwnerValue with type SoftwareSystemEntityValue can be
        /// retrieved.</returns>
        public bool CheckGetOwnerValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckGetOwnerValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        
        /// <summary>
        /// Validity check whether OwnerValue can be retrieved.
        /// </summary>
        /// <param name="errorHandling">Specifies how to handle error messages.</param>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Returns whether the property OwnerValue with type SoftwareSystemEntityValue can be
        /// retrieved.</returns>
        internal bool CheckGetOwnerValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // This check always succeeds. With RemoveErrorMessage it first clears any stored
            // OwnerValue messages.
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.RemoveErrorMessage)) {
                this.PropertyErrorMessages.Remove(OwnerValuePropertyName);
            }
            return true;
        }
        
        /// <summary>
        /// Validity check whether OwnerValue with value can be set.
        /// </summary>
        /// <param name="value">Property value that should be verified.</param>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Checks whether the property OwnerValue with type SoftwareSystemEntityValue can be
        /// set to the passed value.</returns>
        public bool CheckSetOwnerValue(SoftwareSystemEntityValue value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckSetOwnerValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        
        /// <summary>
        /// Validity check whether OwnerValue with value can be set.
        /// </summary>
        /// <param name="value">Property value that should be verified.</param>
        /// <param name="errorHandling">Specifies how to handle error messages.</param>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Checks whether the property OwnerValue with type SoftwareSystemEntityValue can be
        /// set to the passed value.</returns>
        internal bool CheckSetOwnerValue(SoftwareSystemEntityValue value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if ((errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.RemoveErrorMessage)) {
                this.PropertyErrorMessages.Remove(OwnerValuePropertyName);
            }
            // Whether OwnerValue can be set depends only on whether the collection is writeable;
            // the passed value itself is not examined.
            bool valid = this.CheckIsWriteable(errorHandling, messages);
            return valid;
        }
        
        private SoftwareSystemEntityValue GetOwnerValue() {
            return this.ownerValue;
        }
        
        private void InitializeByConstructor() {
        }
        
        /// <summary>
        /// The owner value.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public virtual SoftwareSystemEntityValue OwnerValue {
            get {
                SoftwareSystemEntityValue value;
                // Error messages are ignored, so a failed check quietly yields null.
                this.TryGetOwnerValue(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.IgnoreErrorMessage, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                return value;
            }
            protected set {
                // A failed writeability check is ignored here, and the owner then stays unchanged.
                this.TrySetOwnerValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.IgnoreErrorMessage, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            }
        }
        
        internal void SetOwnerValue(SoftwareSystemEntityValue value) {
            // PropertyChanged is raised only when the reference actually changes.
            if ((this.ownerValue != value)) {
                this.ownerValue = value;
                this.NotifyPropertyChanged("OwnerValue");
            }
        }
        
        /// <summary>
        /// On failure the out value is null and false is returned.
        /// </summary>
        private bool TryGetOwnerValue(out SoftwareSystemEntityValue value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool ok = true;
            if (this.CheckGetOwnerValue(errorHandling, messages)) {
                value = this.GetOwnerValue();
            }
            else {
                ok = false;
                value = null;
            }
            return ok;
        }
        
        /// <summary>
        /// Try to get the property value of OwnerValue.<br/>
        /// This method invokes <see cref="CheckGetOwnerValue(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
        /// before getting the property value.
        /// </summary>
        /// <param name="value">Contains the property value of OwnerValue, if the method call was successful</param>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Returns <see langword="true"/>, if the property value of OwnerValue could be fetched, else
        /// <see langword="false"/></returns>
        public bool TryGetOwnerValue(out SoftwareSystemEntityValue value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TryGetOwnerValue(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        
        private bool TrySetOwnerValue(SoftwareSystemEntityValue value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool ok = true;
            if (this.CheckSetOwnerValue(value, errorHandling, messages)) {
                this.SetOwnerValue(value);
            }
            else {
                ok = false;
            }
            return ok;
        }
        
        /// <summary>
        /// Try to set the OwnerValue property value.<br/>
        /// This method invokes <see cref="CheckSetOwnerValue(SoftwareSystemEntityValue, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
        /// before setting the property value.
        /// </summary>
        /// <param name="value">The value to which the OwnerValue property should be set.</param>
        /// <param name="messages">Output parameter, containing error or warn messages if the check failed.</param>
        /// <returns>Returns <see langword="true"/>, if the property has been set, else
        /// <see langword="false"/>.</returns>
        public bool TrySetOwnerValue(SoftwareSystemEntityValue value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.TrySetOwnerValue(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        
        /// <summary>
        /// Sets the field directly, with no check and no PropertyChanged, so copies can be rewired
        /// to their new owner.
        /// </summary>
        internal void UpdateOwnerValueAfterCopy(SoftwareSystemEntityValue ownerValue) {
            this.ownerValue = ownerValue;
        }
    }
    
    /// <summary>
    /// Read-only view over an entity list. Its events are forwarded to the wrapped list, so
    /// subscribers are held by that list.
    /// </summary>
    [System.Serializable()]
    public partial class ReadOnlyEntityList<T> : System.Collections.ObjectModel.ReadOnlyCollection<T>, torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityList<T> where T:
        torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase {
        
        private System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalListChangedListener> internalListChangedListener;
        
        /// <summary>
        /// wrappedList is not serialized, so after deserialization it is null. The event accessors
        /// and IndexOf would then fail, while IsIncludedInEventHandlerList returns false.
        /// </summary>
        [System.NonSerialized()]
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<T> wrappedList;
        
        public ReadOnlyEntityList(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<T> wrappedList) : 
                base(wrappedList) {
            this.wrappedList = wrappedList;
        }
        
        protected void Initialize() {
        }
#region IReadOnlyEntityList<T>  Members
        
        public event System.ComponentModel.ListChangedEventHandler ListChanged {
            add {
                // Handlers go straight to the wrapped list, so unsubscribing through this wrapper
                // reaches the same handler list.
                this.wrappedList.ListChanged += value;
            }
            remove {
                this.wrappedList.ListChanged -= value;
            }
        }
        
        public event System.ComponentModel.ListChangedEventHandler InternalListChanged {
            add {
                this.wrappedList.InternalListChanged += value;
            }
            remove {
                this.wrappedList.InternalListChanged -= value;
            }
        }
        
        public bool IsIncludedInEventHandlerList(System.ComponentModel.ListChangedEventHandler handler) {
            return ((this.wrappedList != null) 
                        && this.wrappedList.IsIncludedInEventHandlerList(handler));
        }
        
        public void AddInternalListChangedListener(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalListChangedListener listener) {
            // The listener list is created on first use. Adding a listener that is already present
            // does nothing, so listeners are never duplicated.
            if ((this.internalListChangedListener == null)) {
                this.internalListChangedListener = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalListChangedListener>();
            }
            if ((this.internalListChangedListener.Contains(listener) == false)) {
                this.internalListChangedListener.Add(listener);
            }
        }
        
        public void RemoveInternalListChangedListener(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalListChangedListener listener) {
            if ((this.internalListChangedListener != null)) {
                this.internalListChangedListener.Remove(listener);
            }
        }
        
        /// <summary>
        /// Delegates to the wrapped list, which takes an untyped item.
        /// </summary>
        public int IndexOf(object item) {
            return ((System.Collections.IList)this.wrappedList).IndexOf(item);
        }
#endregion
#region IReadOnlyEntityList<T> Indexer
        T torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityList<T>.this[int i] {
            get {
                return base[i];
            }
        }
#endregion
    }
}

#pragma warning restore 1591
