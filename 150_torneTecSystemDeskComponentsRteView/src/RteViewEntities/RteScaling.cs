namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteScaling
    {
        public int DdHandle { get; set; }
        public string Description { get; set; }
        public string DisplayFormat { get; set; }
        public string Name { get; set; }
        public RteScaling SourceScaling { get; set; }
        public object SystemDeskEntity { get; set; }
        public RteUnit Unit { get; set; }
    }
}
