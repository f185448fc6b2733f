/*
 * Serves as the abstract base for the model's data types: it works out their qualified and visible
 * names and their visibility, and guards access to the owning entity part. A type owned by an
 * entity part takes its name path from that part's owner type, with a LocalTypes segment and then
 * its own name. A type anywhere below a SoftwareSystem hides itself and hands its visible name and
 * entity to the first value of its first part. Owner and part access runs through a Check, then
 * Try, then property chain, and the ErrorHandlingEnum mode decides whether a failed check throws,
 * records a message, or just yields null. The type's entityParts list is registered into
 * OwnedMembers, so reading it depends on the owned-members check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    // ===========================================================================
    // EntityType
    // ===========================================================================
    /// <summary>
    /// Base class for all data types of the SystemDesk data model
    /// </summary>
    [Serializable]
    [NotificationDelegation(@"EntityPartOwner", @"Owner")]
    public abstract partial class EntityType: LibraryElement, IEntityType
    {
        /// <summary>
        /// Synchronizes the type's list fields from the corresponding fields of the given value;
        /// the types with such lists (calibration interfaces) add theirs. Returns the conflicts found.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            // There are no list fields at this level, so no conflicts can arise and the result is
            // an empty list rather than null.
            return new List<ElementCheckResult>();
        }

        // local node name for local types
        public const string LocalTypeNodeName = @"LocalTypes";

        #region EntityType methods

        /// <summary>
        /// Key in PropertyErrorMessages; the ReportErrors check for the owner removes it first, so
        /// a stale message does not survive a check that now passes.
        /// </summary>
        private const string EntityPartOwnerPropertyName = @"EntityPartOwnerGui";

        private const string EntityPartsPropertyName = @"EntityPartsGui";

        private const string QualifiedNamePropertyName = @"QualifiedNameGui";

        /// <summary>
        /// Created empty by Initialize in both the name and ORInitialize constructors and copied by
        /// the copy constructor. InitializeSubsettedRolls registers it into OwnedMembers.
        /// </summary>
        private UnionEntityList<EntityPart> entityParts;

        /// <summary>
        /// Gives an unnamed type with no owner.
        /// </summary>
        public EntityType()
            : this(string.Empty, null)
        {
        }

        public EntityType(string name)
            : this(name, null)
        {
        }

        public EntityType(string name, Namespace owner)
            : base(name, owner)
        {
            // Creates the empty entityParts list that EntityParts and InitializeSubsettedRolls
            // rely on.
            InitializeByConstructor();
        }

        /// <summary>
        /// EntityType adds nothing to the shallow update, so entityParts is left untouched.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// When true, the qualified and visible names of a type owned by a part get a LocalTypes
        /// segment. Subclasses return false to put the type's name directly under the owner type's
        /// path.
        /// </summary>
        protected virtual bool QualifiedNameNeedsLocalType
        {
            get
            {
                return true;
            }
        }

        public virtual List<EntityPart> GetAllParts()
        {
            return new List<EntityPart>();
        }
         
        /// <summary>
        /// For a part-owned type whose owner type has path [P, Q] and whose name is T, the result
        /// is [P, Q, LocalTypes, T], or [P, Q, T] without the local segment. In every other case,
        /// such as an unreadable or null owner, an owner that is not an IEntityPart, or an
        /// unreadable owner type, it falls back to the base qualified name.
        /// </summary>
        private Pathname GetQualifiedName()
        {
            if (CheckGetOwner(new EntityMessageContainer[] { }))
            {
                if (Owner != null)
                {
                    if (Owner is IEntityPart && ((IEntityPart)Owner).CheckGetOwnerType(new EntityMessageContainer[] { }))
                    {
                        Pathname qualifiedNameOwner = ((IEntityPart)Owner).OwnerType.QualifiedName;

                        if (QualifiedNameNeedsLocalType)
                        {
                            qualifiedNameOwner = qualifiedNameOwner.AppendPathSegment(LocalTypeNodeName);
                        }

                        Pathname qualifiedName = qualifiedNameOwner.AppendPathSegment(this.Name);

                        return qualifiedName;
                    }
                }
            }

            return base.QualifiedName;
        }

        /// <summary>
        /// The name of a type owned by a named entity part is checked on that part. The part's old
        /// Name message is cleared, and the part must be writeable and accept the name. Because of
        /// &amp;&amp;, the name check is skipped once writeability fails.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.Owner is EntityPart && this.Owner is NamedEntity)
            {
                this.Owner.PropertyErrorMessages.Remove(NamedEntity.NamePropertyName);
                success = success && this.Owner.CheckIsWriteable(errorHandling, messages);
                success = success && ((NamedEntity)this.Owner).InternalCheckSetName(value, errorHandling, messages);

                if (!success)
                {
                    // In ReportErrors mode the part's Name error is copied onto this type, so
                    // anything showing this type's errors sees why the rename was refused.
                    if (errorHandling == ErrorHandlingEnum.ReportErrors)
                    {
                        this.PropertyErrorMessages.Append(NamedEntity.NamePropertyName, ((IDataErrorInfo)this.Owner)[NamedEntity.NamePropertyName]);
                    }
                }
            }
            else
            {
                success = success && base.InternalCheckSetName(value, errorHandling, messages);
            }

            return success;
        }

        /// <summary>
        /// Same redirection to the owning part as InternalCheckSetName, but writeability always
        /// throws on failure and no messages are copied onto this type.
        /// </summary>
        public override bool CheckSetName(params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.Owner is EntityPart && this.Owner is NamedEntity)
            {
                success = success && this.Owner.CheckIsWriteable(ErrorHandlingEnum.ThrowImmediately, messages);
                success = success && ((NamedEntity)this.Owner).CheckSetName(messages);
            }
            else
            {
                success = success && base.CheckSetName(messages);
            }

            return success;
        }

        /// <summary>
        /// Types below a SoftwareSystem are hidden, because GetVisibleEntity hands them off to a
        /// value. Every other type is browsable, including one whose owner cannot be read.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                if (IsInSoftwareSystem(this))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Inside a software system the name comes from the first value of the first part, cast to
        /// SoftwareSystemEntityValue. The base GetAllParts returns an empty list, so without an
        /// override this always falls through to GetVisibleQualifiedName.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (IsInSoftwareSystem(this))
                {
                    List<EntityPart> parts = GetAllParts();

                    if (parts.Count > 0)
                    {
                        List<EntityValue> values = parts[0].GetAllValues();
                        if (values.Count > 0)
                        {
                            return ((SoftwareSystemEntityValue)values[0]).VisibleQualifiedName; 
                        }
                        else
                        {
                            return GetVisibleQualifiedName();                        
                        }
                    }
                    else
                    {
                        return GetVisibleQualifiedName();
                    }
                }
                else
                {
                    return GetVisibleQualifiedName();
                }
            }
        }    

        /// <summary>
        /// Mirrors GetQualifiedName but uses the owner type's visible name, so nested local types
        /// build their visible path from their enclosing type's visible path.
        /// </summary>
        private Pathname GetVisibleQualifiedName()
        {
            if (CheckGetOwner(new EntityMessageContainer[] { }))
            {
                if (Owner != null)
                {
                    if (Owner is IEntityPart && ((IEntityPart)Owner).CheckGetOwnerType(new EntityMessageContainer[] { }))
                    {
                        Pathname qualifiedNameOwner = ((IEntityPart)Owner).OwnerType.VisibleQualifiedName;

                        if (QualifiedNameNeedsLocalType)
                        {
                            qualifiedNameOwner = qualifiedNameOwner.AppendPathSegment(LocalTypeNodeName);
                        }

                        Pathname qualifiedName = qualifiedNameOwner.AppendPathSegment(this.Name);

                        return qualifiedName;
                    }
                }
            }

            return base.VisibleQualifiedName;
        }

        /// <summary>
        /// Walks up the owner chain one level per call. For example, with type, then part, then
        /// SoftwareSystem, the part is not a SoftwareSystem, so the walk recurses on the part,
        /// whose owner is, giving true. An unreadable or null owner anywhere stops the walk with
        /// false.
        /// </summary>
        internal static bool IsInSoftwareSystem(HierarchicallyEntity currentEntity)
        {
            if (currentEntity.CheckGetOwner(new EntityMessageContainer[] { }))
            {
                if (currentEntity.Owner != null)
                {
                    if (currentEntity.Owner is SoftwareSystem)
                    {
                        return true;
                    }
                    else
                    {
                        if (currentEntity.Owner != null)
                        {
                            return IsInSoftwareSystem(currentEntity.Owner);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Outside a software system the type stands for itself. Inside, it stands for the first
        /// value of its first part, or null when there is no part or the part has no values.
        /// </summary>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (IsInSoftwareSystem(this))
            {
                List<EntityPart> parts = GetAllParts();

                if (parts.Count > 0)
                {
                    List<EntityValue> values = parts[0].GetAllValues();
                    if (values.Count > 0)
                    {
                        return values[0].GetVisibleEntity();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return this;
            }
        }

        /// <summary>
        /// Follows part ownership upward through EntityPart.GetOwnerLibraryFolder, so a local type
        /// finds the folder of its enclosing type. It returns null for an unreadable or null owner,
        /// or for any other kind of owner.
        /// </summary>
        internal torneTec.SystemDesk.Entities.Projects.LibraryFolder GetOwnerLibraryFolder()
        {
            if (CheckGetOwner(new EntityMessageContainer[] { }))
            {
                if (Owner != null)
                {
                    if (Owner is EntityPart)
                    {
                        return ((EntityPart)Owner).GetOwnerLibraryFolder();
                    }
                    else if (Owner is torneTec.SystemDesk.Entities.Projects.LibraryFolder)
                    {
                        return (torneTec.SystemDesk.Entities.Projects.LibraryFolder)Owner;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// True only when the direct owner is a LibraryFolder, so a part-owned type gives false
        /// even when GetOwnerLibraryFolder finds a folder for it.
        /// </summary>
        public bool IsLibEntityType
        {
            get
            {
                if (CheckGetOwner(new EntityMessageContainer[] { }))
                {
                    if (this.Owner is torneTec.SystemDesk.Entities.Projects.LibraryFolder)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Creates only the empty parts list; the owner and other state come from the base
        /// initialisation.
        /// </summary>
        public EntityType(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// A deep copy duplicates the parts through copyProtocol, and a shallow copy takes
        /// ShallowCopy of the list. Any other CopyKind throws ArgumentException naming the value.
        /// </summary>
        protected EntityType(EntityType source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.entityParts = source.entityParts.DeepCopy(copyProtocol) as UnionEntityList<EntityPart>;
                    break;
                case CopyKind.ShallowCopy:
                    this.entityParts = source.entityParts.ShallowCopy() as UnionEntityList<EntityPart>;
                    break;
                default:
                    string exceptionMessage = string.Format(@"{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(exceptionMessage);
            }
        }

        /// <summary>
        /// Public form: a failing check throws instead of returning false.
        /// </summary>
        public bool CheckGetEntityPartOwner(params EntityMessageContainer[] messages)
        {
            return CheckGetEntityPartOwner(ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// The owner must be readable first; only then is it tested as the value of the
        /// EntityPartOwner subset of Owner.
        /// </summary>
        internal bool CheckGetEntityPartOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportErrors)
            {
                this.PropertyErrorMessages.Remove(EntityPartOwnerPropertyName);
            }

            bool success = this.CheckGetOwner(errorHandling, messages);
            success = success && this.InternalCheckGetEntityPartOwner(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Public form that throws on failure.
        /// </summary>
        public bool CheckGetEntityParts(params EntityMessageContainer[] messages)
        {
            return CheckGetEntityParts(ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// Parts are readable exactly when OwnedMembers is, since the parts list is registered
        /// there.
        /// </summary>
        internal bool CheckGetEntityParts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportErrors)
            {
                this.PropertyErrorMessages.Remove(EntityPartsPropertyName);
            }

            bool success = this.CheckGetOwnedMembers(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Clears any old QualifiedNameGui message before the check runs, so only the current
        /// result is reported.
        /// </summary>
        internal override bool CheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportErrors)
            {
                this.PropertyErrorMessages.Remove(QualifiedNamePropertyName);
            }

            bool success = this.InternalCheckGetQualifiedName(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Throwing form; the overload with errorHandling clears any old message first.
        /// </summary>
        public override bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetQualifiedName(ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// Throwing form of the set check.
        /// </summary>
        public bool CheckSetEntityPartOwner(EntityPart value, params EntityMessageContainer[] messages)
        {
            return CheckSetEntityPartOwner(value, ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// The type must be writeable and accept the new owner. Because of &amp;&amp;,
        /// CheckSetOwner is not reached once writeability fails.
        /// </summary>
        internal bool CheckSetEntityPartOwner(EntityPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReportErrors)
            {
                this.PropertyErrorMessages.Remove(EntityPartOwnerPropertyName);
            }

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckSetOwner(value, errorHandling, messages);

            return success;
        }
        
        /// <summary>
        /// Reads and writes ignore errors: the getter yields null when the check fails, and the
        /// setter silently leaves the owner unchanged.
        /// </summary>
        [Category("Debug")]
        public virtual EntityPart EntityPartOwner
        {
            get
            {
                EntityPart value;
                this.TryGetEntityPartOwner(out value, ErrorHandlingEnum.IgnoreErrors);
                return value;
            }
            protected set
            {
                this.TrySetEntityPartOwner(value, ErrorHandlingEnum.IgnoreErrors);
            }
        }
        
        /// <summary>
        /// Yields null instead of throwing when the owned members cannot be read.
        /// </summary>
        [Category("Debug")]
        public virtual IUnionEntityList<EntityPart> EntityParts
        {
            get
            {
                IUnionEntityList<EntityPart> value;
                this.TryGetEntityParts(out value, ErrorHandlingEnum.IgnoreErrors);
                return value;
            }
        }

        /// <summary>
        /// Direct cast, reached only after CheckGetEntityPartOwner has accepted the owner.
        /// </summary>
        private EntityPart GetEntityPartOwner()
        {
            return (EntityPart)Owner;
        }

        private IUnionEntityList<EntityPart> GetEntityParts()
        {
            return this.entityParts;
        }

        /// <summary>
        /// Shared by both initialising constructors; the copy constructor sets entityParts itself
        /// instead.
        /// </summary>
        private void Initialize()
        {
            this.entityParts = new UnionEntityList<EntityPart>();
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// The parts list joins the OwnedMembers union before the base registers its own lists, so
        /// parts show up among the owned members.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            this.OwnedMembers.RegisterEntityList(this.entityParts);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Tests the current Owner as the value of the EntityPartOwner subset of the Owner
        /// property.
        /// </summary>
        internal bool InternalCheckGetEntityPartOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<EntityPart>(this.Owner, @"Owner", @"EntityPartOwner", this, errorHandling, messages);
        }

        /// <summary>
        /// Ignores errors: the value is null when the check fails, otherwise the part-aware name
        /// from GetQualifiedName.
        /// </summary>
        public override Pathname QualifiedName
        {
            get
            {
                Pathname value;
                this.TryGetQualifiedName(out value, ErrorHandlingEnum.IgnoreErrors);
                return value;
            }
        }

        /// <summary>
        /// Skips both the assignment and the change notification when the owner is already this
        /// part, so repeated sets raise no events.
        /// </summary>
        internal void SetEntityPartOwner(EntityPart value)
        {
            if (this.Owner != value)
            {
                this.Owner = value;
                this.NotifyPropertyChanged(@"EntityPartOwner");
            }
        }

        /// <summary>
        /// The result pairs with value: true with the owner part, false with null. How a failed
        /// check reports itself depends on errorHandling.
        /// </summary>
        private bool TryGetEntityPartOwner(out EntityPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetEntityPartOwner(errorHandling, messages))
            {
                value = this.GetEntityPartOwner();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// Throwing form, so it either returns true or raises.
        /// </summary>
        public bool TryGetEntityPartOwner(out EntityPart value, params EntityMessageContainer[] messages)
        {
            return this.TryGetEntityPartOwner(out value, ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// Same Try pattern for the parts list, returning null on failure.
        /// </summary>
        private bool TryGetEntityParts(out IUnionEntityList<EntityPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetEntityParts(errorHandling, messages))
            {
                value = this.GetEntityParts();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// Throwing form of the parts read.
        /// </summary>
        public bool TryGetEntityParts(out IUnionEntityList<EntityPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetEntityParts(out value, ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// A failed check gives false and null, and GetQualifiedName is not evaluated.
        /// </summary>
        private bool TryGetQualifiedName(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetQualifiedName(errorHandling, messages))
            {
                value = this.GetQualifiedName();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// Throwing form used by callers that want failures raised.
        /// </summary>
        public override bool TryGetQualifiedName(out Pathname value, params EntityMessageContainer[] messages)
        {
            return this.TryGetQualifiedName(out value, ErrorHandlingEnum.ThrowImmediately, messages);
        }

        /// <summary>
        /// The owner changes only after the writeable and owner checks pass; otherwise it returns
        /// false and the owner stays as it was.
        /// </summary>
        private bool TrySetEntityPartOwner(EntityPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetEntityPartOwner(value, errorHandling, messages))
            {
                this.SetEntityPartOwner(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Throwing form of the owner change.
        /// </summary>
        public bool TrySetEntityPartOwner(EntityPart value, params EntityMessageContainer[] messages)
        {
            return this.TrySetEntityPartOwner(value, ErrorHandlingEnum.ThrowImmediately, messages);
        }
        #endregion
    }
}
