// Stand-in for a platform's seeker (the driver-side search for the platform on this machine's
// interfaces): searching again raises the seeker events; a driver in use by other applications
// (Driver="InUse" in the description) needs a reset before its connections can be searched again.
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace PlatformStandIn
{
    public partial class Platform : IPlatformSeeker, ISeekerEvents
    {
        /// <summary>The connection types the platform was last searched on.</summary>
        public List<InterfaceConnectionType> SearchedConnections { get; } = new List<InterfaceConnectionType>();

        /// <summary>Other applications use the platform's driver: searching again needs a driver reset.</summary>
        public bool DriverInUse { get; set; }

        /// <summary>Platforms of one kind share one driver.</summary>
        public int DriverType => (int)ProvidedPlatformType;

        public event EventHandler<EventArgs> PlatformsRefreshing;

        public event EventHandler<EventArgs> PlatformsRefreshed;

        public bool CheckRefreshPlatformConnection(IEnumerable<InterfaceConnectionType> connectionTypes) => !DriverInUse;

        /// <summary>Searches the platform again on the interfaces of the connection types (a reset frees the driver).</summary>
        public void Search(IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            PlatformsRefreshing?.Invoke(this, EventArgs.Empty);
            SearchedConnections.Clear();
            SearchedConnections.AddRange(connectionTypes);
            DriverInUse = false;
            RefreshPlatformTree();
            PlatformsRefreshed?.Invoke(this, EventArgs.Empty);
        }
    }
}
