using torneTec.Veos.Contracts.VeosKernel;
using System.Collections.Generic;

namespace torneTec.Veos.Components.BackplaneManager
{
    /// <summary>
    /// Defines settings snapshot of current simulation.
    /// </summary>
    public interface ISettingsSnapshot
    {
        /// <summary>
        /// Gets settings of current simulator. 
        /// </summary>
        SimulationSettings SimulationSettings { get; }

        /// <summary>
        /// Gets the current executable application of the simulator.
        /// </summary>
        ExecutableApplication ExecutableApplication { get; }

        /// <summary>
        /// Gets the current simulation state.
        /// </summary>
        SimulatorStateType SimulatorState { get; }

        /// <summary>
        /// Gets the VEOS log files which are still open
        /// </summary>
        IEnumerable<File> LogFiles { get; }
    }
}
