// Stand-in for the recent hardware manager of the platform management service: the registered
// platforms of the machine, shared by all tools, written to and read from XML files on request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>A recent hardware entry as the service keeps it (strings, no nulls).</summary>
    public class PlatformRegistrationInfo
    {
        public bool Active { get; set; }

        public string BoardName { get; set; } = string.Empty;

        public int ConnectionType { get; set; }

        public string IPAddress { get; set; } = string.Empty;

        public string MACAddress { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string PlatformType { get; set; } = string.Empty;

        public int PortAddress { get; set; }

        public string SerialNumber { get; set; } = string.Empty;

        public List<PlatformRegistrationInfo> Children { get; } = new List<PlatformRegistrationInfo>();

        public Dictionary<string, string> Configuration { get; } = new Dictionary<string, string>();

        internal XElement ToXml()
        {
            return new XElement("Platform",
                new XAttribute("Name", Name), new XAttribute("PlatformType", PlatformType), new XAttribute("Active", Active),
                new XAttribute("BoardName", BoardName), new XAttribute("ConnectionType", ConnectionType),
                new XAttribute("IPAddress", IPAddress), new XAttribute("MACAddress", MACAddress),
                new XAttribute("PortAddress", PortAddress), new XAttribute("SerialNumber", SerialNumber),
                Configuration.Select(x => new XElement("Configuration", new XAttribute("Key", x.Key), new XAttribute("Value", x.Value))),
                Children.Select(x => x.ToXml()));
        }

        internal static PlatformRegistrationInfo FromXml(XElement e)
        {
            string Text(string name) => (string)e.Attribute(name) ?? string.Empty;
            var info = new PlatformRegistrationInfo
            {
                Name = Text("Name"), PlatformType = Text("PlatformType"), Active = (bool?)e.Attribute("Active") ?? false,
                BoardName = Text("BoardName"), ConnectionType = (int?)e.Attribute("ConnectionType") ?? 0,
                IPAddress = Text("IPAddress"), MACAddress = Text("MACAddress"), PortAddress = (int?)e.Attribute("PortAddress") ?? 0,
                SerialNumber = Text("SerialNumber"),
            };
            foreach (var c in e.Elements("Configuration"))
            {
                info.Configuration[(string)c.Attribute("Key")] = (string)c.Attribute("Value") ?? string.Empty;
            }

            info.Children.AddRange(e.Elements("Platform").Select(FromXml));
            return info;
        }
    }

    /// <summary>The entries added, changed and removed by one change.</summary>
    public class RecentHardwareChangeInfo
    {
        public List<PlatformRegistrationInfo> Added { get; } = new List<PlatformRegistrationInfo>();

        public List<PlatformRegistrationInfo> Changed { get; } = new List<PlatformRegistrationInfo>();

        public List<PlatformRegistrationInfo> Removed { get; } = new List<PlatformRegistrationInfo>();
    }

    public class RecentHardwareEventArgs : EventArgs
    {
        public RecentHardwareEventArgs(RecentHardwareChangeInfo changeInfo)
        {
            ChangeInfo = changeInfo;
        }

        public RecentHardwareChangeInfo ChangeInfo { get; }
    }

    /// <summary>The service's recent hardware: entries by name; every change is told to all subscribers.</summary>
    public class RecentHardwareManagerAccess : ServiceAccessBase
    {
        public RecentHardwareManagerAccess(ClientInfo clientInfo, int timeout)
            : base(clientInfo, timeout)
        {
        }

        public event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;

        public override bool Subscribe()
        {
            SubscriptionAttempts++;
            lock (PmService.Sync)
            {
                if (!PmService.RecentHardwareSubscribers.Contains(this))
                {
                    PmService.RecentHardwareSubscribers.Add(this);
                }
            }

            return true;
        }

        public override void Unsubscribe()
        {
            lock (PmService.Sync)
            {
                PmService.RecentHardwareSubscribers.Remove(this);
            }
        }

        /// <summary>The entries of the given types (all when null); children only with peripherals.</summary>
        public IEnumerable<PlatformRegistrationInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            lock (PmService.Sync)
            {
                return PmService.RecentHardware
                    .Where(x => platformTypeFilter == null || platformTypeFilter.Contains(x.PlatformType))
                    .Select(x => includePeripherals ? x : WithoutChildren(x)).ToList();
            }
        }

        public void AddItems(IEnumerable<PlatformRegistrationInfo> items)
        {
            var change = new RecentHardwareChangeInfo();
            lock (PmService.Sync)
            {
                foreach (var item in items.Where(i => !PmService.RecentHardware.Any(x => x.Name == i.Name)))
                {
                    PmService.RecentHardware.Add(item);
                    change.Added.Add(item);
                }
            }

            Notify(change);
        }

        public void RemoveItems(IEnumerable<PlatformRegistrationInfo> items)
        {
            var change = new RecentHardwareChangeInfo();
            lock (PmService.Sync)
            {
                foreach (var item in items)
                {
                    var found = PmService.RecentHardware.FirstOrDefault(x => x.Name == item.Name);
                    if (found != null)
                    {
                        PmService.RecentHardware.Remove(found);
                        change.Removed.Add(found);
                    }
                }
            }

            Notify(change);
        }

        public void UpdateItems(IEnumerable<PlatformRegistrationInfo> items)
        {
            var change = new RecentHardwareChangeInfo();
            lock (PmService.Sync)
            {
                foreach (var item in items)
                {
                    int index = PmService.RecentHardware.FindIndex(x => x.Name == item.Name);
                    if (index >= 0)
                    {
                        PmService.RecentHardware[index] = item;
                        change.Changed.Add(item);
                    }
                }
            }

            Notify(change);
        }

        public bool Serialize(string path)
        {
            try
            {
                lock (PmService.Sync)
                {
                    new XDocument(new XElement("RecentHardware", PmService.RecentHardware.Select(x => x.ToXml()))).Save(path);
                }

                return true;
            }
            catch (Exception e)
            {
                LastError = e;
                return false;
            }
        }

        /// <summary>Replaces the entries by those of the file.</summary>
        public bool Deserialize(string path)
        {
            try
            {
                var read = XDocument.Load(path).Root.Elements("Platform").Select(PlatformRegistrationInfo.FromXml).ToList();
                var change = new RecentHardwareChangeInfo();
                lock (PmService.Sync)
                {
                    change.Removed.AddRange(PmService.RecentHardware);
                    PmService.RecentHardware = read;
                    change.Added.AddRange(read);
                }

                Notify(change);
                return true;
            }
            catch (Exception e)
            {
                LastError = e;
                return false;
            }
        }

        private static PlatformRegistrationInfo WithoutChildren(PlatformRegistrationInfo x)
        {
            var copy = PlatformRegistrationInfo.FromXml(x.ToXml());
            copy.Children.Clear();
            return copy;
        }

        private static void Notify(RecentHardwareChangeInfo change)
        {
            List<RecentHardwareManagerAccess> subscribers;
            lock (PmService.Sync)
            {
                subscribers = PmService.RecentHardwareSubscribers.ToList();
            }

            foreach (var s in subscribers)
            {
                s.RecentHardwareChanged?.Invoke(s, new RecentHardwareEventArgs(change));
            }
        }
    }
}
