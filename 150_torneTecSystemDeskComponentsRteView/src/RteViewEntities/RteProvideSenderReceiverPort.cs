/*
 * Providing sender-receiver port with one flag: whether it can invalidate data.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProvideSenderReceiverPort : RteSenderReceiverPort
    {
        public bool CanInvalidate { get; set; }
    }
}
