/*
 * Defines the abstract base for model entities that have a name, an author, a description, a long
 * name and an owning namespace, and keeps those values in step with the undo stack, the pool's
 * entity info and change notifications. Every property access follows one chain: a Try method
 * calls a Check method, which clears any stale GUI message, runs writeability and hook checks, and
 * only then calls the Get or Set method. Set methods record an undo command, store the field,
 * refresh the pool entry where one applies, and raise a property change. Each public property
 * comes as a pair that differs only in error handling mode: Exception for code, ErrorProvider for
 * the GUI. Qualified names are rebuilt on each read by walking the namespace or owner chain. A
 * name change also fires OnNeedsUpdatePosition before the base notification runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    ///     Base class for formerly called 'IdentifiableNamedEntity' entities.<para />
    ///     This base class provides an entity with a Name, an Author, an Id and an Icon. These
    ///     properties are defined in corresponding interfaces:<para />
    ///     <list type="number">
    ///         <listheader>
    ///             <description>
    ///                 Informal overview of NamedEntity and its related interfaces.
    ///             </description>
    ///         </listheader>
    ///         <item>
    ///             <description>
    ///                 <see cref="IEntityBase" />: Provides the basic infrastructure for all
    ///                 entities.
    ///             </description>
    ///         </item>
    ///         <item>
    ///             <description>
    ///                 <see cref="IIdentifiable" />: Adds an Id property to entity.
    ///             </description>
    ///         </item>
    ///         <item>
    ///             <description>
    ///                 <see cref="INamedEntity" />: Adds Name and Author properties to entity.
    ///             </description>
    ///         </item>
    ///     </list>
    /// </summary>
    [Serializable]
    [NotificationDelegation("Namespace", "Owner")]
    public abstract class NamedEntity : Identifiable, INamedEntity, ISortable, IComparable<INamedEntity>, IBrowsableEntity
    {
        /// <summary>
        /// These Gui names are the keys under which ErrorProvider mode stores messages in
        /// PropertyErrorMessages. Each CheckGet and CheckSet method removes its key before checking
        /// again, so an old message does not outlive a corrected value. NamePropertyName is
        /// internal so other classes in the assembly can report name errors under the same key.
        /// </summary>
        private const string AuthorPropertyName = "AuthorGui";
        private const string DescriptionPropertyName = "DescriptionGui";
        internal const string NamePropertyName = "NameGui";
        private const string NamespacePropertyName = "NamespaceGui";
        private const string QualifiedNamePropertyName = "QualifiedNameGui";

        /// <summary>
        /// Raw backing fields, read by GetAuthor and GetName without any pool lookup. The main
        /// constructor fills author with the current user and generates a name when it receives an
        /// empty string.
        /// </summary>
        private string? author;
        private string? name;

        /// <summary>
        /// Backing delegate for OnNeedsUpdatePosition. NotifyPropertyChanged raises it only for
        /// "Name", and UnregisterEvents sets it to null, which drops every subscriber at once.
        /// </summary>
        private event EventHandler onNeedsUpdatePosition;

        /// <summary>
        ///     Event triggered if a simulationentity's position is needed
        /// </summary>
        public event EventHandler OnNeedsUpdatePosition
        {
            add => onNeedsUpdatePosition += value;
            remove => onNeedsUpdatePosition -= value;
        }

        /// <summary>
        /// Copies author, description and name from the source before the base update runs. The
        /// cast throws InvalidCastException if the source is not a NamedEntity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((NamedEntity) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Writes the fields directly instead of calling SetName or SetDescription. No undo command
        /// is recorded and no property change is raised; only the pool's entity info is refreshed.
        /// </summary>
        private void InitializePrimitivesForCopy(NamedEntity source)
        {
            author = source.author;
            // Reads the source's Description property rather than its field, so the source's pool
            // entry wins over its field when one exists (see GetDescription).
            description = source.Description;

            UpdateEntityInfo("Description", source.Description);

            // Name, unlike description, comes from the source's raw field, so none of the source's
            // get checks run.
            name = source.name;

            UpdateEntityInfo("Name", source.name);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class.
        /// </summary>
        public NamedEntity()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class.
        /// </summary>
        /// <param name="name">Name to be given to the entity.</param>
        public NamedEntity(string name)
            : this(name, null)
        {
        }

        /// <summary>
        /// The local copy of the description. GetDescription falls back to it only when there is no
        /// pool or no entity info for this entity.
        /// </summary>
        private string description = string.Empty;

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class.
        /// </summary>
        /// <param name="name">Name to be given to the entity.</param>
        /// <param name="owner">AUTOSAR namespace in which the entity is defined.</param>
        public NamedEntity(string name, Namespace owner)
            : base(owner)
        {
            // Only exactly the empty string triggers a generated name. The given name is stored
            // without InternalCheckSetName, so " " or a name over 128 characters is kept as is.
            // Example: new X("") stores GenerateInitialName(); new X(" ") stores " ".
            if (name == string.Empty)
            {
                this.name = GenerateInitialName();
            }
            else
            {
                this.name = name;
            }

            // Records the user who created the entity. Copy constructors do not chain here, so a
            // copy gets its author from the source through InitializePrimitivesForCopy instead.
            author = GetActualUser();

            // Runs the initialization hooks before the pool registration below, so those hooks see
            // no entity info yet.
            InitializeByConstructor();

            // Only entities whose IsBrowsableEntity override returns true get an entity info
            // record, seeded with the name and the description field, which is still empty here.
            // The virtual call runs the derived override before the derived constructor body has
            // run, so that override must not depend on state the derived constructor sets.
            if (Pool != null && this != null && IsBrowsableEntity)
            {
                Pool.CreateEntityInfo(this, this.name, description!);
            }
        }

        /// <summary>
        /// Builds the path by appending Name to the namespace's own QualifiedName, which recurses
        /// up the namespace chain. Example: a namespace with segments [A, B] and name "C" gives [A,
        /// B, C]. Without a readable namespace the result is the single segment [C]. If the name
        /// cannot be read, the result is an empty Pathname.
        /// </summary>
        private Pathname GetQualifiedName()
        {
            if (CheckGetName())
            {
                if (CheckGetNamespace() && Namespace != null)
                {
                    return Namespace.QualifiedName.AppendPathSegment(Name);
                }

                return new Pathname(Name);
            }

            return new Pathname();
        }

        /// <summary>
        ///     Determines whether the structure of this instance is identical after a deep
        ///     update with an other instance. It must be the reference invariant from the point
        ///     of view of the other null instance.
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        /// <returns>
        ///     <c>true</c> if the structure of this instance is identical after a deep update
        ///     with an other instance; otherwise, <c>false</c>.
        /// </returns>
        internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
        {
            // The base comparison decides first. The structural checks below run only when the
            // base reports a difference and both sides are NamedEntity instances that were not
            // shallow-copied.
            bool result = base.AreDeepUpdateIdentically(sourceEntity);

            if (!result && sourceEntity is NamedEntity && !IsShallowCopied && !sourceEntity.IsShallowCopied)
            {
                // Requires the same runtime type; a subclass of the source's type does not match.
                result = sourceEntity is not null && GetType() == sourceEntity.GetType();

                NamedEntity namedEntitySource = (NamedEntity) sourceEntity;

                // Each line is combined with &&, so the first failing condition skips everything
                // after it. The Namespace null test therefore guards the OwnedMembers accesses
                // that follow it.
                result = result && CheckGetName();
                result = result && namedEntitySource.CheckGetName();
                result = result && Name == namedEntitySource.Name;

                result = result && CheckGetNamespace();

                result = result && Namespace != null;
                result = result && Namespace.CheckGetOwnedMembers();
                // Both entities must have equal names and must each be registered in their own
                // namespace's owned members. A detached entity never counts as identical.
                result = result && Namespace.OwnedMembers.Contains(this);

                result = result && namedEntitySource.CheckGetNamespace();

                result = result && namedEntitySource.Namespace != null;
                result = result && namedEntitySource.Namespace.CheckGetOwnedMembers();
                result = result && namedEntitySource.Namespace.OwnedMembers.Contains(namedEntitySource);
            }

            return result;
        }

        /// <summary>
        /// Treats Namespace as a subset of Owner. The owner must be readable, and the
        /// subsetted-property check must accept the owner in the "Namespace" role.
        /// </summary>
        internal virtual bool InternalCheckGetNamespace(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = CheckGetOwner(errorHandling, messages);
            result = result && CheckGetSubsettedProperty<Namespace>(Owner, "Owner", "Namespace", this, errorHandling,
                messages);
            return result;
        }

        /// <summary>
        /// Performs no validation; callers reach it through TrySetName after CheckSetName. An equal
        /// value is skipped, so a no-op assignment leaves no undo entry and raises no event.
        /// </summary>
        internal virtual void SetName(string value)
        {
            if (name != value)
            {
                // The undo command is created before the field is overwritten, while the old value
                // is still in name.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Name", name, value);

                name = value;

                // The pool entry is updated before the notification, so handlers of the change
                // event already see the new name there.
                UpdateEntityInfo("Name", value);

                // Besides the normal change notification, "Name" also fires OnNeedsUpdatePosition
                // through the NotifyPropertyChanged override.
                NotifyPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The AUTOSAR path of the element (its qualified name: packages and name).
        /// </summary>
        public static Pathname GetARPath(NamedEntity element)
        {
            // Returns the same value as QualifiedName, which is null when CheckGetQualifiedName
            // fails. A null element causes a NullReferenceException.
            return element.QualifiedName;
        }

        /// <summary>
        /// Unlike name and description, the long name has no pool entry and no value validation.
        /// Its setter calls SetLongName directly, without the Check and Try chain.
        /// </summary>
        private string longName = string.Empty;

        /// <summary>
        /// The long name of the element (AUTOSAR LONG-NAME), which the library synchronization
        /// carries from the library element to its values.
        /// </summary>
        public string LongName
        {
            get { return longName; }
            set { SetLongName(value); }
        }

        internal void SetLongName(string value)
        {
            // Follows the same pattern as SetName: skip equal values, record undo, store, notify.
            // No pool entry is touched.
            if (longName != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "LongName", longName, value);
                longName = value;
                NotifyPropertyChanged("LongName");
            }
        }

        internal void SetDescription(string value)
        {
            if (description != value)
            {
                // The undo command captures the old description before the assignment.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Description", description!, value);

                description = value;

                // Keeps the pool entry in step with the field, so GetDescription returns the new
                // text whichever source it reads.
                UpdateEntityInfo("Description", value);

                NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Prefers the description stored in the pool's entity info and falls back to the field
        /// when there is no pool or no entry for this entity.
        /// </summary>
        private string? GetDescription()
        {
            EntityInfo? entityInfo = null;

            if (Pool != null)
            {
                entityInfo = (EntityInfo?) Pool.GetEntityInfo(this);
            }

            if (entityInfo != null)
            {
                return entityInfo.Description;
            }
            else
            {
                return description;
            }
        }

        /// <summary>
        /// Applies the format rules as an if/else chain, so at most one format message is reported,
        /// in this order: empty, longer than 128 characters, whitespace only, leading or trailing
        /// whitespace, forbidden character. Example: "a/b" fails on '/'; " ab" fails on whitespace;
        /// a 129-character string of spaces reports only "too long". The uniqueness check below
        /// runs for every non-empty value, so a value that is both too long and a duplicate reports
        /// two messages.
        /// </summary>
        internal virtual bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (string.IsNullOrEmpty(value))
            {
                result &= DoErrorHandlingSetter(NamePropertyName,
                    EntityFoundationResources.NameEmptyErrorProviderString, null, errorHandling, messages);
            }
            else
            {
                if (value.Length > 128)
                {
                    result &= DoErrorHandlingSetter(NamePropertyName,
                        EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
                }
                else
                {
                    if (value.Trim().Length == 0)
                    {
                        result &= DoErrorHandlingSetter(NamePropertyName,
                            EntityFoundationResources.NameContainsSpacesOnlyErrorProviderString, null, errorHandling,
                            messages);
                    }
                    else
                    {
                        if (value != value.Trim())
                        {
                            result &= DoErrorHandlingSetter(NamePropertyName,
                                EntityFoundationResources.NameStartsOrEndsWithWhiteSpace, null, errorHandling,
                                messages);
                        }
                        else
                        {
                            // charactersNotAllowedInName is the shared static set declared at the
                            // end of the class.
                            if (value.IndexOfAny(charactersNotAllowedInName) != -1)
                            {
                                result &= DoErrorHandlingSetter(NamePropertyName,
                                    EntityFoundationResources.NameContainsSpecialCharactersErrorProviderString, null,
                                    errorHandling, messages);
                            }
                        }
                    }
                }

                // Uniqueness is checked only once this entity is already among its namespace's
                // owned members; an entity not yet added to its namespace skips the check. The
                // cast assumes OwnedMembers is an OwnedMembersList.
                if (CheckGetNamespace() && Namespace != null && Namespace.OwnedMembers.ContainsValueOrID(this) &&
                    !((OwnedMembersList) Namespace.OwnedMembers).CheckUniqueName(this, value))
                {
                    result &= DoErrorHandlingSetter(NamePropertyName,
                        EntityFoundationResources.NameExistsInNamespaceErrorProviderString, null, errorHandling,
                        messages);
                }
            }

            return result;
        }

        internal bool InternalCheckSetNameCIdentifier(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Delegates the identifier rules to the owning namespace and reports them under the
            // Name key.
            return Namespace.CheckSetCIdentifierString(this, NamePropertyName, value, errorHandling, messages);
        }

        internal virtual bool InternalCheckSetAuthor(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            // A null or empty author is accepted; only an author longer than 128 characters is
            // rejected.
            if (!string.IsNullOrEmpty(value) && value.Length > 128)
            {
                result = result && DoErrorHandlingSetter(AuthorPropertyName,
                    EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }

            return result;
        }

        internal bool InternalCheckSetDescription(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            // A null or empty description is accepted; only text longer than DBColumnSizeLargest
            // fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                result = result && DoErrorHandlingSetter(DescriptionPropertyName,
                    EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }

            return result;
        }

        private Namespace? GetNamespace()
        {
            // Returns null when the owner is not a Namespace, for example when the BaseElement
            // constructor set a HierarchicallyEntity as owner.
            return Owner as Namespace;
        }

        /// <summary>
        ///     Compares the Name properties of the current and a specified object and returns an integer
        ///     that indicates whether the current Name precedes, follows or appears in the same position
        ///     in the sort order as the specified string.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>The result.</returns>
        public virtual int CompareTo(object? obj)
        {
            // Any object that is not an INamedEntity, including null, compares as equal (0).
            if (obj is INamedEntity)
            {
                return CompareTo((INamedEntity?) obj);
            }
            return 0;
        }

        /// <summary>
        ///     Compares the Name properties of the current and a specified INamedEntity and
        ///     returns an integer that indicates whether the current Name precedes, follows or appears
        ///     in the same position in the sort order as the specified string.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>The result.</returns>
        public virtual int CompareTo(INamedEntity? other)
        {
            // string.CompareTo uses the current culture's comparison. If the other name is null,
            // the result is 1, so unnamed entities sort first.
            return Name!.CompareTo(other!.Name);
        }

        protected override void NotifyPropertyChanged(string propertyName, bool includeSubsetDelegation,
            NotifyPropertyChangedSetsIsDirty setIsDirty)
        {
            // The position event is raised synchronously, before the base notification, and only
            // for "Name".
            if (propertyName.Equals("Name") && onNeedsUpdatePosition != null)
            {
                onNeedsUpdatePosition(this, EventArgs.Empty);
            }

            base.NotifyPropertyChanged(propertyName, includeSubsetDelegation, setIsDirty);
        }

        internal virtual void InternalGetElementByAUTOSARPath(Pathname autosarPath, int pathPosition,
            List<INamedEntity> resultElements)
        {
            // Leaf behaviour: the entity matches only when pathPosition points at the last segment
            // and that segment equals Name exactly. Example: path [A, B, C] with pathPosition 2
            // adds this entity when Name is "C"; at position 1 nothing is added.
            if (pathPosition == autosarPath.NameList.Count - 1)
            {
                if (autosarPath.NameList[pathPosition].Equals(Name))
                {
                    resultElements.Add(this);
                }
            }
        }

        /// <summary>
        ///     Returns a string that represents the current entity.
        /// </summary>
        /// <returns>
        ///     A string that represents the current entity.
        /// </returns>
        public override string ToString()
        {
            // Uses the Messages-mode TryGetName, so an unreadable name quietly falls back to the
            // base text. The local name shadows the field.
            if (TryGetName(out string? name))
            {
                return base.ToString() + " : " + name;
            }

            return base.ToString();
        }

        /// <summary>
        ///     Deletes this instance.
        /// </summary>
        public override void Delete()
        {
            // Removes the pool entry by Id before the base deletion runs, while Id is still
            // available.
            if (Pool != null)
            {
                Pool.DeleteEntityInfo(Id);
            }

            base.Delete();
        }

        /// <summary>
        /// Returns the AutosarPackagePath of the entity, if this
        /// is defined by an AUTOSAR package below the next package level.
        /// </summary>
        public Pathname? AutosarPackagePath => AutosarPackagePathImpl(this);

        /// <summary>
        /// Resolution order: first the entity's own package group reference, through its target's
        /// group owner; then the path of a named owner; then the path of the owner's owner when the
        /// owner is a CombinedPortCollection. The calls recurse up the owner chain until one level
        /// has a package reference, and return null when no level does.
        /// </summary>
        internal static Pathname? AutosarPackagePathImpl(INamedEntity entity)
        {
            if (entity == null) { return null; }

            // check own ReferenceTarget, e.g. for a swComponentType
            if (entity is IPackageElement)
            {
                var packageElement = entity as IPackageElement;
                // Each step is checked before the next one is dereferenced, so a missing
                // reference, target or group owner falls through to the owner checks.
                if (packageElement!.CheckGetPackageGroupReference() &&
                    packageElement.PackageGroupReference!.CheckGetTarget() &&
                    packageElement.PackageGroupReferenceTarget!.CheckGetGroupOwner())
                {
                    var reference = packageElement.PackageGroupReferenceTarget.GroupOwner!.QualifiedName;
                    if (reference is not null && reference.NameList.Count > 0)
                    {
                        // Drops the first segment of the group owner's qualified name. Example:
                        // [Root, Pkg, Sub] is returned as [Pkg, Sub].
                        reference.NameList.RemoveAt(0);
                    }
                    return reference;
                }
            }

            // check owner (if any), e.g. for a DataElement
            HierarchicallyEntity? ownableEntity = entity as HierarchicallyEntity;
            // A named owner takes over: the entity reports its owner's package path through the
            // owner's AutosarPackagePath property.
            if (ownableEntity!.CheckGetOwner() && ownableEntity.Owner is INamedEntity)
            {
                return (ownableEntity.Owner as INamedEntity)!.AutosarPackagePath;
            }
            // check ownerOwner (if any) e.g. for an attribute
            if (ownableEntity.Owner is Entities.SoftwareSystems.SoftwareComponent.CombinedPortCollection && ownableEntity.Owner.Owner is INamedEntity)
            {
                // Reached only when the direct owner is not an INamedEntity; the collection level
                // is skipped and the path comes from the entity that owns the collection.
                return (ownableEntity.Owner.Owner as INamedEntity)!.AutosarPackagePath;
            }
            return null;
        }

        /// <summary>
        /// Gets a flag that indicates an entity is browsable (i.e. it is able to provide a qualified name that is visible to the user)
        /// </summary>
        [Category("Debug")]
        public virtual bool IsBrowsableEntity => false;

        /// <summary>
        /// Gets a (visible) qualified name for an entity - this might different to the qualified name of the entity.
        /// Provides the full qualified name of an element that may also be obtained by snop.
        /// </summary>
        [Category("Debug")]
        public virtual Pathname VisibleQualifiedName
        {
            // Walks the Owner chain rather than the Namespace chain and uses each owner's
            // VisibleQualifiedName, so an override in an owner changes the prefix of every
            // descendant. An unreadable name gives a Pathname built from "", not the parameterless
            // Pathname that GetQualifiedName returns.
            get
            {
                if (CheckGetName())
                {
                    if (CheckGetOwner() && Owner != null && Owner is NamedEntity namedEntity)
                    {
                        return namedEntity.VisibleQualifiedName.AppendPathSegment(Name);
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }

                return new Pathname("");
            }
        }

        /// <summary>
        /// Gets (visible) entity - this might differ from the entity itself.
        /// E.g. if this entity acts as a target of a reference or object reference,
        /// the returned entity is the referencing entity.
        /// </summary>
        [Category("Debug")]
        public virtual IBrowsableEntity? GetVisibleEntity()
        {
            return null;
        }

        internal override void UnregisterEvents()
        {
            // The base registrations are released first; then all position subscribers are
            // dropped.
            base.UnregisterEvents();
            onNeedsUpdatePosition = null;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class by the OR mapper.
        /// </summary>
        public NamedEntity(ORInitialize init)
            : base(init)
        {
            // The mapper path skips name generation, the author lookup and pool registration.
            // InitializeByORMapper later runs InternalInitialize.
            Initialize();
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class as a copy of another entity.
        /// </summary>
        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class owned by any element.
        /// </summary>
        public NamedEntity(string name, BaseElement owner)
            : this(name, owner as Namespace)
        {
            // A Namespace owner is already handled by the chained constructor. Any other
            // HierarchicallyEntity is set as owner afterwards, so Namespace reads null for it. Any
            // other BaseElement leaves the entity without an owner. The pool entry is created in
            // the chained constructor before this SetOwner.
            if (!(owner is Namespace) && owner is HierarchicallyEntity)
            {
                SetOwner((HierarchicallyEntity)owner);
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NamedEntity" /> class as a deep copy of another entity.
        /// </summary>
        protected NamedEntity(NamedEntity source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }

        protected NamedEntity(NamedEntity source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both copy kinds copy the primitives first and then run their own, here empty, hook.
            // Any other CopyKind value throws ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    return;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    return;
                default:
                    throw new ArgumentException($"{copyKind} is not a valid enum for CopyKind");
            }
        }

        /// <summary>
        /// The plain property reads and writes in Exception mode; the Gui twin uses ErrorProvider
        /// mode, which records messages under AuthorGui. When a check fails without throwing, the
        /// getter returns null and the setter leaves the value unchanged. Name, Namespace,
        /// QualifiedName and Description follow the same pairing.
        /// </summary>
        [Category("Debug")]
        public virtual string? Author
        {
            get
            {
                TryGetAuthor(out string? value, ErrorHandlingEnum.Exception);
                return value;
            }
            set => TrySetAuthor(value, ErrorHandlingEnum.Exception);
        }

        [GlobalizedCategory("General")]
        public virtual string? AuthorGui
        {
            get
            {
                TryGetAuthor(out string? value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            set => TrySetAuthor(value, ErrorHandlingEnum.ErrorProvider);
        }

        /// <summary>
        /// Forwards to a private hook that always returns true, so this check never fails here.
        /// </summary>
        private bool CheckAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return InternalCheckAuthor(errorHandling, messages);
        }

        private bool CheckDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return InternalCheckDescription(errorHandling, messages);
        }

        /// <summary>
        /// In ErrorProvider mode the old message is cleared first. The get hook runs only when the
        /// general author check passed.
        /// </summary>
        internal virtual bool CheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(AuthorPropertyName);
            }

            bool result = CheckAuthor(errorHandling, messages);
            result = result && InternalCheckGetAuthor(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public overloads use Messages mode: failures are written into the given containers
        /// rather than thrown or shown in the GUI.
        /// </summary>
        public virtual bool CheckGetAuthor(params EntityMessageContainer[] messages)
        {
            return CheckGetAuthor(ErrorHandlingEnum.Messages, messages);
        }

        internal bool CheckGetDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(DescriptionPropertyName);
            }

            bool result = CheckDescription(errorHandling, messages);
            result = result && InternalCheckGetDescription(errorHandling, messages);
            return result;
        }

        public bool CheckGetDescription(params EntityMessageContainer[] messages)
        {
            return CheckGetDescription(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// In this class the name checks always pass, because CheckName's hook returns true; only
        /// an override of InternalCheckGetName or of this method can make a name unreadable.
        /// </summary>
        internal virtual bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(NamePropertyName);
            }

            bool result = CheckName(errorHandling, messages);
            result = result && InternalCheckGetName(errorHandling, messages);
            return result;
        }

        public virtual bool CheckGetName(params EntityMessageContainer[] messages)
        {
            return CheckGetName(ErrorHandlingEnum.Messages, messages);
        }

        public virtual bool CheckGetNamespace(params EntityMessageContainer[] messages)
        {
            return CheckGetNamespace(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Order: the namespace hook, a readable owner, then InternalCheckGetNamespace, which also
        /// verifies that the owner fits the Namespace role.
        /// </summary>
        internal virtual bool CheckGetNamespace(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(NamespacePropertyName);
            }

            bool result = CheckNamespace(errorHandling, messages);
            result = result && CheckGetOwner(errorHandling, messages);
            result = result && InternalCheckGetNamespace(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Does not check the name or the namespace; GetQualifiedName checks those itself and
        /// degrades to a shorter or empty path instead of failing.
        /// </summary>
        internal virtual bool CheckGetQualifiedName(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(QualifiedNamePropertyName);
            }

            bool result = CheckQualifiedName(errorHandling, messages);
            result = result && InternalCheckGetQualifiedName(errorHandling, messages);
            return result;
        }

        public virtual bool CheckGetQualifiedName(params EntityMessageContainer[] messages)
        {
            return CheckGetQualifiedName(ErrorHandlingEnum.Messages, messages);
        }

        private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return InternalCheckName(errorHandling, messages);
        }

        private bool CheckNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return InternalCheckNamespace(errorHandling, messages);
        }

        private bool CheckQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return InternalCheckQualifiedName(errorHandling, messages);
        }

        /// <summary>
        /// Writeability is checked first, so a read-only entity fails before the value is looked
        /// at.
        /// </summary>
        internal virtual bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(AuthorPropertyName);
            }

            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckAuthor(errorHandling, messages);
            result = result && InternalCheckSetAuthor(value, errorHandling, messages);
            return result;
        }

        public virtual bool CheckSetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetAuthor(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Asks whether the author can be written at all, without a candidate value, so no value
        /// rules run.
        /// </summary>
        public virtual bool CheckSetAuthor(params EntityMessageContainer[] messages)
        {
            bool result = CheckIsWriteable(ErrorHandlingEnum.Messages, messages);
            result = result && CheckAuthor(ErrorHandlingEnum.Messages, messages);
            return result;
        }

        internal virtual bool CheckSetDescription(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(DescriptionPropertyName);
            }

            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckDescription(errorHandling, messages);
            result = result && InternalCheckSetDescription(value, errorHandling, messages);
            return result;
        }

        public virtual bool CheckSetDescription(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetDescription(value, ErrorHandlingEnum.Messages, messages);
        }

        public virtual bool CheckSetDescription(params EntityMessageContainer[] messages)
        {
            bool result = CheckIsWriteable(ErrorHandlingEnum.Messages, messages);
            result = result && CheckDescription(ErrorHandlingEnum.Messages, messages);
            return result;
        }

        /// <summary>
        /// Full check used by TrySetName: writeable, the general name hook, then the value rules
        /// and uniqueness of InternalCheckSetName.
        /// </summary>
        internal virtual bool CheckSetName(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(NamePropertyName);
            }

            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckName(errorHandling, messages);
            result = result && InternalCheckSetName(value, errorHandling, messages);
            return result;
        }

        public virtual bool CheckSetName(params EntityMessageContainer[] messages)
        {
            bool result = CheckIsWriteable(ErrorHandlingEnum.Messages, messages);
            result = result && CheckName(ErrorHandlingEnum.Messages, messages);
            return result;
        }

        public virtual bool CheckSetName(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetName(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// The name and description checks as the value elements ask for them: a check result that
        /// carries the first message of the check above and, on demand, the exception the same
        /// check throws.
        /// </summary>
        public virtual ElementCheckResult CheckSetName(string value)
        {
            // Runs the check once in Messages mode. The Exception-mode run happens only when the
            // result's exception is asked for.
            return ToCheckResult(m => CheckSetName(value, ErrorHandlingEnum.Messages, m),
                () => CheckSetName(value, ErrorHandlingEnum.Exception));
        }

        /// <summary>
        /// Whether a proposed name is an identifier this entity accepts: by default the general
        /// name rules; subclasses narrow it (C identifiers, their own length...).
        /// </summary>
        protected virtual ElementCheckResult IsStringApplicableIdentifier(string proposalName)
        {
            // Unlike CheckSetName this skips writeability and judges only the proposed string, so
            // it can test names for entities that are currently read-only.
            return ToCheckResult(m => InternalCheckSetName(proposalName, ErrorHandlingEnum.Messages, m),
                () => InternalCheckSetName(proposalName, ErrorHandlingEnum.Exception));
        }

        public virtual ElementCheckResult TrySetName(string value)
        {
            // SetName runs only when the check result evaluates as true.
            ElementCheckResult result = CheckSetName(value);
            if (result)
            {
                SetName(value);
            }
            return result;
        }

        public virtual ElementCheckResult CheckIsNameWriteable()
        {
            // && short-circuits, so the name hook runs only for a writeable entity, in both the
            // messages run and the throwing run.
            return ToCheckResult(m => CheckIsWriteable(ErrorHandlingEnum.Messages, m) && CheckName(ErrorHandlingEnum.Messages, m),
                () => CheckIsWriteable(ErrorHandlingEnum.Exception) && CheckName(ErrorHandlingEnum.Exception));
        }

        public virtual ElementCheckResult CheckIsDescriptionWriteable()
        {
            return ToCheckResult(m => CheckIsWriteable(ErrorHandlingEnum.Messages, m) && CheckDescription(ErrorHandlingEnum.Messages, m),
                () => CheckIsWriteable(ErrorHandlingEnum.Exception) && CheckDescription(ErrorHandlingEnum.Exception));
        }

        /// <summary>
        /// Whether the long name may be written: the entity must be writeable.
        /// </summary>
        public virtual ElementCheckResult CheckIsLongNameWriteable()
        {
            return ToCheckResult(m => CheckIsWriteable(ErrorHandlingEnum.Messages, m),
                () => CheckIsWriteable(ErrorHandlingEnum.Exception));
        }

        /// <summary>
        /// Success returns ElementCheckResult.Empty. On failure, the result carries the first
        /// RawMessage collected, or null when none is a RawMessage, and a delegate that reruns the
        /// check in throwing mode. That delegate returns the caught exception, or null if the rerun
        /// no longer fails.
        /// </summary>
        private static ElementCheckResult ToCheckResult(Func<EntityMessageContainer[], bool> check, Func<bool> throwingCheck)
        {
            var container = new EntityMessageContainer();
            // A fresh container is passed as the params array, so messages from earlier checks
            // never mix in.
            if (check(new[] { container }))
            {
                return ElementCheckResult.Empty;
            }
            torneTec.SystemDesk.Core.RawMessage message = null;
            foreach (var item in container.Messages)
            {
                message = item as torneTec.SystemDesk.Core.RawMessage;
                if (message != null)
                    break;
            }
            // The exception delegate reruns the check each time it is invoked, so it reflects the
            // entity's state at that moment rather than at the first check.
            return new ElementCheckResult(() => message, () =>
            {
                try
                {
                    throwingCheck();
                }
                catch (Exception exception)
                {
                    return exception;
                }
                return null;
            });
        }

        public virtual bool CheckSetNamespace(Namespace value, params EntityMessageContainer[] messages)
        {
            return CheckSetNamespace(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Order: writeable, the namespace hook, the owner check for the new value, then the
        /// namespace-specific hook.
        /// </summary>
        internal virtual bool CheckSetNamespace(Namespace value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(NamespacePropertyName);
            }

            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckNamespace(errorHandling, messages);
            result = result && CheckSetOwner(value, errorHandling, messages);
            result = result && InternalCheckSetNamespace(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// The getter returns the pool's description when an entry exists (see GetDescription); the
        /// setter goes through CheckSetDescription, including the length limit.
        /// </summary>
        [Category("Debug")]
        public string? Description
        {
            get
            {
                TryGetDescription(out string? value, ErrorHandlingEnum.Exception);
                return value;
            }
            set => TrySetDescription(value, ErrorHandlingEnum.Exception);
        }

        [GlobalizedCategory("General")]
        public string? DescriptionGui
        {
            get
            {
                TryGetDescription(out string? value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            set => TrySetDescription(value, ErrorHandlingEnum.ErrorProvider);
        }

        private string? GetAuthor()
        {
            // Author is stored only in the field; unlike name and description it has no pool
            // entry.
            return author;
        }

        private string? GetName()
        {
            return name;
        }

        /// <summary>
        /// Empty; called both from InitializeByConstructor and from the mapper constructor.
        /// </summary>
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }

        public override void InitializeByORMapper()
        {
            // The base initialization runs first, then the hook that the constructor path runs
            // through InitializeByConstructor.
            base.InitializeByORMapper();
            InternalInitialize();
        }

        private void InitializeForDeepCopy(NamedEntity source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(NamedEntity source)
        {
        }

        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Validation hooks in this class always return true. The internal virtual ones are the
        /// points where subclasses add rules; the private ones cannot be overridden.
        /// </summary>
        private bool InternalCheckAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckDescription(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal virtual bool InternalCheckGetAuthor(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetDescription(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal virtual bool InternalCheckGetName(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal virtual bool InternalCheckGetQualifiedName(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckQualifiedName(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Always true here; an override can reject a new namespace after the owner check has
        /// passed.
        /// </summary>
        internal virtual bool InternalCheckSetNamespace(Namespace value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// The setter validates through CheckSetName, including uniqueness within the namespace,
        /// before storing.
        /// </summary>
        [Category("Debug")]
        public virtual string? Name
        {
            get
            {
                TryGetName(out string? value, ErrorHandlingEnum.Exception);
                return value;
            }
            set => TrySetName(value, ErrorHandlingEnum.Exception);
        }

        [GlobalizedCategory("General")]
        public virtual string? NameGui
        {
            get
            {
                TryGetName(out string? value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            set => TrySetName(value, ErrorHandlingEnum.ErrorProvider);
        }

        /// <summary>
        /// Only subclasses can set the namespace, and even they go through CheckSetNamespace,
        /// including CheckSetOwner.
        /// </summary>
        [Category("Debug")]
        public virtual Namespace? Namespace
        {
            get
            {
                TryGetNamespace(out Namespace? value, ErrorHandlingEnum.Exception);
                return value;
            }
            protected set => TrySetNamespace(value, ErrorHandlingEnum.Exception);
        }

        [Category("Content")]
        public virtual Namespace? NamespaceGui
        {
            get
            {
                TryGetNamespace(out Namespace? value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
            protected set => TrySetNamespace(value, ErrorHandlingEnum.ErrorProvider);
        }

        /// <summary>
        /// Read-only and recomputed on every read from the namespace chain, so renaming or moving
        /// any ancestor changes the result without a notification for this entity.
        /// </summary>
        [Category("Debug")]
        public virtual Pathname? QualifiedName
        {
            get
            {
                TryGetQualifiedName(out Pathname? value, ErrorHandlingEnum.Exception);
                return value;
            }
        }

        [Category("General")]
        public virtual Pathname? QualifiedNameGui
        {
            get
            {
                TryGetQualifiedName(out Pathname? value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
        }

        internal virtual void SetAuthor(string value)
        {
            // Same pattern as SetName, but without a pool update or the position event.
            if (author != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Author", author, value);

                author = value;

                NotifyPropertyChanged("Author");
            }
        }

        internal virtual void SetNamespace(Namespace value)
        {
            // Compares by reference, so a custom equality on Namespace cannot suppress the change.
            // Setting Owner moves the ownership, and only "Namespace" is announced.
            if (!ReferenceEquals(Owner, value))
            {
                Owner = value;

                NotifyPropertyChanged("Namespace");
            }
        }

        private bool TryGetAuthor(out string? value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // On a failed check the out value is set to null and false is returned; in Exception
            // mode the check's own behaviour applies first.
            if (CheckGetAuthor(errorHandling, messages))
            {
                value = GetAuthor();
                return true;
            }

            value = null;
            return false;
        }

        public virtual bool TryGetAuthor(out string? value, params EntityMessageContainer[] messages)
        {
            return TryGetAuthor(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TryGetDescription(out string? value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (CheckGetDescription(errorHandling, messages))
            {
                value = GetDescription();
                return true;
            }

            value = null;
            return false;
        }

        public bool TryGetDescription(out string? value, params EntityMessageContainer[] messages)
        {
            return TryGetDescription(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TryGetName(out string? value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (CheckGetName(errorHandling, messages))
            {
                value = GetName();
                return true;
            }

            value = null;
            return false;
        }

        public virtual bool TryGetName(out string? value, params EntityMessageContainer[] messages)
        {
            return TryGetName(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TryGetNamespace(out Namespace? value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The namespace is read through GetNamespace, so an owner that is not a Namespace
            // yields true with a null value.
            if (CheckGetNamespace(errorHandling, messages))
            {
                value = GetNamespace();
                return true;
            }

            value = null;
            return false;
        }

        public virtual bool TryGetNamespace(out Namespace? value, params EntityMessageContainer[] messages)
        {
            return TryGetNamespace(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TryGetQualifiedName(out Pathname? value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Success yields a freshly built path, possibly empty; null comes only from a failed
            // check.
            if (CheckGetQualifiedName(errorHandling, messages))
            {
                value = GetQualifiedName();
                return true;
            }

            value = null;
            return false;
        }

        public virtual bool TryGetQualifiedName(out Pathname? value, params EntityMessageContainer[] messages)
        {
            return TryGetQualifiedName(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // SetAuthor runs only after CheckSetAuthor passes, so the undo command and
            // notification are issued only for accepted values.
            if (CheckSetAuthor(value, errorHandling, messages))
            {
                SetAuthor(value);
                return true;
            }

            return false;
        }

        public virtual bool TrySetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return TrySetAuthor(value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TrySetDescription(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (CheckSetDescription(value, errorHandling, messages))
            {
                SetDescription(value);
                return true;
            }

            return false;
        }

        public bool TrySetDescription(string value, params EntityMessageContainer[] messages)
        {
            return TrySetDescription(value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TrySetName(string value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The only route by which a name reaches SetName after validation. The Name and
            // NameGui setters and both public TrySetName overloads end here.
            if (CheckSetName(value, errorHandling, messages))
            {
                SetName(value);
                return true;
            }

            return false;
        }

        public virtual bool TrySetName(string value, params EntityMessageContainer[] messages)
        {
            return TrySetName(value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TrySetNamespace(Namespace value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // SetNamespace runs only after both the owner and namespace checks accept the new
            // value.
            if (CheckSetNamespace(value, errorHandling, messages))
            {
                SetNamespace(value);
                return true;
            }

            return false;
        }

        public virtual bool TrySetNamespace(Namespace value, params EntityMessageContainer[] messages)
        {
            return TrySetNamespace(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// A protected static array shared by every instance and subclass; changing an element
        /// changes the name rule for all entities. It holds backslash, slash, colon, asterisk,
        /// question mark, double quote, both angle brackets, pipe and percent.
        /// </summary>
        [PreventResynchronize]
        protected static char[] charactersNotAllowedInName = { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '%' };
    }
}
