using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SystemsProperties = torneTec.SystemDesk.Entities.Properties.SystemsProperties;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// Represents the root element of a SystemDesk document.
    /// </summary>
    [StandardIcon(typeof(SystemsProperties.SystemsResources), "_031600_16")]
    public sealed partial class SystemValue : ValueElement, ISystemValue, IStorePlainImportData, IAffectsSignalMapping, IAffectsSwcToEcuMapping, IIdeProjectConfig
    {
        #region Fields
        /// <summary>
        /// The timestamp fields are plain get/set members. They raise no change notification and do
        /// not touch the change counter.
        /// </summary>
        private ulong lastConnectionAnalysisTimestamp;
        private ulong lastSignalMappingConnectionAnalysisTimestamp;
        private ulong systemValueVersion;
        #endregion

        #region Properties for fields
        /// <summary>
        /// The internal value for IntervalTimestamp whenever the hardware and software elements have been fully connected.
        /// </summary>
        public ulong LastConnectionAnalysisTimestamp
        {
            get { return lastConnectionAnalysisTimestamp; }
            set { lastConnectionAnalysisTimestamp = value; }
        }

        /// <summary>
        /// The internal value for IntervalTimestamp whenever the hardware and software elements have been fully connected.
        /// </summary>
        public ulong LastSignalMappingConnectionAnalysisTimestamp
        {
            get { return lastSignalMappingConnectionAnalysisTimestamp; }
            set { lastSignalMappingConnectionAnalysisTimestamp = value; }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the version of the system value.
        /// </summary>
        [UncheckedGetter]
        [UncheckedSetter]
        [PropertyChangedEvent]
        public ulong SystemValueVersion
        {
            get { return this.systemValueVersion; }
            internal set { SetSystemValueVersion(value); }
        }

        /// <summary>
        /// Sets <see cref="SystemValueVersion"/> without updating the change counter.
        /// </summary>
        private void SetSystemValueVersion(ulong value)
        {
            // An equal value is ignored, so setting the same version raises no property-changed
            // notification.
            if (this.systemValueVersion != value)
            {
                this.systemValueVersion = value;
                // DontUpdateCounter keeps a version bump from registering as a
                // synchronisation-relevant change of the document.
                UpdateAfterPrimitiveChange("SystemValueVersion", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Gets whether the system's static configuration does not need to be automatically updated whenever it is opened or activated.
        /// </summary>
        public bool IsSystemValueInSync
        {
            get
            {
                // The document counts as in sync only when its stored version equals the project
                // library version exactly. Any difference, older or newer, reports false. This
                // assumes GetProject() and its ProjectLibrary are non-null.
                return this.SystemValueVersion == this.GetProject().ProjectLibrary.LibraryVersion;
            }
        }

        [BaseElement.OwnedEntities]
        private SoftwareSystems.IdeConfiguration.IdeProjectConfig ideProjectConfigData;

        /// <summary>
        /// Gets or sets the IDE project-related information.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public IdeProjectConfig IdeProjectConfigData
        {
            get { return this.ideProjectConfigData; }
            set
            {
                var result = TrySetIdeProjectConfigData(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set <see cref="IdeProjectConfigData"/> and evaluates the result.
        /// </summary>
        public ElementCheckResult TrySetIdeProjectConfigData(IdeProjectConfig value)
        {
            var result = CheckSetIdeProjectConfigData(value);
            if (result)
            {
                SetIdeProjectConfigData(value);
            }

            return result;
        }

        /// <summary>
        /// Sets <see cref="IdeProjectConfigData"/> for internal purposes.
        /// </summary>
        internal void SetIdeProjectConfigData(IdeProjectConfig value)
        {
            // Assigning the same instance is a no-op and raises no change notification. The old
            // element is passed on so ownership can be moved from it to the new value.
            if (this.ideProjectConfigData != value)
            {
                BaseElement oldElement = this.ideProjectConfigData;
                this.ideProjectConfigData = value;
                UpdateAfterPropertyChange(oldElement, value, "IdeProjectConfigData");
            }
        }

        /// <summary>
        /// Determines whether a call to <see cref="IdeProjectConfigData"/> would succeed, and returns the result.
        /// </summary>
        public ElementCheckResult CheckSetIdeProjectConfigData(IdeProjectConfig value)
        {
            // The value itself is never inspected; only writability of this element decides. Null
            // is therefore accepted and clears the configuration.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        [Namespace.OwnedMembers]
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<Simulations.Experiment> experiments;

        /// <summary>
        /// Gets the experiments.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        public IEntityList<Simulations.Experiment> Experiments
        {
            get { return this.experiments; }
        }

        /// <summary>
        /// Determines whether a new instance of type <see cref="Experiment"/> can be added to this namespace,
        /// and returns the result.
        /// </summary>
        /// <param name="item">The element, which is supposed to be added.
        /// Can be null if not yet instantiated.</param>
        public ElementCheckResult CheckAddExperiment(Simulations.Experiment item = null)
        {
            ElementCheckResult result = CheckIsWriteable();
            // Item can be null when called through CheckAddNewExperiment before an instance
            // exists. In that case the namespace check is skipped and only writability and the
            // experiment limit are tested.
            if (result && item != null)
            {
                result = result && CheckNamespaceItem((item));
            }
            if (result)
            {
                result = result && IsNewExperimentAllowed();
            }
            return result;
        }

        /// <summary>
        /// Determines whether a new instance of type <see cref="Experiment"/> is allowed to be added to this system value, returns the result.
        /// </summary>
        private ElementCheckResult IsNewExperimentAllowed()
        {
            ElementCheckResult result = CheckIsWriteable();
            // Only one experiment is allowed per system. With one already in the list, every add
            // or insert fails with OnlyOneExperimentPerSystem, so the licence check below runs
            // only while the list is empty.
            if (result && this.experiments.Count > 0)
            {
                result = new ElementCheckResult(() => new OnlyOneExperimentPerSystemMessage(), () => new OnlyOneExperimentPerSystemException());
            }
            if (result)
            {
                // The licence check runs last, so a read-only system or a second experiment is
                // reported before a missing licence.
                result = result && CheckSingleEcuDesignerLicense(SystemsProperties.SystemsResources.LicenseMissingForExperiment);
            }
            return result;
        }

        /// <summary>
        /// Tries to add the given element to the end of the list, and returns the result.
        /// </summary>
        /// <param name="item">The element to add.</param>
        public ElementCheckResult TryAddExperiment(Simulations.Experiment item)
        {
            int index;
            return TryAddExperiment(item, out index);
        }

        /// <summary>
        /// Tries to add the given element to the end of the list, sets the out param <paramref name="index"/>
        /// to its target index on success and to -1 otherwise, and returns the result.
        /// </summary>
        /// <param name="item">The element to add.</param>
        /// <param name="index">Out param for the new element's index (if successful).</param>
        public ElementCheckResult TryAddExperiment(Simulations.Experiment item, out int index)
        {
            ElementCheckResult result = CheckAddExperiment(item);
            if (result)
            {
                // InternalAdd returns the index the item actually received. That index goes into
                // the event so listeners see the same position.
                index = this.experiments.InternalAdd(item);
                var eventArgs = EntityListChangedEventArgs.AddItem(this.experiments, index, item);
                this.UpdateAfterListChange<Simulations.Experiment>(null, item, this.experiments, eventArgs);
            }
            else
            {
                index = -1;
            }
            return result;
        }

        /// <summary>
        /// Adds the given element to the end of the list, and returns the target index.
        /// </summary>
        /// <param name="item">The element to add.</param> 
        /// <exception cref="EntityFoundation.Exceptions.ModelTreeException">Addition is not allowed due to model restrictions. 
        /// Also thrown if given item is null or not carry the same value type based context like the list.</exception>
        /// <exception cref="EntityFoundation.Core.RootContextException">Root context is not matching.</exception>
        /// <exception cref="SystemDesk.Core.ArgumentNullException">The item cannot be added as the argument is null.</exception>
        public int AddExperiment(Simulations.Experiment item)
        {
            int index;
            ElementCheckResult result = TryAddExperiment(item, out index);
            if (!result)
            {
                // A failed result is turned into an exception here. On failure the caller never
                // sees the -1 index.
                BaseElement.EvaluateResultForException(result);
            }
            return index;
        }

        /// <summary>
        /// Inserts the element to the given index.
        /// </summary>
        /// <param name="index">The index to insert this element at.</param>
        /// <param name="item">The element to insert.</param>
        /// <exception cref="ModelTreeException">Insertion is not allowed due to model restrictions. 
        /// Also thrown if given item is null or not carry the same value type based context like the list.</exception>
        /// <exception cref="RootContextException">Root context is not matching.</exception>
        public void InsertExperiment(int index, Simulations.Experiment item)
        {
            ElementCheckResult result = CheckAddExperiment(item);
            if (result)
            {
                // The index is not range-checked here. An out-of-range index is left to
                // InternalInsert after all model checks have passed.
                this.experiments.InternalInsert(index, item);
                var eventArgs = EntityListChangedEventArgs.InsertItem(this.experiments, index, item);
                this.UpdateAfterListChange<Simulations.Experiment>(null, item, this.experiments, eventArgs);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Creates a new instance of type <see cref="Simulations.Experiment"/>
        /// and adds it to this value's namespace.
        /// </summary>
        public Simulations.Experiment AddNewExperiment()
        {
            var result = CreateNewExperiment();
            // AddExperiment throws if adding is not allowed. The experiment created just before is
            // then left unattached to this system.
            this.AddExperiment(result);
            return result;
        }

        /// <summary>
        /// Determines whether a new instance of type <see cref="Simulations.Experiment"/> can be added to this namespace,
        /// and returns the result.
        /// </summary>
        public ElementCheckResult CheckAddNewExperiment()
        {
            return CheckAddExperiment(null);
        }

        /// <summary>
        /// Creates a new instance of type <see cref="Simulations.Experiment"/> which can be added to this element,
        /// but avoids directly adding it to this namespace.
        /// </summary>
        public Simulations.Experiment CreateNewExperiment()
        {
            return Simulations.Experiment.CreateNew(this);
        }

        /// <summary>
        /// Determines whetherthe experiments are allowed to be removed, and returns the result.
        /// </summary>
        /// <param name="item">The Experiment to check.</param>
        public ElementCheckResult CheckRemoveExperiment(Simulations.Experiment item)
        {
            // A null item is rejected by assertion before writability is checked. The Try and Move
            // variants inherit this behaviour.
            DoAssert.IfArgumentNull(item, "item");

            return CheckIsWriteable();
        }

        /// <summary>
        /// Tries to remove the <paramref name="item"/> from the Experiments, and returns the result.
        /// </summary>
        /// <param name="item">The Experiment to remove.</param>
        public ElementCheckResult TryRemoveExperiment(Simulations.Experiment item)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckRemoveExperiment(item);
            if (result)
            {
                // InternalRemove returns false when the item is not in the list. That case is
                // turned into a CannotPerformListOperation failure rather than being silently
                // ignored.
                if (!this.experiments.InternalRemove(item))
                {
                    result &= new ElementCheckResult(() => new CannotPerformListOperationMessage("Experiments", "Remove", "Experiment : " + item.Name), () => new EntityFoundation.Exceptions.CannotPerformListOperationException(new CannotPerformListOperationMessage("Experiments", "Remove", "Experiment : " + item.Name)));
                }
                else
                {
                    // Index -1 is passed because the removed position is not known after
                    // InternalRemove.
                    var eventArgs = EntityListChangedEventArgs.RemoveItem(this.experiments, -1, item);
                    this.UpdateAfterListChange<Simulations.Experiment>(item, null, this.experiments, eventArgs);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the <paramref name="item"/> from the Experiments.
        /// </summary>
        /// <param name="item">The Experiment to remove.</param>
        /// <returns>A Boolean value indicating if the <paramref name="item"/> was succesfully removed. If the <paramref name="item"/> was not succesfully removed the methode will throw an exception.</returns>
        /// <exception cref="ModelTreeException">
        /// Thrown if removal not allowed
        /// <para>OR</para>
        /// Thrown if removal not succesful
        /// </exception>
        /// <exception cref="RootContextException">Root context is not matching.</exception>
        /// <exception cref="ArgumentNullException">If given item is null.</exception>
        public bool RemoveExperiment(Simulations.Experiment item)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TryRemoveExperiment(item);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            // The cast only returns false if EvaluateResultForException does not throw. A refused
            // removal is otherwise reported by exception.
            return (bool)result;
        }

        /// <summary>
        /// Determines whether the given element can be moved to the specified position in <paramref name="destinationList"/>,
        /// and returns the result.
        /// </summary> 
        /// <param name="item">The Experiment to move.</param>
        /// <param name="destinationList">The list to move the element to.</param>
        /// <param name="newIndex">The new index of the element in the list.</param>
        public ElementCheckResult CheckMoveExperimentTo(Simulations.Experiment item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckRemoveExperiment(item);
            if (result)
            {
                // Moving out is only supported into entity lists. Their owner decides whether the
                // item may be added, and newIndex is not checked at this stage.
                if (destinationList is IEntityList)
                {
                    return ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                else
                {
                    return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
                }
            }
            else return result;
        }

        /// <summary>
        /// Moves the <see cref="Experiment"/> with index <paramref name="from"/> to the index <paramref name="to"/>.
        /// </summary>
        /// <param name="from">The index of the element to move.</param>
        /// <param name="to">The target index.</param>
        public bool MoveExperiment(int from, int to)
        {
            // Moving to the same index returns false and raises no event. MoveExperiment performs
            // no writability check of its own.
            if (from == to)
            {
                return false;
            }

            if (this.experiments.InternalMove(from, to))
            {
                // The item is read back at its new index because the event needs the moved
                // element.
                Simulations.Experiment item = this.experiments[to];
                var eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.experiments, from, to, item);
                this.UpdateAfterListChange<Simulations.Experiment>(null, null, this.experiments, eventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the given element to the specified position in <paramref name="destinationList"/>.
        /// </summary>
        /// <param name="item">The Experiment to move.</param>
        /// <param name="destinationList">The list to move the element to.</param>
        /// <param name="newIndex">The new index of the element in the list.</param>
        public bool MoveExperimentTo(Simulations.Experiment item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckMoveExperimentTo(item, destinationList, newIndex);
            if (result)
            {
                // If the item is not in this list, nothing is inserted and the method still
                // returns true from the successful check.
                if (this.experiments.InternalRemove(item))
                {
                    // Insert goes through the plain IList interface of the destination, so that
                    // list's own add rules and events apply there.
                    destinationList.Insert(newIndex, item);
                    var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.experiments, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                    this.UpdateAfterListChange<Simulations.Experiment>(null, null, this.experiments, eventArgs);
                    return (bool)result;
                }
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
            return (bool)result;
        }

        /// <summary>
        /// Removes all elements from the collection (transactional validation is applied if active).
        /// </summary>
        /// <exception cref="RootContextException">Root context is not matching.</exception>
        public void ClearExperiments()
        {
            // The old items are copied before clearing. The event reports them, and they are then
            // deleted as owned children; clearing does not just detach them.
            var oldItems = new List<torneTec.SystemDesk.Entities.Simulations.Experiment>(this.experiments);
            this.experiments.InternalClear();
            var eventArgs = EntityListChangedEventArgs.Cleared(this.experiments, oldItems);
            this.UpdateAfterListChange<torneTec.SystemDesk.Entities.Simulations.Experiment>(null, null, this.experiments, eventArgs);
            DeleteChildren(oldItems);
        }


        [Namespace.OwnedMembers]
        private SoftwareSystems.SoftwareSystem softwareArchitecture;

        /// <summary>
        /// Gets or sets the new document structure of a built-in application that can be connected to the hardware topology.
        /// </summary>
        [PropertyChangedEvent]
        [FieldAlias("softwareArchitecture")]
        [UncheckedGetter]
        [Category("Debug")]
        public SoftwareSystems.SoftwareSystem SoftwareArchitecture
        {
            get { return this.softwareArchitecture; }
            set
            {
                var result = TrySetSoftwareArchitecture(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the value of the property <see cref="SoftwareArchitecture"/>.
        /// </summary>
        private void SetSoftwareArchitecture(SoftwareSystems.SoftwareSystem value)
        {
            if (this.softwareArchitecture != value)
            {
                BaseElement oldValue = this.softwareArchitecture;
                this.softwareArchitecture = value;
                // The Owner != null test appears twice and the second copy changes nothing. If the
                // new software system still belongs to another SystemValue, that system's field is
                // cleared directly, bypassing its checked setter, and only a property-changed
                // notification is raised there. This keeps a SoftwareSystem from being referenced
                // as the architecture of two systems at once. The old owner's list events and
                // change counter are not updated, only this element's are.
                if (value != null && value.Owner != null && value.Owner != this && value.Owner != null && value.Owner is SystemValue && ((value.Owner as SystemValue).SoftwareArchitecture == value))
                {
                    (value.Owner as SystemValue).softwareArchitecture = null;
                    (value.Owner as SystemValue).NotifyPropertyChanged("SoftwareArchitecture");
                }
                UpdateAfterPropertyChange(oldValue, value, "SoftwareArchitecture");
            }
        }

        /// <summary>
        /// Tries to set a new <see cref="SoftwareSystems.SoftwareSystem"/>.
        /// </summary>
        /// <param name="composition">The <see cref="CompositionType"/> for the new  <see cref="SoftwareSystems.SoftwareSystem"/>.</param>
        public ElementCheckResult TrySetNewSoftwareArchitecture(CompositionType composition)
        {
            // The composition name is read before the new software system exists, so the name can
            // be applied once the set succeeds. A failed set leaves the created system unnamed and
            // unassigned.
            DoAssert.IfArgumentNull(composition, "Composition");
            var compositionName = composition.Name;
            var softwareSystem = SoftwareSystems.SoftwareSystem.CreateNew(this, composition);
            var result = this.TrySetSoftwareArchitecture(softwareSystem);
            if (result)
            {
                softwareSystem.Name = compositionName;
            }

            return result;
        }

        /// <summary>
        /// Sets a new <see cref="SoftwareSystems.SoftwareSystem"/>.
        /// <exception cref="ModelTreeException">
        /// Set <see cref="SoftwareSystems.SoftwareSystem"/> not allowed due to model restrictions.
        /// </exception>
        /// <exception cref="RootContextException">
        /// Root context is not matching.
        /// </exception>
        /// </summary>
        /// <param name="composition">The <see cref="CompositionType"/> for the new  <see cref="SoftwareSystems.SoftwareSystem"/>.</param>
        public void SetNewSoftwareArchitecture(CompositionType composition)
        {
            var result = TrySetNewSoftwareArchitecture(composition);
            BaseElement.EvaluateResultForException(result);
        }
        /// <summary>
        /// Tries to set <see cref="SoftwareArchitecture"/> and evaluates the result.
        /// </summary>
        public ElementCheckResult TrySetSoftwareArchitecture(SoftwareSystem value)
        {
            var result = CheckSetSoftwareArchitecture(value);
            if (result)
            {
                SetSoftwareArchitecture(value);
            }

            return result;
        }

        /// <summary>
        /// Determines whether a call to <see cref="SoftwareArchitecture"/> would succeed, and returns the result.
        /// </summary>
        public ElementCheckResult CheckSetSoftwareArchitecture(SoftwareSystems.SoftwareSystem value)
        {

            // As with the IDE configuration, only writability is checked. Null clears the
            // architecture, and a system owned elsewhere is moved here by SetSoftwareArchitecture.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Creates a new instance of the element and assigns it to its corresponding property.
        /// </summary>
        public SoftwareSystems.SoftwareSystem CreateSoftwareArchitecture()
        {
            SoftwareSystems.SoftwareSystem result = null;
            // This goes through the checked property setter, so it throws when the system is not
            // writeable.
            result = SoftwareArchitecture = new SoftwareSystems.SoftwareSystem(this);
            return result;
        }
        [Namespace.OwnedMembers]
        private TopologyValue hardwareTopology;

        [Namespace.OwnedMembers]
        private CommunicationValue networkCommunication;

        [BaseElement.OwnedEntities]
        private ObjectReference packageGroup;

        [BaseElement.OwnedEntities]
        private EntityList<InterfaceElementConnectionValue> interfaceElementConnectionValues;

        [BaseElement.OwnedEntities]
        private EntityList<InterfaceElementConnectionValue> externallyDefinedInterfaceElementConnectionValues;

        private ulong lastConnectionAnalysisAffectorChange;
        private ulong lastSwcToEcuMappingAffectorChange;
        private ulong lastSignalMappingAffectorChange;
        private ulong lastSystemSignalTimestamp;
        private ulong lastSystemSignalAffectorChange;
        private ulong lastComSignalMappingAffectorChange;

        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> invalidConnections;

        [BaseElement.OwnedEntities]
        private EntityList<SenderReceiverToSignalMappingValue> signalMappings;

        private string plainImportData;

        private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

        /// <summary>
        /// Gets or sets the new document structure of a interface design that can be connected to the software architecture.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        [FieldAlias("hardwareTopology")]
        public TopologyValue HardwareTopology
        {
            get { return this.hardwareTopology; }
            set
            {
                // The setter throws through EvaluateResultForException when TrySetHardwareTopology
                // reports failure.
                var result = TrySetHardwareTopology(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        #endregion
    }
}
