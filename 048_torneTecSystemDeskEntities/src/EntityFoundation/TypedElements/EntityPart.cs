namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Diagrams;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// An entity of this type is a part of an <see cref="EntityType"/>. An entity part never exists
    /// independently, but it must always belong to some entity type. The actual type it represents
    /// is obtained via its <see cref="EntityType"/> property.
    /// </summary>
    [Serializable]
    [NotificationDelegation("IsTypePartValueCorrect", "ActualImage")]
    [NotificationDelegation("EntityTypeAccess", "ActualImage")]
    [NotificationDelegation("OwnerType", "Namespace")]
    [NotificationDelegation("EntityType", "LocalEntityType")]
    public abstract class EntityPart : NamedEntity, IEntityPart, IPersistentEntity
    {
        /// <summary>
        /// Takes over what a part keeps of the given value when synchronizing from it; the part
        /// kinds that keep something (calibration interfaces: their provider com specs) add it.
        /// Returns the conflicts found.
        /// </summary>
        internal virtual List<ElementCheckResult> InternalSynchronizePartFromValue(SynchronizableValueElement value)
        {
            return new List<ElementCheckResult>();
        }

        /// <summary>
        /// Event arguments that carry the copy protocol used when a library reference is disabled.
        /// </summary>
        public class DisabledLibraryReferenceEventArgs : EventArgs
        {
            private ICopyProtocol protocol;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="protocol">copy protocol for copying</param>
            public DisabledLibraryReferenceEventArgs(ICopyProtocol protocol)
            {
                this.protocol = protocol;
            }

            /// <summary>
            /// The copy protocol which remembers the mapping between the source elements
            /// and their copies.
            /// </summary>
            public ICopyProtocol Protocol
            {
                get { return this.protocol; }
            }
        }

        private const string EntityTypePropertyName = "EntityTypeGui";
        private const string LibraryReferencePropertyName = "LibraryReferenceGui";
        private const string OwnerTypePropertyName = "OwnerTypeGui";
        private EntityType entityType;
        private Guid entityTypeId = Guid.Empty;
        private NamedObjectReference libraryReference;
        private Guid libraryReferenceId = Guid.Empty;

        /// <summary>
        /// Creates the default name of the entity part in the given namespace.
        /// </summary>
        /// <param name="namespaceContext">Namespace the name is created for</param>
        /// <returns>The default name</returns>
        protected abstract string CreateDefaultName(Namespace namespaceContext);

        /// <summary>
        /// Constructor called when the entity is created by 'inner type'. A local type is
        /// created. (An EntityPart will always have a local type, whether in real or 
        /// virtual representation).
        /// </summary>
        /// <param name="innerType">EntityType for creating an type that belongs to the EntityPart.</param>
        /// <param name="owner">Set Owner</param>
        /// <param name="name">name of the EntityPart</param>
        protected EntityPart(EntityType innerType, EntityType libReference, string name, EntityType owner)
            : base(name, owner)
        {
            // A library reference takes priority: innerType is required, and used, only when no
            // library type is passed.
            if (libReference == null)
            {
                DoAssert.IfArgumentNull(innerType, "innerType");

                this.InternalSetEntityType(innerType);
            }

            // InitializeByConstructor creates libraryReference, so the reference must not be
            // touched before this call.
            this.InitializeByConstructor();

            // Must be done after initialization to avoid ORmapper - and other problems
            if (libReference != null)
            {
                // A temporary reference is used during construction; the permanent reference id is
                // copied into libraryReferenceId right after.
                this.libraryReference.Update(ObjectReference.CreateTemporaryReference(libReference));

                this.libraryReferenceId = this.libraryReference.Id;
            }
        }

        /// <summary>
        /// Constructor used by the OR mapper.
        /// </summary>
        /// <param name="init">OR mapper initialization</param>
        public EntityPart(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Entity part to copy</param>
        /// <param name="copyKind">Kind of copy</param>
        /// <param name="copyProtocol">Protocol of the copy</param>
        protected EntityPart(EntityPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // DeepCopy gives the copy its own type and reference; ShallowCopy uses the shallow
            // versions of both; any other CopyKind throws.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    if (source.entityType != null)
                    {
                        this.InternalSetEntityType(source.entityType.DeepCopy(copyProtocol) as EntityType);
                    }
                    else
                    {
                        this.InternalSetEntityType(null);
                    }

                    // libraryReference is dereferenced without a null check, so the source must
                    // have been initialized.
                    this.libraryReference = source.libraryReference.DeepCopy(copyProtocol) as NamedObjectReference;
                    break;
                case CopyKind.ShallowCopy:
                    if (source.entityType != null)
                    {
                        this.InternalSetEntityType(source.entityType.ShallowCopy() as EntityType);
                    }
                    else
                    {
                        this.InternalSetEntityType(null);
                    }

                    this.libraryReference = source.libraryReference.ShallowCopy() as NamedObjectReference;
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // The copied reference and type still name the source part as owner until they are
            // re-owned to this copy.
            this.UpdateOwnerAfterCopy(this.libraryReference);
            this.UpdateOwnerAfterCopy(this.entityType);
        }

        /// <summary>
        /// Checks if entity type access in <see cref="EntityTypeAccessKind.DisabledLibraryReference"/> 
        /// and the <see cref="NamedObjectReference"/> can be resolved and the target is writeable.
        /// If not, the possible errors are added to the passed messages. 
        /// If no error occurred, the method temporarily switches the returnvalue of the <see cref="EntityPart.LibraryReference"/> to 
        /// <see cref="NamedObjectReference.Empty"/> and returns true; otherwise it returns false. 
        /// </summary>
        /// <param name="messages">Messages, that occurred during check</param>
        /// <returns>True, if enabling will succeed; otherwise false</returns>
        /// <seealso cref="CheckEnableLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool CheckEnableLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.CheckEnableLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Checks if entity type access  <see cref="EntityTypeAccessKind.DisabledLibraryReference"/> 
        /// and the <see cref="NamedObjectReference"/> can be resolved and the target is writeable.
        /// If not the possible errors are added to the passed messages. 
        /// If no error occurred, the method temporarily switches the returnvalue of the <see cref="EntityPart.LibraryReference"/> to 
        /// <see cref="NamedObjectReference.Empty"/> and returns true; otherwise it returns false. 
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Messages, that occurred during check </param>
        /// <returns>True, if enabling will succeed; otherwise false</returns>
        /// <seealso cref="TryEnableLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c>  <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool CheckEnableLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Each step is skipped once an earlier one fails, so messages hold only the first
            // failure in the chain.
            bool result = this.IsEntityTypeAccess(EntityTypeAccessKind.DisabledLibraryReference, errorHandling, messages);
            result = result && this.CheckGetLibraryReference(errorHandling, messages);
            // The target has to resolve, because enabling makes EntityType return that target.
            result = result && this.LibraryReference.CheckGetTarget(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Enables library reference, if disabled. After executing method
        /// <c>EntityTypeAccess</c> will return <see cref="EntityTypeAccessKind.LibraryReference"/>.
        /// Local type will not be deleted, but the <c>EntityType</c> property of the part will 
        /// return a new type and not the local one.
        /// </summary>
        /// <param name="messages">messages, if call is not successful</param>
        /// <returns>True, if enabling was successful likewise false</returns>
        /// <seealso cref="TryEnableLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool TryEnableLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.TryEnableLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Enables library reference, if disabled. After executing method
        /// <c>EntityTypeAccess</c> will return <see cref="EntityTypeAccessKind.LibraryReference"/>.
        /// Local type will not be deleted, but the <c>EntityType</c> property of the part will 
        /// return a new type and not the local one.
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">messages, if call is not successful </param>
        /// <returns>True, if enabling was successful likewise false</returns>
        public bool TryEnableLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // On success the local type is dropped and access falls back to LibraryReference
            // through the reference, which is kept. The local type object is only detached here
            // and not deleted.
            if (this.CheckEnableLibraryLink(errorHandling, messages))
            {
                this.InternalSetEntityType(null);
                // libRef is read but not used further in this method.
                EntityType libRef = (EntityType)this.libraryReference.Target;
                ((UnionEntityList<HierarchicallyEntity>)this.OwnedEntities).SetPropertyExplicit(this, "LocalEntityType", null);

                // Realized Types und subsetted entitytypes zurücksetzen.
                foreach (EntityValue value in this.GetAllValues())
                {
                    if (value is SoftwareSystemEntityValue)
                    {
                        ((SoftwareSystemEntityValue)value).EntityTypeEnabled(this);
                    }
                }

                // EntityTypeAccess is notified before EntityType, while the disable path notifies
                // them in the reverse order.
                this.NotifyPropertyChanged("EntityTypeAccess");
                this.NotifyPropertyChanged("EntityType");
                this.UpdatePropertyEvents();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Enables library reference, if disabled. 
        /// After executing method, the <see cref="EntityPart.EntityTypeAccess"/> will return
        /// <see cref="EntityTypeAccessKind.LibraryReference"/>.
        /// </summary>
        public void EnableLibraryLink()
        {
            this.TryEnableLibraryLink(ErrorHandlingEnum.Throw);
        }

        /// <summary>
        /// Checks if the <see cref="EntityTypeAccess"/> returns <see cref="EntityTypeAccessKind.LibraryReference"/>,
        /// the <see cref="NamedObjectReference"/> can be resolved and the target is writeable. If not, 
        /// the possible errors are added to the passed messages. 
        /// </summary>
        /// <param name="messages">Messages, that occurred during check</param>
        /// <returns>True, if disabling will succeed; otherwise false</returns>
        /// <seealso cref="CheckDisableLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool CheckDisableLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.CheckDisableLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Checks if the <see cref="EntityTypeAccess"/> returns <see cref="EntityTypeAccessKind.LibraryReference"/>,
        /// the <see cref="NamedObjectReference"/> can be resolved and the target is writeable. If not, possible errors 
        /// are added to the passed messages. 
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Messages, that occurred during check</param>
        /// <returns>True, if disabling will succeed; otherwise false</returns>
        public bool CheckDisableLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.IsEntityTypeAccess(EntityTypeAccessKind.LibraryReference, errorHandling, messages);
            result = result && this.CheckGetLibraryReference(errorHandling, messages);
            result = result && this.LibraryReference.CheckGetTarget(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Disables library reference if enabled. After executing method,
        /// <c>EntityTypeAccess</c> will return <see cref="EntityTypeAccessKind.DisabledLibraryReference"/>.
        /// Library reference (<c>LibraryReference</c> property) will not be deleted, the returned <c>EntityType</c> 
        /// will be the local one.
        /// <para>Note: The disabling of the library link causes the type part and all of its type part values to change their 
        /// reference type from library reference to local type.</para>
        /// <para>When you disable a library link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        /// <param name="messages">Messages, if call is not successful</param>
        /// <returns>True, if disabling was successful likewise false</returns>
        /// <seealso cref="TryDisableLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool TryDisableLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.TryDisableLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Disables library reference if enabled. After executing method,
        /// <c>EntityTypeAccess</c> will return <see cref="EntityTypeAccessKind.DisabledLibraryReference"/>.
        /// Library reference (<c>LibraryReference</c> property) will not be deleted, the returned <c>EntityType</c> 
        /// will be the local one. 
        /// <para>Note: The disabling of the library link causes the type part and all of its type part values to change their 
        /// reference type from library reference to local type.</para>
        /// <para>When you disable a library link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Messages, if call is not successful </param>
        /// <returns>True, if disabling was successful likewise false</returns>
        public bool TryDisableLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The check guarantees that access is LibraryReference and that the reference target
            // resolves, so LibraryReferenceTarget below is not null.
            if (this.CheckDisableLibraryLink(errorHandling, messages))
            {
                // The name is read while access is still LibraryReference, which means it is the
                // part's own name. Once the local type is set, Name reads from the local type
                // instead, so the name has to be captured before that point.
                string savedName = this.Name;
                // A single protocol records the mapping from library elements to their copies;
                // values and diagrams receive the same protocol so they can move their references
                // onto the matching copies.
                ICopyProtocol protocol = new DeepCopyProtocol();
                this.InternalSetEntityType(this.LibraryReferenceTarget.DeepCopyWithProtocol(protocol) as EntityType);
                ((UnionEntityList<HierarchicallyEntity>)this.OwnedEntities).SetPropertyExplicit(this, "LocalEntityType", null);
                // The deep copy is owned by this part and made persistent before the owned-entity
                // list and dependants see it as this part's local type.
                this.entityType.SetOwner(this);
                this.entityType.MakeEntityPersistent();
                // The copy would otherwise carry the library type's name; it is given the part's
                // own name so the visible name of the part does not change when the link is
                // disabled.
                this.entityType.Name = savedName;

                // Values are converted only after the local copy exists, because they map their
                // references through the protocol that the copy just filled.
                foreach (EntityValue value in this.GetAllValues())
                {
                    if (value is SoftwareSystemEntityValue)
                    {
                        ((SoftwareSystemEntityValue)value).EntityTypeDisabled(this, protocol);
                    }
                }

                foreach (GraphicalDiagram diagram in this.GetAllDiagrams())
                {
                    diagram.DisableLibraryLink(this, protocol);
                }

                // Notifications are sent last, after values and diagrams have been switched, so
                // listeners see a consistent state.
                this.NotifyPropertyChanged("EntityType");
                this.UpdatePropertyEvents();
                this.NotifyPropertyChanged("EntityTypeAccess");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Disables library reference if enabled. 
        /// After executing method, the <see cref="EntityPart.EntityTypeAccess"/> will return 
        /// <see cref="EntityTypeAccessKind.DisabledLibraryReference"/>.
        /// Library reference (<c>LibraryReference</c> property) will not be deleted, the returned <c>EntityType</c> 
        /// will be the local one.
        /// <para>Note: The disabling of the library link causes the type part and all of its type part values to change their 
        /// reference type from library reference to local type.</para>
        /// <para>When you disable a library link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        public void DisableLibraryLink()
        {
            this.TryDisableLibraryLink(ErrorHandlingEnum.Throw);
        }

        /// <summary>
        /// Checks if the <see cref="EntityTypeAccess"/> method returns <see cref="EntityTypeAccessKind.LibraryReference"/> or
        /// <see cref="EntityTypeAccessKind.DisabledLibraryReference"/>. Additionally, the <see cref="NamedObjectReference"/> is 
        /// resolvable. If not, the possible errors are added to the passed messages. 
        /// </summary>
        /// <param name="messages">Messages, that occurred during check</param>
        /// <returns> True, if breaking the link will succeed; otherwise false</returns>
        /// <seealso cref="CheckBreakLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool CheckBreakLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.CheckBreakLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Checks if the <see cref="EntityTypeAccess"/> method returns <see cref="EntityTypeAccessKind.LibraryReference"/> or
        /// <see cref="EntityTypeAccessKind.DisabledLibraryReference"/>. Additionally, the <see cref="NamedObjectReference"/> is 
        /// resolvable. If not, the possible errors are added to the passed messages. 
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Messages, that occurred during check </param>
        /// <returns>True, if breaking the link will succeed; otherwise false</returns>
        public bool CheckBreakLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Both link states are accepted; a purely local part has nothing to break.
            bool result = this.IsEntityTypeAccess(
                EntityTypeAccessKind.LibraryReference, EntityTypeAccessKind.DisabledLibraryReference, errorHandling, messages);
            // A part with an enabled link will be disabled first, so the disable preconditions are
            // also required.
            if (this.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
            {
                result = result && this.CheckDisableLibraryLink(errorHandling, messages);
            }

            result = result && this.CheckGetLibraryReference(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Breaks the library reference, if valid.
        /// The <c>EntityTypeAccess</c> property will return <see cref="EntityTypeAccessKind.LocalType"/> after a 
        /// successful call of this method. The <c>LibraryReference</c> property will return <see cref="NamedObjectReference.Empty"/>, 
        /// if the returned <c>EntityType</c> is a local one.
        /// The EntityType property of the entity part describing a type of the software system will have changed. Now it returns
        /// the type of the library.
        /// <para>When you break this kind of link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        /// <param name="messages">Messages, if call is not successful</param>
        /// <returns>True, if disabling was successful likewise false</returns>
        /// <seealso cref="TryBreakLibraryLink(ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool TryBreakLibraryLink(params EntityMessageContainer[] messages)
        {
            return this.TryBreakLibraryLink(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Breaks the library reference, if valid.
        /// The <c>EntityTypeAccess</c> property will return <see cref="EntityTypeAccessKind.LocalType"/> after a 
        /// successful call of this method. The <c>LibraryReference</c> property will return <see cref="NamedObjectReference.Empty"/>, 
        /// if the returned <c>EntityType</c> is a local one.
        /// The EntityType property of the entity part describing a type of the software system will have changed. Now it returns
        /// the type of the library.
        /// <para>When you break this kind of link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Messages, if call is not successful </param>
        /// <returns>True, if disabling was successful likewise false</returns>
        public bool TryBreakLibraryLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // For a part with an enabled link, breaking first disables it so a local copy exists;
            // emptying the reference then leaves a non-null local type with an empty reference,
            // which reads as LocalType.
            if (this.CheckBreakLibraryLink(errorHandling, messages))
            {
                if (this.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
                {
                    // EnableLibraryLink and DisableLibraryLink use ErrorHandlingEnum.Throw, so a
                    // failure here throws even when the caller asked for Messages; the check above
                    // has already covered the disable preconditions.
                    this.DisableLibraryLink();
                }

                // Clearing the target is what turns DisabledLibraryReference into LocalType.
                this.LibraryReference.Update((ObjectReference)null);
                this.NotifyPropertyChanged("EntityTypeAccess");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the library reference, if no library reference, no changes 
        /// occur.
        /// The <c>EntityTypeAccess</c> property will return <see cref="EntityTypeAccessKind.LocalType"/> after a successful call
        /// of this method. The <c>LibraryReference</c> property will return <c>null</c>, if the returned <c>EntityType</c> is
        /// a local one.
        /// She EntityType property of the entity part describing a type of the software system will have changed, too. 
        /// Now it returns the type of the library.
        /// <para>When you break this kind of link you should also check all owning variables and signals, 
        /// because their type might have got invalid (for example, signals that were connected to one end that really has 
        /// reference facets and to one without reference facets)</para>
        /// </summary>
        public void BreakLibraryLink()
        {
            this.TryBreakLibraryLink(ErrorHandlingEnum.Throw);
        }

        /// <summary>
        /// Makes the local type visible in the library <paramref name="folder"/> and
        /// assigns the given type to the reference. 
        /// If the original type of the entity part was a library reference, than it
        /// returns the <c>Library</c> property of the passed <paramref name="folder"/>. 
        /// If the original type of the entity part was a local one, the <c>EntityType</c> 
        /// property is <c>null</c>.
        /// </summary>
        /// <param name="folder">
        /// Library folder, where the type should appear after call</param>
        /// <param name="typeList">List of entities of a special entity type.  The entity, that should be 
        /// assigned to the reference, must be in this list after a successful call of this method.</param>
        /// <param name="messages">Error messages</param>
        /// <returns>True, if call was successful, likewise false</returns>
        /// <seealso cref="TryMakeLocalTypeVisibleInLibrary(LibraryFolder, IEntityList , ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool TryMakeLocalTypeVisibleInLibrary(LibraryFolder folder, IEntityList typeList, params EntityMessageContainer[] messages)
        {
            return this.TryMakeLocalTypeVisibleInLibrary(folder, typeList, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Makes the local type visible in the library <paramref name="folder"/> and
        /// assigns the given type to the reference. 
        /// If the original type of the entity part was a library reference, than it
        /// returns the <c>Library</c> property of the passed <paramref name="folder"/>. 
        /// If the original type of the entity part was a local one, the <c>EntityType</c> 
        /// property is <c>null</c>.
        /// </summary>
        /// <param name="folder">Library folder, where the type should appear after call</param>
        /// <param name="typeList">List of entities of a special entity type.  The entity, that should be 
        /// assigned to the reference, must be in this list after a successful call of this method.</param>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Error messages</param>
        /// <returns>True, if call was successful, likewise false</returns>
        public bool TryMakeLocalTypeVisibleInLibrary(LibraryFolder folder, IEntityList typeList, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Publishing order matters: the local type is added to the library list, the reference
            // is pointed at it, and only then is the local field cleared. Clearing it earlier
            // would make access read LocalType with no type, and Name would fail.
            if (this.CheckMakeLocalTypeVisibleInLibrary(folder, typeList, errorHandling, messages))
            {
                // The name is read while the part is still local, so it comes from the local type.
                string savedName = this.Name;
                EntityType localType = this.EntityType;
                ((IList)typeList).Add(localType);
                this.LibraryReference.Update((IIdentifiable)localType);
                // After this line access becomes LibraryReference, and Name reads the part's own
                // stored name, not the name of the type.
                this.InternalSetEntityType(null);
                // The captured name is written back so the part keeps showing the same name after
                // its type has moved into the library.
                this.Name = savedName;
                ((UnionEntityList<HierarchicallyEntity>)this.OwnedEntities).SetPropertyExplicit(this, "LocalEntityType", null);

                // call notifyMethod
                this.LibraryTypeCreated(localType);
                this.NotifyPropertyChanged("EntityTypeAccess");                
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// Implementation notification for making a local type visible in library
        /// </summary>
        /// <param name="relevantType">The created library type</param>
        protected virtual void LibraryTypeCreated(EntityType relevantType)
        {
        }

        /// <summary>
        /// Checks if <see cref="EntityPart.EntityTypeAccess"/> returns <see cref="EntityTypeAccessKind.LocalType"/>,
        /// <see cref="EntityPart.EntityType"/> is not empty, <c>typeList</c> accepts the local type and 
        /// <see cref="EntityPart.LibraryReference"/> property is writeable. 
        /// Errors that occurred while check will be added as <see cref="EntityMessageContainer"/> to the <paramref name="messages"/>.
        /// </summary>
        /// <param name="folder">
        /// Library folder, where the type should appear if you would 
        /// call <see cref="TryMakeLocalTypeVisibleInLibrary(LibraryFolder, IEntityList, ErrorHandlingEnum, EntityMessageContainer[])"/>
        /// with same arguments.</param>
        /// <param name="typeList">
        /// List of entities of a special entity type. The entity, that should be 
        /// assigned to the reference, must be in this list after a successful call of this method.
        /// </param>
        /// <param name="messages">
        /// Error messages
        /// </param>
        /// <returns>
        /// True, if all conditions are true; otherwise false
        /// </returns>
        /// <seealso cref="CheckMakeLocalTypeVisibleInLibrary(LibraryFolder, IEntityList, ErrorHandlingEnum, EntityMessageContainer[])"/> in 
        /// case of <c>errorHandling</c> <see cref="ErrorHandlingEnum.Invalidate"/>
        public bool CheckMakeLocalTypeVisibleInLibrary(LibraryFolder folder, IEntityList typeList, params EntityMessageContainer[] messages)
        {
            return this.CheckMakeLocalTypeVisibleInLibrary(folder, typeList, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Checks if <see cref="EntityPart.EntityTypeAccess"/> returns <see cref="EntityTypeAccessKind.LocalType"/>,
        /// <see cref="EntityPart.EntityType"/> is not empty, <c>typeList</c> accepts the local type and 
        /// <see cref="EntityPart.LibraryReference"/> property is writeable.
        /// Errors that occurred while check will be added as <see cref="EntityMessageContainer"/> to the <paramref name="messages"/>.
        /// </summary>
        /// <param name="folder">Library folder, where the type should appear if you would 
        /// call <see cref="TryMakeLocalTypeVisibleInLibrary(LibraryFolder, IEntityList, ErrorHandlingEnum, EntityMessageContainer[])"/>
        /// with same arguments.</param>
        /// <param name="typeList">List of entities of a special entity type. The entity, that should be 
        /// assigned to the reference, must be in this list after a successful call of this method.</param>
        /// <param name="errorHandling">Defines how to handle errors</param>
        /// <param name="messages">Error messages</param>
        /// <returns>True, if all conditions are true; otherwise false</returns>
        public bool CheckMakeLocalTypeVisibleInLibrary(LibraryFolder folder, IEntityList typeList, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(folder, "folder");
            DoAssert.IfArgumentNull(typeList, "typeList");

            // Only a purely local part can be published; a disabled link already has a reference
            // and is rejected.
            bool result = this.IsEntityTypeAccess(EntityTypeAccessKind.LocalType, errorHandling, messages);
            result = result && this.CheckGetEntityType(errorHandling, messages);
            result = result && this.EntityType.CheckIsWriteable(errorHandling, messages);
            // typeList decides whether it will accept the type, and the type must also be
            // writeable, because adding it changes the type's ownership.
            result = result && typeList.CheckAdd(this.EntityType, errorHandling, messages);
            result = result && this.CheckGetLibraryReference(errorHandling, messages);
            result = result && this.CheckGetName(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Makes the local type visible in the library <paramref name="folder"/> and
        /// assigns the given type to the reference. 
        /// If the original type of the entity part was a library reference, than it
        /// returns the <c>Library</c> property of the passed <paramref name="folder"/>. 
        /// If the original type of the entity part was a local one,
        /// the <c>EntityType</c> property is empty.
        /// </summary>
        /// <param name="folder">Library folder, where the type should appear </param>
        /// <param name="typeList">List of entities of a special entity type.  The entity, that should be 
        /// assigned to the reference, must be in this list after a successful call of this method.</param>
        public void MakeLocalTypeVisibleInLibrary(LibraryFolder folder, IEntityList typeList)
        {
            this.TryMakeLocalTypeVisibleInLibrary(folder, typeList, ErrorHandlingEnum.Throw);
        }

        /// <summary>
        /// This overload passes accessKind twice, so exactly one access kind is accepted and the
        /// error text names no alternative.
        /// </summary>
        private bool IsEntityTypeAccess(EntityTypeAccessKind accessKind, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.IsEntityTypeAccess(accessKind, accessKind, errorHandling, messages);
        }

        private bool IsEntityTypeAccess(EntityTypeAccessKind accessKind, EntityTypeAccessKind alternateKind, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Messages are built only on failure. Example: requiring LibraryReference or
            // DisabledLibraryReference on a local part gives the base text, then the library-link
            // text, then the alternative text, then the disabled-link text.
            if (this.EntityTypeAccess != accessKind && this.EntityTypeAccess != alternateKind)
            {
                string errorMessage = EntityFoundationResources.CheckIsEntityTypeAccessErrorMessage;
                switch (accessKind)
                {
                    case EntityTypeAccessKind.LocalType:
                        errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageLocalTyp;
                        break;
                    case EntityTypeAccessKind.DisabledLibraryReference:
                        errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageDisabledLibraryLink;
                        break;
                    case EntityTypeAccessKind.LibraryReference:
                        errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageLibraryLink;
                        break;
                }

                // The alternative text is appended only when two different kinds are acceptable.
                if (accessKind != alternateKind)
                {
                    errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageAlternative;
                    switch (alternateKind)
                    {
                        case EntityTypeAccessKind.LocalType:
                            errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageLocalTyp;
                            break;
                        case EntityTypeAccessKind.DisabledLibraryReference:
                            errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageDisabledLibraryLink;
                            break;
                        case EntityTypeAccessKind.LibraryReference:
                            errorMessage = errorMessage + " " + EntityFoundationResources.CheckIsEntityTypeAccessErrorMessageLibraryLink;
                            break;
                    }
                }

                // Whether this throws, invalidates or records a message depends on errorHandling.
                result &= this.DoErrorHandlingGetter(errorMessage, errorHandling, messages);
            }

            return result;
        }

        /// <summary>
        /// Checks if the entity can be deleted. If the entity type is local type this type can't be referenced from other
        /// entites and can be deleted automatically.
        /// </summary>
        /// <param name="errorHandling">Error handling</param>
        /// <param name="messages">Result messages</param>
        /// <returns>True, if the entity can be deleted</returns>
        public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = base.CheckDelete(errorHandling, messages);
            // A local or disabled type belongs to this part alone, so it must be deletable too; a
            // library type is shared and is not checked.
            if (result && this.IsLocalType && this.entityType != null)
            {
                result = result && this.entityType.CheckDelete(errorHandling, messages);
            }

            return result;
        }

        /// <summary>
        /// DisabledLibraryReference counts as local because the part then owns a copy of the type,
        /// and name and deletion go to that copy.
        /// </summary>
        private bool IsLocalType
        {
            get
            {
                return this.EntityTypeAccess == EntityTypeAccessKind.LocalType || this.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference;
            }
        }

        #region public

        /// <summary>
        /// Gets or sets the name of an entity.
        /// </summary>
        ///
        /// <value>
        /// <para><b>Return Value</b></para>
        /// <para><b>Type:</b> <see cref="System.String"/></para>
        /// <para><b>Range:</b> Any string value.</para>
        /// <para><b>Met in exceptional cases:</b> Only in debug versions. In release versions, no exceptions are thrown.</para>
        /// <para><c>SystemDeskException.UserCheckError</c>. (Error code -1103076798)</para>
        /// <para><b><c>Set-Method</c> Only</b></para>
        /// <para><b>Parameter</b></para>
        /// <para><b>Type:</b> <see cref="System.String"/></para>
        /// <para><b>Range:</b> Any string value.</para>
        /// </value>
        ///
        /// <remarks>
        /// <para><b>Getter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Accessing EntityPart.Name via this.
        /// this.Name = "Setting the entity part name"; 
        /// this.Name; 
        /// ]]></code>
        /// </para>
        /// <para><b>Setter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Setting EntityPart.Name via this.
        /// this.Name = "Setting the entity part name"; 
        /// this.Name; 
        /// ]]></code>
        /// </para>
        /// <para><b>Initial Values</b></para>
        /// The name of the new entity is initialized with the string <c>"_Name "</c> followed by a locally unique number, i.e. 
        /// <c>"_Name 1", "_Name 2"</c>, etc.
        /// </remarks>
        [Category("Debug")]
        public override string Name
        {
            get
            {
                string result;
                this.TryGetName(out result, ErrorHandlingEnum.Throw);
                return result;
            }

            set
            {
                this.TrySetName(value, ErrorHandlingEnum.Throw);
            }
        }

        /// <summary>
        /// Gets or sets the name of an entity.
        /// </summary>
        ///
        /// <value>
        /// <para><b>Return Value</b></para>
        /// <para><b>Type:</b> <see cref="System.String"/></para>
        /// <para><b>Range:</b> Any string value.</para>
        /// <para><b>Met in exceptional cases:</b> Only in debug versions. In release versions, no exceptions are thrown.</para>
        /// <para><c>SystemDeskException.UserCheckError</c>. (Error code -1103076798)</para>
        /// <para><b><c>Set-Method</c> Only</b></para>
        /// <para><b>Parameter</b></para>
        /// <para><b>Type:</b> <see cref="System.String"/></para>
        /// <para><b>Range:</b> Any string value.</para>
        /// </value>
        ///
        /// <remarks>
        /// <para><b>Getter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Accessing EntityPart.NameGui via this.
        /// this.NameGui = "Setting the entity part name"; 
        /// this.NameGui; 
        /// ]]></code>
        /// </para>
        /// <para><b>Setter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Setting EntityPart.NameGui via this.
        /// this.NameGui = "Setting the entity part name"; 
        /// this.NameGui; 
        /// ]]></code>
        /// </para>
        /// <para><b>Initial Values</b></para>
        /// <para>The name of the new entity is initialized with the string "_Name " followed by a locally unique number, 
        /// i.e. "_Name 1", "_Name 2", etc.</para>
        /// </remarks>
        [GlobalizedCategory("General")]
        public override string NameGui
        {
            get
            {
                string result;
                this.TryGetName(out result, ErrorHandlingEnum.Invalidate);
                return result;
            }

            set
            {
                this.TrySetName(value, ErrorHandlingEnum.Invalidate);
            }
        }
        #endregion

        #region nonpublic
        private string GetName()
        {
            // For local and disabled parts the name lives on the type, so renaming the part
            // renames its own type.
            if (this.IsLocalType)
            {
                return this.EntityType.Name;
            }
            else
            {
                return base.Name;
            }
        }

        internal override void SetName(string value)
        {
            if (this.IsLocalType)
            {
                this.EntityType.SetName(value);
            }
            else
            {
                base.SetName(value);
            }
        }

        /// <summary>
        /// Getter method for the  <c>EntityTypAccess</c> property. 
        /// Determines how the real type must be accessed.
        /// </summary>
        /// <returns>The access type for the real type</returns>
        public EntityTypeAccessKind EntityTypeAccess
        {
            get
            {
                // The local type wins over the reference, so disabling a link only has to install
                // a local copy while the reference stays in place, and enabling only has to clear
                // the local type.
                if (this.entityType != null)
                {
                    if (this.libraryReference.IsEmpty)
                    {
                        return EntityTypeAccessKind.LocalType;
                    }
                    else
                    {
                        return EntityTypeAccessKind.DisabledLibraryReference;
                    }
                }

                // Reached only when entityType is null. libraryReference is created by Initialize
                // in both constructors, so this branch applies only before initialization; a null
                // local type with an existing reference, even an empty one, reports
                // LibraryReference.
                if (this.libraryReference == null)
                {
                    return EntityTypeAccessKind.LocalType;
                }

                return EntityTypeAccessKind.LibraryReference;
            }
        }

        /// <summary>
        /// Internal getter method.
        /// </summary>
        /// <returns>True if successful, false otherwise.</returns>
        internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if ((this.EntityTypeAccess == EntityTypeAccessKind.LocalType) ||
                (this.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference))
            {
                result = result && this.EntityType.CheckGetName(errorHandling, messages);
            }

            return result;
        }
        
        /// <summary>
        /// Checks if the getter of EntityPart.Name will succeed.
        /// If the object instance is deletable no check will be performed and always true will be returned.
        /// </summary>
        /// <remarks>
        /// <para>
        /// When errorHandling is ErrorHandlingEnum.Invalidate and the getter fails, then:
        /// </para>
        /// <list type="bullet">
        ///     <item><description>
        ///     The <c>IsInvalid</c> property is set to true.
        ///     </description></item>
        ///     <item><description>
        ///     The getter will return an empty string.
        ///     </description></item>
        ///     <item><description>
        ///     If invalidation tracking for the object instance is already enabled an error message will be added
        ///     to the ErrorMessages property of the entity. If invalidation tracking for the object must not be enabled,
        ///     then the object instance must be the currentObject in the object pool.
        ///     </description></item>
        /// </list>
        /// <para>
        /// In case of ErrorHandlingEnum.Invalidate for invalidation tracking see <see cref="ObjectPool"/> chapter "Invalidation tracking".
        /// </para>
        /// </remarks>
        /// <param name="errorHandling">Determines how to handle runtime exceptions. Different kinds of handling are:
        ///     <list type="bullet">
        ///     <item><description>
        ///     ErrorHandlingEnum.Throw:
        ///     The call of the getter will fail and the runtime exception will be returned.
        ///     </description></item>
        ///     <item><description>
        ///     ErrorHandlingEnum.Invalidate:
        ///     The call of the getter will succeed, the entity instance will be invalidated and error messages will be logged,        
        ///     if the entity instance is tracked for invalidation. The default value for this approach is an empty string.
        ///     </description></item>
        /// </list>
        /// </param>
        /// <param name="messages">An optional out parameter. In the case of false the parameter
        /// contains the messages with the reason of the failure of the method.</param>
        /// <returns>True if the getter will succeed, false otherwise.</returns>
        internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // With Invalidate, the stale name error is removed first so that a successful check
            // leaves no old message behind.
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.NamePropertyName);
            }

            bool result = this.CheckName(errorHandling, messages);
            result = result && this.InternalCheckGetName(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.Name can be called without errors, 
        /// thus internal errors cannot occur.
        /// <para>
        /// If no errors occur during check, the result value is "true" and nothing else happens. 
        /// If an error occurs, the error message is added to the passed messages.
        /// </para>
        /// </summary>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.Name call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public override bool CheckGetName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetName(ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Internal setter method.
        /// </summary>
        /// <returns>True if successful, false otherwise.</returns>
        internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.NamePropertyName);
            }

            bool result = this.CheckName(errorHandling, messages);
            if (result &&
                ((this.EntityTypeAccess == EntityTypeAccessKind.LocalType) || (this.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference)))
            {
                // A locked local type blocks renaming the part, because the name would be written
                // onto that type.
                if (this.CheckGetEntityType() && this.EntityType.CheckGetIsLocked(ErrorHandlingEnum.Messages, null) && this.EntityType.IsLocked)
                {
                    result &= this.DoErrorHandlingSetter(
                        EntityPart.NamePropertyName,
                        EntityFoundationResources.NameNonWritableByLockedLocalTypeErrorProviderString,
                        null,
                        errorHandling,
                        messages);
                }

                // The type's own name rules apply as well, since SetName forwards the value to it.
                result = result && this.CheckGetEntityType() && this.EntityType.CheckSetName(value, errorHandling, messages);
            }

            result = result && this.CheckIsWriteable(errorHandling, messages);
            result = result && this.InternalCheckSetName(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.Name can be called without errors, 
        /// thus internal errors cannot occur.
        /// <para>
        /// If no errors occur during check, the result value is "true" and nothing else happens. 
        /// If an error occurs, the error message is added to the passed messages.
        /// </para>
        /// </summary>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.Name call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public override bool CheckSetName(params EntityMessageContainer[] messages)
        {
            // This overload takes no value, so only the lock and writeability are checked, not the
            // type's name rules.
            bool result = this.CheckName(ErrorHandlingEnum.Messages, messages);
            if (result && ((this.EntityTypeAccess == EntityTypeAccessKind.LocalType) || (this.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference)) &&
                this.CheckGetEntityType() && this.EntityType.CheckGetIsLocked(ErrorHandlingEnum.Messages, null) && this.EntityType.IsLocked)
            {
                result &= this.DoErrorHandlingSetter(
                    EntityPart.NamePropertyName,
                    EntityFoundationResources.NameNonWritableByLockedLocalTypeErrorProviderString,
                    null,
                    ErrorHandlingEnum.Messages,
                    messages);
            }

            result = result && this.CheckIsWriteable(ErrorHandlingEnum.Messages, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.Name can be called without errors, 
        /// thus internal errors cannot occur.
        /// <para>
        /// If no errors occur during check, the result value is "true" and nothing else happens. 
        /// If an error occurs, the error message is added to the passed messages.
        /// </para>
        /// </summary>
        /// <param name="value">
        /// Setter value.
        /// </param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.Name call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetName(value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// The protected method copies all values from the parameter type component to another. 
        /// This method is used by the method <see cref="EntityBase.ShallowEntityUpdate(EntityBase)"/>.
        /// </summary>
        /// <param name="sourceEntity"> Entity with member values to be copied.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            EntityPart sourcePart = sourceEntity as EntityPart;
            // The target state is taken from the source part: a local source makes this part
            // local, any other source makes this part follow the source's library reference.
            if (sourcePart.EntityTypeAccess == EntityTypeAccessKind.LocalType)
            {
                if (this.EntityTypeAccess == EntityTypeAccessKind.LocalType)
                {
                    // Both parts are local, so the existing local type is updated in place and
                    // keeps its identity.
                    this.entityType.ShallowUpdate(sourcePart.entityType);
                }
                else
                {
                    // This part becomes local. The reference is cleared first so that, once the
                    // source's type is set, access reads as LocalType and not as
                    // DisabledLibraryReference.
                    this.libraryReference.Update((NamedObjectReference)null);
                    this.InternalSetEntityType(sourcePart.entityType);
                }
            }
            else
            {
                // A local type that is no longer used once the part follows a library reference is
                // deleted. A disabled local type is not deleted here.
                if (this.EntityTypeAccess == EntityTypeAccessKind.LocalType && this.entityType != null)
                {
                    this.entityType.Delete();
                    this.InternalSetEntityType(null);
                }

                // Runs for both LibraryReference and DisabledLibraryReference sources; only the
                // reference is copied, and any remaining disabled entityType is left set.
                this.libraryReference.ShallowUpdate(((EntityPart)sourceEntity).libraryReference);
            }

            base.ShallowEntityUpdate(sourceEntity);
        }

        private bool InternalCheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.EntityTypeAccess == EntityTypeAccessKind.LocalType || this.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference)
            {
                // A local access kind with no type means there is no name to read or write.
                if (!this.CheckGetEntityType(errorHandling, messages) || this.EntityType == null)
                {
                    result &= this.DoErrorHandlingGetter(EntityPart.NamePropertyName, EntityFoundationResources.PropertyNotAvailableErrorProviderString, null, errorHandling, messages);
                }
            }

            result &= this.InternalCheckName(errorHandling, messages);
            return result;
        }

        private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // If the check fails, the getter returns null and does not read anything.
            if (this.CheckGetName(errorHandling, messages))
            {
                value = this.GetName();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Gets the value of the EntityPart.Name property of an entity.
        /// </summary>
        /// <param name="value">An out parameter. It is set to the current value of the EntityPart.Name property 
        /// if no problems have occurred.</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>True if no problems have occurred, otherwise false.</returns>
        public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetName(out value, ErrorHandlingEnum.Messages, messages);
        }

        private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetName(value, errorHandling, messages))
            {
                this.SetName(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Sets the value of the EntityPart.Name property of an entity.
        /// </summary>
        /// <param name="value">The value to which the EntityPart.Name property should be set.</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>True if no problems have occurred, otherwise false.</returns>
        public override bool TrySetName(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetName(value, ErrorHandlingEnum.Messages, messages);
        }

        private EntityType GetEntityType()
        {
            // Any access kind not listed here gives null.
            switch (this.EntityTypeAccess)
            {
                case EntityTypeAccessKind.LocalType:
                case EntityTypeAccessKind.DisabledLibraryReference:
                    return this.entityType;
                case EntityTypeAccessKind.LibraryReference:
                    return this.LibraryReferenceTarget;
            }

            return null;
        }

        /// <summary>
        /// The local type stored by this instance. If the type is a library reference or null this
        /// property will return null.
        /// </summary>
        public EntityType LocalEntityType
        {
            get
            {
                return this.entityType;
            }

            internal set
            {
                this.InternalSetEntityType(value);
            }
        }
                
        #region decl="Methoden TryGetEntityType, TrySetEntityType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TryGet" feature="EntityPart.EntityType"
        internal bool InternalCheckGetEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            switch (this.EntityTypeAccess)
            {
                case EntityTypeAccessKind.LocalType:
                case EntityTypeAccessKind.DisabledLibraryReference:
                    // A local or disabled access kind with a null type can arise from the copy
                    // constructor, which allows a null type.
                    if (this.entityType == null)
                    {
                        result &= this.DoErrorHandlingGetter(
                            EntityPart.EntityTypePropertyName, 
                            SoftwareSystemsResources.UndefinedLocalType_ErrorProvider, 
                            null, 
                            errorHandling, 
                            messages);
                    }
                    break;
                case EntityTypeAccessKind.LibraryReference:
                    // Here &= is used, so both checks run even when the first one fails.
                    result &= this.CheckGetLibraryReference(errorHandling, messages);
                    result &= this.LibraryReference.CheckGetTarget(errorHandling, messages);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.EntityType can be accessed without errors.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how to handle errors.
        /// Invalidate: Errors are added to the entity as error messages and a runtime exception will be thrown.
        /// Different error messages will be removed.
        /// </param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.EntityType call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        internal bool CheckGetEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.EntityTypePropertyName);
            }

            bool result = this.InternalCheckGetEntityType(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.EntityType Method can be called without errors, thus internal errors cannot occur.
        /// If no errors occur the result value is "true" and nothing else happens, otherwise the occurred errors 
        /// are added to the passed messages container.
        /// </summary>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.EntityType call can be excecuted without internal errors.
        /// Additionally error messages are added to the passed messages container.
        /// </returns>
        public bool CheckGetEntityType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetEntityType(ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        /// <summary>
        /// Gets the images of the entity including the reference overlay.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                EntityImageDictionary images = base.EntityImages;
                images.AddOverlayMethod(new IconHelper.OverlayMethod(this.ReferenceImageOverlayMethod));
                return images;
            }
        }

        /// <summary>
        /// Converts the default image to the actual image depending on the access kind of the type.
        /// </summary>
        /// <param name="defaultImage">The default image</param>
        /// <returns>The actual image</returns>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            switch (this.EntityTypeAccess)
            {
                case EntityTypeAccessKind.LocalType:
                    return base.DefaultImageToActualImage(defaultImage);
                case EntityTypeAccessKind.DisabledLibraryReference:
                    KeyValuePair<string, Image> disabledImage = base.DefaultImageToActualImage(defaultImage);
                    return this.DisabledReferenceImageOverlayMethod(disabledImage);
                case EntityTypeAccessKind.LibraryReference:
                    // An unresolvable library target is drawn with the faulty overlay, matching
                    // IsFaulty.
                    if (this.libraryReference.CheckGetTarget())
                    {
                        KeyValuePair<string, Image> referenceImage = base.DefaultImageToActualImage(defaultImage);
                        return this.ReferenceImageOverlayMethod(referenceImage);
                    }

                    KeyValuePair<string, Image> faultyImage = base.DefaultImageToActualImage(defaultImage);
                    return this.FaultyTypeImageOverlayMethod(faultyImage);
                default:
                    return base.DefaultImageToActualImage(defaultImage);
            }
        }

        /// <summary>
        /// Gets whether the part refers to a resolvable library type.
        /// </summary>
        public bool IsReferenceElement
        {
            get
            {
                return this.EntityTypeAccess == EntityTypeAccessKind.LibraryReference && this.libraryReference.CheckGetTarget();
            }
        }

        internal LibraryFolder GetOwnerLibraryFolder()
        {
            if (this.CheckGetOwnerType() && this.OwnerType != null)
            {
                return this.OwnerType.GetOwnerLibraryFolder();
            }

            return null;
        }

        internal override void InternalGetElementByAUTOSARPath(Pathname autosarPath, int pathPosition, List<INamedEntity> resultElements)
        {
            base.InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);
            // The part matches a path segment only when no match has been found yet and its name
            // equals that segment; the search then continues into its type at the next position.
            if (resultElements.Count < 1 && this.Name.Equals(autosarPath.NameList[pathPosition]))
            {
                pathPosition++;
                if (this.CheckGetEntityType())
                {
                    this.EntityType.InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);
                }
            }
        }

        /// <summary>
        /// Gets whether the part refers to a library type that cannot be resolved.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                return this.EntityTypeAccess == EntityTypeAccessKind.LibraryReference && !this.libraryReference.CheckGetTarget();
            }
        }

        /// <summary>
        /// Gets all values that refer to this entity part.
        /// </summary>
        /// <returns>The referring values</returns>
        public virtual List<EntityValue> GetAllValues()
        {
            List<EntityValue> result = new List<EntityValue>();
            if (EntityBase.Pool != null)
            {
                // Values are found through the object references that target this part's Id and
                // are owned by values; each value is listed once even if it holds several
                // references. With no pool the list is empty.
                IList references = EntityBase.Pool.GetORForTarget(this.Id);
                foreach (object item in references)
                {
                    ObjectReference reference = item as ObjectReference;
                    if (reference != null && reference.CheckGetOwner())
                    {
                        EntityValue value = reference.Owner as EntityValue;
                        if (value != null && !result.Contains(value))
                        {
                            result.Add(value);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the diagrams of all graphical elements that refer to this entity part.
        /// </summary>
        /// <returns>The diagrams</returns>
        public List<GraphicalDiagram> GetAllDiagrams()
        {
            List<GraphicalDiagram> result = new List<GraphicalDiagram>();
            if (EntityBase.Pool != null)
            {
                // Unlike GetAllValues, this list is not deduplicated, so a diagram with several
                // elements that refer to the part appears several times.
                IList references = EntityBase.Pool.GetORForTarget(this.Id);
                foreach (object item in references)
                {
                    ObjectReference reference = item as ObjectReference;
                    if (reference != null && reference.CheckGetOwner())
                    {
                        GraphicalElement element = reference.Owner as GraphicalElement;
                        if (element != null)
                        {
                            result.Add(element.Diagram);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the owner chain upward until a SoftwareSystem is found or an owner cannot be read
        /// or is null.
        /// </summary>
        private static bool IsInSoftwareSystem(HierarchicallyEntity currentEntity)
        {
            if (currentEntity.CheckGetOwner() && currentEntity.Owner != null)
            {
                if (currentEntity.Owner is SoftwareSystem)
                {
                    return true;
                }

                return currentEntity.Owner != null && IsInSoftwareSystem(currentEntity.Owner);
            }

            return false;
        }

        /// <summary>
        /// Gets whether the entity is shown in the browser. Parts inside a software system are not.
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

                return true;
            }
        }

        /// <summary>
        /// Gets the qualified name as visible to the user.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (IsInSoftwareSystem(this))
                {
                    List<EntityValue> values = this.GetAllValues();
                    // Inside a software system the part is represented by its first referring
                    // value; the cast assumes that value is a SoftwareSystemEntityValue.
                    if (values.Count > 0)
                    {
                        return ((SoftwareSystemEntityValue)values[0]).VisibleQualifiedName;
                    }

                    return base.VisibleQualifiedName;
                }

                return base.VisibleQualifiedName;
            }
        }

        /// <summary>
        /// Gets the entity that is visible to the user in place of this one.
        /// </summary>
        /// <returns>The visible entity</returns>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (IsInSoftwareSystem(this))
            {
                List<EntityValue> values = this.GetAllValues();
                if (values.Count > 0)
                {
                    return values[0].GetVisibleEntity();
                }

                return null;
            }

            return this;
        }

        #region decl="Methoden TryGetLibraryReference, TrySetLibraryReference über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TryGet" feature="EntityPart.LibraryReference"
        internal bool CheckGetLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.LibraryReferencePropertyName);
            }

            // The library reference is always readable, so this only clears stale errors.
            return true;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.LibraryReference can be accessed without errors.
        /// </summary>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.LibraryReference call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public bool CheckGetLibraryReference(params EntityMessageContainer[] messages)
        {
            return this.CheckGetLibraryReference(ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TryGetOwnerType, TrySetOwnerType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TryGet" feature="EntityPart.OwnerType"
        internal bool CheckGetOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.OwnerTypePropertyName);
            }

            bool result = this.CheckGetNamespace(errorHandling, messages);
            result = result && this.InternalCheckGetOwnerType(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.OwnerType can be accessed without errors.
        /// </summary>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.OwnerType call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public bool CheckGetOwnerType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOwnerType(ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetEntityType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.EntityType"
        internal bool CheckSetEntityType(EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.EntityTypePropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.EntityType can be assigned with a new value without errors.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.EntityType call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public bool CheckSetEntityType(EntityType value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetEntityType(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetLibraryReference über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.LibraryReference"
        internal bool CheckSetLibraryReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.LibraryReferencePropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.LibraryReference can be assigned with a new value without errors.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.LibraryReference call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public bool CheckSetLibraryReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetLibraryReference(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetOwnerType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.OwnerType"
        internal bool CheckSetOwnerType(EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Invalidate)
            {
                this.PropertyErrorMessages.Remove(EntityPart.OwnerTypePropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckSetNamespace(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Overloaded method to check whether EntityPart.OwnerType can be assigned with a new value without errors.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether the EntityPart.OwnerType call can be started or not.
        /// True if it can be called, false otherwise.
        /// </returns>
        public bool CheckSetOwnerType(EntityType value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOwnerType(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        /// <value>
        /// <para><b>Return Value</b></para>
        /// <para><b>Type:</b> <see cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType"/></para>
        /// <para><b>Range:</b> Any <see cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType"/> value.</para>
        /// <para><b>Met in exceptional cases:</b> Only in debug versions. In release versions, no exceptions are thrown.</para>
        /// <para><c>SystemDeskException.UserCheckError</c>. (Error code -1103076798)</para>
        /// </value>
        ///
        /// <remarks>
        /// <para><b>Getter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Accessing EntityPart.EntityType via this.
        /// SoftwareSystemEntityPart newValueExamples = 
        ///     this.EntityType;
        /// ]]></code>
        /// </para></remarks>
        [Category("Debug")]
        public virtual EntityType EntityType
        {
            get
            {
                EntityType result;
                this.TryGetEntityType(out result, ErrorHandlingEnum.Throw);
                return result;
            }

            protected set
            {
                this.TrySetEntityType(value, ErrorHandlingEnum.Throw);
            }
        }
        #endregion

        #region privateproperties
        private ObjectReference GetLibraryReference()
        {
            return this.libraryReference;
        }

        private EntityType GetOwnerType()
        {
            return (EntityType)this.Namespace;
        }

        #endregion

        #region privatemethods
        private void Initialize()
        {
            // An untargeted reference is created so libraryReference is never null after
            // construction, and access can then be told apart by IsEmpty.
            this.libraryReference = new NamedObjectReference((INamedEntity)null, typeof(EntityType));
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
        }

        /// <summary>
        /// Private mehotd, do not use
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The OR-mapper path creates the reference in its constructor and subscribes here,
            // after mapping, so the subscription attaches to the loaded reference.
            this.InternalInitialize();
        }

        #region decl="container" metaart="requestablesInitialize" feature="EntityPart" subfeature="Requestables"
        /// <summary>
        /// prevent ormapperError -78248 by first assigning the value to the lazy-
        /// loaded entities (subsetted roll) and than trying to register it in the 
        /// container. 
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.entityType, this, "LocalEntityType");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.libraryReference, this, "LibraryReference");

            base.InitializeSubsettedRolls();
        }
              
        internal bool InternalCheckGetOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<EntityType>(this.Namespace, "Namespace", "OwnerType", this, errorHandling, messages);
        }
        #endregion

        #region notifications
        private void InternalInitialize()
        {
            // Any change on the reference, for example a new target, is passed on to
            // EntityTypeChanged.
            this.libraryReference.PropertyChanged += this.LibraryReferencePropertyChanged;
        }

        private void LibraryReferencePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.EntityTypeChanged();
        }

        /// <summary>
        /// Notification method taking care if something important gets changed 
        /// in the <see cref="EntityType"/> this entity par refers to.
        /// </summary>
        protected virtual void EntityTypeChanged()
        {
        }

        private void EntityTypeDeleted(object sender, EventArgs e)
        {
        }

        #endregion        

        #region decl="Methoden TryGetEntityType, TrySetEntityType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TryGet" feature="EntityPart.EntityType"
        /// <summary>
        /// Overloaded method to get the value of EntityPart.EntityType in a TryGet manner.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how to handle errors.
        /// Invalidate: Errors are added to the entity as error messages and a runtime exception will be thrown.
        /// Different error messages will be removed.
        /// </param>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        private bool TryGetEntityType(out EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetEntityType(errorHandling, messages))
            {
                value = this.GetEntityType();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to get the value of EntityPart.EntityType in a TryGet manner.
        /// </summary>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        public bool TryGetEntityType(out EntityType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetEntityType(out value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Overloaded method to get the value of EntityPart.LibraryReference in a TryGet manner.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how to handle errors.
        /// Invalidate: Errors are added to the entity as error messages and a runtime exception will be thrown.
        /// Different error messages will be removed.
        /// </param>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        private bool TryGetLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetLibraryReference(errorHandling, messages))
            {
                value = this.GetLibraryReference();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to get the value of EntityPart.LibraryReference in a TryGet manner.
        /// </summary>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        public bool TryGetLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetLibraryReference(out value, ErrorHandlingEnum.Messages, messages);
        }

        /// <summary>
        /// Overloaded method to get the value of EntityPart.OwnerType in a TryGet manner.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how to handle errors.
        /// Invalidate: Errors are added to the entity as error messages and a runtime exception will be thrown.
        /// Different error messages will be removed.
        /// </param>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">
        /// Container for all messages describing errors which occurred while checking.
        /// </param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        private bool TryGetOwnerType(out EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetOwnerType(errorHandling, messages))
            {
                value = this.GetOwnerType();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to get the value of EntityPart.OwnerType in a TryGet manner.
        /// </summary>
        /// <param name="value">An out parameter. Will contain the value of the getter, if the getter was successful.</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>
        /// True if the method was sucessful. The out parameter will contain the result.
        /// False in all other cases. The out parameter will be null.
        /// </returns>
        public bool TryGetOwnerType(out EntityType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOwnerType(out value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetEntityType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.EntityType"
        private bool TrySetEntityType(EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetEntityType(value, errorHandling, messages))
            {
                this.SetEntityType(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to call the setter of EntityPart.EntityType in a TrySet manner.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>True if no problems have occurred, otherwise false.</returns>
        public bool TrySetEntityType(EntityType value, params EntityMessageContainer[] messages)
        {
            return this.TrySetEntityType(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetLibraryReference über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.LibraryReference"
        private bool TrySetLibraryReference(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetLibraryReference(value, errorHandling, messages))
            {
                this.SetLibraryReference(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to call the setter of EntityPart.LibraryReference in a TrySet manner.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>True if no problems have occurred, otherwise false.</returns>
        public bool TrySetLibraryReference(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetLibraryReference(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl="Methoden TrySetOwnerType über Zeichenkette zur Angabe eines eindeutigen Propertynamens und entsprechenden spezialisierten Check, Get, Set" metaart="TrySet" feature="EntityPart.OwnerType"
        private bool TrySetOwnerType(EntityType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckSetOwnerType(value, errorHandling, messages))
            {
                this.SetOwnerType(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Overloaded method to call the setter of EntityPart.OwnerType in a TrySet manner.
        /// </summary>
        /// <param name="value">Value to be set</param>
        /// <param name="messages">All messages describing problems occurred while executing the method.</param>
        /// <returns>True if no problems have occurred, otherwise false.</returns>
        public bool TrySetOwnerType(EntityType value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOwnerType(value, ErrorHandlingEnum.Messages, messages);
        }

        #endregion

        #region decl=genprops metaart="Properties" feature="EntityPart" subfeature="Reference"
#pragma warning disable 1591
        /// <value>
        /// <para><b>Return Value</b></para>
        /// <para><b>Type:</b> <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/></para>
        /// <para><b>Range:</b> Any <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"/> value.</para>
        /// <para><b>Met in exceptional cases:</b> Only in debug versions. In release versions, no exceptions are thrown.</para>
        /// <para><c>SystemDeskException.UserCheckError</c>. (Error code -1103076798)</para>
        /// </value>
        ///
        /// <remarks>
        /// <para><b>Getter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Accessing EntityPart.LibraryReference via this.
        /// SoftwareSystemEntityPart newValueExamples = 
        ///     this.LibraryReference;
        /// ]]></code>
        /// </para></remarks>
        [Category("Debug")]
        public virtual ObjectReference LibraryReference
        {
            get
            {
                ObjectReference result;
                this.TryGetLibraryReference(out result, ErrorHandlingEnum.Throw);
                return result;
            }

            protected set
            {
                this.TrySetLibraryReference((NamedObjectReference)value, ErrorHandlingEnum.Throw);
            }
        }
#pragma warning restore 1591

#pragma warning disable 1591
        /// <summary>
        /// Gets the type of a library reference if enabled.
        /// This property is equivalent to <code>((EntityType)LibraryReference.Target)</code>
        /// </summary>
        [Category("Debug")]
        public virtual EntityType LibraryReferenceTarget
        {
            get
            {
                ObjectReference result;
                this.TryGetLibraryReference(out result, ErrorHandlingEnum.Throw);
                // The reference is always non-null after initialization; a missing target or one
                // that is not an EntityType gives null.
                return result.Target as EntityType;
            }
        }
#pragma warning restore 1591

#pragma warning disable 1591
        /// <value>
        /// <para><b>Return Value</b></para>
        /// <para><b>Type:</b> <see cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType"/></para>
        /// <para><b>Range:</b> Any <see cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType"/> value.</para>
        /// <para><b>Met in exceptional cases:</b> Only in debug versions. In release versions, no exceptions are thrown.</para>
        /// <para><c>SystemDeskException.UserCheckError</c>. (Error code -1103076798)</para>
        /// </value>
        ///
        /// <remarks>
        /// <para><b>Getter</b></para>
        /// <para><b>Usage:</b> 
        /// <code language = "C#">
        ///<![CDATA[
        /// // Accessing EntityPart.OwnerType via this.
        /// SoftwareSystemEntityPart newValueExamples = 
        ///     this.OwnerType;
        /// ]]></code>
        /// </para></remarks>
        [Category("Debug")]
        public virtual EntityType OwnerType
        {
            get
            {
                EntityType result;
                this.TryGetOwnerType(out result, ErrorHandlingEnum.Throw);
                return result;
            }

            protected set
            {
                this.TrySetOwnerType(value, ErrorHandlingEnum.Throw);
            }
        }
#pragma warning restore 1591

        #endregion

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                // Name changes on the current type and target changes on the reference are
                // forwarded as this part's own events; UpdatePropertyEvents after a type switch
                // refreshes these.
                List<EntityBase.PropertyEventWrapperItem> items = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                if (this.CheckGetEntityType())
                {
                    items.Add(new EntityBase.PropertyEventWrapperItem(this.EntityType, "Name", "Name"));
                }

                if (this.CheckGetLibraryReference())
                {
                    items.Add(new EntityBase.PropertyEventWrapperItem(this.LibraryReference, "Target", "IsTypePartValueCorrect"));
                }

                return items;
            }
        }

        /// <summary>
        /// Gets whether the type of the part is available.
        /// </summary>
        public bool IsTypePartValueCorrect
        {
            get
            {
                switch (this.EntityTypeAccess)
                {
                    case EntityTypeAccessKind.LocalType:
                    case EntityTypeAccessKind.DisabledLibraryReference:
                        // This only checks presence; unlike LibraryReference access, it does not
                        // ask whether anything resolves.
                        return this.entityType != null;
                    case EntityTypeAccessKind.LibraryReference:
                        return this.CheckGetLibraryReference() && this.LibraryReference.CheckGetTarget();
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Gets whether the type of the part and the types of all nested parts are available.
        /// </summary>
        public bool IsTypePartValueCorrectRecursively
        {
            get
            {
                bool result = this.IsTypePartValueCorrect;
                result = result && this.CheckGetEntityType();
                result = result && this.EntityType.CheckGetEntityParts();
                if (result)
                {
                    IEnumerator<EntityPart> enumerator = ((IEnumerable<EntityPart>)this.EntityType.EntityParts).GetEnumerator();
                    // Stops at the first nested part whose type is missing; deeper levels are
                    // checked recursively.
                    while (result && enumerator.MoveNext())
                    {
                        result = result && enumerator.Current.IsTypePartValueCorrectRecursively;
                    }
                }

                return result;
            }
        }

        internal void SetEntityType(EntityType value)
        {
            // Nothing is notified when the same type is assigned again.
            if (this.entityType != value)
            {
                this.InternalSetEntityType(value);
                this.NotifyPropertyChanged("EntityType");
                this.UpdatePropertyEvents();
            }
        }

        /// <summary>
        /// Sets the field and its id without notifying; callers send change events themselves once
        /// the whole transition is finished.
        /// </summary>
        private void InternalSetEntityType(EntityType value)
        {
            this.entityType = value;
            if (value != null)
            {
                this.entityTypeId = this.entityType.Id;
            }
            else
            {
                this.entityTypeId = Guid.Empty;
            }
        }

        internal void SetLibraryReference(NamedObjectReference value)
        {
            // Replaces the reference object but does not move the PropertyChanged subscription
            // made in InternalInitialize.
            if (this.libraryReference != value)
            {
                this.libraryReference = value;
                this.NotifyPropertyChanged("LibraryReference");
            }
        }

        internal void SetOwnerType(EntityType value)
        {
            if (this.Namespace != value)
            {
                this.Namespace = value;
                this.NotifyPropertyChanged("OwnerType");
            }
        }
        #endregion
    }
}
