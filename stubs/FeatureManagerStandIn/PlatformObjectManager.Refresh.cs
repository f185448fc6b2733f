// Stand-in for platform management's search of the platforms: refreshing searches every platform
// again through its seeker; clearing the system drops the platforms that are not registered and
// searches the others again on the hardware and offline simulation interfaces.
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class PlatformObjectManager
    {
        private static readonly InterfaceConnectionType[] AllConnections =
            { InterfaceConnectionType.Hardware, InterfaceConnectionType.Eth, InterfaceConnectionType.OfflineSimulation };

        public void RefreshPlatforms() => Search(platforms.Values, AllConnections);

        public void RefreshInterfaceConnections(IEnumerable<InterfaceConnectionType> connectionTypes) =>
            Search(platforms.Values, connectionTypes);

        public void ClearSystem()
        {
            foreach (var name in platforms.Where(p => !registered.Contains(p.Value)).Select(p => p.Key).ToList())
            {
                platforms.Remove(name);
            }

            Search(platforms.Values, new[] { InterfaceConnectionType.Hardware, InterfaceConnectionType.OfflineSimulation });
        }

        private static void Search(IEnumerable<IPlatformObject> found, IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            foreach (var seeker in found.OfType<PlatformStandIn.Platform>().ToList())
            {
                seeker.Search(connectionTypes);
            }
        }
    }
}
