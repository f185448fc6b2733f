namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Pole of a FIU output message.
/// </summary>
public enum PoleType
{
    /// <summary>Positive pole.</summary>
    Positive,

    /// <summary>Negative pole.</summary>
    Negative,
}
