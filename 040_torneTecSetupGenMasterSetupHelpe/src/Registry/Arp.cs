using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;

namespace torneTec.SetupGen.MasterSetup.Helper.Registry
{
    public static class Arp
    {
        /// <summary>
        /// Gets the ARP Main Entries ('HKLM\Software\Microsoft\Windows\CurrentVersion\Uninstall\{Guid}') of the torneTec products.
        /// </summary>
        /// <param name="knownMainProductCodes">A list with known <see cref="Guid"/>s with ARP Main Entries of Release Setup products is needed to get the ARP Main Entries of Runtime Setup Products.</param>
        /// <param name="zeroInstance">Query the ProductCode-of-instance-0-entries true or false.</param>
        /// <returns>Ein Dictionary mit allen ARP Main Entries ('HKLM\Software\Microsoft\Windows\CurrentVersion\Uninstall\{Guid}') der torneTec Produkte. Im Fehlerfall wird ein leeres Dictionary zurückgegeben.</returns>
        public static Dictionary<Guid, ArpMainEntry> GetTornetecInstallationArpMainEntries(List<Guid> knownMainProductCodes, bool zeroInstance = false)
        {
            // Later entries with the same instance GUID overwrite earlier ones.
            Dictionary<Guid, ArpMainEntry> entries = new Dictionary<Guid, ArpMainEntry>();
            try
            {
                // Opened with the default registry view of the running process.
                using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", false))
                {
                    // A missing Uninstall key gives an empty result.
                    if (key == null)
                    {
                        Logger.Instance.LogErrorMessage("Could not open ARP Registry!");
                        return new Dictionary<Guid, ArpMainEntry>();
                    }

                    // Each product code is handled on its own, so a failure for one product is
                    // logged and the others are still read.
                    foreach (Guid mainProductCode in knownMainProductCodes)
                    {
                        try
                        {
                            Guid[] instanceGuids = InstanceGuids.CreateInstanceProductCodeGuids(mainProductCode);

                            foreach (Guid instanceGuid in instanceGuids)
                            {
                                // Instance GUIDs whose text ends in "0" are skipped unless
                                // zeroInstance is set.
                                if (instanceGuid.ToString().EndsWith("0") && zeroInstance == false)
                                {
                                    // skip 
                                }
                                else
                                {
                                    // ARP key names use the braced, upper-case GUID form, for
                                    // example "{XXXXXXXX-...}".
                                    ArpMainEntry entry = new ArpMainEntry(instanceGuid.ToString("B").ToUpper());
                                    entries[instanceGuid] = entry;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.LogErrorMessage("Could not read ARP Registry. Reason: <" + ex.Message + ">");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An outer failure drops any entries already collected and returns an empty
                // dictionary.
                Logger.Instance.LogErrorMessage("Could not read ARP Registry.. Reason: <" + ex.Message + ">");
                return new Dictionary<Guid, ArpMainEntry>();
            }
            return entries;
        }

        /// <summary>
        /// Ermittelt die allen torneTec products die einen bestandene Setuplock in der ARP-Registry haben.
        /// Setuplocks werden in Master Setups gesetzt um sicherzustellen, dass nur ein Master Setup
        /// mit torneTec products ausgeführt wird.
        /// </summary>
        /// <param name="setupLockValueName">Name of registry value containing the lock.</param>
        /// <param name="setupLock">The lock value.</param>
        /// <param name="arpKeyNameToIgnore">The ARP registry key name to ignore.</param>
        /// <returns>List of product names with setup-locks.</returns>
        public static List<string> GetSetupLockProducts(string setupLockValueName, string setupLock, string arpKeyNameToIgnore)
        {
            List<string> setuplockProducts = new List<string>();

            // All three arguments are checked before the registry is read, so invalid input throws
            // instead of being logged.
            if (string.IsNullOrWhiteSpace(setupLockValueName))
            {
                throw new ArgumentException("The parameter setupLockValueName must not be null or whitespace!");
            }

            if (string.IsNullOrWhiteSpace(setupLock))
            {
                throw new ArgumentException("The parameter setupLock must not be null or whitespace!");
            }

            if (string.IsNullOrWhiteSpace(arpKeyNameToIgnore))
            {
                throw new ArgumentException("The parameter arpKeyNameToIgnore must not be null or whitespace!");
            }

            try
            {
                // Both the 32-bit and 64-bit views are searched, because ARP entries may be in
                // either; a product present in both views can be listed twice.
                var registryViews = new List<RegistryView>()
                {
                    RegistryView.Registry32,
                    RegistryView.Registry64
                };
                foreach (var registryView in registryViews)
                {
                    using (RegistryKey localMachine32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
                    {
                        using (RegistryKey uninstallKey = localMachine32.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", false))
                        {
                            if (uninstallKey == null)
                            {
                                continue;
                            }

                            foreach (string subKeyName in uninstallKey.GetSubKeyNames())
                            {
                                // Exact, case-sensitive comparison with the key name; usually the
                                // caller's own ARP entry, so it does not report its own lock.
                                if (subKeyName.Equals(arpKeyNameToIgnore))
                                {
                                    // ignore
                                    continue;
                                }

                                // Subkeys opened here are not disposed.
                                RegistryKey uninstallerKey = uninstallKey.OpenSubKey(subKeyName, false);

                                // SubKey-Eintrag enthält den Setuplock?
                                if (uninstallerKey != null)
                                {
                                    //Wenn der Eintrag nicht von Setup angelegt wurde, bitte auch nicht zurückgeben.
                                    if (uninstallerKey.GetValueNames().Any(valName => valName == "torneTecCreated"))
                                    {  
                                        var uninstallString = (string)uninstallerKey.GetValue("UninstallString");
                                        // The UninstallString must name the master setup
                                        // executable, compared case-insensitively.
                                        if (string.IsNullOrEmpty(uninstallString) || !uninstallString.ToUpper().Contains("torneTec.MasterSetup.exe".ToUpper()))
                                        {
                                            Logger.Instance.LogTraceMessage("Ignoring: No torneTec Master Setup ARP");
                                            //Skip this ARP and continue with the next one
                                            continue;
                                        }

                                        string setupLockValue = (string)uninstallerKey.GetValue(setupLockValueName);
                                        // The lock value must match exactly, case-sensitive.
                                        if (!string.IsNullOrEmpty(setupLockValue) && setupLockValue.Equals(setupLock))
                                        {
                                            // setuplock found!
                                            // return the name of the product
                                            string displayName = (string)uninstallerKey.GetValue("DisplayName");
                                            // Locked entries without a DisplayName are not
                                            // reported.
                                            if (!string.IsNullOrEmpty(displayName))
                                            {
                                                // return if valid
                                                Logger.Instance.LogTraceMessage("Found setup lock for " + displayName + ": ARP key <" + subKeyName + ">, " + setupLockValueName + "=" + setupLockValue);
                                                setuplockProducts.Add(displayName);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
	            // On failure the products found so far are still returned.
	            Logger.Instance.LogErrorMessage("Could not read ARP Registry.. Reason: <" + ex.Message + ">");
            }

            return setuplockProducts;
        }
    }
}
