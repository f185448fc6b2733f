namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireComPort : RteComPort
    {
    }
}
