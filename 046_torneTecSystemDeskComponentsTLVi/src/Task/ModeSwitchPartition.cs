namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.Exceptions;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

    /// <summary>
    /// Partition of runnables that share a single mode switch builder, emitted as asynchronous mode
    /// switch code.
    /// </summary>
    class ModeSwitchPartition : TaskPartition
    {
        private RteModeSwitchBuilder modeSwitchBuilder;
        private List<RteRunnable> runnables;
        public ModeSwitchPartition()
        {
            this.runnables = new List<RteRunnable>();
        }

        public override TaskPartition AddRunnable(RteTask rteTask, RteRunnable runnable)
        {

            TaskPartition result = this;
            RteModeSwitchBuilder[] modeSwitchBuilders = this.env.PartitionData.GetModeSwitchBuilder(runnable);

            // A runnable without exactly one builder is not added; an exception is thrown.
            if (modeSwitchBuilders == null || modeSwitchBuilders.Length != 1)
            {
                throw new TlViewException();
            }

            // Builders are compared by reference.
            if (this.modeSwitchBuilder == null || this.modeSwitchBuilder == modeSwitchBuilders[0]) /* empty or same receiver port event */
            {
                this.modeSwitchBuilder = modeSwitchBuilders[0];
                this.runnables.Add(runnable);
                if (rteTask.TaskType == RteTaskType.Extended)
                {
                    this.osEvent = TLView.Internal.RteViewToTlView.Os.RteOsBuilder.DemandEventForExtendedTaskRunnable(runnable);
                }
            }
            else if (this.modeSwitchBuilder != modeSwitchBuilders[0]) /* a partition which has runnable(s) with different receiver ports events */
            {
                /* A mode switch partition can only have the runnable(s) 
                 *  whose receiver port events are the same one.
                 */
                result = new ModeSwitchPartition();
                // The new partition takes the runnable, and the caller continues with the returned
                // partition.
                result.AddRunnable(rteTask, runnable);
            }

            return result;
        }

        public override bool Create(RteILCodeBlock parent, TaskPartitions partitions)
        {
            bool converted = true;
            // An empty partition emits no code.
            if (this.modeSwitchBuilder != null)
            {
                parent.AddCodeBlock(this.modeSwitchBuilder.CreateModeSwitchAsynchronous());
            }

            return converted;
        }
    }
}
