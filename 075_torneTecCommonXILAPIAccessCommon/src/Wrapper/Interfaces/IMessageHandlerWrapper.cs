namespace torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;

/// <summary>
/// Hands messages of the port's calibration and capture objects on to the host's message output.
/// </summary>
public interface IMessageHandlerWrapper
{
    void ShowInfo(string message);
}
