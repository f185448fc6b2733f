namespace torneTec.Common.XILAPIAccess.GrpcClient.Network;

/// <summary>
/// Contract returning an IAvailablePorts object that lists free port numbers.
/// </summary>
public interface IGrpcPortProvider
{
    IAvailablePorts GetAvailablePorts();
}
