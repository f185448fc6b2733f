/*
 * Groups a task's runnables into partitions and emits their IL code. TaskPartition is the abstract
 * base. It exposes an OS event that subclasses may set. ACyclicPartition keeps runnables in the
 * order they were added. Callers add runnables through AddRunnable first, then call Create, which
 * has RunnablePartition build one code block and attaches it to the parent block.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
  internal abstract class TaskPartition
  {
    protected RteViewToTlViewEnvironment env
    {
      get
      {
        return RteViewToTlViewEnvironment.GlobalEnvironment;
      }
    }

    /// <summary>
    /// Set only by subclasses. It stays null for a partition that never received a runnable of an
    /// extended task.
    /// </summary>
    protected DDEventID osEvent;
    public DDEventID OsEvent
    {
      get
      {
        return this.osEvent;
      }
    }

    public abstract TaskPartition AddRunnable(RteTask rteTask, RteRunnable runnable);

    public abstract bool Create(RteILCodeBlock parent, TaskPartitions partitions);
  }

  internal class ACyclicPartition : TaskPartition
  {
    private List<RteRunnable> runnables;

    public ACyclicPartition()
    {
      this.runnables = new List<RteRunnable>();
    }

    public override TaskPartition AddRunnable(RteTask rteTask, RteRunnable runnable)
    {
      this.runnables.Add(runnable);
      // Each call for an extended task replaces osEvent with the event demanded for this runnable.
      if (rteTask.TaskType == RteTaskType.Extended)
      {
        osEvent = RteOsBuilder.DemandEventForExtendedTaskRunnable(runnable);
      }
      // Returning this instance lets callers keep adding runnables to the same partition.
      return this;
    }

    public override bool Create(RteILCodeBlock parent, TaskPartitions partitions)
    {
      bool result = true;
      RunnablePartition runnablePartition = new RunnablePartition(env.PartitionData);

      RteILCodeBlock runnableCodeBlock = runnablePartition.CreatePartition(this, this.runnables);
      // CreatePartition may return null. Then nothing is appended, yet Create still returns true.
      if(runnableCodeBlock != null) {
        parent.AddCodeBlock(runnableCodeBlock);
      }
      return result;
    }
  }
}
