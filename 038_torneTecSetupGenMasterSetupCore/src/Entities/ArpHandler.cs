/*
 * Creates ARP entry objects on demand: both methods construct an ArpMainEntry from the given key,
 * one typed as the main-entry interface, the other as the general entry interface.
 */
using torneTec.SetupGen.Helpers.Arp;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Reads Add/Remove-Programs entries from the registry (HKLM\...\Uninstall).
    /// </summary>
    public class ArpHandler : IArpHandler
    {
        public IArpMainEntry GetMainArpEntry(string arpGuid)
        {
            return new ArpMainEntry(arpGuid);
        }

        public IArpEntry GetArpEntry(string regKeyName)
        {
            return new ArpMainEntry(regKeyName);
        }
    }
}
