namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSwAddrMethod : RteNamedObject
    {
    }
}
