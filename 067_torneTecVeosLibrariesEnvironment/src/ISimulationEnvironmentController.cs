namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Provides simulation environment details and control over creation of simulation environments.
    /// </summary>
    public interface ISimulationEnvironmentController
    {
        /// <summary>
        /// Gets the highest binding environment state that is entered at the moment.
        /// </summary>
        /// <value>
        /// The <see cref="SimulationEnvironmentType" /> object. Returns <see cref="SimulationEnvironmentType.StandardVpu" /> if there are no environment states entered.
        /// </value>
        SimulationEnvironmentType HighestBoundSimulationEnviroment { get; }

        /// <summary>
        /// Sets the simulation environment to the given state.
        /// </summary>
        /// <remarks>
        /// The create method performs an <see cref="ISimulationEnvironment.Enter "/> to the environment state as well.
        /// </remarks>
        /// <param name="environmentType">The environment state to bind.</param>
        /// <returns>A <see cref="ISimulationEnvironment"/> instance.</returns>
        ISimulationEnvironment PrepareSimulationEnvironment(SimulationEnvironmentType environmentType);

        /// <summary>
        /// Gets a value indicating whether the described simulation environment state is available.
        /// </summary>
        /// <param name="environmentType">The environment state to check for usability.</param>
        /// <returns>
        ///   <c>true</c> if the environment state can be used; otherwise, <c>false</c>.
        /// </returns>
        bool IsSimulationEnvironmentAvailable(SimulationEnvironmentType environmentType);

        /// <summary>
        /// Leaves the simulation environment.
        /// </summary>
        /// <remarks>
        /// This calls the <see cref="ISimulationEnvironment.Leave" /> method on the specified simulation environment.
        /// </remarks>
        /// <param name="environmentType">The environment state to leave.</param>
        /// <returns>A value indicating whether the environment could be released safely.</returns>
        bool LeaveSimulationEnvironment(SimulationEnvironmentType environmentType);

        /// <summary>
        /// Leaves all environments.
        /// </summary>
        /// <remarks>
        /// This disallows the use of any recource depending on the SimulationEnvironmentManager to call <see cref="ISimulationEnvironment.Leave" /> on all entered simulation environment states.
        /// </remarks>
        /// <returns>A value indicating whether the environment could be released sucessfully.</returns>
        bool LeaveAllEnvironments();
    }
}
