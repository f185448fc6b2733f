namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// Trace variable values written around a message; a negative value leaves the variable as it is.
/// </summary>
public class Tracing
{
    /// <summary>Gets or sets the ErrorActivated value.</summary>
    public int ErrorActivated { get; set; } = -1;

    /// <summary>Gets or sets the ErrorSwitching value.</summary>
    public int ErrorSwitching { get; set; } = -1;

    /// <summary>Gets or sets the ActiveErrorSet value.</summary>
    public int ActiveErrorSet { get; set; } = -1;

    /// <summary>Gets or sets the wait time in ms before the post-update values are written.</summary>
    public int ErrorSwitchingWaitTime { get; set; }
}
