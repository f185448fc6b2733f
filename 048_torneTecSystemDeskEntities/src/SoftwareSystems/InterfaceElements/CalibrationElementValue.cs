using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>  Value that is technically used in a calibration interface.</summary>
    [Serializable]
    [DomainClassInfo]
    [IsSearchable]
    [ElementTypeName("Calprm Value")]
    [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationScalarIcon")]
    [Telerik.OpenAccess.Persistent, ContextID(101, 720, 272)]
    public class CalibrationElementValue : SynchronizableValueElement, IInterfaceElementValue, ICalibrationElementInDiagram
    {
        #region Fields

        [BaseElement.OwnedEntities]
        private CalibrationProviderComSpecValue providedComSpec;

        [Namespace.OwnedMembers]
        private CalibrationParameterBaseValue calibrationParameter;

        [NonSynchronized]
        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> involvedInterfaceElementConnectionValues;

        [NonSynchronized]
        [BaseElement.OwnedEntities]
        private ObjectReference involvedExternallyDefinedInterfaceElementConnectionValueReference;

        #endregion Fields

        #region Static

        /// <summary>  Creates a new CalibrationElementValue.</summary>
        /// <param name="owner"> Owner of the CalibrationElementValue.</param>
        /// <param name="calibrationParameterKind"> The kind of the calibration parameter..</param>
        public static CalibrationElementValue CreateNew(CalibrationInterfaceValue owner, CalibrationParameterKind calibrationParameterKind)
        {
            return new CalibrationElementValue(owner, calibrationParameterKind);
        }

        /// <summary>  creates new instance within set new library link</summary>
        /// <param name="owner">The owner.</param>
        /// <param name="libraryElement">The library element.</param>
        /// <returns> CalibrationElementValue </returns>
        internal static CalibrationElementValue CreateNew(
            CalibrationInterfaceValue owner, CalibrationElement libraryElement)
        {
            // The private constructor creates no calibration parameter. The library link has to be
            // set before the sync, because the sync reads the parameter and com spec from that
            // link and builds the matching children.
            var newInstance = new CalibrationElementValue(owner);
            newInstance.LibraryElementLink = libraryElement;
            newInstance.SynchronizeFromLibrary();
            return newInstance;
        }

        #endregion Static

        #region Public

        /// <summary>  Gets the calibration parameter of this element.</summary>
        /// <value>  The calibration parameter of this element.</value>
        [UncheckedGetter]
        public CalibrationParameterBaseValue CalibrationParameter
        {
            get { return calibrationParameter; }
        }

        /// <summary>
        /// Reports a failure when the owning interface is in required mode, and is empty otherwise.
        /// </summary>
        private ElementCheckResult IsInterfaceModeValid()
        {
            if (IsRequired)
            {
                return new ElementCheckResult(
                    delegate { return new InvalidInterfaceModeForCalibrationInitValueMessage(ToString()); },
                    delegate { return new InvalidInterfaceModeForCalibrationInitValueException(new InvalidInterfaceModeForCalibrationInitValueMessage(ToString())); });
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Copy constructor used by DeepCopy. Each owned child is deep-copied through the same
        /// protocol, so an element that is already copied resolves to that copy and is not
        /// duplicated. The optional reference, parameter and com spec are copied only when the
        /// source has them, so null fields stay null.
        /// </summary>
        protected CalibrationElementValue(CalibrationElementValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            involvedInterfaceElementConnectionValues = source.involvedInterfaceElementConnectionValues.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            if (source.involvedExternallyDefinedInterfaceElementConnectionValueReference != null)
            {
                involvedExternallyDefinedInterfaceElementConnectionValueReference =
                    source.involvedExternallyDefinedInterfaceElementConnectionValueReference.DeepCopy(copyProtocol) as
                    ObjectReference;
            }
            if (source.calibrationParameter != null)
            {
                calibrationParameter = (CalibrationParameterBaseValue)source.calibrationParameter.DeepCopy(copyProtocol);
            }
            if (source.providedComSpec != null)
            {
                providedComSpec = (CalibrationProviderComSpecValue)source.providedComSpec.DeepCopy(copyProtocol);
            }
            // The copied list still names the source as its owner. Re-pointing it to this instance
            // makes later list changes notify the copy and not the original.
            involvedInterfaceElementConnectionValues.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>  Initializes a new instance of the <see cref="CalibrationElementValue" /> class.</summary>
        /// <param name="name"> The name of the calibration element value.</param>
        /// <param name="owner">Owner of the CalibrationElementValue.</param>
        /// <param name="calibrationParameterKind"> The kind of the calibration parameter..</param>
        public CalibrationElementValue(string name, CalibrationInterfaceValue owner, CalibrationParameterKind calibrationParameterKind)
            : base(CalibrationElement.DefaultName(name, owner), owner, null)
        {
            // The parameter is created before Initialize, so it exists already when the connection
            // list is set up.
            calibrationParameter = CalibrationParameterBaseValue.CreateNew(calibrationParameterKind, this);
            Initialize();
        }

        /// <summary>  Initializes a new CalibrationElementValue.</summary>
        /// <param name="owner">Owner of the CalibrationElementValue.</param>
        /// <param name="calibrationParameterKind"> The kind of the calibration parameter..</param>
        internal CalibrationElementValue(CalibrationInterfaceValue owner, CalibrationParameterKind calibrationParameterKind)
            : this(SoftwareSystemsResources.SimpleCalibrationParameterPrefix, owner, calibrationParameterKind)
        {
            // The chained constructor has already run Initialize, so this call replaces the
            // connection list with a new empty one. The list is empty at this point, so the result
            // is the same.
            Initialize();
        }

        private CalibrationElementValue(CalibrationInterfaceValue owner)
            : base(owner)
        {
            Initialize();
        }

        /// <summary>  Method for initialization .</summary>
        private void Initialize()
        {
            involvedInterfaceElementConnectionValues = new ObjectReferenceList<ObjectReference>(this);
        }

        /// <summary>  Gets if this is a browsable entity.</summary>
        /// <value>  True, if this is a browsable entity.</value>
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <summary>  Gets a value indicating whether this element is provided in the owning interface.</summary>
        /// <value>  True if it is provided in the owning interface.</value>
        [UncheckedGetter]
        public bool IsProvided
        {
            // Assumes Owner is an InterfaceValue. Any other owner type throws InvalidCastException
            // here and in IsRequired.
            get { return ((InterfaceValue)Owner).InterfaceMode == InterfaceClass.Provided; }
        }

        /// <summary>  Gets a value indicating whether this element is required in the owning interface.</summary>
        /// <value>  True if it is required in the owning interface.</value>
        [UncheckedGetter]
        public bool IsRequired
        {
            get { return ((InterfaceValue)Owner).InterfaceMode == InterfaceClass.Required; }
        }

        [UncheckedGetter]
        public CalibrationArrayValue CalibrationArrayValue
        {
            get { return CalibrationParameter as CalibrationArrayValue; }
        }

        /// <summary>  Get the name prefix for calibration element.</summary>
        /// <value>  The name prefix.</value>
        [UncheckedGetter]
        public static string CalibrationElementPrefix
        {
            get { return SoftwareSystemsResources.CalibrationElementPrefix; }
        }

        /// <summary>  Gets the kind of the calibration parameter contained in this calibration element.</summary>
        /// <value>  The kind of the calibration parameter contained in this calibration element.</value>
        [UncheckedGetter]
        public CalibrationParameterKind CalibrationParameterKind
        {
            get
            {
                // Only an array parameter is recognised. Every other parameter, and a null
                // parameter, reports Undefined.
                if (calibrationParameter is CalibrationArrayValue)
                {
                    return CalibrationParameterKind.Array;
                }
                return CalibrationParameterKind.Undefined;
            }
        }

        /// <summary>
        /// Looks the element up in the protocol first, so an element reached twice while copying a
        /// graph maps to a single copy. This also stops cycles from recursing forever.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var result = new CalibrationElementValue(this, copyProtocol);
            // The copy constructor fills only this class's fields. This step runs the same setup a
            // loaded object gets before the copy is handed back.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// For OpenAccess purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationElementValue()
        {
        }

        /// <summary> Deletes a BaseElement. </summary>
        /// <param name="child"> Bacse element. </param>
        /// <returns> True if the operation is successful, otherwise false. </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The com spec child is detached by nulling the field before the change notification.
            // The old value is kept in a local so the notification can carry it.
            if (child == providedComSpec)
            {
                CalibrationProviderComSpecValue myprovidedComSpec;
                myprovidedComSpec = providedComSpec;
                providedComSpec = null;
                UpdateAfterPropertyChange(myprovidedComSpec, null, "ProvidedComSpec");
                return true;
            }
            // The connection reference is cleared through the same setter as a normal assignment,
            // so its change notification and sync counter update also run here.
            if (child == involvedExternallyDefinedInterfaceElementConnectionValueReference)
            {
                SetInvolvedExternallyDefinedInterfaceElementConnectionValue(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #region ProvidedComSpec

        /// <summary>  Gets the ProvidedComSpec property value.</summary>
        /// <returns>  Provided ComSpec.</returns>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public CalibrationProviderComSpecValue ProvidedComSpec
        {
            get { return providedComSpec; }
        }

        /// <summary>  Get required communication specification.</summary>
        /// <value>  Required communication specification.</value>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public CalibrationProviderComSpecValue RequiredComSpec
        {
            // Provided and required modes share one field. In required mode the same instance acts
            // as the required com spec. In any other mode the property is null even when the field
            // is set.
            get
            {
                if (!IsRequired)
                {
                    return null;
                }
                return providedComSpec;
            }
        }

        /// <summary>
        /// The sync counter is updated only when the owner is a synchronizable interface value that
        /// is not type-only synchronized. Every other owner, null included, gives
        /// DontUpdateCounter.
        /// </summary>
        internal SynchronizationRelevanceKind ComSpecSynchronizationRelevance
        {
            get {
                var interfacePart = Owner as SynchronizableValueElement;
                if (interfacePart != null && (interfacePart is IInterfaceValue) && !interfacePart.IsTypeOnlySynchronized)
                {
                    return SynchronizationRelevanceKind.UpdateCounter;
                }
                else
                {
                    return SynchronizationRelevanceKind.DontUpdateCounter;
                }
            }
        }

        /// <summary>  Sets a new Calibration ProvidedComSpec. If ProvidedComSpec already exists, the method does nothing.</summary>
        /// <returns> New Calibration ProvidedComSpecValue.</returns>
        public CalibrationProviderComSpecValue SetNewProvidedComSpec()
        {
            // Throws when the owner reports the synchronized part as not writable. Otherwise an
            // existing com spec is returned unchanged, so a repeated call creates no second
            // instance.
            EvaluateResultForException(CheckSetNewProvidedComSpec());
            if (providedComSpec == null)
            {
                providedComSpec = new CalibrationProviderComSpecValue(this);
                UpdateAfterPropertyChange(null, providedComSpec, "ProvidedComSpec", ComSpecSynchronizationRelevance);
            }
            return providedComSpec;
        }

        /// <summary>
        /// Check whether a new ProvidedComSpec can be created. The result contains the reason if the operation can't be done.
        /// </summary>
        /// <returns>This ElementCheckResult contains the reason if it is not possible to create a ProvidedComSpec.</returns>
        public ElementCheckResult CheckSetNewProvidedComSpec()
        {
            var result = CheckIsProvidedComSpecWriteable();
            return result;
        }

        /// <summary>  Removes the current ProvidedComSpec . If there isn't one, the method does nothing.</summary>
        public void RemoveProvidedComSpec()
        {
            // Unlike SetNewProvidedComSpec, this notification passes no relevance kind, so the
            // base class default applies. The field is not nulled here. Delete goes through
            // DeletePropertyChild, which is where the field is cleared.
            EvaluateResultForException(CheckRemoveProvidedComSpec());
            if (providedComSpec != null)
            {
                var myProvidedComSpec = providedComSpec;
                providedComSpec.Delete();
                UpdateAfterPropertyChange(myProvidedComSpec, null, "ProvidedComSpec");
            }
        }

        /// <summary>  Check if the ProvidedComSpec can be deleted.</summary>
        /// <returns>  An ElementCheckResult, that contains a failure message if the ProvidedComSpec cannot be removed.</returns>
        public ElementCheckResult CheckRemoveProvidedComSpec()
        {
            return CheckIsProvidedComSpecWriteable();
        }

        /// <summary>  Checks if the provided com spec is writeable.</summary>
        /// <returns>  An ElementCheckResult, that contains the reason if the provided com spec is not writeable.</returns>
        public ElementCheckResult CheckIsProvidedComSpecWriteable()
        {
            return Owner.CheckIsSynchronizedPartPropertyWritable();
        }

        #endregion

        /// <summary>
        /// Check if the other object is a compatible calibration interface element with this one.
        /// </summary>
        /// <param name="interfaceElement">Calibration interface element to check.</param>
        /// <param name="checkConnectionSubMessages">Messages container for all check messages on the path.</param>
        /// <returns>true is the adding can be done,otherwise false.</returns>
        [Obsolete("Use IsCompatibleProvidedElementFor instead", false)]
        public bool IsCompatibleInterfaceElement(
            IInterfaceElementValue interfaceElement,
            List<SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            return IsCompatibleProvidedElementFor(interfaceElement, checkConnectionSubMessages);
        }

        /// <summary>
        /// Check if the other object is a compatible calibration interface element with this one (Provided element for the receiver).
        /// </summary>
        /// <param name="receiver">Calibration interface element to check.</param>
        /// <param name="checkConnectionSubMessages">Messages container for all check messages on the path.</param>
        /// <returns>true is the adding can be done,otherwise false.</returns>
        public bool IsCompatibleProvidedElementFor(
            IInterfaceElementValue receiver,
            List<SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            // Compatibility depends only on equal names, compared by ordinal string equality. The
            // message list is never written to.
            return Name == receiver.Name;
        }

        /// <summary>
        /// Get all connected atomic connectable interface elements.
        /// </summary>
        /// <returns>List of interface elements, that are connected with this interface element.</returns>
        public List<IInterfaceElementValue> GetAllConnectedAtomicInterfaceElements()
        {
            return ConnectionAnalyzer.GetAllConnectedInterfaceElements(this);
        }

        /// <summary>
        /// A writable result still fails when the owner is not in provided mode. The value argument
        /// is not read.
        /// </summary>
        public ElementCheckResult CheckSetIsProvidedComSpecAvailable(bool value)
        {
            var result = CheckIsProvidedComSpecWriteable();
            if ((result) && !IsProvided)
            {
                return new ElementCheckResult(
                    delegate { return new SenderComSpecNotAvailableMessage(); },
                    delegate { return new SenderComSpecNotAvailableException(new SenderComSpecNotAvailableMessage()); });
            }
            return result;
        }

        /// <summary>
        /// Works the same as the provided check, but for required mode. The value argument is not
        /// read.
        /// </summary>
        public ElementCheckResult CheckSetIsRequiredComSpecAvailable(bool value)
        {
            var result = CheckIsRequiredComSpecWriteable();
            if ((result) && !IsRequired)
            {
                return new ElementCheckResult(
                    delegate { return new ReceiverComSpecNotAvailableMessage(); },
                    delegate { return new ReceiverComSpecNotAvailableException(new ReceiverComSpecNotAvailableMessage()); });
            }
            return result;
        }

        /// <summary>  Check if the RequiredComSpec can be available.</summary>
        /// <returns>  An ElementCheckResult, that contains a failure message if the required com spec is not writeable.</returns>
        public ElementCheckResult CheckIsRequiredComSpecWriteable()
        {
            return Owner.CheckIsSynchronizedPartPropertyWritable();
        }

        /// <summary>  Gets a value indicating whether this object is provided com spec available.</summary>
        [UncheckedGetter]
        public bool IsProvidedComSpecAvailable
        {
            // Both availability flags read the same field. At most one of them is true, depending
            // on the owner's mode.
            get { return IsProvided && (providedComSpec != null); }
        }

        /// <summary>  Gets a value indicating whether this object is required com spec available.</summary>
        [UncheckedGetter]
        public bool IsRequiredComSpecAvailable
        {
            get { return IsRequired && (providedComSpec != null); }
        }

        #region Container handling methods for InvolvedInterfaceElementConnectionValues

        ///<summary>
        /// If <paramref name="list"/> is the internal list of  <see cref="InvolvedInterfaceElementConnectionValues" />, <paramref name="newObject"/> is directly added to the list. For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="newObject">Object to add.</param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // The list is reached either directly or through its AliveTargets view. Both count as
            // this list, so either one is handled here and not passed to the base class.
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                // Adds the reference without any check. This is unlike Add, which goes through
                // CheckAddInvolvedInterfaceElementConnectionValue.
                var internalIndex = InvolvedInterfaceElementConnectionValues.InternalAdd((ObjectReference)newObject);
                var args = EntityListChangedEventArgs.AddItem(InvolvedInterfaceElementConnectionValues, internalIndex, newObject);
                UpdateAfterListChange<ObjectReference>(null, (ObjectReference)newObject, InvolvedInterfaceElementConnectionValues, args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />
        /// , the method adds directly to the list and returns <paramref name="newObject"/>.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="newObject">Object to add.</param>
        ///<returns>The index of the newObject in the list after the add operation.</returns>
        internal override int Add(IList list, object newObject)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                // The object has to be an InterfaceElementConnectionValue, not an ObjectReference.
                // Any other type throws InvalidCastException.
                return AddInvolvedInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
            }
            return base.Add(list, newObject);
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method inserts the element directly into the list.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="index">The index at which the element is to be inserted.</param>
        ///<param name="newObject">The object to insert.</param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                InsertInvolvedInterfaceElementConnectionValue(index, (InterfaceElementConnectionValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Connection references are kept only when the copy protocol is a DeepCopyProtocol that
        /// has also copied the owning system value. Otherwise the copy would point at connections
        /// outside the copied system, so the list is cleared. The clear runs before the base check
        /// so the base only sees the trimmed state.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {

            var dp = protocol as DeepCopyProtocol;
            if (dp == null || !(dp.ContainsValue(this.OwnerSystemValue)))
            {
                ClearInvolvedInterfaceElementConnectionValues();
            }

            base.CheckAfterDeepCopy(protocol);
        }

        #endregion Container handing methods for InvolvedInterfaceElementConnectionValues

        #region Container checking methods for InvolvedInterfaceElementConnectionValues

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="CheckAddInvolvedInterfaceElementConnectionValue" />.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="newObject">Object to add.</param>
        ///<returns>The ElementCheckResult of the add operation.</returns>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return CheckAddInvolvedInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="RemoveInvolvedInterfaceElementConnectionValue" />.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="oldObject">Object to remove.</param>
        ///<returns>True if the remove operation was successful.</returns>
        internal override bool Remove(IList list, object oldObject)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return RemoveInvolvedInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="CheckRemoveInvolvedInterfaceElementConnectionValue" />.
        /// For other cases like a list proxy, general methods must be used.
        ///
        ///For an undoable delete operation, the return value could be ElementCheckResult.Empty, if the element is in a non-undoable part of the model.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="oldObject">Object to remove.</param>
        ///<returns>ElementCheckResult of the remove operation.</returns>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return CheckRemoveInvolvedInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="MoveInvolvedInterfaceElementConnectionValue" />.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        ///<param name="from">Index of the moved object.</param>
        ///<param name="to">Index to insert the object.</param>
        ///<returns>True if the move operation was successful.</returns>
        internal override bool Move(IList list, int from, int to)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return MoveInvolvedInterfaceElementConnectionValue(from, to);
            }
            return base.Move(list, from, to);
        }

        ///<summary>
        /// If <paramref name="sourceList"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="MoveInvolvedInterfaceElementConnectionValueTo" />.
        /// The <paramref name="destinationList"/> must be list of the same type as <see cref="InvolvedInterfaceElementConnectionValues" />.
        /// In this case also <seealso cref="IEntityList.EntityListOwner"/> of <paramref name="destinationList"/> will be used to move the element.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="sourceList">Source list to get the element from.</param>
        ///<param name="entity">Entity to move.</param>
        ///<param name="destinationList">The list to move the entity to.</param>
        ///<param name="newIndex">The target index.</param>
        ///<returns>True if the operation was successful.</returns>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if ((sourceList == InvolvedInterfaceElementConnectionValues) || (sourceList == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return MoveInvolvedInterfaceElementConnectionValueTo((InterfaceElementConnectionValue)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        ///<summary>
        /// If <paramref name="sourceList"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method returns the result of <see cref="CheckMoveInvolvedInterfaceElementConnectionValueTo" />.
        /// The <paramref name="destinationList"/> must be list of the same type as <see cref="InvolvedInterfaceElementConnectionValues" />.
        /// In this case also <seealso cref="IEntityList.EntityListOwner"/> of <paramref name="destinationList"/> will be used to check the move of the element.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="sourceList">Source list to get the element from.</param>
        ///<param name="entity">Entity to move.</param>
        ///<param name="destinationList">The list to move the entity to.</param>
        ///<param name="newIndex">The target index.</param>
        ///<returns>True if the check operation was successful.</returns>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if ((sourceList == InvolvedInterfaceElementConnectionValues) || (sourceList == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                return CheckMoveInvolvedInterfaceElementConnectionValueTo((InterfaceElementConnectionValue)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />,
        /// the method sorts the list.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        internal override void Sort(IList list)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                InvolvedInterfaceElementConnectionValues.InternalSort();
                var args = EntityListChangedEventArgs.Reorganized(InvolvedInterfaceElementConnectionValues);
                UpdateAfterListChange<ObjectReference>(null, null, InvolvedInterfaceElementConnectionValues, args);
            }
            else
            {
                base.Sort(list);
            }
        }

        ///<summary>
        /// If <paramref name="list"/> is the internal list of <see cref="InvolvedInterfaceElementConnectionValues" />, the method clears the list.
        /// For other cases like a list proxy, general methods must be used.
        ///</summary>
        ///<param name="list">The target list.</param>
        internal override void Clear(IList list)
        {
            if ((list == InvolvedInterfaceElementConnectionValues) || (list == InvolvedInterfaceElementConnectionValues.AliveTargets))
            {
                ClearInvolvedInterfaceElementConnectionValues();
            }
            else
            {
                base.Clear(list);
            }
        }

        #endregion Container checking methods for InvolvedInterfaceElementConnectionValues

        ///<summary>
        /// This method returns the list of involved interface element connections values.
        ///</summary>
        ///<returns>The list of involved interface element connections values.</returns>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        [NonSynchronized]
        public ObjectReferenceList<ObjectReference> InvolvedInterfaceElementConnectionValues
        {
            get { return involvedInterfaceElementConnectionValues; }
        }

        ///<summary>
        /// This method checks if the involved interface element connections values can be added. The result contains the reason if it is not possible.
        ///</summary>
        ///<param name="item">The object to check.</param>
        ///<returns>ElementCheckResult. Possible failure messages are: <br/>
        /// <b>General:</b> <br/>
        /// BaseElementTreeMessage /
        /// BaseElementTreeException</returns>
        public ElementCheckResult CheckAddInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            SystemDesk.Core.DoAssert.IfArgumentNull(item, "item");
            ElementCheckResult result = ElementCheckResult.Empty;

            // The result is always Empty here, so the owned-item check below always runs.
            if (result)
            {
                // Only an item that is already referenced is checked through CheckOwnedItem. An
                // item that is not yet in the list passes.
                IObjectReference or = involvedInterfaceElementConnectionValues.GetReferenceForTarget(item);
                if (or != null)
                {
                    return CheckOwnedItem((IBaseElement)or);
                }
            }

            return result;
        }

        /// <summary>
        /// This method adds the specified item to the involvedInterfaceElementConnectionValues. Use CheckAdd-methods to get the reason if it fails.
        /// </summary>
        /// <param name="item">The object to add.</param>
        /// <returns>The index of the element after the operation.</returns>
        public int AddInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            // Returns -1 when the check fails. Otherwise the index comes from the internal add.
            if (CheckAddInvolvedInterfaceElementConnectionValue(item))
            {
                ObjectReference newOR;
                int internalIndex = involvedInterfaceElementConnectionValues.InternalAdd(item, out newOR);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(InvolvedInterfaceElementConnectionValues, internalIndex, newOR);
                UpdateAfterORListChange(null, newOR, involvedInterfaceElementConnectionValues, args);
                return internalIndex;
            }
            return -1;
        }

        /// <summary>
        /// This method inserts the specified item into the involvedInterfaceElementConnectionValues at the given index. Use CheckAdd-methods to get the reason if it fails.
        /// </summary>
        /// <param name="index">Index to insert to.</param>
        /// <param name="item">The object to insert.</param>
        public void InsertInvolvedInterfaceElementConnectionValue(int index, InterfaceElementConnectionValue item)
        {
            if (CheckAddInvolvedInterfaceElementConnectionValue(item))
            {
                ObjectReference newOR = null;
                involvedInterfaceElementConnectionValues.InternalInsert(index, item, out newOR);
                EntityListChangedEventArgs args =
                    EntityListChangedEventArgs.InsertItem(InvolvedInterfaceElementConnectionValues, index, newOR);
                UpdateAfterORListChange(null, newOR, involvedInterfaceElementConnectionValues, args);
            }
        }

        /// <summary>
        /// The method removes "item" from the List "InvolvedInterfaceElementConnectionValues". It returns "true" if the removing has been performed.
        /// </summary>
        /// <param name="item">The object to remove.</param>
        /// <returns>True if the object was removed successfully.</returns>
        public bool RemoveInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            if (CheckRemoveInvolvedInterfaceElementConnectionValue(item))
            {
                ObjectReference oldOR;
                // The reference wrapper is deleted only after the notification, so listeners still
                // get a live reference. When nothing was removed, no event fires and the method
                // returns false.
                bool removed = involvedInterfaceElementConnectionValues.InternalRemove(item, out oldOR);
                if (removed)
                {
                    // The index is reported as -1 because the removal position is not tracked.
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(InvolvedInterfaceElementConnectionValues, -1, oldOR);
                    UpdateAfterORListChange(item, oldOR, involvedInterfaceElementConnectionValues, args);
                    oldOR.Delete();
                }
                return removed;
            }
            return false;
        }

        /// <summary>
        /// This method checks, if the InvolvedInterfaceElementConnectionValues  can be removed.
        /// </summary>
        /// <param name="item">The object to check.</param>
        /// <returns>Always ElementCheckResult.Empty.</returns>
        public ElementCheckResult CheckRemoveInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// This method moves an item from one position in the InvolvedInterfaceElementConnectionValues to another.
        /// </summary>
        /// <param name="from">The position of the item to move.</param>
        /// <param name="to">The position of the item after the move.</param>
        /// <returns>True if the move was performed.</returns>
        public bool MoveInvolvedInterfaceElementConnectionValue(int from, int to)
        {
            // Moving to the same index does nothing and returns false, so no event is raised.
            if (from != to)
            {
                if (involvedInterfaceElementConnectionValues.InternalMove(from, to))
                {
                    // Read after the move, so index to now holds the moved reference.
                    ObjectReference movedObject = involvedInterfaceElementConnectionValues[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(InvolvedInterfaceElementConnectionValues, from, to, movedObject);
                    UpdateAfterORListChange(null, null, involvedInterfaceElementConnectionValues, args);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method moves an item from this InvolvedInterfaceElementConnectionValues to another list.
        /// </summary>
        /// <param name="item">The item to move.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Index in the destination list after the move.</param>
        /// <returns>True if the move was successfull.</returns>
        public bool MoveInvolvedInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveInvolvedInterfaceElementConnectionValueTo(item, destinationList, newIndex))
            {
                ObjectReference oldOR;
                bool removed = involvedInterfaceElementConnectionValues.InternalRemove(item, out oldOR);
                // The destination list has to implement IInternalEntityList, and its owner does
                // the insert. The local reference wrapper is deleted only after the notification.
                if (removed)
                {
                    ((destinationList as IInternalEntityList)).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(InvolvedInterfaceElementConnectionValues, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, oldOR);
                    UpdateAfterORListChange(null, null, involvedInterfaceElementConnectionValues, args);
                    oldOR.Delete();
                }
                return removed;
            }
            return false;
        }

        /// <summary>
        /// This method checks if an item can be moved to another list.
        /// </summary>
        /// <param name="item">The item to move.</param>
        /// <param name="destinationList">Destination list.</param>
        /// <param name="newIndex">Index in the destination list after the move.</param>
        /// <returns>ElementCheckResult.</returns>
        public ElementCheckResult CheckMoveInvolvedInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            // The check accepts any IEntityList, but MoveTo casts the list to IInternalEntityList.
            if (destinationList is IEntityList)
            {
                return ((destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return
                    new ElementCheckResult(
                        delegate { return new CannotMoveElementToDestinationlistMessage(); },
                        delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            }
        }

        /// <summary>
        /// This method clears the used item list.
        /// </summary>
        public void ClearInvolvedInterfaceElementConnectionValues()
        {
            // The references are copied out before the clear, so the cleared event can list them.
            // They are deleted only after the notification.
            List<ObjectReference> oldChildren = new List<ObjectReference>(involvedInterfaceElementConnectionValues);
            involvedInterfaceElementConnectionValues.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(InvolvedInterfaceElementConnectionValues, oldChildren);
            UpdateAfterORListChange(null, null, involvedInterfaceElementConnectionValues, args);
            DeleteChildren(oldChildren);
        }
        /// <summary>  Gets or sets the externally defined involved interface element connection value.</summary>
        /// <value> The externally defined involved interface element connection value.</value>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Telerik.OpenAccess.FieldAlias("involvedExternallyDefinedInterfaceElementConnectionValueReference")]
        [NonSynchronized]
        [System.ComponentModel.Category("Debug")]
        public InterfaceElementConnectionValue InvolvedExternallyDefinedInterfaceElementConnectionValue
        {
            get { return GetInvolvedExternallyDefinedInterfaceElementConnectionValue(); }
            set
            {
                ElementCheckResult result = TrySetInvolvedExternallyDefinedInterfaceElementConnectionValue(value);
                EvaluateResultForException(result);
            }
        }

        private InterfaceElementConnectionValue GetInvolvedExternallyDefinedInterfaceElementConnectionValue()
        {
            // Returns null when no reference is set and also when its target cannot be resolved.
            // Reading Target directly in that case is avoided.
            if (involvedExternallyDefinedInterfaceElementConnectionValueReference == null || !involvedExternallyDefinedInterfaceElementConnectionValueReference.CheckGetTarget())
            {
                return null;
            }

            return (InterfaceElementConnectionValue)involvedExternallyDefinedInterfaceElementConnectionValueReference.Target;
        }

        private void SetInvolvedExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue value)
        {
            bool ignoreNotification = false;
            // Replaces the reference wrapper through the assignment callback and always raises the
            // change notification, because ignoreNotification is false.
            BaseElement.SetORProperty(involvedExternallyDefinedInterfaceElementConnectionValueReference,
                                      newOR =>
                                      involvedExternallyDefinedInterfaceElementConnectionValueReference = newOR,
                                      value, ignoreNotification, this,
                                      "InvolvedExternallyDefinedInterfaceElementConnectionValue", SynchronizationRelevanceKind.UpdateCounter);
        }
        /// <summary>
        /// Check, if a InvolvedExternallyDefinedInterfaceElementConnectionValue can be set. The result contains the reason if the operation can't be done.
        /// </summary>
        /// <param name="value">The intended InterfaceElementConnectionValue</param>
        /// <returns> ElementCheckResult, that contains the reason if the InvolvedExternallyDefinedInterfaceElementConnectionValue is not available. </returns>
        public ElementCheckResult CheckSetInvolvedExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue value)
        {
            ElementCheckResult result = IsInvolvedExternallyDefinedInterfaceElementConnectionValueNull(value);
            return result;
        }
        /// <summary> Try set value of InvolvedExternallyDefinedInterfaceElementConnectionValueReference property. </summary>
        /// <param name="value"> The intended <see cref="InterfaceElementConnectionValue"/>. </param>
        /// <returns> ElementCheckResult, that contains the reason if InvolvedExternallyDefinedInterfaceElementConnectionValueReference is not set. </returns>
        public ElementCheckResult TrySetInvolvedExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue value)
        {
            ElementCheckResult result = CheckSetInvolvedExternallyDefinedInterfaceElementConnectionValue(value);
            // The value is set only when the check passes. The check always passes, so null is
            // accepted and clears the reference.
            if (result) SetInvolvedExternallyDefinedInterfaceElementConnectionValue(value);
            return result;
        }
        /// <summary>
        /// Checks the passed value. Every value is accepted.
        /// </summary>
        /// <param name="value"> Value to check. </param>
        /// <returns>Always ElementCheckResult.Empty.</returns>
        private ElementCheckResult IsInvolvedExternallyDefinedInterfaceElementConnectionValueNull(InterfaceElementConnectionValue value)
        {
            return ElementCheckResult.Empty;
        }

        #endregion Public

        #region Protected


        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            var result = base.InternalSynchronizeFromLibrary();
            // The parameter always syncs from the linked library element, so LibraryElementLink
            // has to be a CalibrationElement.
            result.AddRange(this.SynchronizeEntityProperty<CalibrationParameterBaseValue, CalibrationParameterBase>(
                                                                                                            () => this.CalibrationParameter
                                                                                                             , null
                                                                                                             , () => ((CalibrationElement)this.LibraryElementLink).CalibrationParameter
                                                                                                             , null
                                                                                                             , SetNewCalibrationParamterInstance));
            // The com spec syncs only when the owning interface has a part link, because the
            // library com spec is looked up through that part.
            if (((InterfaceValue)Owner).PartElementLink != null)
            {
                result.AddRange(this.SynchronizeEntityProperty<CalibrationProviderComSpecValue, CalibrationProviderComSpec>(
                                                                                                                () => this.ProvidedComSpec
                                                                                                                 , null
                                                                                                                 , this.GetLibraryLinkedProvidedComSpec
                                                                                                                 , (item) => this.CheckSetNewProvidedComSpec()
                                                                                                                 , this.SetNewProvidedComSpecInstance));
            }
            return result;
        }

        private CalibrationProviderComSpecValue SetNewProvidedComSpecInstance(CalibrationProviderComSpec item)
        {
            // When the library has no com spec, the local one is deleted. The field is cleared by
            // DeletePropertyChild during the delete, not here.
            if (item == null)
            {
                if (providedComSpec != null)
                {
                    providedComSpec.Delete();
                }
                return null;
            }

            // Sets the field directly, with no change notification of its own.
            var newProvidedComSpec = CalibrationProviderComSpecValue.CreateNew(this, item);
            this.providedComSpec = newProvidedComSpec;

            return newProvidedComSpec;
        }

        /// <summary>
        /// Creates a new CalibrationArrayValue if the library defined item is a calibration array.
        /// </summary>
        /// <param name="item">The new library defined specification object.</param>
        /// <returns>The new calibration parameter, or null.</returns>
        private CalibrationParameterBaseValue SetNewCalibrationParamterInstance(CalibrationParameterBase item)
        {
            CalibrationParameterBaseValue calibrationParameter = null;

            // Only a library array produces a local parameter. For any other kind, null is
            // returned and the field keeps its current value.
            if (item is CalibrationArray)
            {
                calibrationParameter = CalibrationArrayValue.CreateNew(this, item as CalibrationArray);
                this.calibrationParameter = calibrationParameter;
            }

            return calibrationParameter;
        }

        private CalibrationProviderComSpec GetLibraryLinkedProvidedComSpec()
        {
            var calibrationInterfaceValue = (CalibrationInterfaceValue)Owner;
            // The as-cast gives null when the part is not a CalibrationInterfacePart, and the
            // foreach then throws NullReferenceException. The method relies on the caller having
            // checked for a part link.
            var calibrationInterfacePart = calibrationInterfaceValue.PartElementLink as CalibrationInterfacePart;
            
            CalibrationElement calibrationElement = (CalibrationElement)LibraryElementLink;
            // Returns the first com spec whose calibration element is this element's library
            // element, or null when none matches.
            foreach (CalibrationProviderComSpec providedComSpec in calibrationInterfacePart.ProvidedComSpecs)
            {
                if (providedComSpec.CalibrationElement != null && providedComSpec.CalibrationElement == calibrationElement)
                {
                    return providedComSpec;
                }
            }
            return null;
        }

        /// <summary>
        /// Registers each persisted field with its getter, setter and ownership attribute ID. The
        /// names have to match the field names exactly.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            result.AddElementScalarFieldInfo("providedComSpec", ElementScalarFieldGetter_providedComSpec, ElementScalarFieldSetter_providedComSpec, OwnedEntitiesAttribute.ID);
            result.AddElementScalarFieldInfo("calibrationParameter", ElementScalarFieldGetter_calibrationParameter, ElementScalarFieldSetter_calibrationParameter, Namespace.OwnedMembersAttribute.ID);
            result.AddListFieldInfo<ObjectReference>("involvedInterfaceElementConnectionValues", ElementListFieldGetter_involvedInterfaceElementConnectionValues, OwnedEntitiesAttribute.ID);
            result.AddElementScalarFieldInfo("involvedExternallyDefinedInterfaceElementConnectionValueReference", ElementScalarFieldGetter_involvedExternallyDefinedInterfaceElementConnectionValueReference, ElementScalarFieldSetter_involvedExternallyDefinedInterfaceElementConnectionValueReference, OwnedEntitiesAttribute.ID);
            return result;
        }

        private static CalibrationProviderComSpecValue ElementScalarFieldGetter_providedComSpec(IBaseElement item)
        {
            return ((CalibrationElementValue)item).providedComSpec;
        }

        private static void ElementScalarFieldSetter_providedComSpec(IBaseElement item, CalibrationProviderComSpecValue value)
        {
            ((CalibrationElementValue)item).providedComSpec = value;
        }

        private static CalibrationParameterBaseValue ElementScalarFieldGetter_calibrationParameter(IBaseElement item)
        {
            return ((CalibrationElementValue)item).calibrationParameter;
        }

        private static void ElementScalarFieldSetter_calibrationParameter(IBaseElement item, CalibrationParameterBaseValue value)
        {
            ((CalibrationElementValue)item).calibrationParameter = value;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_involvedInterfaceElementConnectionValues(IBaseElement item)
        {
            return ((CalibrationElementValue)item).involvedInterfaceElementConnectionValues;
        }

        private static ObjectReference ElementScalarFieldGetter_involvedExternallyDefinedInterfaceElementConnectionValueReference(IBaseElement item)
        {
            return ((CalibrationElementValue)item).involvedExternallyDefinedInterfaceElementConnectionValueReference;
        }

        private static void ElementScalarFieldSetter_involvedExternallyDefinedInterfaceElementConnectionValueReference(IBaseElement item, ObjectReference value)
        {
            ((CalibrationElementValue)item).involvedExternallyDefinedInterfaceElementConnectionValueReference = value;
        }
      
        #endregion Protected
    }
} 
