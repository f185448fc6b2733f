/*
 * Groups a task's runnables into fragments by the downsampling factors their timing events need.
 * Each factor gets one counter store. Consecutive runnables with the same factor set share a
 * fragment. After grouping, decrement subsystems for every counter are put at the front of the
 * task call table, and each counter gets a reset in the latest fragment that uses it.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    public static class TaskSkeletonFactory
    {
        /// <summary>
        /// Runnables are handled in list order, and only adjacent runnables can share a fragment.
        /// For example, with factor sets {2}, {2}, {3}, {2} the result is three fragments.
        /// </summary>
        public static TaskSkeleton Create(RteTask task,
                                          TLSubsystem taskSubsystem,
                                          List<InputPort> taskFunctionCallTable,
                                          List<RteRunnable> runnables)
        {
            TaskSkeleton taskSkeleton = new TaskSkeleton();
            DSDataDictionary dd = taskSubsystem.DD;
            foreach(RteRunnable runnable in runnables)
            {
                Dictionary<uint, TLDataStore> downSamplingCounters = new Dictionary<uint, TLDataStore>();
                List<uint> factors = getSampleTimeFactors(task, runnable);
                foreach(uint factor in factors)
                {
                    // Factor 1 means the runnable runs every task tick, so it needs no counter.
                    if(factor != 1)
                    {
                        // A counter store is created only the first time a factor appears, so
                        // fragments needing the same factor read the same store.
                        if(!taskSkeleton.Counters.ContainsKey(factor))
                        {
                            TLDataStore variable = RteVariableServer.DemandDownSamplingCounter(dd, task, factor);
                            taskSkeleton.AddCounter(factor, variable);
                        }
                        downSamplingCounters.Add(factor, taskSkeleton.Counters[factor]);
                    }
                }
                if(taskSkeleton.Fragments.Count > 0 && 
                   countersAreEquale(downSamplingCounters, taskSkeleton.LastFragment.DownSamplingCounters))
                {
                    taskSkeleton.LastFragment.AddRunnable(runnable);
                }
                else
                {
                    TaskFragment fragment = new TaskFragment(taskSubsystem, 
                                                             taskFunctionCallTable,
                                                             downSamplingCounters);
                    fragment.AddRunnable(runnable);
                    taskSkeleton.AddFragment(fragment);
                }
            }
            // Decrements are created before the resets, and the reset value is the factor itself:
            // a factor-4 counter is set back to 4.
            createDecrementDownsampleCounters(taskSkeleton, taskSubsystem, taskFunctionCallTable);
            foreach(KeyValuePair<uint, TLDataStore> counter in taskSkeleton.Counters)
            {
                if(counter.Value != null)
                {
                    TaskFragment fragment = getTaskFragmentForCounterUpdate(taskSkeleton,counter.Value);
                    fragment.CreateDownsampleCounterReset(counter.Key,counter.Value);
                }
            }
            return taskSkeleton;
        }
        /// <summary>
        /// Returns the distinct cycle-time-to-sample-time ratios, sorted, with every factor that is
        /// a multiple of a smaller kept factor removed.
        /// </summary>
        private static List<uint> getSampleTimeFactors(RteTask task, RteRunnable runnable)
        {
            List<uint> factors = new List<uint>();
            foreach(RteViewEvent rteEvent in runnable.RteViewEvents)
            {
                if(rteEvent is RteTimingEvent)
                {
                    double cycleTime = ((RteTimingEvent)rteEvent).CycleTime;
                    
                    // The decimal cast to uint truncates. With a 0.01 sample time, a 0.05 cycle
                    // gives 5 and a 0.025 cycle gives 2.
                    uint factor = (uint)decimal.Divide(new decimal(cycleTime), 
                                                       new decimal(task.SampleTime));
                    if(!factors.Contains(factor))
                    {
                        factors.Add(factor);
                    }
                }
            }
            factors.Sort();
            // A multiple of a smaller factor is removed, and i is decremented so the shifted
            // element gets checked. For example, [2,3,4,6] becomes [2,3]. Because 1 divides
            // everything, [1,5] becomes [1], and then no counter is needed.
            for (int i = 1; i < factors.Count; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    uint smaller = factors[j];
                    if (factors[i] % smaller == 0) 
                    {
                        factors.RemoveAt(i);
                        i--;
                        break;
                    }
                }
            }
            return factors;
        }
        /// <summary>
        /// Compares only the key sets. Within one skeleton each factor maps to a single store, so
        /// equal keys mean equal counters.
        /// </summary>
        private static bool countersAreEquale(Dictionary<uint, TLDataStore> runnableDownsamplingCounters,
                                              Dictionary<uint, TLDataStore> taskFragmentDownsamplingCounters)
        {
            if(runnableDownsamplingCounters.Count != taskFragmentDownsamplingCounters.Count)
            {
                return false;
            }
            foreach(uint key in runnableDownsamplingCounters.Keys)
            {
                if(!taskFragmentDownsamplingCounters.ContainsKey(key))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Searches from the newest fragment backwards, so the reset is placed in the last fragment
        /// that reads this counter. It returns null when no fragment holds the counter.
        /// </summary>
        private static TaskFragment getTaskFragmentForCounterUpdate(TaskSkeleton taskSkeleton,
                                                                    TLDataStore downSamplingCounter)
        {
            for(int i=taskSkeleton.Fragments.Count-1; i>=0; i--)
            {
                if(taskSkeleton.Fragments[i].DownSamplingCounters.ContainsValue(downSamplingCounter))
                {
                    return taskSkeleton.Fragments[i];
                }
            }
            return null;
        }
        private static void createDecrementDownsampleCounters(TaskSkeleton taskSkeleton, 
                                                              TLSubsystem taskSubsystem, 
                                                              List<InputPort> taskFunctionCallTable)
        {
            foreach(TLDataStore variable in taskSkeleton.Counters.Values)
            {
                TLSubsystem subsystem = SystemFactory.CreateDecrement(taskSubsystem, variable);
                // Each insert at index 0 puts the decrement triggers ahead of all fragment
                // triggers already added. The last counter enumerated ends up first.
                taskFunctionCallTable.Insert(0, subsystem.GetTriggerPort());
            }
        }
    }
}
