namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// State of the simulator as the backplane reports it.
    /// </summary>
    public enum SimulatorState
    {
        Unknown = 0,
        Loaded,
        Started,
        Paused,
    }

    /// <summary>
    /// Why a simulation stopped.
    /// </summary>
    public enum SimulationCompletionReason
    {
        ErrorInKernel,
        StoppedByUser,
        StopTimeReached,
    }
}
