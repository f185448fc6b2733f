/*
 * Works out, for the runnables of an RTE view, which tasks each may run in and which other
 * runnables a task-mapped runnable reaches. Boot allocates two static dictionaries and fills them
 * in one pass, the getters read them, and Shutdown nulls them, so the getters only work between
 * Boot and Shutdown. Starting from each runnable mapped to a task, a recursive walk follows
 * client-server connectors to provider runnables that have no task of their own. It also follows
 * mode-switch connectors to task-less runnables triggered by those switches, and gives every
 * runnable it reaches the starting task as context. In stub generation mode, server runnables also
 * inherit the tasks of task-mapped clients.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;

    /// <summary>
    /// Provides all needed mappings needed during a cg execution based on rte view interface.
    /// </summary>
    public class CallingContextServer
    {
        #region Fields

        /// <summary>
        /// Map of all runnable that are called from another task
        /// </summary>
        private static Dictionary<RteRunnable, List<RteTask>> dicCallingContext;   
     
        /// <summary>
        /// Map of all runnable that are called directly from another no isolated runnable
        /// </summary>
        private static Dictionary<RteRunnable, List<RteRunnable>> directClientServerCalls;

        #endregion

        public CallingContextServer() { }      

        /// <summary>
        /// Boot method of the mapping server.
        /// Evaluates the calling context of all runnables of the given rte view.
        /// </summary>
        /// <returns>Bool, successful or not.</returns>
        public static bool Boot(RteViewRoot rteView)
        {           
            // Init return value
            bool retVal = true;
            

            // Both maps are allocated before the evaluation because addContext and the path
            // storing write into them directly.
            dicCallingContext = new Dictionary<RteRunnable, List<RteTask>>();
            directClientServerCalls = new Dictionary<RteRunnable, List<RteRunnable>>();
            evaluateCallingContext(rteView);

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

            dicCallingContext = null;
            directClientServerCalls = null;

            // Return value
            return retVal;
        }

        /// <summary>
        /// Evaluates the calling context of all runnables.
        /// </summary>
        /// <param name="rteView">Rte View object</param>
        private static void evaluateCallingContext(RteViewRoot rteView)
        {
            // all tasks
            foreach (RteTask task in rteView.Ecu.Tasks)
            {
                // all runnables, that are mapped to task
                foreach (RteRunnable runnable in task.Runnables)
                {                    
                    // A task-mapped runnable is its own context, and seeding the path with it
                    // keeps the walk from expanding it again.
                    addContext(runnable, task);
                    List<RteRunnable> path = new List<RteRunnable>();
                    path.Add(runnable);
                    // The path list is shared by all recursion levels and entries are never
                    // removed, so afterwards it holds every runnable reached from this root rather
                    // than one call chain.
                    evaluateCallingContext(task, runnable, path);
                    // Only roots that reached at least one other runnable are stored, with the
                    // root itself removed. If a runnable is mapped to several tasks, only the list
                    // from its first task is kept, although addContext still records every task.
                    if (path.Count > 1 && !directClientServerCalls.ContainsKey(runnable))
                    {
                        path.Remove(runnable);
                        directClientServerCalls.Add(runnable, path);
                    }
                    
                }            
            }
            // In stub mode, a runnable that provides a client-server port gets the task of each
            // connected client port whose owner runnable has a task. These additions are not
            // walked any further.
            if (CgOptions.RteTlStubGenerationMode)
            {
                foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
                {
                    foreach (RteRunnable runnable in swc.Runnables)
                    {
                        if (runnable.ProvideClientServerPorts != null && runnable.ProvideClientServerPorts.Count > 0)
                        {
                            foreach (RteProvideClientServerPort p in runnable.ProvideClientServerPorts)
                            {
                                if (p.Connectors != null)
                                {
                                    foreach (RteConnector connector in p.Connectors)
                                    {
                                        foreach (RteRequireClientServerPort r in connector.Outputs)
                                        {
                                            if (r.Owner != null && r.Owner.Task != null)
                                            {
                                                addContext(runnable, r.Owner.Task);
                                            }                                    
                                        }
                                    }
                                }
                            }        
                        }
                    }
                }                
            }
        }

        /// <summary>
        /// Recursive method for evulating the calling context
        /// </summary>
        /// <param name="task">task owning the runnable</param>
        /// <param name="runnable">runnable</param>
        /// <param name="path">path of calls </param>
        private static void evaluateCallingContext(RteTask task, RteRunnable runnable, List<RteRunnable> path)
        {
            // first server calls           
            foreach (RteRequireClientServerPort p in runnable.RequireClientServerPorts)            
            {
                // For a client port, the connector's Inputs hold the server side, and only inputs
                // that are RteProvideClientServerPort are followed.
                foreach (RteConnector conn in p.Connectors)
                {
                    foreach (RtePort pOut in conn.Inputs)
                    {
                        RteProvideClientServerPort cs = pOut as RteProvideClientServerPort;
                        if (cs != null)
                        {
                            // Servers whose owner has a task of its own are not followed, so only
                            // task-less servers take on the calling root's task.
                            if (cs.Owner != null && cs.Owner.Task == null)
                            {
                                RteRunnable r = cs.Owner;
                                // The path check stops cycles and repeated visits. A runnable
                                // reached twice from the same root is expanded once and only ever
                                // receives that root's task.
                                if (!path.Contains(r))
                                {
                                    path.Add(r);
                                    addContext(r, task);
                                    evaluateCallingContext(task, r, path);
                                }                                
                            }
                        }
                    }
                }
            }
            // now mode calls
            foreach (RteProvideModePort p in runnable.ProvideModePorts)            
            {
                foreach (RteConnector conn in p.Connectors)
                {
                    // For a mode provider the connector's Outputs are the receiving mode ports.
                    // Each mode switch event of such a port is matched against the RteViewEvents
                    // of the task-less runnables in the port's component.
                    foreach (RtePort pOut in conn.Outputs)
                    {
                        RteRequireModePort rmp = pOut as RteRequireModePort;
                        if(rmp != null)
                        {
                            foreach (RteModeSwitchEvent ev in rmp.ModeSwitchEvents)
                            {
                                foreach (RteRunnable r in rmp.Swc.Runnables)
                                {
                                    if (r.Task == null)
                                    {
                                        foreach (RteViewEvent rev in r.RteViewEvents)
                                        {
                                            if (rev == ev)
                                            {                                                
                                                if (!path.Contains(r))
                                                {
                                                    path.Add(r);
                                                    addContext(r, task);
                                                    evaluateCallingContext(task, r, path);
                                                }                                      
                                            }
                                        }                                        
                                    }                                    
                                }
                            }                            
                        }                        
                    }
                }                
            }
        }

        /// <summary>
        /// Creates the list on first use and records each task once per runnable; repeated tasks
        /// are ignored.
        /// </summary>
        private static void addContext(RteRunnable runnable, RteTask task)
        {
            if (!dicCallingContext.ContainsKey(runnable))
            {
                dicCallingContext.Add(runnable, new List<RteTask>()); 
            }
            if (!dicCallingContext[runnable].Contains(task))
            {
                dicCallingContext[runnable].Add(task);
            }

        }       

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes the map; an unknown
        /// runnable gets a new empty list.
        /// </summary>
        public static List<RteTask> GetContext(RteRunnable runnable)
        {
            List<RteTask> result = new List<RteTask>();
            if (dicCallingContext.ContainsKey(runnable))
            {
                result = dicCallingContext[runnable];
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, for a runnable that reached no other runnable, so
        /// callers must check for null.
        /// </summary>
        public static List<RteRunnable> GetDirectCalledServerRunnables(RteRunnable clientRunnable)
        {
            List<RteRunnable> result = null;
            if (directClientServerCalls.ContainsKey(clientRunnable))
            {
                result = directClientServerCalls[clientRunnable];
            }
            return result;
        }
    }
}
