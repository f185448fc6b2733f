namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Type of a potential.
/// </summary>
public enum PotentialType
{
    /// <summary>Relay potential of a signal list (interruptions).</summary>
    Relais,

    /// <summary>Power potential (terminal 15 / 30).</summary>
    POWER,
}
