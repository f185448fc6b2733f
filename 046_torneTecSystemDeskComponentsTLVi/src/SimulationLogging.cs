namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// Describes the log mode that the simulator should 
    /// support. simulator
    /// </summary>
    public enum SimulationLogging
    {
        /// <summary>
        /// No call log.
        /// </summary>
        NONE,
        /// <summary>
        /// Calls while executiong are logged
        /// </summary>
        SIMULATION,
        /// <summary>
        /// Calls while executiong and while stimulation are logged
        /// </summary>
        SIMULATION_AND_STIMULATION
    }
}
