/*
 * Contract that exposes free port numbers, both as a next batch and as a full list.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;
public interface IAvailablePorts
{
    IReadOnlyList<int> GetNextFreePorts();
    IReadOnlyList<int> AllFreePorts { get; }

}
