namespace torneTec.XIL.Testbench.EESPort.Settings;

/// <summary>
/// Settings of the EESPort.
/// </summary>
public class EESPortSettings
{
    /// <summary>Gets or sets a value indicating whether the replies to channel set messages are checked.</summary>
    public bool EvaluateChannelSetMessages { get; set; } = true;

    /// <summary>Gets or sets the read timeout in ms of the RS232 communication.</summary>
    public int ReadTimeout { get; set; } = 1000;
}
