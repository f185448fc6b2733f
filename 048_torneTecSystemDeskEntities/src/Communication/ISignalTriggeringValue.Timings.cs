namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// The AUTOSAR 2.x timings of a signal triggering: sent cyclically and/or on events (null for
    /// none), as the AUTOSAR export writes them before the port and signal references.
    /// </summary>
    public sealed partial class ISignalTriggeringValue
    {
        public CyclicTiming CyclicTiming { get; set; }

        public EventControlledTiming EventControlledTiming { get; set; }
    }
}
