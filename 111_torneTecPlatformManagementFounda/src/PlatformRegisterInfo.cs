/*
 * Mutable data object for one recent hardware entry: scalar properties, a key-value configuration,
 * and child entries for its parts. The configuration dictionary is created with the object and can
 * be filled but not replaced. Children are added one at a time and are exposed read-only.
 */
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>The register info of a platform (a recent hardware entry) and of its parts.</summary>
    public class PlatformRegisterInfo : IPlatformRegisterInfo
    {
        private readonly List<IPlatformRegisterInfo> children = new List<IPlatformRegisterInfo>();

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string AliasName { get; set; }

        public string PlatformType { get; set; }

        public bool Active { get; set; }

        public string BoardName { get; set; }

        public PfmInterfaceConnectionType ConnectionType { get; set; }

        public string IPAddress { get; set; }

        public string MACAddress { get; set; }

        public int PortAddress { get; set; }

        public string SerialNumber { get; set; }

        public string DSNumber { get; set; }

        /// <summary>
        /// Keys compare ordinally and case-sensitively. DSNumber is a separate property, which
        /// RecentHardwareFile fills from the "DSNumber" key.
        /// </summary>
        public IDictionary<string, string> Configuration { get; } = new Dictionary<string, string>();

        public IEnumerable<IPlatformRegisterInfo> Children => children;

        public void AddChild(IPlatformRegisterInfo child)
        {
            // Nothing here checks for duplicates or null, and Children keeps the order in which
            // children were added.
            children.Add(child);
        }
    }
}
