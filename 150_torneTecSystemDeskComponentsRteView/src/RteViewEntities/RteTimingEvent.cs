/*
 * Event carrying a cycle time; everything else comes from RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteTimingEvent : RteViewEvent
    {
        public double CycleTime { get; set; }
    }
}
