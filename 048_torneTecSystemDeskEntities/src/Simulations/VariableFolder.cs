/*
 * Keeps the simulation variables of one folder in three owned, ordered lists: stimulus variables,
 * calibratables and measurements. Framework calls arrive as untyped IList operations and are sent
 * by reference identity to typed per-list methods; any other list goes to the base class. Each
 * change runs an ElementCheckResult check, changes the list through its Internal* method, builds
 * an EntityListChangedEventArgs and passes it to UpdateAfterListChange, and a failed check is
 * thrown as its exception. Factory overloads build variables from software architecture value
 * elements, look up the Vpu and OS task through FindEntities, derive a name and make it unique
 * with ValidateName before adding. Deep copy rebuilds the three lists and points them at the new
 * owner, and the domain class metadata is built once and shared by all instances.
 */
namespace torneTec.SystemDesk.Entities.Simulations
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Properties.SimulationsProperties;

    using Telerik.OpenAccess;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Simulations.Messages;
    using torneTec.SystemDesk.Entities.Simulations.Utilities;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    using Utilities;

    /// <summary>
    /// This class represents folders in which simulation variables are stored.
    /// The variables are sorted in <see cref="StimulusVariables">, 
    /// <see cref="Calibratables"> and <see cref="Measurements">.
    /// Only subordinated simulation variables are allowed.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [ElementTypeName("Variable Folder")]
    [ContextID(101, 620, 158)]
    [StandardIcon(typeof(SimulationsResources), "YellowFolderIcon")]
    [Persistent]
    [IsSearchable]
    public sealed class VariableFolder : SimulationBase, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Sorted state is read from ChildSorting for the given child type rather than from a field
        /// of this class.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        /// <summary>
        /// Only records the flag through ChildSorting; it does not reorder any list, and SortChilds
        /// below sorts without reading this flag.
        /// </summary>
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Fields

        /// <summary>
        /// Owned list of calibratables, created in Initialize or copied in the copy constructor;
        /// CreateDomainClassInfo registers it under the string "calibratables", so a rename must
        /// update that string too.
        /// </summary>
        [OwnedMembers]
        private OrderedEntityList<Calibratable> calibratables;

        /// <summary>
        /// Owned list of measurements; registered in CreateDomainClassInfo under the string
        /// "measurements", which must stay in step with this field name.
        /// </summary>
        [OwnedMembers]
        private OrderedEntityList<Measurement> measurements;

        /// <summary>
        /// Owned list of stimulus variables; registered in CreateDomainClassInfo under the string
        /// "stimulusVariables", which must stay in step with this field name.
        /// </summary>
        [OwnedMembers]
        private OrderedEntityList<StimulusVariable> stimulusVariables;

        /// <summary>
        /// Shared by every instance; stays null until the first GetDomainClassInfo call builds it,
        /// and is reused after that.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #endregion Fields

        /// <summary>
        /// Creates a new variable folder.
        /// </summary>
        /// <param name="owner">
        /// The owner. 
        /// </param>
        /// <returns>
        /// A <see cref="VariableFolder"/> object.
        /// </returns>
        public static VariableFolder CreateNew(ExperimentSimulationEntityBase owner)
        {
            // The default name is worked out in the owner's namespace, with the folder prefix from
            // the resources and an empty suffix, so it differs from the names of the owner's
            // existing children.
            string defaultName = Namespace.CreateNewDefaultName(
                owner, SimulationsResources.VariableFolderNamePrefix, string.Empty);

            // The private name/owner constructor runs Initialize, so the returned folder already
            // has three empty lists.
            var variableFolder = new VariableFolder(defaultName, owner);

            return variableFolder;
        }

        #region constructors

        /// <summary>
        /// Prevents implicit creation of a privat default constructor.
        /// </summary>
        /// <remarks>
        /// Implicitly created constructors have the same accessibility as 
        /// the class they are defined in (in this case public)! However, the default 
        /// constructor is internal and used for framework purpose only, 
        /// so it must not be public.
        /// </remarks>
        [Obsolete("Only ORM purposes")]
        private VariableFolder()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VariableFolder"/> class.
        /// </summary>
        /// <param name="name">        The name. 
        /// </param>
        /// <param name="owner">The owner. 
        /// </param>
        private VariableFolder(string name, ExperimentSimulationEntityBase owner)
            : base(name, owner)
        {
            // Only this constructor and the copy constructor set the three lists; the
            // parameterless ORM constructor leaves them unset.
            this.Initialize();
        }

        #endregion constructors

        #region deep copy support

        /// <summary>
        ///   Initializes a new instance of the <see cref="VariableFolder" /> class from a copy source.
        /// </summary>
        /// <param name="source">The extended copy source.
        /// </param>
        /// <param name="copyProtocol">Context information for the current copy operation.
        /// </param>
        private VariableFolder(VariableFolder source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Each list is copied through the same copy protocol as the folder; the 'as' cast
            // yields null rather than throwing if DeepCopy returns some other list type.
            this.stimulusVariables = source.StimulusVariables.DeepCopy(copyProtocol)
                                     as OrderedEntityList<StimulusVariable>;
            this.calibratables = source.Calibratables.DeepCopy(copyProtocol) as OrderedEntityList<Calibratable>;
            this.measurements = source.Measurements.DeepCopy(copyProtocol) as OrderedEntityList<Measurement>;

            // fix references in entity lists
            this.StimulusVariables.UpdateEntityListOwnerAfterCopy(this);
            // Runs only after all three fields are assigned, because each copied list is read back
            // through its property here and told that the new folder, not the source, is its
            // owner.
            this.Calibratables.UpdateEntityListOwnerAfterCopy(this);
            this.Measurements.UpdateEntityListOwnerAfterCopy(this);
        }

        #endregion deep copy support

        /// <summary>
        /// Gets a value indicating whether the Entity is browsable via <b>Element Browser</b>.
        /// The default value is <b>true</b>.
        /// Value transitions to <b>false</b> are allowed whenever the Entity is non containing, i.e. if
        /// <see cref="BaseElement.DirectlyContainedChildren"/> contains no elements.
        /// Value transitions to <b>true</b> are allowed whenever the Entity is browsable via <see cref="BaseElement.Parent"/>, i.e. if
        /// <see cref="BaseElement.Parent"/> is browsable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.
        /// </value>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Returns true unconditionally, so the transition rules in the summary never make
                // a folder non-browsable, whatever it contains.
                return true;
            }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <param name="copyProtocol">
        /// Context information for the current copy operation.
        /// </param>
        /// <returns>
        /// objects of class VariableFolder
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this folder was already copied earlier in the same operation, the existing copy
            // is returned, so a folder reached twice maps to one copy and reference cycles end
            // here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor copies and re-parents the lists; InitializeByORMapper then runs
            // on the finished copy before it is handed back.
            var copy = new VariableFolder(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Each list is created with this folder as its owner, which the framework uses to send
        /// list operations back to the overrides below.
        /// </summary>
        private void Initialize()
        {
            this.stimulusVariables = new OrderedEntityList<StimulusVariable>(this);
            this.calibratables = new OrderedEntityList<Calibratable>(this);
            this.measurements = new OrderedEntityList<Measurement>(this);
        }

        #region Collections handling

        #region IList add and remove methods

        /// <summary>
        /// Same routing as Add, but no CheckAdd* call is made: the item goes straight in through
        /// InternalAdd, an AddItem event is built with the returned id, and UpdateAfterListChange
        /// gets null as the old item. The casts throw InvalidCastException if newObject has the
        /// wrong type for the matched list.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // ReferenceEquals compares list instances, not contents, so only the folder's own list
            // objects match; an equal but different list falls through to the base class.
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                int id = this.StimulusVariables.InternalAdd((StimulusVariable)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.StimulusVariables,
                    id,
                    newObject);
                this.UpdateAfterListChange(null, (StimulusVariable)newObject, this.StimulusVariables, eventArgs);
            }
            else if (ReferenceEquals(list, this.Calibratables))
            {
                int id = this.Calibratables.InternalAdd((Calibratable)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.Calibratables,
                    id,
                    newObject);
                this.UpdateAfterListChange(null, (Calibratable)newObject, this.Calibratables, eventArgs);
            }
            else if (ReferenceEquals(list, this.Measurements))
            {
                int id = this.Measurements.InternalAdd((Measurement)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.Measurements,
                    id,
                    newObject);
                this.UpdateAfterListChange(null, (Measurement)newObject, this.Measurements, eventArgs);
            }
            else
            {
                // Lists this class does not own, such as any from SimulationBase, are handled by
                // the base implementation.
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Sends to the typed Add* method, which runs the check and throws the check's exception on
        /// failure, so callers get either the new id or an exception.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.AddStimulusVariable((StimulusVariable)newObject);
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.AddCalibratable((Calibratable)newObject);
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.AddMeasurement((Measurement)newObject);
            }

            return base.Add(list, newObject);
        }

        /// <summary>
        /// Typed Insert* methods run the same add check as Add* and throw on failure; the index is
        /// passed through unchecked to InternalInsert.
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                this.InsertStimulusVariable(index, (StimulusVariable)newObject);
            }
            else if (ReferenceEquals(list, this.Calibratables))
            {
                this.InsertCalibratable(index, (Calibratable)newObject);
            }
            else if (ReferenceEquals(list, this.Measurements))
            {
                this.InsertMeasurement(index, (Measurement)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Besides direct callers, this is the hook another folder's CheckMove*To reaches through
        /// EntityListOwner.CheckAdd when an item is moved into one of these lists.
        /// </summary>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.CheckAddStimulusVariable((StimulusVariable)newObject);
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.CheckAddCalibratable((Calibratable)newObject);
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.CheckAddMeasurement((Measurement)newObject);
            }

            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Creates a variable with no name set and adds it through the checked Add* path.
        /// </summary>
        internal override object AddNew(IList list)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.AddNewStimulusVariable();
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.AddNewCalibratable();
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.AddNewMeasurement();
            }

            return base.AddNew(list);
        }

        /// <summary>
        /// Runs the add check against a temporary element without adding anything.
        /// </summary>
        internal override ElementCheckResult CheckAddNew(IList list)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.CheckAddNewStimulusVariable();
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.CheckAddNewCalibratable();
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.CheckAddNewMeasurement();
            }

            return base.CheckAddNew(list);
        }

        /// <summary>
        /// Returns the typed Remove* result; a failed writeability check throws instead of
        /// returning false.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.RemoveStimulusVariable((StimulusVariable)oldObject);
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.RemoveCalibratable((Calibratable)oldObject);
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.RemoveMeasurement((Measurement)oldObject);
            }

            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Removal checks only test whether the folder is writeable; the item itself is not
        /// inspected.
        /// </summary>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.CheckRemoveStimulusVariable((StimulusVariable)oldObject);
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.CheckRemoveCalibratable((Calibratable)oldObject);
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.CheckRemoveMeasurement((Measurement)oldObject);
            }

            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Moves within one list; returns false without raising an event when from equals to or the
        /// internal move fails.
        /// </summary>
        internal override bool Move(IList list, int from, int to)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.MoveStimulusVariable(from, to);
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.MoveCalibratable(from, to);
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.MoveMeasurement(from, to);
            }

            return base.Move(list, from, to);
        }

        /// <summary>
        /// Only creates a variable owned by this folder; nothing is added to any list.
        /// </summary>
        internal override object CreateNew(IList list)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                return this.CreateNewStimulusVariable();
            }

            if (ReferenceEquals(list, this.Calibratables))
            {
                return this.CreateNewCalibratable();
            }

            if (ReferenceEquals(list, this.Measurements))
            {
                return this.CreateNewMeasurement();
            }

            return base.CreateNew(list);
        }

        #endregion

        #region IEntityList move to

        /// <summary>
        /// Chosen by the source list, because the item leaves one of this folder's lists; the
        /// destination can be a list of any owner.
        /// </summary>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (ReferenceEquals(sourceList, this.StimulusVariables))
            {
                return this.MoveStimulusVariableTo((StimulusVariable)entity, destinationList, newIndex);
            }

            if (ReferenceEquals(sourceList, this.Calibratables))
            {
                return this.MoveCalibratableTo((Calibratable)entity, destinationList, newIndex);
            }

            if (ReferenceEquals(sourceList, this.Measurements))
            {
                return this.MoveMeasurementTo((Measurement)entity, destinationList, newIndex);
            }

            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Validates a move without performing it; the destination is checked by its own owner
        /// inside the typed check.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(
            IList sourceList, 
            object entity, 
            IList destinationList, 
            int newIndex)
        {
            if (ReferenceEquals(sourceList, this.StimulusVariables))
            {
                return this.CheckMoveStimulusVariableTo((StimulusVariable)entity, destinationList, newIndex);
            }

            if (ReferenceEquals(sourceList, this.Calibratables))
            {
                return this.CheckMoveCalibratableTo((Calibratable)entity, destinationList, newIndex);
            }

            if (ReferenceEquals(sourceList, this.Measurements))
            {
                return this.CheckMoveMeasurementTo((Measurement)entity, destinationList, newIndex);
            }

            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        #endregion IEntityList move to

        #region Sort

        /// <summary>
        /// After InternalSort a Reorganized event is raised with no old or new item, since
        /// membership is unchanged and only the order differs.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                this.StimulusVariables.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.StimulusVariables);
                this.UpdateAfterListChange(null, null, this.StimulusVariables, eventArgs);
            }
            else if (ReferenceEquals(list, this.Calibratables))
            {
                this.Calibratables.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.Calibratables);
                this.UpdateAfterListChange(null, null, this.Calibratables, eventArgs);
            }
            else if (ReferenceEquals(list, this.Measurements))
            {
                this.Measurements.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.Measurements);
                this.UpdateAfterListChange(null, null, this.Measurements, eventArgs);
            }
            else
            {
                base.Sort(list);
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Each typed Clear* deletes the removed children after raising the Cleared event.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (ReferenceEquals(list, this.StimulusVariables))
            {
                this.ClearStimulusVariables();
            }
            else if (ReferenceEquals(list, this.Calibratables))
            {
                this.ClearCalibratables();
            }
            else if (ReferenceEquals(list, this.Measurements))
            {
                this.ClearMeasurements();
            }
            else
            {
                base.Clear(list);
            }
        }

        #endregion

        #region Naming

        /// <summary>
        /// Determines whether a simulation variable with the given name (case insensitive)
        /// is directly contained in this variable folder.
        /// </summary>
        /// <param name="name">The name to look for.</param>
        /// <returns><c>true</c> if such a variable exists; otherwise, <c>false</c>.</returns>
        public bool Contains(string name)
        {
            // Lists are scanned one after another, each under its own lock, in the order
            // measurements, calibratables, stimulus variables; the first match returns true at
            // once. string.Compare with ignoreCase true uses the current culture, so "Speed"
            // matches "SPEED", and a null name matches a variable whose name is null.
            lock (this.Measurements)
            {
                foreach (Measurement measurement in this.Measurements)
                {
                    if (string.Compare(measurement.Name, name, true) == 0)
                    {
                        return true;
                    }
                }
            }

            lock (this.Calibratables)
            {
                foreach (Calibratable calibratable in this.Calibratables)
                {
                    if (string.Compare(calibratable.Name, name, true) == 0)
                    {
                        return true;
                    }
                }
            }

            lock (this.StimulusVariables)
            {
                foreach (StimulusVariable stimulusVariable in this.StimulusVariables)
                {
                    if (string.Compare(stimulusVariable.Name, name, true) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Appends a running number to the name of the given simulation variable
        /// until the name is unique within this variable folder.
        /// </summary>
        /// <param name="simulationVariable">The simulation variable.</param>
        public void ValidateName(MeasCalStimVariableBase simulationVariable)
        {
            // A null variable is left alone, and so is a null or empty name, which would otherwise
            // get a bare number as its name.
            if (simulationVariable == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(simulationVariable.Name))
            {
                return;
            }

            // The original name is kept so each attempt replaces the suffix rather than adding to
            // it. Example: with "Speed" and "Speed1" in the folder, a variable named "Speed"
            // becomes "Speed1" on the first pass, still taken, then "Speed2", which is free. A
            // variable already in the folder always finds its own name, so this must run before it
            // is added.
            string baseName = simulationVariable.Name;
            int counter = 0;
            while (this.Contains(simulationVariable.Name))
            {
                counter++;
                simulationVariable.Name = baseName + counter.ToString();
            }
        }

        #endregion Naming

        #region Stimulus variables

        /// <summary>
        /// Builds a stimulus variable with a generated default name, makes that name unique in this
        /// folder, then adds it.
        /// </summary>
        public StimulusVariable AddStimulusVariable()
        {
            StimulusVariable stimulusVariable = StimulusVariable.CreateNew(this);
            // The default name is generated in this folder's namespace, then ValidateName also
            // checks it against all three lists, because the same names must not clash across
            // them.
            stimulusVariable.Name = Namespace.CreateNewDefaultName(this, "RawStimulusvariable", string.Empty);
            this.ValidateName(stimulusVariable);
            // The overload called here throws when the check fails, so a null result comes only
            // from InternalAdd reporting -1.
            if (this.AddStimulusVariable(stimulusVariable) != -1)
            {
                return stimulusVariable;
            }

            return null;
        }

        /// <summary>
        /// Builds a stimulus variable bound to a data element value; returns null for null input or
        /// when no VPU can be assigned, and otherwise names it after its port and element.
        /// </summary>
        public StimulusVariable AddStimulusVariable(DataElementValue dataElementValue)
        {
            if (dataElementValue == null)
            {
                return null;
            }

            StimulusVariable stimulusVariable = StimulusVariable.CreateNew(this);
            stimulusVariable.SwaElement = dataElementValue;
            // The display identifier is copied only when the element has measurement data;
            // otherwise the default from CreateNew stays.
            if (dataElementValue.MeasurementData != null)
            {
                stimulusVariable.DisplayIdentifier = dataElementValue.MeasurementData.DisplayIdentifier;
            }

            // Must follow the SwaElement assignment, since the VPU lookup receives the variable;
            // on failure the created variable is left out of every list.
            if (!FindEntities.UpdateDataElementValueWithVpu(stimulusVariable, this))
            {
                return null;
            }

            // Expects the element's owner to be an InterfaceValue owned by a PortValue. The name
            // joins both names with no separator: port "PSpeed" and element "Value" give
            // "PSpeedValue", then ValidateName adds a number if needed.
            var interfaceValue = dataElementValue.Owner as InterfaceValue;
            var portValue = (PortValue)interfaceValue.Owner;
            stimulusVariable.Name = portValue.Name + dataElementValue.Name;
            this.ValidateName(stimulusVariable);
            if (this.AddStimulusVariable(stimulusVariable) != -1)
            {
                return stimulusVariable;
            }

            return null;
        }

        /// <summary>
        /// Same flow as the data element overload, but for an operation argument, with the VPU
        /// lookup done by UpdateOperationWithVpu.
        /// </summary>
        public StimulusVariable AddStimulusVariable(OperationArgumentValue operationArgumentValue)
        {
            if (operationArgumentValue == null)
            {
                return null;
            }

            StimulusVariable stimulusVariable = StimulusVariable.CreateNew(this);
            stimulusVariable.SwaElement = operationArgumentValue;
            if (operationArgumentValue.MeasurementData != null)
            {
                stimulusVariable.DisplayIdentifier = operationArgumentValue.MeasurementData.DisplayIdentifier;
            }

            if (!FindEntities.UpdateOperationWithVpu(stimulusVariable, this))
            {
                return null;
            }

            // An operation argument sits one level deeper: its owner is the operation, and that
            // operation's owner is expected to be the InterfaceValue owned by the PortValue.
            var interfaceValue = operationArgumentValue.Owner.Owner as InterfaceValue;
            var portValue = (PortValue)interfaceValue.Owner;
            stimulusVariable.Name = portValue.Name + operationArgumentValue.Name;
            this.ValidateName(stimulusVariable);
            if (this.AddStimulusVariable(stimulusVariable) != -1)
            {
                return stimulusVariable;
            }

            return null;
        }

        /// <summary>
        /// Checked add: on success the list assigns an id, an AddItem event carries that id, and
        /// UpdateAfterListChange gets null as old item and the new variable as new item. The (bool)
        /// cast reads the check's outcome; on failure the check's exception is thrown and the list
        /// is unchanged.
        /// </summary>
        public int AddStimulusVariable(StimulusVariable stimulusVariable)
        {
            ElementCheckResult checkResult = this.CheckAddStimulusVariable(stimulusVariable);
            if ((bool)checkResult)
            {
                int id = this.StimulusVariables.InternalAdd(stimulusVariable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.StimulusVariables,
                    id,
                    stimulusVariable);
                this.UpdateAfterListChange(null, stimulusVariable, this.StimulusVariables, eventArgs);
                return id;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Like the checked add, but puts the item at the given index and raises InsertItem with
        /// that index instead of an id.
        /// </summary>
        public void InsertStimulusVariable(int index, StimulusVariable stimulusVariable)
        {
            ElementCheckResult checkResult = this.CheckAddStimulusVariable(stimulusVariable);
            if ((bool)checkResult)
            {
                this.StimulusVariables.InternalInsert(index, stimulusVariable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(
                    this.StimulusVariables,
                    index,
                    stimulusVariable);
                this.UpdateAfterListChange(null, stimulusVariable, this.StimulusVariables, eventArgs);
                return;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// ElementCheckResult's &amp;&amp; short-circuits: if the folder is not writeable, that
        /// failing result is returned and the namespace check is not run.
        /// </summary>
        public ElementCheckResult CheckAddStimulusVariable(StimulusVariable stimulusVariable)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            checkResult = checkResult && this.CheckNamespaceItem(stimulusVariable);
            return checkResult;
        }

        /// <summary>
        /// The variable is created unnamed and the returned id is ignored; a failing check throws,
        /// so the created variable is never returned in that case.
        /// </summary>
        public StimulusVariable AddNewStimulusVariable()
        {
            StimulusVariable stimulusVariable = this.CreateNewStimulusVariable();
            this.AddStimulusVariable(stimulusVariable);
            return stimulusVariable;
        }

        /// <summary>
        /// The variable built here exists only to be checked; the TempElementCreation scope marks
        /// it as temporary, and it is not added. Empty is only the start value and is always
        /// replaced inside the scope.
        /// </summary>
        public ElementCheckResult CheckAddNewStimulusVariable()
        {
            ElementCheckResult checkResult = ElementCheckResult.Empty;
            using (BaseElement.TempElementCreation())
            {
                checkResult = this.CheckAddStimulusVariable(this.CreateNewStimulusVariable());
            }

            return checkResult;
        }

        public StimulusVariable CreateNewStimulusVariable()
        {
            return StimulusVariable.CreateNew(this);
        }

        /// <summary>
        /// The index is read before removal because the RemoveItem event must report the item's
        /// former position; removed is what InternalRemove reports, which may be false if the item
        /// was not in the list.
        /// </summary>
        public bool RemoveStimulusVariable(StimulusVariable stimulusVariable)
        {
            ElementCheckResult checkResult = this.CheckRemoveStimulusVariable(stimulusVariable);
            if ((bool)checkResult)
            {
                int index = this.StimulusVariables.IndexOf(stimulusVariable);
                bool removed = this.StimulusVariables.InternalRemove(stimulusVariable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(
                    this.StimulusVariables,
                    index,
                    stimulusVariable);
                this.UpdateAfterListChange(stimulusVariable, null, this.StimulusVariables, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Only writeability is tested, so any variable, even one not in the list, passes this
        /// check.
        /// </summary>
        public ElementCheckResult CheckRemoveStimulusVariable(StimulusVariable stimulusVariable)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// &amp;&amp; stops before InternalMove when from equals to. After a move the item is read
        /// back at the target index: moving 0 to 2 in [A, B, C] gives [B, C, A], and A is reported
        /// as moved.
        /// </summary>
        public bool MoveStimulusVariable(int from, int to)
        {
            if (from != to && this.StimulusVariables.InternalMove(from, to))
            {
                StimulusVariable movedItem = this.StimulusVariables[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(
                    this.StimulusVariables,
                    from,
                    to,
                    movedItem);
                this.UpdateAfterListChange(null, null, this.StimulusVariables, eventArgs);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The item is taken out with InternalRemove and then put in through the destination's own
        /// IList.Insert. The event reports -1 as the source index because the old position is not
        /// recorded, and it is raised on this folder's list with no old or new item.
        /// </summary>
        public bool MoveStimulusVariableTo(StimulusVariable stimulusVariable, IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = this.CheckMoveStimulusVariableTo(stimulusVariable, destinationList, newIndex);
            if ((bool)checkResult)
            {
                bool removed = this.StimulusVariables.InternalRemove(stimulusVariable);
                destinationList.Insert(newIndex, stimulusVariable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(
                    this.StimulusVariables,
                    -1,
                    (IReadOnlyBaseEntityList)destinationList,
                    newIndex,
                    stimulusVariable);
                this.UpdateAfterListChange(null, null, this.StimulusVariables, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// A destination that is not an IInternalEntityList always fails with a
        /// CannotPerformListOperation result. Otherwise the result combines this folder's
        /// writeability, the remove check, and the destination owner's CheckAdd; the cast to
        /// IEntityList expects every IInternalEntityList to be one.
        /// </summary>
        public ElementCheckResult CheckMoveStimulusVariableTo(
            StimulusVariable stimulusVariable, 
            IList destinationList, 
            int newIndex)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if (destinationList is IInternalEntityList)
            {
                checkResult = checkResult && this.CheckRemoveStimulusVariable(stimulusVariable);
                checkResult = checkResult
                              && ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, stimulusVariable);
            }
            else
            {
                checkResult = new ElementCheckResult(
                    new GetMessageDelegate(
                        () => new CannotPerformListOperationMessage("StimulusVariables", "Move To", "StimulusVariable")),
                    new GetExceptionDelegate(
                        () => new CannotPerformListOperationException(
                                  new CannotPerformListOperationMessage("StimulusVariables", "Move To", "StimulusVariable"))));
            }

            return checkResult;
        }

        /// <summary>
        /// The items are copied before InternalClear, so the Cleared event and DeleteChildren still
        /// get them; children are deleted only after listeners have seen the event. Unlike Remove,
        /// this path makes no CheckIsWriteable call.
        /// </summary>
        public void ClearStimulusVariables()
        {
            var oldItems = new List<StimulusVariable>(this.StimulusVariables);
            this.StimulusVariables.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.StimulusVariables, oldItems);
            this.UpdateAfterListChange(null, null, this.StimulusVariables, eventArgs);
            this.DeleteChildren(oldItems);
        }

        #endregion Stimulus variables

        #region Calibratables

        /// <summary>
        /// Builds a calibratable with a generated default name, makes that name unique in this
        /// folder, then adds it.
        /// </summary>
        public Calibratable AddCalibratable()
        {
            Calibratable calibratable = Calibratable.CreateNew(this);
            calibratable.Name = Namespace.CreateNewDefaultName(this, "RawCalibrationParameter", string.Empty);
            this.ValidateName(calibratable);
            if (this.AddCalibratable(calibratable) != -1)
            {
                return calibratable;
            }

            return null;
        }

        /// <summary>
        /// Builds a calibratable bound to a calibration element value. It returns null only for
        /// null input, because the VPU update result below is not tested.
        /// </summary>
        public Calibratable AddCalibratable(CalibrationElementValue calibrationElementValue)
        {
            if (calibrationElementValue == null)
            {
                return null;
            }

            Calibratable calibratable = Calibratable.CreateNew(this);
            calibratable.SwaElement = calibrationElementValue;
            // Runs after SwaElement is set, so the physical values are taken from the bound
            // element's init values.
            calibratable.GetPhysicalValuesFromInitValues();
            if (calibrationElementValue.CalibrationParameter != null)
            {
                calibratable.DisplayIdentifier = calibrationElementValue.CalibrationParameter.DisplayIdentifier;
            }

            // The return value is ignored, so a calibratable is still named and added when no VPU
            // could be assigned.
            FindEntities.UpdateCalibrationElementWithVpu(calibratable, this);

            // Expects the element's owner to be an InterfaceValue owned by a PortValue, and names
            // the calibratable port name plus element name with no separator.
            var interfaceValue = calibrationElementValue.Owner as InterfaceValue;
            var portValue = (PortValue)interfaceValue.Owner;
            calibratable.Name = portValue.Name + calibrationElementValue.Name;
            this.ValidateName(calibratable);
            if (this.AddCalibratable(calibratable) != -1)
            {
                return calibratable;
            }

            return null;
        }

        /// <summary>
        /// Builds a calibratable from a calibration parameter of an atomic component; null for
        /// either argument gives null before anything is created.
        /// </summary>
        public Calibratable AddCalibratable(
            IBCalibrationParameterValue calibrationParameter, 
            AtomicSoftwareComponentValue atomicSwcValue)
        {
            if (calibrationParameter == null)
            {
                return null;
            }

            if (atomicSwcValue == null)
            {
                return null;
            }

            Calibratable calibratable = Calibratable.CreateNew(this);
            calibratable.SwaElement = calibrationParameter;
            calibratable.GetPhysicalValuesFromInitValues();
            if (calibrationParameter.CalibrationParameter != null)
            {
                calibratable.DisplayIdentifier = calibrationParameter.CalibrationParameter.DisplayIdentifier;
            }

            // The VPU is looked up for the given component, and only a found VPU is assigned, so a
            // missing one leaves the calibratable's default in place and does not stop the add.
            Vpu vpu = FindEntities.FindVpu((SoftwareComponentValue)atomicSwcValue, (SimulationBase)this);
            if (vpu != null)
            {
                calibratable.Vpu = vpu;
            }

            // Unlike the port-based overload, the name is the parameter's own name with no prefix.
            calibratable.Name = calibrationParameter.Name;
            this.ValidateName(calibratable);
            if (this.AddCalibratable(calibratable) != -1)
            {
                return calibratable;
            }

            return null;
        }

        /// <summary>
        /// Checked add, as for stimulus variables: id from InternalAdd, AddItem event, then
        /// UpdateAfterListChange with the new calibratable; a failed check throws its exception.
        /// </summary>
        public int AddCalibratable(Calibratable calibratable)
        {
            ElementCheckResult checkResult = this.CheckAddCalibratable(calibratable);
            if ((bool)checkResult)
            {
                int id = this.Calibratables.InternalAdd(calibratable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.Calibratables,
                    id,
                    calibratable);
                this.UpdateAfterListChange(null, calibratable, this.Calibratables, eventArgs);
                return id;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Inserts at the given index after the same add check, raising InsertItem with that index.
        /// </summary>
        public void InsertCalibratable(int index, Calibratable calibratable)
        {
            ElementCheckResult checkResult = this.CheckAddCalibratable(calibratable);
            if ((bool)checkResult)
            {
                this.Calibratables.InternalInsert(index, calibratable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(
                    this.Calibratables,
                    index,
                    calibratable);
                this.UpdateAfterListChange(null, calibratable, this.Calibratables, eventArgs);
                return;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Short-circuits: a non-writeable folder fails without the namespace check being run.
        /// </summary>
        public ElementCheckResult CheckAddCalibratable(Calibratable calibratable)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            checkResult = checkResult && this.CheckNamespaceItem(calibratable);
            return checkResult;
        }

        /// <summary>
        /// Adds an unnamed calibratable; a failing check throws from the add call.
        /// </summary>
        public Calibratable AddNewCalibratable()
        {
            Calibratable calibratable = this.CreateNewCalibratable();
            this.AddCalibratable(calibratable);
            return calibratable;
        }

        /// <summary>
        /// The calibratable created inside TempElementCreation serves only as the check subject and
        /// is not added.
        /// </summary>
        public ElementCheckResult CheckAddNewCalibratable()
        {
            ElementCheckResult checkResult = ElementCheckResult.Empty;
            using (BaseElement.TempElementCreation())
            {
                checkResult = this.CheckAddCalibratable(this.CreateNewCalibratable());
            }

            return checkResult;
        }

        /// <summary>
        /// Creates a calibratable owned by this folder without adding it to any list.
        /// </summary>
        public Calibratable CreateNewCalibratable()
        {
            return Calibratable.CreateNew(this);
        }

        /// <summary>
        /// The index is captured before InternalRemove so the RemoveItem event can report where the
        /// calibratable was.
        /// </summary>
        public bool RemoveCalibratable(Calibratable calibratable)
        {
            ElementCheckResult checkResult = this.CheckRemoveCalibratable(calibratable);
            if ((bool)checkResult)
            {
                int index = this.Calibratables.IndexOf(calibratable);
                bool removed = this.Calibratables.InternalRemove(calibratable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(
                    this.Calibratables,
                    index,
                    calibratable);
                this.UpdateAfterListChange(calibratable, null, this.Calibratables, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Removal is allowed whenever the folder is writeable; the argument is not inspected.
        /// </summary>
        public ElementCheckResult CheckRemoveCalibratable(Calibratable calibratable)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// Returns false with no event when from equals to or InternalMove fails; otherwise the
        /// item now at 'to' is reported as moved.
        /// </summary>
        public bool MoveCalibratable(int from, int to)
        {
            if (from != to && this.Calibratables.InternalMove(from, to))
            {
                Calibratable movedItem = this.Calibratables[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(
                    this.Calibratables,
                    from,
                    to,
                    movedItem);
                this.UpdateAfterListChange(null, null, this.Calibratables, eventArgs);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes from this list, inserts through the destination list, and reports -1 as the
        /// source index in the ItemMovedExtern event.
        /// </summary>
        public bool MoveCalibratableTo(Calibratable calibratable, IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = this.CheckMoveCalibratableTo(calibratable, destinationList, newIndex);
            if ((bool)checkResult)
            {
                bool removed = this.Calibratables.InternalRemove(calibratable);
                destinationList.Insert(newIndex, calibratable);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(
                    this.Calibratables,
                    -1,
                    (IReadOnlyBaseEntityList)destinationList,
                    newIndex,
                    calibratable);
                this.UpdateAfterListChange(null, null, this.Calibratables, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Only entity lists are valid destinations; for them the writeability, remove and
        /// destination add checks are combined with short-circuiting &amp;&amp;.
        /// </summary>
        public ElementCheckResult CheckMoveCalibratableTo(
            Calibratable calibratable, 
            IList destinationList, 
            int newIndex)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if (destinationList is IInternalEntityList)
            {
                checkResult = checkResult && this.CheckRemoveCalibratable(calibratable);
                checkResult = checkResult
                              && ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, calibratable);
            }
            else
            {
                checkResult = new ElementCheckResult(
                    new GetMessageDelegate(
                        () => new CannotPerformListOperationMessage("Calibratables", "Move To", "Calibratable")),
                    new GetExceptionDelegate(
                        () => new CannotPerformListOperationException(
                                  new CannotPerformListOperationMessage("Calibratables", "Move To", "Calibratable"))));
            }

            return checkResult;
        }

        /// <summary>
        /// The snapshot keeps the removed items for the Cleared event and for DeleteChildren, which
        /// runs last.
        /// </summary>
        public void ClearCalibratables()
        {
            var oldItems = new List<Calibratable>(this.Calibratables);
            this.Calibratables.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.Calibratables, oldItems);
            this.UpdateAfterListChange(null, null, this.Calibratables, eventArgs);
            this.DeleteChildren(oldItems);
        }

        #endregion Calibratables

        #region Measurements

        /// <summary>
        /// Builds a measurement with a generated default name, makes that name unique in this
        /// folder, then adds it.
        /// </summary>
        public Measurement AddMeasurement()
        {
            Measurement measurement = Measurement.CreateNew(this);
            measurement.Name = Namespace.CreateNewDefaultName(this, "RawMeasurement", string.Empty);
            this.ValidateName(measurement);
            if (this.AddMeasurement(measurement) != -1)
            {
                return measurement;
            }

            return null;
        }

        /// <summary>
        /// Builds a measurement bound to a data element value; null input or a failed VPU and task
        /// update returns null before the measurement is named or added.
        /// </summary>
        public Measurement AddMeasurement(DataElementValue dataElementValue)
        {
            if (dataElementValue == null)
            {
                return null;
            }

            Measurement measurement = Measurement.CreateNew(this);
            measurement.SwaElement = dataElementValue;
            if (dataElementValue.MeasurementData != null)
            {
                measurement.DisplayIdentifier = dataElementValue.MeasurementData.DisplayIdentifier;
            }

            // Needs SwaElement set first; on failure the created measurement is not added to any
            // list.
            if (!FindEntities.UpdateDataElementValMeasurementWithVpuAndTask(measurement, this))
            {
                return null;
            }

            // Expects the owner chain InterfaceValue then PortValue, and names the measurement
            // port name plus element name.
            var interfaceValue = dataElementValue.Owner as InterfaceValue;
            var portValue = (PortValue)interfaceValue.Owner;
            measurement.Name = portValue.Name + dataElementValue.Name;
            this.ValidateName(measurement);
            if (this.AddMeasurement(measurement) != -1)
            {
                return measurement;
            }

            return null;
        }

        /// <summary>
        /// Builds a measurement for an inter-runnable variable of an atomic component; null for
        /// either argument returns null.
        /// </summary>
        public Measurement AddMeasurement(
            InterRunnableVariableValue interRunnableVariable, 
            AtomicSoftwareComponentValue atomicSwcValue)
        {
            if (interRunnableVariable == null)
            {
                return null;
            }

            if (atomicSwcValue == null)
            {
                return null;
            }

            Measurement measurement = Measurement.CreateNew(this);
            measurement.SwaElement = interRunnableVariable;
            if (interRunnableVariable.MeasurementData != null)
            {
                measurement.DisplayIdentifier = interRunnableVariable.MeasurementData.DisplayIdentifier;
            }

            // FindOsTask returns the task and fills vpu through the out parameter in one lookup.
            Vpu vpu;
            EcuConfigurations.Core.EcuConfigurationContainer osTask = FindEntities.FindOsTask(
                atomicSwcValue, 
                interRunnableVariable, 
                out vpu);
            // The task is assigned even when null; a null VPU then discards the measurement, while
            // a null task only leads to a message and the add goes on.
            measurement.OsTask = osTask;
            if (!CheckAndSubmitOsAndVpuMessages(vpu, osTask, interRunnableVariable))
            {
                return null;
            }

            // The VPU is assigned only after the check, which guarantees it is not null here.
            measurement.Vpu = vpu;
            // The name is the variable's own name, then ValidateName makes it unique.
            measurement.Name = interRunnableVariable.Name;
            this.ValidateName(measurement);
            if (this.AddMeasurement(measurement) != -1)
            {
                return measurement;
            }

            return null;
        }

        /// <summary>
        /// Takes the component explicitly; the obsolete mark points to the single-argument overload
        /// below, which finds the component through the owner chain.
        /// </summary>
        [Obsolete("(AlexM) Use overload of this method.")]
        public Measurement AddMeasurement(
            OperationArgumentValue operationArgument, 
            AtomicSoftwareComponentValue atomicSwcValue)
        {
            if (operationArgument == null)
            {
                return null;
            }

            if (atomicSwcValue == null)
            {
                return null;
            }

            Measurement measurement = Measurement.CreateNew(this);
            measurement.SwaElement = operationArgument;
            if (operationArgument.MeasurementData != null)
            {
                measurement.DisplayIdentifier = operationArgument.MeasurementData.DisplayIdentifier;
            }

            Vpu vpu;
            EcuConfigurations.Core.EcuConfigurationContainer osTask = FindEntities.FindOsTask(
                atomicSwcValue, 
                operationArgument, 
                out vpu);
            measurement.OsTask = osTask;
            // A missing VPU submits a message and ends with null; a missing task submits a message
            // but the measurement is still added.
            if (!CheckAndSubmitOsAndVpuMessages(vpu, osTask, operationArgument))
            {
                return null;
            }

            measurement.Vpu = vpu;
            // When the argument's owner is an OperationValue, its name comes first: operation
            // "GetSpeed" and argument "Result" give "GetSpeedResult"; otherwise the argument name
            // alone is used.
            var operationValue = operationArgument.Owner as OperationValue;
            if (operationValue != null)
            {
                measurement.Name = operationValue.Name + operationArgument.Name;
            }
            else
            {
                measurement.Name = operationArgument.Name;
            }

            this.ValidateName(measurement);
            if (this.AddMeasurement(measurement) != -1)
            {
                return measurement;
            }

            return null;
        }

        /// <summary>
        /// Same as the obsolete overload, except that the component comes from walking up the
        /// argument's owners.
        /// </summary>
        public Measurement AddMeasurement(OperationArgumentValue operationArgument)
        {
            if (operationArgument == null)
            {
                return null;
            }

            Measurement measurement = Measurement.CreateNew(this);
            measurement.SwaElement = operationArgument;
            if (operationArgument.MeasurementData != null)
            {
                measurement.DisplayIdentifier = operationArgument.MeasurementData.DisplayIdentifier;
            }

            Vpu vpu;
            // GetNextOwnerOfType returns the nearest owner of type SoftwareComponentValue, which
            // is then passed to FindOsTask.
            SoftwareComponentValue softwareComponentValue =
                ExtensionMethods.GetNextOwnerOfType<SoftwareComponentValue>(operationArgument);
            EcuConfigurations.Core.EcuConfigurationContainer osTask = FindEntities.FindOsTask(
                softwareComponentValue, 
                operationArgument, 
                out vpu);
            measurement.OsTask = osTask;
            if (!CheckAndSubmitOsAndVpuMessages(vpu, osTask, operationArgument))
            {
                return null;
            }

            measurement.Vpu = vpu;
            // Same naming rule as above: operation name plus argument name when the owner is an
            // OperationValue, else just the argument name.
            var operationValue = operationArgument.Owner as OperationValue;
            if (operationValue != null)
            {
                measurement.Name = operationValue.Name + operationArgument.Name;
            }
            else
            {
                measurement.Name = operationArgument.Name;
            }

            this.ValidateName(measurement);
            if (this.AddMeasurement(measurement) != -1)
            {
                return measurement;
            }

            return null;
        }

        /// <summary>
        /// Checked add for measurements: id from InternalAdd, AddItem event, UpdateAfterListChange
        /// with the new measurement; a failed check throws its exception.
        /// </summary>
        public int AddMeasurement(Measurement measurement)
        {
            ElementCheckResult checkResult = this.CheckAddMeasurement(measurement);
            if ((bool)checkResult)
            {
                int id = this.Measurements.InternalAdd(measurement);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(
                    this.Measurements,
                    id,
                    measurement);
                this.UpdateAfterListChange(null, measurement, this.Measurements, eventArgs);
                return id;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Inserts at the given index after the add check and raises InsertItem with that index.
        /// </summary>
        public void InsertMeasurement(int index, Measurement measurement)
        {
            ElementCheckResult checkResult = this.CheckAddMeasurement(measurement);
            if ((bool)checkResult)
            {
                this.Measurements.InternalInsert(index, measurement);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(
                    this.Measurements,
                    index,
                    measurement);
                this.UpdateAfterListChange(null, measurement, this.Measurements, eventArgs);
                return;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Short-circuits on a non-writeable folder, so the namespace check runs only for writeable
        /// folders.
        /// </summary>
        public ElementCheckResult CheckAddMeasurement(Measurement measurement)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            checkResult = checkResult && this.CheckNamespaceItem(measurement);
            return checkResult;
        }

        /// <summary>
        /// Creates an unnamed measurement and adds it; the id is discarded and a failing check
        /// throws.
        /// </summary>
        public Measurement AddNewMeasurement()
        {
            Measurement measurement = this.CreateNewMeasurement();
            this.AddMeasurement(measurement);
            return measurement;
        }

        /// <summary>
        /// Checks a throwaway measurement created inside TempElementCreation; nothing is added.
        /// </summary>
        public ElementCheckResult CheckAddNewMeasurement()
        {
            ElementCheckResult checkResult = ElementCheckResult.Empty;
            using (BaseElement.TempElementCreation())
            {
                checkResult = this.CheckAddMeasurement(this.CreateNewMeasurement());
            }

            return checkResult;
        }

        /// <summary>
        /// Creates a measurement owned by this folder; callers add it themselves.
        /// </summary>
        public Measurement CreateNewMeasurement()
        {
            return Measurement.CreateNew(this);
        }

        /// <summary>
        /// Reads the index before removal for the RemoveItem event, and returns InternalRemove's
        /// result.
        /// </summary>
        public bool RemoveMeasurement(Measurement measurement)
        {
            ElementCheckResult checkResult = this.CheckRemoveMeasurement(measurement);
            if ((bool)checkResult)
            {
                int index = this.Measurements.IndexOf(measurement);
                bool removed = this.Measurements.InternalRemove(measurement);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(
                    this.Measurements,
                    index,
                    measurement);
                this.UpdateAfterListChange(measurement, null, this.Measurements, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Only writeability decides whether a measurement may be removed.
        /// </summary>
        public ElementCheckResult CheckRemoveMeasurement(Measurement measurement)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// No event when from equals to or the internal move fails; the item now at 'to' is
        /// reported.
        /// </summary>
        public bool MoveMeasurement(int from, int to)
        {
            if (from != to && this.Measurements.InternalMove(from, to))
            {
                Measurement movedItem = this.Measurements[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(
                    this.Measurements,
                    from,
                    to,
                    movedItem);
                this.UpdateAfterListChange(null, null, this.Measurements, eventArgs);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The source index in the event is -1; the destination list's own Insert does the
        /// insertion after InternalRemove.
        /// </summary>
        public bool MoveMeasurementTo(Measurement measurement, IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = this.CheckMoveMeasurementTo(measurement, destinationList, newIndex);
            if ((bool)checkResult)
            {
                bool removed = this.Measurements.InternalRemove(measurement);
                destinationList.Insert(newIndex, measurement);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(
                    this.Measurements,
                    -1,
                    (IReadOnlyBaseEntityList)destinationList,
                    newIndex,
                    measurement);
                this.UpdateAfterListChange(null, null, this.Measurements, eventArgs);
                return removed;
            }

            throw checkResult.Exception;
        }

        /// <summary>
        /// Rejects destinations that are not entity lists; otherwise combines writeability, the
        /// remove check and the destination owner's CheckAdd.
        /// </summary>
        public ElementCheckResult CheckMoveMeasurementTo(
            Measurement measurement, 
            IList destinationList, 
            int newIndex)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if (destinationList is IInternalEntityList)
            {
                checkResult = checkResult && this.CheckRemoveMeasurement(measurement);
                checkResult = checkResult
                              && ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, measurement);
            }
            else
            {
                checkResult = new ElementCheckResult(
                    new GetMessageDelegate(
                        () => new CannotPerformListOperationMessage("Measurements", "Move To", "Measurement")),
                    new GetExceptionDelegate(
                        () => new CannotPerformListOperationException(
                                  new CannotPerformListOperationMessage("Measurements", "Move To", "Measurement"))));
            }

            return checkResult;
        }

        /// <summary>
        /// Copies the measurements before clearing so the Cleared event and DeleteChildren, which
        /// runs last, still have them.
        /// </summary>
        public void ClearMeasurements()
        {
            var oldItems = new List<Measurement>(this.Measurements);
            this.Measurements.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.Measurements, oldItems);
            this.UpdateAfterListChange(null, null, this.Measurements, eventArgs);
            this.DeleteChildren(oldItems);
        }

        #endregion Measurements

        /// <summary>
        /// Sorts the measurements, calibratables and stimulus variables of this folder.
        /// </summary>
        public void SortChilds()
        {
            // Each list is sorted and gets its own Reorganized event, in the order measurements,
            // calibratables, stimulus variables; no writeability check or ChildSorting flag is
            // consulted.
            this.Measurements.InternalSort();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.Measurements);
            this.UpdateAfterListChange(null, null, this.Measurements, eventArgs);

            this.Calibratables.InternalSort();
            eventArgs = EntityListChangedEventArgs.Reorganized(this.Calibratables);
            this.UpdateAfterListChange(null, null, this.Calibratables, eventArgs);

            this.StimulusVariables.InternalSort();
            eventArgs = EntityListChangedEventArgs.Reorganized(this.StimulusVariables);
            this.UpdateAfterListChange(null, null, this.StimulusVariables, eventArgs);
        }

        #endregion Collections handling

        /// <summary>
        /// <b>Stimulus Variables </b><br />
        /// Gets the ordered list of stimulus variables that are directly contained in this variable folder.
        /// The IDs for <see cref="OrderedEntityList{T}.GetId">GetId</see> and 
        /// <see cref="OrderedEntityList{T}.GetElementById">GetElementById</see> are the indexes of the 
        /// corresponding list entries.<br />
        /// This is an exceptionless operation.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public OrderedEntityList<StimulusVariable> StimulusVariables
        {
            get
            {
                // Returns the folder's own list instance; the IList overrides above find it by
                // reference, so replacing this field with another list object would stop their
                // routing.
                return this.stimulusVariables; //// $NO-UNCHECKEDGETTERCHECK$ ////
            }
        }

        /// <summary>
        /// <b>Calibratables </b><br />
        /// Gets the ordered list of calibratables that are directly contained in this variable folder.
        /// The IDs for <see cref="OrderedEntityList{T}.GetId">GetId</see> and 
        /// <see cref="OrderedEntityList{T}.GetElementById">GetElementById</see> are the indexes of the 
        /// corresponding list entries.<br />
        /// This is an exceptionless operation.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public OrderedEntityList<Calibratable> Calibratables
        {
            get
            {
                // Returns the field's own instance, which the routing methods compare against by
                // reference.
                return this.calibratables; //// $NO-UNCHECKEDGETTERCHECK$ ////
            }
        }

        /// <summary>
        /// <b>Measurements </b><br />
        /// Gets the ordered list of measurements that are directly contained in this variable folder.
        /// The IDs for <see cref="OrderedEntityList{T}.GetId">GetId</see> and 
        /// <see cref="OrderedEntityList{T}.GetElementById">GetElementById</see> are the indexes of the 
        /// corresponding list entries.<br />
        /// This is an exceptionless operation.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public OrderedEntityList<Measurement> Measurements
        {
            get
            {
                // Returns the field's own instance, the object the IList overrides match by
                // reference.
                return this.measurements; //// $NO-UNCHECKEDGETTERCHECK$ ////
            }
        }

        /// <summary>
        /// Shared by the three measurement overloads that look up an OS task. It returns false only
        /// when no VPU was found; a missing task submits a message and still returns true.
        /// </summary>
        private static bool CheckAndSubmitOsAndVpuMessages(
            Vpu vpu, 
            EcuConfigurations.Core.EcuConfigurationContainer osTask, 
            ValueElement valueElement)
        {
            // Each message carries the element's name and a link parameter made by
            // MessageForwarder.EncodeParameterLinkInfo for the "entity" key.
            if (vpu == null)
            {
                // Vpu must be existing => leave the method
                new NoVpuAvailableForInterfaceElementMessage(
                    valueElement.Name, MessageForwarder.EncodeParameterLinkInfo("entity", valueElement)).Submit();
                return false;
            }

            // This message names both the VPU and the element, each with its own link parameter;
            // the method then goes on to return true.
            if (osTask == null)
            {
                new NoOsTaskForSimulationVariableMessage(
                    vpu.Name, 
                    MessageForwarder.EncodeParameterLinkInfo("entity", vpu), 
                    valueElement.Name, 
                    MessageForwarder.EncodeParameterLinkInfo("entity", valueElement)).Submit();

                // Task can also be null for internal elements
            }

            return true;
        }

        /// <summary>
        /// Registers the three list fields on top of the base metadata, each with its name, an
        /// accessor that casts the item to VariableFolder and reads the field, and the OwnedMembers
        /// ID matching the field attributes.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddListFieldInfo<Calibratable>("calibratables", item => ((VariableFolder)item).calibratables, OwnedMembersAttribute.ID);
            info.AddListFieldInfo<Measurement>("measurements", item => ((VariableFolder)item).measurements, OwnedMembersAttribute.ID);
            info.AddListFieldInfo<StimulusVariable>("stimulusVariables", item => ((VariableFolder)item).stimulusVariables, OwnedMembersAttribute.ID);
            return info;
        }

        /// <summary>
        /// The first call builds the metadata through CreateDomainClassInfo, and every later call
        /// on any instance returns that same object.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }

            return staticClassInfo;
        }
    }
}
