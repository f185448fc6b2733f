using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// An Add/Remove-Programs entry of an installation, read from
    /// HKLM\Software\Microsoft\Windows\CurrentVersion\Uninstall\&lt;key name&gt;: its display values and
    /// the main product code (value MAINPRODUCTCODE) it belongs to.
    /// </summary>
    public class ArpMainEntry
    {
        public const string UninstallKeyName = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        public ArpMainEntry(string arpRegistryKeyName)
        {
            ArpRegistryKeyName = arpRegistryKeyName;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKeyName + "\\" + arpRegistryKeyName, false))
            {
                if (key == null)
                {
                    return;
                }
                RegKeyExists = true;
                MainProductCode = key.GetValue("MAINPRODUCTCODE") as string;
                DisplayName = key.GetValue("DisplayName") as string;
                UninstallString = key.GetValue("UninstallString") as string;
                InstallLocation = key.GetValue("InstallLocation") as string;
                Version = new MsiVersion(key.GetValue("DisplayVersion") as string);
            }
        }

        /// <summary>
        /// Name of the entry's key under Uninstall, e.g. "{GUID}".
        /// </summary>
        public string ArpRegistryKeyName { get; private set; }

        public bool RegKeyExists { get; private set; }

        public string MainProductCode { get; set; }

        public string DisplayName { get; private set; }

        public string UninstallString { get; private set; }

        public string InstallLocation { get; private set; }

        public MsiVersion Version { get; private set; } = new MsiVersion();
    }
}
