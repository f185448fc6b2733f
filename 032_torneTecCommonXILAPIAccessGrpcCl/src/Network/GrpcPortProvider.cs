namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;

/// <summary>
/// Hands out the free ports of the range the host configures for gRPC servers.
/// </summary>
public class GrpcPortProvider : IGrpcPortProvider
{
    private readonly IAvailablePorts availablePorts;

    public GrpcPortProvider(int firstPort, int lastPort)
    {
        availablePorts = new AvailablePorts(firstPort, lastPort, new PortAvailableScanner());
    }

    public IAvailablePorts GetAvailablePorts()
    {
        return availablePorts;
    }
}
