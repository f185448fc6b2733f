/*
 * Read-only view of an Add/Remove-Programs entry: its key name, whether the key exists, and its
 * display, uninstall, location and version values.
 */
namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// An Add/Remove-Programs entry under HKLM\...\Uninstall\&lt;RegistryKeyName&gt;.
    /// </summary>
    public interface IArpEntry
    {
        string RegistryKeyName { get; }

        bool RegKeyExists { get; }

        string DisplayName { get; }

        string UninstallString { get; }

        string InstallLocation { get; }

        MsiVersion Version { get; }
    }
}
