/*
 * Builds the element-level connections of a system from its composition model and merges them into
 * the connections the system already holds. AnalyzeSystem first asks IsAnalysisNecessary which
 * analysis is due, based on the system's timestamps. It then walks each ECU software composition
 * and finally the top-level software architecture through BuildConnections and the recursive
 * ConnectPorts, collecting temporary wrapper objects in two lists shared by every composition.
 * UpdateSystemAfterLastRun then splits, merges and deletes connections, refreshes element back
 * references and stamps the timestamp. The static compareToFull flag changes how old and new
 * connections are matched and merged during that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    /// <summary>
    /// Class for the automated performance of connection analyses on defined systems. 
    /// </summary>
    public static class ConnectionAnalyzer
    {
        /// <summary>
        /// This property controls how the old interface element connections are compared to new ones. If it is set to
        /// false it will only compare the interface elements in the connections not where they are connected to.
        /// </summary>
        public static bool compareToFull = false;

        /// <summary>
        /// Returns a list of all connected and mapped interface elements for the given <see cref="IInterfaceElementValue"/> element.
        /// </summary>
        /// <param name="element">The element for which the connected and mapped interface elements are returned.</param>
        /// <returns>A List of <see cref="IInterfaceElementValue"/>s containing all connected and mapped interface elemetns.</returns>
        public static List<IInterfaceElementValue> GetAllConnectedInterfaceElements(IInterfaceElementValue element)
        {
            // Result list, returned empty when element is null; FillConnectedElementsList adds
            // each interface element at most once and only when it belongs to the same system as
            // element.
            List<IInterfaceElementValue> connectedElements = new List<IInterfaceElementValue>();
            if (element != null)
            {
                // The element's own system is the filter: a partner owned by any other system, or
                // by none, is never returned, even when a connection lists it.
                SystemValue system = element.OwnerSystemValue;
                // Requests a COMPLETE analysis on the owner's system before the back references
                // are read, so they reflect that system's connections. AnalyzeSystem may still do
                // nothing when the timestamps show the system is up to date, because
                // IsAnalysisNecessary then returns NONE.
                if (element.Owner is SynchronizableValueElement)
                    AnalyzeSystem((element.Owner as SynchronizableValueElement).OwnerSystemValue, AnalysisType.COMPLETE);

                // Stale connections are gathered here and removed after the loop, so the
                // collection being enumerated is not changed while the enumeration is running.
                List<InterfaceElementConnectionValue> connectionsToDelete = new List<InterfaceElementConnectionValue>();
                // These entries are the back references written by SetBackReferences when the
                // connection set was last rebuilt.
                foreach (IBaseElement connectionValue in element.InvolvedInterfaceElementConnectionValues.AliveTargets)
                {
                    InterfaceElementConnectionValue connection = connectionValue as InterfaceElementConnectionValue;
                    // A target that is not an InterfaceElementConnectionValue arrives here as
                    // null, and a connection without an assembly connection counts as obsolete;
                    // both are queued for removal instead of being read.
                    if (connection != null && connection.AssemblyConnectionValue != null)
                    {
                        // Provided elements sit on the input side of a connection (as the
                        // externally defined connections built in ConnectPorts show), so their
                        // partners are read from the output lists; required elements read the
                        // input lists instead.
                        if (element.IsProvided)
                        {
                            // The atomic outputs are searched every time. The plain outputs are
                            // added only under the condition checked next.
                            FillConnectedElementsList(connection.AtomicOutputInterfaceElements.AliveTargets, connectedElements, system);
                            // If the element is an entry point in a composition triggered also by intraEcu connections -> also search for these elements (the not atomic ones)
                            if (isAtomicList(connection.OutputInterfaceElements.AliveTargets))
                            {
                                FillConnectedElementsList(connection.OutputInterfaceElements.AliveTargets, connectedElements, system);
                            }
                        }
                        else
                        {
                            // Mirror of the provided case: for a required element the atomic
                            // inputs are searched first, then the plain inputs under the same
                            // isAtomicList condition.
                            FillConnectedElementsList(connection.AtomicInputInterfaceElements.AliveTargets, connectedElements, system);
                            // If the element is an entry point in a composition triggered also by intraEcu connections -> also search for these elements (the not atomic ones)
                            if (isAtomicList(connection.InputInterfaceElements.AliveTargets))
                            {
                                FillConnectedElementsList(connection.InputInterfaceElements.AliveTargets, connectedElements, system);
                            }
                        }
                    }
                    else
                    {
                        connectionsToDelete.Add(connection);
                    }
                }

                // hack: for some reason eintries in the involvedInterfaceElementConnectionValues list belong to old connections
                foreach (InterfaceElementConnectionValue obsoleteConnection in connectionsToDelete)
                {
                    // Dropping these back references keeps later calls from walking the same
                    // obsolete connections again.
                    element.RemoveInvolvedInterfaceElementConnectionValue(obsoleteConnection);
                }
            }
            return connectedElements;
        }

        /// <summary>
        /// True when the connection carries at least one atomic input or atomic output element,
        /// that is, when element lists were moved into its atomic lists during merging.
        /// </summary>
        private static bool IsCompositionConnection(InterfaceElementConnectionValue connection)
        {
            return connection.AtomicInputInterfaceElements.Count() > 0 || connection.AtomicOutputInterfaceElements.Count() > 0;
        }

        /// <summary>
        /// Appends the alive targets that are interface elements of the given system and are not
        /// yet in the list. For example, if two connections both reach element X, X is added on the
        /// first visit only. List.Contains is a linear scan, so the cost grows with the square of
        /// the result size.
        /// </summary>
        private static void FillConnectedElementsList(AliveTargetsWrapperCollection<IBaseElement> aliveConnectionTargets, List<IInterfaceElementValue> connectedElements, SystemValue system)
        {
            foreach (IBaseElement target in aliveConnectionTargets)
            {
                IInterfaceElementValue targetIf = target as IInterfaceElementValue;
                // The second check shall be to only add the elements that are inside the currently analyzed system
                if (targetIf != null && !connectedElements.Contains(targetIf) && targetIf.OwnerSystemValue != null && targetIf.OwnerSystemValue.Equals(system))
                {
                    connectedElements.Add(targetIf);
                }
            }
        }

        /// <summary>
        /// Decides from the first alive target alone. It walks Owner three times and returns true
        /// when that ancestor exists and is not a CompositionValue. An empty list, a first entry
        /// that is not an interface element, or any missing owner on the way all return false.
        /// </summary>
        private static bool isAtomicList(AliveTargetsWrapperCollection<IBaseElement> connectionElements)
        {
            if (connectionElements.Count > 0)
            {
                IInterfaceElementValue element = connectionElements[0] as IInterfaceElementValue;
                if (element != null && element.Owner != null && element.Owner.Owner != null && element.Owner.Owner.Owner != null)
                {
                    return !(element.Owner.Owner.Owner is CompositionValue);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines which kind of connection analysis actually has to be performed for the given system.
        /// </summary>
        /// <param name="systemToAnalyze">The system to check.</param>
        /// <param name="analysisType">The requested kind of connection analysis.</param>
        /// <returns>The kind of analysis that has to be performed, or NONE if the system is up to date.</returns>
        public static AnalysisType IsAnalysisNecessary(SystemValue systemToAnalyze, AnalysisType analysisType)
        {
            // Stays NONE when the system is null, when the request is SIGNAL_MAPPING or COMPLETE
            // and the system is up to date, or when NONE itself was requested.
            AnalysisType necessaryAnalysis = AnalysisType.NONE;
            if (systemToAnalyze != null)
            {
                // A SIGNAL_MAPPING request is checked against the main analysis timestamp, not the
                // signal-mapping one, and is raised to COMPLETE when stale. Example: affector
                // change 10 and last analysis 8 gives 10 <= 8 false, so COMPLETE; with last
                // analysis 12 the result is NONE.
                if (analysisType == AnalysisType.SIGNAL_MAPPING)
                {
                    if (!IsUpToDateForRTE(systemToAnalyze))
                    {
                        return AnalysisType.COMPLETE;
                    }
                }
                else if (analysisType == AnalysisType.FORCE_SIGNAL_MAPPING)
                {
                    // The FORCE requests skip the timestamp check and map to their plain
                    // counterpart. This is the only path that yields SIGNAL_MAPPING.
                    return AnalysisType.SIGNAL_MAPPING;
                }
                else if (analysisType == AnalysisType.FORCE_RTE_GENERATION)
                {
                    // This is the only path that yields RTE_GENERATION, the mode in which
                    // ReplaceOldConnections keeps the old connections.
                    return AnalysisType.RTE_GENERATION;
                }
                else if (analysisType == AnalysisType.RTE_GENERATION)
                {
                    // A plain RTE_GENERATION request always becomes COMPLETE, whatever the
                    // timestamps say.
                    return AnalysisType.COMPLETE;
                }
                else if (analysisType == AnalysisType.COMPLETE)
                {
                    // COMPLETE is performed only when an affector changed after the last analysis;
                    // equal timestamps count as up to date.
                    if (!IsUpToDateForRTE(systemToAnalyze))
                    {
                        return AnalysisType.COMPLETE;
                    }
                }
                else if (analysisType == AnalysisType.FORCE_COMPLETE)
                {
                    return AnalysisType.COMPLETE;
                }
            }
            return necessaryAnalysis;
        }

        private static bool IsUpToDateForSME(SystemValue systemToAnalyze)
        {
            // True when no analysis-affecting change happened after the last signal-mapping run; a
            // change at exactly the stamped time still counts as up to date.
            return systemToAnalyze.LastConnectionAnalysisAffectorChange <= systemToAnalyze.LastSignalMappingConnectionAnalysisTimestamp;
        }

        private static bool IsUpToDateForRTE(SystemValue systemToAnalyze)
        {
            // True when the last affector change is not newer than the main analysis timestamp,
            // which UpdateLastConnectionAnalysisTimestamp sets for every analysis type except
            // SIGNAL_MAPPING.
            return systemToAnalyze.LastConnectionAnalysisAffectorChange <= systemToAnalyze.LastConnectionAnalysisTimestamp;
        }

        /// <summary>
        /// Performs a complete connection analysis on the given <see cref="SystemValue"/>.
        /// </summary>
        /// <param name="system">The system to perform the connection analysis on.</param>
        /// <returns>True if the system could be analysed, otherwise false.</returns>
        public static bool AnalyzeSystem(SystemValue system)
        {
            // Still goes through the timestamp check, so on an up-to-date system it does no work
            // and returns true.
            return AnalyzeSystem(system, AnalysisType.COMPLETE);
        }

        /// <summary>
        /// Analyses a given <see cref="SystemValue"/> by creating all necessary connections according to the assembly, delegation and internally defined connections.
        /// </summary>
        /// <param name="system">The system to perform the connection analysis on.</param>
        /// <param name="analysisType">Defines the kind of connection analysis that shall be performed.</param>
        /// <returns>True if the system has a software architecture and could be analysed (also if it was already up to date), otherwise false.</returns>
        public static bool AnalyzeSystem(SystemValue system, AnalysisType analysisType)
        {
            bool connectionAnalysisPerformed = false;
            // Returns false only for a null system or one without a software architecture.
            // Otherwise it returns true, even when the analysis turns out to be unnecessary.
            if (system != null && system.SoftwareArchitecture != null)
            {
                // From here on analysisType holds only NONE, SIGNAL_MAPPING, RTE_GENERATION or
                // COMPLETE; no FORCE value reaches the helpers below.
                analysisType = IsAnalysisNecessary(system, analysisType);

                if (analysisType != AnalysisType.NONE)
                {
                    // Prepares the element pool for an analysis of this system's id when a pool
                    // exists; the null-conditional call skips this when there is none.
                    BaseElement.Pool?.PrepareForConnectionAnalysis(system.Id, true);

                    // The performance logging scope covers the whole rebuild and ends when the
                    // using block is disposed.
                    using (LoggingMonitor.GetInstance<PerformanceLoggingMonitor>("ConnectionAnalyse ausführen"))
                    {
                        // Invalid connections are reset first, because TryConnectInterfaces adds
                        // every assembly or delegation connection it cannot resolve again during
                        // this run.
                        system.ClearInvalidConnections();
                        // Both lists accumulate across every composition and are consumed once by
                        // UpdateSystemAfterLastRun: externally defined connections and one
                        // delegation wrapper per successfully connected assembly connection.
                        List<InterfaceElementConnectionValue> externallyDefinedParameters = new List<InterfaceElementConnectionValue>();
                        List<InterfaceDelegationWrapper> interfaceConnections = new List<InterfaceDelegationWrapper>();

                        // The helper returns a new list, so appending the architecture below does
                        // not alter the model. The ECU compositions come first and the top-level
                        // architecture is processed last.
                        IList<CompositionValue> compositions = FindEcuSoftwareCompositions(system);
                        compositions.Add(system.SoftwareArchitecture);

                        foreach (CompositionValue composition in compositions)
                        {
                            // Each call walks one composition tree recursively and appends its
                            // results to the two shared lists.
                            BuildConnections(composition, system, externallyDefinedParameters, interfaceConnections, analysisType);
                        }

                        // Merging with the old connections happens only once, after every
                        // composition has contributed, so an old connection is not deleted merely
                        // because another composition has not been processed yet.
                        UpdateSystemAfterLastRun(system, compositions, externallyDefinedParameters, interfaceConnections, analysisType);
                    }
                }

                connectionAnalysisPerformed = true;
            }

            return connectionAnalysisPerformed;
        }

        private static IList<CompositionValue> FindEcuSoftwareCompositions(SystemValue system)
        {
            // One entry per ECU configuration. It is empty when the system has no hardware
            // topology, and the whole list is then just the software architecture added by the
            // caller.
            IList<CompositionValue> compositions = new List<CompositionValue>();
            if (system.HardwareTopology != null)
            {
                foreach (EcuInstanceValue ecu in system.HardwareTopology.Ecus)
                {
                    foreach (EcuConfiguration config in ecu.EcuConfigurations)
                    {
                        // A null EcuSWComposition is added as is; ConnectPorts skips all work for
                        // a null composition and returns an empty map.
                        compositions.Add(config.EcuSWComposition);
                    }
                }
            }
            return compositions;
        }

        private static void UpdateSystemAfterLastRun(SystemValue system, IList<CompositionValue> compositions, List<InterfaceElementConnectionValue> externallyDefinedElements, List<InterfaceDelegationWrapper> interfaceConnections, AnalysisType analysisType)
        {
            // The order is needed: splitting must precede the comparison with old connections so
            // that per-input connections are matched. Index fixing runs on the final connection
            // list, and the timestamp is stamped last, after everything else has been written.
            SplitInterEcuConnections(interfaceConnections);
            ReplaceOldConnections(system, compositions, interfaceConnections, analysisType);
            ReplaceOldExternallyDefinedConnections(system, externallyDefinedElements, analysisType);
            FixGroupMappingIndices(system);
            UpdateLastConnectionAnalysisTimestamp(system, analysisType);
        }

        private static void SplitInterEcuConnections(List<InterfaceDelegationWrapper> interfaceConnections)
        {
            // Rewrites each element connection wrapper's Connections list in place, replacing
            // multi-input inter-ECU connections with single-input copies.
            foreach (InterfaceDelegationWrapper interfaceConnection in interfaceConnections)
            {
                foreach (InterfaceElementConnectionWrapper elementConnection in interfaceConnection.ElementConnections)
                {
                    List<InterfaceElementConnectionValue> splittedList = new List<InterfaceElementConnectionValue>();

                    // if it is an inter ecu connection, split up the connections and build a connection for every inputInterfaceElement
                    // This is needed to avoid duplicate calculation over intraEcu connections
                    foreach (InterfaceElementConnectionValue currentInterfaceElementConnection in elementConnection.Connections)
                    {
                        // The split results go into a separate list because the list being
                        // enumerated cannot be changed during the foreach.
                        SplitInterEcuConnection(currentInterfaceElementConnection, splittedList);
                    }
                    // Clear plus AddRange replaces the contents without swapping the list object
                    // that the wrapper holds.
                    elementConnection.Connections.Clear();
                    elementConnection.Connections.AddRange(splittedList);
                }
            }
        }

        /// <summary>
        /// Builds a copy with exactly one input element, keeping the same assembly connection, all
        /// alive outputs and all alive atomic outputs; atomic inputs are not carried over. Example:
        /// inputs A and B with output X become A to X and B to X.
        /// </summary>
        private static InterfaceElementConnectionValue CreateSingleInputConnection(InterfaceElementConnectionValue currentInterfaceElementConnection, IInterfaceElementValue inputElement)
        {
            // The copy belongs to the same system as the original connection.
            InterfaceElementConnectionValue splittedConnection = new InterfaceElementConnectionValue(currentInterfaceElementConnection.OwnerSystemValue);
            splittedConnection.AssemblyConnectionValue = currentInterfaceElementConnection.AssemblyConnectionValue;
            splittedConnection.AddInputInterfaceElement(inputElement);

            foreach (IInterfaceElementValue outputElement in currentInterfaceElementConnection.OutputInterfaceElements.AliveTargets)
            {
                splittedConnection.AddOutputInterfaceElement(outputElement);
            }

            foreach (IInterfaceElementValue outputElement in currentInterfaceElementConnection.AtomicOutputInterfaceElements.AliveTargets)
            {
                splittedConnection.AddAtomicOutputInterfaceElement(outputElement);
            }

            return splittedConnection;
        }

        private static void SplitInterEcuConnection(InterfaceElementConnectionValue currentInterfaceElementConnection, List<InterfaceElementConnectionValue> splittedList)
        {
            // Intra-ECU connections are never split.
            if (currentInterfaceElementConnection.IsIntraEcuConnection)
            {
                splittedList.Add(currentInterfaceElementConnection);
            }
            else
            {
                // When the first raw input entry targets an OperationValue (client-server), the
                // connection is kept whole. This reads the raw first entry, whereas the split test
                // below counts alive targets only.
                if (currentInterfaceElementConnection.InputInterfaceElements.Count > 0 && currentInterfaceElementConnection.InputInterfaceElements[0].Target is OperationValue)
                {
                    splittedList.Add(currentInterfaceElementConnection);
                }
                else if (currentInterfaceElementConnection.InputInterfaceElements.AliveTargets.Count > 1)
                {
                    foreach (IInterfaceElementValue inputELement in currentInterfaceElementConnection.InputInterfaceElements.AliveTargets)
                    {
                        splittedList.Add(CreateSingleInputConnection(currentInterfaceElementConnection, inputELement));
                    }
                }
                else
                {
                    splittedList.Add(currentInterfaceElementConnection);
                }
            }
        }

        private static void BuildConnections(CompositionValue composition, SystemValue system, List<InterfaceElementConnectionValue> externallyDefinedElements, List<InterfaceDelegationWrapper> interfaceConnections, AnalysisType analysisType)
        {
            // Entry point of the recursion; the mapped flag starts from the composition's own
            // mapping, and the delegation map returned for the top level is not used.
            ConnectPorts(composition, system, externallyDefinedElements, interfaceConnections, composition != null && composition.IsMapped(), analysisType);
        }

        private static void RemoveBackReferences(InterfaceElementConnectionValue connection)
        {
            // Removes this connection from the involved-connection lists of every element in all
            // four of its element lists.
            RemoveBackReferences(connection.InputInterfaceElements.AliveTargets, connection);
            RemoveBackReferences(connection.OutputInterfaceElements.AliveTargets, connection);
            RemoveBackReferences(connection.AtomicInputInterfaceElements.AliveTargets, connection);
            RemoveBackReferences(connection.AtomicOutputInterfaceElements.AliveTargets, connection);
        }

        private static void RemoveBackReferences(AliveTargetsWrapperCollection<IBaseElement> aliveElementTargets, InterfaceElementConnectionValue connection)
        {
            foreach (IBaseElement targetBaseElement in aliveElementTargets)
            {
                IInterfaceElementValue targetElement = targetBaseElement as IInterfaceElementValue;
                targetElement.RemoveInvolvedInterfaceElementConnectionValue(connection);
            }
        }

        private static void SetBackReferences(InterfaceElementConnectionValue connection)
        {
            // Registers the connection on every element in its four lists; ReplaceOldConnections
            // calls this again after moving atomic elements so that moved elements point at their
            // new owner.
            SetBackReferences(connection.InputInterfaceElements.AliveTargets, connection);
            SetBackReferences(connection.OutputInterfaceElements.AliveTargets, connection);
            SetBackReferences(connection.AtomicInputInterfaceElements.AliveTargets, connection);
            SetBackReferences(connection.AtomicOutputInterfaceElements.AliveTargets, connection);
        }
        private static void SetBackReferences(AliveTargetsWrapperCollection<IBaseElement> aliveElementTargets, InterfaceElementConnectionValue connection)
        {
            foreach (IBaseElement targetBaseElement in aliveElementTargets)
            {
                IInterfaceElementValue targetElement = targetBaseElement as IInterfaceElementValue;
                targetElement.AddInvolvedInterfaceElementConnectionValue(connection);
            }
        }

        private static void ReplaceOldConnections(SystemValue system, IList<CompositionValue> compositions, List<InterfaceDelegationWrapper> interfaceConnections, AnalysisType analysisType)
        {
            // With no new connections, except under RTE_GENERATION, the whole old set is cleared
            // and the method ends. Under RTE_GENERATION an empty result continues, so the old
            // connections are restored at the end.
            if (interfaceConnections.Count == 0 && analysisType != AnalysisType.RTE_GENERATION)
            {
                // if no connections where found: delete the old ones, as this indicates an error
                system.ClearInterfaceElementConnectionValues();
                return;
            }

            // rescue old connections
            IEntityList<InterfaceElementConnectionValue> oldConnections = system.InterfaceElementConnectionValues;
            // The old list stays reachable through the local variable while the system gets a
            // fresh list, which is then filled only with reused or newly added connections.
            system.createNewInterfaceElementConnectionValuesListForConnectionAnalysis();

            // old connections per assemblyConnectionValue
            Dictionary<AssemblyConnectionValue, List<InterfaceElementConnectionValue>> oldConnectionsPerAssemblyConnection = new Dictionary<AssemblyConnectionValue, List<InterfaceElementConnectionValue>>();
            // Groups the old connections by assembly connection so that GetEquivalentConnection
            // searches a small sublist. Example: C1 and C2 on assembly A and C3 on B give {A: [C1,
            // C2], B: [C3]}.
            foreach (InterfaceElementConnectionValue connection in oldConnections)
            {
                List<InterfaceElementConnectionValue> list = new List<InterfaceElementConnectionValue>();
                // On a miss, TryGetValue sets list to null, so a new list is created and stored. A
                // connection without an assembly connection short-circuits this test and lands in
                // the unstored list created just above, so it is never grouped and the cleanup
                // loop below does not see it.
                if (connection != null && connection.AssemblyConnectionValue != null && !oldConnectionsPerAssemblyConnection.TryGetValue(connection.AssemblyConnectionValue, out list))
                {
                    list = new List<InterfaceElementConnectionValue>();
                    oldConnectionsPerAssemblyConnection.Add(connection.AssemblyConnectionValue, list);
                }
                if (list != null)
                {
                    list.Add(connection);
                }
            }

            // build necessary connections
            List<InterfaceElementConnectionValue> oldConnectionsToDelete = new List<InterfaceElementConnectionValue>();

            foreach (InterfaceDelegationWrapper interfaceConnection in interfaceConnections)
            {
                foreach (InterfaceElementConnectionWrapper elementConnection in interfaceConnection.ElementConnections)
                {
                    foreach (InterfaceElementConnectionValue currentConnection in elementConnection.Connections)
                    {
                        // Searches only the old connections of the same assembly connection when
                        // such a group exists, otherwise the whole old list.
                        InterfaceElementConnectionValue equivalentConnectionValue = GetEquivalentConnection(oldConnections, currentConnection, oldConnectionsPerAssemblyConnection);
                        if (equivalentConnectionValue == null)
                        {
                            // create back references
                            system.AddInterfaceElementConnectionValue(currentConnection);
                            // A connection with no old counterpart is kept as built and registered
                            // on its elements.
                            SetBackReferences(currentConnection);
                        }
                        else
                        {
                            // rescue elementMappings (by replacing atomic elements)
                            system.AddInterfaceElementConnectionValue(equivalentConnectionValue);
                            // Under compareToFull, for each side where the new connection has
                            // atomic elements, the old atomic entries are deleted, the old plain
                            // list becomes the atomic list and the new plain list replaces it.
                            // Then both plain lists are emptied and set from the new connection.
                            if (compareToFull)
                            {
                                // simply replace the three elements
                                if (currentConnection.AtomicInputInterfaceElements.Count > 0)
                                {
                                    // Deleting from the last index down keeps the indices of the
                                    // entries not yet visited stable while entries are removed.
                                    for (int i = equivalentConnectionValue.AtomicInputInterfaceElements.Count - 1; i >= 0; i--)
                                    {
                                        equivalentConnectionValue.AtomicInputInterfaceElements[i].Delete();
                                    }
                                    equivalentConnectionValue.AtomicInputInterfaceElements = equivalentConnectionValue.InputInterfaceElements;
                                    equivalentConnectionValue.InputInterfaceElements = currentConnection.InputInterfaceElements;
                                }
                                if (currentConnection.AtomicOutputInterfaceElements.Count > 0)
                                {
                                    for (int i = equivalentConnectionValue.AtomicOutputInterfaceElements.Count - 1; i >= 0; i--)
                                    {
                                        equivalentConnectionValue.AtomicOutputInterfaceElements[i].Delete();
                                    }
                                    equivalentConnectionValue.AtomicOutputInterfaceElements = equivalentConnectionValue.OutputInterfaceElements;
                                    equivalentConnectionValue.OutputInterfaceElements = currentConnection.OutputInterfaceElements;
                                }
                                for (int i = equivalentConnectionValue.InputInterfaceElements.Count - 1; i >= 0; i--)
                                {
                                    equivalentConnectionValue.InputInterfaceElements[i].Delete();
                                }
                                equivalentConnectionValue.InputInterfaceElements = currentConnection.InputInterfaceElements;
                                for (int i = equivalentConnectionValue.OutputInterfaceElements.Count - 1; i >= 0; i--)
                                {
                                    equivalentConnectionValue.OutputInterfaceElements[i].Delete();
                                }
                                equivalentConnectionValue.OutputInterfaceElements = currentConnection.OutputInterfaceElements;
                            }
                            else
                            {
                                // only replace what belongs on the gap between both equivalent connection values
                                for (int i = equivalentConnectionValue.AtomicInputInterfaceElements.Count - 1; i >= 0; i--)
                                {
                                    equivalentConnectionValue.AtomicInputInterfaceElements[i].Delete();
                                }
                                // Moving from the last index to position 0 preserves order.
                                // Example: new atomic list [P, Q, R] moves R, then Q, then P,
                                // leaving [P, Q, R] on the old connection.
                                for (int i = currentConnection.AtomicInputInterfaceElements.Count - 1; i >= 0; i--)
                                {
                                    currentConnection.MoveTo(
                                        currentConnection.AtomicInputInterfaceElements, currentConnection.AtomicInputInterfaceElements[i].GetTargetAs<IInterfaceElementValue>(),
                                        equivalentConnectionValue.AtomicInputInterfaceElements, 0);
                                }
                                for (int i = equivalentConnectionValue.AtomicOutputInterfaceElements.Count - 1; i >= 0; --i)
                                {
                                    equivalentConnectionValue.AtomicOutputInterfaceElements[i].Delete();
                                }
                                for (int i = currentConnection.AtomicOutputInterfaceElements.Count - 1; i >= 0; --i)
                                {
                                    currentConnection.MoveTo(
                                        currentConnection.AtomicOutputInterfaceElements, currentConnection.AtomicOutputInterfaceElements[i].GetTargetAs<IInterfaceElementValue>(),
                                        equivalentConnectionValue.AtomicOutputInterfaceElements, 0);
                                }
                            }

                            // movement finished, don't need the temporary connection object
                            oldConnectionsToDelete.Add(currentConnection);
                            // refresh backReferences, because references have been partially moved
                            SetBackReferences(equivalentConnectionValue);
                        }
                    }
                }

                // remove and attach back references
                foreach (InterfaceElementConnectionValue connection in oldConnectionsToDelete)
                {
                    // Back references are removed before Delete so that no element keeps pointing
                    // at a deleted connection.
                    RemoveBackReferences(connection);
                    connection.Delete();
                }
            }

            // fix backreferences if some still don't exist
            foreach (List<InterfaceElementConnectionValue> cons in oldConnectionsPerAssemblyConnection.Values)
            {
                foreach (InterfaceElementConnectionValue connection in cons)
                {
                    if (analysisType != AnalysisType.RTE_GENERATION && !system.InterfaceElementConnectionValues.Contains(connection))
                    {
                        RemoveBackReferences(connection);
                        connection.Delete();
                    }
                }
            }

            // At last restore intraEcu connections
            if (analysisType == AnalysisType.RTE_GENERATION)
            {
                // Under RTE_GENERATION the entire old list is appended to the new one, so
                // connections not rebuilt in this run are kept.
                foreach (InterfaceElementConnectionValue oldConnection in oldConnections)
                {
                    system.AddInterfaceElementConnectionValue(oldConnection);
                }
            }

            // Final pruning runs on the merged list, after reuse and deletion are finished.
            system.DeleteInvalidInterfaceElementConnectionValues();
            system.DeleteInvalidSignalMappings();
        }

        private static void ReplaceOldExternallyDefinedConnections(SystemValue system, List<InterfaceElementConnectionValue> externallyDefinedConnections, AnalysisType analysisType)
        {
            // Same contract as for the normal connections: an empty result clears the externally
            // defined set unless the analysis is RTE_GENERATION.
            if (externallyDefinedConnections.Count == 0 && analysisType != AnalysisType.RTE_GENERATION)
            {
                system.ClearExternallyDefinedInterfaceElementConnectionValues();
                return;
            }

            // Old list kept locally while the system receives a fresh externally defined list to
            // be refilled below.
            IEntityList<InterfaceElementConnectionValue> oldConnections = system.ExternallyDefinedInterfaceElementConnectionValues;
            system.createNewExternallyDefinedInterfaceElementConnectionValuesListForConnectionAnalysis();

            foreach (InterfaceElementConnectionValue connection in externallyDefinedConnections)
            {
                // No grouping dictionary is passed, so every lookup scans the whole old list.
                InterfaceElementConnectionValue oldConnection = GetEquivalentConnection(oldConnections, connection, null);
                if (oldConnection == null)
                {
                    system.AddExternallyDefinedInterfaceElementConnectionValue(connection);
                    // New connection kept and its elements pointed at it.
                    SetBackReferencesForExternallyDefinedConnection(connection);
                }
                else
                {
                    system.AddExternallyDefinedInterfaceElementConnectionValue(oldConnection);
                    // The old connection is reused; its atomic inputs and outputs are replaced by
                    // the new ones, using the same backward delete-then-move pattern that keeps
                    // element order.
                    for (int i = oldConnection.AtomicInputInterfaceElements.Count - 1; i >= 0; i--)
                    {
                        oldConnection.AtomicInputInterfaceElements[i].Delete();
                    }
                    for (int i = connection.AtomicInputInterfaceElements.Count - 1; i >= 0; i--)
                    {
                        connection.MoveTo(
                            connection.AtomicInputInterfaceElements, connection.AtomicInputInterfaceElements[i].GetTargetAs<IInterfaceElementValue>(),
                            oldConnection.AtomicInputInterfaceElements, 0);
                    }
                    for (int i = oldConnection.AtomicOutputInterfaceElements.Count - 1; i >= 0; i--)
                    {
                        oldConnection.AtomicOutputInterfaceElements[i].Delete();
                    }
                    for (int i = connection.AtomicOutputInterfaceElements.Count - 1; i >= 0; i--)
                    {
                        connection.MoveTo(
                            connection.AtomicOutputInterfaceElements, connection.AtomicOutputInterfaceElements[i].GetTargetAs<IInterfaceElementValue>(),
                            oldConnection.AtomicOutputInterfaceElements, 0);
                    }
                    // Each element holds a single externally defined connection reference, so this
                    // overwrites whatever earlier assignment was made.
                    SetBackReferencesForExternallyDefinedConnection(oldConnection);
                }
            }

            // At last restore intraEcu connections
            if (analysisType == AnalysisType.RTE_GENERATION)
            {
                foreach (InterfaceElementConnectionValue oldConnection in oldConnections)
                {
                    system.AddExternallyDefinedInterfaceElementConnectionValue(oldConnection);
                }
            }

            // deleted the temporary, unused connection objects
            foreach (InterfaceElementConnectionValue connection in externallyDefinedConnections)
            {
                // Temporary connections that were not kept, because an old equivalent was reused,
                // are deleted; their elements were never pointed at them.
                if (!system.ExternallyDefinedInterfaceElementConnectionValues.Contains(connection))
                {
                    connection.Delete();
                }
            }

            foreach (InterfaceElementConnectionValue connection in oldConnections)
            {
                // Old connections that were not reused are unregistered from their elements and
                // deleted; under RTE_GENERATION all of them were re-added above, so none is
                // deleted.
                if (!system.ExternallyDefinedInterfaceElementConnectionValues.Contains(connection))
                {
                    RemoveBackReferences(connection);
                    connection.Delete();
                }
            }
        }

        private static void SetBackReferencesForExternallyDefinedConnection(InterfaceElementConnectionValue connectionValue)
        {
            // Sets the single-valued reference on the elements of all four lists; a later call for
            // another connection sharing an element replaces it.
            foreach (IInterfaceElementValue elementValue in connectionValue.InputInterfaceElements.AliveTargets)
            {
                elementValue.InvolvedExternallyDefinedInterfaceElementConnectionValue = connectionValue;
            }
            foreach (IInterfaceElementValue elementValue in connectionValue.OutputInterfaceElements.AliveTargets)
            {
                elementValue.InvolvedExternallyDefinedInterfaceElementConnectionValue = connectionValue;
            }
            foreach (IInterfaceElementValue elementValue in connectionValue.AtomicInputInterfaceElements.AliveTargets)
            {
                elementValue.InvolvedExternallyDefinedInterfaceElementConnectionValue = connectionValue;
            }
            foreach (IInterfaceElementValue elementValue in connectionValue.AtomicOutputInterfaceElements.AliveTargets)
            {
                elementValue.InvolvedExternallyDefinedInterfaceElementConnectionValue = connectionValue;
            }
        }

        private static InterfaceElementConnectionValue GetEquivalentConnection(IEntityList<InterfaceElementConnectionValue> connectionList, InterfaceElementConnectionValue connection, Dictionary<AssemblyConnectionValue, List<InterfaceElementConnectionValue>> oldConnections)
        {
            List<InterfaceElementConnectionValue> sublist;
            ICollection<InterfaceElementConnectionValue> collection;
            // Falls back to scanning the full list when no dictionary is given, when the
            // connection or its assembly connection is null, or when no old connection shares that
            // assembly connection.
            if (connection == null || oldConnections == null || connection.AssemblyConnectionValue == null || !oldConnections.TryGetValue(connection.AssemblyConnectionValue, out sublist))
            {
                collection = connectionList;
            }
            else
            {
                collection = sublist;
            }

            foreach (InterfaceElementConnectionValue oldConnection in collection)
            {
                // The first match in list order wins. The plain equivalence test is tried first,
                // and the migrated-connection comparison, called in the opposite direction, is
                // used only when compareToFull is set.
                if (oldConnection.IsEquivalent(connection))
                {
                    return oldConnection;
                }
                // new implementation: does the new elements have the same AssemblyConnection and are also Equal mapped to the same targets
                else if (compareToFull && connection.IsEquivalentToMigratedConnection(oldConnection))
                {
                    return oldConnection;

                }
            }

            return null;
        }

        /// <summary>
        /// Connects two passed <see cref="InterfaceValue"/> objects in a composition architecture model.
        /// </summary>
        /// <param name="composition">The composition which holds the connected components.</param>
        /// <param name="system">The <see cref="SystemValue"/> which contains the passed composition.</param>
        /// <param name="externallyDefinedConnections">The list in which the generated connections shall be saved to (<see cref="InterfaceElementConnectionValue"/>).</param>
        /// <param name="interfaceConnections">The list in which the generated connection shall be saved to (<see cref="InterfaceDelegationWrapper"/>).</param>
        /// <returns>Returns a map which contains the delegated subconnections of the composition.</returns>
        private static Dictionary<InterfaceValue, InterfaceDelegationWrapper> ConnectPorts(CompositionValue composition, SystemValue system, List<InterfaceElementConnectionValue> externallyDefinedConnections, List<InterfaceDelegationWrapper> interfaceConnections, bool isMapped, AnalysisType analysisType)
        {
            // Once a composition is mapped, every composition below it is handled as mapped.
            // Example: an unmapped architecture holding a mapped composition makes that
            // composition and all its descendants see true.
            if (!isMapped && composition != null && composition.IsMapped())
            {
                isMapped = true;
            }
            // The container collects the children's delegation maps (DelegatedSubConnections) and
            // this composition's own delegated connections (DelegatedConnections), which are
            // returned to the parent.
            SubConnectionsContainer temporaryComposition = new SubConnectionsContainer();

            if (composition != null)
            {
                // Check all inner compositions
                foreach (CompositionValue innerComposition in composition.CompositionValues)
                {
                    // Depth first: the children are finished before this composition's own
                    // connections are examined, so their delegated wrappers can be looked up
                    // below.
                    Dictionary<InterfaceValue, InterfaceDelegationWrapper> subCompDelegatedSubConnections = ConnectPorts(innerComposition, system, externallyDefinedConnections, interfaceConnections, isMapped, analysisType);
                    foreach (KeyValuePair<InterfaceValue, InterfaceDelegationWrapper> subCompDelegatedSubConnection in subCompDelegatedSubConnections)
                    {
                        // Dictionary.Add throws an ArgumentException if two children report the
                        // same InterfaceValue key.
                        temporaryComposition.DelegatedSubConnections.Add(subCompDelegatedSubConnection.Key, subCompDelegatedSubConnection.Value);
                    }
                }

                // Because && binds tighter than ||, this reads as not mapped, or mapped with
                // RTE_GENERATION, or COMPLETE. In practice a mapped composition skips its assembly
                // connections only under SIGNAL_MAPPING.
                if (!isMapped || (isMapped && analysisType == AnalysisType.RTE_GENERATION || analysisType == AnalysisType.COMPLETE))
                {
                    // Check how the AssemblyConnections of the current composition are connected
                    foreach (AssemblyConnectionValue assemblyConnection in composition.AssemblyConnections)
                    {
                        // Continue only if both ends of the connection are correct
                        if (assemblyConnection.FirstAssemblyEnd != null && assemblyConnection.SecondAssemblyEnd != null)
                        {
                            // Each successfully connected assembly connection appends one
                            // delegation wrapper to interfaceConnections; a failure marks it
                            // invalid on the system.
                            TryConnectInterfaces(temporaryComposition, assemblyConnection, system, interfaceConnections, analysisType, isMapped);
                        }
                    }
                }

                // Same condition as above; the fan-out cloning must run before the delegation
                // connections are processed, because those read the cloned child wrappers.
                if (!isMapped || (isMapped && analysisType == AnalysisType.RTE_GENERATION || analysisType == AnalysisType.COMPLETE))
                {
                    // Special treatment of fan-out connections:
                    // Every fan-out connection must be a source for an input connection on the delegated port.
                    // This seems to be not the case in those cases where they are explicitly defined in the architecture model.
                    CloneElementConnectionsForFanOutDelegations(composition, temporaryComposition);

                    // Check how the DelegationConnections of the current composition are connected
                    foreach (DelegationConnectionValue delegationConnection in composition.DelegationConnections)
                    {
                        // Continue only if ... everything is correct
                        if (delegationConnection.DelegationPortEnd != null && delegationConnection.AssemblyPortEnd != null)
                        {
                            // Fills this composition's DelegatedConnections, which the explicitly
                            // mapped port handling below and the parent composition both read.
                            TryConnectInterfaces(temporaryComposition, delegationConnection, system, analysisType, isMapped);
                        }
                    }
                }

                // Add connection of external sender/receiver elements (which are children of a mapped component)
                foreach (AtomicSoftwareComponentValue atomicComp in composition.AtomicSoftwareComponentValues)
                {
                    // Only components mapped explicitly contribute externally defined connections;
                    // each element of an externally defined port gets its own one-element
                    // connection.
                    if (atomicComp.IsMappedExplicit())
                    {
                        foreach (PortValue port in atomicComp.PortValues)
                        {
                            if (port.ExternalDefined)
                            {
                                foreach (IInterfaceElementValue element in GetExternallyDefinedElements(port))
                                {
                                    InterfaceElementConnectionValue connection = new InterfaceElementConnectionValue(system);
                                    // The interface mode decides the side: a provided element
                                    // becomes an input flagged as sender, otherwise it becomes an
                                    // output flagged as receiver. The element's owner is assumed
                                    // to be an InterfaceValue here.
                                    if ((element.Owner as InterfaceValue).InterfaceMode == InterfaceClass.Provided)
                                    {
                                        connection.AddInputInterfaceElement(element);
                                        connection.ContainsExternallyDefinedSenderElements = true;
                                    }
                                    else
                                    {
                                        connection.AddOutputInterfaceElement(element);
                                        connection.ContainsExternallyDefinedReceiverElements = true;
                                    }
                                    externallyDefinedConnections.Add(connection);
                                }
                            }
                        }
                    }
                }

                foreach (AdapterSoftwareComponentValue adapterComp in composition.AdapterValues)
                {
                    // Adapter components contribute every port of an explicitly mapped adapter,
                    // with no ExternalDefined check.
                    if (adapterComp.IsMappedExplicit())
                    {
                        foreach (PortValue port in adapterComp.PortValues)
                        {
                            foreach (IInterfaceElementValue element in GetExternallyDefinedElements(port))
                            {
                                InterfaceElementConnectionValue connection = new InterfaceElementConnectionValue(system);
                                if ((element.Owner as InterfaceValue).InterfaceMode == InterfaceClass.Provided)
                                {
                                    connection.AddInputInterfaceElement(element);
                                    connection.ContainsExternallyDefinedSenderElements = true;
                                }
                                else
                                {
                                    connection.AddOutputInterfaceElement(element);
                                    connection.ContainsExternallyDefinedReceiverElements = true;
                                }
                                externallyDefinedConnections.Add(connection);
                            }
                        }
                    }
                }

                // check if this composition is explicitly mapped
                if (composition.IsMappedExplicit())
                {
                    // check if this composition contains directly typed ports
                    foreach (PortValue compPort in composition.PortValues)
                    {
                        if (compPort.ExternalDefined)
                        {
                            foreach (IInterfaceElementValue element in GetExternallyDefinedElements(compPort))
                            {
                                InterfaceElementConnectionValue connection = new InterfaceElementConnectionValue(system);
                                if ((element.Owner as InterfaceValue).InterfaceMode == InterfaceClass.Provided)
                                {
                                    connection.AddInputInterfaceElement(element);
                                    connection.ContainsExternallyDefinedSenderElements = true;
                                }
                                else
                                {
                                    connection.AddOutputInterfaceElement(element);
                                    connection.ContainsExternallyDefinedReceiverElements = true;
                                }
                                externallyDefinedConnections.Add(connection);

                                // When the port's interface was delegated inside this composition,
                                // the delegated partners of the element are added to the
                                // connection as atomic elements.
                                if (compPort.InterfaceValue != null && temporaryComposition.DelegatedConnections.ContainsKey(compPort.InterfaceValue))
                                {
                                    InterfaceDelegationWrapper wrapper = temporaryComposition.DelegatedConnections[compPort.InterfaceValue];
                                    if (wrapper != null)
                                    {
                                        // Each wrapper returned for this element contributes its
                                        // inputs as atomic inputs and its outputs as atomic
                                        // outputs of the externally defined connection.
                                        List<InterfaceElementConnectionWrapper> delegatedElementConnections = wrapper.GetDelegatedElementConnectionList(element);
                                        foreach (InterfaceElementConnectionWrapper delegatedElementConnection in delegatedElementConnections)
                                        {
                                            foreach (IInterfaceElementValue inputDelegatedElement in delegatedElementConnection.Inputs)
                                            {
                                                connection.AddAtomicInputInterfaceElement(inputDelegatedElement);
                                            }
                                            foreach (IInterfaceElementValue outputDelegatedElement in delegatedElementConnection.Outputs)
                                            {
                                                connection.AddAtomicOutputInterfaceElement(outputDelegatedElement);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Only this composition's own delegated connections go to the parent, which merges
            // them into its DelegatedSubConnections.
            return temporaryComposition.DelegatedConnections;
        }

        private static void CloneElementConnectionsForFanOutDelegations(CompositionValue composition, SubConnectionsContainer subConnections)
        {
            // Reset all target data in the element connections
            foreach (InterfaceDelegationWrapper interfaceDelegationWrapper in subConnections.DelegatedSubConnections.Values)
            {
                foreach (InterfaceElementConnectionWrapper elementConnectionWrapper in interfaceDelegationWrapper.ElementConnections)
                {
                    // Target ports are cleared first, so that only the delegation connections of
                    // this composition decide which child wrappers get cloned.
                    elementConnectionWrapper.TargetPort = null;
                }
            }

            // For each delegation from a child's interface, unassigned wrappers take this
            // delegation's outer port, and wrappers bound to the first port seen are cloned for
            // it. Example: wrappers W1 and W2 with delegations to P1 then P2 give W1 and W2 on P1
            // plus one copy of each on P2; a third delegation to P3 again clones only W1 and W2.
            foreach (DelegationConnectionValue delegationConnection in composition.DelegationConnections)
            {
                PortValue assemblyPortEnd = delegationConnection.AssemblyPortEnd;
                PortValue delegationPortEnd = delegationConnection.DelegationPortEnd;
                if (assemblyPortEnd != null && delegationPortEnd != null && assemblyPortEnd.InterfaceValue != null && delegationPortEnd.InterfaceValue != null
                && subConnections.DelegatedSubConnections.ContainsKey(assemblyPortEnd.InterfaceValue))
                {
                    InterfaceDelegationWrapper temporaryDelegationWrapper = subConnections.DelegatedSubConnections[assemblyPortEnd.InterfaceValue];

                    List<InterfaceElementConnectionWrapper> copyList = new List<InterfaceElementConnectionWrapper>();
                    PortValue firstPortValue = null;

                    foreach (InterfaceElementConnectionWrapper elementConnection in temporaryDelegationWrapper.ElementConnections)
                    {
                        if (firstPortValue == null && elementConnection.TargetPort != null)
                        {
                            firstPortValue = elementConnection.TargetPort;
                        }
                        if (elementConnection.TargetPort == null)
                        {
                            elementConnection.TargetPort = delegationPortEnd;
                        }
                        else if (elementConnection.TargetPort == firstPortValue)
                        {
                            InterfaceElementConnectionWrapper newConnection = new InterfaceElementConnectionWrapper(elementConnection);
                            newConnection.TargetPort = delegationPortEnd;
                            copyList.Add(newConnection);
                        }
                    }

                    // The clones are added after the enumeration, because the wrapper's element
                    // connection list cannot change while it is being iterated.
                    foreach (InterfaceElementConnectionWrapper copy in copyList)
                    {
                        temporaryDelegationWrapper.AddInterfaceElementConnection(copy);
                    }
                }
            }
        }

        private static List<IInterfaceElementValue> GetExternallyDefinedElements(PortValue port)
        {
            // Returns every interface element of the port's interface, or an empty list when the
            // port has no interface.
            List<IInterfaceElementValue> externalElements = new List<IInterfaceElementValue>();
            InterfaceValue interfaceValue = port.InterfaceValue;
            if (interfaceValue != null)
            {
                foreach (IInterfaceElementValue element in interfaceValue.InterfaceElementValues)
                {
                    externalElements.Add(element);
                }
            }

            return externalElements;
        }

        /// <summary>
        /// Tries to connect two <see cref="InterfaceValue"/> objects of an <see cref="AssemblyConnectionValue"/>.
        /// </summary>
        /// <param name="temporaryComposition">A temporary composition containing informationen about subconnections.</param>
        /// <param name="assemblyConnection">The connectionValue to analyze.</param>
        /// <param name="system">The system in which your composition belongs to.</param>
        /// <param name="interfaceConnections">A List of interfaceConnections which will extended with the found connections.</param>
        /// <param name="analysisType">Type of analysis that shall be performed (e.g. COMPLETE, SIGNAL_MAPPING, RTE_GENERATION).</param>
        /// <param name="isMapped">Defines if the current composition is mapped to an ecu (also implicitly).</param>
        private static void TryConnectInterfaces(SubConnectionsContainer temporaryComposition, AssemblyConnectionValue assemblyConnection, SystemValue system, List<InterfaceDelegationWrapper> interfaceConnections, AnalysisType analysisType, bool isMapped)
        {
            // Working container built from the composition's container; the children's delegated
            // wrappers are looked up in it.
            SubConnectionsContainer subConnections = new SubConnectionsContainer(temporaryComposition);

            PortValue firstPortValue = assemblyConnection.FirstAssemblyEnd;
            PortValue secondPortValue = assemblyConnection.SecondAssemblyEnd;

            DelegationKind firstDelegation = DelegationKind.None;
            // The returned flag is true only when the port's owner is an explicitly mapped
            // composition; the kind is Down for any composition owner and None otherwise.
            bool firstOnExplicitlyMappedComposition = GetDelegationKind(firstPortValue, analysisType, out firstDelegation);

            DelegationKind secondDelegation = DelegationKind.None;
            bool secondOnExplicitlyMappedComposition = GetDelegationKind(secondPortValue, analysisType, out secondDelegation);

            bool connectionCreated = false;
            bool notCorrectlyConnected = false;
            InterfaceValue firstInterfaceValue = firstPortValue.InterfaceValue;
            if (firstInterfaceValue != null && AnalyseInterface(firstInterfaceValue, isMapped, analysisType))
            {
                InterfaceDelegationWrapper firstDelegationWrapper = null;
                // A port on an inner composition needs that child's delegated wrapper for its
                // interface. If the wrapper is missing, the pair fails unless the inner
                // composition is explicitly mapped; the wrapper then stays null and
                // ConnectTwoElements treats the side as a plain endpoint.
                if (firstDelegation == DelegationKind.Down)
                {
                    if (subConnections.DelegatedSubConnections.ContainsKey(firstInterfaceValue))
                    {
                        firstDelegationWrapper = subConnections.DelegatedSubConnections[firstInterfaceValue];
                    }
                    else if (!firstOnExplicitlyMappedComposition)
                    {
                        notCorrectlyConnected = true;
                    }
                }
                InterfaceValue secondInterfaceValue = secondPortValue.InterfaceValue;
                // The second side must also pass AnalyseInterface, and the two interface modes
                // must differ, one provided and one required; otherwise the assembly connection
                // ends up marked invalid.
                if (secondInterfaceValue != null && AnalyseInterface(secondInterfaceValue, isMapped, analysisType) && firstInterfaceValue.InterfaceMode != secondInterfaceValue.InterfaceMode && !notCorrectlyConnected)
                {
                    InterfaceDelegationWrapper secondDelegationWrapper = null;
                    if (secondDelegation == DelegationKind.Down)
                    {
                        if (subConnections.DelegatedSubConnections.ContainsKey(secondInterfaceValue))
                        {
                            secondDelegationWrapper = subConnections.DelegatedSubConnections[secondInterfaceValue];
                        }
                        else if (!secondOnExplicitlyMappedComposition)
                        {
                            notCorrectlyConnected = true;
                        }
                    }
                    if (!notCorrectlyConnected)
                    {
                        InterfaceValue firstIntVal = firstInterfaceValue;
                        InterfaceValue secondIntVal = secondInterfaceValue;
                        // The swapped pair is used only for the receiver compatibility test, which
                        // expects the provided interface first; the connect calls below keep the
                        // original port order.
                        if (firstIntVal.InterfaceMode == InterfaceClass.Required)
                        {
                            firstIntVal = secondInterfaceValue;
                            secondIntVal = firstInterfaceValue;
                        }
                        // Type-identical interfaces are matched element by element by index;
                        // otherwise compatible receiver interfaces are matched by element name.
                        // Any other pair creates nothing.
                        if (firstInterfaceValue.IsTypeEqualInterface(secondInterfaceValue))
                        {
                            // The wrapper is appended to the shared list before the elements are
                            // connected, and it stays there even if none of its elements connect.
                            InterfaceDelegationWrapper interfaceConnection = CreateInterfaceDelegationWrapper(assemblyConnection, firstInterfaceValue, interfaceConnections);
                            ConnectTypeIdenticalInterfaces(firstDelegation, secondDelegation, firstInterfaceValue, secondInterfaceValue, firstDelegationWrapper, secondDelegationWrapper, interfaceConnection, analysisType, firstOnExplicitlyMappedComposition, secondOnExplicitlyMappedComposition);
                            connectionCreated = true;
                        }
                        else if (firstIntVal.IsCompatibleReceiverInterface(secondIntVal))
                        {
                            InterfaceDelegationWrapper interfaceConnection = CreateInterfaceDelegationWrapper(assemblyConnection, firstInterfaceValue, interfaceConnections);
                            ConnectTypeCompatibleInterfaces(firstDelegation, secondDelegation, firstInterfaceValue, secondInterfaceValue, firstDelegationWrapper, secondDelegationWrapper, interfaceConnection, analysisType, firstOnExplicitlyMappedComposition, secondOnExplicitlyMappedComposition);
                            connectionCreated = true;
                        }
                    }
                }
            }

            if (!connectionCreated)
            {
                // Any failed check on the way, including an interface skipped by AnalyseInterface,
                // records the assembly connection as invalid for this run.
                system.AddInvalidConnection(assemblyConnection);
            }
        }

        private static bool GetDelegationKind(PortValue portValue, AnalysisType analysisType, out DelegationKind delegationKind)
        {
            // The direct cast throws InvalidCastException when a port's owner is not a
            // SoftwareComponentValue.
            SoftwareComponentValue owner = (SoftwareComponentValue)portValue.Owner;
            if (owner != null && owner is CompositionValue)
            {
                delegationKind = DelegationKind.Down;
                if (owner.IsMappedExplicit())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                delegationKind = DelegationKind.None;
                return false;
            }
        }

        private static bool AnalyseInterface(InterfaceValue ifVal, bool isMapped, AnalysisType analysisType)
        {
            // COMPLETE and FORCE_COMPLETE accept every interface, SIGNAL_MAPPING accepts only
            // sender-receiver interfaces, and RTE_GENERATION accepts every interface through its
            // two branches. Example: a client-server interface under SIGNAL_MAPPING returns false,
            // and its connection is then recorded as invalid.
            if (analysisType == AnalysisType.COMPLETE || analysisType == AnalysisType.FORCE_COMPLETE)
            {
                return true;
            }
            else if (analysisType == AnalysisType.SIGNAL_MAPPING && ifVal is SenderReceiverInterfaceValue)
            {
                return true;
            }
            else if (analysisType == AnalysisType.RTE_GENERATION && !(ifVal is SenderReceiverInterfaceValue))
            {
                return true;
            }
            else if (analysisType == AnalysisType.RTE_GENERATION && ifVal is SenderReceiverInterfaceValue)
            {
                return true;
            }

            return false;

        }

        private static void ConnectTypeCompatibleInterfaces(DelegationKind firstDelegationKind, DelegationKind secondDelegationKind, InterfaceValue firstInterface, InterfaceValue secondInterface, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, InterfaceDelegationWrapper interfaceConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Dispatches on the concrete interface kind; both sides must be the same kind, or
            // nothing is connected. Only sender-receiver pairs pass the explicit-mapping flags on;
            // the other kinds get false.
            if (firstInterface is SenderReceiverInterfaceValue && secondInterface is SenderReceiverInterfaceValue)
            {
                ConnectTypeCompatibleInterfaces(interfaceConnection, firstInterface as SenderReceiverInterfaceValue, firstDelegationKind, secondInterface as SenderReceiverInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
            }
            else if (firstInterface is ClientServerInterfaceValue && secondInterface is ClientServerInterfaceValue)
            {
                ConnectTypeCompatibleInterfaces(interfaceConnection, firstInterface as ClientServerInterfaceValue, firstDelegationKind, secondInterface as ClientServerInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
            else if (firstInterface is ModeSwitchInterfaceValue && secondInterface is ModeSwitchInterfaceValue)
            {
                ConnectTypeCompatibleInterfaces(interfaceConnection, firstInterface as ModeSwitchInterfaceValue, firstDelegationKind, secondInterface as ModeSwitchInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
            else if (firstInterface is CalibrationInterfaceValue && secondInterface is CalibrationInterfaceValue)
            {
                ConnectTypeCompatibleInterfaces(interfaceConnection, firstInterface as CalibrationInterfaceValue, firstDelegationKind, secondInterface as CalibrationInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
        }
        private static void ConnectTypeIdenticalInterfaces(DelegationKind firstDelegationKind, DelegationKind secondDelegationKind, InterfaceValue firstInterface, InterfaceValue secondInterface, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, InterfaceDelegationWrapper interfaceConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Same dispatch for type-identical interfaces, with the same rule that only
            // sender-receiver pairs keep the explicit-mapping flags.
            if (firstInterface is SenderReceiverInterfaceValue && secondInterface is SenderReceiverInterfaceValue)
            {
                ConnectTypeIdenticalInterfaces(interfaceConnection, firstInterface as SenderReceiverInterfaceValue, firstDelegationKind, secondInterface as SenderReceiverInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
            }
            else if (firstInterface is ClientServerInterfaceValue && secondInterface is ClientServerInterfaceValue)
            {
                ConnectTypeIdenticalInterfaces(interfaceConnection, firstInterface as ClientServerInterfaceValue, firstDelegationKind, secondInterface as ClientServerInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
            else if (firstInterface is CalibrationInterfaceValue && secondInterface is CalibrationInterfaceValue)
            {
                ConnectTypeIdenticalInterfaces(interfaceConnection, firstInterface as CalibrationInterfaceValue, firstDelegationKind, secondInterface as CalibrationInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
            else if (firstInterface is ModeSwitchInterfaceValue && secondInterface is ModeSwitchInterfaceValue)
            {
                ConnectTypeIdenticalInterfaces(interfaceConnection, firstInterface as ModeSwitchInterfaceValue, firstDelegationKind, secondInterface as ModeSwitchInterfaceValue, secondDelegationKind, firstDelegatedSubConnection, secondDelegatedSubConnection, analysisType, false, false);
            }
        }

        private static InterfaceDelegationWrapper CreateInterfaceDelegationWrapper(AssemblyConnectionValue assemblyConnection, InterfaceValue firstInterface, List<InterfaceDelegationWrapper> interfaceConnections)
        {
            // One wrapper per assembly connection, registered in the shared list right away.
            InterfaceDelegationWrapper interfaceConnection = new InterfaceDelegationWrapper(assemblyConnection);
            interfaceConnections.Add(interfaceConnection);
            return interfaceConnection;
        }

        /// <summary>
        /// Tries to connect two <see cref="InterfaceValue"/> objects of an <see cref="DelegationConnectionValue"/>.
        /// </summary>
        private static void TryConnectInterfaces(SubConnectionsContainer subConnections, DelegationConnectionValue delegationConnection, SystemValue system, AnalysisType analysisType, bool isMapped)
        {
            PortValue delegationPortEnd = delegationConnection.DelegationPortEnd;
            PortValue assemblyPortEnd = delegationConnection.AssemblyPortEnd;

            DelegationKind assemblyDelegation = DelegationKind.None;
            // Only the inner, assembly side can point down into a child composition; the
            // delegation side is always handled as Up below.
            bool assemblyOnExplicitlyMappedComposition = GetDelegationKind(assemblyPortEnd, analysisType, out assemblyDelegation);

            bool connected = false;
            bool notCorrectlyConnected = false;
            InterfaceValue delegationInterfaceValue = delegationPortEnd.InterfaceValue;
            if (delegationInterfaceValue != null && AnalyseInterface(delegationInterfaceValue, isMapped, analysisType))
            {
                InterfaceValue assemblyInterfaceValue = assemblyPortEnd.InterfaceValue;
                // Unlike assembly connections, a delegation needs equal interface modes on both
                // ends, because the outer port exposes the inner one.
                if (assemblyInterfaceValue != null && AnalyseInterface(assemblyInterfaceValue, isMapped, analysisType) && delegationInterfaceValue.InterfaceMode == assemblyInterfaceValue.InterfaceMode)
                {
                    InterfaceDelegationWrapper delegationSubWrapper = null;
                    if (assemblyDelegation == DelegationKind.Down)
                    {
                        if (subConnections.DelegatedSubConnections.ContainsKey(assemblyInterfaceValue))
                        {
                            delegationSubWrapper = subConnections.DelegatedSubConnections[assemblyInterfaceValue];
                        }
                        else if (!assemblyOnExplicitlyMappedComposition || analysisType != AnalysisType.SIGNAL_MAPPING)
                        {
                            notCorrectlyConnected = true;
                        }
                    }
                    if (!notCorrectlyConnected)
                    {
                        if (delegationInterfaceValue.IsTypeEqualInterface(assemblyInterfaceValue))
                        {
                            InterfaceDelegationWrapper interfaceWrapper;
                            // One wrapper per outer interface, shared by every delegation that
                            // reaches the same outer interface within this composition.
                            if (!subConnections.DelegatedConnections.TryGetValue(delegationInterfaceValue, out interfaceWrapper))
                            {
                                interfaceWrapper = new InterfaceDelegationWrapper();
                                subConnections.DelegatedConnections.Add(delegationInterfaceValue, interfaceWrapper);
                            }
                            ConnectTypeIdenticalInterfaces(DelegationKind.Up, assemblyDelegation, delegationInterfaceValue, assemblyInterfaceValue, null, delegationSubWrapper, interfaceWrapper, analysisType, false, assemblyOnExplicitlyMappedComposition);
                            connected = true;
                        }
                        else
                        {
                            // Pairs that are not type-identical go through name matching; only
                            // elements passing their per-element compatibility tests are
                            // connected.
                            InterfaceDelegationWrapper interfaceWrapper;
                            if (!subConnections.DelegatedConnections.TryGetValue(delegationInterfaceValue, out interfaceWrapper))
                            {
                                interfaceWrapper = new InterfaceDelegationWrapper();
                                subConnections.DelegatedConnections.Add(delegationInterfaceValue, interfaceWrapper);
                            }
                            ConnectTypeCompatibleInterfaces(DelegationKind.Up, assemblyDelegation, delegationInterfaceValue, assemblyInterfaceValue, null, delegationSubWrapper, interfaceWrapper, analysisType, false, assemblyOnExplicitlyMappedComposition);
                            connected = true;
                        }
                    }
                }
            }

            if (!connected)
            {
                // The delegation connection is recorded as invalid when any check fails or an
                // interface is skipped by AnalyseInterface.
                system.AddInvalidConnection(delegationConnection);
            }
        }

        private static void GlueConnections(InterfaceDelegationWrapper currentInterfaceDelegationWrapper, InterfaceDelegationWrapper nextInterfaceDelegationWrapper)
        {
            // For each current wrapper, the outputs are replaced by the outputs of the next-level
            // wrapper whose first output has the same name as the current first output; the match
            // uses names only.
            for (int i = 0; i < currentInterfaceDelegationWrapper.ElementConnections.Count; i++)
            {
                InterfaceElementConnectionWrapper currentElementConnectionWrapper = currentInterfaceDelegationWrapper.ElementConnections[i];

                InterfaceElementConnectionWrapper nextConnectionWrapper = null;
                if (currentElementConnectionWrapper.Outputs.Count > 0)
                {
                    // The partner is looked up before the outputs are removed, because the lookup
                    // needs the current first output.
                    nextConnectionWrapper = FindOutElementConnection(currentElementConnectionWrapper.Outputs[0], nextInterfaceDelegationWrapper);
                }

                // Removes index 0 until the list is empty, so the list never shrinks under an
                // index loop; without a matching partner the wrapper simply ends up with no
                // outputs.
                while (currentElementConnectionWrapper.Outputs.Count > 0)
                {
                    IInterfaceElementValue removedElement = currentElementConnectionWrapper.Outputs[0];
                    currentElementConnectionWrapper.RemoveElement(removedElement);
                }

                if (nextConnectionWrapper != null)
                {
                    foreach (IInterfaceElementValue gluedOutput in nextConnectionWrapper.Outputs)
                    {
                        currentElementConnectionWrapper.AddElement(gluedOutput);
                    }
                }
            }
        }

        private static InterfaceElementConnectionWrapper FindOutElementConnection(IInterfaceElementValue outputElement, InterfaceDelegationWrapper nextInterfaceDelegationWrapper)
        {
            foreach (InterfaceElementConnectionWrapper nextElementConnectionWrapper in nextInterfaceDelegationWrapper.ElementConnections)
            {
                // The first wrapper whose first output has an equal name wins; a wrapper without
                // outputs is skipped.
                if (nextElementConnectionWrapper.Outputs.Count > 0 && nextElementConnectionWrapper.Outputs[0].Name.Equals(outputElement.Name))
                {
                    // Found the correct connection wrapper
                    return nextElementConnectionWrapper;
                }
            }

            return null;
        }

        private static void ConnectTypeIdenticalInterfaces(InterfaceDelegationWrapper interfaceConnection,
                                                            SenderReceiverInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind,
                                                            SenderReceiverInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind,
                                                            InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection,
                                                            AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // The pairing is by position: the second interface is indexed with the same counter,
            // so both must list data elements and event messages in the same order and number.
            for (int i = 0; i < firstInterfaceValue.DataElementValues.Count; i++)
            {
                ConnectTwoElements(interfaceConnection, firstInterfaceValue.DataElementValues[i], firstDelegationKind, firstDelegatedSubConnection, secondInterfaceValue.DataElementValues[i], secondDelegationKind, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
            }

            for (int i = 0; i < firstInterfaceValue.EventMessageValues.Count; i++)
            {
                ConnectTwoElements(interfaceConnection, firstInterfaceValue.EventMessageValues[i], firstDelegationKind, firstDelegatedSubConnection, secondInterfaceValue.EventMessageValues[i], secondDelegationKind, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
            }
        }

        private static void ConnectTypeIdenticalInterfaces(InterfaceDelegationWrapper interfaceConnection, ClientServerInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, ClientServerInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Operations are paired by index; the explicit-mapping flags are always passed as
            // false for client-server.
            for (int i = 0; i < firstInterfaceValue.OperationValues.Count; i++)
            {
                ConnectTwoElements(interfaceConnection, firstInterfaceValue.OperationValues[i], firstDelegationKind, firstDelegatedSubConnection, secondInterfaceValue.OperationValues[i], secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
            }
        }

        private static void ConnectTypeIdenticalInterfaces(InterfaceDelegationWrapper interfaceConnection, CalibrationInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, CalibrationInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Calibration elements are paired by index with both explicit-mapping flags false.
            for (int i = 0; i < firstInterfaceValue.CalibrationElementValues.Count; i++)
            {
                ConnectTwoElements(interfaceConnection, firstInterfaceValue.CalibrationElementValues[i], firstDelegationKind, firstDelegatedSubConnection, secondInterfaceValue.CalibrationElementValues[i], secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
            }
        }

        private static void ConnectTypeIdenticalInterfaces(InterfaceDelegationWrapper interfaceConnection, ModeSwitchInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, ModeSwitchInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Mode declaration groups are paired by index with both explicit-mapping flags false.
            for (int i = 0; i < firstInterfaceValue.ModeDeclarationGroupValues.Count; i++)
            {
                ConnectTwoElements(interfaceConnection, firstInterfaceValue.ModeDeclarationGroupValues[i], firstDelegationKind, firstDelegatedSubConnection, secondInterfaceValue.ModeDeclarationGroupValues[i], secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
            }
        }

        /// <summary>
        /// Returns if two sender/receiver elements are compatible.
        /// </summary>
        /// <param name="firstElement">The firstElement for the comparison.</param>
        /// <param name="secondElement">The secondElement for the comparison.</param>
        /// <returns>Returns true if compatible and false if not.</returns>
        private static bool IsCompatibleDirectedElement(DataElementValue firstElement, DataElementValue secondElement)
        {
            // Picks the provider for the directed check. When the second is provided and the first
            // is either provided or required, the second is tested as provider for the first; in
            // all other cases the first is tested. The message list collecting details is
            // discarded.
            if (firstElement.IsProvided && secondElement.IsProvided || (firstElement.IsRequired && secondElement.IsProvided))
            {
                return secondElement.IsCompatibleProvidedElementFor(firstElement, new List<RawMessage>());
            }
            else
            {
                return firstElement.IsCompatibleProvidedElementFor(secondElement, new List<RawMessage>());
            }
        }

        private static void ConnectTypeCompatibleInterfaces(InterfaceDelegationWrapper interfaceConnection, SenderReceiverInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, SenderReceiverInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            foreach (DataElementValue firstElement in firstInterfaceValue.DataElementValues)
            {
                // Elements are matched by name; a data element of the first interface without a
                // namesake in the second is skipped.
                DataElementValue secondElement = secondInterfaceValue.FindDataElement(firstElement.Name);
                if (secondElement != null)
                {
                    // ProvisionInterfaceElement must be passed first
                    if (IsCompatibleDirectedElement(firstElement, secondElement))
                    {
                        ConnectTwoElements(interfaceConnection, firstElement, firstDelegationKind, firstDelegatedSubConnection, secondElement, secondDelegationKind, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
                    }
                }
            }

            foreach (EventMessageValue firstElement in firstInterfaceValue.EventMessageValues)
            {
                EventMessageValue secondElement = secondInterfaceValue.FindEventMessage(firstElement.Name);
                if (secondElement != null)
                {
                    // ProvisionInterfaceElement must be passed first
                    if (firstElement.IsCompatibleProvidedElementFor(secondElement, new List<RawMessage>()))
                    {
                        ConnectTwoElements(interfaceConnection, firstElement, firstDelegationKind, firstDelegatedSubConnection, secondElement, secondDelegationKind, secondDelegatedSubConnection, analysisType, firstIsOnExplicitlyMappedComposition, secondIsOnExplicitlyMappedComposition);
                    }
                }
            }
        }

        private static void ConnectTypeCompatibleInterfaces(InterfaceDelegationWrapper interfaceConnection, ClientServerInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, ClientServerInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            foreach (OperationValue firstElement in firstInterfaceValue.OperationValues)
            {
                OperationValue secondElement = secondInterfaceValue.FindOperation(firstElement.Name);
                // ProvisionInterfaceElement must be passed first
                if (secondElement != null && firstElement.IsCompatibleProvidedElementFor(secondElement, new List<RawMessage>()))
                {
                    ConnectTwoElements(interfaceConnection, firstElement, firstDelegationKind, firstDelegatedSubConnection, secondElement, secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
                }
            }
        }

        private static void ConnectTypeCompatibleInterfaces(InterfaceDelegationWrapper interfaceConnection, ModeSwitchInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, ModeSwitchInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            foreach (ModeDeclarationGroupValue firstElement in firstInterfaceValue.ModeDeclarationGroupValues)
            {
                ModeDeclarationGroupValue secondElement = secondInterfaceValue.FindModeDeclarationGroup(firstElement.Name);
                // ProvisionInterfaceElement must be passed first
                if (secondElement != null && firstElement.IsCompatibleInterfaceElement(secondElement, new List<RawMessage>()))
                {
                    ConnectTwoElements(interfaceConnection, firstElement, firstDelegationKind, firstDelegatedSubConnection, secondElement, secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
                }
            }
        }

        private static void ConnectTypeCompatibleInterfaces(InterfaceDelegationWrapper interfaceConnection, CalibrationInterfaceValue firstInterfaceValue, DelegationKind firstDelegationKind, CalibrationInterfaceValue secondInterfaceValue, DelegationKind secondDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection, InterfaceDelegationWrapper secondDelegatedSubConnection, AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            foreach (CalibrationElementValue firstElement in firstInterfaceValue.CalibrationElementValues)
            {
                CalibrationElementValue secondElement = secondInterfaceValue.FindCalibrationElement(firstElement.Name);
                // ProvisionInterfaceElement must be passed first
                if (secondElement != null && firstElement.IsCompatibleProvidedElementFor(secondElement, new List<RawMessage>()))
                {
                    ConnectTwoElements(interfaceConnection, firstElement, firstDelegationKind, firstDelegatedSubConnection, secondElement, secondDelegationKind, secondDelegatedSubConnection, analysisType, false, false);
                }
            }
        }

        private static void ConnectTwoElements(InterfaceDelegationWrapper interfaceConnection,
                                                IInterfaceElementValue firstElement, DelegationKind firstDelegationKind, InterfaceDelegationWrapper firstDelegatedSubConnection,
                                                IInterfaceElementValue secondElement, DelegationKind secondDelegationKind, InterfaceDelegationWrapper secondDelegatedSubConnection,
                                                AnalysisType analysisType, bool firstIsOnExplicitlyMappedComposition, bool secondIsOnExplicitlyMappedComposition)
        {
            // Existing back references on both elements are cleared here; ReplaceOldConnections
            // writes them again once the new set is final.
            firstElement.ClearInvolvedInterfaceElementConnectionValues();
            firstElement.InvolvedExternallyDefinedInterfaceElementConnectionValue = null;
            secondElement.ClearInvolvedInterfaceElementConnectionValues();
            secondElement.InvolvedExternallyDefinedInterfaceElementConnectionValue = null;
            // used if items are added to an existing connection
            InterfaceElementConnectionWrapper addConnection = null;

            // A Down side is treated as a plain endpoint (None) under SIGNAL_MAPPING or when no
            // child wrapper exists, so its element is connected directly, without descending.
            if (analysisType == AnalysisType.SIGNAL_MAPPING || firstDelegatedSubConnection == null)
            {
                if (firstDelegationKind == DelegationKind.Down)
                {
                    firstDelegationKind = DelegationKind.None;
                }
            }

            if (analysisType == AnalysisType.SIGNAL_MAPPING || secondDelegatedSubConnection == null)
            {
                if (secondDelegationKind == DelegationKind.Down)
                {
                    secondDelegationKind = DelegationKind.None;
                }
            }

            // With the first side a plain endpoint: None with None creates a new wrapper, Up joins
            // or creates the wrapper delegated for the second element, and Down either adopts the
            // child's wrappers or collects their elements as atomic ones. The first element is
            // added at the end when a wrapper was chosen.
            if (firstDelegationKind == DelegationKind.None)
            {
                switch (secondDelegationKind)
                {
                    case DelegationKind.None:
                        addConnection = new InterfaceElementConnectionWrapper();
                        addConnection.AddElement(secondElement);
                        interfaceConnection.AddInterfaceElementConnection(addConnection);
                        break;
                    case DelegationKind.Up:
                        addConnection = interfaceConnection.GetDelegatedElementConnection(secondElement);
                        if (addConnection == null)
                        {
                            addConnection = new InterfaceElementConnectionWrapper();
                            addConnection.DelegatedElement = secondElement;
                            interfaceConnection.AddInterfaceElementConnection(addConnection);
                        }
                        break;
                    case DelegationKind.Down:
                        // For an explicitly mapped child the second element stays the visible
                        // partner, and the child's inner elements are attached as atomic elements
                        // of that wrapper.
                        if (secondIsOnExplicitlyMappedComposition)
                        {
                            addConnection = new InterfaceElementConnectionWrapper();
                            addConnection.AddElement(secondElement);
                            interfaceConnection.AddInterfaceElementConnection(addConnection);
                        }
                        List<InterfaceElementConnectionWrapper> secondDownList = secondDelegatedSubConnection.GetDelegatedElementConnectionList(secondElement);
                        if (secondDownList.Count > 0)
                        {
                            foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                            {
                                // For an unmapped child the child's wrappers are taken over: their
                                // delegation is ended, the first element joins them, and they
                                // become part of this connection; addConnection stays null, so the
                                // first element is not added twice.
                                if (!secondIsOnExplicitlyMappedComposition)
                                {
                                    secondElementConnection.DelegatedElement = null;
                                    secondElementConnection.AddElement(firstElement);
                                    interfaceConnection.AddInterfaceElementConnection(secondElementConnection);
                                }
                                else
                                {
                                    AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, secondElementConnection);
                                }
                            }
                        }
                        break;
                    default:
                        throw new Exception("Severe error: Can't connect elements due to unknown delegation kind.");
                }
                if (addConnection != null)
                {
                    addConnection.AddElement(firstElement);
                }
            }
            else if (firstDelegationKind == DelegationKind.Down)
            {
                // First side explicitly mapped and Down: every child wrapper of the first element
                // is folded in, according to the second side's kind.
                if (firstIsOnExplicitlyMappedComposition)
                {
                    List<InterfaceElementConnectionWrapper> firstDownList = firstDelegatedSubConnection.GetDelegatedElementConnectionList(firstElement);
                    if (firstDownList.Count > 0)
                    {
                        foreach (InterfaceElementConnectionWrapper firstElementConnection in firstDownList)
                        {
                            if (firstElementConnection != null)
                            {
                                switch (secondDelegationKind)
                                {
                                    case DelegationKind.None:
                                        // A single wrapper holding both elements is created on the
                                        // first pass and reused on the later passes, so all child
                                        // wrappers end up as atomic elements of one connection.
                                        if (addConnection == null)
                                        {
                                            addConnection = new InterfaceElementConnectionWrapper();
                                            AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                        }
                                        AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, firstElementConnection);
                                        firstElementConnection.DelegatedElement = null;
                                        break;
                                    case DelegationKind.Up:
                                        // Joins the wrapper already delegated for the second
                                        // element, if one exists, so that several inner sources
                                        // can share one outward delegation.
                                        addConnection = interfaceConnection.GetDelegatedElementConnection(secondElement);
                                        if (addConnection == null)
                                        {
                                            addConnection = new InterfaceElementConnectionWrapper();
                                            addConnection.DelegatedElement = secondElement;
                                            if (secondIsOnExplicitlyMappedComposition)
                                            {
                                                addConnection.AddElement(secondElement);
                                            }
                                            interfaceConnection.AddInterfaceElementConnection(addConnection);
                                        }
                                        AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, firstElementConnection);
                                        break;
                                    case DelegationKind.Down:
                                        List<InterfaceElementConnectionWrapper> secondDownList = secondDelegatedSubConnection.GetDelegatedElementConnectionList(secondElement);
                                        if (secondDownList.Count > 0)
                                        {
                                            foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                                            {
                                                // Explicitly mapped on both sides: one wrapper with
                                                // both elements collects the atomic elements of both
                                                // children. Otherwise each child wrapper of the
                                                // second takes the first element, and the first
                                                // child's elements become its atomic ones.
                                                if (secondIsOnExplicitlyMappedComposition)
                                                {
                                                    if (addConnection == null)
                                                    {
                                                        addConnection = new InterfaceElementConnectionWrapper();
                                                        AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                                    }
                                                    AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, secondElementConnection);
                                                }
                                                else
                                                {
                                                    secondElementConnection.AddElement(firstElement);
                                                    secondElementConnection.DelegatedElement = null;
                                                    interfaceConnection.AddInterfaceElementConnection(secondElementConnection);
                                                    AddAtomicInputAndOuputElementsToConnectionWrapper(secondElementConnection, firstElementConnection);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (secondIsOnExplicitlyMappedComposition)
                                            {
                                                if (addConnection == null)
                                                {
                                                    addConnection = new InterfaceElementConnectionWrapper();
                                                    AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                                }
                                            }
                                        }
                                        if (addConnection != null)
                                        {
                                            AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, firstElementConnection);
                                        }
                                        // The first child's delegation ends here, because it is
                                        // now resolved at this level.
                                        firstElementConnection.DelegatedElement = null;
                                        break;
                                    default:
                                        throw new Exception("Severe error: Can't connect elements due to unknown delegation kind.");
                                }
                            }
                        }
                    }
                    else
                    {
                        // No child wrappers exist for the first element, so a single new wrapper
                        // is filled according to the second side's kind.
                        addConnection = new InterfaceElementConnectionWrapper();
                        switch (secondDelegationKind)
                        {
                            case DelegationKind.None:
                                AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                break;
                            case DelegationKind.Up:
                                addConnection.DelegatedElement = secondElement;
                                addConnection.AddElement(firstElement);
                                interfaceConnection.AddInterfaceElementConnection(addConnection);
                                break;
                            case DelegationKind.Down:
                                List<InterfaceElementConnectionWrapper> secondDownList = secondDelegatedSubConnection.GetDelegatedElementConnectionList(secondElement);
                                if (secondDownList.Count > 0)
                                {
                                    foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                                    {
                                        if (secondIsOnExplicitlyMappedComposition)
                                        {
                                            // The Contains check keeps the shared wrapper from
                                            // being added more than once across the child
                                            // wrappers.
                                            if (!interfaceConnection.ElementConnections.Contains(addConnection))
                                            {
                                                AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                            }
                                            AddAtomicInputAndOuputElementsToConnectionWrapper(addConnection, secondElementConnection);
                                        }
                                        else
                                        {
                                            secondElementConnection.AddElement(firstElement);
                                            interfaceConnection.AddInterfaceElementConnection(secondElementConnection);
                                        }
                                    }
                                }
                                else
                                {
                                    if (secondIsOnExplicitlyMappedComposition)
                                    {
                                        AddElementConnectionWithFirstAndSecond(firstElement, secondElement, addConnection, interfaceConnection);
                                    }
                                }
                                break;
                            default:
                                throw new Exception("Severe error: Can't connect elements due to unknown delegation kind.");
                        }
                    }
                }
                else
                {
                    // First side an unmapped inner composition: its child wrappers are extended in
                    // place and added to this connection one by one.
                    List<InterfaceElementConnectionWrapper> firstDownList = firstDelegatedSubConnection.GetDelegatedElementConnectionList(firstElement);
                    if (firstDownList.Count > 0)
                    {
                        foreach (InterfaceElementConnectionWrapper firstElementConnection in firstDownList)
                        {
                            if (firstElementConnection != null)
                            {
                                switch (secondDelegationKind)
                                {
                                    case DelegationKind.None:
                                        // Second side a plain endpoint: the chain ends, so the
                                        // second element is added and the delegation is cleared.
                                        firstElementConnection.AddElement(secondElement);
                                        firstElementConnection.DelegatedElement = null;
                                        break;
                                    case DelegationKind.Up:
                                        // Second side delegated up: the wrapper now delegates to
                                        // the outer element, so the parent composition can
                                        // continue the chain.
                                        firstElementConnection.DelegatedElement = secondElement;
                                        break;
                                    case DelegationKind.Down:
                                        List<InterfaceElementConnectionWrapper> secondDownList = secondDelegatedSubConnection.GetDelegatedElementConnectionList(secondElement);
                                        if (secondDownList.Count > 0)
                                        {
                                            foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                                            {
                                                if (!secondIsOnExplicitlyMappedComposition)
                                                {
                                                    // Unmapped child on the second side: its plain and
                                                    // atomic elements are merged into the first child's
                                                    // wrapper.
                                                    AddInputAndOuputElementsToConnectionWrapper(firstElementConnection, secondElementConnection);
                                                    AddAtomicElementsToConnectionWrapper(firstElementConnection, secondElementConnection.AtomicInputs);
                                                    AddAtomicElementsToConnectionWrapper(firstElementConnection, secondElementConnection.AtomicOutputs);
                                                }
                                                else
                                                {
                                                    firstElementConnection.AddElement(secondElement);
                                                    AddAtomicInputAndOuputElementsToConnectionWrapper(firstElementConnection, secondElementConnection);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (secondIsOnExplicitlyMappedComposition)
                                            {
                                                firstElementConnection.AddElement(secondElement);
                                            }
                                        }
                                        firstElementConnection.DelegatedElement = null;
                                        break;
                                    default:
                                        throw new Exception("Severe error: Can't connect elements due to unknown delegation kind.");
                                }
                                // Each child wrapper joins this connection, whatever the second
                                // side's kind.
                                interfaceConnection.AddInterfaceElementConnection(firstElementConnection);
                            }
                        }
                    }
                }
            }
            else if (firstDelegationKind == DelegationKind.Up)
            {
                // The first side is Up only for delegation connections: the outer element of this
                // composition, which the parent resolves later.
                if (secondDelegationKind == DelegationKind.None)
                {
                    // Reuses the wrapper already delegated to this outer element, so that several
                    // inner endpoints gather in one wrapper.
                    addConnection = interfaceConnection.GetDelegatedElementConnection(firstElement);
                    if (addConnection == null)
                    {
                        addConnection = new InterfaceElementConnectionWrapper();
                        addConnection.DelegatedElement = firstElement;
                        interfaceConnection.AddInterfaceElementConnection(addConnection);
                    }
                    addConnection.AddElement(secondElement);
                }
                else if (secondDelegationKind == DelegationKind.Down)
                {
                    List<InterfaceElementConnectionWrapper> secondDownList = secondDelegatedSubConnection.GetDelegatedElementConnectionList(secondElement);
                    if (secondDownList.Count > 0)
                    {
                        // Unmapped child: its wrappers are simply re-delegated to the outer
                        // element.
                        if (!secondIsOnExplicitlyMappedComposition)
                        {
                            foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                            {
                                secondElementConnection.DelegatedElement = firstElement;
                                interfaceConnection.AddInterfaceElementConnection(secondElementConnection);
                            }
                        }
                        else
                        {
                            // move the previous elements to the atomic elements and keep only the second element as normal element
                            foreach (InterfaceElementConnectionWrapper secondElementConnection in secondDownList)
                            {
                                InterfaceElementConnectionWrapper newConnection = secondElementConnection;
                                newConnection.DelegatedElement = firstElement;
                                // This reads the wrapper's own inputs and outputs before they are
                                // cleared, so the call must stay ahead of ClearInputsAndOutputs or
                                // the elements would be lost.
                                AddAtomicInputAndOuputElementsToConnectionWrapper(newConnection, newConnection);
                                newConnection.ClearInputsAndOutputs();
                                newConnection.AddElement(secondElement);
                                interfaceConnection.AddInterfaceElementConnection(newConnection);
                            }
                        }
                    }
                    else
                    {
                        // Without child wrappers, only an explicitly mapped child yields a
                        // wrapper, delegated to the outer element and holding the second element.
                        // An Up paired with Up adds nothing.
                        if (secondIsOnExplicitlyMappedComposition)
                        {
                            addConnection = new InterfaceElementConnectionWrapper();
                            addConnection.DelegatedElement = firstElement;
                            addConnection.AddElement(secondElement);
                            interfaceConnection.AddInterfaceElementConnection(addConnection);
                        }
                    }
                }
            }
            else
            {
                // Reached only when the first delegation kind is none of None, Down or Up.
                throw new Exception("Severe error: Can't connect elements due to unknown delegation kind.");
            }
        }

        private static void AddElementConnectionWithFirstAndSecond(IInterfaceElementValue firstElement, IInterfaceElementValue secondElement, InterfaceElementConnectionWrapper elementConnection, InterfaceDelegationWrapper interfaceConnection)
        {
            // The second element is added before the first.
            elementConnection.AddElement(secondElement);
            elementConnection.AddElement(firstElement);
            interfaceConnection.AddInterfaceElementConnection(elementConnection);
        }

        private static void AddInputAndOuputElementsToConnectionWrapper(InterfaceElementConnectionWrapper interfaceWrapper, InterfaceElementConnectionWrapper connectionWrapper)
        {
            // Copies the other wrapper's inputs and outputs as plain elements.
            AddElementsToConnectionWrapper(interfaceWrapper, connectionWrapper.Inputs);
            AddElementsToConnectionWrapper(interfaceWrapper, connectionWrapper.Outputs);
        }

        private static void AddAtomicInputAndOuputElementsToConnectionWrapper(InterfaceElementConnectionWrapper interfaceWrapper, InterfaceElementConnectionWrapper connectionWrapper)
        {
            // Copies the other wrapper's plain inputs and outputs into the target's atomic lists;
            // the target and the source may be the same wrapper.
            AddAtomicElementsToConnectionWrapper(interfaceWrapper, connectionWrapper.Inputs);
            AddAtomicElementsToConnectionWrapper(interfaceWrapper, connectionWrapper.Outputs);
        }

        private static void AddElementsToConnectionWrapper(InterfaceElementConnectionWrapper interfaceWrapper, IList<IInterfaceElementValue> elements)
        {
            foreach (IInterfaceElementValue element in elements)
            {
                interfaceWrapper.AddElement(element);
            }
        }

        private static void AddAtomicElementsToConnectionWrapper(InterfaceElementConnectionWrapper interfaceWrapper, IList<IInterfaceElementValue> elements)
        {
            foreach (IInterfaceElementValue element in elements)
            {
                interfaceWrapper.AddAtomicElement(element);
            }
        }

        public static void UpdateLastConnectionAnalysisTimestamp(SystemValue system, AnalysisType analysisType)
        {
            // Stamps the timestamp with the current affector change value. Example: an affector
            // value of 42 stored here gives 42 <= 42 in the up-to-date check, so a COMPLETE
            // request returns NONE until the next change. SIGNAL_MAPPING stamps its own timestamp,
            // and every other type stamps the main one.
            if (analysisType == AnalysisType.SIGNAL_MAPPING)
            {
                system.LastSignalMappingConnectionAnalysisTimestamp = system.LastConnectionAnalysisAffectorChange;
            }
            else
            {
                system.LastConnectionAnalysisTimestamp = system.LastConnectionAnalysisAffectorChange;
            }
        }

        /// <summary>
        /// This methods trys to correct wrong SenderReceiverToSignalGroupMapping Indices.
        /// </summary>
        /// <param name="system">Current system</param>
        private static void FixGroupMappingIndices(SystemValue system)
        {
            // Runs on the final merged list and touches only signal mappings of the
            // sender-receiver to signal group type.
            foreach (InterfaceElementConnectionValue connection in system.InterfaceElementConnectionValues)
            {
                SenderReceiverToSignalGroupMappingValue mapping = connection.SignalMapping as SenderReceiverToSignalGroupMappingValue;
                if (mapping != null)
                {
                    mapping.FixGroupMappingIndices();
                }
            }
        }

        #region enums
        /// <summary>
        /// Defines the types of connection analyses that can be performed.
        /// </summary>
        public enum AnalysisType
        {
            /// <summary>
            /// NONE means no work; the FORCE values skip the timestamp check in IsAnalysisNecessary
            /// and are turned into their plain counterparts before any analysis runs.
            /// </summary>
            NONE,
            SIGNAL_MAPPING,
            FORCE_SIGNAL_MAPPING,
            RTE_GENERATION,
            FORCE_RTE_GENERATION,
            COMPLETE,
            FORCE_COMPLETE
        };

        #endregion
    }
}
