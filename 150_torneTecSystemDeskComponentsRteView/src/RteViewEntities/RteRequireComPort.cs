/*
 * Requiring communication port holding the names of its TX acknowledge and TX timeout callbacks.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireComPort : RteComPort
    {
        public string ComCallbackTXAcknowledgeName { get; set; }
        public string ComCallbackTXTimeoutName { get; set; }
    }
}
