using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink trigger port block: makes its subsystem a triggered one.</summary>
    public class SLTrigger : Block
    {
        public SLTrigger(TriggerKindEnum triggerKind)
            : base(BlockType.Trigger, "Trigger")
        {
            TriggerKind = triggerKind;
        }

        public TriggerKindEnum TriggerKind { get; set; }

        /// <summary>The trigger input of the subsystem the block stands for; set when the block is added to it.</summary>
        public SubsystemInput AssociatedSubsystemInput { get; internal set; }

        /// <summary>
        /// The kind of trigger input it gives its subsystem: a task for the temporal task
        /// trigger, an event for the others.
        /// </summary>
        public TriggerBlockKind BlockKind
        {
            get
            {
                return TriggerKind == TriggerKindEnum.FUNCTION_CALL_TASK_TEMPORAL_TRIGGER
                    ? TriggerBlockKind.Task
                    : TriggerBlockKind.Event;
            }
        }
    }
}
