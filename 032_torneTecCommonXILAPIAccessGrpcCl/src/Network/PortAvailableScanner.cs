using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;

/// <summary>
/// Reads the TCP ports this machine listens on or uses for connections.
/// </summary>
public class PortAvailableScanner : IPortAvailableScanner
{
    public IReadOnlyCollection<int> GetUsedPorts()
    {
        var properties = IPGlobalProperties.GetIPGlobalProperties();
        var listeners = properties.GetActiveTcpListeners().Select(endPoint => endPoint.Port);
        var connections = properties.GetActiveTcpConnections().Select(connection => connection.LocalEndPoint.Port);
        return new HashSet<int>(listeners.Concat(connections));
    }
}
