/*
 * Holds one system description and the children it owns: experiments, two lists of interface
 * element connections, signal mappings, invalid connections, a software architecture, a hardware
 * topology, a network communication tree, IDE project configuration and a package group reference.
 * List-level requests for moving, sorting and clearing are routed by comparing the given list
 * against each owned list, and anything not owned here falls through to the base class. The public
 * constructors create every owned child through InitializeByConstructor. DeepCopy instead goes
 * through a copy constructor that copies each child with the same copy protocol and then re-points
 * owners to the copy. The read-side queries walk the topology, the communication folder tree and
 * nested compositions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using System.Collections.ObjectModel;
using System.IO;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Projects.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Properties.SystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection; 
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using InterfaceElementConnectionValue=torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue;
using SystemResources=torneTec.SystemDesk.Entities.Properties.SystemsProperties.SystemsResources;

using EcuIsoInstance=torneTec.SystemDesk.Entities.Topology.EcuInstanceValue;
using EcuIsoCommunicationCluster=torneTec.SystemDesk.Entities.Topology.CommunicationClusterValue;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// This class provides functionality for one system description.<br></br><br></br>
    /// Hardware topology: description of a network topology<br></br><br></br>
    /// Network communication: description of communication connectivity, ECU frames, ECU I-PDUs, ECU I-Signals<br></br><br></br>
    /// Software architecture: description of SW components with their mapping from model to code
    /// </summary>	
    public sealed partial class SystemValue
    {

        #region ORM

        #region Children
        /// <summary>
        /// Dispatches on reference identity, not equality: sourceList is compared against each
        /// owned list in turn. On the first match, entity is cast to that list's element type and
        /// passed to the matching CheckMove…To method, so an entity of another type raises
        /// InvalidCastException. A list this object does not own goes to base.CheckMoveTo
        /// unchanged.
        /// </summary>
        internal override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetexperiments(this))
            {
                return this.CheckMoveExperimentTo((global::torneTec.SystemDesk.Entities.Simulations.Experiment) entity, destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
            {
                return this.CheckMoveInterfaceElementConnectionValueTo((global::torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue) entity, destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
            {
                return this.CheckMoveExternallyDefinedInterfaceElementConnectionValueTo((global::torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue) entity, destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetsignalMappings(this))
            {
                return this.CheckMoveSignalMappingTo((global::torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue) entity, destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetinvalidConnections(this))
            {
                return this.CheckMoveInvalidConnectionTo((global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionValue) entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }
        
        /// <summary>
        /// Each owned list is sorted in place with InternalSort, and only afterwards is a
        /// Reorganized change argument built from it. That way the notification sent through
        /// UpdateAfterListChange carries the already sorted list. The type argument matches each
        /// list's element type: ObjectReference for the invalid connections list. The first two
        /// arguments are passed as null. Lists not owned here are sorted by the base class.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (list == OpenAccessEnhancedGetexperiments(this))
            {
                OpenAccessEnhancedGetexperiments(this).InternalSort();
                EntityListChangedEventArgs e = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetexperiments(this));
                this.UpdateAfterListChange<torneTec.SystemDesk.Entities.Simulations.Experiment>(null, null, OpenAccessEnhancedGetexperiments(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
            {
                OpenAccessEnhancedGetinterfaceElementConnectionValues(this).InternalSort();
                EntityListChangedEventArgs e = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetinterfaceElementConnectionValues(this));
                this.UpdateAfterListChange<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>(null, null, OpenAccessEnhancedGetinterfaceElementConnectionValues(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
            {
                OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).InternalSort();
                EntityListChangedEventArgs e = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this));
                this.UpdateAfterListChange<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>(null, null, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetsignalMappings(this))
            {
                OpenAccessEnhancedGetsignalMappings(this).InternalSort();
                EntityListChangedEventArgs e = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetsignalMappings(this));
                this.UpdateAfterListChange<torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue>(null, null, OpenAccessEnhancedGetsignalMappings(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetinvalidConnections(this))
            {
                OpenAccessEnhancedGetinvalidConnections(this).InternalSort();
                EntityListChangedEventArgs e = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetinvalidConnections(this));
                this.UpdateAfterListChange<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(null, null, OpenAccessEnhancedGetinvalidConnections(this), e);
                return;
            }
            base.Sort(list);
        }
        
        /// <summary>
        /// Clearing is handed to the typed Clear… method of the matching list rather than clearing
        /// the list object directly, so whatever those methods do per element still runs. The
        /// return after each match keeps base.Clear from also seeing an owned list.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (list == OpenAccessEnhancedGetexperiments(this))
            {
                this.ClearExperiments();
                return;
            }
            if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
            {
                this.ClearInterfaceElementConnectionValues();
                return;
            }
            if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
            {
                this.ClearExternallyDefinedInterfaceElementConnectionValues();
                return;
            }
            if (list == OpenAccessEnhancedGetsignalMappings(this))
            {
                this.ClearSignalMappings();
                return;
            }
            if (list == OpenAccessEnhancedGetinvalidConnections(this))
            {
                this.ClearInvalidConnections();
                return;
            }
            base.Clear(list);
        }
        #endregion
        #endregion ORM

        #region Public properties
        /// <summary>
        /// Returns a read only list of all FibexElements within this system value.
        /// </summary>
        [UncheckedGetter()]
        public IList FibexElements
        {
            // Rebuilds the result on every call from GetFibexElements into a new
            // ObjectReferenceList owned by this system. IsElementAlreadyInORList drops repeats, so
            // if the gathered sequence is A, B, A the result holds A and B, in first-seen order.
            // refHolder receives the created reference but is not used further. The caller gets
            // the list's AliveTargets.
            get
            {
                IList<FibexElement> allFibexElements = GetFibexElements();
                ObjectReferenceList<ObjectReference> result = new ObjectReferenceList<ObjectReference>(this);
                ObjectReference refHolder;
                foreach (FibexElement fibElement in allFibexElements)
                {
                    if (!ElementCheckResultHelper.IsElementAlreadyInORList(result, fibElement))
                        result.InternalAdd(fibElement, out refHolder);
                }

                return result.AliveTargets;
            }
        }

        #endregion Public properties

        #region Private Functions

        // get all FibexElements within this system
        private ReadOnlyCollection<FibexElement> GetFibexElements()
        {
            // Gathers in a fixed order: ECUs, then clusters, then everything under the network
            // communication folder tree. A missing topology or communication child is skipped
            // rather than failing. With both missing, the result is an empty collection.
            // Initialize leaves both unset when only the SWC editor license is available.
            List<FibexElement> returnElements = new List<FibexElement>();
            if (OpenAccessEnhancedGethardwareTopology(this) != null)
            {
                // ECUs and Clusters (topology)
                foreach (EcuIsoInstance ecu in OpenAccessEnhancedGethardwareTopology(this).Ecus)
                {
                    returnElements.Add(ecu);
                }
                foreach (EcuIsoCommunicationCluster cluster in OpenAccessEnhancedGethardwareTopology(this).Clusters)
                {
                    returnElements.Add(cluster);
                }
            }
            if (OpenAccessEnhancedGetnetworkCommunication(this) != null)
            {
                // network communication
                returnElements.AddRange(this.getAllIncludedFibexElements(OpenAccessEnhancedGetnetworkCommunication(this)));
            }

            return returnElements.AsReadOnly();
        }

        // get all FibexElements in a communication folder and it's sub folders
        // implement a sub folder pattern
        private ReadOnlyCollection<FibexElement> getAllIncludedFibexElements(torneTec.SystemDesk.Entities.Communication.CommunicationFolderValue folder)
        {
            // Depth first: the contents of sub folders are added before this folder's own
            // elements, and within a folder the order is frames, I-PDUs, I-PDU groups, then
            // I-signals. Example: a root folder holding frame F1 and sub folder S with I-signal I1
            // yields I1 then F1. The recursion ends only because the folder tree has no cycles.
            // Repeated elements are kept here and removed by the FibexElements getter.
            List<FibexElement> returnElements = new List<FibexElement>();

            // first touch all Fibex elements of the sub folders
            foreach (torneTec.SystemDesk.Entities.Communication.CommunicationFolderValue subFolder in folder.ContainingFolders)
            {
                returnElements.AddRange(this.getAllIncludedFibexElements(subFolder));
            }

            // then all the elements in the current folder
            foreach (FibexElement fibElement in folder.Frames)
            {
                returnElements.Add(fibElement);
            }
            foreach (FibexElement fibElement in folder.IPdus)
            {
                returnElements.Add(fibElement);
            }
            foreach (FibexElement fibElement in folder.IPduGroups)
            {
                returnElements.Add(fibElement);
            }
            foreach (FibexElement fibElement in folder.ISignals)
            {
                returnElements.Add(fibElement);
            }

            return returnElements.AsReadOnly();
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Returns a dictionary containing references to the mapped implementation entities with the 
        /// software components as keys.
        /// </summary>	
        public IDictionary<AtomicSoftwareComponentValue, ImplementationEntityValue> GetSoftwareComponentToImplementationMappings()
        {
            // Returns an empty dictionary when no software architecture is set. Otherwise the
            // recursive overload builds a fresh dictionary, which replaces the one created here.
            Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue> result = new Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue>();
            if (OpenAccessEnhancedGetsoftwareArchitecture(this) != null)
            {
                result = GetSoftwareComponentToImplementationMappings(OpenAccessEnhancedGetsoftwareArchitecture(this));
            }
            return result;
        }

        /// <summary>
        /// Returns a dictionary containing references to the mapped implementation entities with the 
        /// software components as keys.
        /// </summary>	
        private Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue> GetSoftwareComponentToImplementationMappings(CompositionValue composition)
        {
            // A component is included only when both its default internal behaviour and that
            // behaviour's default implementation are set. Atomic components and adapters at this
            // level go in with Add, which throws ArgumentException if the same component appears
            // twice at one level. Adapters can serve as keys because they are stored as
            // AtomicSoftwareComponentValue. Results from nested compositions are merged only for
            // keys not yet present, so a mapping found at an outer level, or in an earlier nested
            // composition, wins. A null composition yields an empty dictionary.
            Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue> result = new Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue>();
            if (composition != null)
            {
                foreach (AtomicSoftwareComponentValue component in composition.AtomicSoftwareComponentValues)
                {
                    if (component.DefaultInternalBehaviour != null)
                    {
                        if (component.DefaultInternalBehaviour.DefaultImplementation != null)
                        {
                            result.Add(component, component.DefaultInternalBehaviour.DefaultImplementation);
                        }
                    }
                }
                foreach (AdapterSoftwareComponentValue component in composition.AdapterValues)
                {
                    if (component.DefaultInternalBehaviour != null)
                    {
                        if (component.DefaultInternalBehaviour.DefaultImplementation != null)
                        {
                            result.Add(component, component.DefaultInternalBehaviour.DefaultImplementation);
                        }
                    }
                }
                foreach (global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue component in composition.CompositionValues)
                {
                    Dictionary<AtomicSoftwareComponentValue, ImplementationEntityValue> sourceImplementations = this.GetSoftwareComponentToImplementationMappings(component);
                    foreach (KeyValuePair<AtomicSoftwareComponentValue, ImplementationEntityValue> dictItem in sourceImplementations)
                    {
                        if (!result.ContainsKey(dictItem.Key))
                        {
                            result.Add(dictItem.Key, dictItem.Value);
                        }
                    }
                }
            }
            return result;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Creates a new SystemValue and appends it to a folder. 
        /// This method assumes that the folder to append to is already existing within the project.
        /// </summary>
        /// <param name="owner">Folder (package or library), where the new SystemValue will be appended to</param>
        public static SystemValue CreateNew(Folder owner)
        {
            // The object initializer runs after SystemValue(owner) has already assigned
            // DefaultName(owner, null). Name is therefore set a second time, here from the
            // overload of CreateNewDefaultName that takes no proposal. The owner folder must
            // already be part of the project.
            return new SystemValue(owner)
            {
                Name = Namespace.CreateNewDefaultName(owner, SystemResources.SystemValuePrefix)
            };
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Set of all registered synchronization start / stop observers
        /// </summary>
        [Transient]
        private HashSet<IStartStopSynchronizationObserver> synchronizationObservers = new HashSet<IStartStopSynchronizationObserver>();

        #endregion

        #region Constructors
        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <remarks>Only for ORM use!</remarks>
        [Obsolete("Only for ORM purposes", true)]
        private SystemValue()
        {
            // Only for ORM
        }

        /// <summary>
        /// Constructor for the SystemValue.
        /// </summary>
        /// <param name="name">The name of the SystemValue instance.</param>
        /// <param name="owner">The owner of the SystemValue instance.</param>
        public SystemValue(string name, Folder owner)
            : base(name, owner)
        {
            // Runs after the base constructor has stored name and owner, so the owned children
            // created here see a fully constructed owner.
            InitializeByConstructor();
        }

        /// <summary>
        /// Constructor for the SystemValue.
        /// </summary>
        /// <remarks>
        /// The "name" will be set automatically.
        /// </remarks>
        /// <param name="owner">The owner of the SystemValue instance.</param>
        public SystemValue(Folder owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Constructor for a copy. For internal use by DeepCopy only!
        /// Not public because there is nothing to check.
        /// </summary>
        private SystemValue(SystemValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The copy becomes its own OwnerSystemValue before any child is copied, as
            // InitializeByConstructor does for new instances.
            this.OwnerSystemValue = this;

            // Each single child is deep-copied through the same copyProtocol, so an element
            // reached from several places maps to one copy. A null child in the source stays null
            // in the copy. The as cast also yields null if DeepCopy returns an object of another
            // type.
            if (OpenAccessEnhancedGetsoftwareArchitecture(source) != null)
            {
                OpenAccessEnhancedSetsoftwareArchitecture(this, OpenAccessEnhancedGetsoftwareArchitecture(source).DeepCopy(copyProtocol) as SoftwareSystem);
            }
            else
            {
                OpenAccessEnhancedSetsoftwareArchitecture(this, null);
            }
            if (OpenAccessEnhancedGethardwareTopology(source) != null)
            {
                OpenAccessEnhancedSethardwareTopology(this, OpenAccessEnhancedGethardwareTopology(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.Topology.TopologyValue);
            }
            else
            {
                OpenAccessEnhancedSethardwareTopology(this, null);
            }
            if (OpenAccessEnhancedGetnetworkCommunication(source) != null)
            {
                OpenAccessEnhancedSetnetworkCommunication(this, OpenAccessEnhancedGetnetworkCommunication(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.Communication.CommunicationValue);
            }
            else
            {
                OpenAccessEnhancedSetnetworkCommunication(this, null);
            }
            if (OpenAccessEnhancedGetideProjectConfigData(source) != null)
            {
                OpenAccessEnhancedSetideProjectConfigData(this, OpenAccessEnhancedGetideProjectConfigData(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig);
            }
            else
            {
                OpenAccessEnhancedSetideProjectConfigData(this, null);
            }
            // Unlike the single children, the five lists are copied without a null check, so the
            // source must have all of them set, as Initialize does. Each list is cast back to its
            // concrete list type.
            OpenAccessEnhancedSetinterfaceElementConnectionValues(this, OpenAccessEnhancedGetinterfaceElementConnectionValues(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>);
            OpenAccessEnhancedSetexternallyDefinedInterfaceElementConnectionValues(this, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>);
            OpenAccessEnhancedSetinvalidConnections(this, OpenAccessEnhancedGetinvalidConnections(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>);
            OpenAccessEnhancedSetexperiments(this, OpenAccessEnhancedGetexperiments(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<torneTec.SystemDesk.Entities.Simulations.Experiment>);
            OpenAccessEnhancedSetsignalMappings(this, OpenAccessEnhancedGetsignalMappings(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<SenderReceiverToSignalMappingValue>);

            if (OpenAccessEnhancedGetpackageGroup(source) != null)
            {
                // The package group is held as an ObjectReference, and that reference object is
                // deep-copied like the other children.
                OpenAccessEnhancedSetpackageGroup(this, OpenAccessEnhancedGetpackageGroup(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference);
            }
            else
            {
                OpenAccessEnhancedSetpackageGroup(this, null);
            }

            // The order matters: primitives first, then the owner updates. The updates run on the
            // copied children and lists, so all of them must already be assigned at this point.
            // Owned lists are re-pointed to the copy through UpdateEntityListOwnerAfterCopy.
            InitializePrimitivesForCopy(source);
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetsoftwareArchitecture(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGethardwareTopology(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetnetworkCommunication(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetideProjectConfigData(this));
            // Without these calls, the copied lists would still report the source SystemValue as
            // their owner.
            OpenAccessEnhancedGetexperiments(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetinvalidConnections(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetinterfaceElementConnectionValues(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetsignalMappings(this).UpdateEntityListOwnerAfterCopy(this);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Calculates the default name of a SystemValue object. Used for proposing a name when generating a new object.
        /// </summary>
        /// <remarks>The name of the new SystemValue object is created as a unique default name within the parent Namespace</remarks>
        /// <param name="owner">The owner of the SystemValue object.</param>
        /// <param name="proposalName">A proposal value for the default name - can be null</param>
        /// <returns>The default name of a SystemValue object.</returns>
        private static string DefaultName(Folder owner, string proposalName)
        {
            // Builds a name with the SystemValuePrefix resource that is unique within owner.
            // proposalName is null when called from SystemValue(Folder).
            return Namespace.CreateNewDefaultName(owner, SystemResources.SystemValuePrefix, proposalName);
        }

        /// <summary>
        /// Initialize all owned objects and set values.
        /// </summary>
        private void Initialize()
        {
            // Experiments, software architecture and the four connection and mapping lists are
            // always created with this as owner. Hardware topology and network communication are
            // created only when CheckLicenseSWCEditorOnly returns false. When
            // Namespace.GenerateGuidNames is set, those two are named after fixed resource strings
            // through TrySetName. With a SWC-editor-only license both stay unset, and the null
            // checks in GetFibexElements and in the copy constructor cover that case.
            OpenAccessEnhancedSetexperiments(this, new OrderedEntityList<Experiment>(this));
            OpenAccessEnhancedSetsoftwareArchitecture(this, new SoftwareSystem(this));
            if (!this.CheckLicenseSWCEditorOnly())
            {
                OpenAccessEnhancedSethardwareTopology(this, new torneTec.SystemDesk.Entities.Topology.TopologyValue(this));
                OpenAccessEnhancedSetnetworkCommunication(this, new global::torneTec.SystemDesk.Entities.Communication.CommunicationValue(this));
                if ( Namespace.GenerateGuidNames )
                {
                    OpenAccessEnhancedGethardwareTopology(this).TrySetName(torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources.TopologyPrefix);
                    OpenAccessEnhancedGetnetworkCommunication(this).TrySetName(torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources.CommunicationValueName);
                }
            }
            OpenAccessEnhancedSetinterfaceElementConnectionValues(this, new EntityList<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>(this));
            OpenAccessEnhancedSetexternallyDefinedInterfaceElementConnectionValues(this, new EntityList<torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis.InterfaceElementConnectionValue>(this));
            OpenAccessEnhancedSetsignalMappings(this, new EntityList<SenderReceiverToSignalMappingValue>(this));
            OpenAccessEnhancedSetinvalidConnections(this, new ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(this));
        }

        /// <summary>
        /// Used by all object model oriented constructors to initialize all owned objects and set values.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Initialize must run first so the children exist. OwnerSystemValue is then set to
            // this. Both affector-change stamps start at the current Project.GlobalVersion, so
            // they are equal right after construction.
            Initialize();
            this.OwnerSystemValue = this;

            OpenAccessEnhancedSetlastConnectionAnalysisAffectorChange(this, Project.GlobalVersion);
            OpenAccessEnhancedSetlastSwcToEcuMappingAffectorChange(this, Project.GlobalVersion);
        }

        /// <summary>
        /// Check if only a license for the SWC Editor is available. A LicenseException will not be thrown.
        /// </summary>
        private bool CheckLicenseSWCEditorOnly()
        {
            // Returns true only when license retrieval completes without an exception and either
            // yields no license object or CheckLicense(false) fails. Traces: null license gives
            // true; a license that checks out gives false; any exception gives false. In the
            // exception case Initialize still creates topology and communication. The arguments to
            // CreateOrGetLicense are passed as they stand.
            bool hasLicense = false;
            try
            {
                LicenseObject license = LMCouple.CreateOrGetLicense(LicenseType.Complete, 1u, false);
                if (license != null)
                {
                    if (license.CheckLicense(false))
                    {
                        hasLicense = true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return !hasLicense;
        }

        /// <summary>
        /// Perform the actual deletion of the property child.
        /// </summary>
        /// <param name="child">The child to delete</param>
        protected override bool DeletePropertyChild(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
        {
            // New behaviour: delete idecfg data without questioning the user: 
            // - removing the connection between the two objects breaks the consistency check
            // - removing both sides leads to a ORMONullReferenceException when UI is doing consistency check
            if (child == OpenAccessEnhancedGetideProjectConfigData(this)) 
            {
                // Each recognised property child is removed by assigning null through its public
                // property, not through the field accessor, and true reports that the deletion was
                // handled. Children not listed here, including list members, are handled by
                // base.DeletePropertyChild.
                this.IdeProjectConfigData = null;
                return true;
            }

            if (child == OpenAccessEnhancedGetpackageGroup(this))
            {
                this.PackageGroup = null;
                return true;
            }

            if (child == OpenAccessEnhancedGetnetworkCommunication(this))
            {
                this.NetworkCommunication = null;
                return true;
            }

            if (child == OpenAccessEnhancedGethardwareTopology(this))
            {
                this.HardwareTopology = null;
                return true;
            }

            if (child == OpenAccessEnhancedGetsoftwareArchitecture(this))
            {
                this.SoftwareArchitecture = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Create a deep copy of a given <see cref="BaseElement"/>, where the owned children and properties are copied recursively.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A deep copy of a given <see cref="BaseElement"/>.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the protocol already holds a copy of this element, that copy is returned. An
            // element reached twice during one copy run is then copied once, and reference cycles
            // do not recurse forever. A new copy gets InitializeByORMapper after the copy
            // constructor has filled all of its fields.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            SystemValue copy = new SystemValue(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Initialize primitives for Copy
        /// </summary>
        /// <param name="source">The copy source</param>
        private void InitializePrimitivesForCopy(SystemValue source)
        {
            // Copies the three non-entity values by plain assignment: the connection-analysis
            // affector-change stamp, the SWC-to-ECU-mapping affector-change stamp and the plain
            // import data. Both the copy constructor and ShallowEntityUpdate rely on this method,
            // so a new primitive field needs to be added here to survive copies and shallow
            // updates.
            OpenAccessEnhancedSetlastConnectionAnalysisAffectorChange(this, OpenAccessEnhancedGetlastConnectionAnalysisAffectorChange(source));
            OpenAccessEnhancedSetlastSwcToEcuMappingAffectorChange(this, OpenAccessEnhancedGetlastSwcToEcuMappingAffectorChange(source));
            OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
        }

        /// <summary>
        /// Updates the internal state of the child with the state of the source in a non-recursive way.
        /// </summary>
        /// <param name="sourceEntity">The visited source entity</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // sourceEntity must be a SystemValue; any other type raises InvalidCastException from
            // the cast. The primitives of this class are taken over before the base class applies
            // its own shallow update.
            this.InitializePrimitivesForCopy((SystemValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region public Properties

        /// <summary>
        /// Returns if a dropped entity supports a browse command
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Unconditionally true for every SystemValue.
                return true;
            }
        }

        /// <summary>
        /// Property ARPath
        /// </summary>
        [UncheckedGetter()]
        public string ARPath
        {
            get
            {
                // Returns an empty string instead of null when no path is found or the path has no
                // name segments. Otherwise the Pathname is converted to string through its
                // explicit conversion.
                Pathname path = NamedEntity.GetARPath(this);
                if (path != null && path.NameList.Count > 0)
                {
                    return (string)path;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the AR-Path owner of the element. Using this property is a shortcut
        /// but it can only be used if the element's owner is an AR-Path element.
        /// </summary>
        /// <returns>The AR-Path owner of the element</returns>
        [UncheckedGetter()]
        public IARPathElement ARPathOwner
        {
            get
            {
                // A null owner also fails the is test, so it raises the same
                // OwnerIsNoARPathElementException as an owner of another type.
                if (!(this.Owner is IARPathElement))
                {
                    throw new OwnerIsNoARPathElementException(new OwnerIsNoARPathElementMessage());
                }
                return this.Owner as IARPathElement;
            }
        }
        #endregion

        #region public Properties - tentative

        /// <summary>
        /// The package group reference of this SystemValue.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [Category("Debug")]
        public PackageGroup PackageGroup
        {
            get
            {
                // Reads through GetPackageGroup. The setter does not assign directly:
                // TrySetPackageGroup produces an ElementCheckResult, and
                // BaseElement.EvaluateResultForException decides from it whether the assignment
                // raises an exception.
                return this.GetPackageGroup();
            }
            set
            {
                ElementCheckResult result = this.TrySetPackageGroup(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
	#endregion

    }
}
