namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteCalParameter : RteDataElementBaseWithInitValues
    {
        public RtePerInstanceMemory PerInstanceMemory { get; set; }
        public RteSwAddrMethod SwAddrMethod { get; set; }
        public string WeakMax { get; set; }
        public string WeakMin { get; set; }
    }
}
