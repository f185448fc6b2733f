namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public static class MaskTypeServer
    {
    }
}
