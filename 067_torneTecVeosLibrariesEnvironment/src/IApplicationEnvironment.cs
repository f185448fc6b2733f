namespace torneTec.Veos.Libraries.EnvironmentManager
{
    using System;

    /// <summary>
    /// Manages the application's data locations.
    /// </summary>
    public interface IApplicationEnvironment
    {
        /// <summary>
        /// Gets the file name into which the application is compiled.
        /// </summary>
        /// <value>
        /// The name of the Application Binary File.
        /// </value>
        string ApplicationBinaryFileName { get; }

        /// <summary>
        /// Gets the root directory of the application.
        /// </summary>
        /// <value>
        /// Prefix of all application specific directories.
        /// </value>
        string ApplicationRootDirectory { get; }

        /// <summary>
        /// Gets the directory containing binaries of the application (such as resource DLLs, drivers, adapters etc.).
        /// </summary>
        /// <value>
        /// The application binary directory.
        /// </value>
        string ApplicationBinaryDirectory { get; }

        /// <summary>
        /// Gets the directory for user for non-user-Data.
        /// </summary>
        /// <value>
        /// A directory that can be used to store the application's directory.
        /// </value>
        string ApplicationDataDirectory { get; }

        /// <summary>
        /// Gets the directory containing documents of the application (e.g. working sets).
        /// </summary>
        /// <value>
        /// The application user directory.
        /// </value>
        string DocumentDataDirectory { get; }

        /// <summary>
        /// Gets the help file associated with this application.
        /// This will be the help as provided by the IInstallationSetInformationProvider.
        /// </summary>
        /// <returns>
        /// Full path of the main help file of this application.
        /// </returns>
        string GetHelpFilePath();

        /// <summary>
        /// Gets the directory containing documents of the SimulationSystem specified by its name (e.g. configuration files).
        /// </summary>
        /// <param name="simulationSystemName">
        /// Name of a SimulationSystem.
        /// </param>
        /// <returns>
        /// Path to the directory.
        /// Returns an invalid path when the simulationSystemName is empty.
        /// </returns>
        string GetSimulationSystemDocumentsDirectory(string simulationSystemName);

        /// <summary>
        /// Gets the directory containing documents of the given Simulation system (e.g. configuration files).
        /// </summary>
        /// <param name="simulationSystemName">
        /// Name of a SimulationSystem.
        /// </param>
        /// <param name="timestamp">
        ///  Timestamp to which the simulation system should be filtered.
        /// </param>
        /// <returns>
        /// Path to the directory.
        /// Returns an invalid path when the simulationSystemName is empty.
        /// </returns>
        string GetSimulationSystemDocumentsDirectory(string simulationSystemName, DateTime timestamp);
    }
}
