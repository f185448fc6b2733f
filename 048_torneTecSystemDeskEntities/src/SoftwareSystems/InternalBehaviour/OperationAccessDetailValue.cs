/*
 * Models a runnable's access to a client-server operation through three persisted values: an
 * access type that defaults to Synchronous, a timeout that starts at 0, and an owned reference to
 * an OperationValue. Public setters call Try* methods, which run the Check* rules and only on
 * success call the internal Set* methods; those write the field and report the change for
 * synchronization. Setting the operation requires that it not sit on a Provided interface, that no
 * other detail of the same runnable already uses it, and that it be reached through a port of the
 * same atomic component. When linked to a library element, the detail copies access type and
 * timeout from it and resolves the library's operation to the matching local OperationValue. The
 * region at the end maps the fields to Telerik OpenAccess slots 0 to 4 above the inherited field
 * count, with timeout's embedded value taking slots 3 and 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
#pragma warning disable 465
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{   
    /// <summary>
    /// Represents the type "Operation Access Detail" in SystemDesk's element tree.
    /// </summary>
    /// <remarks>Corresponds to the AUTOSAR element OperationAccessDetail with minor changes related to persistence mapping. </remarks>
    [Persistent]
    [DomainClassInfo, ContextID(101, 720, 308), ElementTypeName("Operation Access Detail")]
    [Serializable]
    public class OperationAccessDetailValue : SynchronizableValueElement, IOrResolvable, ObjectReference.ITargetDeletionObserver {

        /// <summary>
        /// Persisted as slot 0 above the inherited fields. Both public constructors set it to
        /// Synchronous, and InitializePrimitivesForCopy carries it into copies.
        /// </summary>
        private OperationAccessTypeEnum accessType;

        /// <summary>
        /// Owned reference to the target OperationValue, persisted as slot 1; null means no
        /// operation is associated. Deleting this reference object through DeletePropertyChild only
        /// clears the field, while deleting the referenced operation triggers OnTargetDeletion,
        /// which deletes the whole detail.
        /// </summary>
        [DefaultFetchGroup(true)]
        [BaseElement.OwnedEntitiesAttribute]
        private ObjectReference associatedOperation;

        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Creates an unlinked detail with access type Synchronous and timeout 0, owned by the
        /// given runnable.
        /// </summary>
        public static OperationAccessDetailValue CreateNew(RunnableValue owner) {
            return new OperationAccessDetailValue(owner);
        }

        /// <summary>
        /// The library link must be set before SynchronizeFromLibrary runs, because the sync casts
        /// LibraryElementLink to OperationAccessDetail and reads access type, timeout and
        /// HasGeneratedName from it.
        /// </summary>
        internal static OperationAccessDetailValue CreateNew(RunnableValue owner, OperationAccessDetail libraryElement) {
            OperationAccessDetailValue result = new OperationAccessDetailValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }
        
        /// <summary>
        /// A failed check makes the setter throw through EvaluateResultForException. Callers that
        /// want the ElementCheckResult instead of an exception should call TrySetAccessType.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public OperationAccessTypeEnum AccessType {
            get {
                return accessType;
            }
            set {
                ElementCheckResult result = TrySetAccessType(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        /// <summary>
        /// The value is stored as an ORDouble and cast back to double on read. A failed writability
        /// check makes the setter throw.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public double Timeout {
            get {
                return (Double)this.timeout;
            }
            set {
                ElementCheckResult result = TrySetTimeout(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        /// <summary>
        /// The getter returns null both when no reference is set and when the reference's target
        /// cannot be resolved. The setter runs the same three checks as TrySetAssociatedOperation
        /// and throws when they fail.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public OperationValue AssociatedOperation {
            get {
                return GetAssociatedOperation();
            }
            set {
                ElementCheckResult result = TrySetAssociatedOperation(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the targets are synchronizable.
        /// </summary>
        internal bool IsAssociatedOperationSynchronizable
        {
            get
            {
                // Passes the field even when it is null; ObjectReference.IsSynchronizable alone
                // decides the outcome.
                return ObjectReference.IsSynchronizable(associatedOperation);
            }
        }

        /// <summary>
        /// Gets the target.
        /// </summary>
        /// <returns>The target</returns>
        private OperationValue GetAssociatedOperation()
        {
            // CheckGetTarget returning false means the target cannot be resolved. Returning null
            // then lets callers such as GenerateDefaultName and CheckSetName treat the detail as
            // having no operation.
            if (associatedOperation == null || !associatedOperation.CheckGetTarget())
                return null;
            return (OperationValue)associatedOperation.Target;
        }

        /// <summary>
        /// The value itself is never inspected: any enum value passes whenever the synchronized
        /// property is writable.
        /// </summary>
        public ElementCheckResult CheckSetAccessType(OperationAccessTypeEnum value) {
            ElementCheckResult result = CheckIsAccessTypeWriteable();
            return result;
        }

        public ElementCheckResult CheckIsAccessTypeWriteable() {
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// The value is not inspected, so any double passes, including negative or NaN, as long as
        /// the property is writable.
        /// </summary>
        public ElementCheckResult CheckSetTimeout(double value) {
            ElementCheckResult result = CheckIsTimeoutWriteable();
            return result;
        }

        public ElementCheckResult CheckIsTimeoutWriteable() {
            return CheckIsSynchronizedPropertyWritable();
        }

        #region Constructor & Copy
        /// <summary>
        /// Persisted as slot 2, while the ORDouble's own embedded fields occupy slots 3 and 4. The
        /// initializer gives every new instance a timeout of 0.
        /// </summary>
        ORDouble timeout = (ORDouble)(0d);

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="source">element to be copied</param>
        /// <param name="copyProtocol">all copied elements are registered within this protocol</param>
        private OperationAccessDetailValue(OperationAccessDetailValue source, ICopyProtocol copyProtocol) 
            : base(source, copyProtocol) {
            // The reference is deep-copied through the same protocol, so the copy points into the
            // copied graph rather than sharing the source's reference object. Primitives are
            // copied next, and then the copied reference is re-owned by this new element.
            if (source.associatedOperation != null)
                this.associatedOperation = source.associatedOperation.DeepCopy(copyProtocol) as ObjectReference;
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(this.associatedOperation);
        }

        /// <summary>
        /// When the protocol already holds this element, the registered copy is returned, so a
        /// shared or cyclic reference yields one copy only. Otherwise a new copy is built and
        /// handed to the ORM for initialization.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            OperationAccessDetailValue result = new OperationAccessDetailValue(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Copies only access type and timeout. The reference is handled by the caller: the copy
        /// constructor deep-copies it, and ShallowEntityUpdate leaves it to the base update.
        /// </summary>
        private void InitializePrimitivesForCopy(OperationAccessDetailValue source) {
            this.timeout = source.timeout;
            this.accessType = source.accessType;
        }

        /// <summary>
        /// Used by the extended constructor. Timeout keeps its field initializer value of 0.
        /// </summary>
        private void InitializeByConstructor() {
            this.accessType = OperationAccessTypeEnum.Synchronous;
        }

        #endregion

        /// <summary>
        /// Called when an owned child is deleted. Only the associatedOperation reference is handled
        /// here; any other child is passed to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child) {
            if (child == this.associatedOperation) {
                this.associatedOperation = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Assigns Owner only when it differs, so setting the same runnable again causes no owner
        /// change.
        /// </summary>
        internal void SetAccessDetailOwner(RunnableValue value) {
            if (Owner != value) {
                Owner = value;
            }
        }

        // domain methods
        internal void SetAccessType(OperationAccessTypeEnum value) {
            // The change is reported only when the value actually differs, so writing the current
            // value leaves the update counter untouched.
            if (this.accessType != value) {
                this.accessType = value;
                this.UpdateAfterPrimitiveChange("AccessType", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        // domain methods
        internal void SetTimeout(double value) {
            // Compares through the Timeout property as a double, then stores the new value wrapped
            // in an ORDouble.
            if (this.Timeout != value) {
                this.timeout = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Timeout", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        // method with parameters
        public ElementCheckResult TrySetAccessType(OperationAccessTypeEnum value) {
            // ElementCheckResult is used as a condition here. The value is written only when the
            // check passes, but the result is returned either way, so callers get the failure
            // details without an exception.
            ElementCheckResult result = CheckSetAccessType(value);
            if (result) {
				this.SetAccessType(value); 
            }
            return result;
        }

        // method with parameters
        public ElementCheckResult TrySetTimeout(double value) {
            // Same pattern as TrySetAccessType: check first, write on success, and always return
            // the result.
            ElementCheckResult result = CheckSetTimeout(value);
            if (result) {
				this.SetTimeout(value); 
            }
            return result;
        }

        #region Copy, Update, Equals

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Copies the primitives before the base update. The cast throws InvalidCastException
            // if the source is of another type.
            this.InitializePrimitivesForCopy((OperationAccessDetailValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        // persistence constructor
        /// <summary>
        /// This constructor is generated for internal supports (ORM) and should only be called by them. Application developers should never call it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private OperationAccessDetailValue() {
        }
        #endregion
        #region Context

        /// <summary>Behaves like the normal constructor.</summary>
        /// <param name="owner">The owner of the new element.</param>
        public OperationAccessDetailValue(RunnableValue owner) :
        base(String.Empty, owner, null)
        {
            // The stored name is empty, so the Name getter returns a generated default until a
            // name is set.
            this.accessType = OperationAccessTypeEnum.Synchronous;
        }

        /// <summary>Extended constructor needed for regeneration of solution file.</summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        /// <param name="libraryElement">The corresponding library element.</param>
        public OperationAccessDetailValue(string name, RunnableValue owner, LibraryElement libraryElement) :
        base(String.Empty, owner, libraryElement)
        {
            // Sets access type to Synchronous. The name passed to the base constructor is
            // String.Empty, so Name falls back to its generated default.
            this.InitializeByConstructor(); 
        }

        /// <inheritdoc />
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // When the referenced operation is deleted, this detail is deleted along with it. The
            // IsDeleted guard stops a second Delete when the notification repeats or arrives after
            // this element is already gone.
            if (oRef == associatedOperation && !IsDeleted)
                    Delete();
        }

        #endregion

        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            get
            {
                // A null or empty stored name yields a generated one, so the name follows the
                // associated operation until set explicitly. For example, operation "Read" on an
                // interface whose ARPortName is "Srv" gives "OA_Srv_Read"; with no operation the
                // result is "OperationAccessDetailValue".
                if (string.IsNullOrEmpty(base.Name))
                    return GenerateDefaultName();
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        public override ElementCheckResult CheckSetName(string value)
        {
            // Clearing the name is accepted when the name is writable and an operation is
            // associated, because a generated name then exists. In every other case the base rules
            // decide.
            ElementCheckResult checkResult = CheckIsNameWriteable();
            if (checkResult && string.IsNullOrEmpty(value) && AssociatedOperation != null)
                return checkResult;
            return base.CheckSetName(value);
        }

        private bool HasDefaultName()
        {
            // The default-name test is delegated to DataAccessDetail.HasDefaultName, which handles
            // both kinds of access detail.
            return DataAccessDetail.HasDefaultName(this);
        }

        private string GenerateDefaultName()
        {
            // The type name is the fallback. With an operation, its owner is cast to
            // InterfaceValue to get the port name.
            string name = GetType().Name;
            if (AssociatedOperation != null)
            {
                name = "OA_" + ((InterfaceValue)AssociatedOperation.Owner).ARPortName;
                name += "_" + AssociatedOperation.Name;
            }
            return name;
        }

        private void SetAssociatedOperation(OperationValue value)
        {
            // SetORProperty replaces the reference and assigns the new one through the lambda. If
            // the name was a default one and a new operation is set, the stored name is then
            // cleared, so Name regenerates from the new operation instead of keeping the old
            // generated text.
            SetORProperty(associatedOperation, newOR => associatedOperation = newOR, value, this, "AssociatedOperation");
            if (this.HasDefaultName() && value != null)
                SetName(String.Empty);
        }

        private ElementCheckResult IsPortOperationClient(OperationValue value)
        {
            // Rejects an operation whose owning client-server interface is in Provided mode; an
            // operation with no owner passes. The two lambdas create the message and the exception
            // only when they are requested.
            if (value.Owner != null
                && (value.Owner as ClientServerInterfaceValue).InterfaceMode == InterfaceClass.Provided)
                return new ElementCheckResult(
                    () => new CheckSetAssociatedOperationFromClientMessage(),
                    () => new CheckSetAssociatedOperationFromClientException(new CheckSetAssociatedOperationFromClientMessage()));

            return ElementCheckResult.Empty;
        }

        private ElementCheckResult DoesNoEquivalentOperationAccessDetailExist(OperationValue value)
        {
            // Scans every access detail of the owning runnable and fails on the first other detail
            // that already points to the same operation. For example, if detail A points to op1,
            // setting detail B to op1 fails, while setting A to op1 again passes because of the
            // opah != this test.
            RunnableValue runnable = (RunnableValue)Owner;
            foreach (OperationAccessDetailValue opah in runnable.OperationAccess)
            {
                if (opah != this && opah.AssociatedOperation == value)
                    return new ElementCheckResult(
                                () => new EquivalentOperationAccessDetailMessage(runnable.ToString(), value.ToString()),
                                () => new EquivalentOperationAccessDetailException(
                                        new EquivalentOperationAccessDetailMessage(runnable.ToString(), value.ToString())
                                    )
                        );
            }
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckSetAssociatedOperation(OperationValue value)
        {
            // Combines three checks in this order: the operation must be on the client side, it
            // must be unique within the runnable, and it must belong to the same component.
            DoAssert.IfArgumentNull(value, "value");
            ElementCheckResult result = this.IsPortOperationClient(value);
            result = result && this.DoesNoEquivalentOperationAccessDetailExist(value);
            result = result && this.DoesOperationBelongToSameAswc(value);
            return result;
        }

        private ElementCheckResult DoesOperationBelongToSameAswc(OperationValue value)
        {
            // The operation's owner is its interface, and that interface's owner is the port.
            // Three owner steps up from this detail lead to the atomic component. Ports are
            // matched by Id, so the check fails when none of the component's ports has the
            // operation's port Id.
            PortValue value2 = (PortValue)value.Owner.Owner;
            AtomicSoftwareComponentValue asw = (AtomicSoftwareComponentValue)this.Owner.Owner.Owner;
            bool sameAswFound = false;
            foreach (PortValue port in asw.PortValues)
            {
                if (port.Id == value2.Id)
                {
                    sameAswFound = true;
                    break;
                }
            }
            if (!sameAswFound)
                return new ElementCheckResult(
                    () => new CheckSetAssociatedInterfaceElementMessage(),
                    () => new CheckSetAssociatedInterfaceElementException(new CheckSetAssociatedInterfaceElementMessage()));
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult TrySetAssociatedOperation(OperationValue value)
        {
            // Writes the reference, and possibly resets the name, only after all three checks
            // pass. The result is returned so callers can inspect a failure.
            ElementCheckResult result = CheckSetAssociatedOperation(value);
            if (result)
                SetAssociatedOperation(value);
            return result;
        }

        #region Copy, Update, Equals
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            // A base match wins. Otherwise the elements match only if the source is also an
            // OperationAccessDetailValue and both references are equal under EqualsOref. A detail
            // with no reference of its own never matches at this step.
            if (base.AreDeepUpdateIdentically(sourceEntity))
                return true;
            bool result = sourceEntity is OperationAccessDetailValue;
            if (this.associatedOperation != null)
                result = result && this.associatedOperation.EqualsOref((sourceEntity as OperationAccessDetailValue).associatedOperation);
            else
                return false;
            return result;
        }
        #endregion

        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // Access type and timeout are written straight into the fields through the lambdas, so
            // the Set* methods and their change reports are bypassed. If the library element's
            // name is generated, the local name is cleared so Name falls back to the generated
            // default.
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            OperationAccessDetail libraryLink = (OperationAccessDetail) LibraryElementLink;
            result.AddRange(SynchronizePrimitiveProperty<OperationAccessTypeEnum>(() => libraryLink.AccessType, item => this.accessType = item));
            result.AddRange(SynchronizePrimitiveProperty<double>(() => libraryLink.Timeout, item => this.timeout = (ORDouble)item));
            if (libraryLink.HasGeneratedName)
                SetName(null);
            return result;
        }

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            // Looks through the owning component's ports for the client-server interface whose
            // PartElementLink is the library's interface part. Inside the loop, value is reset to
            // null after each non-matching port, so it stays null when no port matches.
            List<ElementCheckResult> baseReferenceResult = base.SynchronizeObjectReferences();
            OperationAccessDetail linkedLibraryElement = (OperationAccessDetail)LibraryElementLink;
            if (linkedLibraryElement != null && linkedLibraryElement.AssociatedClientServerInterfacePart != null)
            {
                ClientServerInterfaceValue value = null;
                AtomicSoftwareComponentValue asw = (AtomicSoftwareComponentValue)this.Owner.Owner.Owner;
                foreach (var port in asw.PortValues)
                {
                    value = port.InterfaceValue as ClientServerInterfaceValue;
                    if (value != null && value.PartElementLink == linkedLibraryElement.AssociatedClientServerInterfacePart)
                        break;
                    value = null;
                }
                if(value != null)
                {
                    var collection = value.OperationValues;
                    // Picks the first local operation whose library link is the target of the
                    // library's associated operation. If none matches, the reference is left
                    // unchanged.
                    var item = collection.FirstOrDefault(operation => operation.LibraryElementLink == linkedLibraryElement.AssociatedOperation.Target);
                    if (item != null)
                    {
                        // Goes through the full checks. Only a failed result is added to the
                        // returned list, so a successful resolution adds nothing.
                        ElementCheckResult result = this.TrySetAssociatedOperation(item);
                        if (!result)
                            baseReferenceResult.Add(result);
                    }
                }
            }
            return baseReferenceResult;
        }
        #region Metadata
        #region Domain Metadata
        /// <summary>
        /// This method is generated for internal supports (ORM) and should only be called by them. Application developers should never call it.
        /// </summary>
        /// <returns>The designated DomainClassInfo.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Registers the three fields with the static accessors below. The reference is
            // registered with the OwnedEntitiesAttribute ID, matching the attribute on the field
            // itself.
            DomainClassInfo info =  base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo<OperationAccessTypeEnum>("accessType", PrimitiveScalarFieldGetter_accessType, PrimitiveScalarFieldSetter_accessType);
            info.AddElementScalarFieldInfo<ObjectReference>("associatedOperation", ElementScalarFieldGetter_associatedOperation, ElementScalarFieldSetter_associatedOperation, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<ORDouble>("timeout", PrimitiveScalarFieldGetter_timeout, PrimitiveScalarFieldSetter_timeout);
            return info;
        }
        #region persistence access
        /// <summary>
        /// These static accessors read and write the raw fields directly, bypassing checks and
        /// change reports.
        /// </summary>
        private static OperationAccessTypeEnum PrimitiveScalarFieldGetter_accessType(IBaseElement item) {
            return ((OperationAccessDetailValue)item).accessType;
        }

        private static void PrimitiveScalarFieldSetter_accessType(IBaseElement item, OperationAccessTypeEnum value) {
            ((OperationAccessDetailValue)item).accessType = value;
        }
        
        private static ObjectReference ElementScalarFieldGetter_associatedOperation(IBaseElement item) {
            return ((OperationAccessDetailValue)item).associatedOperation;
        }

        private static void ElementScalarFieldSetter_associatedOperation(IBaseElement item, ObjectReference value) {
            ((OperationAccessDetailValue)item).associatedOperation = value;
        }

        private static ORDouble PrimitiveScalarFieldGetter_timeout(IBaseElement item) {
            return ((OperationAccessDetailValue)item).timeout;
        }

        private static void PrimitiveScalarFieldSetter_timeout(IBaseElement item, ORDouble value) {
            ((OperationAccessDetailValue)item).timeout = value;
        }
        #endregion
        #endregion
        #region OpenAccess statements
#pragma warning disable 1591

        /// <summary>
        /// When the instance is managed (flags above 0), has a state manager, and slot 0 is not yet
        /// loaded, the value is fetched through the state manager with the current field as the
        /// fallback. Otherwise the field is returned as it stands.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessTypeEnum OpenAccessEnhancedGetaccessType(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i == null)
                    return a.accessType;
                System.Int32 index = 0
                    + OpenAccessEnhancedInheritedFieldCount;
                if (!i.isLoaded(a, index))
                    return (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessTypeEnum)i.getIntField(a, index, (int)a.accessType);
            }
            return a.accessType;
        }

        /// <summary>
        /// An unmanaged instance, or one without a state manager, gets the field written directly.
        /// Otherwise the old and new values go to the state manager, which writes the field back
        /// through OpenAccessEnhancedReplaceField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaccessType(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a, torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessTypeEnum value)
        {
            if (a.OpenAccessEnhancedFlags == 0)
                a.accessType = value;
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i == null)
                    a.accessType = value;
                else
                    i.setIntField(a, 0 + OpenAccessEnhancedInheritedFieldCount, (int)a.accessType, (int)value);
            }
        }

        /// <summary>
        /// Same load-on-demand logic as the access type getter, for the object field in slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetassociatedOperation(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i == null)
                    return a.associatedOperation;
                System.Int32 index = 1
                    + OpenAccessEnhancedInheritedFieldCount;
                if (!i.isLoaded(a, index))
                    return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)i.getObjectField(a, index, a.associatedOperation);
            }
            return a.associatedOperation;
        }

        /// <summary>
        /// Same direct-or-state-manager write as the access type setter, for the object field in
        /// slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetassociatedOperation(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            if (a.OpenAccessEnhancedFlags == 0)
                a.associatedOperation = value;
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i == null)
                    a.associatedOperation = value;
                else
                    i.setObjectField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.associatedOperation, value);
            }
        }

        /// <summary>
        /// Whichever path is taken, the returned ORDouble has its state manager set to null and its
        /// flags set to 0 before it is handed out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGettimeout(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i != null)
                {
                    System.Int32 index = 2
                        + OpenAccessEnhancedInheritedFieldCount;
                    if (!i.isLoaded(a, index))
                    {
                        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble j = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)i.getObjectField(a, index, a.timeout);
                        j.OpenAccessEnhancedReplaceStateManager(null);
                        j.OpenAccessEnhancedReplaceStructFlags(0);
                        return j;
                    }
                }
            }
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble k = a.timeout;
            k.OpenAccessEnhancedReplaceStateManager(null);
            k.OpenAccessEnhancedReplaceStructFlags(0);
            return k;
        }

        /// <summary>
        /// With an active state manager, the write is delegated and the method returns. Otherwise
        /// the field is stored and the embedded value is re-attached to this instance's state
        /// manager and flags, with its own slots starting at 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettimeout(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager i = a.OpenAccessEnhancedStateManager;
                if (i != null)
                {
                    i.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.timeout, value);
                    return;
                }
            }
            a.timeout = value;
            a.timeout.OpenAccessEnhancedReplaceStateManager(a.OpenAccessEnhancedStateManager);
            a.timeout.OpenAccessEnhancedReplaceStructFlags(a.OpenAccessEnhancedFlags);
            a.timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(System.Int32 fieldNo)
        {
            // Local indices are the field number minus the inherited count: 0 is access type, 1 is
            // the reference, 2 is the whole timeout, and 3 and 4 are the timeout's inner fields.
            // For example, with 10 inherited fields, field 12 replaces the timeout and field 14
            // goes to the timeout itself.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.accessType = (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessTypeEnum)this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo);
                    return;
                case 1:
                    this.associatedOperation = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
                    return;
                case 2:
                	global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue j = this;
                    object o = this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
                    // A null replacement leaves the current timeout in place. A non-null one is
                    // stored and re-attached to this instance's state manager, flags and embedded
                    // slot base.
                    if (o == null)
                        return;
                    j.timeout = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)o;
                    this.timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                    this.timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                    this.timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);

                    return;
                case 3:
                case 4:
                    this.timeout.OpenAccessEnhancedReplaceField(fieldNo);
                    
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNo);
                    return;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(System.Int32 fieldNo)
        {
            // Mirrors OpenAccessEnhancedReplaceField: local slots 0 to 2 are handed to the state
            // manager from the fields, 3 and 4 are delegated to the embedded timeout, and
            // everything else goes to the base class.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, (int)this.accessType);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.associatedOperation);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.timeout);
                    return;
                case 3:
                case 4:
                    this.timeout.OpenAccessEnhancedProvideField(fieldNo);
                    
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNo);
                    return;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(System.Int32 field)
        {
        }

        /// <summary>
        /// Five slots: three declared fields plus the two embedded slots of timeout.
        /// </summary>
        private static readonly System.Int32 OpenAccessEnhancedSlotCount = 5;
        /// <summary>
        /// Read from the base class during type initialization. Every local slot index in this
        /// class is offset by this value.
        /// </summary>
        private static readonly System.Int32 OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static OperationAccessDetailValue()
        {
            // The array order must match local slot indices 0 to 2 used by the getters, setters,
            // and the replace and provide switches.
            System.Reflection.FieldInfo[] a = new System.Reflection.FieldInfo[3];
            a[0] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue).GetField("accessType", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[1] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue).GetField("associatedOperation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[2] = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue).GetField("timeout", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type b = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue).BaseType;
            // Registers the type with its fields, its base type and a prototype instance. Static
            // field initializers run before this body, so the inherited count is already set when
            // the prototype is created.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue), a, b, new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue());
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            // Lets a subclass offset its own slots past this class's five, in the same way this
            // class uses the base count.
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager A)
        {
            base.OpenAccessEnhancedReplaceStateManager(A);
            global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue a = this;
            // After the base class switches state managers, the embedded timeout is re-based at
            // slot 3 and given the same state manager, so its slots stay tied to this instance.
            a.timeout.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
            a.timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            base.OpenAccessEnhancedReplaceFlags();
            // Keeps the embedded timeout's flags in step with this instance's flags after the base
            // class replaces them.
            timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
        }
        #endregion

#pragma warning restore 1591
        #endregion
	}
}
