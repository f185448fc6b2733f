/*
 * Turns one task's runnables into a block structure: TaskSkeleton holds the shared downsampling
 * counters and an ordered list of TaskFragment objects, and each fragment owns one subsystem
 * placed inside the task subsystem. When a fragment is built, its function trigger port is added
 * to the task-level call table. When the fragment has counters, its content sits behind an If
 * block that fires when any of its counters reads zero. Later, callers add counter-reset
 * subsystems and other triggers to the fragment's own call table. CreateFunctionCalls then passes
 * that table to SystemFactory.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    public class TaskFragment
    {
        /// <summary>
        /// Subsystem that receives the fragment's content; with counters it is the inner
        /// action-triggered subsystem, not the frame added to the task subsystem.
        /// </summary>
        private TLSubsystem taskFragmentSubsystem;
        private List<RteRunnable> runnables;
        /// <summary>
        /// Call table local to this fragment and separate from the task-level table given to the
        /// constructor; reset subsystems and added triggers collect here.
        /// </summary>
        private List<InputPort> functionCallTable;
        public Dictionary<uint, TLDataStore> DownSamplingCounters
        {
            get { return downSamplingCounters; }
        }
        /// <summary>
        /// Maps a downsampling factor to its counter store; this is the caller's own dictionary
        /// instance, assigned by reference.
        /// </summary>
        private Dictionary<uint, TLDataStore> downSamplingCounters;
        public TLSubsystem Subsystem
        {
            get { return taskFragmentSubsystem; }
        }
        public List<RteRunnable> Runnables
        {
            get { return runnables; }
        }
        public List<InputPort> FunctionCallTable
        {
            get { return functionCallTable; }
        }
        public TaskFragment(TLSubsystem taskSubsystem, 
                            List<InputPort> taskFunctionCallTable,
                            Dictionary<uint, TLDataStore> downSamplingCounters)
        {
            // Must be set before createTaskFragmentSubsystem runs, because that method branches on
            // downSamplingCounters.Count and would throw on a null field.
            this.downSamplingCounters = downSamplingCounters;
            taskFragmentSubsystem = createTaskFragmentSubsystem(taskSubsystem, 
                                                                taskFunctionCallTable);
            functionCallTable = new List<InputPort>();
            runnables = new List<RteRunnable>();
        }
        /// <summary>
        /// Builds the blocks and returns the subsystem that later blocks go into. Either way it
        /// appends one trigger port to the task-level table: the frame's port when counters exist,
        /// otherwise the fragment subsystem's own port.
        /// </summary>
        private TLSubsystem createTaskFragmentSubsystem(TLSubsystem taskSubsystem, 
                                                        List<InputPort> taskFunctionCallTable)
        {
            DSDataDictionary dd = taskSubsystem.DD;
            TLSubsystem taskFragmentSubsystem = null;
            if(downSamplingCounters.Count > 0){
                int index = 0;
                TLSubsystem runnableFrame = new TLSubsystem("TaskFragmentFrame");
                taskSubsystem.AddChildBlock(runnableFrame);
                TLFunction rte_Runnable = new TLFunction("Rte_$S_$B",DDFunctionClassServer.demandForceInline(dd));
                runnableFrame.AddChildBlock(rte_Runnable);
                SLTrigger runnableTrigger = new SLTrigger(TriggerKindEnum.Function);
                runnableFrame.AddChildBlock(runnableTrigger);
                taskFunctionCallTable.Add(runnableFrame.GetTriggerPort());
                // With three counters the loop yields "u1 == 0 | u2 == 0 | u3 == 0", so the If
                // block fires when any counter has reached zero.
                string expression = "";
                index = 0;
                for(; index < downSamplingCounters.Count; index++){
                    if(index == 0){
                        expression = expression + "u" + (index+1) + " == 0";
                    }else{
                        expression = expression + " | u" + (index+1) + " == 0";
                    }
                }            
                SLIf ifBlock = new SLIf(downSamplingCounters.Count, expression);
                runnableFrame.AddChildBlock(ifBlock);
                index = 0;
                // Input i of the If block gets the i-th enumerated counter read, matching the u1
                // to uN names in the expression.
                foreach(TLDataStore dataStore in downSamplingCounters.Values){
                    TLDataStoreRead counterRead = new TLDataStoreRead(dataStore);
                    runnableFrame.AddChildBlock(counterRead);
                    Line.Connect(counterRead.GetBlockOutput(0),ifBlock.GetBlockInput(index++)); 
                }
                taskFragmentSubsystem = new TLSubsystem("TaskFragment");
                runnableFrame.AddChildBlock(taskFragmentSubsystem);
                SLActionPort actionPort = new SLActionPort(ActionPortBehaviourEnum.TriggeredSubsystem);
                taskFragmentSubsystem.AddChildBlock(actionPort);
                // The inner fragment subsystem runs only through If output 0, so its content
                // executes only on ticks where the condition holds.
                Line.Connect(ifBlock.GetBlockOutput(0),taskFragmentSubsystem.GetTriggerPort());
                return taskFragmentSubsystem;
            }else{
                // With no counters the fragment runs on every task call, so the function block and
                // trigger go straight into the fragment subsystem without a frame.
                taskFragmentSubsystem = new TLSubsystem("TaskFragment");
                taskSubsystem.AddChildBlock(taskFragmentSubsystem);
                TLFunction rte_Runnable = new TLFunction("Rte_$S_$B",DDFunctionClassServer.demandForceInline(dd));
                taskFragmentSubsystem.AddChildBlock(rte_Runnable);
                SLTrigger runnableTrigger = new SLTrigger(TriggerKindEnum.Function);
                taskFragmentSubsystem.AddChildBlock(runnableTrigger);
                taskFunctionCallTable.Add(taskFragmentSubsystem.GetTriggerPort());
                return taskFragmentSubsystem;    
            }
        }
        /// <summary>
        /// Adds a function-triggered "UpdateRteCtr" subsystem to the fragment and registers its
        /// trigger in the fragment's call table; that subsystem writes resetValue into the given
        /// counter store.
        /// </summary>
        public void CreateDownsampleCounterReset(uint resetValue, TLDataStore downSamplingCounter)
        {
            TLSubsystem counterUpdate = new TLSubsystem("UpdateRteCtr");
            taskFragmentSubsystem.AddChildBlock(counterUpdate);
            SLTrigger trigger = new SLTrigger(TriggerKindEnum.Function);
            counterUpdate.AddChildBlock(trigger);
            functionCallTable.Add(counterUpdate.GetTriggerPort());
            // A single-counter fragment already runs only when that counter is zero, so the reset
            // can write without a further check.
            if(DownSamplingCounters.Count == 1)
            {
                TLDataStoreWrite counterReset = new TLDataStoreWrite(downSamplingCounter);
                counterUpdate.AddChildBlock(counterReset);
                TLConstant constant = new TLConstant(resetValue);
                counterUpdate.AddChildBlock(constant);
                Line.Connect(constant.GetBlockOutput(0),counterReset.GetBlockInput(0));
            }
            else
            {            
                // A multi-counter fragment runs when any counter is zero, so this inner If resets
                // this counter only when it is the one at zero.
                SLIf ifBlock = new SLIf(1, "u1 == 0");
                counterUpdate.AddChildBlock(ifBlock);
                TLDataStoreRead counterRead = new TLDataStoreRead(downSamplingCounter);
                counterUpdate.AddChildBlock(counterRead);
                Line.Connect(counterRead.GetBlockOutput(0), ifBlock.GetBlockInput(0));
                TLSubsystem counterResetFrame = new TLSubsystem("Update");
                counterUpdate.AddChildBlock(counterResetFrame);
                SLActionPort actionPort = new SLActionPort(ActionPortBehaviourEnum.TriggeredSubsystem);
                counterResetFrame.AddChildBlock(actionPort);
                Line.Connect(ifBlock.GetBlockOutput(0), counterResetFrame.GetTriggerPort());
                TLDataStoreWrite counterReset = new TLDataStoreWrite(downSamplingCounter);
                counterResetFrame.AddChildBlock(counterReset);
                TLConstant constant = new TLConstant(resetValue);
                counterResetFrame.AddChildBlock(constant);
                Line.Connect(constant.GetBlockOutput(0),counterReset.GetBlockInput(0));
            }
        }
        public void AddRunnable(RteRunnable runnable)
        {
            runnables.Add(runnable);
        }
        public void AddFunctionCall(InputPort functionTrigger)
        {
            functionCallTable.Add(functionTrigger);
        }
        /// <summary>
        /// Call only after all reset subsystems and triggers are added, because the table is handed
        /// over as it stands at that moment.
        /// </summary>
        public void CreateFunctionCalls()
        {
            SystemFactory.CreateScheduledFunctionCalls(taskFragmentSubsystem,functionCallTable);
        }
    }
    /// <summary>
    /// Holds the counters for one task, one store per factor shared by all fragments, and the
    /// fragments in the order they were created.
    /// </summary>
    public class TaskSkeleton
    {
        private Dictionary<uint, TLDataStore> counters = new Dictionary<uint, TLDataStore>();
        private List<TaskFragment> fragments = new List<TaskFragment>();
        /// <summary>
        /// Returns null when there are no fragments, so callers check Fragments.Count first.
        /// </summary>
        public TaskFragment LastFragment
        {
            get
            {
                if(fragments.Count > 0)
                {
                    return fragments[fragments.Count-1];
                }
                return null;
            }
        }
        public List<TaskFragment> Fragments
        {
            get { return fragments; }
        }
        public Dictionary<uint, TLDataStore> Counters
        {
            get { return counters; }
        }
        public TaskSkeleton()
        {
        }
        /// <summary>
        /// Dictionary.Add throws on a repeated factor, so callers test Counters.ContainsKey before
        /// adding.
        /// </summary>
        public void AddCounter(uint factor, TLDataStore variable)
        {
            counters.Add(factor, variable);
        }
        public void AddFragment(TaskFragment fragment)
        {
            fragments.Add(fragment);
        }
    }
}
