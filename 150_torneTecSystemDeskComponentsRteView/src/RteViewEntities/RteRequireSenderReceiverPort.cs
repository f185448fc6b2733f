/*
 * Requiring sender-receiver port with an optional alive timeout, invalid-value handling and an
 * optional never-received flag.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireSenderReceiverPort : RteSenderReceiverPort
    {
        public double? AliveTimeout { get; set; }
        public RteInvalidHandlingEnum HandleInvalid { get; set; }
        public bool? HandleNeverReceived { get; set; }
    }
}
