using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    [Serializable]
    [NotificationDelegation("ClientServerInterfaceEntityPart", "InterfaceEntityPart")]
    [NotificationDelegation("ClientServerInterfaceEntityPart", "InterfaceEntityPart")]
    public partial class ClientServerInterfaceValue : InterfaceValue, IClientServerInterfaceValue
    {
        #region 01. Internal Members

        #region T5. Subsetted Rolls

        private const string ClientServerInterfaceEntityPartPropertyName = "ClientServerInterfaceEntityPartGui";

        private const string OperationValuesPropertyName = "OperationValuesGui";

        #endregion

        #region T7. Primitive Members

        /// <summary>
        /// Indicates whether the operations within this ClientServerInterfaceValue are sorted.
        /// </summary>
        private bool areOperationsSorted;

        #endregion

        #region T10. Composition Members

        /// <summary>
        /// It is used to ensure the correct composition, if this class is a composition master.
        /// </summary>
        private OperationValueCollection operationValues;

        #endregion

        public static System.Drawing.Image DefaultEntityIcon { get { return ClientServerInformation.DefaultIcon.Value; } }
        public static System.Drawing.Image DefaultProvidedEntityIcon { get { return ClientServerInformation.ProvidedDefaultIcon.Value; } }
        public static System.Drawing.Image DefaultRequiredEntityIcon { get { return ClientServerInformation.RequiredDefaultIcon.Value; } }

        #endregion

        #region 03. Constructors

        #region 3.2 Constructors For Creation

        public ClientServerInterfaceValue(ClientServerInterfacePart entityPart, PortValue owner)
            : base(entityPart, owner)
        {
            // The collection must exist before it is filled, so InitializeByConstructor runs
            // first; it also reads the sorting flag, which is still false for a newly created
            // value.
            this.InitializeByConstructor();
            // The list is built straight from the passed entity part's port operations, not
            // through InternalUpdateEntityPart, so a null entityPart fails here instead of
            // clearing the list.
            this.operationValues.CreateInterfaceElementValueList(entityPart.PortOperations);
            // Listeners are attached only after the initial fill, so building the first list does
            // not raise DataConnectionsRelevantDataChanged.
            this.UpdateInternalStructureChangedListeners();
        }


        private void Initialize()
        {
            // The collection is created empty and owned by this value; it is filled later from the
            // entity part or by the O/R mapper.
            this.operationValues = new OperationValueCollection(this);
        }


        private void InternalInitialize()
        {
            // Stays null when the entity part reference is not usable or does not target a
            // ClientServerInterfacePart, which makes InternalUpdateEntityPart clear the
            // operations.
            ClientServerInterfacePart entityPart = null; ;
            if (this.CheckGetClientServerInterfaceEntityPart())
            {
                this.ClientServerInterfaceEntityPart.TryTargetAs<ClientServerInterfacePart>(out entityPart);
            }
            // Passing false binds the collection to the part's port operations without rebuilding
            // its content, which keeps the operation values already loaded or copied.
            this.InternalUpdateEntityPart(entityPart, false);
            // The persisted flag is pushed into the collection so sorting survives loading and
            // copying; SetChildsSorted keeps both in step afterwards.
            this.operationValues.EnsureDefaultSorting = this.areOperationsSorted;
        }

        /// <summary>
        /// Updates the notifiers for the structure change of composition collection
        /// </summary>
        private void UpdateInternalStructureChangedListeners()
        {
            // Each call adds another anonymous handler that cannot be removed, so this must run
            // once per instance: in the creation constructor or in InitializeByORMapper, not both.
            this.operationValues.ListChanged += delegate (object sender, ListChangedEventArgs e)
            {
                // Any add, remove or reorder of operations can change data connections, so every
                // list change is forwarded.
                this.DataConnectionsRelevantDataChanged();
            };
        }


        /// <summary>
        /// Updates the entityPart depending values by the new reflected entity part.
        /// </summary>
        private void InternalUpdateEntityPart(ClientServerInterfacePart newSwcInterface, bool createNewListContent)
        {
            // A null part or an unusable operation list both end in an empty collection rather
            // than an exception.
            if (newSwcInterface != null && newSwcInterface.CheckGetPortOperations())
            {
                if (createNewListContent)
                {
                    // true rebuilds the values to match the reflected operations; false only
                    // rebinds the source list and keeps the existing values.
                    this.operationValues.UpdateReflectedPortElementCollection(newSwcInterface.PortOperations);
                }
                else
                {
                    this.operationValues.SetPortElementCollection(newSwcInterface.PortOperations);
                }
            }
            else
            {
                this.operationValues.Clear();
            }
        }
        #endregion

        #endregion

        #region 05. EntityBase Overrideables

        protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
        {
            // The collection is updated before the base class sees the new type; a part that is
            // not a ClientServerInterfacePart becomes null here and clears the operations.
            this.InternalUpdateEntityPart(newEntityPart as ClientServerInterfacePart, entityTypeEnabled);
            base.UpdateEntityType(newEntityPart,entityTypeEnabled);
        }

        /// <summary>
        /// Intended to be overridden.
        /// <para />
        /// Returns whether or not childs of the passed type are sortable by this entity.
        /// </summary>
        /// <param name="type">Type for which it should be checked whether it is sortable.</param>
        /// <returns>True, if childs are sortable, false otherwise.</returns>
        public override bool AreChildsSortable(Type type)
        {
            // A null type means all child types, so null is treated like OperationValue; every
            // other type is reported as not sortable.
            if (type == null || type.Equals(typeof(OperationValue)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Intended to be overridden.
        /// <para />
        ///  Returns if childs of the passed type are sorted.
        /// </summary>
        /// <param name="type">Type for which it should be checked whether it is children are sorted.</param>
        /// <returns>True, if childs are sorted, false otherwise.</returns>
        public override bool AreChildsSorted(Type type)
        {
            // Only the collection's flag is read; areOperationsSorted is just the persisted copy
            // of it.
            return (type == null || type.Equals(typeof(OperationValue))) && this.operationValues.EnsureDefaultSorting;
        }

        /// <summary>
        /// Intended to be overridden.
        /// <para />
        /// Sets the sorting of the children of the passed type the passed value which indicates whether the entities shall be sorted.
        /// </summary>
        /// <param name="type">Type, whoms children shall be marked as sorted or as not sorted.</param>
        /// <param name="value">Value to indicate whether the entities of the passed type shall be sorted.</param>
        public override void SetChildsSorted(Type type, bool value)
        {
            if (type == null || type.Equals(typeof(OperationValue)))
            {
                // Both the persisted field and the live collection flag are set so they stay
                // equal; other types are ignored without an error.
                this.areOperationsSorted = value;
                this.operationValues.EnsureDefaultSorting = value;
            }
        }

        #endregion

        /// <summary>
        /// All icons, an ClientServerInterfaceValue can have.
        /// </summary>
        /// <returns>A dictionary containing all possible icons.</returns>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The client/server icons are added to the inherited dictionary, so callers see
                // the base icons and these together.
                return base.EntityImages.AddRange(ClientServerInformation.AllIcons);
            }
        }

        /// <summary>
        /// Function defining the default image of an entity in which collections are contained by its class.
        /// </summary>
        /// <returns>KeyValuePair defining the default image.</returns>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {

                // Provided or required can only be told from a resolved target; without one the
                // neutral default icon is returned.
                if (this.CheckGetClientServerInterfaceEntityPart() && this.ClientServerInterfaceEntityPart.CheckGetTarget())
                {
                    if (this.ClientServerInterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Provided)
                    {
                        return ClientServerInformation.ProvidedDefaultIcon;
                    }
                    // Every mode other than Provided, not only Required, gets the required icon.
                    return ClientServerInformation.RequiredDefaultIcon;
                }
                return ClientServerInformation.DefaultIcon;
            }
        }

        /// <summary>
        /// Returns the behavior of this value.
        /// </summary>
        public override string ElementType
        {
            get
            {
                // Only a resolved target supplies its own element type; otherwise the client
                // interface resource string is used.
                if (this.CheckGetClientServerInterfaceEntityPart() && this.ClientServerInterfaceEntityPart.CheckGetTarget())
                {
                    return this.ClientServerInterfaceEntityPartTarget.ElementType;
                }
                return Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ClientInterfaceElementType;
            }
        }

        /// <summary>
        /// It is used to update the composition collections before the composition behavior is updated. This function is implemented by an composition master to ensure that all copys are valid.
        /// </summary>
        protected override void UpdateEntityTypeCollections()
        {
            base.UpdateEntityTypeCollections();
            // The cast assumes the target of EntityPart is a ClientServerInterfacePart; another
            // type throws InvalidCastException here.
            if (this.CheckGetEntityPart() && this.EntityPart != null && this.EntityPart.CheckGetTarget())
            {
                // true makes the values be rebuilt against the target's current operations instead
                // of just rebinding the list.
                this.InternalUpdateEntityPart((ClientServerInterfacePart)this.EntityPartTarget, true);
            }

            // Operations may have changed, so the faulty state is re-announced without marking the
            // value dirty.
            this.NotifyPropertyChanged("IsFaulty", NotifyPropertyChangedSetsIsDirty.no);
        }

        #region 3.1 Constructors For ORMapping

        /// <summary>
        /// <b>WARNING - INTERNAL USE ONLY</b><br />
        /// Constructor used for O/R-Mapping.
        /// </summary>
        /// <param name="init">Data for the initialization.</param>
        public ClientServerInterfaceValue(ORInitialize init)
            : base(init)
        {
            // Only the empty collection is created here; the mapper fills the fields and then
            // calls InitializeByORMapper to finish setup.
            this.Initialize();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="source">ClientServerInterfaceValue to be copied.</param>
        /// <param name="copyKind">Flag defining the kind of copy.</param>
        protected ClientServerInterfaceValue(ClientServerInterfaceValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only the collection and the sorting flag are copied here; the base constructor
            // copies the inherited members.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // copys, which have to create new instances
                    this.operationValues = source.operationValues.DeepCopy(copyProtocol) as OperationValueCollection;
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    // A shallow copy gets its own collection object whose elements are taken as
                    // the collection's ShallowCopy produces them.
                    this.operationValues = source.operationValues.ShallowCopy() as OperationValueCollection;
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }

            // Copied operations still point at the source value, so their owner is reset to the
            // new instance.
            this.operationValues.UpdateInterfaceOwnerValueAfterCopy(this);
        }

        #endregion

        #region 4. Properties

        #region 4.2 Subsetted Properties

        #region 4.2.1. ClientServerInterfaceEntityPart

        /// <summary>
        /// Reflects the current ClientServerInterfaceEntityPart. If there is no entityPart, <c>null</c> is returned.
        /// </summary>
        [Category("Debug")]
        public ObjectReference ClientServerInterfaceEntityPart
        {
            get
            {
                ObjectReference returnValue;
                // With noException an unusable reference yields null instead of an exception.
                this.TryGetClientServerInterfaceEntityPart(out returnValue, ErrorHandlingEnum.noException);
                return returnValue;
            }
        }

        /// <summary>
        /// Reflects the current ClientServerInterfaceEntityPart. If there is no entityPart, <c>null</c> is returned.
        /// </summary>
        [Category("Debug")]
        public ClientServerInterfacePart ClientServerInterfaceEntityPartTarget
        {
            get
            {
                ObjectReference tempOref;
                this.TryGetClientServerInterfaceEntityPart(out tempOref, ErrorHandlingEnum.noException);
                // Null when the reference is unusable or its target is not a
                // ClientServerInterfacePart.
                return tempOref != null ? tempOref.Target as ClientServerInterfacePart : null;
            }
        }
        #region Enumerated Checks

        /// <summary>
        /// Checks if <see cref="ClientServerInterfaceEntityPart"/> is in a state where it can be used. <see cref="ClientServerInterfaceEntityPart"/> is checked as well.
        /// </summary>
        /// <param name="messages">The messages, that should be created instead of the default messages.</param>
        /// <returns>True if the object is in a usable state.</returns>
        public bool CheckGetClientServerInterfaceEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetClientServerInterfaceEntityPart(ErrorHandlingEnum.throwException, messages);
        }

        internal bool CheckGetClientServerInterfaceEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            
            // clearExplanations drops old messages under this property's own name before the base
            // check records new ones.
            if (errorHandling == ErrorHandlingEnum.clearExplanations)
                PropertyErrorMessages.Remove(ClientServerInterfaceEntityPartPropertyName);

            // Usability is decided wholly by the base InterfaceEntityPart check; this type adds no
            // checks of its own.
            bool success = base.CheckGetInterfaceEntityPart(errorHandling, messages);

            return success;
        }

        #endregion

        #endregion

        #region 4.2.2 OperationValues

        /// <summary>
        /// Reflects the current OperationValues. If they are not usable, <c>null</c> is returned.
        /// </summary>
        [Category("Debug")]
        public IReadOnlyOperationValueCollection OperationValues
        {
            get
            {
                IReadOnlyOperationValueCollection returnValue;
                this.TryGetOperationValues(out returnValue, ErrorHandlingEnum.noException);
                return returnValue;
            }
        }
        #region Enumerated Checks

        /// <summary>
        /// Checks if <see cref="OperationValues"/> is in a state where it can be used. <see cref="OperationValues"/> is checked as well.
        /// </summary>
        /// <param name="messages">The messages, that should be created instead of the default messages.</param>
        /// <returns>True if the object is in a usable state.</returns>
        public bool CheckGetOperationValues(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOperationValues(ErrorHandlingEnum.throwException, messages);
        }

        internal bool CheckGetOperationValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {

            if (errorHandling == ErrorHandlingEnum.clearExplanations)
                PropertyErrorMessages.Remove(OperationValuesPropertyName);

            // As with the entity part, usability of the operations comes from the base element
            // values check only.
            bool success = base.CheckGetInterfaceElementValues(errorHandling, messages);

            return success;
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region 5. EntityBase Overrideables

        #region 5.1 ShallowEntityUpdate


        /// <summary>
        /// This method is used for a shallow entity update
        /// </summary>
        /// <param name="sourceEntity">source entitypart to be updated</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The sorting flag is copied from the source before the base update; the cast throws
            // InvalidCastException if the source is not a ClientServerInterfaceValue.
            this.InitializePrimitivesForCopy((ClientServerInterfaceValue)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region 5.2 MakeDeepCopy


        /// <summary>
        /// <b>WARNING - ONLY FOR INTERNAL USE!</b><br />
        /// Called by <c>DeepCopy</c> to make a deep copy. Intended to be overridden by classes that must make special provisions when a deep copy is called for.
        /// </summary>
        /// <param name="copyProtocol">Protocol of running deep copy operation.</param>
        /// <returns>Copy of <c>this</c> <c>EntityBase</c>.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already recorded keeps shared or cyclic references pointing at
            // one copy.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];
            ClientServerInterfaceValue returnValue = new ClientServerInterfaceValue(this, CopyKind.DeepCopy, copyProtocol);
            // Copies finish setup the way loaded instances do, which also attaches the list change
            // listener.
            returnValue.InitializeByORMapper();


            return returnValue;
        }

        #endregion
        #region 5.3 Get metods for composition behavior
        /// <summary>
        /// This function is used to get the ClientServerInterfaceEntityPart. It is meant to hide the typed reference in the super types.
        /// </summary>
        /// <returns>The ClientServerInterfaceEntityPart typed as EntityPart</returns>
        private ObjectReference GetClientServerInterfaceEntityPart()
        {
            return this.InterfaceEntityPart;
        }

        /// <summary>
        /// <br />
        /// This function is used to get the OperationValues. It is meant to hide the typed reference in the super types.
        /// </summary>
        /// <returns>The OperationValues typed as InterfaceElementValueCollection</returns>
        private IReadOnlyOperationValueCollection GetOperationValues()
        {
            return this.operationValues;
        }

        #endregion

        #region 5.13 InitializeByConstructor

        /// <summary>
        /// Used to create all instances of new composition member
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();

            // Subclasses skip this and run their own setup, so roles and persistence happen only
            // once, from the most derived type.
            if (this.GetType() == typeof(ClientServerInterfaceValue))
                this.InitializeSubsettedRolls();

            // Only a directly created ClientServerInterfaceValue is made persistent here;
            // subclasses do it themselves.
            if (this.GetType() == typeof(ClientServerInterfaceValue))
                this.MakePersistent();

        }
        #endregion

        #region 5.14 InitializeByORMapper

        /// <summary>
        /// intended to be overridden.<br />
        /// This function is used by the ORMapper to initalize all member of this class.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            // The base setup runs first, then the sorting flag is applied to the collection and
            // the entity part is rebound.
            InternalInitialize();

            if (this.GetType() == typeof(ClientServerInterfaceValue))
                this.InitializeSubsettedRolls();

            // Loaded and copied instances get their listener here, since the creation constructor
            // is not used for them.
            this.UpdateInternalStructureChangedListeners();

        }
        #endregion

        #region 5.15 InitializePrimitivesForCopy

        /// <summary>
        /// <b>WARNING - ONLY FOR INTERNAL USE!</b><br />
        /// Initializes all primitive member of this entity for copy operation.
        /// </summary>
        /// <param name="source">Source ClientServerInterfaceValue to copy from.</param>
        private void InitializePrimitivesForCopy(ClientServerInterfaceValue source)
        {
            // This is the only primitive member, so the sorting flag is the whole primitive copy.
            this.areOperationsSorted = source.areOperationsSorted;
        }

        #endregion

        #region 5.18 InitializeSubsettedRolls


        /// <summary>
        /// <b>WARNING - ONLY FOR INTERNAL USE!</b><br />
        /// Used to setup the subsetted roles of this class
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<InterfaceElementValue>)InterfaceElementValues).RegisterEntityList(this.operationValues);

            // The operations are registered as part of the inherited union of element values
            // before the base roles are set up.
            base.InitializeSubsettedRolls();
        }
        #endregion



        #endregion

        #region 6. Methods

        #region 6.4 ShallowCopy
        /// <summary>
        /// <br />
        /// Method which returns a new <c>object</c> that is a shallow copy of <c>this</c> instance.
        /// </summary>
        /// <returns>A shallow copy of <c>this</c> instance.</returns>
        /// <seealso cref="DeepCopy" />
        public override object ShallowCopy()
        {
            // A null copy protocol is passed because shallow copies do not track copied instances.
            ClientServerInterfaceValue returnValue = new ClientServerInterfaceValue(this, CopyKind.ShallowCopy, null);
            // The source is passed so the new instance can take over the source's state for a
            // shallow copy.
            returnValue.InitializeShallowCopy(this);
            return returnValue;
        }

        #endregion

        #region 6.15 Try methods

        /// <summary>
        /// This function is used to try to get the ClientServerInterfaceEntityPart.<br />
        /// It exits the calling method on error depending on the passed ErrorHandlingEnum.
        /// </summary>
        /// <param name="value">returned value</param>
        /// <param name="errorHandling">enum <see cref="ErrorHandlingEnum"/> defines the behavior in case of an exception (potentially before an exception is thrown). For details see <see cref="ErrorHandlingEnum"/>.</param>
        /// <param name="messages">The messages, that should be used instead of the default messages.</param>
        /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
        private bool TryGetClientServerInterfaceEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // With throwException a failed check throws, so false can only come back for the other
            // handling modes.
            if (this.CheckGetClientServerInterfaceEntityPart(errorHandling, messages))
                value = this.GetClientServerInterfaceEntityPart();
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// This function is used to try to get the ClientServerInterfaceEntityPart.<br />
        /// In case of an error, a corresponding exception is thrown if ErrorHandlingEnum.throwException is passed (see optional arguments below).
        /// </summary>
        /// <param name="value">returned value</param>
        /// <param name="messages">The messages, that should be used instead of the default messages.</param>
        /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
        public bool TryGetClientServerInterfaceEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses throwException.
            return this.TryGetClientServerInterfaceEntityPart(out value, ErrorHandlingEnum.throwException, messages);
        }

        /// <summary>
        /// This function is used to try to get the OperationValues.<br />
        /// It exits the calling method on error depending on the passed ErrorHandlingEnum.
        /// </summary>
        /// <param name="value">returned value</param>
        /// <param name="errorHandling">enum <see cref="ErrorHandlingEnum"/> defines the behavior in case of an exception (potentially before an exception is thrown). For details see <see cref="ErrorHandlingEnum"/>.</param>
        /// <param name="messages">The messages, that should be used instead of the default messages.</param>
        /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
        private bool TryGetOperationValues(out IReadOnlyOperationValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // Same pattern as the entity part: a failed check gives false and a null value.
            if (this.CheckGetOperationValues(errorHandling, messages))
                value = this.GetOperationValues();
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        /// <summary>
        /// This function is used to try to get the OperationValues.<br />
        /// In case of an error, a corresponding exception is thrown if ErrorHandlingEnum.throwException is passed (see optional arguments below).
        /// </summary>
        /// <param name="value">returned value</param>
        /// <param name="messages">The messages, that should be used instead of the default messages.</param>
        /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
        public bool TryGetOperationValues(out IReadOnlyOperationValueCollection value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses throwException.
            return this.TryGetOperationValues(out value, ErrorHandlingEnum.throwException, messages);
        }

        #endregion
        #region 6.18 OperationValueCollection

        /// <summary>
        /// Collection of OperationValue
        /// </summary>
        [Serializable]
        [NotificationDelegation("ClientServerInterfaceOwnerValue", "InterfaceOwnerValue")]
        public class OperationValueCollection : InterfaceElementValueCollection<OperationValue, OperationPart, PortOperation>, IReadOnlyOperationValueCollection
        {
            private const string ClientServerInterfaceOwnerValuePropertyName = "ClientServerInterfaceOwnerValueGui";

            #region Constructors

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="portElementCollection">The list or collection which shall be reflected by this collection.</param>
            /// <param name="owner">The owner that contains this value collection.</param>
            public OperationValueCollection(ClientServerInterfacePart.PortOperationList portElementCollection, ClientServerInterfaceValue owner)
                : base(portElementCollection, owner)
            {
                // Runs the setup only when this exact type is constructed, so subclasses do it
                // themselves.
                this.InitializeByConstructor();
            }

            /// <summary>
            /// Constructor for required port collections.
            /// </summary>
            /// <param name="owner">The ClientServerInterfaceValue which contains this value collection.</param>
            public OperationValueCollection(ClientServerInterfaceValue owner)
                : base(owner)
            {
                this.InitializeByConstructor();
            }

            /// <summary>
            /// Create a value for a given portInterfaceElement.
            /// </summary>
            /// <param name="portElement">The portElement, for which a value should be created.</param>
            /// <returns>The value that reflects the given portElement.</returns>
            protected override OperationValue CreateValueByPortInterfaceElement(PortOperation portElement)
            {
                // Each new value is owned by the interface value of this collection; if the owner
                // is not usable, null is passed as the owner.
                return new OperationValue(this.ClientServerInterfaceOwnerValue, portElement);
            }

            /// <summary>
            /// Creates an instance of an OperationValueCollection.
            /// </summary>
            /// <inheritdoc />
            protected OperationValueCollection(
                OperationValueCollection source,
                CopyKind copyKind,
                ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                // Both copy kinds copy nothing beyond the base; any other value throws
                // ArgumentException.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;
                    default:
                        string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(message);
                }
            }

            #endregion

            #region Initializers

            /// <summary>
            /// Initializes the OperationValueCollection after it was constructed.
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(OperationValueCollection))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            #endregion

            #region Parents/Children
            #region Enumerated Checks
            /// <summary>
            /// Checks if <see cref="ClientServerInterfaceOwnerValue"/> is in a state where it can be used. <see cref="ClientServerInterfaceOwnerValue"/> is checked as well.
            /// </summary>
            /// <param name="messages">The messages, that should be used instead of the default messages.</param>
            /// <returns>True if the object is in a usable state.</returns>
            public bool CheckGetClientServerInterfaceOwnerValue(params EntityMessageContainer[] messages)
            {
                // The public overload always uses throwException.
                return this.CheckGetClientServerInterfaceOwnerValue(ErrorHandlingEnum.throwException, messages);
            }

            internal bool CheckGetClientServerInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {

                if (errorHandling == ErrorHandlingEnum.clearExplanations)
                    PropertyErrorMessages.Remove(ClientServerInterfaceOwnerValuePropertyName);

                // The base owner check must pass before the typed check; && skips the second check
                // when the first fails.
                bool success = base.CheckGetInterfaceOwnerValue(errorHandling, messages);
                // This also requires the owner to really be a ClientServerInterfaceValue.
                success = success && this.InternalCheckGetClientServerInterfaceOwnerValue(errorHandling, messages);

                return success;
            }
            #endregion

            /// <summary>
            /// Reflects the ClientServerInterfaceOwnerValue. If the element is not set, <c>null</c> is returned.
            /// </summary>
            [Category("Debug")]
            public ClientServerInterfaceValue ClientServerInterfaceOwnerValue
            {
                get
                {
                    ClientServerInterfaceValue value;
                    // With noException an unusable or wrongly typed owner yields null.
                    this.TryGetClientServerInterfaceOwnerValue(out value, ErrorHandlingEnum.noException);
                    return value;
                }
            }
            #endregion
            #region 5.2 MakeDeepCopy

            /// <summary>
            /// <b>WARNING - ONLY FOR INTERNAL USE!</b><br />
            /// Called by <c>DeepCopy</c> to make a deep copy. Intended to be overridden by classes that must make special provisions when a deep copy is called for.
            /// </summary>
            /// <param name="copyProtocol">Protocol of running deep copy operation.</param>
            /// <returns>Copy of <c>this</c> <c>EntityBase</c>.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Returns the copy already made in this run so a collection is never copied twice.
                if (copyProtocol.Contains(this))
                    return copyProtocol[this];
                OperationValueCollection returnValue = new OperationValueCollection(this, CopyKind.DeepCopy, copyProtocol);
                // Copies finish setup the way loaded instances do.
                returnValue.InitializeByORMapper();


                return returnValue;
            }

            #endregion
            #region 5.3 Get metods for composition behavior

            /// <summary>
            /// <br />
            /// This function is used to get the ClientServerInterfaceOwnerValue. It is meant to hide the typed reference in the super types.
            /// </summary>
            /// <returns>The ClientServerInterfaceOwnerValue typed as ClientServerInterfaceValue</returns>
            private ClientServerInterfaceValue GetClientServerInterfaceOwnerValue()
            {
                // The direct cast throws InvalidCastException if the owner is of another type;
                // callers reach this only after the typed check has passed.
                return (ClientServerInterfaceValue)this.InterfaceOwnerValue;
            }

            #endregion
            #region 5.9 Enumerated checks


            /// <summary>
            /// <b>WARNING - ONLY FOR INTERNAL USE!</b><br />
            /// This method checks if ClientServerInterfaceOwnerValue is usable.<br />
            /// It must perform all tasks from 'MakeReferenceUsable' without registering this oref.
            /// </summary>
            /// <param name="errorHandling">enum <see cref="ErrorHandlingEnum"/> defines the behavior in case of an exception (potentially before an exception is thrown). For details see <see cref="ErrorHandlingEnum"/>.</param>
            /// <param name="messages">The messages, that should be used instead of the default messages.</param>
            /// <returns>True in case of an valid reference and all additional checks.</returns>
            internal bool InternalCheckGetClientServerInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Checks that the inherited InterfaceOwnerValue is set and is a
                // ClientServerInterfaceValue, with messages reported under the subsetted name.
                return EntityBase.CheckGetSubsettedProperty<ClientServerInterfaceValue>(this.InterfaceOwnerValue, "InterfaceOwnerValue", "ClientServerInterfaceOwnerValue", this, errorHandling, messages);
            }
            #endregion

            #region 6.4 ShallowCopy

            /// <summary>
            /// <br />
            /// Method which returns a new <c>object</c> that is a shallow copy of <c>this</c> instance.
            /// </summary>
            /// <returns>A shallow copy of <c>this</c> instance.</returns>
            /// <seealso cref="DeepCopy" />
            public override object ShallowCopy()
            {
                OperationValueCollection returnValue = new OperationValueCollection(this, CopyKind.ShallowCopy, null);
                // Unlike the owning value's ShallowCopy, this uses ORMapper setup rather than
                // InitializeShallowCopy.
                returnValue.InitializeByORMapper();
                return returnValue;
            }

            #endregion
            #region 6.15 Try methods

            /// <summary>
            /// This function is used to try to get the ClientServerInterfaceOwnerValue.<br />
            /// It exits the calling method on error depending on the passed ErrorHandlingEnum.
            /// </summary>
            /// <param name="value">returned value</param>
            /// <param name="errorHandling">enum <see cref="ErrorHandlingEnum"/> defines the behavior in case of an exception (potentially before an exception is thrown). For details see <see cref="ErrorHandlingEnum"/>.</param>
            /// <param name="messages">The messages, that should be used instead of the default messages.</param>
            /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
            private bool TryGetClientServerInterfaceOwnerValue(out ClientServerInterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool success = true;
                // With throwException a failed check throws; otherwise false and a null value come
                // back.
                if (this.CheckGetClientServerInterfaceOwnerValue(errorHandling, messages))
                    value = this.GetClientServerInterfaceOwnerValue();
                else
                {
                    success = false;
                    value = null;
                }

                return success;
            }

            /// <summary>
            /// This function is used to try to get the ClientServerInterfaceOwnerValue.<br />
            /// In case of an error, a corresponding exception is thrown if ErrorHandlingEnum.throwException is passed (see optional arguments below).
            /// </summary>
            /// <param name="value">returned value</param>
            /// <param name="messages">The messages, that should be used instead of the default messages.</param>
            /// <returns>Returns TRUE on success or FALSE if an error occurs and ErrorHandlingEnum.noException is passed.</returns>
            public bool TryGetClientServerInterfaceOwnerValue(out ClientServerInterfaceValue value, params EntityMessageContainer[] messages)
            {
                // The public overload always uses throwException.
                return this.TryGetClientServerInterfaceOwnerValue(out value, ErrorHandlingEnum.throwException, messages);
            }

            #endregion
        }
        #endregion
        #endregion
    }
}
