namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Type of a FIU signal. The failure class table spells the unknown type UNKNOWN, the hardware
/// layer spells it Unknown: both name the same value.
/// </summary>
public enum FiuSignalType
{
    /// <summary>Type not known, or not relevant for the failure class.</summary>
    Unknown,

    /// <summary>Same as <see cref="Unknown"/>.</summary>
    UNKNOWN = Unknown,

    /// <summary>Digital output.</summary>
    DigitalOutput,

    /// <summary>Analog output.</summary>
    AnalogOutput,

    /// <summary>PWM output.</summary>
    PwmOutput,

    /// <summary>Current loop output.</summary>
    CurrentLoopOutput,

    /// <summary>Limited reluctor output.</summary>
    LimitedReluctorOutput,

    /// <summary>Low side switch.</summary>
    LOW_SIDE_SWITCH,

    /// <summary>High side switch.</summary>
    HIGHSIDE,

    /// <summary>Isolated low side switch.</summary>
    ISOLATED_LOW_SIDE_SWITCH,
}
