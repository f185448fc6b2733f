namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteWaitPoint
    {
        public string Name { get; set; }
        public RtePort Port { get; set; }
        public RteViewEvent RteViewEvent { get; set; }
        public RteTask Task { get; set; }
        public double Timeout { get; set; }
    }
}
