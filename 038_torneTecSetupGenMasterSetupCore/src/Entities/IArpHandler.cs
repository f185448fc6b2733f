/*
 * Contract that returns ARP entries: a main entry looked up by a GUID string, or an entry looked
 * up by registry key name.
 */
using Microsoft.Win32;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    public interface IArpHandler
    {

        torneTec.SetupGen.Helpers.Arp.IArpMainEntry GetMainArpEntry (string arpGuid);

        torneTec.SetupGen.Helpers.Arp.IArpEntry GetArpEntry(string regKeyName);
                
    }
}
