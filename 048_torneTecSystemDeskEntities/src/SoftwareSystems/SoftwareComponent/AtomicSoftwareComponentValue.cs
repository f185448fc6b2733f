/*
 * Models an atomic software component value whose internal behaviours are reached through the
 * component part it points to. It hands sorting of those behaviours to the component type and
 * reports every behaviour, implementation or runnable that is added to or removed from that part
 * as a structural element added or removed. Both the constructor path and the OR-mapper path call
 * InternalInitialize to subscribe to the existing behaviour lists. After that, list-changed events
 * keep the subscriptions in step: they unsubscribe removed behaviours and subscribe new ones. When
 * the owner is a SoftwareSystem, the displayed name, browsability, visible entity and default
 * image come from that owner. The parent composition value is a plain field with Check/Try getters
 * and setters, and the copy constructor carries it over in shallow and deep copies.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [NotificationDelegation("AtomicSoftwareComponentEntityPart", "SoftwareComponentEntityPart"), Serializable]
    public partial class AtomicSoftwareComponentValue : SoftwareComponentValue, IAtomicSoftwareComponentValue, IAtomicSoftwareComponentInformation, ISoftwareComponentValue, ISoftwareComponentInformation, IContainsManagementInformation, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IEntityValue
    {
        /// <summary>
        /// Key of this property in PropertyErrorMessages; the Check methods below remove the same
        /// text to clear stale errors.
        /// </summary>
        private const string AtomicSoftwareComponentEntityPartPropertyName = "AtomicSoftwareComponentEntityPartGui";
        private const string AtomicSoftwareComponentParentValuePropertyName = "AtomicSoftwareComponentParentValueGui";
        /// <summary>
        /// Cached delegate for implementation list changes; being NonSerialized, it is null after
        /// deserialization, and the getter then creates it again on first use.
        /// </summary>
        [NonSerialized, PreventResynchronize]
        private ListChangedEventHandler implementationStructureChangedHandler;
        [NonSerialized, PreventResynchronize]
        private ListChangedEventHandler runnableStructureChangedHandler;
        /// <summary>
        /// Parent composition value; it is registered in OwnedEntities by InitializeSubsettedRolls
        /// and carried over by the copy constructor according to the copy kind.
        /// </summary>
        private CompositionValue atomicSoftwareComponentParentValue;

        /// <summary>
        /// Runs the base constructor first, so the entity part is set before
        /// InitializeByConstructor subscribes to the part's internal behaviours.
        /// </summary>
        public AtomicSoftwareComponentValue(AtomicSoftwareComponentPart entityPart, CompositionValue owner) : base(entityPart, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// For a null type or the InternalBehaviourEntity type, the answer comes from the base only
        /// if every precondition holds; otherwise it is false. Any other type goes straight to the
        /// base.
        /// </summary>
        public override bool AreChildsSortable(Type type)
        {
            if (type == null || typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity).Equals(type))
            {
                bool flag = false;
                // The chain stops at the first failed step, so each CheckGet runs before its
                // property is read. Children count as sortable only for a value that is neither
                // type-library nor part-library relevant, whose part target and component type
                // exist, and whose type allows its behaviours to be sorted.
                if ((base.CheckGetIsTypeLibraryRelevant(new EntityMessageContainer[0]) && !base.IsTypeLibraryRelevant) && ((base.CheckGetIsPartLibraryRelevant(new EntityMessageContainer[0]) && !base.IsPartLibraryRelevant) && (this.CheckGetAtomicSoftwareComponentEntityPart(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPart.CheckGetTarget(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget != null)))) && ((this.AtomicSoftwareComponentEntityPartTarget.CheckGetAtomicSoftwareComponentEntityType(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType != null)) && this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.AreChildsSortable(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity))))
                {
                    flag = base.AreChildsSortable(type);
                }
                return flag;
            }
            return base.AreChildsSortable(type);
        }

        /// <summary>
        /// A null type asks about all child kinds, so behaviours and the base children must both be
        /// sorted; asking for InternalBehaviourEntity alone skips the base check.
        /// </summary>
        public override bool AreChildsSorted(Type type)
        {
            if (type == null)
            {
                return (this.AreInternalBehaviorsSorted() && base.AreChildsSorted(type));
            }
            if (typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity).Equals(type))
            {
                return this.AreInternalBehaviorsSorted();
            }
            return base.AreChildsSorted(type);
        }

        /// <summary>
        /// Reads the sorted flag of the behaviours from the component type instead of this value.
        /// It returns false whenever a precondition fails, for example for a type-library relevant
        /// value or a missing part target.
        /// </summary>
        private bool AreInternalBehaviorsSorted()
        {
            return (base.CheckGetIsTypeLibraryRelevant(new EntityMessageContainer[0]) && !base.IsTypeLibraryRelevant && (base.CheckGetIsPartLibraryRelevant(new EntityMessageContainer[0]) && !base.IsPartLibraryRelevant) && (this.CheckGetAtomicSoftwareComponentEntityPart(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPart.CheckGetTarget(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget != null)) && ((this.AtomicSoftwareComponentEntityPartTarget.CheckGetAtomicSoftwareComponentEntityType(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType != null)) && this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.AreChildsSorted(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity)))));
        }

        /// <summary>
        /// For a null type or InternalBehaviourEntity, the flag is first written to the component
        /// type when it can be reached. The base is called afterwards in every case, with the
        /// original type.
        /// </summary>
        public override void SetChildsSorted(Type type, bool value)
        {
            if ((type == null) || typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity).Equals(type))
            {
                // Same preconditions as AreChildsSortable, except that the type's own sortability
                // is not checked before writing.
                if ((((base.CheckGetIsTypeLibraryRelevant(new EntityMessageContainer[0]) && !base.IsTypeLibraryRelevant) && (base.CheckGetIsPartLibraryRelevant(new EntityMessageContainer[0]) && !base.IsPartLibraryRelevant)) && ((this.CheckGetAtomicSoftwareComponentEntityPart(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPart.CheckGetTarget(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget != null))) && ((this.AtomicSoftwareComponentEntityPartTarget.CheckGetAtomicSoftwareComponentEntityType(new EntityMessageContainer[0]) && (this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType != null))))))
                {
                    this.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.SetChildsSorted(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity), value);
                }
            }
            base.SetChildsSorted(type, value);
        }

        /// <summary>
        /// Subscribes this value to the implementation and runnable lists of each current internal
        /// behaviour of the part, and to the behaviour list itself, so later changes reach the
        /// handlers below.
        /// </summary>
        private void InternalInitialize()
        {
            AtomicSoftwareComponentPart part = null;
            // Only proceeds when the entity part resolves to an AtomicSoftwareComponentPart and
            // its InternalBehaviours can be read; otherwise nothing is subscribed.
            if (this.CheckGetAtomicSoftwareComponentEntityPart(new EntityMessageContainer[0]) && this.AtomicSoftwareComponentEntityPart.TryTargetAs<AtomicSoftwareComponentPart>(out part) && (part != null) && part.CheckGetInternalBehaviours(new EntityMessageContainer[0]))
            {
                foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity in this.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                {
                    // These two subscriptions use the cached
                    // ImplementationStructureChangedHandler and RunnableStructureChangedHandler,
                    // so the "-=" in InternalBehaviourStructureChanged matches them when the
                    // behaviour is removed.
                    entity.Implementations.ListChanged += this.ImplementationStructureChangedHandler;
                    entity.Runnables.ListChanged += this.RunnableStructureChangedHandler;
                }
                // Later additions, removals and replacements of behaviours arrive here, and
                // InternalBehaviourStructureChanged then updates the per-behaviour subscriptions.
                part.InternalBehaviours.ListChanged += new ListChangedEventHandler(this.InternalBehaviourStructureChanged);
            }
        }

        /// <summary>
        /// Keeps the per-behaviour subscriptions in step with the behaviour list and reports each
        /// change with this component as the container. The event args must be
        /// EntityListChangedEventArgs, and change types not listed are ignored.
        /// </summary>
        protected void InternalBehaviourStructureChanged(object sender, ListChangedEventArgs e)
        {
            EntityListChangedEventArgs args = e as EntityListChangedEventArgs;
            switch (args.EntityListChangedType)
            {
                // Moving a behaviour out of the list, clearing the list and removing entries are
                // all handled as removal of the entities in RemovedEntityList.
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedOutside:
                case EntityListChangedType.EntitiesRemoved:
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                    // Each removed behaviour is unsubscribed with the cached handlers before it is
                    // reported, so it stops forwarding its implementation and runnable changes.
                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity in args.RemovedEntityList)
                    {
                        entity.Implementations.ListChanged -= this.ImplementationStructureChangedHandler;
                        entity.Runnables.ListChanged -= this.RunnableStructureChangedHandler;
                        this.InternalStucturalElementRemoved(this, entity);
                    }
                    break;

                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntityInserted:
                case EntityListChangedType.EntitiesAdded:
                    // Each new behaviour is subscribed before it is reported, so later changes to
                    // its implementations or runnables are forwarded as well.
                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity2 in args.NewEntityList)
                    {
                        entity2.Implementations.ListChanged += this.ImplementationStructureChangedHandler;
                        entity2.Runnables.ListChanged += this.RunnableStructureChangedHandler;
                        this.InternalStucturalElementAdded(this, entity2);
                    }
                    break;

                // A replacement is handled as a removal followed by an addition: old entries are
                // unsubscribed and reported first, then new entries are subscribed and reported.
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntitiesReplaced:
                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity3 in args.RemovedEntityList)
                    {
                        entity3.Implementations.ListChanged -= this.ImplementationStructureChangedHandler;
                        entity3.Runnables.ListChanged -= this.RunnableStructureChangedHandler;
                        this.InternalStucturalElementRemoved(this, entity3);
                    }
                    foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity4 in args.NewEntityList)
                    {
                        entity4.Implementations.ListChanged += this.ImplementationStructureChangedHandler;
                        entity4.Runnables.ListChanged += this.RunnableStructureChangedHandler;
                        this.InternalStucturalElementAdded(this, entity4);
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the delegate once per instance and returns the same one afterwards, so every
        /// "+=" and "-=" for implementation lists uses a single handler object.
        /// </summary>
        private ListChangedEventHandler ImplementationStructureChangedHandler
        {
            get
            {
                if (this.implementationStructureChangedHandler == null)
                {
                    this.implementationStructureChangedHandler = new ListChangedEventHandler(this.ImplementationStructureChanged);
                }
                return this.implementationStructureChangedHandler;
            }
        }

        /// <summary>
        /// Reports changes in one behaviour's implementation list. The sender must be an
        /// ImplementationCollection, and its NamespaceContext, the owning InternalBehaviourEntity,
        /// is given as the container of each element.
        /// </summary>
        private void ImplementationStructureChanged(object sender, ListChangedEventArgs e)
        {
            EntityListChangedEventArgs args = e as EntityListChangedEventArgs;
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ImplementationCollection implementations = (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ImplementationCollection) sender;
            switch (args.EntityListChangedType)
            {
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedOutside:
                case EntityListChangedType.EntitiesRemoved:
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                    foreach (Identifiable identifiable in args.RemovedEntityList)
                    {
                        // Removals, moves out of the list and clears each report every entity in
                        // RemovedEntityList as removed from the owning behaviour.
                        this.InternalStucturalElementRemoved((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) implementations.NamespaceContext, identifiable);
                    }
                    break;

                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntityInserted:
                case EntityListChangedType.EntitiesAdded:
                    foreach (Identifiable identifiable2 in args.NewEntityList)
                    {
                        this.InternalStucturalElementAdded((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) implementations.NamespaceContext, identifiable2);
                    }
                    break;

                // For a replacement, the removed elements are reported before the new ones, so the
                // old and new entries are never reported as present together.
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntitiesReplaced:
                    foreach (Identifiable identifiable3 in args.RemovedEntityList)
                    {
                        this.InternalStucturalElementRemoved((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) implementations.NamespaceContext, identifiable3);
                    }
                    foreach (Identifiable identifiable4 in args.NewEntityList)
                    {
                        this.InternalStucturalElementAdded((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) implementations.NamespaceContext, identifiable4);
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the runnable handler once, lazily, and keeps it, so removal in
        /// InternalBehaviourStructureChanged detaches the same delegate that was attached.
        /// </summary>
        private ListChangedEventHandler RunnableStructureChangedHandler
        {
            get
            {
                if (this.runnableStructureChangedHandler == null)
                {
                    this.runnableStructureChangedHandler = new ListChangedEventHandler(this.RunnableStructureChanged);
                }
                return this.runnableStructureChangedHandler;
            }
        }

        /// <summary>
        /// Does the same as ImplementationStructureChanged for runnables. The sender must be a
        /// RunnableCollection, and its NamespaceContext is taken as the owning behaviour.
        /// </summary>
        private void RunnableStructureChanged(object sender, ListChangedEventArgs e)
        {
            EntityListChangedEventArgs args = e as EntityListChangedEventArgs;
            torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableCollection runnables = (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableCollection) sender;
            switch (args.EntityListChangedType)
            {
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedOutside:
                case EntityListChangedType.EntitiesRemoved:
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                    foreach (Identifiable identifiable in args.RemovedEntityList)
                    {
                        this.InternalStucturalElementRemoved((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) runnables.NamespaceContext, identifiable);
                    }
                    break;

                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntityInserted:
                case EntityListChangedType.EntitiesAdded:
                    foreach (Identifiable identifiable2 in args.NewEntityList)
                    {
                        this.InternalStucturalElementAdded((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) runnables.NamespaceContext, identifiable2);
                    }
                    break;

                // For a replacement, the removed runnables are reported first and then the added
                // runnables, each against the same owning behaviour.
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntitiesReplaced:
                    foreach (Identifiable identifiable3 in args.RemovedEntityList)
                    {
                        this.InternalStucturalElementRemoved((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) runnables.NamespaceContext, identifiable3);
                    }
                    foreach (Identifiable identifiable4 in args.NewEntityList)
                    {
                        this.InternalStucturalElementAdded((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) runnables.NamespaceContext, identifiable4);
                    }
                    break;
            }
        }

        /// <summary>
        /// When lastInterfaceElement is set, a new empty list is returned, so a traversal that came
        /// in through an element goes no further here. Only when it is null are the external
        /// connections of ownInterfaceElement followed.
        /// </summary>
        public override System.Collections.Generic.List<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue> GetNextConnectedInterfaceElements(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue ownInterfaceElement, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue lastInterfaceElement)
        {
            if (lastInterfaceElement != null)
            {
                return new System.Collections.Generic.List<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue>();
            }
            return this.GetNextExternalConnectedInterfaceElements(ownInterfaceElement);
        }

        protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
        {
            // Raises the InternalBehaviours change notification before the base switches the
            // entity type.
            base.NotifyPropertyChanged("InternalBehaviours");
            base.UpdateEntityType(newEntityPart, entityTypeEnabled);
        }

        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Returns the base image dictionary with all atomic-component icons added to it.
                return base.EntityImages.AddRange(AtomicSoftwareComponentInformation.AllIcons);
            }
        }

        protected override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageToActualImage(System.Collections.Generic.KeyValuePair<string, Image> defaultImage)
        {
            // If the owner can be read and is a SoftwareSystem, the owner's default image
            // information is converted instead of the image passed in.
            if (base.CheckGetOwner(new EntityMessageContainer[0]) && (base.Owner is SoftwareSystem))
            {
                return base.DefaultImageToActualImage((base.Owner as SoftwareSystem).DefaultImageInformation);
            }
            return base.DefaultImageToActualImage(defaultImage);
        }

        public override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Always the atomic-component default icon pair, whatever the owner is.
                return AtomicSoftwareComponentInformation.DefaultIcon;
            }
        }

        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // Under a SoftwareSystem, the owner's visible qualified name is shown in place of
                // this component's name; otherwise QualifiedName is used.
                if (base.Owner is SoftwareSystem)
                {
                    return ((base.Owner as SoftwareSystem).VisibleQualifiedName);
                }
                return this.QualifiedName;
            }
        }

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // A component owned by a SoftwareSystem is hidden from browsing; GetVisibleEntity
                // shows the owner in its place.
                if (base.Owner is SoftwareSystem)
                {
                    return false;
                }
                return base.IsBrowsableEntity;
            }
        }

        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            // Returns the owning SoftwareSystem as the visible entity, in line with
            // IsBrowsableEntity being false in that case.
            if (base.Owner is SoftwareSystem)
            {
                return (base.Owner as SoftwareSystem);
            }
            return base.GetVisibleEntity();
        }

        public static Image DefaultEntityIcon
        {
            get
            {
                // Returns the Image part of the default icon pair; the key string is dropped.
                return AtomicSoftwareComponentInformation.DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Used by the OR mapper; nothing is subscribed here, because InitializeByORMapper later
        /// runs InternalInitialize and registers the roles.
        /// </summary>
        public AtomicSoftwareComponentValue(ORInitialize init) : base(init)
        {
        }

        /// <summary>
        /// Copies the parent according to copyKind. A shallow copy shares the same parent
        /// reference. A deep copy uses the parent's copy only if the protocol already holds one;
        /// for example, a parent P recorded as P' gives P', and an unrecorded parent gives null.
        /// Any other CopyKind throws ArgumentException.
        /// </summary>
        protected AtomicSoftwareComponentValue(AtomicSoftwareComponentValue source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string message;
            switch (copyKind)
            {
                case CopyKind.ShallowCopy:
                    this.atomicSoftwareComponentParentValue = source.atomicSoftwareComponentParentValue;
                    return;

                case CopyKind.DeepCopy:
                    if ((source.atomicSoftwareComponentParentValue != null) && copyProtocol.Contains(source.atomicSoftwareComponentParentValue))
                    {
                        this.atomicSoftwareComponentParentValue = copyProtocol[source.atomicSoftwareComponentParentValue] as CompositionValue;
                    }
                    else
                    {
                        this.atomicSoftwareComponentParentValue = null;
                    }
                    // The owner is updated to the mapped parent, which may be null, so the copy
                    // does not keep pointing into the source graph.
                    this.UpdateOwnerAfterCopy(this.atomicSoftwareComponentParentValue);
                    return;
            }
            message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(message);
        }
        /// <summary>
        /// Uses NoErrorHandling, so a failed check gives null rather than throwing.
        /// </summary>
        [Category("Debug")]
        public ObjectReference AtomicSoftwareComponentEntityPart
        {
            get
            {
                ObjectReference reference;
                this.TryGetAtomicSoftwareComponentEntityPart(out reference, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// Resolves the reference target; the as-cast yields null when the target is not an
        /// AtomicSoftwareComponentPart.
        /// </summary>
        [Category("Debug")]
        public AtomicSoftwareComponentPart AtomicSoftwareComponentEntityPartTarget
        {
            get
            {
                ObjectReference reference;
                this.TryGetAtomicSoftwareComponentEntityPart(out reference, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
                return (reference.Target as AtomicSoftwareComponentPart);
            }
        }

        /// <summary>
        /// Getter and setter both use NoErrorHandling; the setter ignores a failed writability
        /// check without reporting it.
        /// </summary>
        public CompositionValue AtomicSoftwareComponentParentValue
        {
            get
            {
                CompositionValue value2;
                this.TryGetAtomicSoftwareComponentParentValue(out value2, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
                return value2;
            }
            set
            {
                this.TrySetAtomicSoftwareComponentParentValue(value, ErrorHandlingEnum.NoErrorHandling, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// The public overload always uses ThrowException error handling.
        /// </summary>
        public bool CheckGetAtomicSoftwareComponentEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponentEntityPart(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// With RemoveOldMessagesOnly, the stale error entry for this property is removed first.
        /// The check itself is the base SoftwareComponentEntityPart check, because the atomic part
        /// is stored there.
        /// </summary>
        internal bool CheckGetAtomicSoftwareComponentEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveOldMessagesOnly)
            {
                base.PropertyErrorMessages.Remove("AtomicSoftwareComponentEntityPartGui");
            }
            bool flag = this.CheckGetSoftwareComponentEntityPart(errorHandling, messages);
            return flag;
        }

        public bool CheckGetAtomicSoftwareComponentParentValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponentParentValue(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Only clears old messages when asked to; reading the parent is always allowed and returns
        /// true.
        /// </summary>
        internal bool CheckGetAtomicSoftwareComponentParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveOldMessagesOnly)
            {
                base.PropertyErrorMessages.Remove("AtomicSoftwareComponentParentValueGui");
            }
            return true;
        }

        public bool CheckSetAtomicSoftwareComponentParentValue(CompositionValue value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetAtomicSoftwareComponentParentValue(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Setting the parent is allowed only when CheckIsWriteable passes with the same error
        /// handling.
        /// </summary>
        internal bool CheckSetAtomicSoftwareComponentParentValue(CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveOldMessagesOnly)
            {
                base.PropertyErrorMessages.Remove("AtomicSoftwareComponentParentValueGui");
            }
            bool flag = this.CheckIsWriteable(errorHandling, messages);
            return flag;
        }

        /// <summary>
        /// Returns the copy already in the protocol, so a value reached twice in one deep copy is
        /// copied once. A new copy is then initialised like a loaded object, which subscribes its
        /// behaviours and registers its roles.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            AtomicSoftwareComponentValue value2 = new AtomicSoftwareComponentValue(this, CopyKind.DeepCopy, copyProtocol);
            value2.InitializeByORMapper();
            return value2;
        }

        /// <summary>
        /// The atomic part has no field of its own; it is the base class's
        /// SoftwareComponentEntityPart reference.
        /// </summary>
        private ObjectReference GetAtomicSoftwareComponentEntityPart()
        {
            return base.SoftwareComponentEntityPart;
        }

        private CompositionValue GetAtomicSoftwareComponentParentValue()
        {
            return this.atomicSoftwareComponentParentValue;
        }

        /// <summary>
        /// Subscriptions are always set up. Role registration and MakePersistent run only when the
        /// runtime type is exactly this class, so subclasses do not run them here.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.InternalInitialize();
            if (base.GetType() == typeof(AtomicSoftwareComponentValue))
            {
                this.InitializeSubsettedRolls();
            }
            if (base.GetType() == typeof(AtomicSoftwareComponentValue))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// The base initialises first, then the behaviour subscriptions are made, and roles are
        /// registered only for the exact type; unlike the constructor path, MakePersistent is not
        /// called.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (base.GetType() == typeof(AtomicSoftwareComponentValue))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Registers the parent field in the OwnedEntities union under the name
        /// "AtomicSoftwareComponentParentValue" before the base registers its own roles.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>) this.OwnedEntities).RegisterEntity(this.atomicSoftwareComponentParentValue, this, "AtomicSoftwareComponentParentValue");
            base.InitializeSubsettedRolls();
        }

        internal void SetAtomicSoftwareComponentParentValue(CompositionValue value)
        {
            // Writes and notifies only when the reference actually changes, so setting the same
            // parent raises no PropertyChanged.
            if (this.atomicSoftwareComponentParentValue != value)
            {
                this.atomicSoftwareComponentParentValue = value;
                base.NotifyPropertyChanged("AtomicSoftwareComponentParentValue");
            }
        }

        /// <summary>
        /// Builds a copy that shares the parent reference, then lets InitializeShallowCopy finish
        /// it from this source.
        /// </summary>
        public override object ShallowCopy()
        {
            AtomicSoftwareComponentValue value2 = new AtomicSoftwareComponentValue(this, CopyKind.ShallowCopy, null);
            value2.InitializeShallowCopy(this);
            return value2;
        }

        /// <summary>
        /// Returns true with the base part reference when the check passes, and false with null
        /// otherwise; the errorHandling passed in decides whether a failed check throws.
        /// </summary>
        private bool TryGetAtomicSoftwareComponentEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetAtomicSoftwareComponentEntityPart(errorHandling, messages))
            {
                value = this.GetAtomicSoftwareComponentEntityPart();
                return flag;
            }
            flag = false;
            value = null;
            return flag;
        }

        public bool TryGetAtomicSoftwareComponentEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponentEntityPart(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// The get check always passes, so this returns true with the stored field; it can be null.
        /// </summary>
        private bool TryGetAtomicSoftwareComponentParentValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetAtomicSoftwareComponentParentValue(errorHandling, messages))
            {
                value = this.GetAtomicSoftwareComponentParentValue();
                return flag;
            }
            flag = false;
            value = null;
            return flag;
        }

        public bool TryGetAtomicSoftwareComponentParentValue(out CompositionValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponentParentValue(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Writes the parent only after the writability check passes; a failed check returns false
        /// and leaves the field unchanged.
        /// </summary>
        private bool TrySetAtomicSoftwareComponentParentValue(CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckSetAtomicSoftwareComponentParentValue(value, errorHandling, messages))
            {
                this.SetAtomicSoftwareComponentParentValue(value);
                return flag;
            }
            flag = false;
            return flag;
        }

        /// <summary>
        /// The public overload uses ThrowException, so a failed writability check is reported to
        /// the caller rather than silently ignored.
        /// </summary>
        public bool TrySetAtomicSoftwareComponentParentValue(CompositionValue value, params EntityMessageContainer[] messages)
        {
            return this.TrySetAtomicSoftwareComponentParentValue(value, ErrorHandlingEnum.ThrowException, messages);
        }
    }
}
