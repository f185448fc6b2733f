namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireSenderReceiverPort : RteSenderReceiverPort
    {
        public double AliveTimeout { get; set; }
        public bool HandleInvalid { get; set; }
        public bool HandleNeverReceived { get; set; }
    }
}
