using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Systems;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Provides the root element for a virtual simulation.
    /// </summary>
    [Serializable]
    [ElementTypeName("Experiment")]
    [StandardIcon(typeof(SimulationsResources), "ExperimentIcon")]
    [IsSearchable()]
    [ContextID(101, 620, 150)]
    [Persistent()]
    [NamedPropertyChangedDelegation("IsActiveExperiment", "ActualImage")]
    [DomainClassInfo]
    public sealed partial class Experiment : ExperimentSimulationEntityBase, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Public delegates and events

        public delegate void InitializeExperiment(Experiment experiment);

        public static event InitializeExperiment OnInitializeExperiment;
        #endregion //Public delegates and events

        #region Fields

        private bool built;
        private bool isActiveExperiment;
        [BaseElement.OwnedEntities]
        private Configuration configuration;
        [Namespace.OwnedMembers]
        private OrderedEntityList<ExperimentPanel> experimentPanels;
        [Namespace.OwnedMembers]
        private OrderedEntityList<MeasuredData> measuredDatas;
        [Namespace.OwnedMembers]
        private OrderedEntityList<SignalGenerator> signalGenerators;
        [Namespace.OwnedMembers]
        private OrderedEntityList<SimulationGroup> simulationGroups;
        [Namespace.OwnedMembers]
        private OrderedEntityList<Simulation> simulations;
        [BaseElement.OwnedEntities]
        private SimulationSystem simulationSystem;
        private IDictionary<string, Guid> generatedStimulusVariables;

        #endregion //Fields

        #region CreateNew
        /// <summary>
        /// Creates a new, transient instance owned by the given system.
        /// </summary>
        /// <returns>New, transient created instance.</returns>
        public static Experiment CreateNew(SystemValue owner)
        {
            Experiment experiment = new Experiment(owner);
            return experiment;
        }

        #endregion

        #region Constructors

        [Obsolete("Only ORM purposes")]
        private Experiment()
        { }

        /// <summary>
        /// Initializes a newly created <see cref="Experiment"/> instance with default values.
        /// </summary>
        private Experiment(SystemValue system)
            : base(Namespace.CreateNewDefaultName(system, "Experiment", null), system)
        {
            this.InitializeByConstructor();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Refreshes the <see cref="SimulationSystem"/> for this Experiment
        /// </summary>
        public void Refresh()
        {
            this.SimulationSystem.RefreshVpus(this);
        }

        #endregion


        /// <summary>
        /// Runs when the ORM materialises an instance and also from DeepCopy; the IsCopied guard in
        /// FireInitializeExperiment decides whether subscribers hear about it.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            FireInitializeExperiment();
        }

        private void FireInitializeExperiment()
        {
            // Not raised for temporary entities (e.g. those made inside TempElementCreation for
            // the CheckAddNew* probes) or for copies, so subscribers see only real, non-copied
            // experiments.
            if (OnInitializeExperiment != null && !BaseElement.CreateTempEntity && !IsCopied)
            {
                OnInitializeExperiment(this);
            }
        }

        #region Copying

        /// <summary>
        /// Creates a copy of the given experiment.
        /// </summary>
        /// <param name="source">Source element which will be copied.</param>
        private Experiment(Experiment source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // All owned children are deep-copied through the same protocol, so references shared
            // between them map to the same copy. Panels are not copied; the copy always starts
            // with an empty panel list.
            this.simulationGroups = source.simulationGroups.DeepCopy(copyProtocol) as OrderedEntityList<SimulationGroup>;
            this.measuredDatas = source.measuredDatas.DeepCopy(copyProtocol) as OrderedEntityList<MeasuredData>;
            this.experimentPanels = new OrderedEntityList<ExperimentPanel>(this);
            if (source.simulationSystem != null)
            {
                this.simulationSystem = source.simulationSystem.DeepCopy(copyProtocol) as SimulationSystem;
            }
            else
            {
                this.simulationSystem = null;
            }
            if (source.configuration != null)
            {
                this.configuration = source.configuration.DeepCopy(copyProtocol) as Configuration;
            }
            else
            {
                this.configuration = null;
            }
            this.signalGenerators = source.signalGenerators.DeepCopy(copyProtocol) as OrderedEntityList<SignalGenerator>;
            this.simulations = source.simulations.DeepCopy(copyProtocol) as OrderedEntityList<Simulation>;

            // Built is taken from the source. IsActiveExperiment and the running flags are not, so
            // a copy is never active and never running on creation.
            this.InitializePrimitivesForCopy(source);

            // The copied children still point at the source's owner until this step; their owners
            // must be reassigned after every list and child is copied.
            this.simulationGroups.UpdateEntityListOwnerAfterCopy(this);
            this.measuredDatas.UpdateEntityListOwnerAfterCopy(this);
            if (this.simulationSystem != null)
            {
                this.UpdateOwnerAfterCopy(this.simulationSystem);
            }
            if (this.configuration != null)
            {
                this.UpdateOwnerAfterCopy(this.configuration);
            }
            this.signalGenerators.UpdateEntityListOwnerAfterCopy(this);
            this.simulations.UpdateEntityListOwnerAfterCopy(this);
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded for this instance, so cycles or repeated
            // references in the graph yield one copy instead of infinite recursion or duplicates.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                Experiment experiment = new Experiment(this, copyProtocol);
                experiment.InitializeByORMapper();
                return experiment;
            }
        }

        #endregion

        #region Initialization
        private void Initialize()
        {
            this.simulationGroups = new OrderedEntityList<SimulationGroup>(this);
            this.measuredDatas = new OrderedEntityList<MeasuredData>(this);
            this.experimentPanels = new OrderedEntityList<ExperimentPanel>(this);
            this.signalGenerators = new OrderedEntityList<SignalGenerator>(this);
            this.simulations = new OrderedEntityList<Simulation>(this);
            this.simulationSystem = SimulationSystem.CreateNew(this);
            this.configuration = Configuration.CreateNew(this);
            // Stimulus variables are only set up here; the copy constructor leaves the dictionary
            // null, and the ORM does not restore it.
            this.generatedStimulusVariables = new Dictionary<string, Guid>();
        }

        private void InitializeByConstructor()
        {
            this.Initialize();

            // Temporary entities must not change which experiment is active or raise the event,
            // because CheckAddNew* creates them only to probe and then throws them away.
            if (!BaseElement.CreateTempEntity)
            {
                // The first experiment created in a project with no active experiment becomes
                // active automatically; later ones stay inactive.
                if (Owner != null && Owner.GetProject().GetActiveExperiment() == null)
                {
                    FindEntities.MakeExperimentActive(this);
                }
                FireInitializeExperiment();
            }
        }

        private void InitializePrimitivesForCopy(Experiment source)
        {
            this.built = source.built;
        }
        #endregion

        #region Setter
        /// <summary>
        /// Takes over the primitive values of the source entity.
        /// </summary>
        /// <param name="sourceEntity">Source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((Experiment)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion


        /// <summary>
        /// Owned single-valued children are detached by nulling the field; anything else falls
        /// through to the base for list members.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.simulationSystem)
            {
                this.simulationSystem = null;
                return true;
            }

            if (child == this.configuration)
            {
                this.configuration = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #region Add Stuff

        /// <summary>
        /// Adds without the writeable and namespace checks used by Add, but still raises the same
        /// list-change notification.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                int newIndex = this.simulationGroups.InternalAdd((SimulationGroup)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.simulationGroups, newIndex, newObject);
                UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)newObject, this.simulationGroups, args);
                return;
            }
            if (list == this.measuredDatas)
            {
                int newIndex = this.measuredDatas.InternalAdd((MeasuredData)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.measuredDatas, newIndex, newObject);
                UpdateAfterListChange((MeasuredData)null, (MeasuredData)newObject, this.measuredDatas, args);
                return;
            }
            if (list == this.experimentPanels)
            {
                int newIndex = this.experimentPanels.InternalAdd((ExperimentPanel)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.experimentPanels, newIndex, newObject);
                UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)newObject, this.experimentPanels, args);
                return;
            }
            if (list == this.signalGenerators)
            {
                int newIndex = this.signalGenerators.InternalAdd((SignalGenerator)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.signalGenerators, newIndex, newObject);
                UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)newObject, this.signalGenerators, args);
                return;
            }
            if (list == this.simulations)
            {
                int newIndex = this.simulations.InternalAdd((Simulation)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.simulations, newIndex, newObject);
                UpdateAfterListChange((Simulation)null, (Simulation)newObject, this.simulations, args);
                return;
            }
            base.AddWithoutTests(list, newObject);
        }

        internal override int Add(IList list, object newObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.AddSimulationGroup((SimulationGroup)newObject);
            }
            if (list == this.measuredDatas)
            {
                return this.AddMeasuredData((MeasuredData)newObject);
            }
            if (list == this.experimentPanels)
            {
                return this.AddExperimentPanel((ExperimentPanel)newObject);
            }
            if (list == this.signalGenerators)
            {
                return this.AddSignalGenerator((SignalGenerator)newObject);
            }
            if (list == this.simulations)
            {
                return this.AddSimulation((Simulation)newObject);
            }
            return base.Add(list, newObject);
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                this.InsertSimulationGroup(index, (SimulationGroup)newObject);
                return;
            }
            if (list == this.measuredDatas)
            {
                this.InsertMeasuredData(index, (MeasuredData)newObject);
                return;
            }
            if (list == this.experimentPanels)
            {
                this.InsertExperimentPanel(index, (ExperimentPanel)newObject);
                return;
            }
            if (list == this.signalGenerators)
            {
                this.InsertSignalGenerator(index, (SignalGenerator)newObject);
                return;
            }
            if (list == this.simulations)
            {
                this.InsertSimulation(index, (Simulation)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.CheckAddSimulationGroup((SimulationGroup)newObject);
            }
            if (list == this.measuredDatas)
            {
                return this.CheckAddMeasuredData((MeasuredData)newObject);
            }
            if (list == this.experimentPanels)
            {
                return this.CheckAddExperimentPanel((ExperimentPanel)newObject);
            }
            if (list == this.signalGenerators)
            {
                return this.CheckAddSignalGenerator((SignalGenerator)newObject);
            }
            if (list == this.simulations)
            {
                return this.CheckAddSimulation((Simulation)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        internal override object AddNew(IList list)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.AddNewSimulationGroup();
            }
            if (list == this.measuredDatas)
            {
                return this.AddNewMeasuredData();
            }
            if (list == this.experimentPanels)
            {
                return this.AddNewExperimentPanel();
            }
            if (list == this.signalGenerators)
            {
                return this.AddNewSignalGenerator();
            }
            if (list == this.simulations)
            {
                return this.AddNewSimulation();
            }
            return base.AddNew(list);
        }

        internal override ElementCheckResult CheckAddNew(IList list)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.CheckAddNewSimulationGroup();
            }
            if (list == this.measuredDatas)
            {
                return this.CheckAddNewMeasuredData();
            }
            if (list == this.experimentPanels)
            {
                return this.CheckAddNewExperimentPanel();
            }
            if (list == this.signalGenerators)
            {
                return this.CheckAddNewSignalGenerator();
            }
            if (list == this.simulations)
            {
                return this.CheckAddNewSimulation();
            }
            return base.CheckAddNew(list);
        }

        #endregion

        #region Remove Stuff

        internal override bool Remove(IList list, object oldObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.RemoveSimulationGroup((SimulationGroup)oldObject);
            }
            if (list == this.measuredDatas)
            {
                return this.RemoveMeasuredData((MeasuredData)oldObject);
            }
            if (list == this.experimentPanels)
            {
                return this.RemoveExperimentPanel((ExperimentPanel)oldObject);
            }
            if (list == this.signalGenerators)
            {
                return this.RemoveSignalGenerator((SignalGenerator)oldObject);
            }
            if (list == this.simulations)
            {
                return this.RemoveSimulation((Simulation)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.CheckRemoveSimulationGroup((SimulationGroup)oldObject);
            }
            if (list == this.measuredDatas)
            {
                return this.CheckRemoveMeasuredData((MeasuredData)oldObject);
            }
            if (list == this.experimentPanels)
            {
                return this.CheckRemoveExperimentPanel((ExperimentPanel)oldObject);
            }
            if (list == this.signalGenerators)
            {
                return this.CheckRemoveSignalGenerator((SignalGenerator)oldObject);
            }
            if (list == this.simulations)
            {
                return this.CheckRemoveSimulation((Simulation)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(IList list, int from, int to)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.MoveSimulationGroup(from, to);
            }
            if (list == this.measuredDatas)
            {
                return this.MoveMeasuredData(from, to);
            }
            if (list == this.experimentPanels)
            {
                return this.MoveExperimentPanel(from, to);
            }
            if (list == this.signalGenerators)
            {
                return this.MoveSignalGenerator(from, to);
            }
            if (list == this.simulations)
            {
                return this.MoveSimulation(from, to);
            }
            return base.Move(list, from, to);
        }

        internal override object CreateNew(IList list)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                return this.CreateNewSimulationGroup();
            }
            if (list == this.measuredDatas)
            {
                return this.CreateNewMeasuredData();
            }
            if (list == this.experimentPanels)
            {
                return this.CreateNewExperimentPanel();
            }
            if (list == this.signalGenerators)
            {
                return this.CreateNewSignalGenerator();
            }
            if (list == this.simulations)
            {
                return this.CreateNewSimulation();
            }
            return base.CreateNew(list);
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (sourceList == this.simulationGroups)
            {
                return this.MoveSimulationGroupTo((SimulationGroup)entity, destinationList, newIndex);
            }
            if (sourceList == this.measuredDatas)
            {
                return this.MoveMeasuredDataTo((MeasuredData)entity, destinationList, newIndex);
            }
            if (sourceList == this.experimentPanels)
            {
                return this.MoveExperimentPanelTo((ExperimentPanel)entity, destinationList, newIndex);
            }
            if (sourceList == this.signalGenerators)
            {
                return this.MoveSignalGeneratorTo((SignalGenerator)entity, destinationList, newIndex);
            }
            if (sourceList == this.simulations)
            {
                return this.MoveSimulationTo((Simulation)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (sourceList == this.simulationGroups)
            {
                return this.CheckMoveSimulationGroupTo((SimulationGroup)entity, destinationList, newIndex);
            }
            if (sourceList == this.measuredDatas)
            {
                return this.CheckMoveMeasuredDataTo((MeasuredData)entity, destinationList, newIndex);
            }
            if (sourceList == this.experimentPanels)
            {
                return this.CheckMoveExperimentPanelTo((ExperimentPanel)entity, destinationList, newIndex);
            }
            if (sourceList == this.signalGenerators)
            {
                return this.CheckMoveSignalGeneratorTo((SignalGenerator)entity, destinationList, newIndex);
            }
            if (sourceList == this.simulations)
            {
                return this.CheckMoveSimulationTo((Simulation)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(IList list)
        {
            //First the misc branches are have to be checked if list is a sublist of one of this branches
            if (list == this.simulationGroups)
            {
                this.simulationGroups.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.simulationGroups);
                UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)null, this.simulationGroups, args);
                return;
            }
            if (list == this.measuredDatas)
            {
                this.measuredDatas.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.measuredDatas);
                UpdateAfterListChange((MeasuredData)null, (MeasuredData)null, this.measuredDatas, args);
                return;
            }
            if (list == this.experimentPanels)
            {
                this.experimentPanels.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.experimentPanels);
                UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)null, this.experimentPanels, args);
                return;
            }
            if (list == this.signalGenerators)
            {
                this.signalGenerators.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.signalGenerators);
                UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)null, this.signalGenerators, args);
                return;
            }
            if (list == this.simulations)
            {
                this.simulations.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.simulations);
                UpdateAfterListChange((Simulation)null, (Simulation)null, this.simulations, args);
                return;
            }
            base.Sort(list);
        }

        internal override void Clear(IList list)
        {
            //First the misc Objects are have to be checked if list is a sublist of one of this misc Objects branches
            if (list == this.simulationGroups)
            {
                this.ClearSimulationGroups();
                return;
            }
            if (list == this.measuredDatas)
            {
                this.ClearMeasuredDatas();
                return;
            }
            if (list == this.experimentPanels)
            {
                this.ClearExperimentPanels();
                return;
            }
            if (list == this.signalGenerators)
            {
                this.ClearSignalGenerators();
                return;
            }
            if (list == this.simulations)
            {
                this.ClearSimulations();
                return;
            }
            base.Clear(list);
        }

        #endregion

        #region Involved Objects

        #region SimulationGroups

        /// <summary>
        /// Adds a simulationGroup to SimulationGroups.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup</param>
        /// <returns>The index where simulationGroup was inserted.</returns>
        public int AddSimulationGroup(SimulationGroup simulationGroup)
        {
            ElementCheckResult result = this.CheckAddSimulationGroup(simulationGroup);
            if (result)
            {
                int newIndex = this.simulationGroups.InternalAdd(simulationGroup);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.simulationGroups, newIndex, simulationGroup);
                UpdateAfterListChange((SimulationGroup)null, simulationGroup, this.simulationGroups, args);
                return newIndex;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Inserts simulationGroup at index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="simulationGroup">SimulationGroup</param>
        public void InsertSimulationGroup(int index, SimulationGroup simulationGroup)
        {
            ElementCheckResult result = this.CheckAddSimulationGroup(simulationGroup);
            if (result)
            {
                this.simulationGroups.InternalInsert(index, simulationGroup);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.simulationGroups, index, simulationGroup);
                UpdateAfterListChange((SimulationGroup)null, simulationGroup, this.simulationGroups, args);
                return;
            }
            throw result.Exception;
        }
        
        /// <summary>
        /// Checks Add simulationGroup to SimulationGroups.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup</param>
        public ElementCheckResult CheckAddSimulationGroup(SimulationGroup simulationGroup)
        {
            // Starts from Empty (success) and chains with &&, so the namespace check runs only if
            // the element is writeable.
            ElementCheckResult result = ElementCheckResult.Empty;
            result = result && CheckIsWriteable();
            result = result && CheckNamespaceItem(simulationGroup);
            return result;
        }

        /// <summary>
        /// Adds a new SimulationGroup to SimulationGroups.
        /// </summary>
        /// <returns>A new SimulationGroup instance.</returns>
        public SimulationGroup AddNewSimulationGroup()
        { 
            SimulationGroup simulationGroup = this.CreateNewSimulationGroup();
            this.AddSimulationGroup(simulationGroup);
            return simulationGroup;
        }

        /// <summary>
        /// Checks adding a new SimulationGroup to SimulationGroups without changing anything.
        /// </summary>
        /// <returns>A new SimulationGroup instance.</returns>
        public ElementCheckResult CheckAddNewSimulationGroup()
        { 
            ElementCheckResult result = ElementCheckResult.Empty;
            // The probe instance is created in temporary-entity mode and never added, so the check
            // has no lasting side effects.
            using (TempElementCreation())
            {
                result = this.CheckAddSimulationGroup(this.CreateNewSimulationGroup());
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance which is not added to a project (transient) and are not added to SimulationGroups.
        /// </summary>
        /// <returns>A new SimulationGroup instance.</returns>
        public SimulationGroup CreateNewSimulationGroup()
        {
            return SimulationGroup.CreateNew(this);
        }

        /// <summary>
        /// Removes a simulationGroup from SimulationGroups.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup</param>
        /// <returns>True in case of success.</returns>
        public bool RemoveSimulationGroup(SimulationGroup simulationGroup)
        {
            ElementCheckResult result = this.CheckRemoveSimulationGroup(simulationGroup);
            if (result)
            {
                // The index is taken before removal so the notification can report where the item
                // was. If the item is absent, IndexOf gives -1 and InternalRemove returns false,
                // but the notification is still raised.
                int index = this.simulationGroups.IndexOf(simulationGroup);
                bool removed = this.simulationGroups.InternalRemove(simulationGroup);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.simulationGroups, index, simulationGroup);
                UpdateAfterListChange(simulationGroup, (SimulationGroup)null, this.simulationGroups, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Checks Remove simulationGroup to SimulationGroups.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup</param>
        /// <returns>True in case of success.</returns>
        public ElementCheckResult CheckRemoveSimulationGroup(SimulationGroup simulationGroup)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a simulationGroup from/to an index of SimulationGroups.
        /// </summary>
        /// <param name="from">Old index</param>
        /// <param name="to">New index</param>
        /// <returns>True in case of success</returns>
        public bool MoveSimulationGroup(int from, int to)
        {
            // A move onto the same index is a no-op and returns false without a notification.
            if (from != to)
            {
                if (this.simulationGroups.InternalMove(from, to))
                {
                    SimulationGroup simulationGroup = this.simulationGroups[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.simulationGroups, from, to, simulationGroup);
                    UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)null, this.simulationGroups, args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves SimulationGroup to a new List and to a new index.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup instance, which is an element of SimulationGroups.</param>
        /// <param name="destinationList">New list of the SimulationGroup instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public bool MoveSimulationGroupTo(SimulationGroup simulationGroup, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveSimulationGroupTo(simulationGroup, destinationList, newIndex);
            if (result)
            {
                // Removal happens before the insertion, and the source index is not kept; the
                // notification passes -1 as the old index.
                bool removed = this.simulationGroups.InternalRemove(simulationGroup);
                destinationList.Insert(newIndex, simulationGroup);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.simulationGroups, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, simulationGroup);
                UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)null, this.simulationGroups, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Check moving SimulationGroup to a new List and to a new index.
        /// </summary>
        /// <param name="simulationGroup">SimulationGroup instance, which is an element of SimulationGroups.</param>
        /// <param name="destinationList">New list of the SimulationGroup instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public ElementCheckResult CheckMoveSimulationGroupTo(SimulationGroup simulationGroup, IList destinationList, int newIndex)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            
            // Only entity lists have an owner whose CheckAdd can vet the item; any other IList
            // makes the move fail with a CannotPerformListOperation result.
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveSimulationGroup(simulationGroup);
                result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, simulationGroup);
            }
            else
            {
                result = new ElementCheckResult(delegate()
                    {
                        return new CannotPerformListOperationMessage("SimulationGroups", "Move To", "SimulationGroup");
                    }, delegate()
                    {
                        return new CannotPerformListOperationException(new CannotPerformListOperationMessage("SimulationGroups", "Move To", "SimulationGroup"));
                    });
            }
            return result;
        }

        /// <summary>
        /// Clears SimulationGroups.
        /// </summary>
        public void ClearSimulationGroups()
        {
            // Snapshots the items before clearing so the notification can list them and they can
            // then be deleted. Deletion follows the notification.
            List<SimulationGroup> items = new List<SimulationGroup>(this.simulationGroups);
            this.simulationGroups.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.simulationGroups, items);
            UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)null, this.simulationGroups, args);
            DeleteChildren(items);
        }

        #endregion

        #region MeasuredDatas

        /// <summary>
        /// Adds a measuredData to MeasuredDatas.
        /// </summary>
        /// <param name="measuredData">MeasuredData</param>
        /// <returns>The index where measuredData was inserted.</returns>
        public int AddMeasuredData(MeasuredData measuredData)
        {
            ElementCheckResult result = this.CheckAddMeasuredData(measuredData);
            if (result)
            {
                int newIndex = this.measuredDatas.InternalAdd(measuredData);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.measuredDatas, newIndex, measuredData);
                UpdateAfterListChange((MeasuredData)null, measuredData, this.measuredDatas, args);
                return newIndex;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Inserts measuredData at index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="measuredData">MeasuredData</param>
        public void InsertMeasuredData(int index, MeasuredData measuredData)
        {
            ElementCheckResult result = this.CheckAddMeasuredData(measuredData);
            if (result)
            {
                this.measuredDatas.InternalInsert(index, measuredData);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.measuredDatas, index, measuredData);
                UpdateAfterListChange((MeasuredData)null, measuredData, this.measuredDatas, args);
                return;
            }
            throw result.Exception;
        }
        
        /// <summary>
        /// Checks Add measuredData to MeasuredDatas.
        /// </summary>
        /// <param name="measuredData">MeasuredData</param>
        public ElementCheckResult CheckAddMeasuredData(MeasuredData measuredData)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && CheckNamespaceItem(measuredData);
            return result;
        }

        /// <summary>
        /// Adds a new MeasuredData to MeasuredDatas.
        /// </summary>
        /// <returns>A new MeasuredData instance.</returns>
        public MeasuredData AddNewMeasuredData()
        { 
            MeasuredData measuredData = this.CreateNewMeasuredData();
            this.AddMeasuredData(measuredData);
            return measuredData;
        }

        /// <summary>
        /// Checks adding a new MeasuredData to MeasuredDatas without changing anything.
        /// </summary>
        /// <returns>A new MeasuredData instance.</returns>
        public ElementCheckResult CheckAddNewMeasuredData()
        { 
            ElementCheckResult result = ElementCheckResult.Empty;
            using (TempElementCreation())
            {
                result = this.CheckAddMeasuredData(this.CreateNewMeasuredData());
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance which is not added to a project (transient) and are not added to MeasuredDatas.
        /// </summary>
        /// <returns>A new MeasuredData instance.</returns>
        public MeasuredData CreateNewMeasuredData()
        {
            return MeasuredData.CreateNew(this);
        }

        /// <summary>
        /// Removes a measuredData from MeasuredDatas.
        /// </summary>
        /// <param name="measuredData">MeasuredData</param>
        /// <returns>True in case of success.</returns>
        public bool RemoveMeasuredData(MeasuredData measuredData)
        {
            ElementCheckResult result = this.CheckRemoveMeasuredData(measuredData);
            if (result)
            {
                int index = this.measuredDatas.IndexOf(measuredData);
                bool removed = this.measuredDatas.InternalRemove(measuredData);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.measuredDatas, index, measuredData);
                UpdateAfterListChange(measuredData, (MeasuredData)null, this.measuredDatas, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Checks Remove measuredData to MeasuredDatas.
        /// </summary>
        /// <param name="measuredData">MeasuredData</param>
        /// <returns>True in case of success.</returns>
        public ElementCheckResult CheckRemoveMeasuredData(MeasuredData measuredData)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a measuredData from/to an index of MeasuredDatas.
        /// </summary>
        /// <param name="from">Old index</param>
        /// <param name="to">New index</param>
        /// <returns>True in case of success</returns>
        public bool MoveMeasuredData(int from, int to)
        {
            if (from != to)
            {
                if (this.measuredDatas.InternalMove(from, to))
                {
                    MeasuredData measuredData = this.measuredDatas[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.measuredDatas, from, to, measuredData);
                    UpdateAfterListChange((MeasuredData)null, (MeasuredData)null, this.measuredDatas, args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves MeasuredData to a new List and to a new index.
        /// </summary>
        /// <param name="measuredData">MeasuredData instance, which is an element of MeasuredDatas.</param>
        /// <param name="destinationList">New list of the MeasuredData instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public bool MoveMeasuredDataTo(MeasuredData measuredData, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveMeasuredDataTo(measuredData, destinationList, newIndex);
            if (result)
            {
                bool removed = this.measuredDatas.InternalRemove(measuredData);
                destinationList.Insert(newIndex, measuredData);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.measuredDatas, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, measuredData);
                UpdateAfterListChange((MeasuredData)null, (MeasuredData)null, this.measuredDatas, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Check moving MeasuredData to a new List and to a new index.
        /// </summary>
        /// <param name="measuredData">MeasuredData instance, which is an element of MeasuredDatas.</param>
        /// <param name="destinationList">New list of the MeasuredData instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public ElementCheckResult CheckMoveMeasuredDataTo(MeasuredData measuredData, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveMeasuredData(measuredData);
                result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, measuredData);
            }
            else
            {
                result = new ElementCheckResult(delegate()
                    {
                        return new CannotPerformListOperationMessage("MeasuredDatas", "Move To", "Measured Data");
                    }, delegate()
                    {
                        return new CannotPerformListOperationException(new CannotPerformListOperationMessage("MeasuredDatas", "Move To", "Measured Data"));
                    });
            }
            return result;
        }

        /// <summary>
        /// Clears MeasuredDatas.
        /// </summary>
        public void ClearMeasuredDatas()
        {
            List<MeasuredData> items = new List<MeasuredData>(this.measuredDatas);
            this.measuredDatas.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.measuredDatas, items);
            UpdateAfterListChange((MeasuredData)null, (MeasuredData)null, this.measuredDatas, args);
            DeleteChildren(items);
        }

        #endregion

        #region ExperimentPanels

        /// <summary>
        /// Adds a experimentPanel to ExperimentPanels.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel</param>
        /// <returns>The index where experimentPanel was inserted.</returns>
        public int AddExperimentPanel(ExperimentPanel experimentPanel)
        {
            ElementCheckResult result = this.CheckAddExperimentPanel(experimentPanel);
            if (result)
            {
                int newIndex = this.experimentPanels.InternalAdd(experimentPanel);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.experimentPanels, newIndex, experimentPanel);
                UpdateAfterListChange((ExperimentPanel)null, experimentPanel, this.experimentPanels, args);
                return newIndex;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Inserts experimentPanel at index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="experimentPanel">ExperimentPanel</param>
        public void InsertExperimentPanel(int index, ExperimentPanel experimentPanel)
        {
            ElementCheckResult result = this.CheckAddExperimentPanel(experimentPanel);
            if (result)
            {
                this.experimentPanels.InternalInsert(index, experimentPanel);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.experimentPanels, index, experimentPanel);
                UpdateAfterListChange((ExperimentPanel)null, experimentPanel, this.experimentPanels, args);
                return;
            }
            throw result.Exception;
        }
        
        /// <summary>
        /// Checks Add experimentPanel to ExperimentPanels.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel</param>
        public ElementCheckResult CheckAddExperimentPanel(ExperimentPanel experimentPanel)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && CheckNamespaceItem(experimentPanel);
            return result;
        }

        /// <summary>
        /// Adds a new ExperimentPanel to ExperimentPanels.
        /// </summary>
        /// <returns>A new ExperimentPanel instance.</returns>
        public ExperimentPanel AddNewExperimentPanel()
        { 
            ExperimentPanel experimentPanel = this.CreateNewExperimentPanel();
            this.AddExperimentPanel(experimentPanel);
            return experimentPanel;
        }

        /// <summary>
        /// Checks adding a new ExperimentPanel to ExperimentPanels without changing anything.
        /// </summary>
        /// <returns>A new ExperimentPanel instance.</returns>
        public ElementCheckResult CheckAddNewExperimentPanel()
        { 
            ElementCheckResult result = ElementCheckResult.Empty;
            using (TempElementCreation())
            {
                result = this.CheckAddExperimentPanel(this.CreateNewExperimentPanel());
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance which is not added to a project (transient) and are not added to ExperimentPanels.
        /// </summary>
        /// <returns>A new ExperimentPanel instance.</returns>
        public ExperimentPanel CreateNewExperimentPanel()
        {
            return ExperimentPanel.CreateNew(this);
        }

        /// <summary>
        /// Removes a experimentPanel from ExperimentPanels.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel</param>
        /// <returns>True in case of success.</returns>
        public bool RemoveExperimentPanel(ExperimentPanel experimentPanel)
        {
            ElementCheckResult result = this.CheckRemoveExperimentPanel(experimentPanel);
            if (result)
            {
                int index = this.experimentPanels.IndexOf(experimentPanel);
                bool removed = this.experimentPanels.InternalRemove(experimentPanel);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.experimentPanels, index, experimentPanel);
                UpdateAfterListChange(experimentPanel, (ExperimentPanel)null, this.experimentPanels, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Checks Remove experimentPanel to ExperimentPanels.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel</param>
        /// <returns>True in case of success.</returns>
        public ElementCheckResult CheckRemoveExperimentPanel(ExperimentPanel experimentPanel)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Moves a experimentPanel from/to an index of ExperimentPanels.
        /// </summary>
        /// <param name="from">Old index</param>
        /// <param name="to">New index</param>
        /// <returns>True in case of success</returns>
        public bool MoveExperimentPanel(int from, int to)
        {
            if (from != to)
            {
                if (this.experimentPanels.InternalMove(from, to))
                {
                    ExperimentPanel experimentPanel = this.experimentPanels[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.experimentPanels, from, to, experimentPanel);
                    UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)null, this.experimentPanels, args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves ExperimentPanel to a new List and to a new index.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel instance, which is an element of ExperimentPanels.</param>
        /// <param name="destinationList">New list of the ExperimentPanel instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public bool MoveExperimentPanelTo(ExperimentPanel experimentPanel, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveExperimentPanelTo(experimentPanel, destinationList, newIndex);
            if (result)
            {
                bool removed = this.experimentPanels.InternalRemove(experimentPanel);
                destinationList.Insert(newIndex, experimentPanel);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.experimentPanels, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, experimentPanel);
                UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)null, this.experimentPanels, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Check moving ExperimentPanel to a new List and to a new index.
        /// </summary>
        /// <param name="experimentPanel">ExperimentPanel instance, which is an element of ExperimentPanels.</param>
        /// <param name="destinationList">New list of the ExperimentPanel instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public ElementCheckResult CheckMoveExperimentPanelTo(ExperimentPanel experimentPanel, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveExperimentPanel(experimentPanel);
                result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, experimentPanel);
            }
            else
            {
                result = new ElementCheckResult(delegate()
                    {
                        return new CannotPerformListOperationMessage("ExperimentPanels", "Move To", "ExperimentPanel");
                    }, delegate()
                    {
                        return new CannotPerformListOperationException(new CannotPerformListOperationMessage("ExperimentPanels", "Move To", "ExperimentPanel"));
                    });
            }
            return result;
        }

        /// <summary>
        /// Clears ExperimentPanels.
        /// </summary>
        public void ClearExperimentPanels()
        {
            List<ExperimentPanel> items = new List<ExperimentPanel>(this.experimentPanels);
            this.experimentPanels.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.experimentPanels, items);
            UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)null, this.experimentPanels, args);
            DeleteChildren(items);
        }

        #endregion

        #region SignalGenerators

        /// <summary>
        /// Adds a signalGenerator to SignalGenerators.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator</param>
        /// <returns>The index where signalGenerator was inserted.</returns>
        public int AddSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult result = this.CheckAddSignalGenerator(signalGenerator);
            if (result)
            {
                int newIndex = this.signalGenerators.InternalAdd(signalGenerator);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.signalGenerators, newIndex, signalGenerator);
                UpdateAfterListChange((SignalGenerator)null, signalGenerator, this.signalGenerators, args);
                return newIndex;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Inserts signalGenerator at index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="signalGenerator">SignalGenerator</param>
        public void InsertSignalGenerator(int index, SignalGenerator signalGenerator)
        {
            ElementCheckResult result = this.CheckAddSignalGenerator(signalGenerator);
            if (result)
            {
                this.signalGenerators.InternalInsert(index, signalGenerator);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.signalGenerators, index, signalGenerator);
                UpdateAfterListChange((SignalGenerator)null, signalGenerator, this.signalGenerators, args);
                return;
            }
            throw result.Exception;
        }
        
        /// <summary>
        /// Checks Add signalGenerator to SignalGenerators.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator</param>
        public ElementCheckResult CheckAddSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && CheckNamespaceItem(signalGenerator);
            return result;
        }

        /// <summary>
        /// Adds a new SignalGenerator to SignalGenerators.
        /// </summary>
        /// <returns>A new SignalGenerator instance.</returns>
        public SignalGenerator AddNewSignalGenerator()
        { 
            SignalGenerator signalGenerator = this.CreateNewSignalGenerator();
            this.AddSignalGenerator(signalGenerator);
            return signalGenerator;
        }

        /// <summary>
        /// Checks adding a new SignalGenerator to SignalGenerators without changing anything.
        /// </summary>
        /// <returns>A new SignalGenerator instance.</returns>
        public ElementCheckResult CheckAddNewSignalGenerator()
        { 
            ElementCheckResult result = ElementCheckResult.Empty;
            using (TempElementCreation())
            {
                result = this.CheckAddSignalGenerator(this.CreateNewSignalGenerator());
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance which is not added to a project (transient) and are not added to SignalGenerators.
        /// </summary>
        /// <returns>A new SignalGenerator instance.</returns>
        public SignalGenerator CreateNewSignalGenerator()
        {
            return SignalGenerator.CreateNew(this);
        }

        /// <summary>
        /// Removes a signalGenerator from SignalGenerators.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator</param>
        /// <returns>True in case of success.</returns>
        public bool RemoveSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult result = this.CheckRemoveSignalGenerator(signalGenerator);
            if (result)
            {
                int index = this.signalGenerators.IndexOf(signalGenerator);
                bool removed = this.signalGenerators.InternalRemove(signalGenerator);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.signalGenerators, index, signalGenerator);
                UpdateAfterListChange(signalGenerator, (SignalGenerator)null, this.signalGenerators, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Checks Remove signalGenerator to SignalGenerators.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator</param>
        /// <returns>True in case of success.</returns>
        public ElementCheckResult CheckRemoveSignalGenerator(SignalGenerator signalGenerator)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a signalGenerator from/to an index of SignalGenerators.
        /// </summary>
        /// <param name="from">Old index</param>
        /// <param name="to">New index</param>
        /// <returns>True in case of success</returns>
        public bool MoveSignalGenerator(int from, int to)
        {
            if (from != to)
            {
                if (this.signalGenerators.InternalMove(from, to))
                {
                    SignalGenerator signalGenerator = this.signalGenerators[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.signalGenerators, from, to, signalGenerator);
                    UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)null, this.signalGenerators, args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves SignalGenerator to a new List and to a new index.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator instance, which is an element of SignalGenerators.</param>
        /// <param name="destinationList">New list of the SignalGenerator instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public bool MoveSignalGeneratorTo(SignalGenerator signalGenerator, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveSignalGeneratorTo(signalGenerator, destinationList, newIndex);
            if (result)
            {
                bool removed = this.signalGenerators.InternalRemove(signalGenerator);
                destinationList.Insert(newIndex, signalGenerator);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.signalGenerators, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, signalGenerator);
                UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)null, this.signalGenerators, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Check moving SignalGenerator to a new List and to a new index.
        /// </summary>
        /// <param name="signalGenerator">SignalGenerator instance, which is an element of SignalGenerators.</param>
        /// <param name="destinationList">New list of the SignalGenerator instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public ElementCheckResult CheckMoveSignalGeneratorTo(SignalGenerator signalGenerator, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveSignalGenerator(signalGenerator);
                result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, signalGenerator);
            }
            else
            {
                result = new ElementCheckResult(delegate()
                    {
                        return new CannotPerformListOperationMessage("SignalGenerators", "Move To", "Signal Generator");
                    }, delegate()
                    {
                        return new CannotPerformListOperationException(new CannotPerformListOperationMessage("SignalGenerators", "Move To", "Signal Generator"));
                    });
            }
            return result;
        }

        /// <summary>
        /// Clears SignalGenerators.
        /// </summary>
        public void ClearSignalGenerators()
        {
            List<SignalGenerator> items = new List<SignalGenerator>(this.signalGenerators);
            this.signalGenerators.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.signalGenerators, items);
            UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)null, this.signalGenerators, args);
            DeleteChildren(items);
        }

        #endregion

        /// <summary>
        /// Gets the active experiment image and overlays a checkmark if this experiment is the active experiment.
        /// </summary>
        /// <param name="defaultImage">The default icon of the experiment.</param>
        /// <returns>The icon of the experiment.</returns>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            // Only the active experiment gets the check-mark overlay; the IsActiveExperiment
            // change is delegated to ActualImage so the icon refreshes when the flag flips.
            if (IsActiveExperiment)
            {
                KeyValuePair<string, Image> baseImage = base.DefaultImageToActualImage(defaultImage);

                KeyValuePair<string, Image> actualImage = ActiveExperimentOverlay(baseImage);
                
                return actualImage;
            }
            return base.DefaultImageToActualImage(defaultImage);
        }

        /// <summary>
        /// Gets an image of an experiment marked as the active experiment.
        /// </summary>
        /// <param name="baseImage"> The Base image for the overlay.</param>
        /// <returns>The overlaid image.</returns>
        private static KeyValuePair<string, Image> ActiveExperimentOverlay(KeyValuePair<string, Image> baseImage)
        {
            //Create overlay name for the cache
            string overlayName = IconHelper.CreateImageOverlayName(baseImage.Key,"Default");
            //Create the overlay icon
            Image overlay = IconHelper.OverlayBitmap(baseImage.Value, SimulationsResources.CheckedIcon, 99, ImageCornerEnum.TopRight);

            return new KeyValuePair<string, Image>(overlayName, overlay);
        }

        #region SimulationMethods

        /// <summary>
        /// Adds a simulation to Simulations.
        /// </summary>
        /// <param name="simulation">Simulation</param>
        /// <returns>The index where simulation was inserted.</returns>
        public int AddSimulation(Simulation simulation)
        {
            ElementCheckResult result = this.CheckAddSimulation(simulation);
            if (result)
            {
                int newIndex = this.simulations.InternalAdd(simulation);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.simulations, newIndex, simulation);
                UpdateAfterListChange((Simulation)null, simulation, this.simulations, args);
                return newIndex;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Inserts simulation at index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="simulation">Simulation</param>
        private void InsertSimulation(int index, Simulation simulation)
        {
            ElementCheckResult result = this.CheckAddSimulation(simulation);
            if (result)
            {
                this.simulations.InternalInsert(index, simulation);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.simulations, index, simulation);
                UpdateAfterListChange((Simulation)null, simulation, this.simulations, args);
                return;
            }
            throw result.Exception;
        }
        
        /// <summary>
        /// Checks Add simulation to Simulations.
        /// </summary>
        /// <param name="simulation">Simulation</param>
        public ElementCheckResult CheckAddSimulation(Simulation simulation)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && CheckNamespaceItem(simulation);
            return result;
        }

        /// <summary>
        /// Adds a new Simulation to Simulations.
        /// </summary>
        /// <returns>A new Simulation instance.</returns>
        public Simulation AddNewSimulation()
        { 
            Simulation simulation = this.CreateNewSimulation();
            this.AddSimulation(simulation);
            return simulation;
        }

        /// <summary>
        /// Checks adding a new Simulation to Simulations without changing anything.
        /// </summary>
        /// <returns>A new Simulation instance.</returns>
        public ElementCheckResult CheckAddNewSimulation()
        { 
            ElementCheckResult result = ElementCheckResult.Empty;
            using (TempElementCreation())
            {
                result = this.CheckAddSimulation(this.CreateNewSimulation());
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance which is not added to a project (transient) and are not added to Simulations.
        /// </summary>
        /// <returns>A new Simulation instance.</returns>
        public Simulation CreateNewSimulation()
        {
            return Simulation.CreateNew(this);
        }

        /// <summary>
        /// Removes a simulation from Simulations.
        /// </summary>
        /// <param name="simulation">Simulation</param>
        /// <returns>True in case of success.</returns>
        private bool RemoveSimulation(Simulation simulation)
        {
            ElementCheckResult result = this.CheckRemoveSimulation(simulation);
            if (result)
            {
                int index = this.simulations.IndexOf(simulation);
                bool removed = this.simulations.InternalRemove(simulation);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.simulations, index, simulation);
                UpdateAfterListChange(simulation, (Simulation)null, this.simulations, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Checks Remove simulation to Simulations.
        /// </summary>
        /// <param name="simulation">Simulation</param>
        /// <returns>True in case of success.</returns>
        public ElementCheckResult CheckRemoveSimulation(Simulation simulation)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Moves a simulation from/to an index of Simulations.
        /// </summary>
        /// <param name="from">Old index</param>
        /// <param name="to">New index</param>
        /// <returns>True in case of success</returns>
        private bool MoveSimulation(int from, int to)
        {
            if (from != to)
            {
                if (this.simulations.InternalMove(from, to))
                {
                    Simulation simulation = this.simulations[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.simulations, from, to, simulation);
                    UpdateAfterListChange((Simulation)null, (Simulation)null, this.simulations, args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves Simulation to a new List and to a new index.
        /// </summary>
        /// <param name="simulation">Simulation instance, which is an element of Simulations.</param>
        /// <param name="destinationList">New list of the Simulation instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public bool MoveSimulationTo(Simulation simulation, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveSimulationTo(simulation, destinationList, newIndex);
            if (result)
            {
                bool removed = this.simulations.InternalRemove(simulation);
                destinationList.Insert(newIndex, simulation);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.simulations, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, simulation);
                UpdateAfterListChange((Simulation)null, (Simulation)null, this.simulations, args);
                return removed;
            }
            throw result.Exception;
        }

        /// <summary>
        /// Check moving Simulation to a new List and to a new index.
        /// </summary>
        /// <param name="simulation">Simulation instance, which is an element of Simulations.</param>
        /// <param name="destinationList">New list of the Simulation instance.</param>
        /// <param name="newIndex">New index in the destination list.</param>
        /// <returns>True in case of success</returns>
        public ElementCheckResult CheckMoveSimulationTo(Simulation simulation, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            
            if (destinationList is IInternalEntityList)
            {
                result = result && this.CheckRemoveSimulation(simulation);
                result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, simulation);
            }
            else
            {
                result = new ElementCheckResult(delegate()
                    {
                        return new CannotPerformListOperationMessage("Simulations", "Move To", "Simulation");
                    }, delegate()
                    {
                        return new CannotPerformListOperationException(new CannotPerformListOperationMessage("Simulations", "Move To", "Simulation"));
                    });
            }
            return result;
        }

   
        /// <summary>
        /// Clears Simulations.
        /// </summary>
        private void ClearSimulations()
        {
            List<Simulation> items = new List<Simulation>(this.simulations);
            this.simulations.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.simulations, items);
            UpdateAfterListChange((Simulation)null, (Simulation)null, this.simulations, args);
            DeleteChildren(items);
        }

        #endregion

        #endregion //Involved Objects

        #region Local methods
        /// <summary>
        /// Sorts all childs with general sort indeces. This method may be useful if several childs are added and the important indeces for each list are wrong.
        /// The important index (for example the virtual address or the interrupt priority) must smaller then the index in the list of the element childs in the project tree. 
        /// </summary>
        public void SortChilds()
        {
            #region VariablesFolders
            // Re-sorts every child list in turn and raises a reorganized notification for each
            // one, including the inherited variables folders.
            this.VariablesFolders.InternalSort();
            EntityListChangedEventArgs arg = EntityListChangedEventArgs.Reorganized(this.VariablesFolders);
            UpdateAfterListChange((VariableFolder)null, (VariableFolder)null, this.VariablesFolders, arg);
            #endregion //VariablesFolders              
            #region SimulationGroups
            this.simulationGroups.InternalSort();
            arg = EntityListChangedEventArgs.Reorganized(this.simulationGroups);
            UpdateAfterListChange((SimulationGroup)null, (SimulationGroup)null, this.simulationGroups, arg);
            #endregion //SimulationGroups                        
            #region Simulations
            this.simulations.InternalSort();
            arg = EntityListChangedEventArgs.Reorganized(this.simulations);
            UpdateAfterListChange((Simulation)null, (Simulation)null, this.simulations, arg);
            #endregion //Simulations                        
            #region ExperimentPanels
            this.experimentPanels.InternalSort();
            arg = EntityListChangedEventArgs.Reorganized(this.experimentPanels);
            UpdateAfterListChange((ExperimentPanel)null, (ExperimentPanel)null, this.experimentPanels, arg);
            #endregion //ExperimentPanels                        
            #region MeasuredDatas
            this.measuredDatas.InternalSort();
            arg = EntityListChangedEventArgs.Reorganized(this.measuredDatas);
            UpdateAfterListChange((MeasuredData)null, (MeasuredData)null, this.measuredDatas, arg);
            #endregion //MeasuredDatas                        
            #region SignalGenerators
            this.signalGenerators.InternalSort();
            arg = EntityListChangedEventArgs.Reorganized(this.signalGenerators);
            UpdateAfterListChange((SignalGenerator)null, (SignalGenerator)null, this.signalGenerators, arg);
            #endregion //SignalGenerators          
        }
        #endregion Local methods

        #region Primitive Properties

        #region Built

        /// <summary>
        /// Returns a value which is true if the experiment is built.
        /// </summary>
		[Category("Debug")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public bool Built
        {
            get 
            {
                return this.built;
            } 
            set
            {
                ElementCheckResult result = this.TrySetBuilt(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets Built.
        /// </summary>
        /// <param name="value"></param>
        private void SetBuilt(bool value)
        {
            if (this.built != value)
            {
                this.built = value;
                // DontUpdateCounter: the built state changes without counting as a
                // synchronization-relevant edit.
                UpdateAfterPrimitiveChange("Built", SynchronizationRelevanceKind.DontUpdateCounter);
                
            }
        }

        /// <summary>
        /// Tries to set Built.
		/// A check for write access of this element is used to take a decision whether the value will be changed.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>
		/// Returns ElementCheckResult. If set value is successful, value is true. 
		/// Additionally, the cause of the exception and the name of the blocker (which is responsible for violation) can be received.
		/// </returns>
        public ElementCheckResult TrySetBuilt(bool value)
        {
            ElementCheckResult result = this.CheckSetBuilt(value);
            if (result)
            {
                this.SetBuilt(value);
            }

            return result;
        }

        /// <summary>
        /// Checks whether Built can be set.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>
		/// Returns ElementCheckResult. If set value is successful, value is true.
		/// Additionally, the cause of the exception and the name of the blocker (which is responsible for violation) can be received.
		/// </returns>
        public ElementCheckResult CheckSetBuilt(bool value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion //built
        #region IsActiveExperiment

        /// <summary>
        /// Returns a value which indicates if the experiment is the active experiment.
        /// </summary>
		[Category("Debug")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [PropertyChangedDelegation("ActualImage")]
        public bool IsActiveExperiment
        {
            get 
            {
                return this.isActiveExperiment;
            } 
            set
            {
                ElementCheckResult result = this.TrySetIsActiveExperiment(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets IsActiveExperiment.
        /// </summary>
        /// <param name="value"></param>
        private void SetIsActiveExperiment(bool value)
        {
            if (this.isActiveExperiment != value)
            {
                this.isActiveExperiment = value;
                UpdateAfterPrimitiveChange("IsActiveExperiment", SynchronizationRelevanceKind.DontUpdateCounter);
                
            }
        }

        /// <summary>
        /// Tries to set IsActiveExperiment.
		/// A check for write access of this element and for activatability are used to take a decision whether the value will be changed.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>
		/// Returns ElementCheckResult. If set value is successful, value is true. 
		/// Additionally, the cause of the exception and the name of the blocker (which is responsible for violation) can be received.
		/// </returns>
        public ElementCheckResult TrySetIsActiveExperiment(bool value)
        {
            ElementCheckResult result = this.CheckSetIsActiveExperiment(value);
            if (result)
            {
                this.SetIsActiveExperiment(value);
            }

            return result;
        }

        /// <summary>
        /// Checks whether IsActiveExperiment can be set.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>
		/// Returns ElementCheckResult. If set value is successful, value is true.
		/// Additionally, the cause of the exception and the name of the blocker (which is responsible for violation) can be received.
		/// </returns>
        public ElementCheckResult CheckSetIsActiveExperiment(bool value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // Uses the non-short-circuit & so CheckIsActivatable is always evaluated, even when
            // the writeable check already failed; this runs a query over every experiment in the
            // project. The check ignores the requested value, so clearing the flag is blocked
            // during a run just as setting it is.
            result = result & CheckIsActivatable();
            return result;
        }
        #endregion //IsActiveExperiment

        #endregion //Primitive Properties

        #region Read-Write Properties
        #region Configuration

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public Configuration Configuration
        {
            get
            {
                return this.configuration;
            }
            set
            {
                ElementCheckResult result = this.TrySetConfiguration(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetConfiguration(Configuration value)
        {
            // Reassigning the same instance does nothing and raises no change.
            if (this.configuration != value)
            {
                BaseElement oldValue = this.configuration;
                this.configuration = value;
                UpdateAfterPropertyChange(oldValue, value, "Configuration");
            }
        }

        public ElementCheckResult TrySetConfiguration(Configuration value)
        {
            #region Simple value

            ElementCheckResult result = this.CheckSetConfiguration(value);
            if (result)
            {
                this.SetConfiguration(value);
            }

            #endregion //Simple value
            return result;
        }

        public ElementCheckResult CheckSetConfiguration(Configuration value)
        {
            ElementCheckResult result = this.CheckIsWriteable();           
            return result;
        }

        #endregion //Configuration

        #region ExperimentPanels

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public OrderedEntityList<ExperimentPanel> ExperimentPanels
        {
            get
            {
                return this.experimentPanels;
            }
        }

        #endregion //ExperimentPanels

        #region MeasuredDatas

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public OrderedEntityList<MeasuredData> MeasuredDatas
        {
            get
            {
                return this.measuredDatas;
            }
        }

        #endregion //MeasuredDatas

        #region SignalGenerators

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public OrderedEntityList<SignalGenerator> SignalGenerators
        {
            get
            {
                return this.signalGenerators;
            }
        }

        #endregion //SignalGenerators

        #region SimulationGroups

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public OrderedEntityList<SimulationGroup> SimulationGroups
        {
            get
            {
                return this.simulationGroups;
            }
        }

        #endregion //SimulationGroups

        #region Simulations

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public OrderedEntityList<Simulation> Simulations
        {
            get
            {
                return this.simulations;
            }
        }

        #endregion //Simulations

        #region SimulationSystem

        [UncheckedGetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public SimulationSystem SimulationSystem
        {
            get
            {
                return this.simulationSystem;
            }
            set
            {
                ElementCheckResult result = this.TrySetSimulationSystem(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetSimulationSystem(SimulationSystem value)
        {
            if (this.simulationSystem != value)
            {
                BaseElement oldValue = this.simulationSystem;
                this.simulationSystem = value;
                UpdateAfterPropertyChange(oldValue, value, "SimulationSystem");
            }
        }

        public ElementCheckResult TrySetSimulationSystem(SimulationSystem value)
        {
            #region Simple value

            ElementCheckResult result = this.CheckSetSimulationSystem(value);
            if (result)
            {
                this.SetSimulationSystem(value);
            }

            #endregion //Simple value
            return result;
        }

        public ElementCheckResult CheckSetSimulationSystem(SimulationSystem value)
        {
            ElementCheckResult result = this.CheckIsWriteable();           
            return result;
        }

        #endregion //SimulationSystem
     
        #endregion //Read-Write Properties
        #region Read-Only Properties

        #region IsBrowsableEntity

        [Category("Debug")]
        [PropertyChangedEvent()]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }
        #endregion //IsBrowsableEntity

        #region GeneratedStimulusVariables

        /// <summary>
        /// Provides a list of all the variables with the guids, that need to be assigned to the stimulus variables of the simulation
        /// </summary>
        [UncheckedGetter()]
        [UncheckedSetter()]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public IDictionary<string,Guid> GeneratedStimulusVariables
        {
            get
            {
                return this.generatedStimulusVariables;
            }
            set
            {
                // No checks, so a running build or simulation can replace this dictionary, or set
                // it to null, without the writeable check.
                this.generatedStimulusVariables = value;
            }
        }    

        #endregion //GeneratedStimulusVariables

        #region IsSimulationRunning (Transient Property)

        /// <summary>
        /// Shows whether the experiment is currently being executed.
        /// </summary>
        [UncheckedGetter()]
        [UncheckedSetter()]
        public bool IsSimulationRunning
        {
            get
            {
                return this.isSimulationRunning;
            }
            set
            {
                this.isSimulationRunning = value;
            }
        }

        #endregion

        #region IsBuildProcessRunning (Transient Property)

        /// <summary>
        /// Shows whether the experiment is currently being built.
        /// </summary>
        [UncheckedSetter()]
        [UncheckedGetter()]
        public bool IsBuildProcessRunning
        {
            get
            {
                return this.isBuildProcessRunning;
            }
            set
            {
                this.isBuildProcessRunning = value;
            }
        }       

        #endregion //IsBuildProcessRunning

        #endregion //Read-Only Properties
        #region Non Exposed Members
        #region Non Exposed Methods


        /// <summary>
        /// Transient: the ORM does not persist these flags, so after a reload both start as false
        /// whatever state the experiment was in before.
        /// </summary>
        [Transient]
        private Boolean isSimulationRunning;
        [Transient]
        private Boolean isBuildProcessRunning;

        /// <summary>
        /// Returns true if this experiment can be activated.
        /// An experiment is only activatable if no experiment is currently simulating or building.
        /// </summary>
        /// <returns>True if this experiment can be activated and a <see cref="ElementCheckResult"/> true.</returns>
        public ElementCheckResult CheckIsActivatable()
        {
            // Folds one failing result into the accumulator for each experiment in the project
            // that is simulating or building, this one included. With no such experiment the
            // result stays ElementCheckResult.Empty, meaning activatable. With two busy
            // experiments, two identical failures are combined, and each names this experiment.
            return GetProject().GetAllExperiments().Where(experiment => experiment.IsSimulationRunning ||
                                                                        experiment.IsBuildProcessRunning).
                Aggregate(ElementCheckResult.Empty, (current, experiment) => current && new ElementCheckResult(
                    () => new UnableToActivateExperimentDuringSimulationMessage(
                        Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)), 
                        () => new UnableToActivateExperimentDuringSimulationException(
                            new UnableToActivateExperimentDuringSimulationMessage(
                                Name, MessageForwarder.EncodeParameterLinkInfo("entity", this)))));

        }

        /// <summary>
        /// Deletion is blocked while this experiment simulates or builds, and reports "not
        /// writeable" rather than a dedicated message. The base check runs first, so its failure
        /// reason takes precedence.
        /// </summary>
        public override ElementCheckResult CheckDelete()
        {
            ElementCheckResult result = base.CheckDelete() ? ElementCheckResult.Empty : new ElementCheckResult(() => new ElementNotWriteableMessage(), () => new ElementNotWriteableException(new ElementNotWriteableMessage()));

            if (result)
            {
                if (this.IsSimulationRunning || this.IsBuildProcessRunning)
                {
                    result = result && new ElementCheckResult(
                        () => new ElementNotWriteableMessage(),
                        () => new ElementNotWriteableException(new ElementNotWriteableMessage()));
                }
            }
            return result;
        }

        #endregion //Non Exposed Methods

        #endregion //Non Exposed Members
    }   
}
