using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteViewEvent
    {
        public List<RteModeReference> ModeDisablingDependencies { get; set; } = new List<RteModeReference>();
        public string Name { get; set; }
        public string OSEventName { get; set; }
        public object SystemDeskEntity { get; set; }
        public RteWaitPoint WaitPoint { get; set; }
    }
}
