namespace torneTec.Veos.Libraries.EnvironmentManager
{
    using System;

    /// <summary>
    /// Provides access to the control elements that make up the installation set that this process was started from.
    /// </summary>
    public interface IInstallationInformation
    {
        /// <summary>
        /// Gets the installation set instance filename which is currently used.
        /// </summary>
        /// <value>
        /// The full path to the installation set instance (e.g. "C:\ProgramData\torneTec\CurrentExpImps167.xml").
        /// </value>
        string InstallationSetInstanceFile { get; }

        /// <summary>
        /// Gets the Id of the current Product and its applications.
        /// This is a unique GUID assigned to the installation via Virtual Platform License key.
        /// </summary>
        /// <value>
        /// The installation's unique ID.
        /// </value>
        Guid InstallationSetInstanceGuid { get; }

        /// <summary>
        /// Gets the currently active product (e.g. VEOS, VPM).
        /// This is the latest torneTec product added to the installation.
        /// </summary>
        /// <value>
        /// The current product object.
        /// </value>
        IProduct CurrentProduct { get; }
    }
}
