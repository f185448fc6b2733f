using System;
using System.Linq;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.SimulationEnvironment
{
    /// <summary>
    /// Singleton facade over SimulationEnvironmentConfiguration. Each operation first checks that
    /// the provider option is enabled.
    /// </summary>
    internal class SimulationEnvironmentProvider : ISimulationEnvironmentController
    {
        /// <summary>
        /// An instance of the Simulation environment provider
        /// </summary>
        private static ISimulationEnvironmentController instance = null;

        /// <summary>
        /// Thread-safe lock object.
        /// </summary>
        private static readonly object Syncroot = new Object();

        /// <summary>
        /// A static property that returns the SimulationEnvironmentProvider.
        /// </summary>
        public static ISimulationEnvironmentController Instance
        {
            get
            {
                lock (Syncroot)
                {
                    if (instance == null)
                    {
                        instance = new SimulationEnvironmentProvider();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// A read-only property that gives the highest simulation environment.
        /// </summary>
        public SimulationEnvironmentType HighestBoundSimulationEnviroment
        {
            get
            {
                lock (Syncroot)
                {
                    EnvironmentManagerOptions.CheckConfiguration(EnvironmentManagerOptions.Default.EnableSimulationEnvironmentProvider);
                    var boundSimulationEnvironments = SimulationEnvironmentConfiguration.BoundSimulationEnvironmentTypes;
                    // Max relies on the enum's numeric order. When no environment is bound, the
                    // result is StandardVpu.
                    if (boundSimulationEnvironments.Any())
                    {
                        return boundSimulationEnvironments.Max();
                    }
                    return SimulationEnvironmentType.StandardVpu;
                }
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="SimulationEnvironmentProvider"/> class from being created.
        /// </summary>
        /// <remarks>
        /// Only to be used with Singleton-pattern.
        /// </remarks>
        private SimulationEnvironmentProvider()
        {
        }

        /// <summary>
        /// This method restores singleton instance.
        /// </summary>
        public static void ResetInstance()
        {
            lock (Syncroot)
            {
                instance = null;
            }
        }

        /// <summary>
        /// Connects to a simulation environment with the given type.
        /// </summary>
        /// <param name="environmentType">Type of the simulation environment.</param>
        /// <returns>A connection to the requested simulation environment.</returns>
        public ISimulationEnvironment PrepareSimulationEnvironment(SimulationEnvironmentType environmentType)
        {
            EnvironmentManagerOptions.CheckConfiguration(EnvironmentManagerOptions.Default.EnableSimulationEnvironmentProvider);
            // The value 10 and false are passed straight through to
            // EnterSpecificSimulationEnvironment.
            return SimulationEnvironmentConfiguration.EnterSpecificSimulationEnvironment(environmentType, 10, false);
        }

        /// <summary>
        /// Returns a value indicating whether a simulation environment with the given type is available. 
        /// </summary>
        /// <param name="environmentType">Type of the environment that has to be checked.</param>
        /// <returns><c>true</c> if the simulation environment is available; otherwise, <c>false</c>.</returns>
        public Boolean IsSimulationEnvironmentAvailable(SimulationEnvironmentType environmentType)
        {
            EnvironmentManagerOptions.CheckConfiguration(EnvironmentManagerOptions.Default.EnableSimulationEnvironmentProvider);
            return SimulationEnvironmentConfiguration.CheckSimulationEnvironmentAvailability(environmentType);
        }

        /// <summary>
        /// Leaves the simulation environment with the given type if it exists.
        /// </summary>
        /// <param name="environmentType">The environment type.</param>
        /// <returns><c>true</c> if the simulation environment had been successfully left; otherwise, <c>false</c>.</returns>
        public Boolean LeaveSimulationEnvironment(SimulationEnvironmentType environmentType)
        {
            EnvironmentManagerOptions.CheckConfiguration(EnvironmentManagerOptions.Default.EnableSimulationEnvironmentProvider);
            return SimulationEnvironmentConfiguration.LeaveSpecificEnvironment(environmentType);
        }

        /// <summary>
        /// Leaves all connected simulation environments.
        /// </summary>
        /// <returns><c>true</c> if all simulation environments had been successfully left; otherwise, <c>false</c>.</returns>
        public Boolean LeaveAllEnvironments()
        {
            // Returns true whenever no exception occurs and never returns false. Failures are
            // logged and rethrown, so a failure here during Shutdown stops the rest of Shutdown.
            try
            {
                EnvironmentManagerOptions.CheckConfiguration(EnvironmentManagerOptions.Default.EnableSimulationEnvironmentProvider);
                SimulationEnvironmentConfiguration.LeaveAllEnvironments();
                return true;
            }
            catch (Exception exception)
            {
                ErrorLogger.Default.HandleException(exception);
                throw;
            }
        }
    }
}
