/*
 * Reads and maintains one Add/Remove-Programs entry under the machine-wide Uninstall key. The
 * constructor takes a one-time snapshot of the entry's display values, and later registry changes
 * do not update those properties. The other methods go to the registry on every call: each opens
 * the entry's key by path, reads the current values, changes them and writes them back. They never
 * read or fill the in-memory ReferencedReleaseList and FeatureRefCounts. Writing uses
 * CreateSubKey, which creates missing keys and needs write access to HKLM.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// An Add/Remove-Programs entry of an installation, read from
    /// HKLM\Software\Microsoft\Windows\CurrentVersion\Uninstall\&lt;key name&gt;: its display values and
    /// the main product code (value MAINPRODUCTCODE) it belongs to.
    /// </summary>
    public class ArpMainEntry : IArpMainEntry
    {
        public const string UninstallKeyName = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>Subkey of the entry holding one DWORD reference count per feature path.</summary>
        public const string RefCountsKeyName = "RefCounts";

        /// <summary>Multi-string value of the entry listing the releases that reference it.</summary>
        public const string ReferencedReleasesValueName = "ReferencedReleases";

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
                // A null or blank DisplayVersion gives 0.0.0.0. A value with more than four parts
                // or a non-digit part makes MsiVersion throw FormatException, which escapes this
                // constructor.
                Version = new MsiVersion(key.GetValue("DisplayVersion") as string);
                CreationTimestamp = key.GetValue("CreationTimestamp") as string;
            }
        }

        /// <summary>
        /// Name of the entry's key under Uninstall, e.g. "{GUID}".
        /// </summary>
        public string ArpRegistryKeyName { get; private set; }

        public string RegistryKeyName => ArpRegistryKeyName;

        public string CreationTimestamp { get; private set; }

        public List<string> ReferencedReleaseList { get; set; } = new List<string>();

        public Dictionary<string, int> FeatureRefCounts { get; set; } = new Dictionary<string, int>();

        public bool RegKeyExists { get; private set; }

        public string MainProductCode { get; set; }

        public string DisplayName { get; private set; }

        public string UninstallString { get; private set; }

        public string InstallLocation { get; private set; }

        public MsiVersion Version { get; private set; } = new MsiVersion();
    
        private string KeyPath => UninstallKeyName + "\\" + ArpRegistryKeyName;

        public List<string> GetReferencedRelasesFromRegistry()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath, false))
            {
                // A missing key or value, or a value that is not a multi-string, gives an empty
                // list.
                return ((key?.GetValue(ReferencedReleasesValueName) as string[]) ?? new string[0]).ToList();
            }
        }

        public void SetReferencedReleaseToRegistry(string release)
        {
            List<string> releases = GetReferencedRelasesFromRegistry();
            // A release already present writes nothing, so this method never adds a duplicate.
            if (!releases.Contains(release))
            {
                releases.Add(release);
                WriteReferencedReleases(releases);
            }
        }

        public void ClearReferencedReleaseFromRegistry(string release)
        {
            List<string> releases = GetReferencedRelasesFromRegistry();
            // Remove drops only the first match and returns false when the release is absent, in
            // which case nothing is written.
            if (releases.Remove(release))
            {
                WriteReferencedReleases(releases);
            }
        }

        private void WriteReferencedReleases(List<string> releases)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                // The whole list replaces the stored value; an empty list is written as an empty
                // multi-string.
                key.SetValue(ReferencedReleasesValueName, releases.ToArray(), RegistryValueKind.MultiString);
            }
        }

        public Dictionary<string, int> GetAllFeatureRefCountsFromRegistry()
        {
            var counts = new Dictionary<string, int>();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath + "\\" + RefCountsKeyName, false))
            {
                if (key != null)
                {
                    foreach (string name in key.GetValueNames())
                    {
                        // Each value name is a feature path, and its DWORD value is read back as
                        // an int.
                        counts[name] = (int)key.GetValue(name, 0);
                    }
                }
            }
            return counts;
        }

        public int GetFeatureRefCountFromRegistry(string feature)
        {
            // An absent feature leaves count at 0. Every call rereads the whole RefCounts subkey.
            GetAllFeatureRefCountsFromRegistry().TryGetValue(feature, out int count);
            return count;
        }

        public void IncrementFeatureRefCountRegistry(string feature)
        {
            WriteFeatureRefCount(feature, GetFeatureRefCountFromRegistry(feature) + 1);
        }

        /// <summary>
        /// Lowers the count of the feature; at zero its value is removed.
        /// </summary>
        public void DecrementFeatureRefCountRegistry(string feature)
        {
            // For example, count 1 becomes 0 and the value is deleted. An absent feature gives -1,
            // which is not stored, so the count in the registry never goes below zero.
            WriteFeatureRefCount(feature, GetFeatureRefCountFromRegistry(feature) - 1);
        }

        private void WriteFeatureRefCount(string feature, int count)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath + "\\" + RefCountsKeyName))
            {
                if (count > 0)
                {
                    key.SetValue(feature, count, RegistryValueKind.DWord);
                }
                else if (key.GetValue(feature) != null)
                {
                    // DeleteValue throws for a missing name, which is why the value is checked
                    // first.
                    key.DeleteValue(feature);
                }
            }
        }
        /// <summary>
        /// Deletes the entry's key with its subkeys (reference counts) from the Uninstall key.
        /// </summary>
        public void RemoveArpEntryFromRegistry()
        {
            // Passing false makes a missing key no error, so calling this twice is harmless.
            Registry.LocalMachine.DeleteSubKeyTree(KeyPath, false);
            RegKeyExists = false;
        }
    }
}
