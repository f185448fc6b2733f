/*
 * Keeps recent hardware entries in memory and mirrors them to the one XML file given at
 * construction. Reading takes two steps: Deserialize(stream) parses into a pending list, and
 * Update makes that list current and writes the whole current list back to the file.
 * Deserialize(path) does both steps. Adding, removing and updating change memory only, until the
 * next Update or Serialize. Entries are matched by Name, and nested Platform elements become
 * children of an entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.HostConfiguration
{
    /// <summary>
    /// Recent hardware kept in an XML file of its own (the temporary copy the recent hardware
    /// dialog edits, e.g. for an import): &lt;RecentHardware&gt;&lt;Platform Name=".." PlatformType=".."
    /// Active=".." ...&gt;&lt;Configuration Key=".." Value=".."/&gt;&lt;Platform .../&gt;&lt;/Platform&gt;.
    /// Entries read from a stream are taken over by Update, which also writes the file.
    /// </summary>
    public class RecentHardwareFile : IRecentHardwareAccess3, IManageRecentHardware
    {
        private readonly string path;
        private List<IPlatformRegisterInfo> items = new List<IPlatformRegisterInfo>();
        /// <summary>
        /// Entries parsed but not yet taken over; null when nothing is pending.
        /// </summary>
        private List<IPlatformRegisterInfo> read;

        public RecentHardwareFile(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                // Loading through Deserialize(path) ends in Update, so an existing file is
                // rewritten at once in the writer's format.
                Deserialize(path);
            }
        }

        public void AddItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            // An entry whose Name equals a held one (ordinal, case-sensitive) is skipped, so this
            // method never replaces an existing entry.
            items.AddRange(registerInfos.Where(x => !items.Any(i => i.Name == x.Name)));
        }

        public void RemoveItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            var names = new HashSet<string>(registerInfos.Select(x => x.Name));
            // Every held entry with one of the given names goes, including several that share a
            // name.
            items.RemoveAll(x => names.Contains(x.Name));
        }

        public void UpdateItems(IEnumerable<IPlatformRegisterInfo> registerInfos)
        {
            foreach (var info in registerInfos)
            {
                int index = items.FindIndex(x => x.Name == info.Name);
                if (index >= 0)
                {
                    // Only names already held are replaced, in place and keeping their position;
                    // unknown names are not added.
                    items[index] = info;
                }
            }
        }

        public IEnumerable<IPlatformRegisterInfo> GetItems(IEnumerable<PfmPlatformType> platformTypeFilter, bool includePeripherals)
        {
            // Enum filters are turned into their names, so both overloads match on the
            // PlatformType string. A null filter stays null and selects everything.
            return GetItems(platformTypeFilter?.Select(x => x.ToString()), includePeripherals);
        }

        /// <summary>The entries of the given type names (all when null); without their parts unless peripherals are asked for.</summary>
        public IEnumerable<IPlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            var selected = platformTypeFilter == null ? items : items.Where(x => platformTypeFilter.Contains(x.PlatformType));
            // Both branches copy the selection into a new list, so later changes to the held list
            // don't show in the result. With peripherals, though, the entry objects themselves are
            // shared.
            return includePeripherals ? selected.ToList() : selected.Select(WithoutChildren).ToList();
        }

        public void Deserialize(StreamReader stream)
        {
            // Only the root's direct Platform children become entries; the held entries stay
            // current until Update.
            read = XDocument.Load(stream).Root.Elements("Platform").Select(FromXml).ToList();
        }

        public void Serialze(StreamWriter stream)
        {
            // Writes the current entries, not the pending ones.
            new XDocument(new XElement("RecentHardware", items.Select(ToXml))).Save(stream);
        }

        public void Update()
        {
            // Without pending entries, Update only writes the current list.
            if (read != null)
            {
                items = read;
                read = null;
            }

            // Writes to the path given at construction.
            Serialize(path);
        }

        public void Serialize(string path)
        {
            using (var writer = new StreamWriter(path))
            {
                Serialze(writer);
            }
        }

        public void Deserialize(string path)
        {
            using (var reader = new StreamReader(path))
            {
                Deserialize(reader);
            }

            // Update writes to the construction path, so reading another file copies its entries
            // into that one.
            Update();
        }

        private static IPlatformRegisterInfo WithoutChildren(IPlatformRegisterInfo info)
        {
            // The copy takes the listed fields and a new configuration dictionary holding the same
            // pairs, and it has no children.
            var copy = new PlatformRegisterInfo
            {
                Name = info.Name, DisplayName = info.DisplayName, PlatformType = info.PlatformType, Active = info.Active,
                BoardName = info.BoardName, ConnectionType = info.ConnectionType, IPAddress = info.IPAddress,
                MACAddress = info.MACAddress, PortAddress = info.PortAddress, SerialNumber = info.SerialNumber,
            };
            foreach (var pair in info.Configuration)
            {
                copy.Configuration[pair.Key] = pair.Value;
            }

            return copy;
        }

        private static XElement ToXml(IPlatformRegisterInfo info)
        {
            // Null strings are written as empty attributes, the connection type as its integer
            // value, and children as nested Platform elements.
            return new XElement("Platform",
                new XAttribute("Name", info.Name ?? string.Empty),
                new XAttribute("DisplayName", info.DisplayName ?? string.Empty),
                new XAttribute("PlatformType", info.PlatformType ?? string.Empty),
                new XAttribute("Active", info.Active),
                new XAttribute("BoardName", info.BoardName ?? string.Empty),
                new XAttribute("ConnectionType", (int)info.ConnectionType),
                new XAttribute("IPAddress", info.IPAddress ?? string.Empty),
                new XAttribute("MACAddress", info.MACAddress ?? string.Empty),
                new XAttribute("PortAddress", info.PortAddress),
                new XAttribute("SerialNumber", info.SerialNumber ?? string.Empty),
                info.Configuration.Select(x => new XElement("Configuration", new XAttribute("Key", x.Key), new XAttribute("Value", x.Value ?? string.Empty))),
                info.Children.Select(ToXml));
        }

        private static IPlatformRegisterInfo FromXml(XElement e)
        {
            // A missing attribute reads as an empty string.
            string Text(string name) => (string)e.Attribute(name) ?? string.Empty;
            // A missing Active reads as false and a missing PortAddress as 0. ConnectionType
            // accepts a name or a number, and falls back to Hardware when the text does not parse.
            var info = new PlatformRegisterInfo
            {
                Name = Text("Name"), DisplayName = Text("DisplayName"), PlatformType = Text("PlatformType"),
                Active = (bool?)e.Attribute("Active") ?? false, BoardName = Text("BoardName"),
                ConnectionType = Enum.TryParse(Text("ConnectionType"), out PfmInterfaceConnectionType type) ? type : PfmInterfaceConnectionType.Hardware,
                IPAddress = Text("IPAddress"), MACAddress = Text("MACAddress"), PortAddress = (int?)e.Attribute("PortAddress") ?? 0,
                SerialNumber = Text("SerialNumber"),
            };
            foreach (var c in e.Elements("Configuration"))
            {
                info.Configuration[(string)c.Attribute("Key")] = (string)c.Attribute("Value");
            }

            // DSNumber comes from the configuration pair whose key is "DSNumber", and is empty
            // when there is none.
            info.DSNumber = info.Configuration.TryGetValue("DSNumber", out string dsNumber) ? dsNumber : string.Empty;

            foreach (var child in e.Elements("Platform"))
            {
                // Children are read recursively, so entries nested to any depth survive a write
                // and a read.
                info.AddChild(FromXml(child));
            }

            return info;
        }
    }
}
