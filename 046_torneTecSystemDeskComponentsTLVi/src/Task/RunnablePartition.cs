/*
 * Generates the IL code that runs a list of runnables as one partition. CreatePartition emits, in
 * order: a partition-wide entry block, then for each runnable its immediate local copy read
 * updates, its call and its immediate local copy write updates, and finally a partition-wide exit
 * block. The entry and exit helpers first widen the runnable list with the server runnables that
 * CallingContextServer reports as directly called. They then ask the stored PartitionData for
 * receive signals, send signals, local copies and exit events. Each helper returns null when there
 * is nothing to emit, and CreatePartition appends only the non-null blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    /// <summary>
    /// Class to execute an internal RunnablePartition
    /// </summary>
    class RunnablePartition
    {
        /// <summary>
        /// Current RunnablePartition
        /// </summary>
        PartitionData pd;

        /// <summary>
        /// RTEView to TLView Singleton instace
        /// </summary>
        RteViewToTlViewEnvironment env {
            get {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// Creates a RunnablePartition for the given partition data
        /// </summary>
        /// <param name="partitionData">The partition data</param>
        public RunnablePartition(PartitionData partitionData)
        {
            // The partition data is kept for the object's lifetime, and every IL helper below
            // queries it for signals, copies and events.
            this.pd = partitionData;
        }

        /// <summary>
        /// Create LocalCopy and COM receive calls for the partition 
        /// </summary>
        public RteILCodeBlock CreatePartitionEntryIL(List<RteRunnable> partitionRunnables)
        {
            RteILCodeBlock codeBlock = null;
            // The caller's runnables are copied as given, so duplicates among them stay. Each
            // directly called server runnable is added only if the list does not yet hold it. For
            // example, [A, B] where both call S becomes [A, S, B].
            List<RteRunnable> allPartitionRunnables = new List<RteRunnable>();
            foreach (RteRunnable runnable in partitionRunnables)
            {
                allPartitionRunnables.Add(runnable);
                List<RteRunnable> directs = CallingContextServer.GetDirectCalledServerRunnables(runnable);
                // A null result means the runnable calls no server runnables and adds nothing.
                if (directs != null)
                {
                    foreach (var directRunnable in directs)
                    {
                        if (!allPartitionRunnables.Contains(directRunnable))
                        {
                            allPartitionRunnables.Add(directRunnable);
                        }
                    }
                }
            }

            // The signal and copy queries use the widened list, so data accessed by called server
            // runnables is also read on partition entry.
            List<RteReceiveSignalBuilder> comRs = pd.GetComReceiveSignals(allPartitionRunnables);
            Dictionary<RtePort, LocalCopyVariable> localCopyRead = pd.GetLocalCopyRead(allPartitionRunnables);
            // The block stays null unless there is at least one receive signal or one local copy
            // to read, so a partition without inputs gets no entry code.
            if ((comRs != null && comRs.Count > 0) || (localCopyRead != null && localCopyRead.Count > 0))
            {
                codeBlock = new RteILCodeBlock(false);
                // All COM receive code is emitted before any local copy read updates, and in the
                // order the partition data returned them.
                foreach (RteReceiveSignalBuilder rs in comRs)
                {
                    codeBlock.AddCodeBlock(rs.CreateImplicitIL(false));
                }
                foreach (KeyValuePair<RtePort, LocalCopyVariable> item in localCopyRead)
                {
                    codeBlock.AddCodeBlock(item.Value.ReadUpdateIL(item.Key));
                }
            }
            return codeBlock;
        }

        /// <summary>
        /// Create LocalCopy, COM Send and events calls for the partition 
        /// </summary>
        public RteILCodeBlock CreatePartitionExitIL(List<RteRunnable> partitionRunnables)
        {
            RteILCodeBlock codeBlock = null;
            List<RteRunnable> allPartitionRunnables = new List<RteRunnable>();
            foreach (RteRunnable runnable in partitionRunnables)
            {
                allPartitionRunnables.Add(runnable);
                List<RteRunnable> directs = CallingContextServer.GetDirectCalledServerRunnables(runnable);
                if (directs != null)
                {
                    foreach (var directRunnable in directs)
                    {
                        if (!allPartitionRunnables.Contains(directRunnable))
                        {
                            allPartitionRunnables.Add(directRunnable);
                        }
                    }
                }
            }

            // The widened list is used here too, so writes and events of called server runnables
            // are also flushed on partition exit.
            List<RteSendSignalBuilder> comSs = pd.GetComSendSignals(allPartitionRunnables);
            Dictionary<RtePort, List<LocalCopyVariable>> localCopyWrite = pd.GetLocalCopyWrite(allPartitionRunnables);
            RtePrioBaseActionList events = pd.GetExitEvents(allPartitionRunnables);
            // A block is created if any of the three sources has content; an event list whose
            // CodeBuilders is null or empty does not count.
            if ((comSs != null && comSs.Count > 0) || (localCopyWrite != null && localCopyWrite.Count > 0) ||
                (events != null && events.CodeBuilders != null && events.CodeBuilders.Count > 0))
            {
                codeBlock = new RteILCodeBlock(false);
                // Exit order is fixed: local copy write updates for every port, then COM send
                // code, then the event statements.
                foreach (KeyValuePair<RtePort, List<LocalCopyVariable>> item in localCopyWrite)
                {
                    foreach (LocalCopyVariable lcw in item.Value)
                    {
                        codeBlock.AddCodeBlock(lcw.WriteUpdateIL(item.Key));
                    }
                }
                foreach (RteSendSignalBuilder ss in comSs)
                {
                    codeBlock.AddCodeBlock(ss.CreateImplicitIL(false));
                }
                if (events.CodeBuilders.Count > 0)
                {
                    // All exit events are added as the statements produced by a single
                    // GetActionStatements call on the event list.
                    codeBlock.AddStatement(events.GetActionStatements());
                }
            }
            return codeBlock;
        }

        /// <summary>
        /// Create LocalCopyWriteUpdate calls of the partition Runnable
        /// </summary>
        public RteILCodeBlock CreatePartitionExitRunnableIL(RteRunnable partitionRunnable)
        {
            RteILCodeBlock codeBlock = null;

            // Only the given runnable is queried, without server expansion; these are the write
            // updates that must happen right after this runnable's call.
            Dictionary<RtePort, List<LocalCopyVariable>> localCopyWrite = pd.GetImmediateLocalCopyWriteUpdate(partitionRunnable);

            // Returns null when the runnable has no immediate write updates, and CreatePartition
            // then skips it.
            if (localCopyWrite != null && localCopyWrite.Count > 0)
            {
                codeBlock = new RteILCodeBlock(false);
                foreach (KeyValuePair<RtePort, List<LocalCopyVariable>> item in localCopyWrite)
                {
                    foreach (LocalCopyVariable lcw in item.Value)
                    {
                        codeBlock.AddCodeBlock(lcw.WriteUpdateIL(item.Key));
                    }
                }
            }
            return codeBlock;
        }

        /// <summary>
        /// Create LocalCopyReadUpdate calls of the partition Runnable
        /// </summary>
        public RteILCodeBlock CreatePartitionEntryRunnableIL(RteRunnable partitionRunnable)
        {
            RteILCodeBlock codeBlock = null;
            // Despite its name, the variable holds the runnable's immediate read updates, one
            // local copy per port, applied just before its call.
            Dictionary<RtePort, LocalCopyVariable> localCopyWrite = pd.GetImmediateLocalCopyReadUpdate(partitionRunnable);

            if (localCopyWrite != null && localCopyWrite.Count > 0)
            {
                codeBlock = new RteILCodeBlock(false);
                foreach (KeyValuePair<RtePort, LocalCopyVariable> item in localCopyWrite)
                {
                    codeBlock.AddCodeBlock(item.Value.ReadUpdateIL(item.Key));
                }
            }
            return codeBlock;
        }

        /// <summary>
        /// Create a Cyclic Partititon
        /// </summary>
        public RteILCodeBlock CreatePartition(CyclicPartition partition, List<RteRunnable> partitionRunnables)
        {
            // The generated code depends only on the runnable list, so this overload produces the
            // same result as the acyclic one.
            return CreatePartition(partitionRunnables);
        }

        /// <summary>
        /// Create an ACyclic Partititon
        /// </summary>
        public RteILCodeBlock CreatePartition(ACyclicPartition partition, List<RteRunnable> partitionRunnables)
        {
            return CreatePartition(partitionRunnables);
        }

        private RteILCodeBlock CreatePartition(List<RteRunnable> partitionRunnables)
        {
            // The outer block is always created, so the caller gets a non-null block even for an
            // empty runnable list.
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            RteILCodeBlock partitionEntryCode = CreatePartitionEntryIL(partitionRunnables);
            if (partitionEntryCode != null)
            {
                codeBlock.AddCodeBlock(partitionEntryCode);
            }
            // This loop walks only the caller's runnables, not the widened list, so called server
            // runnables get no call of their own here.
            foreach (RteRunnable runnable in partitionRunnables)
            {
                RteILCodeBlock runnableEntryCode = CreatePartitionEntryRunnableIL(runnable);
                if (runnableEntryCode != null)
                {
                    codeBlock.AddCodeBlock(runnableEntryCode);
                }

                // The call statement is emitted for every runnable, whether or not it has any
                // entry or exit updates.
                codeBlock.AddStatement(RteRunnableTranslator.CreateRunnableCall(runnable));

                RteILCodeBlock runnableExitCode = CreatePartitionExitRunnableIL(runnable);
                if (runnableExitCode != null)
                {
                    codeBlock.AddCodeBlock(runnableExitCode);
                }
            }
            // Partition exit code comes after the last runnable's own exit updates, so the
            // per-runnable writes are in place before the partition-wide writes and sends.
            RteILCodeBlock partitionExitCode = CreatePartitionExitIL(partitionRunnables);
            if (partitionExitCode != null)
            {
                codeBlock.AddCodeBlock(partitionExitCode);
            }
            return codeBlock;
        }
    }
}
