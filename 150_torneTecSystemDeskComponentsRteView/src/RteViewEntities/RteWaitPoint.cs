/*
 * Named wait point tying an event, a port and a task together with a timeout.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteWaitPoint : RteNamedObject
    {
        public RtePort Port { get; set; }
        public RteViewEvent RteViewEvent { get; set; }
        public RteTask Task { get; set; }
        public double Timeout { get; set; }
    }
}
