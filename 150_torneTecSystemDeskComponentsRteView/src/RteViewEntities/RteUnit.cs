namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteUnit
    {
        public string Name { get; set; }
    }
}
