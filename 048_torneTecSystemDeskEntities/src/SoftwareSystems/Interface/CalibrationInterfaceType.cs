namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    #region using the used namespaces 

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Core;

    #endregion
    
    /// <summary>
    /// Represents the calibration data interface
    /// </summary>
    [Serializable]
    [ElementTypeName("Calprm Interface")]
    [NotificationDelegation("OwningLibraryFolder", "Namespace")]
    [global::Telerik.OpenAccess.Persistent]
    [ContextID(101, 720, 260)]
    [DomainClassInfo]
    [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationInterfaceIcon")]
    [IsSearchable]
    public sealed class CalibrationInterfaceType : InterfaceType, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public override bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public override bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public override void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region private section

        /// <summary>
        /// This is the only managed field of this class. Access it through the OpenAccessEnhanced
        /// accessors so that lazy loading and change tracking apply.
        /// </summary>
        [InterfaceElements]
        private OrderedEntityList<CalibrationElement> calibrationElements;

        #region constructors

        /// <summary>
        /// Creates new calibration interface object.
        /// By calling this method, user should never feel the need to refer to the 'new' keyword directly.
        /// </summary>
        /// <param name="owner">It represents the owner folder where it has to be added </param>
        /// <param name="valueElement">It represents the <see cref="CalibrationInterfaceValue"/> object from which
        /// the new object has to be created. </param>
        /// <returns>Newly created interface element with the synchronized data.</returns>
        internal static CalibrationInterfaceType CreateNew(LibraryFolder owner, CalibrationInterfaceValue valueElement)
        {
            // The value element's name is used as both base and candidate, so the new interface
            // keeps that name unless it clashes in the owner folder, in which case a derived
            // default is produced.
            string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);

            CalibrationInterfaceType newCalibrationInterface = new CalibrationInterfaceType(name, owner);

            // set the link to the new (dubbelganger)
            valueElement.LibraryElementLink = newCalibrationInterface;

            // sync the complete set
            newCalibrationInterface.SynchronizeFromValue(valueElement);

            return newCalibrationInterface;
        }

        CalibrationInterfaceType(CalibrationInterfaceType source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The source list is read through the accessor so that, when the source is persistent,
            // the mapper loads its elements before they are deep-copied. Using the same copy
            // protocol as the base constructor means elements already copied elsewhere in this
            // copy are reused, not duplicated.
            OpenAccessEnhancedSetcalibrationElements(this, OpenAccessEnhancedGetcalibrationElements(source).DeepCopy(copyProtocol) as OrderedEntityList<CalibrationElement>);
            // The copied elements still point at the source interface as their owner until this
            // call moves them to the new copy. It has to come after the setter above, so that it
            // works on the list the copy actually holds.
            OpenAccessEnhancedGetcalibrationElements(this).UpdateEntityListOwnerAfterCopy(this);
        }

        #endregion

        /// <summary>
        /// Do not use, for ORM purposes only!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        CalibrationInterfaceType() : base()
        {
        }

        #endregion
        #region internal section

        /// <summary>
        /// Determines whether the element is a browsable entity.
        /// </summary>
        /// <value><c>true</c> if browsable; otherwise, <c>false</c>.</value>
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        #endregion

        #region public section

        #region implements calibration partial class

        #region constructors

        /// <summary>
        /// Constructor for generating a calibration interface with a given name in a library root folder.
        /// </summary>
        /// <param name="name"> name for this new object </param>
        /// <param name="owner"> parent folder where the object belongs </param>
        public CalibrationInterfaceType(string name, LibraryFolder owner) : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Constructor for generating a calibration interface without a given name in a library root folder.
        /// </summary>
        /// <param name="owner"> parent folder where the object belongs </param>
        public CalibrationInterfaceType(LibraryFolder owner) : base(Namespace.CreateNewDefaultName(owner, CalibrationInterfacePrefix, null), owner)
        {
            this.InitializeByConstructor();
        }

        #endregion

        /// <summary>
        /// Returns the calibration elements contained in this interface.
        /// </summary>
        [UncheckedGetter, Category("Debug")]
        public IEntityList<CalibrationElement> CalibrationElements
        {
            get { return OpenAccessEnhancedGetcalibrationElements(this); }
        }

        /// <summary>
        /// Gets the common prefix used for calibration interface.
        /// </summary>
        [UncheckedGetter]
        public static string CalibrationInterfacePrefix
        {
            get
            {
                return SoftwareSystemsResources.InterfacePrefix;
            }
        }

        /// <summary>
        /// Checks if it is possible to remove a calibration port from a calibration interface .
        /// </summary>
        /// <param name="element">port</param>
        /// <returns>Okay if the element can be removed. Otherwise a specific failure reason.</returns>
        public ElementCheckResult CheckRemoveInterfaceElement(IInterfaceElement element)
        {
            // A non-calibration element becomes null through the cast and then fails the null
            // assertion in the check.
            return CheckRemoveCalibrationElementPart(element as CalibrationElement);
        }

        /// <summary>
        /// method Checks if calibration interface element is present.
        /// </summary>
        /// <param name="calibrationElementName"> name of new calibration element </param>
        /// <returns>true if calibration element is present otherwise,false</returns>
        public bool ContainsCalibrationElement(string calibrationElementName)
        {
            return this.FindCalibrationElement(calibrationElementName) != null;
        }

        /// <summary>
        /// Creates a new instance of CalibrationInterfaceType element without name.
        /// </summary>
        /// <param name="owner">adds element to this owner</param>
        /// <returns> newly created calibration interface </returns>
        public static CalibrationInterfaceType CreateNew(LibraryFolder owner)
        {
            return new CalibrationInterfaceType(owner);
        }

        /// <summary>
        /// Creates new calibration interface elements.
        /// </summary>
        /// <param name="owner">owner of this newly created element</param>
        /// <returns> Newly created calibration interface.</returns>
        public static CalibrationInterfaceType CreateNewCalibrationInterface(LibraryFolder owner)
        {
            // No candidate name is given, so the name is built from the interface prefix and made
            // unique within the owner folder.
            string name = Namespace.CreateNewDefaultName(owner, CalibrationInterfacePrefix, null);

            return new CalibrationInterfaceType(name, owner);
        }

        /// <summary>
        /// Finds <see cref="CalibrationElement"/> contained in a calibration interface.
        /// </summary>
        /// <param name="calibrationElementName">Name of the calibration element.</param>
        /// <returns><see cref="CalibrationElement"/> that this interface contains. If there is no element,
        /// <see langword="null"/> is returned.</returns>
        public CalibrationElement FindCalibrationElement(string calibrationElementName)
        {
            foreach (CalibrationElement calibrationElement in OpenAccessEnhancedGetcalibrationElements(this))
            {
                // Names are compared with ordinal string equality, so the comparison is
                // case-sensitive. The first match in list order is returned.
                if (calibrationElement.Name == calibrationElementName)
                {
                    return calibrationElement;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes specified interface element from the interface.
        /// </summary>
        /// <param name="element">Interface element to be removed from the interface.</param>
        /// <returns>True if the interface element could be removed, otherwise false.</returns>
        public bool RemoveInterfaceElement(IInterfaceElement element)
        {
            // As with the check, an element of another type becomes null and causes an exception
            // instead of returning false.
            return this.RemoveCalibrationElementPart(element as CalibrationElement);
        }

        /// <summary>
        /// Sorts the child entities of <c>BaseElement</c>.
        /// </summary>
        public void SortChilds()
        {
            this.Sort(OpenAccessEnhancedGetcalibrationElements(this));
        }

        /// <summary>
        /// The interface type's removal: goes to the calibration element removal above.
        /// </summary>
        public override bool RemoveInterfaceElement(InterfaceElementPart element)
        {
            return this.RemoveInterfaceElement(element as IInterfaceElement);
        }

        /// <summary>
        /// The interface type's removal check: goes to the calibration element check above.
        /// </summary>
        public override bool CheckRemoveInterfaceElement(InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.CheckRemoveInterfaceElement(element as IInterfaceElement);
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion
        #region private section

        /// <summary>
        /// Basic initialization method that is called from all constructors that are used by the program.
        /// </summary>
        private void Initialize()
        {
            // Only runs for instances built by the public constructors. ORM-loaded instances get
            // their list from the mapper, and copies get theirs from the deep copy.
            OpenAccessEnhancedSetcalibrationElements(this, new OrderedEntityList<CalibrationElement>(this));
        }

        /// <summary>
        /// Initialization that is used after new instance creation via a constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        #endregion

        #region generated code

        #region generated List Methods

        #region generated object level methods

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each original to its copy. Returning an existing entry keeps
            // shared or cyclic references pointing at a single copy and stops endless recursion.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this] as object;
            }
            else
            {
                // The copying constructor is private and does not run InitializeByConstructor. Its
                // list comes from the deep copy of the source, not from a new empty list.
                CalibrationInterfaceType copy = new CalibrationInterfaceType (this, copyProtocol);

                // This runs only after the constructor has set up the copied list and its owner,
                // so ORM-side initialization sees a complete object.
                copy.InitializeByORMapper();
    
                return copy;
            }
        }

        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            // Every list-level override compares by reference against the live list from the
            // accessor. Lists that are not this one go to the base class, which owns the inherited
            // lists.
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                int index = OpenAccessEnhancedGetcalibrationElements(this).InternalAdd((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)newObject);

                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcalibrationElements(this), index, newObject);

                // AddWithoutTests skips CheckAdd on purpose. Callers such as synchronization and
                // AddNew must already have checked, or must not need, writeability and namespace
                // rules.
                this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)newObject, OpenAccessEnhancedGetcalibrationElements(this), args);       

            } 
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }
        
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.AddCalibrationElementPart((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)newObject);
            }
            else
            {
                return base.Add(list, newObject);
            }
        }

        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                this.InsertCalibrationElementPart(index, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.CheckAddCalibrationElementPart((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)newObject);
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }

        internal override object AddNew(System.Collections.IList list) 
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.AddNewCalibrationElementPart(CalibrationParameterKind.Undefined);
            }
            else
            {
                return base.AddNew(list);
            }
        }
        
        internal override ElementCheckResult CheckAddNew(System.Collections.IList list) 
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.CheckAddNewCalibrationElementPart(CalibrationParameterKind.Undefined);
            }
            else
            {
                return base.CheckAddNew(list);
            }
        }

        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.RemoveCalibrationElementPart((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)oldObject);
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }

        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.CheckRemoveCalibrationElementPart((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)oldObject);
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }

        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                return this.MoveCalibrationElementPart(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }
        
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetcalibrationElements(this))
            {
                // Calibration elements cannot be moved to another list through this path. Any call
                // whose source is this list throws, even before any check.
                throw new ArgumentException("Do not call move for ports!", "sourceList");
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetcalibrationElements(this))
            {
                // The check variant throws in the same way instead of returning a failure result.
                throw new ArgumentException("Do not call move for ports!", "sourceList");
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override void Sort(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                OpenAccessEnhancedGetcalibrationElements(this).InternalSort();
    
                // Sorting raises a single Reorganized event with no old or new item, since no
                // element is added or removed.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetcalibrationElements(this));
    
                this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, OpenAccessEnhancedGetcalibrationElements(this), args);       
            }
            else
            {
                base.Sort(list);
            }
        }

        internal override void Clear(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetcalibrationElements(this))
            {
                this.ClearCalibrationElementParts();
            }
            else
            {
                base.Clear(list);
            }
        }

        #endregion
        #region generated entity level methods

        /// <summary>
        /// Adds an element to the CalibrationElements collection.
        /// </summary>
        /// <param name="CalibrationElement">Element to be added.</param>
        /// <returns>Index calculated by CalibrationElements.Add()</returns>
        public int AddCalibrationElementPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement CalibrationElement)
        {
            // The check result is turned into an exception on failure, so the list is only changed
            // once every check has passed.
            ElementCheckResult result = this.CheckAddCalibrationElementPart(CalibrationElement);
            BaseElement.EvaluateResultForException(result);
            int index = OpenAccessEnhancedGetcalibrationElements(this).InternalAdd(CalibrationElement);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcalibrationElements(this), index, CalibrationElement);
            this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, CalibrationElement, OpenAccessEnhancedGetcalibrationElements(this), args);       
            return index;
        }

        /// <summary>
        /// Inserts an element at the specified position in the CalibrationElements collection.
        /// </summary>
        /// <param name="index">Destination index.</param>
        /// <param name="CalibrationElement">Element to be added.</param>
        public void InsertCalibrationElementPart(int index, global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement CalibrationElement)
        {
            ElementCheckResult result = this.CheckAddCalibrationElementPart(CalibrationElement);
            BaseElement.EvaluateResultForException(result);
            // Insert uses the same checks as Add. The index is passed on to InternalInsert without
            // any range check in this method.
            OpenAccessEnhancedGetcalibrationElements(this).InternalInsert(index, CalibrationElement);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetcalibrationElements(this), index, CalibrationElement);
            this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, CalibrationElement, OpenAccessEnhancedGetcalibrationElements(this), args);       
        }

        /// <summary>
        /// Checks, whether <c>CalibrationElement</c> can be added to the collection.
        /// </summary>
        /// <param name="CalibrationElement">Element to be checked.</param>
        /// <returns>Okay if the element can be added. Otherwise a specific failure reason.</returns>
        public ElementCheckResult CheckAddCalibrationElementPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement CalibrationElement)
        {
            // A null element fails the assertion here before any writeability check, so Add and
            // Insert with null never reach the list.
            DoAssert.IfArgumentNull(CalibrationElement, "CalibrationElement"); 
            ElementCheckResult result = this.CheckIsWriteable();
            // The namespace check only runs when the interface is writeable. A read-only interface
            // therefore reports only the writeable failure.
            if ((bool)result) {
                // The namespace check is applied to the element being added, which covers things
                // like name clashes among the interface's items.
                result = result & this.CheckNamespaceItem(CalibrationElement);
            }
            return result;
        }

        /// <summary>
        /// Adds new instance of <c>CalibrationElement</c> to the CalibrationElements collection.
        /// </summary>
        /// <returns>New instance of <c>CalibrationElement</c>.</returns>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement AddNewCalibrationElementPart(CalibrationParameterKind calibrationParameterKind)
        {
            BaseElement.EvaluateResultForException(this.CheckAddNewCalibrationElementPart(calibrationParameterKind));
            // The check runs for every kind. For Undefined, no element is created and null is
            // returned, so callers going through AddNew with Undefined always get null.
            if (calibrationParameterKind != CalibrationParameterKind.Undefined)
            {
                CalibrationElement interfaceElement = new CalibrationElement(string.Empty, this, calibrationParameterKind);
                // AddWithoutTests is used because the check above has already run. It still raises
                // the add event the same way AddCalibrationElementPart does.
                AddWithoutTests(OpenAccessEnhancedGetcalibrationElements(this), interfaceElement);
                return interfaceElement;
            }
            else
                return null;
            
        }

        /// <summary>
        /// Checks if <c>CalibrationElement</c> can be added to the CalibrationElements collection. The appropriate element would be created by calling AddNewCalibrationElementPart().
        /// </summary>
        /// <returns>Okay if an element can be added. Otherwise a specific failure reason.</returns>
        public ElementCheckResult CheckAddNewCalibrationElementPart(CalibrationParameterKind calibrationElementKind)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Removes an element from the CalibrationElements collection.
        /// </summary>
        /// <param name="CalibrationElement">Element to be removed.</param>
        /// <returns><c>true</c> if the element could be removed successfully, <c>false</c> otherwise.</returns>
        public bool RemoveCalibrationElementPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement CalibrationElement)
        {
            ElementCheckResult result = this.CheckRemoveCalibrationElementPart(CalibrationElement);
            BaseElement.EvaluateResultForException(result);
            // The result of the internal removal is returned as given. The change event is raised
            // whether or not the element was found.
            bool returnVal = OpenAccessEnhancedGetcalibrationElements(this).InternalRemove(CalibrationElement);
            // The index is not looked up before removal, so the event carries -1 instead of a
            // position.
            EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetcalibrationElements(this), -1, CalibrationElement);
            this.UpdateAfterListChange(CalibrationElement, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, OpenAccessEnhancedGetcalibrationElements(this), args);       
            return returnVal;
        }

        /// <summary>
        /// Checks, whether <c>CalibrationElement</c> can be removed from the CalibrationElements collection.
        /// </summary>
        /// <param name="CalibrationElement">Element to be checked.</param>
        /// <returns>Okay if the element can be removed. Otherwise a specific failure reason.</returns>
        public ElementCheckResult CheckRemoveCalibrationElementPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement CalibrationElement)
        {
            DoAssert.IfArgumentNull(CalibrationElement, "CalibrationElement");
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves an element in the CalibrationElements collection from one position to another specified one.
        /// </summary>
        /// <param name="from">Source position.</param>
        /// <param name="to">Destination position.</param>
        /// <returns><c>true</c> if the element could be moved successfully, <c>false</c> -otherwise.</returns>
        public bool MoveCalibrationElementPart(int from, int to)
        {
            // When from equals to, nothing is moved and no event is raised. The event is also
            // raised only when InternalMove reports success.
            if (from != to && OpenAccessEnhancedGetcalibrationElements(this).InternalMove(from, to))
            {
                // After the move, the element sits at the destination index, so it is read from
                // "to", not from "from".
                global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement interfaceElement = OpenAccessEnhancedGetcalibrationElements(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetcalibrationElements(this), from,  to, interfaceElement);
                this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, OpenAccessEnhancedGetcalibrationElements(this), args);       
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears all elements from the CalibrationElements collection.
        /// </summary>
        public void ClearCalibrationElementParts()
        {
            // The items are copied into a separate list before the internal clear. Both the
            // Cleared event and the later DeleteChildren need them after the collection is empty.
            List<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement> clearedItems = new List<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>(OpenAccessEnhancedGetcalibrationElements(this));
            OpenAccessEnhancedGetcalibrationElements(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetcalibrationElements(this), clearedItems);
            // Listeners are told about the clear before the removed children are deleted, so
            // handlers can still look at the cleared items in their undeleted state.
            this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)null, OpenAccessEnhancedGetcalibrationElements(this), args);       
            // Clearing deletes the child elements, unlike RemoveCalibrationElementPart, which only
            // takes the element out of the list.
            this.DeleteChildren(clearedItems);
        }
        
        #endregion

        #endregion

        #region generated synchronization methods

        /// <summary>
        ///  Synchronizes parts of this library element list fields from the corresponding
        ///  value element list fields. 
        /// </summary>
        /// <param name="value">Source value element.</param>
        protected override System.Collections.Generic.List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            System.Collections.Generic.List<ElementCheckResult> synchronizationResults = base.InternalSynchronizeFromValue(value);
             
            // The list is matched item by item against CalibrationElementValues. Value items
            // without a counterpart are created through AddNewCalibrationElement, and each outcome
            // is added to the base results.
            synchronizationResults.AddRange(this.SynchronizeListProperty<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement, global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue>(
                new LibraryElementListFieldGetter<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>(() => OpenAccessEnhancedGetcalibrationElements(this)),
                new ValueElementValueListFieldGetter<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue>(() => ((CalibrationInterfaceValue)value).CalibrationElementValues),
                new ValueElementListItemAdder<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue>(this.AddNewCalibrationElement)));
             
            return synchronizationResults;
        }
             
        private void AddNewCalibrationElement(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue valueItem)
        {
            global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement calibrationElement = global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement.CreateNew(this, valueItem);
            // Elements created from value items are added without checks, so synchronization is
            // not blocked by the writeable or namespace rules.
            this.AddWithoutTests(OpenAccessEnhancedGetcalibrationElements(this), calibrationElement);
        }

        #endregion

        #region generated ORmapper methods

        #region generated domainclassinfo Methods

        /// <summary>
        /// Creates domain class info for library element.
        /// </summary>
        /// <returns>The domain class info.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field name string has to match the persistent field name calibrationElements.
            // The getter uses the ORM accessor, so lazy loading still happens.
            info.AddListFieldInfo<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>("calibrationElements", new ElementListFieldGetter<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>(ElementListFieldGetter_calibrationElements), InterfaceElementsAttribute.ID);
            return info;
        }
        
        private static OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement> ElementListFieldGetter_calibrationElements(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return OpenAccessEnhancedGetcalibrationElements((CalibrationInterfaceType)item);
        }

        /// <summary>
        /// This method can be called by 'getTypeDomainClassInfo' method, which can
        /// be used by the ORMapper.
        /// </summary>
        /// <returns>Domain class info.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The cache is static and shared by all instances. It is filled on first use without
            // locking, so concurrent first calls may each build one, and the last one wins.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        private static DomainClassInfo staticClassInfo;

        #endregion

        #endregion




        #region generated field accessors

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        #region generated field accessors for the owner field

        #endregion

        #region generated field accessors for ordinary fields

        #region calibrationElements

        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement> OpenAccessEnhancedGetcalibrationElements(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType instance)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateman = instance.OpenAccessEnhancedStateManager;
            // With no state manager the object is transient and the plain field is the only
            // source. With a state manager, a field that is not yet loaded has to be fetched
            // through it, or the raw field could still be unset.
            if ((stateman != null))
            {
                // This class adds one managed field after those of InterfaceType, so its absolute
                // slot is the inherited count plus 0. For example, if the base manages 12 fields,
                // calibrationElements is slot 12.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateman.isLoaded(instance, index))
                {
                    return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>)(stateman.getObjectField(instance, index, instance.calibrationElements)));
                }
            }
            return instance.calibrationElements;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcalibrationElements(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateman = instance.OpenAccessEnhancedStateManager;
            if ((stateman != null))
            {
                // On a managed instance the write goes through the state manager with both the old
                // and the new value. That lets the mapper track the change; a direct field write
                // would not be seen.
                stateman.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.calibrationElements, value);
            }
            else
            {
                // Transient instances, such as those in the constructors before persistence, have
                // no state manager and take the value directly.
                instance.calibrationElements = (torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>)value;
            }
        }
        #endregion

        #endregion

        #region generated field accessors for composition fields

        #endregion

        #region generated field accessors for composition part fields

        #endregion

        #region generated field accessors for loc fields

        #endregion

        #region generated commonmethods

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Slot indexes are absolute. Taking away the inherited count gives 0 for this class's
            // only field, and every other index is handed to the base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.calibrationElements = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Same slot mapping as in OpenAccessEnhancedReplaceField: relative slot 0 is
            // calibrationElements, and any other index belongs to InterfaceType.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.calibrationElements);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
            // This class has no fields to copy here, so every index falls through and nothing is
            // copied.
            switch (index)
            {
                default:
                    break;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CalibrationInterfaceType()
        {
            OpenAccessEnhancedSlotCount = 1;
            // The base class's count has to be known before any slot index here is computed. The
            // accessors add it to every index, so this value fixes where this class's field sits
            // in the persistent layout.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType.OpenAccessEnhancedGetManagedFieldCount();
            // The array holds exactly one entry, matching OpenAccessEnhancedSlotCount. Its order
            // sets the relative slot numbers used in the switch statements above.
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[1 + (0)];
            // The field is looked up by its name as a string. Renaming the calibrationElements
            // field without changing this string would register a null field.
            fields[0] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType).GetField("calibrationElements", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType);
            // A throwaway instance is made with the ORM-only parameterless constructor. That
            // constructor skips Initialize, so registration creates no element list.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CalibrationInterfaceType), fields, baseType, new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType());
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() 
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        ///<summary>
        ///For internal use only
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // OpenAccessEnhancedNewInstance uses the ORM constructor, which does not create a
            // list. The state manager is attached straight away and loads the fields later.
            CalibrationInterfaceType pc = new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        ///<summary>
        ///For internal use only
        ///</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            CalibrationInterfaceType pc = new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            CalibrationInterfaceType instance = (CalibrationInterfaceType)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }
        #endregion
    
        #endregion

        #endregion
        #endregion
    }
}
