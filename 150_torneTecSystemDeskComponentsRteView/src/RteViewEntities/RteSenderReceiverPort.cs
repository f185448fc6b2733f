namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSenderReceiverPort : RtePort
    {
    }
}
