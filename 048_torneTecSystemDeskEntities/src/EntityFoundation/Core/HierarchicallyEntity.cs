using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

// --------------------------------------
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// This is an implementation of IHierarchicallyEntity.
	/// </summary>
	[Serializable()]
	public abstract class HierarchicallyEntity : EntityBase, IHierarchicallyEntity, IHierarchicallyEntityOwnerId
	{
		private Collections.UnionEntityList<HierarchicallyEntity> ownedEntities; 

		
		/// <summary>
		/// This is the name string for the "IsLocked" property. It may be used to
		/// set or lookup the error messages for the property object.
		/// </summary>
		private const string IsLockedPropertyName = "IsLockedGui";
		/// <summary>
		/// This is the name string for the "Owner" property. It may be used to
		/// set or lookup the error messages for the property object.
		/// </summary>
		private const string OwnerPropertyName = "OwnerGui";

		#region HierarchicallyEntityUpdate

		/// <summary>
		/// Updates this entity and its owned entities from the source entity.
		/// </summary>
		/// <param name="sourceEntity">The source entity of the update.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((HierarchicallyEntity)sourceEntity);
			ownedEntities.ShallowUpdate(((HierarchicallyEntity) sourceEntity).ownedEntities);
			base.ShallowEntityUpdate (sourceEntity);
		}

		#endregion


		#region ProperyMembers

		/// <summary>
		/// contains the current owner of the entity
		/// </summary>
		private HierarchicallyEntity owner;

		/// <summary>
		/// id of the current owner
		/// </summary>
		protected Guid ownerId;

		private OwnerProxy ownerProxy;


		#endregion

		/// <summary>
		/// identifies sequence number as set for the owner
		/// </summary>
		private Int32 sequenceNo = -1;


		#region Construction

		/// <summary>
		/// Constructs a HierarchicallyEntity.
		/// </summary>
		public HierarchicallyEntity()
			: this((HierarchicallyEntity)null)
		{
		}

		/// <summary>
		/// Constructs a HierarchicallyEntity with a specific owner. Use this
		/// constructor to make sure that no constraint will be violated and
		/// the relations are already complete at construction time.
		/// </summary>
		/// <param name="owner">the owner of the constructed hierarchical entity</param>
		public HierarchicallyEntity(HierarchicallyEntity owner)
			: base ()
		{
            SetOwner(owner);
			InitializeByConstructor();
		}

		private void Initialize()
		{
			ownedEntities = new Collections.OwnedEntityList(this);
		}

		private void InitializeForDeepCopy(HierarchicallyEntity source, ICopyProtocol copyProtocol)
		{
			((Collections.OwnedEntityList)ownedEntities).Owner = this;
		}

		private void InitializeForShallowCopy(HierarchicallyEntity source)
		{
			((Collections.OwnedEntityList)ownedEntities).Owner = this;
		}

		#endregion
		#region Delete
		/// <summary>
		/// Deletes the hierarchical entity. Removes the entity from its owner and owned entities.
		/// </summary>
		public override void Delete()
		{
			// Before tearing this entity down, the owner's list is made to load the part that
			// holds this item, so that the ItemDeleted call further down can find it there.
			if (CheckGetOwner() && Owner != null)
			{
				((Collections.IUnionEntityList<HierarchicallyEntity>)Owner.OwnedEntities).LoadListForItem(this);				
			}
			// Order matters here. The entity itself is deleted first, then its owned entities, and
			// only after that is the owner link cleared. The owner is told last, and only when the
			// owner is not itself already deleted, which covers a cascade that started at the
			// owner.
			base.Delete();
			ownedEntities.Delete();
			// The owner is kept in a local here because SetOwner(null) clears the field that the
			// Owner property reads.
			HierarchicallyEntity oldOwner = Owner;
			SetOwner(null);
			if (oldOwner != null && !oldOwner.IsDeleted)
			{
				oldOwner.OwnedEntities.ItemDeleted(this);
			}
		}

		/// <summary>
		/// Checks if the already loaded entity can be deleted in the current state. 
		/// Use this before you call the <see cref="EntityBase.Delete"/> method.
		/// </summary>
		/// <param name="errorHandling">Beside returning the result value this parameter defines 
		/// how the method shall handle found constraint violations.</param>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>The method returns <c>true</c> if the entity can be deleted. 
		/// <br>Otherwise false.</br></returns>
		public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkSucceeded;
			checkSucceeded = base.CheckDelete(errorHandling, messages);
			checkSucceeded = checkSucceeded && ownedEntities.CheckDelete(errorHandling, messages);
			return checkSucceeded;
		}
		#endregion
		#region Owner

		/// <summary>
		/// Sets the parent entity of the hierarchical entity.
		/// </summary>
		/// <param name="value">The parent entity.</param>
		internal virtual void SetOwner(HierarchicallyEntity value)
		{
			// Setting the same owner again does nothing, so no undo command is recorded and no
			// change notification is raised for it.
			if(this.owner != value)
			{
				// The undo command gets both the old and the new owner, so this call has to come
				// before the field is overwritten.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Owner", this.owner, value);
				this.owner = value;
				// A change of owner is reported without marking this entity dirty.
				NotifyPropertyChanged("Owner", NotifyPropertyChangedSetsIsDirty.no);
			}
		}

		protected override bool IsOwnerCopied
		{
			get { return Owner != null && Owner.IsCopied; }
		}

		/// <summary>
		/// Gets the project, whose ConfigurationBranch contains the hierarchical entity.
		/// </summary>
		/// <returns>The project, owning the entity or <b>null</b>, if no project owns it.</returns>
		public virtual torneTec.SystemDesk.Entities.Projects.Project GetProject()
		{
			if (CheckGetOwner() && Owner != null)
			{
				return Owner.GetProject();
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region interface implementation

		/// <summary>
		/// Tells all existing instances of HierarchicallyEntity to update their locked state.
		/// Usually called from PackageGroup when its vcStatus attribute was changed.
		/// </summary>
		/// <param name="group">PackageGroup whose status changed.</param>
		public void UpdateLockStatus(PackageGroup group)
		{
			// A lockable element that has a live package-group reference only reacts when that
			// group is the one whose status changed. Every other entity always re-raises IsLocked
			// and passes the group on to its owned entities, because its lock state follows its
			// owner.
			if ((this as ILockableElement != null) && (this as IPackageElement != null) && (this as IPackageElement).CheckGetPackageGroupReference() && (this as IPackageElement).PackageGroupReference.CheckGetTarget())
			{
				//last check was just for checking if reference is valid before getting the Target. Let's now compare group to reference target
				if ((this as IPackageElement).PackageGroupReference.Target == group)
				{
					NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
					((Collections.OwnedEntityList)ownedEntities).UpdateLockStatus(group);
				}
			}
			else
			{
				NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
				((Collections.OwnedEntityList)ownedEntities).UpdateLockStatus(group);
			}
		}

		private bool GetIsLocked()
		{
			return false;
		}

        /// <summary>
        /// Gets the identifier of the owner.
        /// </summary>
        /// <returns>Returns with the identifier of the owner.</returns>
        public Guid GetOwnerId()
        {
            return ownerId;
        }

		/// <summary>
		/// Internally used
		/// </summary>
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Internal devel err. mess. collected during process.</param>
		/// <returns><b>True</b> if all constraints (all internal and predefined) where met, otherwise <b>false</b>.</returns>
		internal override bool InternalCheckGetIsLocked(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true; 

			//this statement implements the locked information of packageelements. If entity is a packageelement
			//check if it contains its own locked information
			bool packageElementInfoWasUsed = false;
			if(this as ILockableElement != null)
			{
				checkSucceeded = checkSucceeded && (this as ILockableElement).CheckToGetPackageGroupReference(errorHandling, messages);
				// A non-empty package-group reference decides the lock state by itself, and the
				// owner chain is then not consulted at all.
				if (this is IPackageElement && !(this as IPackageElement).PackageGroupReference.IsEmpty)
				{
                    // A reference that is set but no longer alive fails the check straight away.
                    // This happens before any message is added and without going through the
                    // error-handling path.
                    if (!(this as IPackageElement).PackageGroupReference.IsAlive)
                    {
                        return false;
                    }
					checkSucceeded = checkSucceeded && (this as IPackageElement).PackageGroupReference.CheckGetTarget(errorHandling, messages);
					PackageGroup packageGroup = (this as IPackageElement).PackageGroupReference.Target as PackageGroup;
					checkSucceeded = checkSucceeded && packageGroup.CheckGetVcStatus(errorHandling, messages);

                    packageElementInfoWasUsed = true;
				}
			}
            // When the element has no package-group information of its own, the lock check is
            // delegated up to the owner. Only a root entity, one with no owner, falls back to the
            // base check.
            if(!packageElementInfoWasUsed) 
            {

                checkSucceeded = checkSucceeded && CheckGetOwner(errorHandling, messages);
                if (Owner != null)
                {
                    checkSucceeded = checkSucceeded && Owner.CheckGetIsLocked(errorHandling, messages);
                }
                else
                {
                    checkSucceeded = checkSucceeded && base.InternalCheckGetIsLocked(errorHandling, messages);
                }
            }

			return checkSucceeded;
		}
		#endregion

        /// <summary>
        /// sets the sequence no of this entity
        /// <b>Developers only!</b>
        /// </summary>
        /// <param name="no">new sequence no</param>
        public void SetSequenceNo(Int32 no)
        {
            sequenceNo = no;
        }

        internal override void DeepUpdateWithProtocol(EntityBase sourceEntity, IUpdateProtocol protocol)
        {
            // A source that is a shallow copy and is not dirty is not copied over. The two
            // entities are only recorded in the protocol as update partners. Updating an entity
            // from itself is also skipped in the same way.
            if (this != sourceEntity && !(sourceEntity.IsShallowCopied && !sourceEntity.IsShallowCopyDirty))
            {
                // The attributes are updated first and then the owned entities, so AfterDeepUpdate
                // sees the whole subtree already updated.
                base.DeepUpdateWithProtocol(sourceEntity, protocol);
                ownedEntities.DeepUpdateWithProtocol(((HierarchicallyEntity)sourceEntity).ownedEntities, protocol);
                AfterDeepUpdate();
            }  else
            {
                protocol.AddUpdatePartners(sourceEntity, this);
            }
        }

        /// <summary>
        /// called after the update of attribute values and owned entites is finished
        /// </summary>
        protected virtual void AfterDeepUpdate()
        {
        }


        /// <summary>
        /// Entity's resources may be freed by calling this method. The
        /// entity is not deleted from SystemDesk.
        /// </summary>
        public override void UnloadEntity()
        {
            // creates owner proxy to get owner later
            // proxy must be passed to the ownedEntity.UnloadEntity method
            // this is necessary because every owner object should have exactly one
            // owner proxy instance
            if (owner != null && owner is Identifiable)
            {
                // The owner is replaced by a proxy that holds only its Id and Type. This lets the
                // owner be fetched again from the Pool after unloading, without keeping a strong
                // reference to it. An owner that is not Identifiable stays referenced.
                ownerProxy = new OwnerProxy(((Identifiable)owner).Id, owner.GetType());
                owner = null;
            }
            // The owned entities are unloaded before the base class, so each child can still reach
            // this entity while it unloads.
            ownedEntities.UnloadEntity();

            base.UnloadEntity();
        }

        internal override void MakeEntityPersistent()
        {
            base.MakeEntityPersistent();
            ownedEntities.MakeEntityPersistent();
        }

        /// <summary>
        /// Sets the object references to shallow copies.
        /// </summary>
        /// <param name="objectReferenceList">The object reference list.</param>
        /// <param name="shallowCopiedEntityList">The shallow copied entity list.</param>
        public void SetObjectReferencesToShallowCopies(Collections.IObjectReferenceList objectReferenceList, Collections.IEntityList shallowCopiedEntityList)
        {
            // Ids are used as dictionary keys, so the shallow-copy list must not hold two entities
            // with the same Id. Dictionary.Add throws on a duplicate key.
            Dictionary<Guid, IIdentifiable> shallowCopiedEntityListLookup = new Dictionary<Guid, IIdentifiable>();
            foreach (IIdentifiable identifiable in shallowCopiedEntityList)
            {
                shallowCopiedEntityListLookup.Add(((IEntityId)identifiable).Id, identifiable);
            }
            foreach (ObjectReference objectReference in objectReferenceList)
            {
                // References whose target has no shallow copy in the list are left pointing where
                // they were.
                if (shallowCopiedEntityListLookup.ContainsKey(objectReference.TargetGuid))
                {
                    SetObjectReferenceToShallowCopy(objectReference, shallowCopiedEntityListLookup[objectReference.TargetGuid]);
                }
            }
        }

        /// <summary>
        /// Sets the object references to shallow copies.
        /// </summary>
        /// <param name="objectReferenceList">The object reference list.</param>
        /// <param name="shallowCopiedEntityList">The shallow copied entity list.</param>
        public void SetNamedObjectReferencesToShallowCopies(Collections.INamedObjectReferenceList objectReferenceList, Collections.IEntityList shallowCopiedEntityList)
        {
            Dictionary<Guid, IIdentifiable> shallowCopiedEntityListLookup = new Dictionary<Guid, IIdentifiable>();
            foreach (IIdentifiable identifiable in shallowCopiedEntityList)
            {
                shallowCopiedEntityListLookup.Add(((IEntityId)identifiable).Id, identifiable);
            }
            foreach (NamedObjectReference objectReference in objectReferenceList)
            {
                if (shallowCopiedEntityListLookup.ContainsKey(objectReference.TargetGuid))
                {
                    SetObjectReferenceToShallowCopy(objectReference, shallowCopiedEntityListLookup[objectReference.TargetGuid]);
                }
            }
        }


        /// <summary>
        /// Sets the object reference to a shallow copy. Checks for compatibility. Used if the 
        /// shallow copy list is no EntityList.
        /// </summary>
        public void SetObjectReferenceToShallowCopy(ObjectReference objectReference, IIdentifiable shallowCopy)
        {
            // The reference is redirected only when the Ids match and the copy's runtime type is
            // allowed as the target. Otherwise nothing happens.
            if (objectReference.TargetGuid.Equals(((IEntityId)shallowCopy).Id) &&
                objectReference.IsTargetCompatible(shallowCopy.GetType()))
            {
                objectReference.Update(shallowCopy);
            }
        }


        /// <summary>
        /// Sets the object reference to a shallow copy. Checks for compatibility.
        /// </summary>
        public void SetObjectReferenceToShallowCopy(ObjectReference objectReference, Collections.IEntityList shallowCopiedEntityList)
        {
            foreach (IIdentifiable identifiable in shallowCopiedEntityList)
            {
                if (objectReference.TargetGuid.Equals(((IEntityId)identifiable).Id) &&
                    objectReference.IsTargetCompatible(identifiable.GetType()))
                {
                    objectReference.Update(identifiable);
                    // Only the first matching entity is used. Any later entries with the same Id
                    // are ignored.
                    break;
                }
            }
        }
		#region IShallowCopy Members

		/// <summary>
		/// If this entity is dirty, the owner gets dirty too.
		/// </summary>
		internal override bool IsShallowCopyDirty 
		{
			get
			{
				return base.IsShallowCopyDirty;
			}
			set
			{
				base.IsShallowCopyDirty = value;
				// Dirtiness spreads upward through owners that are shallow copies, so a saved
				// shallow-copied owner also picks up a child's change. Clearing the flag does not
				// spread.
				if (value && CheckGetOwner() && Owner != null && Owner.IsShallowCopied)
				{
					Owner.IsShallowCopyDirty = value;
				}
			}
		}

		/// <summary>
		/// true, if the entity is a shallow copy. For hierarchical entities, this flag
		/// might be true, if the owner is a shallow copy.
		/// </summary>
		public override bool IsShallowCopied
		{
			get
			{
				// The raw field is checked here instead of going through Owner, so that entities
				// which have no owner do not run the owner check.
				if (owner != null)
				{
				// An entity counts as shallow-copied when any owner up the chain is a shallow
				// copy. For example, a child whose grandparent is a shallow copy reports true even
				// if it was never copied itself.
				return base.IsShallowCopied || Owner.IsShallowCopied;
				}
				else 
				{
					return base.IsShallowCopied;
				}
			}
			internal set
			{
				base.IsShallowCopied = value;
			}
		}

		/// <summary>
		/// true, if this entity is a shallow copy or a deep copy <b>and</b>
		/// an owner entity is a shallow copy. For hierarchical entities, this flag
		/// might be true, if the owner is a shallow copy.
		/// </summary>
		public override bool IsCopied
		{
			get 
			{
				// The owner chain is only followed while the Pool still tracks the owner's Id.
				// This keeps the getter from walking to an owner the pool no longer holds.
				return base.IsCopied || (EntityBase.Pool != null 
					&& EntityBase.Pool.IsObjectTracked(this.ownerId)  
					&& CheckGetOwner() 
					&& Owner != null 
					&& Owner.IsCopied);
			}
		}

		#endregion

		#region Recursive Copy Methods

        /// <summary>
        /// Updates the Owner property of the specified child with the current entity object if it exists.
        /// </summary>
        /// <param name="child"></param>
        protected void UpdateOwnerAfterCopy(HierarchicallyEntity child)
        {
            if (child != null)
            {
                // Copy constructors assign the owner directly, so children copied elsewhere have
                // to be pointed back at their new owner through this call.
                child.SetOwner(this);
            }
        }



		#endregion
		#region IEntity Members

		/// <summary>
		/// Returns a list of all owned ObjectReferences. Needed for UnLoading the entity.
		/// </summary>
		/// <returns></returns>
		override public List<IObjectReference> GetOwnedORefs()
		{
			// This collects the object references of the whole subtree, depth first, starting with
			// this entity's own references.
			List<IObjectReference> refs = base.GetOwnedORefs();
			foreach (HierarchicallyEntity entity in ownedEntities)
			{
				refs.AddRange(entity.GetOwnedORefs());
			}
			return refs;
		}

		#endregion
		#region Construction

		/// <summary>
		/// Called by the WilsonORMapper engine to construct the entity an storing the data of
		/// this entity into the data structure of the O/R mapper.
		/// <br>Don't call this constructor by yourself.</br>
		/// </summary>
		public HierarchicallyEntity(ORInitialize init)
			: base (init)
		{
			Initialize();
		}

		/// <summary>
		/// Constructs a HierarchicallyEntity as a shallow or a deep copy of a source hierarchical entity.
		/// </summary>
		/// <param name="source">The source entity of the copy.</param>
		/// <param name="copyKind">Defines if the copy is a deep or shallow copy.</param>
		/// <param name="copyProtocol">Contains already made copies.</param>
		protected HierarchicallyEntity(HierarchicallyEntity source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
                    // A deep copy clones the owned entities through the protocol. The copy keeps
                    // an owner only if that owner was itself copied in the same operation, in
                    // which case it points at the owner's copy. Otherwise the copy has no owner.
                    ownedEntities = 
                        source.ownedEntities.DeepCopy(copyProtocol)
                        as Collections.UnionEntityList<HierarchicallyEntity>;
				    // The owner field is written directly, not through SetOwner, so copying
				    // records no undo command and raises no change notification.
				    if (source.owner != null && copyProtocol.Contains(source.owner))
					{
                        owner = copyProtocol[source.owner] as HierarchicallyEntity;
					}   else
					{
						owner = null;
					}
					InitializePrimitivesForCopy(source);
					// The copied list still names the source as its owner, so it is pointed at
					// this new instance here.
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
                    ownedEntities = source.ownedEntities.ShallowCopy() 
                        as Collections.UnionEntityList<HierarchicallyEntity>;
                    ownedEntities.ReplaceParent(source, this);
				    // A shallow copy shares the source's owner. This is what makes IsShallowCopied
				    // and IsShallowCopyDirty reach that owner.
				    owner = source.owner;
			        InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
				default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    // Any CopyKind other than deep or shallow throws ArgumentException, for
                    // example a value cast from an integer.
                    throw new ArgumentException(message);
																	 
			}
		}

		#endregion

	    #region Methods

		/// <summary>
		/// Checks whether this object is locked against writing in the context of CopyNamedObject.
		/// Entities locked by SystemDesk internal reasons (InternalCheckGetIsLocked())
		/// might return true but if the containing project is locked, it would return false.
		/// </summary>
		/// <param name="errorHandling">Determines how errors are retrieved (return false value, exception, ..)</param>
		/// <param name="messages">Additionally transfers messages for the errors.</param>
		/// <returns>True if all went smoothly without any constraint violations, otherwise false.</returns>
		internal override bool CheckGetIsLocked(ErrorHandlingEnum errorHandling,
																params EntityMessageContainer[] messages)
		{
			// In Gui mode the earlier error message for this property is removed first, so that
			// only the result of this check is shown.
			if (errorHandling == ErrorHandlingEnum.Gui)
			{
				// removes local error message for latest check
				PropertyErrorMessages.Remove(IsLockedPropertyName);
			} 
			bool checkSucceeded = this.CheckIsLocked(errorHandling, messages);
			// The internal lock check only runs if the local check has passed.
			checkSucceeded = checkSucceeded && InternalCheckGetIsLocked(errorHandling, messages);
			return checkSucceeded;
		}

		/// <summary>
		/// Check function before getting the flag indicating the locked state.
		/// The locked state of an hierarchical entity depends on locked state of its Owner.
		/// </summary>
		/// <param name="messages">Additional messages to be used, </param>
		/// <returns>Returns true if all constraints were met.</returns>
		/// <see href="DsEntityMemberLocked">Locked entities and their update</see>
		public override bool CheckGetIsLocked(params EntityMessageContainer[] messages)
		{
			return CheckGetIsLocked(ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Check of constraints for getting the property value of owner.
		/// </summary>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>Returns <c>true</c> if all constraints were met, otherwise <c>false</c>.</returns>
		public bool CheckGetOwner(params EntityMessageContainer[] messages)
		{
			return CheckGetOwner(ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Called before getting the value of the owner property.
		/// </summary>
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>Returns <b>True</b> if all constraints are met, otherwise <b>false</b>.</returns>
		internal bool CheckGetOwner(ErrorHandlingEnum errorHandling,
															params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Gui)
			{
				// removes local error message for latest check
				PropertyErrorMessages.Remove(OwnerPropertyName);
			}
			bool checkSucceeded = InternalCheckGetOwner(errorHandling, messages);
			return checkSucceeded;
		}

		/// <summary>Checks whether this object is locked against writing in the context of CopyNamedObject.</summary>
		/// <remarks>
		/// Entities locked by SystemDesk library internal reasons (InternalCheckGetIsLocked())
		/// might return true but if the containing project is locked, it would return false.
		/// </remarks> 
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>Returns <b>True</b> if all constraints are met, otherwise <b>false</b>.</returns> 
		private bool CheckIsLocked(ErrorHandlingEnum errorHandling,
															params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			checkSucceeded = checkSucceeded && InternalCheckIsLocked(errorHandling, messages);
			return checkSucceeded;
		}

		/// <summary>
		/// It is not possible to set the owner of an hierarchical entity by changing the Owner property. Use an owning entity to add an entity.
		/// <p>Check of constraints for setting the property Owner.</p>
		/// </summary>
		/// <param name="value">value to be set.</param>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>Returns <b>true</b> if all constraints are met, otherwise <b>false</b>.</returns>
		public bool CheckSetOwner(HierarchicallyEntity value, 
															params EntityMessageContainer[] messages)
		{
			return CheckSetOwner(value, ErrorHandlingEnum.Exception, messages );
		}

        /// <summary>
        /// It is not possible to set the owner of an hierarchical entity by changing the Owner property. Use an owning entity to add an entity.
        /// <p>Check of constraints for setting the property Owner.</p>
        /// </summary>
        /// <param name="value">value to be set.</param>
        /// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
        /// <param name="messages">Additional messages to be used.</param>
        /// <returns>Returns <b>True</b> if all constraints are met, otherwise <b>false</b>.</returns>
        internal bool CheckSetOwner(HierarchicallyEntity value,
															ErrorHandlingEnum errorHandling,
															params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Gui)
			{
				// removes local error message for latest check
				PropertyErrorMessages.Remove(OwnerPropertyName);
			}
			// The owner can only be changed while this entity is writeable. The internal check
			// runs only after that has passed.
			bool checkSucceeded = CheckIsWriteable(errorHandling, messages);
			checkSucceeded = checkSucceeded && InternalCheckSetOwner(value, errorHandling, messages);
			return checkSucceeded;
		}
		/// <summary>
		/// Gets the OwnedEntities of this object..
		/// This is a role property.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IOwnedEntitiesList GetOwnedEntities()
		{
			return (torneTec.SystemDesk.Entities.EntityFoundation.Collections.IOwnedEntitiesList) this.ownedEntities;
		}

		/// <summary>
		/// Gets the value of the Owner of this HierarchicallyEntity.
		/// </summary>
		private HierarchicallyEntity GetOwner()
		{
			if (this.owner == null && this.ownerProxy != null)
			{
				this.owner = OwnerProxy.ResolveOwner(this.ownerProxy);
				if (this.owner != null)
				{
					this.ownerProxy = null;
				}
			}
			return this.owner;
		}
		/// <summary>
		/// Called by the constructor. It initializes the OwnedEntities 
		/// role and initializes an by constructor created entity.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
		}

		/// <summary>
		/// Called by the O/R mapper while the entity is loaded by the pool.
		/// </summary>
		public override void InitializeByORMapper() 
		{
			base.InitializeByORMapper();
			InternalInitialize();
		}

		/// <summary>
		/// Initializes the attributes and ORs after construction or copying.
		/// </summary>
		private void InitializePrimitivesForCopy(HierarchicallyEntity source)
		{
		}

		#region Overrides

		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Internal method for extension.
		/// </summary>
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Additional messages to be used</param>
		/// <returns>Returns <c>true</c> if all constraints are met, otherwise <c>false</c>.</returns>
		internal bool InternalCheckGetOwner(ErrorHandlingEnum errorHandling, 
															params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			return checkSucceeded;
		}

		/// <summary>Internal method for extension.</summary>
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Additional messages to be used</param>
		/// <returns>Returns <b>true</b> if all constraints are met, otherwise <b>false</b>.</returns> 
		private bool InternalCheckIsLocked(ErrorHandlingEnum errorHandling,
															params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			return checkSucceeded;
		}

		#endregion Overrides

		/// <summary>Internal method for extension.</summary>
		/// <param name="value">value to be set.</param>
		/// <param name="errorHandling">How to handle any errors found, e.g. throw an exception or return card.</param>
		/// <param name="messages">Additional messages to be used.</param>
		/// <returns>Returns <b>True</b> if all constraints are met, otherwise <b>false</b>.</returns>
		internal bool InternalCheckSetOwner(HierarchicallyEntity value, 
															ErrorHandlingEnum errorHandling,
															params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			return checkSucceeded;
		}

		/// <summary>
		/// This internal method can be used for initializing 
		/// features like e.g. calculated attributes or special
		/// attribute behaviour.
		/// </summary>
		private void InternalInitialize()
		{
		}
		#endregion
        #region Properties

		/// <summary>Flag identifies if the entity may be changed.</summary>
		/// <remarks>It also depends on the lock state of owning project.</remarks>
		public override bool IsLocked
		{
			get
			{
				bool value;
				// If a check fails, the out value stays at default(bool), so the entity is
				// reported as not locked. ReturnFalse means this getter never throws when a check
				// fails.
				this.TryGetIsLocked(out value, ErrorHandlingEnum.ReturnFalse);
				return value;
			}
		}

		/// <summary>
		/// Gets the OwnedEntities of this object..
		/// This is a role property.
		/// </summary>
		/// <value cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.OwnedEntityList"/>
		public virtual torneTec.SystemDesk.Entities.EntityFoundation.Collections.IOwnedEntitiesList OwnedEntities
		{
			get
			{
				return this.GetOwnedEntities();
			}
		}

		/// <summary>
		/// Gets or sets the Owner of this HierarchicallyEntity.
		/// <note><b>Attention: A derived class my implement a different behavior!</b></note>
		/// </summary>
		public virtual HierarchicallyEntity Owner
		{
			get
			{
				HierarchicallyEntity value;
				// ReturnFalse means a failed check gives null instead of throwing. Null also means
				// there is no owner, so callers cannot tell the two cases apart from this value.
				this.TryGetOwner(out value, ErrorHandlingEnum.ReturnFalse);
				return value;
			}
			protected set
			{
				this.TrySetOwner(value, ErrorHandlingEnum.ReturnFalse);
			}
		}

        
		/// <summary>
		/// Gets the flag identifying if the entity may be changed.
		/// Includes if the owning project is locked.
		/// This method does not throw any exceptions.
		/// </summary>
		/// <param name="value">Is set to a value indicating if locked.</param>
		/// <param name="messages">Additional messages to be used if no exception is wanted.</param>
		/// <returns><c>True</c> if all constraints were met, otherwise <c>False</c>.</returns>
        private bool TryGetIsLocked(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			if (this.CheckGetIsLocked(errorHandling, messages))
			{
				value = this.GetIsLocked();
			}
			else
			{
				checkSucceeded = false;
				value = default(bool);
			}
			return checkSucceeded;
		}
		/// <summary>
		/// Gets the flag identifying if the entity may be changed.
		/// Includes if the owning project is locked.
		/// This method does not throw any exceptions.
		/// </summary>
		/// <param name="value">Is set to a value indicating if locked.</param>
		/// <param name="messages">Additional messages to be used if no exception is wanted.</param>
		/// <returns><c>True</c> if all constraints were met, otherwise <c>False</c>.</returns>
		public override bool TryGetIsLocked(out bool value, params EntityMessageContainer[] messages)
		{
			return this.TryGetIsLocked(out value, ErrorHandlingEnum.Exception, messages);
		}
		/// <summary>
		/// carefull: does not store the return value
		/// </summary>
		/// <param name="value"></param>
		/// <param name="errorHandling"></param>
		/// <param name="messages"></param>
		/// <returns></returns>
		private bool TryGetOwner(out HierarchicallyEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			if (this.CheckGetOwner(errorHandling, messages))
			{
				value = this.GetOwner();
			}
			else
			{
				checkSucceeded = false;
				value = default(HierarchicallyEntity);
			}
			return checkSucceeded;
		}
		/// <summary>
		/// Gets the Owner of this HierarchicallyEntity.
		/// </summary>
		/// <param name="value">Is set to the value of the Owner.</param>
		/// <param name="messages">Additional messages to be used if no exception is wanted.</param>
		/// <returns><c>True</c> if all constraints were met, otherwise <c>False</c>.</returns>
		public bool TryGetOwner(out HierarchicallyEntity value,
													params EntityMessageContainer[] messages)
		{
			return this.TryGetOwner(out value, ErrorHandlingEnum.Exception, messages);
		}
		
        /// <summary>
        /// Should not really writeable, only for use in the unifiedobjectreferencecache.
        /// </summary>
		private bool TrySetOwner(HierarchicallyEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkSucceeded = true;
			if (this.CheckSetOwner(value, errorHandling, messages))
			{
				this.SetOwner(value);
			}
			else
			{
				checkSucceeded = false;
			}
			return checkSucceeded;
		}

        /// <summary>
        /// It is not possible to set the owner of an hierarchical entity by changing the Owner property. Use an owning entity to add an entity.
        /// <p>Method for setting the <see cref="Owner"/> property value without throwing an exception.</p>
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">Additional messages to be used if no exception is wanted.</param>
        /// <returns><b>True</b> if all constraints are met, otherwise <b>false</b>.</returns>
        public bool TrySetOwner(HierarchicallyEntity value,
                                    params EntityMessageContainer[] messages)
        {
            return TrySetOwner(value, ErrorHandlingEnum.Exception, messages);
        }
 
        public virtual bool IsInProjectLibrary
        {
            get
            {
                // A library folder is always inside the library. Otherwise the answer comes from
                // the owner chain. A Project with no owner is not in the library, and any other
                // entity without an owner counts as being in it.
                if (this is Entities.Projects.LibraryFolder)
                    return true;
                if (CheckGetOwner() && Owner != null)
                    return Owner.IsInProjectLibrary;
                if (this is Entities.Projects.Project)
                    return false;
                return true;
            }
        }

        #endregion
        #region Proxy Code

        /// <summary>
        /// Proxy class proxy code for resolving owner object and for creating proxies
        /// </summary>
        public class OwnerProxy
        {
            private Guid targetID;
            private Type targetType;

            public OwnerProxy(Guid targetID, Type targetType)
            {
                this.targetID = targetID;
                this.targetType = targetType;
            }

            /// <summary>
            /// This returns null when there is no Pool. The cast throws if the pool returns an
            /// object that is not a HierarchicallyEntity.
            /// </summary>
            public static HierarchicallyEntity ResolveOwner(OwnerProxy proxy)
            {
                if (Pool != null)
                {
                    return (HierarchicallyEntity)Pool.GetObject(proxy.targetType, proxy.targetID);
                }
                return null;
            }
        }

        #endregion
	}
}
