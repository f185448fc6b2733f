using System;

namespace torneTec.Veos.Components.BackplaneManager
{
    /// <summary>
    /// General Definition of the simulator configuration.
    /// </summary>
    public interface ISimulatorConfiguration
    {
        /// <summary>
        /// Gets or Sets the Simulation Name.
        /// </summary>
        string SimulationName { get; set; }

        /// <summary>
        /// Gets or Sets the simulation ID.
        /// </summary>
        Guid SimulationId { get; set; }

        /// <summary>
        /// Gets or Sets the simulation start time which all elements has at the beginning of the simulation.
        /// </summary>
        double StartTime { get; set; }

        /// <summary>
        /// Gets or Sets the simulation stop time wich is the upper limit for VEOS to simulate.
        /// </summary>
        double StopTime { get; set; }
        
        /// <summary>
        /// Gets or Sets the simulation step size in [sec].
        /// </summary>
        double StepTime { get; set; }

        /// <summary>
        /// Gets or Sets the simulation pause time wich is the upper bound VEOS will simulate till it pauses the current simulation.
        /// The pause time should be greater than the start time and smaller than the stop time and should be evenly dividable by the step time.
        /// </summary>
        double PauseTime { get; set; }

        /// <summary>
        /// Gets or Sets whether to use the real time factor for simulation or to run the simulation as fast as possible.
        /// </summary>
        bool EnableRealTimeSimulation { get; set; }

        /// <summary>
        /// Gets or Sets a factor to accelerate or decelerate the simulation in respect to wall time.
        /// This is used only if the EnableRealTimeSimulation is true.
        /// If true and this value is 2 the simulation is twice as fast as real world.
        /// </summary>
        double RealTimeAccelerationFactor { get; set; }

        /// <summary>
        /// Gets or sets whether the logging of veos internal data is enabled.
        /// </summary>
        bool EnableLogging { get; set; }

        /// <summary>
        /// Sets all necessary parameters for simulation to default values
        /// </summary>
        void SetDefaultConfiguration();
    }
}
