// Stand-in for a platform class (seeker) of platform management: it searches the platforms of
// one type on the connections it is told of, through one driver.
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Automation;

namespace PlatformStandIn
{
    public class PlatformSeeker : IPlatformObject, IPlatformSeeker
    {
        public PlatformSeeker(PlatformType type, int driverType)
        {
            ProvidedPlatformType = type;
            DriverType = driverType;
        }

        public string PoName => ProvidedPlatformType + " seeker";

        public string PoDisplayName => PoName;

        public bool PoActive => true;

        public object PoInternalInterfaces => this;

        public PlatformType ProvidedPlatformType { get; }

        public int DriverType { get; }

        /// <summary>The connection types the seeker searches.</summary>
        public HashSet<InterfaceConnectionType> SearchedConnections { get; } = new HashSet<InterfaceConnectionType>();

        public bool CheckRefreshPlatformConnection(IEnumerable<InterfaceConnectionType> connectionTypes) =>
            connectionTypes.All(SearchedConnections.Contains);
    }
}
