/*
 * Operating-system task with priority, preemption, sample time and the modes that autostart it,
 * plus the runnables mapped to it; both lists start empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteTask : RteNamedObject
    {
        public List<string> AutostartModes { get; set; } = new List<string>();
        public string Description { get; set; }
        public bool IsPreemptive { get; set; }
        public int Priority { get; set; }
        public List<RteRunnable> Runnables { get; set; } = new List<RteRunnable>();
        public double SampleTime { get; set; }
        public RteTaskType TaskType { get; set; }
    }
}
