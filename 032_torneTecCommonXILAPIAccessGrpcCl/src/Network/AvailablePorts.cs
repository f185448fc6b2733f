using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;

/// <summary>
/// The free ports of a configured range. Each call of <see cref="GetNextFreePorts"/> starts after the
/// port it handed out first last time, so servers started one after another get different ports.
/// </summary>
public class AvailablePorts : IAvailablePorts
{
    private readonly int firstPort;
    private readonly int lastPort;
    private readonly IPortAvailableScanner scanner;
    private int nextPort;

    public AvailablePorts(int firstPort, int lastPort, IPortAvailableScanner scanner)
    {
        this.firstPort = firstPort;
        this.lastPort = lastPort;
        this.scanner = scanner;
        nextPort = firstPort;
    }

    public IReadOnlyList<int> AllFreePorts
    {
        get
        {
            var used = scanner.GetUsedPorts();
            return Enumerable.Range(firstPort, lastPort - firstPort + 1).Where(port => !used.Contains(port)).ToList();
        }
    }

    public IReadOnlyList<int> GetNextFreePorts()
    {
        var free = AllFreePorts;
        var ordered = free.Where(port => port >= nextPort).Concat(free.Where(port => port < nextPort)).ToList();
        if (ordered.Count > 0)
        {
            nextPort = ordered[0] + 1;
        }
        return ordered;
    }
}
