/*
 * Contract that reports the port numbers currently in use as a read-only collection.
 */
using System.Collections.Generic;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;
public interface IPortAvailableScanner
{
    IReadOnlyCollection<int> GetUsedPorts();
}
