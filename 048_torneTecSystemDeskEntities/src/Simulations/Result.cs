using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Utilities;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Entity which represents a result.
    /// </summary> 
    /// <key>E586AC64-7602-596F-CBDD-96A750BFE76C</key>
    [Serializable]
    [NamedPropertyChangedDelegation("Persistent", "ActualImage")]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [ElementTypeName("Result")]
    [ContextID(101, 620, 162)]
    [Telerik.OpenAccess.Persistent]
    [StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources), "ResultIcon")]
    public sealed class Result : SimulationEntityBase, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private DateTime dateTime;

        private bool persistent;

        [Namespace.OwnedMembers]
        private EntityList<SignalGenerator> signalGenerators;

        [OwnedEntities]
        private SimulationSystem simulationSystem;

        /// <summary>
        /// This flag is transient and is not registered in the field array. Its value is therefore
        /// never persisted and is lost on reload.
        /// </summary>
        [Telerik.OpenAccess.Transient]
        private bool isDirty;

        private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Event handler (delegate) for the for a new created <see cref="Result"/>.
        /// </summary>
        /// <param name="result">New <see cref="Result"/></param>
        public delegate void NotifyResultCreatedHandler(Result result);

        /// <summary>
        /// Event for the for a new created <see cref="Result"/>.
        /// </summary>
        public static event NotifyResultCreatedHandler NotifyResultCreated;

        /// <summary>
        /// Raise event NotifyResultCreated
        /// </summary>
        /// <param name="result">New <see cref="Result"/></param>
        private static void OnNotifyResultCreated(Result result)
        {
            // The null test guards against raising the event when no handler is subscribed.
            if (NotifyResultCreated != null)
            {
                NotifyResultCreated(result);
            }
        }

        /// <summary>
        /// Creates a Result for a given owner, that must be a <see cref="SimulationResults"/>.
        /// </summary>
        /// <param name="owner">The owner has to be a <see cref="SimulationResults"/>.</param>
        /// <returns>A new created Result.</returns>
        public static Result CreateNew(SimulationResults owner)
        {
            // The name is computed before the result is constructed and attached, with the
            // resource prefix and an empty suffix.
            string defaultName = Namespace.CreateNewDefaultName(owner, Properties.SimulationsProperties.SimulationsResources.ResultNamePrefix, String.Empty);

            Result aResult = new Result(owner);
            aResult.Name = defaultName;

            // Subscribers are notified only after the name is set, so they never see an unnamed
            // result.
            Result.OnNotifyResultCreated(aResult);

            return aResult;
        }

        /// <summary>
        /// Switch the result from transient to persistent or from persistent to transient.
        /// </summary>
        /// <returns>
        /// True, if the result is now persistent, false otherwise.
        /// </returns>
        public bool SwitchPersistent()
        {
            // Switching is one-way. A persistent result returns true without any change, because
            // CheckSetPersistent refuses going back to transient.
            if (!this.Persistent) // Not already persistent
            {
                // Result cannot persist if it has no measurements.
                if (FindEntities.FindMeasurementsForResult(this).Count==0)
                {
                    ResultPersistenceCouldNotBeSetErrorMessage message = new ResultPersistenceCouldNotBeSetErrorMessage();
                    torneTec.SystemDesk.Core.MessageForwarder.Submit(message);
                    throw new ResultPersistenceCouldNotBeSetException();
                }

                // The flag is set before the move, so the result is already persistent when it
                // reaches the persistent list. If the setter throws, no move happens.
                this.Persistent = true;

                // after successfully having set the persistent flag ...
                if (this.Owner != null && this.Owner is SimulationResults)
                {
                    SimulationResults results = this.Owner as SimulationResults;
                    // An index of -1 is passed as the target position in the persistent results.
                    results.MoveTransientResultTo(this, results.PersistentResults, -1);
                }
            }

            return this.Persistent;
        }

        /// <summary>
        /// Sets for all variables the provided folders.
        /// </summary>
        /// <param name="variableFolder">
        /// The folders for all variables, which are part of the result.
        /// If <see langword="null"/>, nothing happens.
        /// </param>
        /// <remarks>
        /// To avoid null reference exceptions, Owner of each instance of the <paramref name="variableFolder"/> will be changed to the result.
        /// Use this method to avoid sending of property change messages to listeners.
        /// </remarks>
        public void SetVariablesFolders(IEnumerable<VariableFolder> variableFolder)
        {
            if (variableFolder != null)
            {
                foreach (VariableFolder folder in variableFolder)
                {
                    // The owner is set before adding the folder. The remarks say this avoids null
                    // references while the folder is added.
                    folder.TrySetOwner(this);
                    this.AddVariablesFolder(folder);
                }
            }
        }

        /// <summary>
        /// Builds a deep copy instance of the current <see cref="Result"/>.
        /// </summary>
        /// <param name="source">Instance to copy from.</param>
        /// <param name="copyProtocol">Holds already copied entities.</param>
        private Result(Result source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A missing simulation system stays null in the copy rather than being deep-copied.
            if (source.simulationSystem != null)
            {
                this.simulationSystem = source.simulationSystem.DeepCopy(copyProtocol) as SimulationSystem;
            }
            else
            {
                this.simulationSystem = null;
            }
            // signalGenerators is assumed non-null in the source. The list is copied through the
            // shared protocol, so entities already copied are reused.
            this.signalGenerators = source.signalGenerators.DeepCopy(copyProtocol) as EntityList<SignalGenerator>;
            // Primitives are copied after the children and before the owners are reset, so the
            // copy is complete when ownership is fixed up.
            this.InitializePrimitivesForCopy(source);

            if (this.simulationSystem != null)
            {
                // Copied children still point at the source's owner until this runs.
                this.UpdateOwnerAfterCopy(this.simulationSystem);
            }
            this.signalGenerators.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Required default constructor for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private Result() { }

        /// <summary>
        /// Initializes a new instance of the Result class that belongs to the
        /// <see cref="SimulationResults"/>.
        /// </summary>
        /// <param name="owner">Owner of this instance.</param>
        private Result(SimulationResults owner)
            : base(owner)
        {
            this.Initialize();
        }

        #region Copy

        /// <summary>
        /// Returns a new instance of the current type with all copied properties.
        /// </summary>
        /// <returns>A new instance of the current type.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol ends cycles and shared references, so each source maps to exactly one
            // copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            Result copy = new Result(this, copyProtocol);
            // This runs after the constructor, once the copy's fields are fully set.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Initializes an instance of the Result class.
        /// </summary>
        private void Initialize()
        {
            this.signalGenerators = new EntityList<SignalGenerator>(this);
        }

        /// <summary>
        /// Initializes all copied basic properties from an <see cref="Result"/> instance
        /// to this instance. 
        /// </summary>
        /// <param name="source"><see cref="Result"/> to copy from.</param>
        private void InitializePrimitivesForCopy(Result source)
        {
            this.dateTime = source.dateTime;
            this.persistent = source.persistent;
        }

        /// <summary>
        /// Updates (copies) all basic properties from an <see cref="Result"/> object to this
        /// instance. The copy does not contain children.
        /// </summary>
        /// <param name="sourceEntity">Entity to copy from</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Only dateTime and persistent are copied here. The children are left untouched, as
            // the summary says.
            this.InitializePrimitivesForCopy((Result)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region BaseElement overrides

        /// <summary>
        /// Remove a named child from a concrete object instance.
        /// </summary>
        /// <param name="child">The child to be removed.</param>
        /// <returns>
        /// True if deletion was successful, false otherwise.
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Deleting the owned simulation system clears the property through its checked setter,
            // so writeability still applies.
            if (child == this.simulationSystem)
            {
                this.SimulationSystem = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Adds a value element (without testing).
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="newObject">The new object same as operation.</param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (list == this.signalGenerators)
            {
                // Use the internal implementations and create the change event.
                int index = this.signalGenerators.InternalAdd((SignalGenerator)newObject);
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.AddItem(this.signalGenerators, index, newObject);
                this.UpdateAfterListChange<SignalGenerator>(null, (SignalGenerator)newObject, this.signalGenerators, changedEventArgs);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Adds a value element
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="newObject">The new object same as operation.</param>
        /// <returns>The index in which the item was added (position in the collection)</returns>
        internal override int Add(IList list, object newObject)
        {
            if (list == this.signalGenerators)
            {
                return this.AddSignalGenerator((SignalGenerator)newObject);
            }
            else
            {
                return base.Add(list, newObject);
            }
        }

        /// <summary>
        /// Inserts the element at the given index 
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="index">The index same as operation.</param>
        /// <param name="newObject">The new object same as operation.</param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.signalGenerators)
            {
                this.InsertSignalGenerator(index, (SignalGenerator)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Check same as operation.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="newObject">The new object same as operation.</param>
        /// <returns>True, if the element can be added, false otherwise.</returns>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.signalGenerators)
            {
                return this.CheckAddSignalGenerator((SignalGenerator)newObject);
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }

        /// <summary>
        /// Create a new list item with default values and set the owner.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <returns>Newly created instance.</returns>
        internal override object AddNew(IList list)
        {
            if (list == this.signalGenerators)
            {
                return this.AddNewSignalGenerator();
            }
            else
            {
                return base.AddNew(list);
            }
        }

        /// <summary>
        /// Check same as operation.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <returns>True, if the element can be added, false otherwise.</returns>
        internal override ElementCheckResult CheckAddNew(IList list)
        {
            if (list == this.signalGenerators)
            {
                return this.CheckAddNewSignalGenerator();
            }
            else
            {
                return base.CheckAddNew(list);
            }
        }

        /// <summary>
        /// Remove the element (Delete the link).
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="oldObject">The old object same as operation.</param>
        /// <returns>True, if the element was removed, false otherwise.</returns>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.signalGenerators)
            {
                return this.RemoveSignalGenerator((SignalGenerator)oldObject);
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }

        /// <summary>
        /// Verify if entity may be deleted; deletion is refused while a simulation is running.
        /// </summary>
        /// <returns>No test if not stored, OK if deletion may occur, fail if deletion is not allowed.</returns>
        public override ElementCheckResult CheckDelete()
        {
            ElementCheckResult retVal = base.CheckDelete() ? ElementCheckResult.Empty : new ElementCheckResult(() => new ElementNotWriteableMessage(), () => new ElementNotWriteableException(new ElementNotWriteableMessage()));
            // The running-simulation test is made only when the base check already passed. A
            // failure from the base check is returned unchanged.
            if (retVal && this.Experiment().IsSimulationRunning)
            {
                retVal = retVal & new ElementCheckResult(new GetMessageDelegate(() => { return new ElementNotWriteableMessage(); }), new GetExceptionDelegate(() => { return new ElementNotWriteableException(new ElementNotWriteableMessage()); }));
            }

            return retVal;
        }

        /// <summary>
        /// Check same as operation.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        /// <param name="oldObject">The old object same as operation.</param>
        /// <returns>True, if the element can be removed, false otherwise.</returns>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.signalGenerators)
            {
                return this.CheckRemoveSignalGenerator((SignalGenerator)oldObject);
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }

        /// <summary>
        /// Move same as operation.
        /// </summary>
        /// <param name="list">The list of the items same as operation.</param>
        /// <param name="from">The old index same as operation.</param>
        /// <param name="to">The new index same as operation.</param>
        /// <returns>True, if the element is moved, false if the value or range is invalid.</returns>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.signalGenerators)
            {
                return this.MoveSignalGenerator(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }

        /// <summary>
        /// Creates a new element that does not belong to the project yet
        /// </summary> 
        /// <param name="list">The list same as operation.</param>
        /// <returns>The single new element created</returns>
        internal override object CreateNew(IList list)
        {
            if (list == this.signalGenerators)
            {
                return this.CreateNewSignalGenerator();
            }
            else
            {
                return base.CreateNew(list);
            }
        }

        /// <summary>
        /// Moves an entity to another list
        /// </summary>
        /// <param name="sourceList">The list same as operation.</param>
        /// <param name="entity">The entity same as operation.</param>
        /// <param name="destinationList">The destination list same as operation.</param>
        /// <param name="newIndex">The new index same as operation.</param>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.signalGenerators)
            {
                return this.MoveSignalGeneratorTo((SignalGenerator)entity, destinationList, newIndex);
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Check same as operation.
        /// </summary>
        /// <param name="sourceList">The list same as operation.</param>
        /// <param name="entity">The entity same as operation.</param>
        /// <param name="destinationList">The destination list same as operation.</param>
        /// <param name="newIndex">The new index same as operation.</param>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.signalGenerators)
            {
                return this.CheckMoveSignalGeneratorTo((SignalGenerator)entity, destinationList, newIndex);
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Sort same as operation.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        internal override void Sort(IList list)
        {
            if (list == this.signalGenerators)
            {
                // A sort raises a single reorganized event rather than one event per item.
                this.signalGenerators.InternalSort();
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.Reorganized(this.signalGenerators);
                this.UpdateAfterListChange<SignalGenerator>(null, null, this.signalGenerators, changedEventArgs);
            }
            else
            {
                base.Sort(list);
            }
        }

        /// <summary>
        /// Clear same as operation.
        /// </summary>
        /// <param name="list">The list same as operation.</param>
        internal override void Clear(IList list)
        {
            if (list == this.signalGenerators)
            {
                this.ClearSignalGenerators();
            }
            else
            {
                base.Clear(list);
            }
        }

        #endregion

        #region signalGenerators

        /// <summary>
        /// Gets the <see cref="SignalGenerator"/>s of this <see cref="Result"/>.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public EntityList<SignalGenerator> SignalGenerators
        {
            get
            {
                return this.signalGenerators;
            }
        }

        /// <summary>
        /// Add a new <see cref="SignalGenerator"/> to this <see cref="Result"/>.
        /// </summary>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be added.</param>
        /// <returns>The index in which the item was added (position in the collection).</returns>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// The <see cref="Result"/> has no parent.
        /// The <see cref="SignalGenerator"/> has no parent.
        /// The <see cref="SignalGenerator"/> is already added.
        /// A <see cref="SignalGenerator"/> with the given name already exists.
        /// The namespace is not valid.
        /// The <see cref="SignalGenerator"/> must be added to an clone.
        /// The <see cref="SignalGenerator"/> was already inserted.
        /// The <see cref="SignalGenerator"/> is of wrong type.
        /// </exception>
        /// <remarks>The index is always the same as Count - 1 because it will be append at the end of the collection.</remarks>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public int AddSignalGenerator(SignalGenerator signalGenerator)
        {
            // The check runs before any change, so a refused add leaves the list untouched and
            // throws the check's exception.
            ElementCheckResult checkAddSignalGenerator = this.CheckAddSignalGenerator(signalGenerator);
            if (checkAddSignalGenerator)
            {
                int index = this.signalGenerators.InternalAdd(signalGenerator);
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.AddItem(this.signalGenerators, index, signalGenerator);
                this.UpdateAfterListChange<SignalGenerator>(null, signalGenerator, this.signalGenerators, changedEventArgs);
                return index;
            }
            else
            {
                throw checkAddSignalGenerator.Exception;
            }
        }

        /// <summary>
        /// Add a new <see cref="SignalGenerator"/> to this <see cref="Result"/>.
        /// </summary>
        /// <param name="index">The index at which the new <see cref="SignalGenerator"/> will be added. Indexes will be adapted afterwards.</param>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be added.</param>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// The <see cref="Result"/> has no parent.
        /// The <see cref="SignalGenerator"/> has no parent.
        /// The <see cref="SignalGenerator"/> is already added.
        /// A <see cref="SignalGenerator"/> with the given name already exists.
        /// The namespace is not valid.
        /// The <see cref="SignalGenerator"/> must be added to an clone.
        /// The <see cref="SignalGenerator"/> was already inserted.
        /// The <see cref="SignalGenerator"/> is of wrong type.
        /// </exception>
        /// <exception cref="Exceptions.IndexOutOfSignalGeneratorsRangeException">
        /// The parameter <paramref name="index"/> is out of range.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public void InsertSignalGenerator(int index, SignalGenerator signalGenerator)
        {
            ElementCheckResult checkAddSignalGenerator = this.CheckAddSignalGenerator(signalGenerator);
            if (checkAddSignalGenerator)
            {
                this.signalGenerators.InternalInsert(index, signalGenerator);
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.InsertItem(this.signalGenerators, index, signalGenerator);
                this.UpdateAfterListChange<SignalGenerator>(null, signalGenerator, this.signalGenerators, changedEventArgs);
            }
            else
            {
                throw checkAddSignalGenerator.Exception;
            }
        }

        /// <summary>
        /// Check the adding of a new <see cref="SignalGenerator"/> to this <see cref="Result"/>.
        /// </summary>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be checked.</param>
        /// <returns>True if the element can be added, false otherwise. Cause of failure otherwise</returns>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckAddSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            // The namespace check runs only when the result is writable, so a read-only result
            // reports that failure first.
            if (retVal)
                retVal = retVal & this.CheckNamespaceItem(signalGenerator);
            return retVal;
        }

        /// <summary>
        /// Add a new <see cref="SignalGenerator"/> to this <see cref="Result"/>.
        /// </summary>
        /// <returns>The new <see cref="SignalGenerator"/> that was created and added.</returns>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// The index is out of bounds.
        /// </exception>
        /// <exception cref="Exceptions.CannotCreateNewSignalGeneratorException">
        /// The <see cref="SignalGenerator"/> cannot be created.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public SignalGenerator AddNewSignalGenerator()
        {
            SignalGenerator newSignalGenerator;
            newSignalGenerator = this.CreateNewSignalGenerator();
            this.AddSignalGenerator(newSignalGenerator);
            return newSignalGenerator;
        }

        /// <summary>
        /// Check the adding of a new <see cref="SignalGenerator"/> to this <see cref="Result"/>.
        /// </summary>
        /// <returns>True if the element can be added, false otherwise. Cause of failure otherwise</returns>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckAddNewSignalGenerator()
        {
            ElementCheckResult retVal = ElementCheckResult.Empty;
            // The probe generator is created inside a temporary-creation scope. Checking whether
            // an add is allowed therefore creates no lasting element.
            using (BaseElement.TempElementCreation())
            {
                retVal = this.CheckAddSignalGenerator(this.CreateNewSignalGenerator());
            }
            return retVal;
        }

        /// <summary>
        /// Creates a new <see cref="SignalGenerator"/> without using it.
        /// </summary>
        /// <remarks>
        /// If this method is called from the ScriptEditor, the <see cref="SignalGenerator"/> is disposed when 
        /// the method EndInvoke from COM is called. This is usually done by the compiler. 
        /// If this method is called from a scripting language, the <see cref="SignalGenerator"/> is disposed
        /// if it is sent to all COM objects, e.g. calling a function. If the script ends in SystemDesk, the 
        /// <see cref="SignalGenerator"/> always will be disposed.
        /// </remarks>
        /// <returns>The new <see cref="SignalGenerator"/> that was created.</returns>
        /// <exception cref="Exceptions.CannotCreateNewSignalGeneratorException">
        /// The <see cref="SignalGenerator"/> cannot be created.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public SignalGenerator CreateNewSignalGenerator()
        {
            return SignalGenerator.CreateNew(this);
        }

        /// <summary>
        /// Remove a <see cref="SignalGenerator"/> from this <see cref="Result"/>.
        /// </summary>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be removed.</param>
        /// <returns>True if the <see cref="SignalGenerator"/> was removed.</returns>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// The <see cref="SignalGenerator"/> is not found.
        /// The <see cref="SignalGenerator"/> has no parent.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public bool RemoveSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult checkRemoveSignalGenerator = this.CheckRemoveSignalGenerator(signalGenerator);
            if (checkRemoveSignalGenerator)
            {
                // The old index must be taken before the removal, because the event reports the
                // position the item had.
                int oldIndex = this.signalGenerators.IndexOf(signalGenerator);
                bool removed = this.signalGenerators.InternalRemove(signalGenerator);
                EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.RemoveItem(this.signalGenerators, oldIndex, signalGenerator);
                this.UpdateAfterListChange<SignalGenerator>(signalGenerator, null, this.signalGenerators, changedEventArgs);
                return removed;
            }
            else
            {
                throw checkRemoveSignalGenerator.Exception;
            }
        }

        /// <summary>
        /// Check the removing of a <see cref="SignalGenerator"/> from this <see cref="Result"/>.
        /// </summary>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be checked.</param>
        /// <returns>True if the element can be removed, false otherwise. Cause of failure otherwise</returns>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckRemoveSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            return retVal;
        }

        /// <summary>
        /// Move a <see cref="SignalGenerator"/> within this <see cref="Result"/>.
        /// </summary>
        /// <param name="from">The old index of the <see cref="SignalGenerator"/> that should be moved.</param>
        /// <param name="to">The new index of the <see cref="SignalGenerator"/> that should be moved.</param>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// </exception>
        /// <exception cref="Exceptions.IndexOutOfSignalGeneratorsRangeException">
        /// The parameter <paramref name="from"/> or <paramref name="to"/> is out of range.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public bool MoveSignalGenerator(int from, int to)
        {
            // Moving to the same index, or an InternalMove that fails, returns false and raises no
            // event.
            if (from != to)
            {
                if (this.signalGenerators.InternalMove(from, to))
                {
                    // The item is read at the target index after the move for the event.
                    SignalGenerator movedElement = this.signalGenerators[to];
                    EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.signalGenerators, from, to, movedElement);
                    this.UpdateAfterListChange<SignalGenerator>(null, null, this.signalGenerators, changedEventArgs);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Move a <see cref="SignalGenerator"/> from this <see cref="Result"/> to an other <see cref="Result"/>.
        /// </summary>
        /// <param name="signalGenerator">The <see cref="SignalGenerator"/> that should be moved.</param>
        /// <param name="destinationList">The list of the destination <see cref="Result"/>.</param>
        /// <param name="newIndex">The new index of the <see cref="SignalGenerator"/>.</param>
        /// <returns>True if the <see cref="SignalGenerator"/> was moved, false otherwise.</returns>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in source or destination <see cref="Result"/>.
        /// The destination has no parent.
        /// The source has no parent.
        /// Source and destination are equals.
        /// The <see cref="SignalGenerator"/> is already added to the destination <see cref="Result"/>.
        /// A <see cref="SignalGenerator"/> with the given name already exists.
        /// The <see cref="SignalGenerator"/> is not found in the source list.
        /// The <see cref="SignalGenerator"/> has no parent.
        /// </exception>
        /// <exception cref="Exceptions.IndexOutOfSignalGeneratorsRangeException">
        /// The parameter <paramref name="newIndex"/> is out of range.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public bool MoveSignalGeneratorTo(SignalGenerator signalGenerator, IList destinationList, int newIndex)
        {
            ElementCheckResult checkMoveSignalGeneratorTo = this.CheckMoveSignalGeneratorTo(signalGenerator, destinationList, newIndex);
            if (checkMoveSignalGeneratorTo)
            {
                // The removal happens before the insert. If the insert into the destination
                // throws, the generator is already out of this list.
                bool retVal = this.RemoveSignalGenerator(signalGenerator);
                destinationList.Insert(newIndex, signalGenerator);
                return retVal;
            }
            else
            {
                throw checkMoveSignalGeneratorTo.Exception;
            }
        }

        /// <summary>
        /// Check the moving of a <see cref="SignalGenerator"/> from this <see cref="Result"/> to an other <see cref="Result"/>.
        /// </summary>
        /// <returns>True if the element can be moved, false otherwise. Cause of failure otherwise.</returns>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckMoveSignalGeneratorTo(SignalGenerator signalGenerator, IList destinationList, int newIndex)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            // Only entity lists expose an owner whose CheckAdd can vet the target. Any other list
            // is refused.
            if (destinationList is IInternalEntityList)
            {
                if (retVal)
                    retVal = retVal & this.CheckRemoveSignalGenerator(signalGenerator);
                if (retVal)
                    retVal = retVal & ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, signalGenerator);
            }
            else
            {
                retVal = new ElementCheckResult(new GetMessageDelegate(() => { return new CannotPerformListOperationMessage("SignalGenerators", "Move To", "SignalGenerator"); }), new GetExceptionDelegate(() => { return new CannotPerformListOperationException(new CannotPerformListOperationMessage("SignalGenerators", "Move To", "SignalGenerator")); }));
            }
            return retVal;
        }

        /// <summary>
        /// Remove all existing <see cref="SignalGenerator"/>s from this <see cref="Result"/>.
        /// </summary>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed in this <see cref="Result"/>.
        /// </exception>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public void ClearSignalGenerators()
        {
            // Like the other list operations, clearing first checks writeability.
            ElementCheckResult checkClearSignalGenerators = this.CheckIsWriteable();
            EvaluateResultForException(checkClearSignalGenerators);
            // The snapshot keeps the items for the cleared event and for deletion after the list
            // is emptied.
            List<SignalGenerator> toDelete = new List<SignalGenerator>(this.signalGenerators);
            this.signalGenerators.InternalClear();
            EntityListChangedEventArgs changedEventArgs = EntityListChangedEventArgs.Cleared(this.signalGenerators, toDelete);
            this.UpdateAfterListChange<SignalGenerator>(null, null, this.signalGenerators, changedEventArgs);
            // Children are deleted only after listeners have been told of the clear.
            this.DeleteChildren(toDelete);
        }

        #endregion

        #region Icon

        /// <summary>
        /// Return the image for the element. 
        /// </summary>
        /// <param name="defaultImage">The default icon for the domain class.</param>
        /// <returns>The image representative for this element.</returns>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            // Only persistent results receive the overlay, and the overlay is built on the base
            // image.
            if (this.Persistent)
            {
                KeyValuePair<string, Image> imagePair = base.DefaultImageToActualImage(defaultImage);

                KeyValuePair<string, Image> newPair = PersistentFlagOverlay(imagePair);

                return newPair;
            }

            return base.DefaultImageToActualImage(defaultImage);
        }

        /// <summary>
        /// Overlays the base image with a persistent image overlay.
        /// </summary>
        /// <param name="baseImage">The image pair to overlay.</param>
        /// <returns>Image pair with the new overlay.</returns>
        private static KeyValuePair<string, Image> PersistentFlagOverlay(KeyValuePair<string, Image> baseImage)
        {
            string overlayName = IconHelper.CreateImageOverlayName(baseImage.Key, "Default");
            // The overlay size 99 and the top-right corner are passed as given.
            Image overlayImage = IconHelper.OverlayBitmap(baseImage.Value, Properties.SimulationsProperties.SimulationsResources.PersistentFlagIcon, 99, ImageCornerEnum.TopRight);
            return new KeyValuePair<string, Image>(overlayName, overlayImage);
        }

        #endregion

        #region DateTime

        /// <summary>
        /// Gets or sets the property DateTime
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public DateTime DateTime
        {
            get
            {
                return this.dateTime;
            }
            set
            {
                ElementCheckResult retVal = this.TrySetDateTime(value);
                EvaluateResultForException(retVal);
            }
        }

        /// <summary>
        /// Sets the property DateTime without any validation.
        /// </summary>
        /// <param name="value">the new value of the property DateTime</param>
        private void SetDateTime(DateTime value)
        {
            // Assigning an equal value changes nothing and raises no update.
            if (this.dateTime != value)
            {
                this.dateTime = value;
                // The change is reported without updating the synchronization counter. The same
                // applies to the persistent flag.
                this.UpdateAfterPrimitiveChange("DateTime", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to sets the property DateTime
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult TrySetDateTime(DateTime value)
        {
            ElementCheckResult retVal = this.CheckSetDateTime(value);
            if (retVal)
            {
                this.SetDateTime(value);
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the property DateTime is writeable
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckSetDateTime(DateTime value)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            return retVal;
        }

        #endregion

        #region Persistent

        /// <summary>
        /// Gets or sets the property Persistent
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [PropertyChangedDelegation("ActualImage")]
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public bool Persistent
        {
            get
            {
                return this.persistent;
            }
            set
            {
                ElementCheckResult retVal = this.TrySetPersistent(value);
                EvaluateResultForException(retVal);
            }
        }

        /// <summary>
        /// Sets the property Persistent without any validation.
        /// </summary>
        /// <param name="value">the new value of the property Persistent</param>
        private void SetPersistent(bool value)
        {
            if (this.persistent != value)
            {
                this.persistent = value;
                this.UpdateAfterPrimitiveChange("Persistent", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to sets the property Persistent
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult TrySetPersistent(bool value)
        {
            ElementCheckResult retVal = this.CheckSetPersistent(value);
            if (retVal)
            {
                this.SetPersistent(value);
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the property Persistent is writeable
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckSetPersistent(bool value)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            if (retVal)
                retVal = retVal & this.IsResultStillTransient(value);
            return retVal;
        }
    
        /// <summary>
        /// Return an exception if the a persitent result should be transient.
        /// </summary>
        /// <param name="value">The new value that is to be set.</param>
        /// <returns>The exception if the result could not be made transient, <see cref="ElementCheckResult.Empty"/> otherwise.</returns>
        private ElementCheckResult IsResultStillTransient(bool value)
        {
            // Only the change from persistent to transient is refused. Setting true on a transient
            // result, or repeating the current value, passes.
            if (this.persistent && !value)
            {
                return new ElementCheckResult(new GetMessageDelegate(() => { return new PersistentResultCouldNotMadeTransientErrorMessage(); }), new GetExceptionDelegate(() => { return new PersistentResultCouldNotMadeTransientException(); }));
            }
            return ElementCheckResult.Empty;
        }

        #endregion
        #region SimulationSystem
        private void SetSimulationSystem(SimulationSystem value)
        {
            // SimulationSystem is compared by reference, and the old value is passed on so
            // ownership updates see both sides.
            if (this.simulationSystem != value)
            {
                BaseElement old = this.simulationSystem;
                this.simulationSystem = value;
                this.UpdateAfterPropertyChange(old, value, "SimulationSystem");
            }
        }

        /// <summary>
        /// Tries to sets the property SimulationSystem
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult TrySetSimulationSystem(SimulationSystem value)
        {
            ElementCheckResult retVal = this.CheckSetSimulationSystem(value);
            if (retVal)
            {
                this.SetSimulationSystem(value);
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the property SimulationSystem is writeable
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        public ElementCheckResult CheckSetSimulationSystem(SimulationSystem value)
        {
            ElementCheckResult retVal = this.CheckIsWriteable();
            return retVal;
        }

        /// <summary>
        /// Gets the <see cref="SimulationSystem"/> <see langword="property"/> of an <see cref="Result"/>.
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 4.1 or newer]
        /// </remarks>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public SimulationSystem SimulationSystem
        {
            get
            {
                return this.simulationSystem;
            }
            set
            {
                ElementCheckResult result = this.TrySetSimulationSystem(value);
                EvaluateResultForException(result);
            }
        }
        #endregion // SimulationSystem

        #region Private members

        /// <summary>
        /// Indicator whether Result has been changed or not. Implemented as Fast-Flag so it does not need to be
        /// persistent
        /// </summary>
        [UncheckedSetter]
        [UncheckedGetter]
        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }
            set
            {
                // Changes to the flag are ignored on temporary or deleted entities, so a discarded
                // entity cannot be marked changed.
                if (CreateTempEntity || IsDeleted)
                {
                    return;
                }

                this.isDirty = value;
            }
        }
        #endregion

        #region Domain class info

        /// <summary>
        /// Creates the domain class info describing the fields of this entity.
        /// </summary>
        /// <returns>The domain class info of this entity.</returns>
        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            classInfo.AddPrimitiveScalarFieldInfo<DateTime>("dateTime", new PrimitiveScalarFieldGetter<DateTime>(PrimitiveScalarFieldGetter_dateTime), new PrimitiveScalarFieldSetter<DateTime>(PrimitiveScalarFieldSetter_dateTime));
            classInfo.AddPrimitiveScalarFieldInfo<bool>("persistent", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_persistent), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_persistent));
            classInfo.AddListFieldInfo<SignalGenerator>("signalGenerators", new ElementListFieldGetter<SignalGenerator>(ElementListFieldGetter_signalGenerators), Namespace.OwnedMembersAttribute.ID);
            classInfo.AddElementScalarFieldInfo<SimulationSystem>("simulationSystem", new ElementScalarFieldGetter<SimulationSystem>(ElementScalarFieldGetter_simulationSystem), new ElementScalarFieldSetter<SimulationSystem>(ElementScalarFieldSetter_simulationSystem), OwnedEntitiesAttribute.ID);
            // isDirty is still described to the domain class info, so generic field access can
            // read and write it, but its getter and setter bypass the mapper.
            classInfo.AddPrimitiveScalarFieldInfo<bool>("isDirty", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isDirty), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isDirty));
            return classInfo;
        }

        private static DateTime PrimitiveScalarFieldGetter_dateTime(IBaseElement item)
        {
            return OpenAccessEnhancedGetdateTime((Result)item);
        }

        private static void PrimitiveScalarFieldSetter_dateTime(IBaseElement item, DateTime value)
        {
            OpenAccessEnhancedSetdateTime((Result)item, value);
        }

        private static bool PrimitiveScalarFieldGetter_persistent(IBaseElement item)
        {
            return OpenAccessEnhancedGetpersistent((Result)item);
        }

        private static void PrimitiveScalarFieldSetter_persistent(IBaseElement item, bool value)
        {
            OpenAccessEnhancedSetpersistent((Result)item, value);
        }

        private static EntityList<SignalGenerator> ElementListFieldGetter_signalGenerators(IBaseElement item)
        {
            return OpenAccessEnhancedGetsignalGenerators((Result)item);
        }

        private static SimulationSystem ElementScalarFieldGetter_simulationSystem(IBaseElement item)
        {
            return OpenAccessEnhancedGetsimulationSystem((Result)item);
        }

        private static void ElementScalarFieldSetter_simulationSystem(IBaseElement item, SimulationSystem value)
        {
            OpenAccessEnhancedSetsimulationSystem((Result)item, value);
        }

        private static bool PrimitiveScalarFieldGetter_isDirty(IBaseElement item)
        {
            // These accessors read and write the field directly, because the mapper does not
            // manage isDirty.
            return ((Result)item).isDirty;
        }

        private static void PrimitiveScalarFieldSetter_isDirty(IBaseElement item, bool value)
        {
            ((Result)item).isDirty = value;
        }

        /// <summary>
        /// Returns the cached domain class info of this entity type.
        /// </summary>
        /// <returns>The domain class info of this entity.</returns>
        protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            // The info is built once and shared by all instances. The null test has no lock, so
            // concurrent first calls may each build it.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion

        #region Generated Persistables

        /// <summary>
        /// Gets or sets the property DateTime
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGetdateTime(Result instance)
        {
            // The state manager is consulted only when the flags are positive. Otherwise the plain
            // field is returned directly.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (!(sm == null))
                {
                    // Each managed field is addressed by its position after the fields the base
                    // class manages. With 10 inherited fields, dateTime is slot 10, persistent 11,
                    // signalGenerators 12 and simulationSystem 13. These offsets must match the
                    // order in the static constructor's field array and the switch cases in
                    // ReplaceField and ProvideField.
                    int fieldIndex = Result.OpenAccessEnhancedInheritedFieldCount + 0;
                    // An unloaded field is fetched through the state manager. The in-memory value
                    // is passed along as the fallback.
                    if (!sm.isLoaded(instance, fieldIndex))
                        return (System.DateTime)sm.getObjectField(instance, fieldIndex, instance.dateTime);
                }
            }
            return instance.dateTime;
        }
        /// <summary>
        /// Gets or sets the property DateTime
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdateTime(Result instance, System.DateTime value)
        {
            // Writes go through the state manager whenever the flags are nonzero and a manager
            // exists, so the mapper can track the change. Otherwise the field is assigned
            // directly.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (!(sm == null))
                {        
                    sm.setObjectField(instance, Result.OpenAccessEnhancedInheritedFieldCount + 0, instance.dateTime, value);
                    return;
                }
            }
            instance.dateTime = value;
        }

        /// <summary>
        /// Gets or sets the property Persistent
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetpersistent(Result instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (!(sm == null))
                {
                    int fieldIndex = Result.OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!sm.isLoaded(instance, fieldIndex))
                        return (bool)sm.getBooleanField(instance, fieldIndex, instance.persistent);
                }
            }
            return instance.persistent;
        }
        /// <summary>
        /// Gets or sets the property Persistent
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 1.0]
        /// </remarks>
        /// <exception cref="Exceptions.OperationNotValidInThisContextException">
        /// Changes are not allowed.
        /// </exception>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpersistent(Result instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (!(sm == null))
                {        
                    sm.setBooleanField(instance, Result.OpenAccessEnhancedInheritedFieldCount + 1, instance.persistent, value);
                    return;
                }
            }
            instance.persistent = value;
        }

        /// <summary>
        /// Gets the <see cref="SignalGenerators"/> <see langword="property"/> of an <see cref="Result"/>.
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 4.1 or newer]
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<SignalGenerator> OpenAccessEnhancedGetsignalGenerators(Result instance)
        {
            // Unlike the primitive accessors, the reference fields skip the flags test and consult
            // the state manager whenever one is attached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (!(sm == null))
            {
                int fieldIndex = Result.OpenAccessEnhancedInheritedFieldCount + 2;
                if (!sm.isLoaded(instance, fieldIndex))
                    return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<SignalGenerator>)sm.getObjectField(instance, fieldIndex, instance.signalGenerators);
            }
            return instance.signalGenerators;
        }
        /// <summary>
        /// Gets the <see cref="SignalGenerators"/> <see langword="property"/> of an <see cref="Result"/>.
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 4.1 or newer]
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsignalGenerators(Result instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<SignalGenerator> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (!(sm == null))
            {        
                sm.setObjectField(instance, Result.OpenAccessEnhancedInheritedFieldCount + 2, instance.signalGenerators, value);
                return;
            }
            instance.signalGenerators = value;
        }

        /// <summary>
        /// Gets the <see cref="SimulationSystem"/> <see langword="property"/> of an <see cref="Result"/>.
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 4.1 or newer]
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SimulationSystem OpenAccessEnhancedGetsimulationSystem(Result instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (!(sm == null))
            {
                int fieldIndex = Result.OpenAccessEnhancedInheritedFieldCount + 3;
                if (!sm.isLoaded(instance, fieldIndex))
                    return (SimulationSystem)sm.getObjectField(instance, fieldIndex, instance.simulationSystem);
            }
            return instance.simulationSystem;
        }
        /// <summary>
        /// Gets the <see cref="SimulationSystem"/> <see langword="property"/> of an <see cref="Result"/>.
        /// </summary>
        /// <remarks>
        /// [Supported by SystemDesk 4.1 or newer]
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsimulationSystem(Result instance, SimulationSystem value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (!(sm == null))
            {        
                sm.setObjectField(instance, Result.OpenAccessEnhancedInheritedFieldCount + 3, instance.simulationSystem, value);
                return;
            }
            instance.simulationSystem = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - Result.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    object dateTimeValue = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    // A null from the mapper leaves the current dateTime untouched, because
                    // DateTime is a value type and cannot hold null.
                    if (dateTimeValue != null)
                    {
                        this.dateTime = (System.DateTime)dateTimeValue;
                    }
                    break;
                case 1: 
                    this.persistent = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    break;
                case 2: 
                    this.signalGenerators = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<SignalGenerator>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 3: 
                    this.simulationSystem = (SimulationSystem)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                // Indices below this class's range belong to the base class and are passed up to
                // it.
                default: 
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - Result.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dateTime);
                    break;
                case 1: 
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.persistent);
                    break;
                case 2: 
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.signalGenerators);
                    break;
                case 3: 
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.simulationSystem);
                    break;
                default: 
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        
        public override void OpenAccessEnhancedCopyField(int index)
        {
            switch (index - Result.OpenAccessEnhancedInheritedFieldCount)
            {
                // No field of this class is copied here, so every index falls through.
                default: 
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Result()
        {
            // The four slots registered here and the four-element field array must stay in step
            // with the offsets 0 to 3 used by the enhanced accessors. Adding a persisted field
            // means updating all of them together.
            Result.OpenAccessEnhancedSlotCount = 4;
            // This must be read from the base class before any index arithmetic runs, because
            // every accessor adds its offset to this value.
            Result.OpenAccessEnhancedInheritedFieldCount = SimulationEntityBase.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] typedFields = new System.Reflection.FieldInfo[4];
            // The field names are looked up by string. Renaming a private field without updating
            // these strings leaves a null entry here.
            typedFields[0] = typeof(Result).GetField("dateTime", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            typedFields[1] = typeof(Result).GetField("persistent", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            typedFields[2] = typeof(Result).GetField("signalGenerators", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            typedFields[3] = typeof(Result).GetField("simulationSystem", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            System.Type superType = typeof(SimulationEntityBase);
            // Registration hands the mapper a prototype made with the parameterless constructor.
            // That constructor must therefore stay side-effect free.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Result), typedFields, superType, new Result());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return Result.OpenAccessEnhancedInheritedFieldCount + 4;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]        
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // Both NewInstance overloads use the parameterless constructor, so the signal
            // generator list stays null until the mapper supplies it.
            Result instance = new Result();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            Result instance = new Result();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            Result instance = (Result)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }

        #endregion
    }
}
