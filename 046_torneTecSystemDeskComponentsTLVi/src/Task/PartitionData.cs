using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    /// <summary>
    /// Mapping from RTE entities to their
    /// corresponding data access instance.
    /// </summary>
    internal class PartitionData
    {
        /// <summary>
        /// Post-run action lists keyed by runnable. The first list added for a runnable is stored
        /// as given, and later lists for the same runnable are merged into that same instance.
        /// </summary>
        Dictionary<RteRunnable, RtePrioBaseActionList> exitEvents;
        /// <summary>
        /// One local copy per read port. The first copy registered for a port wins, and later ones
        /// for the same port are ignored.
        /// </summary>
        Dictionary<RtePort, LocalCopyVariable> localCopyReadUpdates;
        /// <summary>
        /// Write ports can carry several local copies. Each list holds a given copy at most once.
        /// </summary>
        Dictionary<RtePort, List<LocalCopyVariable>> localCopyWriteUpdates;
        Dictionary<RteRunnable, List<RteReceiveSignalBuilder>> comReceiveSignals;
        Dictionary<RteRunnable, List<RteSendSignalBuilder>> comSendSignals;
        /// <summary>
        /// Used instead of localCopyWriteUpdates when CgOptions.RteImmediateBufferUpdate is set.
        /// These are looked up per runnable rather than per partition.
        /// </summary>
        Dictionary<RtePort, List<LocalCopyVariable>> immediateLocalCopyWriteUpdates;
        /// <summary>
        /// Used instead of localCopyReadUpdates when CgOptions.RteImmediateBufferUpdate is set. As
        /// with the deferred map, the first copy registered for a port wins.
        /// </summary>
        Dictionary<RtePort, LocalCopyVariable> immediateLocalCopyReadUpdates;
        Dictionary<RteRunnable, List<RteModeSwitchBuilder>> modeSwitchRunnables;

        /// <summary>
        /// All maps start empty, so every getter returns an empty result (or null for mode
        /// switches) until something is added.
        /// </summary>
        public PartitionData()
        {
            localCopyWriteUpdates = new Dictionary<RtePort, List<LocalCopyVariable>>();
            localCopyReadUpdates = new Dictionary<RtePort, LocalCopyVariable>();
            comReceiveSignals = new Dictionary<RteRunnable, List<RteReceiveSignalBuilder>>();
            comSendSignals = new Dictionary<RteRunnable, List<RteSendSignalBuilder>>();
            exitEvents = new Dictionary<RteRunnable, RtePrioBaseActionList>();
            immediateLocalCopyWriteUpdates = new Dictionary<RtePort, List<LocalCopyVariable>>();
            immediateLocalCopyReadUpdates = new Dictionary<RtePort, LocalCopyVariable>();
            modeSwitchRunnables = new Dictionary<RteRunnable, List<RteModeSwitchBuilder>>();
        }

        /// <summary>
        /// Registers a mode switch builder for a runnable, creating its list on first use. Adding
        /// the same builder twice keeps a single entry, so the order of first insertion is
        /// preserved.
        /// </summary>
        internal void AddModeSwitchBuilder(RteRunnable runnable, RteModeSwitchBuilder modeSwitchBuilder)
        {
            if(!modeSwitchRunnables.ContainsKey(runnable))
            {
                modeSwitchRunnables.Add(runnable, new List<RteModeSwitchBuilder>());
            }
            if(!modeSwitchRunnables[runnable].Contains(modeSwitchBuilder))
            {
                modeSwitchRunnables[runnable].Add(modeSwitchBuilder);
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the local copy read update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataReadAccess">
        /// The data read <see cref="RtePort"/> used for reading the buffer into the local copy variable.
        /// </param>
        internal void AddLocalCopyReadUpdate(LocalCopySenderReceiverVariable localCopyVar, RteRequireSenderReceiverPort dataReadAccess)
        {
            // The option is read on every call, so whether a copy lands in the immediate or the
            // deferred map depends on its value at the time of adding. If the option changes
            // between adds, entries are split across both maps.
            if (CgOptions.RteImmediateBufferUpdate)
            {
                AddImmediateLocalCopyReadUpdate(localCopyVar, dataReadAccess);
            }
            else if (!localCopyReadUpdates.ContainsKey(dataReadAccess))
            {
                localCopyReadUpdates.Add(dataReadAccess, localCopyVar);
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the immediate local copy read update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataReadAccess">
        /// The data read <see cref="RtePort"/> used for reading the buffer into the local copy variable.
        /// </param>
        internal void AddImmediateLocalCopyReadUpdate(LocalCopySenderReceiverVariable localCopyVar, RteRequireSenderReceiverPort dataReadAccess)
        {
            // Sender-receiver and inter-runnable ports share this map. A port already present
            // keeps its first copy even if a different copy is offered later.
            if (!immediateLocalCopyReadUpdates.ContainsKey(dataReadAccess))
            {
                immediateLocalCopyReadUpdates.Add(dataReadAccess, localCopyVar);           
            }           
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the immediate local copy read update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataReadAccess">
        /// The data read <see cref="RtePort"/> used for reading the buffer into the local copy variable.
        /// </param>
        internal void AddImmediateLocalCopyReadUpdate(LocalCopyInterRunnableVariable localCopyVar, RteIrvInport dataReadAccess)
        {
            if (!immediateLocalCopyReadUpdates.ContainsKey(dataReadAccess))
            {
                immediateLocalCopyReadUpdates.Add(dataReadAccess, localCopyVar);
            }
        }


        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the local copy read update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataReadAccess">
        /// The data read <see cref="RtePort"/> used for reading the buffer into the local copy variable.
        /// </param>
        internal void AddLocalCopyReadUpdate(LocalCopyInterRunnableVariable localCopyVar, RteIrvInport dataReadAccess)
        {
            // Same routing as the sender-receiver overload. The inter-runnable inport is stored
            // under its RtePort base in the same maps.
            if (CgOptions.RteImmediateBufferUpdate)
            {
                AddImmediateLocalCopyReadUpdate(localCopyVar, dataReadAccess);
            }
            else if (!localCopyReadUpdates.ContainsKey(dataReadAccess))
            {
                localCopyReadUpdates.Add(dataReadAccess, localCopyVar);
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the immediate local copy write update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataWriteAccess">
        /// The data write <see cref="RtePort"/> used for updating value of the local copy variable onto the buffer.
        /// </param>
        internal void AddImmediateLocalCopyWriteUpdate(LocalCopySenderReceiverVariable localCopyVar, RteProvideSenderReceiverPort dataWriteAccess)
        {
            // The list for a port is created lazily. The Contains check makes repeated
            // registration of one copy harmless, so a port never lists the same copy twice.
            if (!immediateLocalCopyWriteUpdates.ContainsKey(dataWriteAccess))
            {
                immediateLocalCopyWriteUpdates.Add(dataWriteAccess, new List<LocalCopyVariable>());
            }
            if (!immediateLocalCopyWriteUpdates[dataWriteAccess].Contains(localCopyVar))
            {
                immediateLocalCopyWriteUpdates[dataWriteAccess].Add(localCopyVar);
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of an inter-runnable variable port to the immediate local copy write update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataWriteAccess">
        /// The data write <see cref="RtePort"/> used for updating value of the local copy variable onto the buffer.
        /// </param>
        internal void AddImmediateLocalCopyWriteUpdate(LocalCopyInterRunnableVariable localCopyVar, RteIrvOutport dataWriteAccess)
        {
            if (!immediateLocalCopyWriteUpdates.ContainsKey(dataWriteAccess))
            {
                immediateLocalCopyWriteUpdates.Add(dataWriteAccess, new List<LocalCopyVariable>());
            }
            if (!immediateLocalCopyWriteUpdates[dataWriteAccess].Contains(localCopyVar))
            {
                immediateLocalCopyWriteUpdates[dataWriteAccess].Add(localCopyVar);
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the local copy write update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataWriteAccess">
        /// The data write <see cref="RtePort"/> used for updating value of the local copy variable onto the buffer.
        /// </param>
        internal void AddLocalCopyWriteUpdate(LocalCopySenderReceiverVariable localCopyVar, RteProvideSenderReceiverPort dataWriteAccess)
        {
            // When immediate updates are on, nothing goes into localCopyWriteUpdates.
            // GetLocalCopyWrite then finds nothing for copies added while the option was set.
            if (CgOptions.RteImmediateBufferUpdate)
            {
                AddImmediateLocalCopyWriteUpdate(localCopyVar, dataWriteAccess);
            }
            else
            {
                if (!localCopyWriteUpdates.ContainsKey(dataWriteAccess))
                {
                    localCopyWriteUpdates.Add(dataWriteAccess, new List<LocalCopyVariable>());
                }
                if (!localCopyWriteUpdates[dataWriteAccess].Contains(localCopyVar))
                {
                    localCopyWriteUpdates[dataWriteAccess].Add(localCopyVar);
                }
            }
        }

        /// <summary>
        /// Adds a <see cref="LocalCopyVariable"/> of a port to the local copy write update list.
        /// </summary>
        /// <param name="localCopyVar">
        /// The local copy <see cref="LocalCopyVariable"/> to add.
        /// </param>
        /// <param name="dataWriteAccess">
        /// The data write <see cref="RtePort"/> used for updating value of the local copy variable onto the buffer.
        /// </param>
        internal void AddLocalCopyWriteUpdate(LocalCopyInterRunnableVariable localCopyVar, RteIrvOutport dataWriteAccess)
        {
            if (CgOptions.RteImmediateBufferUpdate)
            {
                AddImmediateLocalCopyWriteUpdate(localCopyVar, dataWriteAccess);
            }
            else
            {
                if (!localCopyWriteUpdates.ContainsKey(dataWriteAccess))
                {
                    localCopyWriteUpdates.Add(dataWriteAccess, new List<LocalCopyVariable>());
                }
                if (!localCopyWriteUpdates[dataWriteAccess].Contains(localCopyVar))
                {
                    localCopyWriteUpdates[dataWriteAccess].Add(localCopyVar);
                }
            }
        }

        /// <summary>
        /// Adds a <see cref="RteReceiveSignalBuilder"/> for the RTE runnable that owns
        /// the given receive data port. Nothing is added if the port has no owner.
        /// </summary>
        /// <param name="receiveSignalBuilder">
        /// The <see cref="RteReceiveSignalBuilder"/> to add.
        /// </param>
        /// <param name="implicitDataReadAccess">
        /// The implicit data read <see cref="RtePort"/> the runnable uses
        /// to receive com signals.
        /// </param>
        internal void AddComReceiveSignal(RteReceiveSignalBuilder receiveSignalBuilder, RteRequireSenderReceiverPort implicitDataReadAccess)
        {

            // The receive handler is keyed by the runnable owning the port, not by the port
            // itself. A port without an owner is silently dropped, which is the only filter
            // applied here.
            RteRunnable runnable = implicitDataReadAccess.Owner;
            if (runnable != null)
            {
                if (!comReceiveSignals.ContainsKey(runnable))
                {
                    comReceiveSignals.Add(runnable, new List<RteReceiveSignalBuilder>());
                }
                if (!comReceiveSignals[runnable].Contains(receiveSignalBuilder))
                {
                    comReceiveSignals[runnable].Add(receiveSignalBuilder);
                }
            }
        }

        /// <summary>
        /// Adds a <see cref="RteSendSignalBuilder"/> for the given RTE runnable.
        /// </summary>
        /// <param name="sendSignalBuilder">
        /// The <see cref="RteSendSignalBuilder"/> to add.
        /// </param>
        /// <param name="runnable">
        /// The <see cref="RteRunnable"/> that sends the com signal.
        /// </param>
        internal void AddComSendSignal(RteSendSignalBuilder sendSignalBuilder, RteRunnable runnable)
        {
            // No null check on the runnable here, unlike AddComReceiveSignal. Dictionary throws
            // ArgumentNullException for a null key.
            if (!comSendSignals.ContainsKey(runnable))
            {
                comSendSignals.Add(runnable, new List<RteSendSignalBuilder>());
            }
            if (!comSendSignals[runnable].Contains(sendSignalBuilder))
            {
                comSendSignals[runnable].Add(sendSignalBuilder);
            }
        }

        /// <summary>
        /// Adds the post runnable call actions for starting on data received
        /// event triggered runnables to the runnable owning the caller's first port.
        /// </summary>
        /// <param name="caller">
        /// The write builder whose first port's owner runnable gets the actions.
        /// </param>
        /// <param name="postRunnableCallAction">
        /// A <see cref="RtePrioBaseActionList"/> to execute after the runnable.
        /// </param> 
        internal void AddStartOnDataReceivedEventRunnables(RteIWriteBuilder caller, RtePrioBaseActionList postRunnableCallAction)
        {
            // The null check covers only the caller itself. An empty RtePorts collection would
            // fail on index 0 below.
            if (caller == null)
            {
                throw new TlViewException();
            }

            // Only the first port's owner receives the actions, whatever other ports the caller
            // has.
            RteRunnable runnable = caller.RtePorts[0].Owner;
            if (exitEvents.ContainsKey(runnable))
            {
                // Merges into the list stored on the first add, so that first caller's list object
                // is changed in place.
                exitEvents[runnable].AddPrioBaseActionList(postRunnableCallAction);
            }
            else
            {
                // The passed list is stored by reference, not copied. Later merges for this
                // runnable mutate the caller's object.
                exitEvents.Add(runnable, postRunnableCallAction);
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when the runnable has no mode switch builders, so
        /// callers must check for null. Otherwise the result is a new array, and changing it does
        /// not touch the stored list.
        /// </summary>
        internal RteModeSwitchBuilder[] GetModeSwitchBuilder(RteRunnable runnable)
        {
            RteModeSwitchBuilder[] modeSwitchBuilderArray = null;
            if (modeSwitchRunnables.ContainsKey(runnable))
            {
                modeSwitchBuilderArray = modeSwitchRunnables[runnable].ToArray();
            }
            return modeSwitchBuilderArray;
        }

        /// <summary>
        /// Gets the port to local copy variable map for all the given runnables w.r.t to the appropriate partition.
        /// </summary>
        /// <param name="partitionRunnables">
        /// Runnables to check for local copy.
        /// </param>
        /// <returns>
        /// Returns the port to local copy variable map.
        /// </returns>
        internal Dictionary<RtePort, LocalCopyVariable> GetLocalCopyRead(List<RteRunnable> partitionRunnables)
        {
            Dictionary<RtePort, LocalCopyVariable> portLocalCopyMap = new Dictionary<RtePort,LocalCopyVariable>();

            // On an empty map the result is an empty dictionary, never null.
            if (localCopyReadUpdates.Count > 0)
            {
                foreach (KeyValuePair<RtePort, LocalCopyVariable> entry in localCopyReadUpdates)
                {
                    // A copy reachable through several ports is reported only once, under
                    // whichever port the dictionary enumerates first. Dictionary enumeration order
                    // is not guaranteed, so that port choice should not be relied upon.
                    // ContainsValue is a linear scan, making this quadratic in the number of
                    // entries.
                    if (partitionRunnables.Contains(entry.Key.Owner) && (!portLocalCopyMap.ContainsValue(entry.Value)))
                    {
                        portLocalCopyMap.Add(entry.Key, entry.Value);
                    }
                }
            }
            return portLocalCopyMap;
        }

        /// <summary>
        /// Gets list of ReceiveSignal builders without notification callback for which
        /// receive buffer update needs to be done before the runnable 
        /// </summary>
        /// <param name="partitionRunnables">Runnables of the partition.</param>
        /// <returns>The distinct receive signal builders of the given runnables.</returns>
        internal List<RteReceiveSignalBuilder> GetComReceiveSignals(List<RteRunnable> partitionRunnables)
        {
            List<RteReceiveSignalBuilder> receiveSignalBuilders = new List<RteReceiveSignalBuilder>();

            // Output order follows partitionRunnables, then each runnable's insertion order. A
            // builder shared by two runnables appears once, at its first position.
            foreach (RteRunnable runnable in partitionRunnables)
            {
                if(comReceiveSignals.ContainsKey(runnable))
                {
                    foreach(RteReceiveSignalBuilder receiveSignalBuilder in comReceiveSignals[runnable])
                    {
                        if(!(receiveSignalBuilders.Contains(receiveSignalBuilder)))
                        {
                            // Builders with a notification callback are excluded, so only the
                            // remaining builders get a buffer update before the runnable. The
                            // duplicate check runs first, so an excluded builder is never added
                            // later either.
                            if(!receiveSignalBuilder.HasNotificationCallback)
                            {
                                receiveSignalBuilders.Add(receiveSignalBuilder);
                            }
                        }
                    }
                }
            }
            return receiveSignalBuilders;
        }

       /// <summary>
        /// Gets list of SendSignal builders which need to be handled at the time of processing 
        /// RTE Runnable
       /// </summary>
       /// <param name="partitionRunnables">Runnables of the partition.</param>
       /// <returns>The distinct send signal builders of the given runnables.</returns>
        internal List<RteSendSignalBuilder> GetComSendSignals(List<RteRunnable> partitionRunnables)
        {
            List<RteSendSignalBuilder> sendSignalBuilders = new List<RteSendSignalBuilder>();

            foreach (RteRunnable runnable in partitionRunnables)
            {
                if (comSendSignals.ContainsKey(runnable))
                {
                    foreach (RteSendSignalBuilder sendSignalBuilder in comSendSignals[runnable])
                    {
                            // Deduplicates across runnables, since the same send builder can be
                            // registered for several runnables of the partition.
                            if (!(sendSignalBuilders.Contains(sendSignalBuilder)))
                            {
                                sendSignalBuilders.Add(sendSignalBuilder);
                            }
                     }
                }
            }
            return sendSignalBuilders;
        }

        /// <summary>
        /// Gets the port to local copy variable map, required for immediate buffer updates for the given runnable.
        /// </summary>
        /// <param name="runnable">
        /// Runnable to get the immediate local copy write updates for.
        /// </param>
        /// <returns>
        /// Returns the port to local copy variable map.
        /// </returns>
        internal Dictionary<RtePort, List<LocalCopyVariable>> GetImmediateLocalCopyWriteUpdate(RteRunnable runnable)
        {
            Dictionary<RtePort, List<LocalCopyVariable>> portLocalCopyMap = new Dictionary<RtePort,List<LocalCopyVariable>>();
            // Tracks copies already emitted across all ports of this runnable. A copy shared by
            // two ports is listed only under the first port met, and ports whose copies were all
            // taken get no key at all.
            List<LocalCopyVariable> AllLCWrapperVarList=new List<LocalCopyVariable>();

            if (immediateLocalCopyWriteUpdates.Count > 0)
            {
                foreach (KeyValuePair<RtePort, List<LocalCopyVariable>> entry in immediateLocalCopyWriteUpdates)
                {
                    // Matches the single runnable by reference equality on the owner. Ports
                    // without an owner never match a non-null runnable.
                    if (runnable == entry.Key.Owner)
                    {
                        foreach (LocalCopyVariable lcVar in entry.Value)
                        {
                            if (!AllLCWrapperVarList.Contains(lcVar))
                            {
                                AllLCWrapperVarList.Add(lcVar);
                                if (!portLocalCopyMap.ContainsKey(entry.Key))
                                {
                                    portLocalCopyMap.Add(entry.Key, new List<LocalCopyVariable>());
                                }
                                portLocalCopyMap[entry.Key].Add(lcVar);
                            }
                        }
                    }
                }
            }

            return portLocalCopyMap;
        }

        /// <summary>
        /// Gets the port to local copy variable map, required for immediate buffer updates for the given runnable.
        /// </summary>
        /// <param name="runnable">
        /// Runnable to get the immediate local copy read updates for.
        /// </param>
        /// <returns>
        /// Returns the port to local copy variable map.
        /// </returns>
        internal Dictionary<RtePort, LocalCopyVariable> GetImmediateLocalCopyReadUpdate(RteRunnable runnable)
        {
            Dictionary<RtePort, LocalCopyVariable> portLocalCopyMap = new Dictionary<RtePort, LocalCopyVariable>();

            if (immediateLocalCopyReadUpdates.Count > 0)
            {
                foreach (KeyValuePair<RtePort, LocalCopyVariable> entry in immediateLocalCopyReadUpdates)
                {
                    // Like GetLocalCopyRead but for one runnable. Each copy appears under one port
                    // only, chosen by enumeration order.
                    if (runnable == entry.Key.Owner && 
                        (!portLocalCopyMap.ContainsValue(entry.Value)))
                    {
                        portLocalCopyMap.Add(entry.Key, entry.Value);
                    }
                }
            }          

            return portLocalCopyMap;
        }


        /// <summary>
        /// Gets the port to local copy variable map for all the given runnables w.r.t to the appropriate partition.
        /// </summary>
        /// <param name="partitionRunnables">
        /// Runnables to check for local copy.
        /// </param>
        /// <returns>
        /// Returns the port to local copy variable map.
        /// </returns>
        internal Dictionary<RtePort, List<LocalCopyVariable>> GetLocalCopyWrite(List<RteRunnable> partitionRunnables)
        {
            Dictionary<RtePort, List<LocalCopyVariable>> portLocalCopyMap = new Dictionary<RtePort, List<LocalCopyVariable>>();

            // Same cross-port deduplication as GetImmediateLocalCopyWriteUpdate, but over all
            // runnables of the partition. A copy written through ports of two runnables is
            // attributed to only one of them.
            List<LocalCopyVariable> AllLCWrapperVarList = new List<LocalCopyVariable>();

            if (localCopyWriteUpdates.Count > 0)
            {
                foreach (KeyValuePair<RtePort, List<LocalCopyVariable>> entry in localCopyWriteUpdates)
                {
                    if (partitionRunnables.Contains(entry.Key.Owner))
                    {
                        foreach (LocalCopyVariable lcVar in entry.Value)
                        {
                            if (!AllLCWrapperVarList.Contains(lcVar))
                            {
                                AllLCWrapperVarList.Add(lcVar);
                                if (!portLocalCopyMap.ContainsKey(entry.Key))
                                {
                                    portLocalCopyMap.Add(entry.Key, new List<LocalCopyVariable>());
                                }
                                portLocalCopyMap[entry.Key].Add(lcVar);
                            }
                        }
                    }
                }
            }

            return portLocalCopyMap;
        }

        /// <summary>
        /// Gets the exit events of the given runnables w.r.t
        /// to the appropriate partition.
        /// </summary>
        /// <param name="partitionRunnables">
        /// Runnables to check for exit events.
        /// </param>
        /// <returns>
        /// Returns the combined <see cref="RtePrioBaseActionList"/> of the exit events.
        /// </returns>
        internal RtePrioBaseActionList GetExitEvents(List<RteRunnable> partitionRunnables)
        {
            // A fresh list is returned even when nothing matches, so callers never get null. The
            // stored per-runnable lists are merged into it rather than handed out directly.
            RtePrioBaseActionList exitEvent = new RtePrioBaseActionList();

            if (exitEvents.Count > 0)
            {
                // The actions are merged in the order of partitionRunnables. Any ordering by
                // priority is left to RtePrioBaseActionList.
                foreach (RteRunnable runnable in partitionRunnables)
                {
                    if (exitEvents.ContainsKey(runnable))
                    {
                        exitEvent.AddPrioBaseActionList(exitEvents[runnable]);
                    }
                }
            }

            return exitEvent;
        }
    }
}
