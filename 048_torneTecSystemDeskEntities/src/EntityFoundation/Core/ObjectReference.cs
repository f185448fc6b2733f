using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The ObjectReference type contains a heterogeneous reference of an <see cref="IIdentifiable"/> object. This object allows a soft
    /// reference to an object of a given target type and will update itself dynamically. <br/>
    /// In cases where the target of the reference was deleted an ObjectReference can get a not-alive state and is not usable any more. 
    /// To check whether ObjectReference can no more be used there is simple method or a property to check the current state. <br/>
    /// </summary>
    /// <example> 
    /// The following example creates a new ObjectReference for a <see cref="Core.DataType"/>
    /// <code>
    /// // instantiate a value        
    /// torneTec.SystemDesk.Entities.Mam.Core.Variable refValue = 
    ///      torneTec.SystemDesk.Entities.Mam.Core.Variable.Create(
    ///              Project.Pool, Project.ProjectImplementation.Categories[0], "referencedValue");
    ///
    /// // instantiate object reference
    /// torneTec.SystemDesk.Entities.Mam.Core.ObjectReference refObject = 
    ///     new torneTec.SystemDesk.Entities.Mam.Core.ObjectReference(refValue)
    /// </code>
    /// </example>
    /// A target of the reference can also be unspecified at all. Therefore you can obtain string identifiers, a GUID and 
    /// set the type of the underlaying IIdentifiables. Such an ObjectReference will react to an rebase updating properly.
    /// <example>
    /// <code>
    /// string refGuid = "{20EEB2DC-3A56-413D-A209-7A81F350C4E1}";
    /// string refEntity = "Variable";
    /// ObjectReference unspecifiedRef = new ObjectReference(new Guid(refGuid), Type.GetType("torneTec.Solutions.Entities.Mam.Core." + refEntity));
    /// </code>
    /// </example>
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "The standard patter cannot be fulfilled because nHibernate needs a default constructor")]
    [Serializable]
    [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
    public partial class ObjectReference : Identifiable, IObjectReference, IORObjectReference, ISortable, IComparable
    {
        #region propery change eventing

        /// <summary>
        /// Notify that this object reference has been deleted.
        /// </summary>
        [PreventResynchronize]
        private EventHandler targetDeleted;

        /// <summary>
        /// Fires when model tree position changes etc.
        /// </summary>
        private event EventHandler onNeedsUpdatePosition;

        /// <summary>
        /// Fires when NeedsUpdatePosition changes.
        /// </summary>
        public event EventHandler OnNeedsUpdatePosition
        {
            // Subscribers are discarded by UnregisterEvents.
            add { onNeedsUpdatePosition += value; }
            remove { onNeedsUpdatePosition -= value; }
        }

        #region Handling of TargetDeleted event
        /// <summary>
        /// Set handle to TargetDeleted event.
        /// </summary>
        public EventHandler TargetDeleted
        {
            set
            {
                // Only the first handler assigned is kept; later assignments are ignored until the
                // field is cleared.
                if (targetDeleted == null)
                {
                    targetDeleted = value;
                }
            }
        }

        #endregion // HandlingOfTargetDeleted
        #endregion // PropertyChangeEvents

        #region SerializeHelper - used by XmlProtocoll
        /// <summary>
        /// Update all not alive ObjectReferences. 
        /// </summary>
        [Obsolete("Use UpdateNotAliveObjectReferences(List<IEntityBase> targets) instead")]
        public static void UpdateNotAliveObjectReferences()
        { }

        /// <summary>
        /// Update all not alive ObjectReferences of the given targets
        /// </summary>
        /// <param name="targets">a list of objects which should be seached for ObjectReferences</param>
        /// <remarks>This method requires a ShallowPersistentObjectPool to be installed.</remarks>
        public static void UpdateNotAliveObjectReferences(List<IEntityBase> targets)
        {
            // Entries that are null, or that are not Identifiable, are skipped.
            foreach (IEntityBase target in targets)
            {
                if(target != null && target as Identifiable != null)
                {
                    UpdateNotAliveObjectReferences(target as Identifiable);
                }
            }
        }

        /// <summary>
        /// Update all not alive ObjectReferences of the given target
        /// </summary>
        /// <param name="target">the object which should be seached for ObjectReferences</param>
        /// <remarks>This method requires a ShallowPersistentObjectPool to be installed.</remarks>
        private static void UpdateNotAliveObjectReferences(Identifiable target)
        {
            // remove all old data
            if (target != null && target.CheckGetId() && Pool != null)
            {
                // Every reference that points at the target gets a "Target" property-changed
                // event, so bindings re-read the target.
                IList refs = Pool.GetORForTarget(target.Id);
                foreach (Object reference in refs)
                {
                    if (reference != null && reference is ObjectReference)
                    {
                        ((ObjectReference)reference).FirePropertyChangedEvent("Target");
                    }
                }
            }

            // update all child references
            foreach (HierarchicallyEntity child in target.OwnedEntities)
            {
                // The recursion walks the whole ownership tree below the target.
                UpdateNotAliveObjectReferences(child as Identifiable);
            }
        }
        #endregion
        #region public static interface

        /// <summary>
        /// Creates a temporary ObjectReference as an helper object.
        /// </summary>
        /// <param name="target">The object that is referenced by the new ObjectReference</param>
        /// <param name="targetType">The type of the object that is referenced by the new ObjectReference</param>
        /// <returns>A temporary ObjectReference that is not maintained by the database</returns>
        public static ObjectReference CreateTemporaryReference(IIdentifiable target, Type targetType)
        {
            // needsPersistence is false, so MakePersistent does nothing for this reference and it
            // never reaches the database.
            ObjectReference newRef = new ObjectReference(target, targetType, Guid.Empty, false);
            return newRef;
        }

        /// <summary>
        /// Creates a temporary ObjectReference as an helper object
        /// </summary>
        /// <param name="target">The object that is referenced by the new ObjectReference</param>
        /// <returns>A temporary ObjectReference that is not maintained by the database</returns>
        public static ObjectReference CreateTemporaryReference(IIdentifiable target)
        {
            ObjectReference newRef = new ObjectReference(target, null, Guid.Empty, false);
            return newRef;
        }

        /// <summary>
        /// Creates a temporary ObjectReference as an helper object
        /// </summary>
        /// <param name="targetType">The type of the object to be referenced</param>
        /// <returns>A temporary ObjectReference that is not maintained by the database</returns>
        public static ObjectReference CreateTemporaryReference(Type targetType)
        {
            ObjectReference newRef = new ObjectReference(null, targetType, Guid.Empty, false);
            return newRef;
        }

        /// <summary>
        /// Creates a temporary ObjectReference as an helper object
        /// </summary>
        /// <param name="targetGuid">The Guid of the object that is contained in the specified SystemObjectsPool</param>
        /// <param name="targetType">The type of the object that is referenced by the Guid and is containted in the specified SystemObjectsPool</param>
        /// <returns>A temporary ObjectReference that is not maintained by the database</returns>
        public static ObjectReference CreateTemporaryReference(Guid targetGuid, Type targetType)
        {
            ObjectReference newRef = new ObjectReference(null, targetType, targetGuid, false);
            return newRef;
        }
        #endregion

        #region type and construction

        /// <summary>
        /// The guid of the connection this reference belongs to.
        /// </summary>
        private Guid connectorGuid;

        /// <summary>
        /// The type guid of the owner.
        /// </summary>
        private Guid ownerType;

        /// <summary>
        /// The referenced object.
        /// </summary>
        private IIdentifiable target;

        /// <summary>
        /// The GUID of the referenced object.
        /// </summary>
        protected Guid targetGuid;

        /// <summary>
        /// The type of the referenced object.
        /// </summary>
        private Type targetType;

        /// <summary>
        /// Indicates if this object is contained by the database.
        /// </summary>
        private Boolean needsPersistence = true;

        /// <summary>
        /// Gets whether this object is contained by the database.
        /// </summary>
        internal Boolean NeedsPersistence
        {
            get { return needsPersistence; }
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="target">The target entity to be contained by the construced object.</param>
        /// <param name="needsPersistence">Indicates if the new object is contained by the database</param>
        /// <param name="targetType">The type of the object to be referenced</param>
        /// <param name="targetGuid">The Guid of the object that is contained in a SystemObjectsPool</param>
        protected ObjectReference(IIdentifiable target, Type targetType, Guid targetGuid, Boolean needsPersistence)
            : base()
        {
            // The flag must be set before SetNewTarget and InitializeByConstructor, because
            // MakePersistent checks it.
            this.needsPersistence = needsPersistence;
            SetNewTarget(target);

            // Type and GUID from the arguments are used only when there is no target; with a
            // target, both are taken from the target.
            if (target == null)
            {
                this.targetType = targetType;
                this.targetGuid = targetGuid;
            }

            // For the exact ObjectReference type, this persists the instance at the end of
            // construction; subclasses are not persisted here.
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="target">The target entity to be contained by the construced object.</param>
        /// <param name="targetType">The type of the object to be referenced</param>
        public ObjectReference(IIdentifiable target, Type targetType)
            : this(target, targetType, Guid.Empty, true)
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="target">The target entity to be contained by the construced object.</param>
        public ObjectReference(IIdentifiable target)
            : this(target, null, Guid.Empty, true)
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="targetType">the type of the given target.</param>
        public ObjectReference(Type targetType)
            : this(null, targetType, Guid.Empty, true)
        {
        }

        /// <summary>
        /// Creates a new instance owned by the element that holds the reference.
        /// </summary>
        /// <param name="owner">The element holding the reference.</param>
        /// <param name="target">The target entity to be contained by the construced object.</param>
        public ObjectReference(IBaseElement owner, IBaseElement target)
            : this(owner, target, true)
        {
        }

        /// <summary>
        /// Creates a new instance owned by the element that holds the reference.
        /// </summary>
        /// <param name="owner">The element holding the reference.</param>
        /// <param name="target">The target entity to be contained by the construced object.</param>
        /// <param name="needsPersistence">Indicates if the new object is contained by the database</param>
        public ObjectReference(IBaseElement owner, IBaseElement target, bool needsPersistence)
            : this((IIdentifiable)target, null, Guid.Empty, needsPersistence)
        {
            SetOwner(owner as HierarchicallyEntity);
        }
        #endregion

        #region reference data and management

        #region ObjectReference.SetConnectionGuid method (public)

        /// <summary>
        /// Set the guid it belongs to.
        /// </summary>
        /// <param name="id">the guid</param>
        public void SetConnectionGuid(Guid id)
        {
            connectorGuid = id;
        }

        #endregion // ObjectReference.SetConnectionGuid

        #region ObjectReference.InitializeForDeepCopy method (private)

        /// <summary>
        /// Initalize the copy with source to the following manner
        /// <para>1st Set a new target in the target setter</para>
        /// <para>2nd Set targetGuid to the id of the target</para>
        /// <para>3rd Set the targetType to the type of the target</para>
        /// </summary>
        /// <param name="source">the source to use for initialization</param>
        /// <param name="copyProtocol">indicates what should be copied, a full deepcopy or only that parts wich shoud be updated</param>
        private void InitializeForDeepCopy(ObjectReference source, ICopyProtocol copyProtocol)
        {
            IIdentifiable tempTarget;
            // Goes through CheckGetTarget, so a dead source target takes the else branch and the
            // copy ends up empty.
            if (source.TryGetTarget(out tempTarget))
            {
                // A target that was copied in the same operation is swapped for its copy;
                // otherwise the original is kept and recorded as unresolved so it can be remapped
                // later.
                if (copyProtocol.Contains(tempTarget))
                {
                    tempTarget = copyProtocol[tempTarget] as IIdentifiable;
                }
                else
                {
                    copyProtocol.AddUnresolvedObjectReference(this);
                }

                // Fields are written directly, so no undo command and no change notification are
                // produced for the copy.
                target = tempTarget;
                targetGuid = tempTarget.Id;
                targetType = tempTarget.GetType();
            }
            else
            {
                Target = null;
            }
        }

        #endregion // ObjectReference.InitializeForDeepCopy

        #region ObjectReference.TargetType property (public)

        /// <summary>
        /// Gets the type of the referenced object.
        /// </summary>
        public Type TargetType
        {
            get { return targetType; }
        }

        #endregion // ObjectReference.TargetType

        #region ObjectReference.IsTargetCompatible method (public)

        /// <summary>
        /// Checks whether the given type is the <see cref="TargetType"/>
        /// or a subclass of it.
        /// </summary>
        /// <param name="givenType">the type to check</param>
        /// <returns>true, if the given type is the <see cref="TargetType"/>
        /// or a subclass of it.</returns>
        public Boolean IsTargetCompatible(Type givenType)
        {
            // Throws when givenType is null. An interface that TargetType implements is not
            // counted as compatible.
            return givenType.Equals(TargetType) || givenType.IsSubclassOf(TargetType);
        }

        #endregion // ObjectReference.IsTargetCompatible

        #region ObjectReference.TargetGuid property (public)

        /// <summary>
        /// Gets the GUID of the referenced object.
        /// </summary>
        public virtual System.Guid TargetGuid
        {
            get { return targetGuid; }
        }

        #endregion // ObjectReference.TargetGuid

        #region ObjectReference.Owner property (public)
        /// <summary>
        /// Gets or sets a reference to the parent object.
        /// </summary>
        public override HierarchicallyEntity Owner
        {
            get
            {
                HierarchicallyEntity owner = base.Owner;

                // When the base owner is not loaded, the owner is looked up in the pool by the
                // stored type GUID and owner ID.
                if (Pool != null)
                {
                    if ((owner == null) && (ownerType != Guid.Empty))
                    {
                        owner = Pool.GetObject(ownerType, ownerId) as HierarchicallyEntity;
                    }
                }

                return owner;
            }
            protected set
            {
                base.Owner = value;
            }
        }
        #endregion // ObjectReference.Owner


        #region ObjectReference.CheckGetTarget/TryGetTarget method (public)

        /// <summary>
        /// Checks if the target of the reference is alive and could be returned by <c>ObjectReference.GetTarget</c>.
        /// </summary>
        /// <returns>true if the target is alive; false if the target is not alive.</returns>
        [Obsolete("Use CheckGetTarget instead", false)]
        public Boolean CheckTarget()
        {
            return CheckGetTarget();
        }

        /// <summary>
        /// Checks if the target of the reference is alive and could be returned by <c>ObjectReference.GetTarget</c>.
        /// </summary>
        /// <returns>true if the target is alive; false if the target is not alive.</returns>
        /// <param name="messages">Containers for messages.</param>
        public Boolean CheckGetTarget(params EntityMessageContainer[] messages)
        {
            return CheckGetTarget(ErrorHandlingEnum.ReportErrorToParent, messages);
        }

        /// <summary>
        /// Checks if the target of the reference is alive and could be returned by <c>ObjectReference.GetTarget</c>.
        /// </summary>
        /// <param name="errorHandling">Specifies the error handling policy.</param>
        /// <param name="messages">Containers for messages.</param>
        /// <returns>true if the target is alive; false if the target is not alive.</returns>
        /// <exception cref="TargetNotAvailableException">if the referenced target object cannot be accessed.
        /// </exception>
        /// <seealso cref="CheckGetTarget()">CheckGetTarget() method</seealso>
        internal Boolean CheckGetTarget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean result = true;

            // A reference is not alive when its target cannot be loaded or has been flagged as
            // deleted.
            if (!IsAlive)
            {
                // In ThrowException mode, control never reaches the error reporting below.
                if (errorHandling == ErrorHandlingEnum.ThrowException)
                {
                    // do not call DoErrorHandlingGetter because it wouldn't leave this method because the exception has to be thrown!
                    throw new TargetNotAvailableException(this);
                }

                // The error is reported through the owner when there is one; otherwise it is
                // reported on this reference.
                HierarchicallyEntity owner;
                // if TryGetOwner is true then owner will not be null
                // if TryGetOwner is false we don't use owner (owner is null)
                if (TryGetOwner(out owner) && owner != null)
                {
                    // report error to parent
                    result &= DoErrorHandlingGetter(owner, Properties.EntityFoundationProperties.EntityFoundationResources.CheckGetTargetErrorMessage, errorHandling, messages);
                }
                else
                {
                    // else report without bubbling
                    result &= this.DoErrorHandlingGetter(Properties.EntityFoundationProperties.EntityFoundationResources.CheckGetTargetErrorMessage, errorHandling, messages);
                }
            }

            return result;

        }

        /// <summary>
        /// Try to get the target of the reference and return true on success.
        /// </summary>
        /// <param name="target">Contains the target if the method returns true; otherwise it is null</param>
        /// <returns>true if the target is alive; false if the target is not alive.</returns>
        [Obsolete("Use TryGetTarget instead", false)]
        public Boolean TryTarget(out IIdentifiable target)
        {
            return TryGetTarget(out target);
        }

        /// <summary>
        /// Try to get the target of the reference and return true on success.
        /// </summary>
        /// <param name="target">Contains the target if the method returns true; otherwise it is null</param>
        /// <returns>true if the target is alive; false if the target is not alive.</returns>
        public Boolean TryGetTarget(out IIdentifiable target)
        {
            // Uses ReportErrorToParent mode, so a dead target returns false instead of throwing.
            if (CheckGetTarget())
            {
                target = Target;
                return true;
            }
            else
            {
                target = null;
                return false;
            }
        }

        #endregion // ObjectReference.CheckGetTarget;TryGetTarget method

        #region ObjectReference.Target property setter (public)

        /// <summary>
        /// Gets or sets the referenced object which is sometimes selected
        /// by GUID or name. If GUID and name refer to different objects,
        /// the object referenced by GUID will be selected. 
        /// </summary>
        /// <remarks>property changed notification</remarks>
        public virtual IIdentifiable Target
        {
            get
            {
                // Reading Target on a dead reference throws TargetNotAvailableException rather
                // than returning null.
                if (CheckGetTarget(ErrorHandlingEnum.ThrowException))
                {
                    return TargetInternal;
                }

                return null;
            }

            private set
            {
                // The undo command is recorded before the field changes, and only when the
                // reference actually changes.
                if (target != value)
                {
                    UndoRedoWrapper.CreatePropertyChangeCommand(this, "Target", target, value);
                    target = value;

                    if (CheckGetOwner() && Owner != null)
                        Owner.IsDirty = true;

                    NotifyPropertyChanged("Target");
                    NotifyPropertyChanged("IsAlive"); //because IsAlive depends on target and targetGuid
                }
            }
        }

        /// <summary>
        /// Changes the target of the receiver and updates both the target
        /// and also the targetGuid field, causing the target to be "saved"
        /// next time the receiver is saved.
        /// </summary>
        /// <param name="newTarget">The new target or null</param>
        private void SetNewTarget(IIdentifiable newTarget)
        {
            // An undo command is recorded before each field write, so an undo restores the old
            // type and GUID.
            if (newTarget != null)
            {
                // save data for undo and redo
                UndoRedoWrapper.CreateFieldChangeCommand(this, "targetType", targetType, newTarget.GetType());

                // change data
                targetType = newTarget.GetType();

                // save data for undo and redo
                UndoRedoWrapper.CreateFieldChangeCommand(this, "targetGuid", targetGuid, newTarget.Id);

                // change data
                targetGuid = newTarget.Id;

                // Gaining a valid target cancels any deletion pending for this reference.
                if (Pool != null)
                {
                    //if we have an OR to a valid target and we were marked for deletion before, we need revoke deletion
                    Pool.UnmarkForDeletion(this);
                }
            }
            else
            {
                // save data for undo and redo
                UndoRedoWrapper.CreateFieldChangeCommand(this, "targetGuid", targetGuid, Guid.Empty);

                // change data
                targetGuid = Guid.Empty;

                // A reference that loses its loaded target is scheduled for deletion from the
                // pool.
                if (target != null && Pool != null && this != null)
                {
                    Pool.MarkForDeletion(this, Id);
                }
            }

            // Assigning the target last means IsAlive is raised only after the GUID and type are
            // consistent.
            Target = newTarget;
        }

        /// <summary>
        /// Occurs when the target of the receiver is deleted.
        /// Use this method carefully because it will create a callback
        /// causing the target to get reinstalled.
        /// </summary>
        /// <param name="sender">target of the ObjectReference</param>
        /// <param name="e">not used</param>
        internal virtual void TargetNotifyDeleted(object sender, EventArgs e)
        {
            // Events from objects other than the current target are ignored.
            if (TargetInternal == sender)
            {
                // The reference is cleared first, so handlers for the deleted target already see
                // it as empty.
                SetNewTarget(null);

                if (targetDeleted != null)
                {
                    targetDeleted(sender, EventArgs.Empty);
                }
                if (Owner is ITargetDeletionObserver)
                {
                    ((ITargetDeletionObserver)Owner).OnTargetDeletion(this);
                }
            }
        }

        #endregion // ObjectReference.Target

        #region ObjectReference.Update methods (public)

        /// <summary>
        /// Update the underlaying data with the given data.
        /// </summary>
        /// <param name="source">the <see cref="ObjectReference"/> as new data source</param>
        public virtual void Update(ObjectReference source)
        {
            // A null source is treated like an empty temporary reference, which clears this
            // reference.
            if (source == null)
                Update(CreateTemporaryReference((IIdentifiable)null));
            else
            {
                // The GUID and type are copied again after SetNewTarget, so a source with no
                // loaded target still passes on its stored GUID and type.
                SetNewTarget(source.target);

                // save data for undo and redo
                UndoRedoWrapper.CreateFieldChangeCommand(this, "targetGuid", targetGuid, source.targetGuid);

                // change data
                targetGuid = source.targetGuid;

                // save data for undo and redo
                UndoRedoWrapper.CreateFieldChangeCommand(this, "targetType", targetType, source.targetType);

                // change data
                targetType = source.targetType;
            }

            // An empty or shallow-copied reference is not persisted.
            if (!IsEmpty && !IsShallowCopied)
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Update the underlaying data with the given data.
        /// </summary>
        /// <param name="target">The target <see cref="IIdentifiable"/> that changed</param>
        public virtual void Update(IIdentifiable target)
        {
            Update(CreateTemporaryReference(target));
        }

        /// <summary>
        /// Update the underlaying IDs.
        /// </summary>
        /// <param name="oldID">The ID that is part of the given id</param>
        /// <param name="newID">The ID that replaces the oldID part of the old Id</param>
        public virtual void Update(Guid oldID, Guid newID)
        {
            // Does nothing unless the stored GUID matches oldID; the target is then re-resolved
            // through newID using the current type.
            if (TargetGuid.Equals(oldID))
            {
                Update(CreateTemporaryReference(newID, targetType));
            }
        }

        #endregion // ObjectReference.Update

        #region ObjectReference.CompareTo method (public)

        /// <summary>
        /// Compares this instance with the given object.
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        /// <returns>Always 0</returns>
        public virtual int CompareTo(Object obj)
        {
            // Every pair compares as equal, so sorting keeps the existing relative order only when
            // the sort algorithm itself preserves it.
            return 0;
        }

        #endregion // ObjectReference.CompareTo
        #endregion // reference data and management

        #region persistence

        #region ObjectReference.MakePersistent method (override)

        /// <summary>
        /// If the <c>ObjectReference.TargetGuid</c> property is valid, this method invokes the <c>Identifiable.MakePersistent()</c>
        /// method. Otherwise it does nothing.
        /// </summary>
        /// <exception cref="VerificationFailedException">if the <c>ObjectReference.TargetGuid</c> property is valid but the object cannot
        /// be verified and accessed by the pool interfaces.
        /// </exception>
        public override void MakePersistent()
        {
            // Both an empty GUID and a temporary reference skip persistence.
            if ((TargetGuid != Guid.Empty) && (needsPersistence))
            {
                base.MakePersistent();
            }
        }

        #endregion // ObjectReference.MakePersistent
        #region ObjectReference.TargetInternal property (protected)

        /// <summary>
        /// Returns the referenced object independent from the needsUpdateFlag.
        /// </summary>
        protected virtual IIdentifiable TargetInternal
        {
            get
            {
                // The target is loaded lazily from the pool by type and GUID. Without a pool the
                // result is null, which makes the reference not alive.
                if ((target == null) && (!IsEmpty))
                {
                    if (Pool != null)
                        return LoadTarget();
                    else
                        return null;
                }

                return target;
            }
        }
        #endregion // ObjectReference.TargetInternal

        #region ObjectReference.ShallowEntityUpdate method (protected, override)

        /// <summary>
        /// Updates this instance with the data of the given source entity.
        /// </summary>
        /// <param name="sourceEntity">The <see cref="ObjectReference"/> to take the data from</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitive fields are copied before the base update, so the check that follows
            // sees the source's target.
            InitializePrimitivesForCopy((ObjectReference)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);

            if (!IsEmpty && !IsShallowCopied)
            {
                MakePersistent();

                if (sourceEntity != null && Pool != null)
                {
                    Pool.UnmarkForDeletion(this);
                }
            }
        }

        #endregion // ObjectReference.ShallowEntityUpdate

        #region ObjectReference.IsEmpty property (public)

        /// <summary>
        /// Indicates whether this thar NULL-Object for <c>ObjectReference</c> or not.
        /// </summary>
        public virtual Boolean IsEmpty
        {
            get
            {
                // A reference that holds only a GUID is not empty, even when that GUID cannot be
                // resolved.
                return (target == null) && (targetGuid == Guid.Empty);
            }
        }

        #endregion // ObjectReference.IsEmpty

        #region ObjectReference.UpdateForDeepCopy method (public)

        /// <summary>
        /// Updates the referenced target with respect to the copy protocol.
        /// </summary>
        /// <param name="protocol">The <see cref="ICopyProtocol"/> that contains the copied objects</param>
        public void UpdateForDeepCopy(ICopyProtocol protocol)
        {
            // Target throws when the reference is dead. The null check does not prevent that; it
            // only skips the case where Target returns null.
            if ((Target != null) && (protocol.Contains(Target)))
            {
                // The setter records undo and marks the owner dirty. The GUID is then updated only
                // when the mapped copy is IIdentifiable.
                Target = protocol[Target] as IIdentifiable;
                if (protocol[Target] is IIdentifiable)
                {
                    targetGuid = (protocol[Target] as IIdentifiable).Id;
                }
            }
        }

        #endregion // ObjectReference.UpdateForDeepCopy

        #region ObjectReference.IsAlive property (public)

        /// <summary>
        /// Indicates whether the target of this object is alive or not.
        /// </summary>
        public virtual Boolean IsAlive
        {
            get
            {
                if (TargetInternal == null)
                    return false;

                // A target that was loaded but flagged as deleted counts as not alive.
                return !TargetInternal.IsDeleted;
            }
        }
        #endregion // ObjectReference.IsAlive

        #region ObjectReference.UnloadEntity

        /// <summary>
        /// Unloads the entity and all referenced objects
        /// </summary>
        public override void UnloadEntity()
        {
            //delete locally not updated contents
            target = null;

            // Clearing the cached target makes the next access reload it from the pool by GUID.
            base.UnloadEntity();
        }
        #endregion

        #region ObjectReference.SetOwner
        internal override void SetOwner(HierarchicallyEntity value)
        {
            base.SetOwner(value);

            if ((Pool != null) && (value != null))
            {
                // The owner's type GUID is stored so that Owner can be found in the pool again
                // after unloading.
                ownerType = Pool.GetTypeGuid(value.GetType());
            }
        }
        #endregion // ObjectReference.SetOwner

        #region ObjectReference.UpdateNotAliveReference method (protected)

        /// <summary>
        /// Checks the target again if it is tracked by the pool.
        /// </summary>
        protected virtual void UpdateNotAliveReference()
        {
            // Throws NullReferenceException when the GUID is set but no pool is installed.
            if (!TargetGuid.Equals(Guid.Empty) && Pool.IsObjectTracked(TargetGuid))
            {
                CheckGetTarget();
            }
        }

        #endregion // ObjectReference.UpdateNotAliveReference

        #region ObjectReference.GetOwnedORefs method (public, override)

        /// <summary>
        /// Returns the owned object references including this instance if its target is alive.
        /// </summary>
        /// <returns>A list of object references</returns>
        public override List<IObjectReference> GetOwnedORefs()
        {
            List<IObjectReference> ownedRefs = base.GetOwnedORefs();

            // Dead references are left out of the list.
            if (IsAlive)
            {
                ownedRefs.Add(this);
            }

            return ownedRefs;
        }

        #endregion // ObjectReference.GetOwnedORefs

        #region ObjectReference.UnregisterEvents method (internal, override)

        /// <summary>
        /// Removes all registered event handlers.
        /// </summary>
        internal override void UnregisterEvents()
        {
            base.UnregisterEvents();
            onNeedsUpdatePosition = null;
        }

        #endregion // ObjectReference.UnregisterEvents


        #region ObjectReference.LoadTarget method (protected)
        /// <summary>
        /// The referenced target object is loaded from the database.
        /// Before the load process it is checked whether the target is already
        /// available by using the GUID or not.
        /// </summary>
        protected virtual IIdentifiable LoadTarget()
        {
            // The loaded object is cached in target, so later reads do not query the pool again.
            IIdentifiable refTarget = Pool.GetObject(TargetType, targetGuid) as IIdentifiable;
            target = refTarget;
            return refTarget;
        }

        #endregion // ObjectReference.LoadTarget
        #region TypeSafe Setter and Getter

        /// <summary>
        /// Checks whether target is alive and has the expected type.
        /// </summary>
        /// <typeparam name="T">the type to check for</typeparam>
        /// <returns>true if gernic type check succeeds.</returns>
        public bool CheckTargetAs<T>()
            where T : class, IIdentifiable
        {
            return CheckGetTarget() && (Target as T != null);
        }

        /// <summary>
        /// Tries to retrieves the alive target and cast it down to the given type. 
        /// Successful evaluate only if the target is that expected type.
        /// </summary>
        /// <typeparam name="T">type to cast to</typeparam>
        /// <param name="target">contains to target if the method returns true, null otherwise</param>
        /// <returns>true succeeds only if the target can be retrieved and is alive. The target has to be castable on <typeparamref name="T"/></returns>
        public bool TryTargetAs<T>(out T target)
            where T : class, IIdentifiable
        {
            // Target is read a second time here, which can trigger a second lazy load from the
            // pool.
            if (this.CheckTargetAs<T>())
            {
                target = Target as T;

                return target != null;
            }
            else
            {
                target = null;
                return false;
            }
        }

        /// <summary>
        /// Returns the target as the expected type or null.
        /// </summary>
        /// <typeparam name="T">the type to cast to</typeparam>
        /// <returns>the correct typed target or null</returns>
        public T GetTargetAs<T>()
            where T : class, IIdentifiable
        {
            // Throws when the target is dead, because Target is read in ThrowException mode.
            return Target as T;
        }
        #endregion

        #region Comparison Operators

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>a 32-bit signed integer hash code</returns>
        public override int GetHashCode()
        {
            // Hashing uses the base implementation while Equals compares target GUIDs, so two
            // references to the same target are not guaranteed to share a hash code.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance is equals to the specific object.
        /// </summary>
        /// <param name="obj">The object to compare the instance with.</param>
        /// <returns>True if the specified object is a <see cref="ObjectReference"/> that referenced the same object, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;

            ObjectReference otherOR = obj as ObjectReference;
            // Any two ObjectReferences with the same target GUID are equal, which includes two
            // empty references.
            if (otherOR != null)
                return this.targetGuid == otherOR.targetGuid;

            return base.Equals(obj);
        }

        /// <summary>
        /// Determines whether this instance is equals to the specific object reference.
        /// </summary>
        /// <param name="oRef">The object reference to compare the instance with.</param>
        /// <returns>True if the specified object reference referenced the same object, otherwise false.</returns>
        public virtual bool EqualsOref(IObjectReference oRef)
        {
            return this.Equals(oRef);
        }

        /// <summary>
        /// Determines whether this instance is references to the target object
        /// </summary>
        /// <param name="obj">The target object</param>
        /// <returns>True if this object reference references the given target object, otherwise false.</returns>
        public virtual bool EqualsTarget(IIdentifiable obj)
        {
            // Throws when obj is null.
            return this.TargetGuid == obj.Id;
        }
        #endregion

        #endregion // persistence

        #region System.Object overrides
        #region ObjectReference(ORInitialize) constructor

        /// <summary>
        /// Creates a new instance for de-serialization.
        /// </summary>
        /// <param name="init">The initialization data provided by the OR mapper.</param>
        public ObjectReference(ORInitialize init) : base(init)
        {
            Initialize();
        }

        #endregion // ObjectReference(ORInitialize)


        #endregion // System.Object overrides

        #region ObjectReference(ObjectReference, boolean) constructor
        /// <summary>
        /// Creates a new instance (with deep copy if needed).
        /// </summary>
        /// <param name="source">ObjectReference to copy from.</param>
        /// <param name="copyKind">Determines whether shallow or deep copy is applied.</param>
        /// <param name="copyProtocol">Contains the objects  which are copied during a deep copy</param>
        protected ObjectReference(ObjectReference source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string strE;
            // Both copy kinds copy the primitive fields first; only a deep copy then remaps the
            // target through the protocol.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    {
                        InitializePrimitivesForCopy(source);
                        InitializeForDeepCopy(source, copyProtocol);
                        break;
                    }

                case CopyKind.ShallowCopy:
                    {
                        InitializePrimitivesForCopy(source);
                        InitializeForShallowCopy(source);
                        break;
                    }

                default:
                    strE = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(strE);
            }
        }

        #endregion // ObjectReference(ObjectReference, boolean)

        #region ObjectReference.DeepCopy method (internal, override)

        /// <summary>
        /// Returns a deep copy of this instance.
        /// </summary>
        /// <remarks>The returned instance is completely independent
        /// from the given instance.</remarks>
        /// <returns>A deep copy of this instance.</returns>
        /// <param name="copyProtocol">Contains the objects which are copied during a deep copy</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference retVal;
            // Returning the copy already in the protocol keeps shared references shared and stops
            // a cycle from recursing forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                retVal = new ObjectReference(this, CopyKind.DeepCopy, copyProtocol);
                ((ObjectReference)retVal).InitializeByORMapper();
                return retVal;
            }
        }

        #endregion // ObjectReference.DeepCopy

        #region ObjectReference.Initialize methods (private)

        /// <summary>
        /// Default constructors. Is called by all constructors.
        /// </summary>
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();

            InternalInitialize();


            // The type checks limit this work to the exact ObjectReference type, so a subclass can
            // do it after its own constructor has run.
            if (GetType() == typeof(ObjectReference))
            {
                InitializeSubsettedRolls();
            }

            if (GetType() == typeof(ObjectReference))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initializes the instance after it has been created by the OR mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {

            base.InitializeByORMapper();

            InternalInitialize();


            if (GetType() == typeof(ObjectReference))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initializes a shallow copy of the argument.
        /// </summary>
        /// <param name="source">ObjectReference to copy from.</param>
        private void InitializeForShallowCopy(ObjectReference source)
        {
        }

        private void InitializePrimitivesForCopy(ObjectReference source)
        {
            targetType = source.targetType;
            target = source.target;
            targetGuid = source.targetGuid;
            connectorGuid = source.connectorGuid;
        }

        /// <summary>
        /// All changeable rolles have to be initialize in this method
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {

        }
        #endregion // ObjectReference.Initialize methods
        #region ShallowCopy methods

        /// <summary>
        /// Creates a new ObjectReference object from the current ObjectReference object.
        /// </summary>
        /// <returns>Returns an ObjectReference which is a shallow copy of this ObjectReference</returns>
        public override object ShallowCopy()
        {
            // A null protocol is passed, which the shallow branch of the copy constructor does not
            // use.
            ObjectReference shallowCopy = new ObjectReference(this, CopyKind.ShallowCopy, null);
            shallowCopy.InitializeShallowCopy(this);
            return shallowCopy;
        }

        #endregion
    }
}
