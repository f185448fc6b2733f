namespace torneTec.SystemDesk.Entities.HardwareSystems {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.Projects;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    
    /// <summary>
    /// An EntityObject.
    /// </summary>
    [NotificationDelegation("OwningFolder", "Namespace")]
    [Serializable]
    public class HardwareSystem : Namespace, IPackageElement, IChildSortableEntity {
        
        /// <summary>
        /// Sorted flags default to false, so child lists keep insertion order until sorting is
        /// switched on.
        /// </summary>
        private bool isBusListSorted;
        
        private OrderedEntityList<Bus> buses;
        
        private bool isEcuListSorted;
        
        private OrderedEntityList<Ecu> ecus;
        
        private Guid referenceId;

        /// <summary>
        /// Gets or sets the owning folder of this element.
        /// </summary>
        public Folder OwningFolder {
            get {
                    Folder result;
                    // ThrowException mode: a failed check is expected to raise, not return null.
                    this.TryGetOwningFolder(out result, ErrorHandlingEnum.ThrowException);
                    return result;
            }
            set {
                    this.TrySetOwningFolder(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Checks whether the GetOwningFolder function is callable
        /// </summary>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        public bool CheckGetOwningFolder(params EntityMessageContainer[] messages) {
            return this.CheckGetOwningFolder(ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks whether the GetOwningFolder function is callable
        /// </summary>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        internal bool CheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // In MessageService mode the old GUI error for this property is cleared first, so a
            // check that now passes leaves no stale message.
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("OwningFolderGui");
            }
            // Checks short-circuit: once one fails, the later ones are not run, and only the first
            // failure reports a message.
            bool result = this.CheckOwningFolder(errorHandling, messages);
            result = (result && this.CheckGetNamespace(errorHandling, messages));
            result = (result && this.InternalCheckGetOwningFolder(errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to get the owning folder
        /// </summary>
        /// <param name="value">Output parameter for the requested data</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully retrieved, otherwise false</returns>
        public bool TryGetOwningFolder(out Folder value, params EntityMessageContainer[] messages) {
            return this.TryGetOwningFolder(out value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TryGetOwningFolder(out Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetOwningFolder(errorHandling, messages)) {
                value = this.GetOwningFolder();
            }
            else {
                success = false;
                value = null;
            }
            return success;
        }
        
        private Folder GetOwningFolder() {
            // Namespace holds the owning folder. The cast runs only after
            // InternalCheckGetOwningFolder has checked the Namespace value through
            // CheckGetSubsettedProperty.
            return (Folder)this.Namespace;
        }
        
        internal bool InternalCheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Verifies that the value of the general Namespace property is valid for the narrower
            // OwningFolder role.
            return EntityBase.CheckGetSubsettedProperty<Folder>(this.Namespace, "Namespace", "OwningFolder", this, errorHandling, messages);
        }
        
        private bool CheckOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckOwningFolder(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// Get method for property OwningFolderGui.
        /// </summary>
        [Category("Content")]
        public Folder OwningFolderGui {
            get {
                    Folder result;
                    // GUI variant: a failed check yields null and leaves a message for the
                    // property grid instead of throwing.
                    this.TryGetOwningFolder(out result, ErrorHandlingEnum.MessageService);
                    return result;
            }
        }
        
        /// <summary>
        /// Sets the owning folder of this element.
        /// </summary>
        /// <param name="value">The new owning folder value to be set.</param>
        internal void SetOwningFolder(Folder value) {
            // Assigns and notifies only on an actual change, so setting the same folder again
            // raises no event.
            if ((this.Namespace != value)) {
                this.Namespace = value;
                this.NotifyPropertyChanged("OwningFolder");
            }
        }
        
        /// <summary>
        /// Checks if the SetOwningFolder method can be called
        /// </summary>
        /// <param name="value">An Object</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the functions can be called, otherwise false</returns>
        public bool CheckSetOwningFolder(Folder value, params EntityMessageContainer[] messages) {
            return this.CheckSetOwningFolder(value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks if the SetOwningFolder method can be called
        /// </summary>
        /// <param name="value">An Object</param>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the functions can be called, otherwise false</returns>
        internal bool CheckSetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("OwningFolderGui");
            }
            // Every write first requires the entity to be writeable. The folder is then validated
            // as a Namespace value as well.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckOwningFolder(errorHandling, messages));
            // The folder is also checked as a Namespace value, because setting it replaces
            // Namespace.
            result = (result && this.CheckSetNamespace(value, errorHandling, messages));
            result = (result && this.InternalCheckSetOwningFolder(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to set the owning folder
        /// </summary>
        /// <param name="value">Value for the property</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully set, otherwise false</returns>
        public bool TrySetOwningFolder(Folder value, params EntityMessageContainer[] messages) {
            return this.TrySetOwningFolder(value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TrySetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetOwningFolder(value, errorHandling, messages)) {
                this.SetOwningFolder(value);
            }
            else {
                success = false;
            }
            return success;
        }
        
        internal bool InternalCheckSetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// A dynamically created list of all instances of class Bus 
        /// </summary>
        [Category("Debug")]
        public IEntityList<Bus> Buses {
            get {
                    IEntityList<Bus> result;
                    this.TryGetBuses(out result, ErrorHandlingEnum.ThrowException);
                    return result;
            }
        }
        
        /// <summary>
        /// Checks whether the GetBuses function is callable
        /// </summary>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        public bool CheckGetBuses(params EntityMessageContainer[] messages) {
            return this.CheckGetBuses(ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks whether the GetBuses function is callable
        /// </summary>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        internal bool CheckGetBuses(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("BusesGui");
            }
            bool result = this.CheckBuses(errorHandling, messages);
            // Reading buses also requires that OwnedMembers is readable, since the list is
            // registered there.
            result = (result && this.CheckGetOwnedMembers(errorHandling, messages));
            result = (result && this.InternalCheckGetBuses(errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to get a dynamically created list of all instances of class Bus 
        /// </summary>
        /// <param name="value">Output parameter for the requested data</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully retrieved, otherwise false</returns>
        public bool TryGetBuses(out IEntityList<Bus> value, params EntityMessageContainer[] messages) {
            return this.TryGetBuses(out value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TryGetBuses(out IEntityList<Bus> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetBuses(errorHandling, messages)) {
                value = this.GetBuses();
            }
            else {
                success = false;
                value = null;
            }
            return success;
        }
        
        /// <summary>
        /// Returns the live list, not a copy, so changes through it go straight to this system's
        /// buses.
        /// </summary>
        private IEntityList<Bus> GetBuses() {
            return this.buses;
        }
        
        internal bool InternalCheckGetBuses(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool CheckBuses(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckBuses(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckBuses(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// Get method for property BusesGui.
        /// </summary>
        [Category("Content")]
        public IEntityList<Bus> BusesGui {
            get {
                    IEntityList<Bus> result;
                    this.TryGetBuses(out result, ErrorHandlingEnum.MessageService);
                    return result;
            }
        }

        /// <summary>
        /// A dynamically created list of all instances of class Ecu 
        /// </summary>
        [Category("Debug")]
        public IEntityList<Ecu> Ecus {
            get {
                    IEntityList<Ecu> result;
                    this.TryGetEcus(out result, ErrorHandlingEnum.ThrowException);
                    return result;
            }
        }
        
        /// <summary>
        /// Checks whether the GetEcus function is callable
        /// </summary>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        public bool CheckGetEcus(params EntityMessageContainer[] messages) {
            return this.CheckGetEcus(ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks whether the GetEcus function is callable
        /// </summary>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        internal bool CheckGetEcus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("EcusGui");
            }
            bool result = this.CheckEcus(errorHandling, messages);
            // Same requirement for ecus: OwnedMembers must be readable first.
            result = (result && this.CheckGetOwnedMembers(errorHandling, messages));
            result = (result && this.InternalCheckGetEcus(errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to get a dynamically created list of all instances of class Ecu 
        /// </summary>
        /// <param name="value">Output parameter for the requested data</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully retrieved, otherwise false</returns>
        public bool TryGetEcus(out IEntityList<Ecu> value, params EntityMessageContainer[] messages) {
            return this.TryGetEcus(out value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TryGetEcus(out IEntityList<Ecu> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetEcus(errorHandling, messages)) {
                value = this.GetEcus();
            }
            else {
                success = false;
                value = null;
            }
            return success;
        }
        
        /// <summary>
        /// Returns the live list, so additions and removals go through ecusListChanged.
        /// </summary>
        private IEntityList<Ecu> GetEcus() {
            return this.ecus;
        }
        
        internal bool InternalCheckGetEcus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool CheckEcus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckEcus(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckEcus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// Get method for property EcusGui.
        /// </summary>
        [Category("Content")]
        public IEntityList<Ecu> EcusGui {
            get {
                    IEntityList<Ecu> result;
                    this.TryGetEcus(out result, ErrorHandlingEnum.MessageService);
                    return result;
            }
        }

        /// <summary>
        /// Gets or sets the package group reference of this object.
        /// </summary>
        public ObjectReference PackageGroupReference {
            get {
                    ObjectReference result;
                    this.TryGetPackageGroupReference(out result, ErrorHandlingEnum.ThrowException);
                    return result;
            }
            set {
                    this.TrySetPackageGroupReference(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        /// <summary>
        /// Gets the package group the package group reference points to.
        /// </summary>
        public PackageGroup PackageGroupReferenceTarget {
            get {
                    ObjectReference result;
                    this.TryGetPackageGroupReference(out result, ErrorHandlingEnum.ThrowException);
                    // The as-cast yields null when the target is unset or is not a PackageGroup.
                    return result.Target as PackageGroup;
            }
        }
        
        /// <summary>
        /// Checks whether the GetPackageGroupReference function is callable
        /// </summary>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages) {
            return this.CheckGetPackageGroupReference(ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks whether the GetPackageGroupReference function is callable
        /// </summary>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the function is callable, otherwise false</returns>
        internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("PackageGroupReferenceGui");
            }
            bool result = this.CheckPackageGroupReference(errorHandling, messages);
            result = (result && this.InternalCheckGetPackageGroupReference(errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to get the package group reference
        /// </summary>
        /// <param name="value">Output parameter for the requested data</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully retrieved, otherwise false</returns>
        public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckGetPackageGroupReference(errorHandling, messages)) {
                value = this.GetPackageGroupReference();
            }
            else {
                success = false;
                value = null;
            }
            return success;
        }
        
        private ObjectReference GetPackageGroupReference() {
            return this.packageGroupReference;
        }
        
        internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        private bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool result = true;
            result = (result && this.InternalCheckPackageGroupReference(errorHandling, messages));
            return result;
        }
        
        private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// Sets the package group reference of this object.
        /// </summary>
        /// <param name="value">The new package reference to be set.</param>
        internal void SetPackageGroupReference(ObjectReference value) {
            // Reference comparison: only a different ObjectReference instance replaces the field
            // and raises the change event.
            if ((this.packageGroupReference != value)) {
                this.packageGroupReference = value;
                this.NotifyPropertyChanged("PackageGroupReference");
            }
        }
        
        /// <summary>
        /// Checks if the SetPackageGroupReference method can be called
        /// </summary>
        /// <param name="value">An Object</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the functions can be called, otherwise false</returns>
        public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages) {
            return this.CheckSetPackageGroupReference(value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        /// <summary>
        /// Checks if the SetPackageGroupReference method can be called
        /// </summary>
        /// <param name="value">An Object</param>
        /// <param name="errorHandling">The handling of detected problems</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the functions can be called, otherwise false</returns>
        internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.MessageService)) {
                this.PropertyErrorMessages.Remove("PackageGroupReferenceGui");
            }
            // Same order as the other setters: writeability first, then the property checks.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckPackageGroupReference(errorHandling, messages));
            result = (result && this.InternalCheckSetPackageGroupReference(value, errorHandling, messages));
            return result;
        }
        
        /// <summary>
        /// Tries to set the package group reference
        /// </summary>
        /// <param name="value">Value for the property</param>
        /// <param name="messages">Additional messages that should be verified</param>
        /// <returns>True if the data was successfully set, otherwise false</returns>
        public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TrySetPackageGroupReference(value, ErrorHandlingEnum.SetMessage, messages);
        }
        
        private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool success = true;
            if (this.CheckSetPackageGroupReference(value, errorHandling, messages)) {
                this.SetPackageGroupReference(value);
            }
            else {
                success = false;
            }
            return success;
        }
        
        internal bool InternalCheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        /// <summary>
        /// The method RemovePackageGroupReference clears the target of the package group reference if it matches the given group.
        /// </summary>
        /// <param name="group">The group.</param>
        public void RemovePackageGroupReference(PackageGroup group) {
            // Clears the target only when the reference is set and points at the given group.
            // IsLocked is announced in every case, even when nothing changed.
            if ((!(this.PackageGroupReference.IsEmpty) 
                        && this.packageGroupReference.EqualsTarget(group))) {
                this.PackageGroupReference.Update(null);
            }
            this.NotifyPropertyChanged("IsLocked");
        }
        
        /// <summary>
        /// Get method for property PackageGroupReferenceGui.
        /// </summary>
        [Category("Content")]
        public ObjectReference PackageGroupReferenceGui {
            get {
                    ObjectReference result;
                    this.TryGetPackageGroupReference(out result, ErrorHandlingEnum.MessageService);
                    return result;
            }
        }

        /// <summary>
        /// Must run after the lists exist, because it writes to ecus and buses. It copies the
        /// stored sorted flags into the lists, which is why a flag set before this call still takes
        /// effect.
        /// </summary>
        private void InternalInitialize() {
            this.ecus.EnsureDefaultSorting = this.isEcuListSorted;
            this.buses.EnsureDefaultSorting = this.isBusListSorted;
            // Factory for items created through the list. The new item gets a resource prefix,
            // made unique among OwnedMembers, as its name.
            this.ecus.CreateNewItem = (() => new Ecu {
                        Name = this.OwnedMembers.GenerateValidNameWithPrefix(Properties.HardwareSystemsProperties.HardwareSystemsResources.EcuName)});
            this.buses.CreateNewItem = (() => new Bus {
                        Name = this.OwnedMembers.GenerateValidNameWithPrefix(Properties.HardwareSystemsProperties.HardwareSystemsResources.BusName)});
            // Only the Ecu list is watched for changes. This handler is what keeps the delete
            // subscriptions in line with the list contents.
            this.ecus.ListChanged += new ListChangedEventHandler(this.ecusListChanged);
        }
        
        /// <summary>
        /// The copy protocol maps originals to their copies. Returning an existing entry means an
        /// object reached twice, or through a cycle, gets a single copy and the recursion stops.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            else {
                HardwareSystem copy = new HardwareSystem(this, CopyKind.DeepCopy, copyProtocol);
                // The deep copy is finished the same way as a loaded entity, so list settings and
                // roles are set up on it.
                copy.InitializeByORMapper();
                return copy;
            }
        }
        
        /// <summary>
        /// The method ShallowCopy creates a shallow copy of the entity object.
        /// </summary>
        /// <returns>Returns copy of this object</returns>
        public override object ShallowCopy() {
            // Built with no copy protocol, because a shallow copy does not recurse into owned
            // entities.
            HardwareSystem copy = new HardwareSystem(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        
        public HardwareSystem copy() {
            return this.ShallowCopy() as HardwareSystem;
        }
        
        public HardwareSystem(ORInitialize init) : 
                base(init) {
            this.Initialize();
        }
        
        /// <summary>
        /// Copy constructor. A shallow copy takes shallow copies of the reference and both lists. A
        /// deep copy starts with an empty package group reference and deep-copies both lists
        /// through the same copy protocol.
        /// </summary>
        protected HardwareSystem(HardwareSystem source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(((Namespace)(source)), copyKind, copyProtocol) {
            if ((copyKind == CopyKind.ShallowCopy)) {
                this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
                this.ecus = source.ecus.ShallowCopy() as OrderedEntityList<Ecu>;
                this.buses = source.buses.ShallowCopy() as OrderedEntityList<Bus>;
                this.InitializeForShallowCopy(source);
            }
            else if ((copyKind == CopyKind.DeepCopy)) {
                this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
                this.ecus = source.ecus.DeepCopy(copyProtocol) as OrderedEntityList<Ecu>;
                this.buses = source.buses.DeepCopy(copyProtocol) as OrderedEntityList<Bus>;
                this.InitializeForDeepCopy(source, copyProtocol);
            }
            else {
                // Any CopyKind other than ShallowCopy or DeepCopy ends here with an
                // ArgumentException naming the value.
                string text = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                throw new System.ArgumentException(text);
            }
            // Runs for both copy kinds, so the copied reference is re-owned by this copy and not
            // by the source.
            this.UpdateOwnerAfterCopy(this.packageGroupReference);
        }
        
        /// <summary>
        /// This constructor allows to create a new object only with all necessary attributes/subobjects or required values.
        /// </summary>
        public HardwareSystem() {
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// Registers the package group reference and both child lists as owned entities and members
        /// before the base class registers its own roles.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            this.OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
            this.OwnedMembers.RegisterEntityList(this.ecus);
            this.OwnedMembers.RegisterEntityList(this.buses);
            base.InitializeSubsettedRolls();
        }
        
        private void InitializeByConstructor() {
            this.Initialize();
            this.InternalInitialize();
            // Role registration and persistence run only for the exact type. A derived class does
            // these steps itself after its own setup, so they happen once and with complete state.
            if ((this.GetType() == typeof(HardwareSystem))) {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(HardwareSystem))) {
                this.MakePersistent();
            }
        }
        
        /// <summary>
        /// Used after loading and after deep copy. Initialize is not called because the fields are
        /// already set; only the list settings and role registration are applied.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if ((this.GetType() == typeof(HardwareSystem))) {
                this.InitializeSubsettedRolls();
            }
        }
        
        private void Initialize() {
            // Starts with an empty reference restricted to PackageGroup targets.
            this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
            this.ecus = new OrderedEntityList<Ecu>();
            this.buses = new OrderedEntityList<Bus>();
        }
        
        private void InitializeForDeepCopy(HardwareSystem source, System.Collections.IDictionary copyProtocol) {
        }
        
        private void InitializeForShallowCopy(HardwareSystem source) {
        }
        
        /// <summary>
        /// If only a selection of all possible icons can be shown the EntityImages property helps to obtain the icon list for this object
        /// </summary>
        [Category("Debug")]
        public override EntityImageDictionary EntityImages {
            get {
                    // Adds this type's icons to those of the base class.
                    return base.EntityImages.AddRange(AllIcons);
            }
        }
        
        /// <summary>
        /// If only a selection of all possible icons can be shown the DefaultImageInformation property helps to obtain the default icon for this object
        /// </summary>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation {
            get {
                    // The default icon is also the only entry in AllIcons.
                    return DefaultIcon;
            }
        }
        
        /// <summary>
        /// Raised by an Ecu's NotifyDeleted event. It takes the deleted Ecu out of this system's
        /// list, so callers do not have to remove it themselves.
        /// </summary>
        private void tempEcuNotifyDeleted(object sender, EventArgs e) {
            Ecu entity = sender as Ecu;
            this.ecus.Remove(entity);
        }
        
        /// <summary>
        /// Keeps a NotifyDeleted handler on every Ecu currently in the list. Each subscribe or
        /// unsubscribe is paired with an undo/redo command under the name "deleteHandler", so
        /// undoing a list change also restores the handler state.
        /// </summary>
        private void ecusListChanged(object sender, ListChangedEventArgs e) {
            EntityListChangedEventArgs ecuEventArgs = e as EntityListChangedEventArgs;
            System.Collections.IEnumerator enumerator = null;
            switch (ecuEventArgs.EntityListChangedType) {
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                case EntityListChangedType.EntitiesRemoved:
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedOutside:
                    // Clear, single and multiple removals, and moves out of the list all report
                    // their entities in RemovedEntityList. Each of those Ecus loses the delete
                    // handler here.
                    enumerator = ecuEventArgs.RemovedEntityList.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        Ecu ecu = enumerator.Current as Ecu;
                        ecu.NotifyDeleted -= new EventHandler(this.tempEcuNotifyDeleted);
                        EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", new EventHandler(this.tempEcuNotifyDeleted));
                    }
                    break;
                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntityInserted:
                case EntityListChangedType.EntitiesAdded:
                    // Adds and inserts report their entities in NewEntityList. Each of those Ecus
                    // gets the delete handler, so it removes itself from this list once it is
                    // deleted.
                    enumerator = ecuEventArgs.NewEntityList.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        Ecu ecu = enumerator.Current as Ecu;
                        ecu.NotifyDeleted += new EventHandler(this.tempEcuNotifyDeleted);
                        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", new EventHandler(this.tempEcuNotifyDeleted));
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Keeps the flag and the list setting in step. The flag is what AreChildsSorted reports
        /// and what InternalInitialize reapplies after loading or copying.
        /// </summary>
        private void SetEcusSorted(bool value) {
            this.isEcuListSorted = value;
            this.ecus.EnsureDefaultSorting = value;
        }
        
        /// <summary>
        /// Same pairing for buses: flag and list setting are always changed together.
        /// </summary>
        private void SetBusesSorted(bool value) {
            this.isBusListSorted = value;
            this.buses.EnsureDefaultSorting = value;
        }
        
        /// <summary>
        /// A null type asks about all child kinds and returns true. Buses and Ecus are sortable;
        /// any other type is not.
        /// </summary>
        public bool AreChildsSortable(Type type) {
            if ((type != null)) {
                if (type.Equals(typeof(Bus))) {
                    return true;
                }
                if (type.Equals(typeof(Ecu))) {
                    return true;
                }
                return false;
            }
            return true;
        }
        
        public bool AreChildsSorted(Type type) {
            if ((type != null)) {
                if (type.Equals(typeof(Bus))) {
                    return this.isBusListSorted;
                }
                if (type.Equals(typeof(Ecu))) {
                    return this.isEcuListSorted;
                }
                return false;
            }
            // With no type given, the children count as sorted only when both lists are sorted.
            return (this.isBusListSorted 
                        && this.isEcuListSorted);
        }
        
        /// <summary>
        /// A null type applies the value to both lists. A type other than Bus or Ecu is ignored.
        /// </summary>
        public void SetChildsSorted(Type type, bool value) {
            if ((type != null)) {
                if (type.Equals(typeof(Bus))) {
                    this.SetBusesSorted(value);
                    return;
                }
                if (type.Equals(typeof(Ecu))) {
                    this.SetEcusSorted(value);
                    return;
                }
            }
            else {
                this.SetBusesSorted(value);
                this.SetEcusSorted(value);
            }
        }
        
        /// <summary>
        /// Returns a value from the common type system indicating whether this entity can be visualized in user interface by navigation.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity {
            get {
                    return true;
            }
        }
        
        /// <summary>
        /// Returns the qualified name of this entity for visualization.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName {
            get {
                    return this.QualifiedName;
            }
        }
        
        /// <summary>
        /// Returns an IBrowsableEntity object representing this entity for visualization.
        /// </summary>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity() {
            return this;
        }
        
        /// <summary>
        /// Default icon.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = 
                new KeyValuePair<string, Image>("Entities.HardwareSystems.HardwareSystemDefault", torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties.HardwareSystemsResources.HardwareSystemDefault);
        
        /// <summary>
        /// Array of all icons.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = 
                new KeyValuePair<string, Image>[] {
                        DefaultIcon};
        
        /// <summary>
        /// Field initializers run before any constructor body. Initialize and the copy constructor
        /// replace this temporary reference.
        /// </summary>
        private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
        /// <summary>
        /// Property names used as keys in PropertyErrorMessages. They match the literals removed in
        /// the check methods.
        /// </summary>
        private const string BusesPropertyName = "BusesGui";
        
        private const string EcusPropertyName = "EcusGui";
        
        private const string OwningFolderPropertyName = "OwningFolderGui";
        
        private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
    }
}
