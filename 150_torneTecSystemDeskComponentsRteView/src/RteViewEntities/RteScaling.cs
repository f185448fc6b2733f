namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteScaling : RteNamedObject
    {
        public int DdHandle { get; set; }
        public string Description { get; set; }
        public string DisplayFormat { get; set; }
        public RteScaling SourceScaling { get; set; }
        public RteUnit Unit { get; set; }
    }
}
