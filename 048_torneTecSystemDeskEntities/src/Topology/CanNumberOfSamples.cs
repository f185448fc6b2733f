namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// How often a CAN controller samples each bit: once, or three times (majority of three).
    /// The value is the number of samples.
    /// </summary>
    public enum CanNumberOfSamples
    {
        SingleSample = 1,
        TripleSample = 3,
    }
}
