/*
 * Read-only contract that gathers everything describing one generated setup: naming and
 * versioning, the MSI settings, the update and patch relation, and the collections of entries the
 * setup installs, such as services, shortcuts, environment variables and file extensions.
 */
using System.Collections.Generic;

namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Read-only view of the description of a generated setup.
    /// </summary>
    public interface ISetupGenDB
    {
        IArpEntry ArpEntry { get; }

        string BootStrapperToolsPackage { get; }

        IEnumerable<IBSAction> BSActions { get; }

        string Description { get; }

        string JalrenorInstExecSearchPath { get; }

        IEnumerable<IEnvironmentVariable> EnvironmentVariables { get; }

        IEnumerable<IFileExtension> FileExtensions { get; }

        /// <summary>
        /// Keyed by string, so each key names at most one file info; the same holds for
        /// PathTranslations and CustomProperties.
        /// </summary>
        IDictionary<string, IFileInfo> FileInfoDefinitions { get; }

        bool IsPatch { get; }

        string IsUpdateOfName { get; }

        string IsUpdateOfVersion { get; }

        IEnumerable<string> MainPackages { get; }

        string MsiCodepage { get; }

        IEnumerable<IMsiFileInfo> MsiFileInfos { get; }

        string MsiInstallerVersion { get; }

        MsiInstallPrivilege MsiInstallPrivileges { get; }

        /// <summary>
        /// The only numeric MSI setting; codepage and installer version are text.
        /// </summary>
        int MsiLanguage { get; }

        string MsiManufacturer { get; }

        string MsiToolsPackage { get; }

        string Name { get; }

        IEnumerable<IPackageVisibility> PackageVisibilities { get; }

        IDictionary<string, IPathTranslation> PathTranslations { get; }

        IEnumerable<IServiceDefinition> ServiceDefinitions { get; }

        IEnumerable<IShortCut> ShortCuts { get; }

        string Version { get; }

        IDictionary<string, string> CustomProperties { get; }

        /// <summary>
        /// Multi-line dump of the whole description.
        /// </summary>
        string ToString();
    }
}
