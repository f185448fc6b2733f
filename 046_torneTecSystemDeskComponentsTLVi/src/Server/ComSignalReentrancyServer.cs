/*
 * Decides whether a Com signal may be accessed concurrently. AddComSignal registers connectors per
 * signal name in two static dictionaries that Boot allocates and Shutdown nulls.
 * HasComSignalConcurrentAccess gathers the task context of every reader, writer and sender builder
 * on the connectors that use the signal. It answers true when any of them has no task, or when
 * several tasks are involved and ItcAnalyser.IsTaskInterruptible reports one of them. The answer
 * is cached per name, so connectors registered after a name was first queried do not change its
 * answer until the next Boot.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    
  /// <summary>
    /// Provides reentrancy information about raw data Com Signal accesses
    /// </summary>
    internal class ComSignalReentrancyServer
    {
        #region Fields

        /// <summary>
        /// Mapping from ComSignal names to Connectors    
        /// </summary>
        private static Dictionary<string, List<DataConnector>> comDataSignalConector;
        /// <summary>
        /// Same per-name registry as the data map, but for event connectors, whose senders are
        /// inspected instead of reads and writes.
        /// </summary>
        private static Dictionary<string, List<EventConnector>> comEventSignalConector;

        /// <summary>
        /// Provides chached information
        /// </summary>
        private static Dictionary<string, bool> cacheConcurrentAccess;

        #endregion

        #region Public methods
        /// <summary>
        /// Boot method of the mapping server.
        /// Allocates the mapping fields.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool Boot()
        {
            // Init return value
            bool retVal = true;

            comDataSignalConector = new Dictionary<string, List<DataConnector>>();
            comEventSignalConector = new Dictionary<string, List<EventConnector>>();
            // The cache is reset together with the connector maps, so answers from a previous run
            // do not carry over.
            cacheConcurrentAccess = new Dictionary<string, bool>();

            // Return value
            return retVal;
        }

        /// <summary>
        /// Shutdown method of the mapping server.
        /// Cleans the allocated fields.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool Shutdown()
        {
            // Init return value
            bool retVal = true;

            comDataSignalConector = null;
            comEventSignalConector = null;
            cacheConcurrentAccess = null;

            // Return value
            return retVal;
        }
        /// <summary>
        /// Null or empty names are ignored, and a connector already listed for the name is not
        /// added again, so repeated registration has no effect.
        /// </summary>
        public static void AddComSignal(string signalName, DataConnector connector)
        {
            if (!string.IsNullOrEmpty(signalName))
            {
                if (!comDataSignalConector.ContainsKey(signalName))
                {
                    comDataSignalConector.Add(signalName, new List<DataConnector>());
                }
                if (!comDataSignalConector[signalName].Contains(connector))
                {
                    comDataSignalConector[signalName].Add(connector);
                }
            }
        }

        /// <summary>
        /// Event counterpart of the data overload, following the same rules.
        /// </summary>
        public static void AddComSignal(string signalName, EventConnector connector)
        {
            if (!string.IsNullOrEmpty(signalName))
            {
                if (!comEventSignalConector.ContainsKey(signalName))
                {
                    comEventSignalConector.Add(signalName, new List<EventConnector>());
                }
                if (!comEventSignalConector[signalName].Contains(connector))
                {
                    comEventSignalConector[signalName].Add(connector);
                }
            }
        }

     
        public static bool HasComSignalConcurrentAccess(string signalName)
        {
            // With no name there is nothing to look up, so the access is reported as concurrent;
            // this answer is not cached.
            if (string.IsNullOrEmpty(signalName))
            {
                return true;
            }
            if (cacheConcurrentAccess.ContainsKey(signalName))
            {
                return cacheConcurrentAccess[signalName];
            }
            bool result = false;
            // Collects the distinct tasks seen across all builders. A builder without a task adds
            // a null entry too, but by then result is already true.
            List<RteTask> usedMappedTask = new List<RteTask>();

            // data
            if (comDataSignalConector.ContainsKey(signalName))
            {
                List<DataConnector> conns = comDataSignalConector[signalName];
                foreach (DataConnector connector in conns)
                {
                    if (connector.ComSignalProvider != null)
                    {
                        // A data connector counts only when its provider map contains the signal
                        // name; its implicit and explicit reads are then taken.
                        if (connector.ComSignalProvider.ContainsKey(signalName))
                        {
                            foreach (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.RteIReadBuilder builder in connector.IReads.Values)
                            {
                                RteTask task = builder.TaskContext;
                                if (task == null)
                                {
                                    result = true;
                                }
                                if (!usedMappedTask.Contains(task))
                                {
                                    usedMappedTask.Add(task);
                                }
                            }
                            foreach (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.RteReadBuilder builder in connector.Reads.Values)
                            {
                                RteTask task = builder.TaskContext;
                                if (task == null)
                                {
                                    result = true;
                                }
                                if (!usedMappedTask.Contains(task))
                                {
                                    usedMappedTask.Add(task);
                                }
                            }
                            // Writes are inspected only when the receiver map also contains the
                            // name. Because this check sits inside the provider check, a connector
                            // that only receives the signal contributes no tasks.
                            if (connector.ComSignalReceiver != null)
                            {
                                if (connector.ComSignalReceiver.ContainsKey(signalName))
                                {
                                    foreach (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.RteIWriteBuilder builder in connector.IWrites)
                                    {
                                        RteTask task = builder.TaskContext;
                                        if (task == null)
                                        {
                                            result = true; // if  mapped to not task
                                        }
                                        if (!usedMappedTask.Contains(task))
                                        {
                                            usedMappedTask.Add(task);
                                        }
                                    }
                                    foreach (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.RteWriteBuilder builder in connector.Writes)
                                    {
                                        RteTask task = builder.TaskContext;
                                        if (task == null)
                                        {
                                            result = true; // if  mapped to not task
                                        }
                                        if (!usedMappedTask.Contains(task))
                                        {
                                            usedMappedTask.Add(task);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // event
            if (comEventSignalConector.ContainsKey(signalName))
            {
                List<EventConnector> conns = comEventSignalConector[signalName];
                foreach (EventConnector connector in conns)
                {                    
                    // Event connectors contribute their senders only when the receiver map
                    // contains the signal; no provider check applies here.
                    if (connector.ComSignalReceiver != null)
                    {
                        if (connector.ComSignalReceiver.ContainsKey(signalName))
                        {
                            foreach (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.RteSendBuilder builder in connector.Senders)
                            {
                                RteTask task = builder.TaskContext;
                                if (task == null)
                                {
                                    result = true; // if  mapped to not task
                                }
                                if (!usedMappedTask.Contains(task))
                                {
                                    usedMappedTask.Add(task);
                                }
                            }
                        }
                    }
                }
            }
            // Without a task-less access, concurrency requires at least two distinct tasks, so a
            // single task or none gives false. Example: reads in tasks A and B make the count 2,
            // and the result becomes true as soon as IsTaskInterruptible reports A or B against
            // that list.
            if (!result)
            {
                if (usedMappedTask.Count > 1)
                {
                    foreach (RteTask task in usedMappedTask)
                    {
                        if (torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication.ItcAnalyser.IsTaskInterruptible(usedMappedTask, task))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            // Storing the answer under the name lets later calls return at the cache check without
            // walking the connectors again.
            if (!cacheConcurrentAccess.ContainsKey(signalName))
            {
                cacheConcurrentAccess.Add(signalName, result);
            }
            return result;
        }
        
        #endregion
    }
}
