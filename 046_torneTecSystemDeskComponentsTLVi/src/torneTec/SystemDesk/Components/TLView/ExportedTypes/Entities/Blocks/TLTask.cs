using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink OS task block: runs its subsystem as the task, on the event if given.</summary>
    public class TLTask : Block
    {
        public TLTask(DDTaskID taskID, DDEventID eventID)
            : base(BlockType.Task, "Task")
        {
            TaskID = taskID;
            EventID = eventID;
        }

        public DDTaskID TaskID { get; private set; }

        public DDEventID EventID { get; private set; }
    }
}
