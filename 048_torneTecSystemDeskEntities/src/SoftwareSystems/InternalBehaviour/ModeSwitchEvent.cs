namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    
    [SerializableAttribute()]
    public partial class ModeSwitchEvent : RteEvent {

        private const string ActivationPropertyName = "ActivationGui";
        
        private const string ModePropertyName = "ModeGui";
        
        private System.Guid variantValue;
        
        /// <summary>
        /// The mode switch event`s activation type.
        /// </summary>
        private ModeActivationKind activation;
        
        private ObjectReference mode;
        
        /// <summary>
        /// Default entity icon.
        /// </summary>
        public new static Image DefaultEntityIcon {
            get {
                return DefaultIcon.Value;
            }
        }
        
        /// <summary> 
        /// Creates a shallow copy of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent"/> object.
        /// </summary>
        /// <param name="sourceEntity">The <see cref="RteEvent"/> object that will be copied shallowly.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
            // The activation is copied before the base update runs. Only the activation primitive
            // is taken here, and the mode reference is left unchanged.
            this.InitializePrimitivesForCopy(((ModeSwitchEvent)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }
        
        private static string DefaultName(Namespace owner) {
            // The prefix-based name is generated to be valid among the owner's existing members.
            // The owner must be non-null.
            return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.ModeSwitchEventPrefix);
        }
        
        /// <summary>
        /// Creates a new <see cref="ModeSwitchEvent"/>.
        /// </summary>
        /// <param name="mode">The <see cref="ModeDeclaration"/> object to be referenced by the <see cref="ModeSwitchEvent"/>.</param>
        /// <param name="owner">The new event's owner. The owner has to be a <see cref="InternalBehaviour"/>.</param>
        /// <returns>The created <see cref="ModeSwitchEvent"/>.</returns>
        /// <remarks>The event will not be assigned to a <see cref="Runnable"/>.</remarks>
        public ModeSwitchEvent(ModeDeclaration mode, InternalBehaviourEntity owner) : 
                this(DefaultName(owner), mode, owner, null) {
        }
        
        /// <summary>
        /// Creates a new <see cref="ModeSwitchEvent"/> and assigns it to a <see cref="Runnable"/>.
        /// </summary>
        /// <param name="mode">The <see cref="ModeDeclaration"/> object to be referenced by the <see cref="ModeSwitchEvent"/>.</param>
        /// <param name="owner">The new event's owner. The owner has to be a <see cref="InternalBehaviour"/>.</param>
        /// <param name="runnable">The new event's <see cref="Runnable"/>.</param>
        /// <returns>The created <see cref="ModeSwitchEvent"/>.</returns>
        /// <remarks>The <paramref name="runnable"/> has to be owned by the <paramref name="owner"/> or a subordinate <see cref="System.Object"/>.</remarks>
        public ModeSwitchEvent(ModeDeclaration mode, InternalBehaviourEntity owner, Runnable runnable) : 
                this(DefaultName(owner), mode, owner, runnable) {
        }
        
        /// <summary>
        /// Creates a new <see cref="ModeSwitchEvent"/> with a specified name.
        /// </summary>
        /// <param name="name">The new event's name.</param>
        /// <param name="mode">The <see cref="ModeDeclaration"/> object to be referenced by the <see cref="ModeSwitchEvent"/>.</param>
        /// <param name="owner">The new event's owner. The owner has to be a <see cref="InternalBehaviour"/>.</param>
        /// <returns>The created <see cref="ModeSwitchEvent"/>.</returns>
        /// <remarks>The event will not be assigned to a <see cref="Runnable"/>.</remarks>
        public ModeSwitchEvent(string name, ModeDeclaration mode, InternalBehaviourEntity owner) : 
                this(name, mode, owner, null) {
        }
        
        /// <summary>
        /// Creates a new <see cref="ModeSwitchEvent"/> with a specified name and assigns it to a <see cref="Runnable"/>.
        /// </summary>
        /// <param name="name">The new event's name.</param>
        /// <param name="mode">The <see cref="ModeDeclaration"/> object to be referenced by the <see cref="ModeSwitchEvent"/>.</param>
        /// <param name="owner">The new event's owner. The owner has to be a <see cref="InternalBehaviour"/>.</param>
        /// <param name="runnable">The new event's <see cref="Runnable"/>.</param>
        /// <returns>The created <see cref="ModeSwitchEvent"/>.</returns>
        /// <remarks>The <paramref name="runnable"/> has to be owned by the <paramref name="owner"/> or a subordinate <see cref="System.Object"/>.</remarks>
        public ModeSwitchEvent(string name, ModeDeclaration mode, InternalBehaviourEntity owner, Runnable runnable) : 
                base(name, owner, runnable) {
            // This must run before the line below. It creates the empty mode reference that Update
            // fills, so swapping the two lines would dereference a null mode.
            this.InitializeByConstructor();
            this.mode.Update(mode);
        }
        
        /// <summary> 
        /// All available entity images.
        /// </summary>
        public override EntityImageDictionary EntityImages {
            get {
                // The base images are extended with this type's icons, so callers see both sets.
                return base.EntityImages.AddRange(AllIcons);
            }
        }
        
        /// <summary> 
        /// Default entity image.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation {
            get {
                return DefaultIcon;
            }
        }
        
        /// <summary> 
        /// Checks wether this triggering point is compatible to the given  <see cref="RteEvent"/>.
        /// </summary>
        /// <param name="compareRteEvent"> <see cref="RteEvent"/> which is used for compatibility check.</param>
        /// <returns>True if the given triggering point is compatible, false otherwise.</returns>
        public override bool IsCompatible(RteEvent compareRteEvent) {
            // The cast below throws InvalidCastException when compareRteEvent is not a
            // ModeSwitchEvent, so it is only reached after the base check has passed. Each further
            // test is ANDed in, so the first mismatch settles the result as false.
            bool result = base.IsCompatible(compareRteEvent);
            if (result) {
                ModeSwitchEvent compareModeSwitchEvent = ((ModeSwitchEvent)(compareRteEvent));
                result = (result && (this.Activation == compareModeSwitchEvent.Activation));
                // Both events must agree on whether their mode reference can be read. Two events
                // that both fail this check still count as compatible here.
                result = (result && (this.Mode.CheckGetTarget() == compareModeSwitchEvent.Mode.CheckGetTarget()));
                if ((result && this.Mode.CheckGetTarget())) {
                    // Targets are compared by reference identity, not by value, and only when the
                    // mode is readable. If two ModeTarget values are both null, they compare as
                    // equal.
                    result = (result && ((object)this.ModeTarget == (object)compareModeSwitchEvent.ModeTarget));
                }
            }
            return result;
        }
        
        /// <summary> 
        /// Does all necessary steps to (ORM) initialize an object after its creation with the ORM.
        /// </summary>
        /// <param name="init">Used to tell the ORM that we are building a new
        /// object from an existing database entry.</param>
        public ModeSwitchEvent(ORInitialize init) : 
                base(init) {
            // This only creates an empty mode reference. Role registration for ORM-loaded objects
            // happens later, in InitializeByORMapper.
            this.Initialize();
        }
        
        /// <summary> 
        /// Copy constructor.
        /// </summary>
        /// <param name="source">A <see cref="ModeSwitchEvent"/> which is copied.</param>
        /// <param name="copyKind">The way the <see cref="ModeSwitchEvent"/> is copied.</param>
        /// <param name="copyProtocol">The copy protocol for a deep copy of a complex object.</param>
        protected ModeSwitchEvent(ModeSwitchEvent source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            string message;
            // Only DeepCopy and ShallowCopy are accepted. Any other value throws ArgumentException
            // once the base copy has already run.
            CopyKind CS_SWITCH_EXPRESSION = copyKind;
            if ((CS_SWITCH_EXPRESSION == CopyKind.DeepCopy)) {
                // A deep copy clones the reference through the protocol, so a reference that is
                // shared inside one copy operation maps to a single clone.
                this.mode = (source.mode.DeepCopy(copyProtocol) as ObjectReference);
                this.InitializePrimitivesForCopy(source);
            }
            else {
                if ((CS_SWITCH_EXPRESSION == CopyKind.ShallowCopy)) {
                    this.mode = (source.mode.ShallowCopy() as ObjectReference);
                    this.InitializePrimitivesForCopy(source);
                }
                else {
                    message = String.Format("{0} is not a valid enum for CopyKind", copyKind);
                    throw new ArgumentException(message);
                }
            }
            // This runs after either branch has assigned mode, so the copied reference is attached
            // to this copy and not to the source.
            this.UpdateOwnerAfterCopy(this.mode);
        }
        
        
        public ModeActivationKind Activation {
            get {
                ModeActivationKind returnValue;
                this.TryGetActivation(out returnValue, ErrorHandlingEnum.ThrowException);
                return returnValue;
            }
            set {
                this.TrySetActivation(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        public bool CheckGetActivation(params EntityMessageContainer[] messages) {
            return this.CheckGetActivation(ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        internal bool CheckGetActivation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // With plain Return handling, stale messages for this property are cleared so the
            // property grid stops showing them. The getter check itself never fails.
            if ((errorHandling == ErrorHandlingEnum.Return)) {
                this.PropertyErrorMessages.Remove(ActivationPropertyName);
            }
            // Reading the activation is always allowed, so the fallback branch in TryGetActivation
            // is never taken.
            return true;
        }
        
        public bool CheckGetMode(params EntityMessageContainer[] messages) {
            return this.CheckGetMode(ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        internal bool CheckGetMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.Return)) {
                this.PropertyErrorMessages.Remove(ModePropertyName);
            }
            // Reading the mode is always allowed, so TryGetMode never yields its null fallback.
            return true;
        }
        
        public bool CheckSetActivation(ModeActivationKind value, params EntityMessageContainer[] messages) {
            return this.CheckSetActivation(value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        internal bool CheckSetActivation(ModeActivationKind value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.Return)) {
                this.PropertyErrorMessages.Remove(ActivationPropertyName);
            }
            // Whether a set is allowed depends only on the entity being writeable. The value
            // itself is not validated.
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            return returnValue;
        }
        
        public bool CheckSetMode(ObjectReference value, params EntityMessageContainer[] messages) {
            return this.CheckSetMode(value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        internal bool CheckSetMode(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            if ((errorHandling == ErrorHandlingEnum.Return)) {
                this.PropertyErrorMessages.Remove(ModePropertyName);
            }
            // The value is not validated, so any reference, including null or one targeting
            // another type, passes if the entity is writeable.
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            return returnValue;
        }
        
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // The protocol maps originals to their copies. Returning the recorded copy keeps
            // objects that are reached twice, or through cycles, from being duplicated.
            if (copyProtocol.Contains(((object)(this)))) {
                return copyProtocol[((object)(this))];
            }
            else {
                ModeSwitchEvent _returnValue = new ModeSwitchEvent(this, CopyKind.DeepCopy, copyProtocol);
                // ORM-style initialisation registers the Mode role on the deep copy, which the
                // copy constructor itself does not do.
                _returnValue.InitializeByORMapper();
                return _returnValue;
            }
        }
        
        private ModeActivationKind GetActivation() {
            return this.activation;
        }
        
        /// <summary>
        /// The object referenced by the mode switch event.
        /// </summary>
        private ObjectReference GetMode() {
            return this.mode;
        }
        
        private void Initialize() {
            this.mode = new ObjectReference(null, typeof(ModeDeclaration));
        }
        
        private void InitializeByConstructor() {
            this.Initialize();
            // Roles are registered and the object is persisted only when this exact type is being
            // built. A derived class is left to do both itself, after its own fields are
            // initialised.
            if ((this.GetType() == typeof(ModeSwitchEvent))) {
                this.InitializeSubsettedRolls();
            }
            if ((this.GetType() == typeof(ModeSwitchEvent))) {
                // Persisting comes after role registration, so the stored object already owns its
                // mode reference.
                this.MakePersistent();
            }
        }
        
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            if ((this.GetType() == typeof(ModeSwitchEvent))) {
                this.InitializeSubsettedRolls();
            }
        }
        
        private void InitializePrimitivesForCopy(ModeSwitchEvent source) {
            this.activation = source.activation;
        }
        
        protected override void InitializeSubsettedRolls() {
            // The reference is registered under the role name "Mode" before the base registers its
            // own roles.
            this.OwnedEntities.RegisterEntity(this.mode, this, "Mode");
            base.InitializeSubsettedRolls();
        }
        
        [CategoryAttribute("Debug")]
        public ObjectReference Mode {
            get {
                ObjectReference returnValue;
                // The Debug accessor throws on failure, whereas ModeGui stays silent.
                this.TryGetMode(out returnValue, ErrorHandlingEnum.ThrowException);
                return returnValue;
            }
            set {
                this.TrySetMode(value, ErrorHandlingEnum.ThrowException);
            }
        }
        
        [CategoryAttribute("Content")]
        public ObjectReference ModeGui {
            get {
                ObjectReference returnValue;
                // The grid-facing accessor uses Return handling, so failures are reported as
                // property messages instead of exceptions. Its name matches ModePropertyName,
                // which keys those messages.
                this.TryGetMode(out returnValue, ErrorHandlingEnum.Return);
                return returnValue;
            }
            set {
                this.TrySetMode(value, ErrorHandlingEnum.Return);
            }
        }
        
        /// <summary>
        /// The <see cref="ModeDeclaration"/> referenced by the mode switch event.
        /// </summary>
        [CategoryAttribute("Debug")]
        public ModeDeclaration ModeTarget {
            get {
                ObjectReference value;
                this.TryGetMode(out value, ErrorHandlingEnum.ThrowException);
                // This yields null when the reference has no target or its target is not a
                // ModeDeclaration. It throws only if the mode reference itself is null.
                return (value.Target as ModeDeclaration);
            }
        }
        
        internal void SetActivation(ModeActivationKind value) {
            // Setting the same value is a no-op, so it records no undo step and raises no
            // notification.
            if ((this.activation != value)) {
                // The undo command is created before the field changes, so it captures the old
                // value. For example, switching from Entry records Entry as the value to restore.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Activation", this.activation, value);
                this.activation = value;
                this.NotifyPropertyChanged("Activation");
            }
        }
        
        /// <summary>
        /// Sets the object referenced by the current <see cref="ModeSwitchEvent"/>.
        /// </summary>
        /// <param name="value">A <see cref="ObjectReference"/> that represents the mode.</param>
        internal void SetMode(ObjectReference value) {
            // Equality here is reference identity. A different ObjectReference with the same
            // target still counts as a change. The registered reference object is kept and only
            // updated from the given one, so it stays owned under "Mode".
            if (((object)this.mode != (object)value)) {
                this.mode.Update(value);
                this.NotifyPropertyChanged("Mode");
            }
        }
        
        public override object ShallowCopy() {
            ModeSwitchEvent _returnValue = new ModeSwitchEvent(this, CopyKind.ShallowCopy, null);
            // The copy constructor has already copied the mode reference and activation. This call
            // finishes the shallow-copy setup from the source.
            _returnValue.InitializeShallowCopy(this);
            return _returnValue;
        }
        
        private bool TryGetActivation(out ModeActivationKind value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool executed = true;
            if (this.CheckGetActivation(errorHandling, messages)) {
                value = this.GetActivation();
            }
            else {
                executed = false;
                // This fallback value is reported only when the check fails. Callers should rely
                // on the returned flag, not on this value.
                value = ModeActivationKind.Entry;
            }
            return executed;
        }
        
        /// <summary>
        /// Returns the mode switch event's activation type.
        /// </summary>
        /// <param name="value">The activation type which will be returned.</param>
        /// <param name="messages">List of messages.</param>
        /// <returns>Returns <c>true</c> when the operation succeeds and <c>false</c> when it fails.</returns>
        public bool TryGetActivation(out ModeActivationKind value, params EntityMessageContainer[] messages) {
            return this.TryGetActivation(out value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        private bool TryGetMode(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool executed = true;
            if (this.CheckGetMode(errorHandling, messages)) {
                value = this.GetMode();
            }
            else {
                executed = false;
                value = null;
            }
            return executed;
        }
        
        /// <summary>
        /// Returns the object referenced by the current <see cref="ModeSwitchEvent"/>.
        /// </summary>
        /// <param name="value">The <see cref="ObjectReference"/> which will be returned.</param>
        /// <param name="messages">List of messages.</param>
        /// <returns>Returns <c>true</c> when the operation succeeds and <c>false</c> when it fails.</returns>
        public bool TryGetMode(out ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetMode(out value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        private bool TrySetActivation(ModeActivationKind value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool executed = true;
            if (this.CheckSetActivation(value, errorHandling, messages)) {
                this.SetActivation(value);
            }
            else {
                executed = false;
            }
            return executed;
        }
        
        /// <summary>
        /// Sets the mode switch event's activation type.
        /// </summary>
        /// <param name="value">The new activation type.</param>
        /// <param name="messages">List of messages.</param>
        /// <returns>Returns <c>true</c> when the operation succeeds and <c>false</c> when it fails.</returns>
        public bool TrySetActivation(ModeActivationKind value, params EntityMessageContainer[] messages) {
            return this.TrySetActivation(value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        private bool TrySetMode(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            bool executed = true;
            if (this.CheckSetMode(value, errorHandling, messages)) {
                this.SetMode(value);
            }
            else {
                executed = false;
            }
            return executed;
        }
        
        /// <summary>
        /// Sets an <see cref="ObjectReference"/> to the current <see cref="ModeSwitchEvent"/>.
        /// </summary>
        /// <param name="value">A <see cref="ObjectReference"/> that represents the mode.</param>
        /// <param name="messages">List of messages.</param>
        /// <returns>Returns <c>true</c> when the operation succeeds and <c>false</c> when it fails.</returns>
        public bool TrySetMode(ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TrySetMode(value, ErrorHandlingEnum.ReturnAndAddMessage, messages);
        }
        
        /// <summary>
        /// Static initialisers run in textual order, so this field is set before AllIcons reads it.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeSwitchEventIcon", SoftwareSystemsProperties.SoftwareSystemsResources.ModeSwitchEventIcon);
        
        /// <summary>
        /// All available element icons.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] {
                DefaultIcon};
    }
}
