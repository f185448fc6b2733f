namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Load type of a FIU signal. The failure class table spells the resistive load SOFT_START, the
/// message builder Resistive (fiu_options bit 4): both name the same value.
/// </summary>
public enum FiuLoadType
{
    /// <summary>Normal load.</summary>
    NORMAL,

    /// <summary>Resistive (soft start) load.</summary>
    SOFT_START,

    /// <summary>Same as <see cref="SOFT_START"/>.</summary>
    Resistive = SOFT_START,
}
