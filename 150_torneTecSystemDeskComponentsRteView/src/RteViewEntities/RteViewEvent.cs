/*
 * Named event that starts runnables, with its mode-disabling dependencies, the OS event name and
 * an optional wait point.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteViewEvent : RteNamedObject
    {
        public List<RteModeReference> ModeDisablingDependencies { get; set; } = new List<RteModeReference>();
        public string OSEventName { get; set; }
        public RteWaitPoint WaitPoint { get; set; }
    }
}
