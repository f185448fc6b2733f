namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    public class ModeConnector
    {
    }
}
