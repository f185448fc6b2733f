namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSwAddrMethod
    {
        public string Name { get; set; }
    }
}
