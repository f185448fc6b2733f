/*
 * Wraps a single server runnable so its operation call code can be placed in a task body.
 * AddRunnable keeps the first runnable, ignores a repeat of it, and moves any other runnable into
 * a new partition that it returns. Create looks up the runnable's operation connector and emits
 * its server call block.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;

    class OperationInvokePartition : TaskPartition
    {
        private RteRunnable serverRunnable;

        public OperationInvokePartition()
            : base()
        {
        }

        /// <summary>
        /// Adding the same runnable again returns this partition unchanged, without demanding
        /// another OS event.
        /// </summary>
        public override TaskPartition AddRunnable(RteTask rteTask, RteRunnable runnable)
        {
            TaskPartition result = this;
            if (this.serverRunnable == null)
            {
                this.serverRunnable = runnable;
                if (rteTask.TaskType == RteTaskType.Extended)
                {
                    this.osEvent = RteOsBuilder.DemandEventForExtendedTaskRunnable(runnable);
                }
            }
            else if (this.serverRunnable != runnable)
            {
                result = new OperationInvokePartition();
                result.AddRunnable(rteTask, runnable);
            }

            return result;
        }

        public override bool Create(RteILCodeBlock parent, TaskPartitions partitions)
        {
            bool converted = true;
            OperationConnector serverConnection = this.env.runnableOperationConnectorPair[this.serverRunnable];
            RteILCodeBlock serverCall = serverConnection.ServerCallBlock;
            // When the connector has no server call block, nothing is added, and Create still
            // reports success.
            if (serverCall != null)
            {
                parent.AddCodeBlock(serverCall);
            }

            return converted;
        }
    }
}
