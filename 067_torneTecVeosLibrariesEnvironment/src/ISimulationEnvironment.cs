namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Provides information about a simulation environment and control on entering and leaving.
    /// </summary>
    public interface ISimulationEnvironment
    {
        /// <summary>
        /// Gets a value describing the environment that this object is representing.
        /// </summary>
        /// <value>
        /// The SimulationEnvironmentType being represented by the current object.
        /// </value>
        SimulationEnvironmentType SelectedSimulationTarget { get; }

        /// <summary>
        /// Gets the name of the simulation environment.
        /// </summary>
        /// <value>
        /// The name of the current SimulationEnvironmentState object.
        /// Returns "Undefined" if the getter for the SelectedSimulationTarget property does not return a correct value.
        /// Returns "DEVELOPER" if the current object is created for developer mode.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets additional information about the simulation environment's current state.
        /// </summary>
        /// <value>
        /// A string containing additional state information of the current SimulationEnvironmentState object.
        /// This string may contain additional license keys.
        /// </value>
        string AdditionalEnvironmentInfo { get; }

        /// <summary>
        /// Enters the specified SimulationEnvironmentType (i.e. requests access to the license provider).
        /// </summary>
        /// <returns>
        /// <c> true </c> if entering was sucessfull, otherwise <c> false </c>.
        /// </returns>
        bool Enter();

        /// <summary>
        /// Triggers refresh of the installed virtual platform license driver.
        /// Please mind that the VPU may have runtime errors because of this change.
        /// Restarting the runtime environemnt is always suggestable after a license refresh.
        /// </summary>
        /// <returns>
        /// <c>true </c> is refresh was sucessfull, otherwise <c> false </c>.
        /// </returns>
        bool Refresh();

        /// <summary>
        /// Detects whether the indicated simulation environment can be entered (i.e. whether access to a license provider is possible).
        /// </summary>
        /// <returns>
        /// <c> true </c> if the environment is available, otherwise <c> false </c>.
        /// </returns>
        bool IsAvailable();

        /// <summary>
        /// Free a license provided by ev_simulationEnvironment by leaving access to the license provider.
        /// </summary>
        /// <returns><c> true </c> if leaving occurred with success, <c> false </c> otherwise.</returns>
        bool Leave();
    }

    /// <summary>
    /// Control simulation environment.
    /// </summary>
    public enum SimulationEnvironmentType
    {
        /// <summary>
        /// No environment selected.
        /// </summary>
        StandardVpu, 
        
        /// <summary>
        /// Legacy node environment.
        /// </summary>
        SystemTemplateEcuVpu, 
        
        /// <summary>
        /// Legacy bus environment.
        /// </summary>
        CanBusSimulation, 
        
        /// <summary>
        /// Vitual light simulator environment.
        /// </summary>
        IdealizedBusSimulation,

        /// <summary>
        /// The bus manager's name for the idealized bus simulation.
        /// </summary>
        BusManager = IdealizedBusSimulation,

        /// <summary>
        /// The bus manager's name for the CAN bus simulation.
        /// </summary>
        BusManager_PS = CanBusSimulation
    }
}
