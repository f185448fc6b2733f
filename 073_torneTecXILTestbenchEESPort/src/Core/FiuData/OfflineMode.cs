namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// Offline mode: messages are not sent to the hardware.
/// </summary>
public static class OfflineMode
{
    /// <summary>Gets or sets a value indicating whether the offline mode is on.</summary>
    public static bool Enabled { get; set; }
}
