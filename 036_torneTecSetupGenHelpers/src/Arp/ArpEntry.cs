using System.Collections.Generic;
using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// An Add/Remove-Programs entry that the setup writes itself (e.g. the release DVD's entry):
    /// its values are written to or removed from HKLM\...\Uninstall\&lt;key name&gt;.
    /// </summary>
    public class ArpEntry
    {
        private readonly IDictionary<string, string> values;

        public ArpEntry(string registryKeyName) : this(registryKeyName, new Dictionary<string, string>())
        {
        }

        public ArpEntry(string registryKeyName, IDictionary<string, string> values)
        {
            RegistryKeyName = registryKeyName;
            this.values = values;
        }

        public string RegistryKeyName { get; private set; }

        public void WriteArpEntryToRegistry()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ArpMainEntry.UninstallKeyName + "\\" + RegistryKeyName))
            {
                foreach (KeyValuePair<string, string> value in values)
                {
                    key.SetValue(value.Key, value.Value ?? string.Empty);
                }
            }
        }

        public void RemoveArpEntryFromRegistry()
        {
            Registry.LocalMachine.DeleteSubKeyTree(ArpMainEntry.UninstallKeyName + "\\" + RegistryKeyName, false);
        }
    }
}
