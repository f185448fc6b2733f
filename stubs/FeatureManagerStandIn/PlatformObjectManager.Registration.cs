// Stand-in for platform management's platform object manager (continued): the platforms found on
// the bus and the network, registering, changing and removing platforms with their recent
// hardware entries, and the platform name server.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;

namespace FeatureManagerStandIn
{
    public partial class PlatformObjectManager : IPlatformObjectAccessInternal
    {
        /// <summary>The host the registered platforms are announced to.</summary>
        public FeatureManager Host { get; set; }

        public List<IAvailablePlatform> BusPlatforms { get; } = new List<IAvailablePlatform>();

        public List<IAvailablePlatform> NetPlatforms { get; } = new List<IAvailablePlatform>();

        public IEnumerable<IAvailablePlatform> AvailableBusPlatforms => BusPlatforms;

        public IEnumerable<IAvailablePlatform> AvailableNetPlatforms => NetPlatforms;

        public PlatformNameServer NameServer { get; } = new PlatformNameServer();

        public IPlatformNameServer PlatformNameServer => NameServer;

        /// <summary>The entries Wake-on-LAN configurations were sent for, by name.</summary>
        public List<string> WakeOnLanSent { get; } = new List<string>();

        public void SendCallWakeOnLan(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            WakeOnLanSent.AddRange(registerInfos.Select(x => x.Name));
        }

        /// <summary>
        /// Added active entries become registered platforms (a stand-in platform of the entry's
        /// type); updated entries are taken over (deactivated ones are unregistered, their names
        /// kept as "inactive"); deleted entries are unregistered and leave the recent hardware.
        /// </summary>
        public void UpdateRecentHardware(IEnumerable<IPlatformRegisterInfo> added, IEnumerable<IPlatformRegisterInfo> updated, IEnumerable<IPlatformRegisterInfo> deleted)
        {
            var server = PlatformRegisterInfoServer as PlatformRegisterInfoServerBase;
            server?.AddRegisterInfo(added.ToList(), true);
            server?.RecentHardware.UpdateItems(updated.ToList());
            if (server != null)
            {
                // The registered platforms' own register infos leave the registered ones; all deleted entries leave the recent hardware.
                server.RemoveRegisterInfo(server.RegisteredPlatforms.Where(r => deleted.Any(d => server.Comparer.Equals(r, d))).ToList(), false);
                server.RecentHardware.RemoveItems(deleted.ToList());
            }
            foreach (var info in added.Concat(updated).Where(x => x.Active && GetPlatformObject(x.Name) == null))
            {
                var platform = PlatformStandIn.Platform.FromXml(new XElement("Platform", new XAttribute("Name", info.Name), new XAttribute("Type", info.PlatformType ?? string.Empty), new XAttribute("States", "Connected")));
                NameServer.Names[info.Name] = "active";
                if (Host != null)
                {
                    Host.RegisterPlatform(platform);
                }
                else
                {
                    Add(platform, true);
                }
            }

            foreach (var info in updated.Where(x => !x.Active).Concat(deleted))
            {
                NameServer.Names[info.Name] = "inactive";
                var platform = GetPlatformObject(info.Name);
                if (platform != null)
                {
                    if (Host != null)
                    {
                        Host.RemovePlatform(platform);
                    }
                    else
                    {
                        DestroyPlatform(info.Name);
                    }
                }
            }
        }
    }

    /// <summary>The platform names known, with their info ("active" or "inactive").</summary>
    public class PlatformNameServer : IPlatformNameServer
    {
        public Dictionary<string, string> Names { get; } = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

        public object GetPlatformNameInfo(string name) => Names.TryGetValue(name, out var info) ? info : null;

        public void RemovePlatformNames(IEnumerable<string> names)
        {
            foreach (var name in names.ToList())
            {
                Names.Remove(name);
            }
        }
    }
}
