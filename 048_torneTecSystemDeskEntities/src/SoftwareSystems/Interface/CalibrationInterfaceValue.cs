using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    ///   Interface value element that groups calibration interface element values (CalibrationElementValue objects). <br />See also the online help for the SYSTEM DESK API class CalibrationInterfaceValue.
    /// </summary>
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "CalibrationReceiverInterfaceIcon", false)]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "CalibrationInterfaceIcon")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "CalibrationSenderInterfaceIcon", false)]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 720, 262)]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("Calprm Interface")]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class CalibrationInterfaceValue : InterfaceValue, IInterfaceValue, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.IValueElement, global::torneTec.SystemDesk.Entities.Diagrams.Interfaces.ICalibrationInterfaceInDiagram, global::torneTec.SystemDesk.Entities.Diagrams.Interfaces.IInterfaceInDiagram, global::torneTec.SystemDesk.Entities.Diagrams.IEntityInDiagram, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, global::torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, global::torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, global::torneTec.SystemDesk.Entities.EntityFoundation.ISortable, global::System.IComparable, global::System.IComparable<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, global::torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public override bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public override bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public override void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        // This attribute marks the field as the interface's element-value list. It matches the ID
        // used in CreateDomainClassInfo.
        [InterfaceValue.InterfaceElementValuesAttribute]
        private OrderedEntityList<CalibrationElementValue> calibrationElements;

        /// <summary>
        /// Creates a new instance of type "<see cref="CalibrationInterfaceValue"/>", initializes it and assigns it to a component. This is like calling the constructor "<see cref="CalibrationInterfaceValue(PortValue,InterfaceClass)"/>".
        /// </summary>
        public static new CalibrationInterfaceValue CreateNew(PortValue owner, InterfaceClass interfaceMode)
        {
            return new CalibrationInterfaceValue(owner, interfaceMode);
        }
        internal static CalibrationInterfaceValue CreateNew(PortValue owner, CalibrationInterfaceType libraryElement, InterfaceClass interfaceMode)
        {
            CalibrationInterfaceValue newElement = new CalibrationInterfaceValue(owner, interfaceMode);
            // The library link must be set before SynchronizeFromLibrary, since synchronisation
            // reads the element list from it.
            newElement.LibraryElementLink = libraryElement;
            newElement.SynchronizeFromLibrary();
            return newElement;
        }
        internal static CalibrationInterfaceValue CreateNew(PortValue owner, CalibrationInterfacePart partElement)
        {
            CalibrationInterfaceValue newElement = new CalibrationInterfaceValue(owner,partElement.InterfaceMode);
            // The part's type element becomes the library link, and the part itself is kept as
            // PartElementLink. Both are set before synchronising.
            newElement.LibraryElementLink = partElement.TypeElement;
            newElement.PartElementLink = partElement;
            // The name is derived from the part name and made unique within the owner before
            // synchronisation runs.
            newElement.Name = Namespace.CreateNewDefaultName(owner, null, partElement.Name);
            newElement.SynchronizeFromLibrary();
            return newElement;
        }
        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }
        internal static string DefaultName(Namespace owner, string proposalName)
        {
            // The empty array adds no further name sets to check against beyond the owner.
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.InterfacePrefix, proposalName, new IEnumerable[] { });
        }
        [Obsolete("Only ORM purposes")]
        protected CalibrationInterfaceValue()
        {
        }

        /// <summary>
        /// Copy Constructor for class "<see cref="CalibrationInterfaceValue"/>".
        /// </summary>
        /// <param name="source">Cloned element.</param>
        /// <param name="copyProtocol">Enhanced copy protocol.</param>
        protected CalibrationInterfaceValue(CalibrationInterfaceValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The copy protocol records source-to-copy pairs, so elements already copied elsewhere
            // in the same operation are reused rather than duplicated.
            calibrationElements = source.calibrationElements.DeepCopy(copyProtocol) as OrderedEntityList<CalibrationElementValue>;
            // The deep-copied list still names the source interface as its owner. It must be
            // re-pointed to this copy, or later list changes would notify the wrong interface.
            calibrationElements.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Creates a new instance of class "<see cref="CalibrationInterfaceValue"/>" without a attaching it to to parent entity.
        /// </summary>
        /// <param name="name">Name for the new instance</param>
        /// <param name="owner">Parent entity the new instance will contained by</param>
        /// <param name="interfaceMode">Indicates wether this is a provided or a required port</param> 
        public CalibrationInterfaceValue(string name, PortValue owner, InterfaceClass interfaceMode)
            : base(name, owner, interfaceMode)
        {
            InitializeByConstructor();
        }
        // The default name is generated from the owner, with the interface prefix, so it does not
        // collide with existing names there.
        internal CalibrationInterfaceValue(PortValue owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        {
        }   
        
        /// <summary>
        /// Specifies that the implemented class is a browsable entity.<br></br>This property is read-only.
        /// </summary>
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }
        /// <summary>
        /// Returns the default image of a calibration element of a required interface.
        /// </summary>
        public static Image DefaultRequiredEntityIcon
        {
            get { return DomainClassInfo.GetDefaultIcon(typeof(CalibrationInterfaceValue), "CalibrationReceiverInterfaceIcon"); }
        }
        /// <summary>
        /// Returns the default image of a calibration element of a provided interface.
        /// </summary>
        public static Image DefaultProvidedEntityIcon
        {
            get { return DomainClassInfo.GetDefaultIcon(typeof(CalibrationInterfaceValue), "CalibrationSenderInterfaceIcon"); }
        }
        /// <summary>
        /// Returns the default icon string and image for a <code>CalibrationElementValue</code>. This depends on the interface kind.
        /// </summary>
        [UncheckedGetterAttribute()]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Only Provided uses the sender icon. Every other mode falls back to the receiver
                // icon.
                if (this.InterfaceMode == InterfaceClass.Provided)
                {
                    return new KeyValuePair<string, Image>("Entities.SoftwareSystems.CalibrationSenderInterfaceIcon", this.ClassInfo.AllIcons["CalibrationSenderInterfaceIcon"]);
                }
                else
                {
                    return new KeyValuePair<string, Image>("Entities.SoftwareSystems.CalibrationReceiverInterfaceIcon", this.ClassInfo.AllIcons["CalibrationReceiverInterfaceIcon"]);
                } 
            }
        }
        /// <summary>
        /// The calibration element values that are defined within this interface.
        /// </summary>
        [UncheckedGetterAttribute()]
        [System.ComponentModel.Category("Debug")]
        public IEntityList<CalibrationElementValue> CalibrationElementValues
        {
            get
            {
                OrderedEntityList<CalibrationElementValue> calibrationElements = this.calibrationElements;
                return calibrationElements;
            }
        }        
        /// <summary>
        /// Checks whether a calibration element value with a certain name exists.
        /// </summary>
        /// <param name="calibrationElementName">Name of the calibration element value.</param>
        /// <returns>Returns true if a calibration element value with the given name exists, returns false otherwise.</returns>
        public bool ContainsCalibrationElement(string calibrationElementName)
        {
            // True exactly when FindCalibrationElement finds a match.
            return this.FindCalibrationElement(calibrationElementName) != null ? true : false;
        }

        /// <summary>
        /// Returns the calibration element value with a certain name or returns null if no calibration element value with the given name exists.
        /// </summary>
        /// <param name="calibrationElementName">Name of the calibration element value.</param>        
        public CalibrationElementValue FindCalibrationElement(string calibrationElementName)
        {
            // This is a linear scan that returns the first element with an exactly equal name,
            // compared case-sensitively. An empty list returns null.
            foreach (CalibrationElementValue calibrationElement in calibrationElements)  
            {
                if (calibrationElement.Name == calibrationElementName)
                {
                    return calibrationElement;
                }
            }
            return null;
        }
       
        /// <summary>
        /// Sorts the child entities.
        /// </summary>
        public void SortChilds()
        {
            // This sorts only the calibration element list through the list-level Sort override.
            this.Sort(this.calibrationElements);
        }
        /// <summary>
        /// Checks whether a calibration required interface is compatible with a provided calibration interface. Returns true on compatibility.
        /// </summary>
        public override bool IsCompatibleReceiverInterface(InterfaceValue receiverInterface, List<RawMessage> checkConnectionSubMessages)
        {
            // Compatibility here is type equality of the two interfaces only.
            return this.IsTypeEqualInterface(receiverInterface);
        }

        /// <summary>
        /// Copies all attributes of an existing element to the current element.
        /// </summary>
        /// <param name="sourceEntity">Object whose attributes are to be copied.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // No calibration-specific fields are copied here. The element list is not part of a
            // shallow update.
            base.ShallowEntityUpdate(sourceEntity);
        }   
        
        private void Initialize()
        {
            // The list is owned by this interface, so its changes are routed back through
            // UpdateAfterListChange.
            this.calibrationElements = new OrderedEntityList<CalibrationElementValue>(this);
        }
        
        private void InitializeByConstructor()
        {
            this.Initialize();
        }
        
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An element reached twice in one copy operation returns the copy already made. This
            // keeps shared references shared and prevents endless recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // Builds the copy first and only then runs the ORM initialisation on it. The
                // constructor has already filled calibrationElements, so the initialisation runs
                // on a complete object.
                CalibrationInterfaceValue copy = new CalibrationInterfaceValue(this, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }
        }
         
        /// <summary>
        /// Remove an interface element value with OpenAccess.
        /// </summary>
        /// <param name="element">Interface element value that is removed from its interface.</param>
        /// <returns>Returns false if the element is null or is no member of the interface, returns true on success.</returns>
        public bool RemoveInterfaceElement(IInterfaceElementValue element)
        { 
            // Elements of any other kind return false without being checked or removed.
            if (element is CalibrationElementValue)
            {
                return this.RemoveCalibrationElementValue(element as CalibrationElementValue);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks whether interface element value can be removed from the interface with OpenAccess.
        /// </summary>
        /// <param name="element">Interface element value of this interface.</param>
        /// <returns>A check result.</returns>
        public ElementCheckResult CheckRemoveInterfaceElement(IInterfaceElementValue element)
        { 
            if (element is CalibrationElementValue)
            {
                return this.CheckRemoveCalibrationElementValue(element as CalibrationElementValue); 
            }
            else
            {
                // Other element kinds get an empty result rather than a failure.
                return ElementCheckResult.Empty;
            }
        }

        #region OpenAccess List Code
        
        // This adds without the writability, namespace and ownership checks done by
        // AddCalibrationElementValue. Library synchronisation relies on this to fill a list that
        // is otherwise not writable.
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (list == this.calibrationElements)
            {
                int newIndex = this.calibrationElements.InternalAdd((CalibrationElementValue)newObject);
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.calibrationElements, newIndex, newObject);
                this.UpdateAfterListChange((CalibrationElementValue)null, (CalibrationElementValue)newObject, calibrationElements, e);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }
        
        internal override int Add(IList list, object newObject)
        {
            if (list == this.calibrationElements)
            {
                return this.AddCalibrationElementValue((CalibrationElementValue)newObject);
            }
            else
            {
                return base.Add(list, newObject);
            }
        }
        
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.calibrationElements)
            {
                this.InsertCalibrationElementValue(index, (CalibrationElementValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }         
        }
        
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.calibrationElements)
            {
                return this.CheckAddCalibrationElementValue((CalibrationElementValue)newObject);
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }
        
        internal override object AddNew(IList list)
        {
            if (list == this.calibrationElements)
            {
                // The list-level AddNew always passes Undefined, and AddNewCalibrationElementValue
                // returns null for Undefined. This path therefore creates nothing and returns
                // null.
                return this.AddNewCalibrationElementValue(CalMeas.CalibrationParameterKind.Undefined);
            }
            else
            {
                return base.AddNew(list);
            }
        }
        
        internal override ElementCheckResult CheckAddNew(IList list)
        {
            if (list == this.calibrationElements)
            {
                // Only writability is checked here, so this can report success even though AddNew
                // on this list returns null.
                return this.CheckAddNewCalibrationElementValue(CalMeas.CalibrationParameterKind.Undefined);
            }
            else
            {
                return base.CheckAddNew(list);
            }
        }
        
        internal override object CreateNew(IList list)
        {
            if (list == this.calibrationElements)
            {
                // This always returns null for the same reason, because
                // CreateNewCalibrationElementValue rejects Undefined.
                return this.CreateNewCalibrationElementValue(CalMeas.CalibrationParameterKind.Undefined);
            }
            else
            {
                return base.CreateNew(list);
            }
        }
        
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.calibrationElements)
            {
                return this.RemoveCalibrationElementValue((CalibrationElementValue)oldObject);
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }
        
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.calibrationElements)
            {
                return this.CheckRemoveCalibrationElementValue((CalibrationElementValue)oldObject);
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }
        
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.calibrationElements)
            {
                return this.MoveCalibrationElementValue(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.calibrationElements)
            {
                // Calibration elements cannot be moved to another list. Only moves within this
                // interface, through Move, are supported.
                throw new ArgumentException("Do not call move for ports!", "sourceList");
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.calibrationElements)
            {
                // The check throws instead of returning a failed result, so callers must not probe
                // this list with CheckMoveTo.
                throw new ArgumentException("Do not call move for ports!", "sourceList");
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override void Sort(IList list)
        {
            if (list == this.calibrationElements)
            {
                // Sorting reorders in place, and listeners receive a single Reorganized event with
                // no old or new item.
                this.calibrationElements.InternalSort();
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(this.calibrationElements);
                this.UpdateAfterListChange((CalibrationElementValue)null, (CalibrationElementValue)null, calibrationElements, e);
            }
            else
            {
                base.Sort(list);
            }
        }
        
        internal override void Clear(IList list)
        {
            if (list == this.calibrationElements)
            {
                this.ClearCalibrationElementValues();
            }
            else
            {
                base.Clear(list);
            }
        }
        #endregion        

        #region CalibrationElementValues part implementation
        /// <summary>
        /// Adds a calibration element value to this interface. Note that the properties ElementName, FcTriggeredCallback and StimulationType of
        /// type CalibrationElementValue cannot be edited after the calibration element has been added to any interface (provided/required).
        /// </summary>
        /// <param name="calibrationElementValue">Calibration element value that is added to this interface.</param>
        /// <returns>Index of new entity in entity list.</returns>
        public int AddCalibrationElementValue(CalibrationElementValue calibrationElementValue)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.CheckAddCalibrationElementValue(calibrationElementValue);
            // This throws if the check failed, so the list is left unchanged on any rejected add.
            BaseElement.EvaluateResultForException(elementCheckResult);
            int entityIndex = this.calibrationElements.InternalAdd(calibrationElementValue);
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.calibrationElements, entityIndex, calibrationElementValue);
            this.UpdateAfterListChange((CalibrationElementValue)null, calibrationElementValue, calibrationElements, e);
            return entityIndex;
        }
        
        /// <summary>
        /// Inserts a calibration element value at the specified index into the interface. 
        /// </summary>
        /// <param name="index">The zero-based index at which calibration element value should be inserted.</param>
        /// <param name="calibrationElementValue">Calibration element value that is added to this interface.</param>
        public void InsertCalibrationElementValue(int index, CalibrationElementValue calibrationElementValue)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.CheckAddCalibrationElementValue(calibrationElementValue);
            BaseElement.EvaluateResultForException(elementCheckResult);
            // The index is passed to the list unchanged. Range handling is left to InternalInsert,
            // and the event reports the same index.
            this.calibrationElements.InternalInsert(index, calibrationElementValue);
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.calibrationElements, index, calibrationElementValue);
            this.UpdateAfterListChange((CalibrationElementValue)null, calibrationElementValue, calibrationElements, e);
        }  
         
        /// <summary>
        /// Adds a calibration element value to this interface.
        /// </summary>
        /// <param name="calibrationElementValue">Calibration element value that is added to this interface.</param>
        public ElementCheckResult CheckAddCalibrationElementValue(CalibrationElementValue calibrationElementValue)
        {
            // A null argument fails the assertion before any check runs. Add and Insert inherit
            // this rule.
            DoAssert.IfArgumentNull(calibrationElementValue, "calibrationElementValue");
            // The checks run in order: writability, name uniqueness in this namespace, then
            // ownership of the element.
            ElementCheckResult result = this.CheckAreCalibrationElementValuesWriteable();            
            result = result && this.CheckNamespaceItem(calibrationElementValue);
            result = result && this.CheckOwnedItem(calibrationElementValue);
            return result;
        }
        
        /// <summary>
        /// Adds a new calibration element value to the tail of interface. Note that the properties ElementName, FcTriggeredCallback and StimulationType of
        /// type CalibrationElementValue cannot be edited after the calibration element has been added to any interface (provided/required).
        /// </summary>
        /// <returns>The created calibration element value.</returns>
        public CalibrationElementValue AddNewCalibrationElementValue(CalMeas.CalibrationParameterKind calibrationParameterKind)
        {            
            // An Undefined kind yields null with nothing added. Callers must pass a concrete
            // parameter kind to get an element.
            if (calibrationParameterKind != CalMeas.CalibrationParameterKind.Undefined)
            {
                CalibrationElementValue newCalibrationElementValue = this.CreateNewCalibrationElementValue(calibrationParameterKind);  
                // This goes through the checked add, so a non-writable interface throws here after
                // the element has already been created.
                this.AddCalibrationElementValue(newCalibrationElementValue); 
                return newCalibrationElementValue;
            }
            else
            {
                return null;
            }
        }
       
        /// <summary>
        /// Checks whether a new calibration element value can be added to the tail of interface.
        /// </summary>
        public ElementCheckResult CheckAddNewCalibrationElementValue(CalMeas.CalibrationParameterKind calibrationElementKind)
        {                    
            return this.CheckAreCalibrationElementValuesWriteable();            
        }

        /// <summary>
        /// Creates a new calibration element value <br />This method doesn't add the new calibration element value to the interface. Use the method <see cref="AddCalibrationElementValue"/> to do so.
        /// </summary>
        /// <returns>The created calibration element value.</returns>
        public CalibrationElementValue CreateNewCalibrationElementValue(CalMeas.CalibrationParameterKind calibrationParameterKind)
        {
            // An element is created with this interface as owner but is not added to the list.
            if (calibrationParameterKind != CalMeas.CalibrationParameterKind.Undefined)
            {
                return CalibrationElementValue.CreateNew(this, calibrationParameterKind);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Deletes a calibration element value from the interface.
        /// </summary>
        /// <param name="calibrationElementValue">Calibration element value to be deleted.</param>
        /// <returns>Returns true on success.</returns>
        public bool RemoveCalibrationElementValue(CalibrationElementValue calibrationElementValue)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.CheckRemoveCalibrationElementValue(calibrationElementValue);
            BaseElement.EvaluateResultForException(elementCheckResult);
            // Only the writability check guards removal. Membership is not checked beforehand, so
            // the result here is the only sign of whether anything was removed.
            bool result = this.calibrationElements.InternalRemove(calibrationElementValue);
            // The index is passed as -1 because the element's position is not captured before
            // removal. The event and owner update run even when InternalRemove returned false
            // because the element was not in the list.
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.calibrationElements, -1, calibrationElementValue);
            this.UpdateAfterListChange(calibrationElementValue, (CalibrationElementValue)null, calibrationElements, e);
            return result;    
        }

        /// <summary>
        /// Checks if the specified calibration element value is deletable.
        /// </summary>
        /// <param name="calibrationElementValue">Calibration element value to be deleted.</param>
        public ElementCheckResult CheckRemoveCalibrationElementValue(CalibrationElementValue calibrationElementValue)
        {
            // Removal requires only a non-null element and a writable list.
            DoAssert.IfArgumentNull(calibrationElementValue, "calibrationElementValue");
            ElementCheckResult result = this.CheckAreCalibrationElementValuesWriteable();
            return result;
        }

        /// <summary>
        /// Moves a calibration interface element value up or down.
        /// </summary>
        /// <param name="from">Index of sub-elements that are moved.</param>
        /// <param name="to">Index of target position of sub-element.</param>
        /// <returns>Returns true if move is done, returns false otherwise, e.g. if from is less than 0 or greater than entity list count or if to is less than 0 or greater than entity list count, or if from is equal to to.</returns>
        public bool MoveCalibrationElementValue(int from, int to)
        {
            // Equal indices return false without touching the list. For example,
            // MoveCalibrationElementValue(2, 2) raises no event, and an out-of-range move returns
            // false from InternalMove.
            if (from != to && this.calibrationElements.InternalMove(from, to))
            {
                // The item is read at the target index because the move has already happened, so
                // it is the element that was moved.
                CalibrationElementValue movedItem = this.calibrationElements[to];
                EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(this.calibrationElements, from, to, movedItem);
                this.UpdateAfterListChange((CalibrationElementValue)null, (CalibrationElementValue) null, calibrationElements, e);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Deletes all the calibration element value of this interface.
        /// </summary>
        public void ClearCalibrationElementValues()
        {
            // The items are snapshotted before clearing, because the list is empty afterwards. The
            // snapshot feeds both the Cleared event and the later deletion of the children.
            List<CalibrationElementValue> deletedItems = new List<CalibrationElementValue>(this.calibrationElements);
            this.calibrationElements.InternalClear();
            EntityListChangedEventArgs e = EntityListChangedEventArgs.Cleared(this.calibrationElements, deletedItems);
            this.UpdateAfterListChange((CalibrationElementValue)null, (CalibrationElementValue)null, calibrationElements, e);
            // Children are deleted only after listeners have been told about the clear, so
            // handlers still see the removed items as live entities.
            this.DeleteChildren(deletedItems);
        }

        /// <summary>
        /// Checks whether interface calibration element values are changable.
        /// </summary>
        public ElementCheckResult CheckAreCalibrationElementValuesWriteable()
        {
            // Whether the list is writable depends on the synchronisation state. Elements driven
            // by a library link may be locked for direct edits.
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        /// <summary>
        /// Synchronizes the given entity from contained library element
        /// </summary>
        protected override List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> secondaryResults = base.InternalSynchronizeFromLibrary();
            // The list is matched against the library type's CalibrationElements. Missing entries
            // are created through AddNewCalibrationElementValueInstance, and no sub-element
            // synchronizer is given.
            secondaryResults.AddRange(this.SynchronizeListProperty<CalibrationElementValue, CalibrationElement>(
                delegate() { return this.calibrationElements; },//Value Container
                delegate() { return ((CalibrationInterfaceType)this.LibraryElementLink).CalibrationElements; },//Library container         
                null, //Sub-element synchronizer
                this.AddNewCalibrationElementValueInstance));
            // Because no sub-element synchronizer was passed, each element is synchronised here,
            // after the list itself has been brought in line.
            foreach(CalibrationElementValue calibrationElement in this.calibrationElements)
            {
                calibrationElement.SynchronizeFromLibrary();
            }
            return secondaryResults; 
        }

        private CalibrationElementValue AddNewCalibrationElementValueInstance(CalibrationElement item)
        {
            CalibrationElementValue currentCalibrationElementValue = CalibrationElementValue.CreateNew(this, item);
            // AddWithoutTests is used because synchronised lists can be read-only for normal
            // edits, and CheckAreCalibrationElementValuesWriteable would reject a checked add
            // here.
            this.AddWithoutTests(this.calibrationElements, currentCalibrationElementValue);
            return currentCalibrationElementValue;
        }

        /// <summary>
        /// Creates the domain class info
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();    
            // This registers the calibrationElements field under the interface element values ID,
            // so generic list handling can reach it through the owning entity.
            info.AddListFieldInfo<CalibrationElementValue>("calibrationElements", delegate(IBaseElement item) { return ((CalibrationInterfaceValue)item).calibrationElements; }, InterfaceValue.InterfaceElementValuesAttribute.ID);
            return info;
        }
    }
}
