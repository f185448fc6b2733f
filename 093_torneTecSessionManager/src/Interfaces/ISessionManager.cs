using System.Collections.Generic;

namespace torneTec.SessionManager.Interfaces
{
    /// <summary>
    /// The installation manager: the installation sets of this machine.
    /// </summary>
    public interface ISessionManager
    {
        /// <summary>
        /// Reads the registered installation sets.
        /// </summary>
        void Initialize();

        IList<IInstallationSet> InstallationSets { get; }
    }

    /// <summary>
    /// One registered installation set (an installation of a release, keyed by its main product code).
    /// </summary>
    public interface IInstallationSet
    {
        string GUID { get; }

        /// <summary>
        /// False when the set was deactivated (its desired state is "inactive").
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// The folder the set is installed to.
        /// </summary>
        string InstallationRoot { get; }

        /// <summary>
        /// What the set installs (software or hardware support).
        /// </summary>
        InstallationSetKind Type { get; }

        /// <summary>
        /// The products of the set.
        /// </summary>
        IList<IProduct> Products { get; }
    }

    /// <summary>
    /// What an installation set installs.
    /// </summary>
    public enum InstallationSetKind
    {
        Software,
        Hardware,
    }

    /// <summary>
    /// One product of an installation set, by its unique name, installed to its folder.
    /// </summary>
    public interface IProduct
    {
        string UniqueName { get; }

        string RootDirectory { get; }
    }
}
