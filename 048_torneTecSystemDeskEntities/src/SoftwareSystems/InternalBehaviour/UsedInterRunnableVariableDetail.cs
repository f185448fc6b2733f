namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.ComponentModel;
    using Collections = torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using EntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;
    using SoftwareSystems = torneTec.SystemDesk.Entities.SoftwareSystems;

    #region UsedInterRunnableVariableDetail

    [Serializable ()]
    public partial class UsedInterRunnableVariableDetail :
        EntityFoundation.TypedElements.LibraryElement,
        IProtectableEntity
    {
        /// <summary>
        /// Tells whether the name of this detail is generated (none stored), which synchronization
        /// of the values needs.
        /// </summary>
        internal bool HasGeneratedName
        {
            // The stored name, as the sibling access details read it.
            get { return string.IsNullOrEmpty(base.Name); }
        }

        #region Member variables

        /// <summary>
        /// Key under which errors for AccessType are kept in PropertyErrorMessages. It is the GUI
        /// property's name, so reported errors show up against the property the user edits.
        /// </summary>
        private const string AccessTypePropertyName = "AccessTypeGui";
        private const string AssociatedVariablePropertyName = "AssociatedVariableGui";

        private VariableAccessType accessType = new ();

        private EntityFoundation.Core.ObjectReference associatedVariable;
        private Guid referenceId;

        #endregion Member variables

        #region Public Constructors

        public UsedInterRunnableVariableDetail(InterRunnableVariable associatedVariable)
            : base()
        {
            // Initialize must run first, because it creates the ObjectReference that Update writes
            // into. Without it, associatedVariable would still be null here.
            this.InitializeByConstructor();
            // The reference was registered as an owned entity before this line, so the stored
            // target is held through the tracked reference.
            this.associatedVariable.Update(associatedVariable);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the access type to the variable
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public VariableAccessType AccessType
        {
            // Uses IgnoreError, so reading this property never clears or adds entries in
            // PropertyErrorMessages. Only AccessTypeGui does that.
            get
            {
                this.TryGetAccessType(out VariableAccessType value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                return value;
            }
            set
            {
                // Any failed write check is ignored: the value is simply not set and no error is
                // reported to the caller.
                this.TrySetAccessType(value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
            }
        }

        /// <summary>
        /// Gets the access type to the variable
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Content")]
        public VariableAccessType AccessTypeGui
        {
            get
            {
                // ReplaceError first removes the stored error for AccessTypeGui, so a successful
                // read clears a stale message shown in the GUI.
                this.TryGetAccessType(out VariableAccessType value, EntityFoundation.ErrorHandlingEnum.ReplaceError);
                return value;
            }
            set
            {
                // Writes go through CheckIsWriteable. A protected entity keeps its old value, and
                // the error is recorded under AccessTypeGui instead of being thrown.
                this.TrySetAccessType(value, EntityFoundation.ErrorHandlingEnum.ReplaceError);
            }
        }
        /// <summary>
        /// Gets the object reference for associated variable
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public EntityFoundation.Core.ObjectReference AssociatedVariable
        {
            get
            {
                this.TryGetAssociatedVariable(out EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                return value;
            }
        }

        /// <summary>
        /// Gets the InterRunnable Variable
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public InterRunnableVariable AssociatedVariableTarget
        {
            get
            {
                this.TryGetAssociatedVariable(out EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                // The 'as' cast yields null when the reference is empty or points to something
                // other than an InterRunnableVariable. Callers must handle null.
                return value.Target as InterRunnableVariable;
            }
        }

        /// <summary>
        /// Checks the preconditions for getting property AccessType
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        public bool CheckGetAccessType(params EntityFoundation.EntityMessageContainer[] messages) => this.CheckGetAccessType(EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for getting property AccessType
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        internal bool CheckGetAccessType(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                // Reading has no precondition beyond this reset, so the check always succeeds.
                this.PropertyErrorMessages.Remove(UsedInterRunnableVariableDetail.AccessTypePropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks the preconditions for getting property AssociatedVariable
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        public bool CheckGetAssociatedVariable(params EntityFoundation.EntityMessageContainer[] messages) => this.CheckGetAssociatedVariable(EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for getting property AssociatedVariable
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        internal bool CheckGetAssociatedVariable(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(UsedInterRunnableVariableDetail.AssociatedVariablePropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks the preconditions for setting property AccessType
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>true if the value allowed; otherwise, false</returns>
        public bool CheckSetAccessType(VariableAccessType value, params EntityFoundation.EntityMessageContainer[] messages) => this.CheckSetAccessType(value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for setting property AccessType
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>true if the value allowed; otherwise, false</returns>
        internal bool CheckSetAccessType(VariableAccessType value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(UsedInterRunnableVariableDetail.AccessTypePropertyName);
            }

            // The only rule for setting is that the entity is writable. The value itself is not
            // validated.
            var writable = this.CheckIsWriteable(errorHandling, messages);

            return writable;
        }

        #endregion Public Properties

        #region protected Methods

        protected override void ShallowEntityUpdate(EntityFoundation.Core.EntityBase sourceEntity)
        {
            // Primitives are copied before the base update runs, so anything the base raises
            // already sees the new access type.
            this.InitializePrimitivesForCopy((UsedInterRunnableVariableDetail)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion protected Methods

        #region Internal Methods

        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Each source is copied at most once per protocol. Shared or cyclic references
            // therefore resolve to the same copy instead of being duplicated or recursing forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            var o = new UsedInterRunnableVariableDetail(
                this,
                EntityFoundation.Core.CopyKind.DeepCopy,
                copyProtocol);
            // The copy constructor does not register owned entities. This call does that, the same
            // way as for an entity loaded by the mapper.
            o.InitializeByORMapper();
            return o;
        }

        private VariableAccessType GetAccessType() => this.accessType;

        private EntityFoundation.Core.ObjectReference GetAssociatedVariable() => this.associatedVariable;

        #endregion Internal Methods

        #region Private Methods

        private void Initialize()
        {
            this.associatedVariable = new EntityFoundation.Core.ObjectReference(null, typeof(InterRunnableVariable));
        }
        private void InitializeByConstructor()
        {
            this.Initialize();
            // Only the exact type registers and persists here. A subclass skips both, so it can
            // set its own fields first and do these steps itself.
            if (this.GetType() == typeof(UsedInterRunnableVariableDetail))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(UsedInterRunnableVariableDetail))
            {
                this.MakePersistent();
            }
        }

        #endregion Private Methods

        #region Public Methods

        public override void InitializeByORMapper()
        {
            // Runs after the mapper has filled the fields, so the registered reference is the
            // loaded one.
            base.InitializeByORMapper();
            if (this.GetType() == typeof(UsedInterRunnableVariableDetail))
            {
                this.InitializeSubsettedRolls();
            }
        }

        #endregion Public Methods

        #region Public Constructors

        /// <summary>
        /// Constructor for reconstitution in the ObjectRelationalMapper (ORM).
        /// </summary>
        /// <remarks>Currently used by the <see cref="torneTec.Model.Data.ORMBroker.EntityFactory">EntityFactory</see>.
        /// It is <em>not</em> recommended to use this constructor, because it bypasses the <see cref="torneTec.SystemDesk.UndoRedo.UndoRedoWrapper">implementation
        /// of Undo/Redo</see> (create, remove, set property, etc.) and divides the whole ORMapper support into two places
        /// (the EntityFactory and the Entity).</remarks>
        public UsedInterRunnableVariableDetail(EntityFoundation.ORInitialize init) : base(init)
        {
            // Only creates the empty reference for the mapper to fill. Registration happens later
            // in InitializeByORMapper, and MakePersistent is not called.
            this.Initialize();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void InitializeSubsettedRolls()
        {
            // The reference is registered under the name "AssociatedVariable", the same name its
            // property uses.
            this.OwnedEntities.RegisterEntity(this.associatedVariable, this, "AssociatedVariable");

            base.InitializeSubsettedRolls();
        }

        #endregion Protected Methods

        #region Protected Constructors

        protected UsedInterRunnableVariableDetail(
            UsedInterRunnableVariableDetail source,
            EntityFoundation.Core.CopyKind copyKind,
            EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case EntityFoundation.Core.CopyKind.DeepCopy:
                    // The deep branch copies the reference through the shared protocol, so a
                    // target that is copied too is resolved to its copy.
                    this.associatedVariable = source.associatedVariable.DeepCopy(copyProtocol) as EntityFoundation.Core.ObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    break;
                case EntityFoundation.Core.CopyKind.ShallowCopy:
                    // The shallow branch never uses copyProtocol, which is why ShallowCopy can
                    // pass null.
                    this.associatedVariable = source.associatedVariable.ShallowCopy() as EntityFoundation.Core.ObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    var message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Makes this new entity the owner of the copied reference. Without it, the reference
            // would still point to the source as its owner.
            this.UpdateOwnerAfterCopy(this.associatedVariable);
        }

        #endregion Protected Constructors

        #region Private Methods

        private void InitializePrimitivesForCopy(UsedInterRunnableVariableDetail source)
        {
            this.accessType = source.accessType;
        }
        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// Sets the access type to the variable
        /// </summary>
        internal void SetAccessType(VariableAccessType value)
        {
            // Change noticeable property internally
            if (this.accessType != value)
            {
                // The undo command is built before the field changes, so it records the old value.
                // Equal values are skipped, which avoids empty undo steps and notifications.
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AccessType", this.accessType, value);
                this.accessType = value;

                // Call NotifyPropertyChanged if a noticeable property was changed.
                this.NotifyPropertyChanged("AccessType");
            }
        }

        #endregion Internal Methods

        #region Public Methods

        /// <summary>
        /// Make a shallow copy for the entity.
        /// </summary>
        /// <returns>The new entity.</returns>
        public override object ShallowCopy()
        {
            var o = new UsedInterRunnableVariableDetail(
                this,
                EntityFoundation.Core.CopyKind.ShallowCopy,
                null);
            // Finishes the shallow copy from the source after construction. The copy constructor
            // only copies the fields.
            o.InitializeShallowCopy(this);
            return o;
        }

        #endregion Public Methods

        #region Enhanced Methods

        /// <summary>
        /// Attempts to get parameter AccessType
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        private bool TryGetAccessType(out VariableAccessType value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retrieved = true;
            if (this.CheckGetAccessType(errorHandling, messages))
            {
                value = this.GetAccessType();
            }
            else
            {
                retrieved = false;
                // Fallback value for a failed check. With the current checks this branch is never
                // reached.
                value = VariableAccessType.Read;
            }
            return retrieved;
        }

        /// <summary>
        /// Attempts to get parameter AccessType
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        public bool TryGetAccessType(out VariableAccessType value, params EntityFoundation.EntityMessageContainer[] messages) => this.TryGetAccessType(out value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Attempts to get parameter AssociatedVariable
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        private bool TryGetAssociatedVariable(out EntityFoundation.Core.ObjectReference value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retrieved = true;
            if (this.CheckGetAssociatedVariable(errorHandling, messages))
            {
                value = this.GetAssociatedVariable();
            }
            else
            {
                retrieved = false;
                // Callers of the Debug properties get null here if the check fails.
                value = null;
            }
            return retrieved;
        }

        /// <summary>
        /// Attempts to get parameter AssociatedVariable
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        public bool TryGetAssociatedVariable(out EntityFoundation.Core.ObjectReference value, params EntityFoundation.EntityMessageContainer[] messages) => this.TryGetAssociatedVariable(out value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Attempts to set property AccessType to value
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if the setting succeeded, false otherwise</returns>
        private bool TrySetAccessType(VariableAccessType value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckSetAccessType(value, errorHandling, messages))
            {
                this.SetAccessType(value);
            }
            else
            {
                // Nothing is changed when the check fails. ThrowExceptionOnError, used by the
                // public overloads, reports the failure by an exception instead.
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Attempts to set property AccessType to value
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if the setting succeeded, false otherwise</returns>
        public bool TrySetAccessType(VariableAccessType value, params EntityFoundation.EntityMessageContainer[] messages) => this.TrySetAccessType(value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        #endregion Enhanced Methods
    }

    #endregion UsedInterRunnableVariableDetail
}
