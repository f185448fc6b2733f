/*
 * Models one runnable's access to a mode declaration group as a persistent element that owns a
 * single object reference to the group. Assignments go through
 * CheckSetAssociatedModeDeclarationGroup first. It tests that the element is writeable, that the
 * group belongs to a provided interface, that no sibling access uses the same group, and that the
 * group belongs to the same component. Only then does SetAssociatedModeDeclarationGroup store the
 * reference and possibly reset the name. Library synchronization first copies from the linked
 * library element and clears a generated name, then resolves the group by walking the owning
 * component's ports. Every read and write of the reference field goes through the ORM state
 * manager when one is attached, using an index offset by the base class's managed field count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>Representation of a mode switch access (mode declaration group access details) to a software component internally.</summary>
    /// <remarks>
    /// <b>UI Name:</b> Mode Switch Point
    /// <br/><b>Corresponds to AUTOSAR meta class <a href="http://standards.autosar.org/fileexchange/browse.html?targetGroup=&amp;classification=webPage~scns=4.1.1&amp;target=docs&amp;className=ModeDeclarationGroupAccessDetail">ModeDeclarationGroupAccessDetail</a>.</b>
    /// </remarks>
    [DomainClassInfo]
    [ElementTypeName("Mode Switch Point")]
    [ContextID(101, 720, 323)]
    [Persistent]
    [Serializable]
    public sealed class ModeDeclarationGroupAccessDetailValue : SynchronizableValueElement, IOrResolvable, ObjectReference.ITargetDeletionObserver, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The only field this class adds. It is owned by this element, so it is deep-copied with
        /// it, cleared through DeletePropertyChild, and registered under the owned-entities ID in
        /// CreateDomainClassInfo. Null means no group is assigned.
        /// </summary>
        [DefaultFetchGroup(true)]
        [OwnedEntities]
        private ObjectReference associatedModeDeclarationGroup;

        #region generated code (create new)

        /// <summary>
        /// Creates a new element of this type as child of the specified owner.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="libraryElement"></param>
        internal static ModeDeclarationGroupAccessDetailValue CreateNew(RunnableValue owner, ModeDeclarationGroupAccessDetail libraryElement)
        {
            // The order matters here. The library link must be set before SynchronizeFromLibrary
            // runs, because InternalSynchronizeFromLibrary and SynchronizeObjectReferences cast
            // LibraryElementLink to ModeDeclarationGroupAccessDetail.
            ModeDeclarationGroupAccessDetailValue result = new ModeDeclarationGroupAccessDetailValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        #endregion

        #region generated code (constructors)

        /// <summary>
        /// Constructor for ORMapper purposes only. Do not use otherwise!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ModeDeclarationGroupAccessDetailValue()
        {
        }

        /// <summary>
        /// The owner passed here is the runnable that
        /// DoesNoEquivalentModeDeclarationGroupAccessDetailExist later casts back from Owner to
        /// find sibling accesses.
        /// </summary>
        internal ModeDeclarationGroupAccessDetailValue(RunnableValue owner)
            : base(null, owner)
        {
        }

        #endregion

        #region generated code (copy constructor)

        /// <summary>
        /// Copy constructor.
        /// </summary>
        private ModeDeclarationGroupAccessDetailValue(ModeDeclarationGroupAccessDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The reference is copied through the same copy protocol as the rest of the graph, so
            // an element that is shared in the source maps to one shared copy. If the source has
            // no group, the copy also keeps null.
            if (source.associatedModeDeclarationGroup != null)
            {
                associatedModeDeclarationGroup = source.associatedModeDeclarationGroup.DeepCopy(copyProtocol) as ObjectReference;
            }            

            UpdateOwnerAfterCopy(associatedModeDeclarationGroup);
        }

        #endregion

        #region generated code 
        /// <summary>
        /// The getter yields null when there is no reference or its target cannot be resolved. The
        /// setter throws through EvaluateResultForException when the check fails, whereas
        /// TrySetAssociatedModeDeclarationGroup only returns the failed result.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public ModeDeclarationGroupValue AssociatedModeDeclarationGroup
        {
            get
            {
                return GetAssociatedModeDeclarationGroup();
            }
            set
            {
                ElementCheckResult checkResult = TrySetAssociatedModeDeclarationGroup(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Evaluated on the raw reference field rather than on the resolved group that the property
        /// returns.
        /// </summary>
        internal bool IsAssociatedModeDeclarationGroupSynchronizable
        {
            get { return ObjectReference.IsSynchronizable(associatedModeDeclarationGroup); }
        }
        #endregion

        #region generated code (deep copy)

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol acts as a record of elements already copied. Returning the
            // existing copy keeps cycles and shared references from producing duplicate instances.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // InitializeByORMapper is called only after the copy constructor has filled the
            // fields.
            ModeDeclarationGroupAccessDetailValue newInstance = new ModeDeclarationGroupAccessDetailValue(this, copyProtocol);
            newInstance.InitializeByORMapper();
            return newInstance;
        }
        #endregion

        #region generated code (handling of OR properties)

        private ModeDeclarationGroupValue GetAssociatedModeDeclarationGroup()
        {
            // Target is read only after CheckGetTarget succeeds. The cast assumes the reference
            // only ever targets a ModeDeclarationGroupValue, which
            // SetAssociatedModeDeclarationGroup is given.
            if (associatedModeDeclarationGroup != null && associatedModeDeclarationGroup.CheckGetTarget())
            {                
                return (ModeDeclarationGroupValue)associatedModeDeclarationGroup.Target;            
            }
            else
            {
                return null;
            }

        }

        #endregion

        #region Target deleted observer method (generated)

        /// <summary>Calls whenever the target object of one of its <see cref="ObjectReference"/>s has been deleted.</summary>
        /// <param name="oRef">Contains information about the source container of the reference as well as its context.</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // Only the deletion of this element's own group target triggers self-deletion. The
            // IsDeleted guard prevents a second Delete when the notification reaches an element
            // that is already deleted.
            if (ReferenceEquals(oRef, associatedModeDeclarationGroup) && !IsDeleted)
            {
                // must be deleted too, we are only a part of the target
                Delete();
            }
        }

        #endregion

        #region generated code (owned properties handling)
        /// <summary>
        /// This method is the implementation of the owned property element deletion. 
        /// </summary>
        /// <remarks>
        /// Must be implemented together with <see cref="BaseElement.OwnedEntitiesAttribute"/>.
        /// Wrong implementation leads to exceptions.
        /// Do not call this method directly!
        /// </remarks>
        /// <param name="child">The <see cref="BaseElement"/> which should be removed as owned element.</param>
        /// <returns>
        /// <c>true</c> if deletion was successful. <c>false</c> if the given <paramref name="child"/> is not owned by 
        /// this <see cref="ModeDeclarationGroupAccessDetailValue"/>.
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The owned reference is recognised by identity and cleared through the ORM setter, so
            // an attached state manager sees the change. Any other child is passed to the base
            // class, which decides whether to return true or false.
            if (ReferenceEquals(child, associatedModeDeclarationGroup))
            {
                OpenAccessEnhancedSetassociatedModeDeclarationGroup(this, null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #endregion

        #region Check-methods for SetAssociatedModeDeclarationGroup (generated)

        /// <summary>
        /// Checks if the given <paramref name="value"/> can be set as <see cref="AssociatedModeDeclarationGroup"/> of this <see cref="ModeDeclarationGroupAccessDetailValue"/>.
        /// </summary>
        /// <param name="value">The given <paramref name="value"/> as possible new target for this property.</param>
        /// <returns>Returns an <see cref="ElementCheckResult"/> instance with result state <see cref="ElementCheckResult.True"/> if the check was successful or an instance with the reason if not.</returns>
        public ElementCheckResult CheckSetAssociatedModeDeclarationGroup(ModeDeclarationGroupValue value)
        {
            // The writeability result is kept so it can be combined later. When the value is null
            // it is returned as is, so clearing the group depends only on writeability.
            ElementCheckResult intermediateResult = base.CheckIsWriteable();            
            if (value == null)
            {
                return intermediateResult;
            }
            // The group's owner is cast to InterfaceValue, and only groups of interfaces in
            // Provided mode pass. This early return reports only the provided-mode failure, not
            // the writeability result.
            if (((InterfaceValue)value.Owner).InterfaceMode != InterfaceClass.Provided)
            {
                return new ElementCheckResult(() => { return new OnlyProvidedModeDeclarationGroupMessage(); }, () => { return new OnlyProvidedModeDeclarationGroupException(new OnlyProvidedModeDeclarationGroupMessage()); });              
            }
            // Combines writeability with the duplicate check and the same-component check from
            // DataAccessDetailValue, using the result type's logical operators.
            intermediateResult &= DoesNoEquivalentModeDeclarationGroupAccessDetailExist(value) && DataAccessDetailValue.DoesDataInterfaceElementBelongToSameAswc(this, value);
            return intermediateResult;
        }

        /// <summary>
        /// Scans the sibling accesses of the owning runnable and skips this element, so reassigning
        /// the group this element already has passes. Example: with access A on group G1 and access
        /// B on G2, checking B against G1 fails, while checking A against G1 passes.
        /// </summary>
        private ElementCheckResult DoesNoEquivalentModeDeclarationGroupAccessDetailExist(ModeDeclarationGroupValue value)
        {
            RunnableValue runnable = (RunnableValue)Owner;
            foreach (ModeDeclarationGroupAccessDetailValue other in runnable.ModeDeclarationGroupAccess)
            {
                if (!ReferenceEquals(other, this) && ReferenceEquals(other.AssociatedModeDeclarationGroup, value))
                {
                    // The message and exception are built lazily by delegates. The runnable and
                    // group names are captured and formatted only when a caller asks for them.
                    GetMessageDelegate message = () => { return new EquivalentModeDeclarationGroupAccessDetailMessage(runnable.ToString(), value.ToString()); };
                    GetExceptionDelegate exception = () => { return new EquivalentModeDeclarationGroupAccessDetailException(new EquivalentModeDeclarationGroupAccessDetailMessage(runnable.ToString(), value.ToString()));};
                    ElementCheckResult result = new ElementCheckResult(message, exception);
                    return result;
                }
            }

            // Returned when no sibling uses the group, letting the combined check in
            // CheckSetAssociatedModeDeclarationGroup decide.
            return ElementCheckResult.Empty;
        }

        #endregion

        #region generated code (try-set methods)

        /// <summary>
        /// Tries to set the given <paramref name="value"/> as the new value for the property <see cref="AssociatedModeDeclarationGroup"/>.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns><c>true</c> if setting the value was successful.</returns>
        public ElementCheckResult TrySetAssociatedModeDeclarationGroup(ModeDeclarationGroupValue value)
        {
            ElementCheckResult result = CheckSetAssociatedModeDeclarationGroup(value);
            // When the check fails, nothing changes and the failed result is returned to the
            // caller.
            if (result)
            {
                SetAssociatedModeDeclarationGroup(value);
            }
            return result;
        }
        #endregion
     
        #region UI related properties (name handling)

        /// <summary>
        /// Gets or sets the name of this element.
        /// <para>
        /// The name is checked for uniqueness only in the corresponding container.
        /// </para>
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            get
            {
                // An empty stored name stands for "use the generated name", so reading Name never
                // returns an empty string.
                if (string.IsNullOrEmpty(base.Name))
                    return (GenerateDefaultName());
                else
                    return (base.Name);
            }

            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override ElementCheckResult CheckSetName(string value)
        {
            ElementCheckResult result = CheckIsNameWriteable();
            // An empty name is accepted without the base rules only while a group is assigned,
            // because a default name can then be derived from it. Without a group, the base check
            // decides.
            if (result && string.IsNullOrEmpty(value) && AssociatedModeDeclarationGroup != null)
            {
                return result;
            }
            return base.CheckSetName(value);
        }

        /// <summary>
        /// Example: a group "Lock" on a provided interface whose ARPortName is "Door" yields
        /// "MSP_Door_Lock", and any other interface mode yields "MRP_Door_Lock". Without a group,
        /// the result is the bare type name.
        /// </summary>
        private string GenerateDefaultName()
        {
            string prefix = GetType().Name;
            if (AssociatedModeDeclarationGroup != null)
            {
                // The owner cast to InterfaceValue mirrors the check in
                // CheckSetAssociatedModeDeclarationGroup, so a group owned by anything else would
                // throw here.
                if (((InterfaceValue)AssociatedModeDeclarationGroup.Owner).InterfaceMode == InterfaceClass.Provided)
                {
                    prefix = "MSP_" + ((InterfaceValue)AssociatedModeDeclarationGroup.Owner).ARPortName;
                }
                else
                {
                    prefix = "MRP_" + ((InterfaceValue)AssociatedModeDeclarationGroup.Owner).ARPortName;
                }
                prefix += "_" + AssociatedModeDeclarationGroup.Name;
            }
            return prefix;
        }

        #endregion UI related properties (name handling)


        #region ARXML Synchronization (deep update check)


        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            // A match found by the base comparison is enough on its own. Otherwise the source must
            // be the same type and resolve to the same group instance.
            if (base.AreDeepUpdateIdentically(sourceEntity))
            {
                return true;
            }
            bool result = sourceEntity is ModeDeclarationGroupAccessDetailValue;
            // The non-null test on this element's own field keeps two accesses without a group
            // from matching merely because both resolve to null.
            result = result && associatedModeDeclarationGroup != null && ReferenceEquals(AssociatedModeDeclarationGroup, ((ModeDeclarationGroupAccessDetailValue)sourceEntity).AssociatedModeDeclarationGroup);
            return result;
        }

        #endregion

        #region ARXML Synchronization

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <returns>
        /// <inheritdoc/>
        /// </returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // The base synchronization runs first. If the library element's name is marked as
            // generated, the stored name is cleared so the Name getter derives it from the group
            // instead.
            List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();

            if (((ModeDeclarationGroupAccessDetail)LibraryElementLink).HasGeneratedName)
            {
                SetName(null);
            }
            return results;
        }

        /// <summary>
        /// Resolves all object references of type <see cref="ORTypeInformation.LibraryTargetObjectReference"/> by the owned Library Entity for each 
        /// owned <see cref="ObjectReference"/>.
        /// </summary>
        /// <returns>
        /// <inheritdoc/>
        /// </returns>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();
            // With no library link, or a link without an interface part, the reference is left
            // untouched and only the base results are returned.
            var linkedLibraryElement = (ModeDeclarationGroupAccessDetail)LibraryElementLink;
            if (linkedLibraryElement != null && linkedLibraryElement.AssociatedModeSwitchInterfacePart != null)
            {
                ModeSwitchInterfaceValue modeSwitchInterface = null;
                // Assumes the owner three levels up from this element is an atomic software
                // component. Any other owner structure throws an invalid cast.
                AtomicSoftwareComponentValue atomicSoftwareComponentValue = (AtomicSoftwareComponentValue)Owner.Owner.Owner;
                // Finds the first port whose mode switch interface was created from the library's
                // interface part.
                foreach (PortValue portValue in atomicSoftwareComponentValue.PortValues)
                {
                    modeSwitchInterface = portValue.InterfaceValue as ModeSwitchInterfaceValue;
                    if (modeSwitchInterface != null && ReferenceEquals(modeSwitchInterface.PartElementLink, linkedLibraryElement.AssociatedModeSwitchInterfacePart))
                    {
                        break;
                    }

                    // Resetting to null on each mismatch makes the variable null after the loop
                    // when no port matches. Without this reset, the last port's interface would be
                    // used.
                    modeSwitchInterface = null;
                }
                
                if (modeSwitchInterface != null)
                {
                    IEntityList<ModeDeclarationGroupValue> modeDeclarationGroupValues = modeSwitchInterface.ModeDeclarationGroupValues;

                    // Within the matched interface, the group created from the library's group is
                    // chosen. If none exists, the current reference stays as it is.
                    ModeDeclarationGroupValue modeDeclarationGroupValue = modeDeclarationGroupValues.FirstOrDefault(item => ReferenceEquals(item.PartElementLink, linkedLibraryElement.AssociatedModeDeclarationGroup));
                    if (modeDeclarationGroupValue != null)
                    {
                        // The assignment goes through the full check, and a failure is collected
                        // into the results instead of being thrown.
                        ElementCheckResult checkResult = TrySetAssociatedModeDeclarationGroup(modeDeclarationGroupValue);
                        if (!checkResult)
                        {
                            results.Add(checkResult);
                        }
                    }
                }

            }


            return results;
        }

        #endregion ARXML Synchronization

        #region generated code (private Set methods)

        private void SetAssociatedModeDeclarationGroup(ModeDeclarationGroupValue value)
        {
            // SetORProperty receives the current reference, a callback that stores the new
            // reference through the ORM setter, the new group, this owner and the property name.
            BaseElement.SetORProperty(associatedModeDeclarationGroup, (newOR) => { OpenAccessEnhancedSetassociatedModeDeclarationGroup(this, newOR); }, value, this, "AssociatedModeDeclarationGroup");
            // If the current name counts as a default name, it is cleared so the getter
            // regenerates it from the new group. A name set by the user is kept.
            if (DataAccessDetail.HasDefaultName(this))
            {
                SetName(string.Empty);
            }
        }
        #endregion
        #region generated code (DomainClassInfo)

        /// <summary>
        /// Creates a configured instance of <see cref="DomainClassInfo"/> describing the generated <see cref="ModeDeclarationGroupAccessDetailValue"/> jointly with its defined properties and operations.
        /// </summary>
        /// <returns>Instantiated <see cref="DomainClassInfo"/> configured with informations regarding properties and operations of this class type.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Describes the reference field to the domain model by its field name, by static
            // accessors that respect the ORM state manager, and by the owned-entities ID.
            info.AddElementScalarFieldInfo<ObjectReference>("associatedModeDeclarationGroup", ElementScalarFieldGetter_associatedModeDeclarationGroup, ElementScalarFieldSetter_associatedModeDeclarationGroup, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID);
            return info;
        }

        private static ObjectReference ElementScalarFieldGetter_associatedModeDeclarationGroup(IBaseElement item)
        {
            return OpenAccessEnhancedGetassociatedModeDeclarationGroup((ModeDeclarationGroupAccessDetailValue)item);
        }

        private static void ElementScalarFieldSetter_associatedModeDeclarationGroup(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetassociatedModeDeclarationGroup((ModeDeclarationGroupAccessDetailValue)item, value);
        }

        /// <summary>
        /// Gets the static single instance of the class info describing the domain class <see cref="ModeDeclarationGroupAccessDetailValue"/> including its properties and operations.
        /// </summary>
        /// <returns>Returns the single instance of the class info of type <see cref="DomainClassInfo"/>.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built once on first request and then shared by all instances through the static
            // field.
            if (staticClassInfo == null) 
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        #endregion

        // IL-Code injected by OpenAccess ORM

        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetassociatedModeDeclarationGroup(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetailValue instance) {
            // The state manager supplies the value only when the instance is ORM-managed, has a
            // manager, and the field is not yet loaded. In every other case the raw field is
            // returned.
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSTM = instance.OpenAccessEnhancedStateManager;
                if ((localSTM != null)) {
                    int index = 0;
                    // The global field index is the inherited field count plus zero, because this
                    // class adds exactly one managed field, at slot 0.
                    index = (index + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetailValue.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSTM.isLoaded(instance, index) == false)) {
                        return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(localSTM.getObjectField(instance, index, instance.associatedModeDeclarationGroup)));
                    }
                }
            }
            return instance.associatedModeDeclarationGroup;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetassociatedModeDeclarationGroup(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetailValue instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // When a state manager is attached, it performs the write and receives both the old
            // and new values. The method then returns without assigning the field directly.
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSTM = instance.OpenAccessEnhancedStateManager;
                if ((localSTM != null)) {
                    localSTM.setObjectField(instance, (0 
                                    + torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeDeclarationGroupAccessDetailValue.OpenAccessEnhancedInheritedFieldCount), instance.associatedModeDeclarationGroup, value);
                    return;
                }
            }
            instance.associatedModeDeclarationGroup = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index) {
            // Managed field indexes count across the whole class hierarchy, so subtracting the
            // inherited count maps this class's field to 0. Example: with 5 inherited fields,
            // index 5 maps to 0 and is handled here, while index 3 maps to -2 and goes to the
            // base.
            int adjustedIndex = index - OpenAccessEnhancedInheritedFieldCount;
            switch (adjustedIndex) {
                case 0:
                    this.associatedModeDeclarationGroup = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index) {
            // Uses the same index mapping as OpenAccessEnhancedReplaceField, handing the current
            // reference to the state manager for slot 0.
            int adjustedIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            switch (adjustedIndex) {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.associatedModeDeclarationGroup);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index) {
        }

        /// <summary>
        /// Set in the static constructor from the base class's managed field count. This number is
        /// the offset of this class's own field.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static ModeDeclarationGroupAccessDetailValue() {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[1];
            fields[0] = typeof(ModeDeclarationGroupAccessDetailValue).GetField("associatedModeDeclarationGroup", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeDeclarationGroupAccessDetailValue), fields, baseType, new ModeDeclarationGroupAccessDetailValue());
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (1 
                        + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object keyObject) {
            // Instances created by the ORM use the parameterless constructor and are then bound to
            // the given state manager and flags before being returned.
            ModeDeclarationGroupAccessDetailValue newEntity = new ModeDeclarationGroupAccessDetailValue();
            newEntity.OpenAccessEnhancedReplaceStateManager(stateManager);
            newEntity.OpenAccessEnhancedReplaceFlags();
            return newEntity;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same as the keyed overload; the key object is not used in either.
            ModeDeclarationGroupAccessDetailValue newEntity = new ModeDeclarationGroupAccessDetailValue();
            newEntity.OpenAccessEnhancedReplaceStateManager(stateManager);
            newEntity.OpenAccessEnhancedReplaceFlags();
            return newEntity;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // No extra work follows the base clone, because the only field added here is the
            // object reference, and the base clone handles it.
            ModeDeclarationGroupAccessDetailValue cloned = ((ModeDeclarationGroupAccessDetailValue)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
    }
}
