namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Contains the different kinds of V-Bat. connections for hil signal.These should be a part of
///     all schema versions.
/// </summary>
public enum ConnectionEnum
{
    /// <summary>
    ///     Power supply
    /// </summary>
    Vbatt = 0,

    /// <summary>
    ///     To ground.
    /// </summary>
    Ground = 1,

    /// <summary>
    ///     To the common rail 1.
    /// </summary>
    ComRail1 = 2,

    /// <summary>
    ///     To the common rail 2.
    /// </summary>
    ComRail2 = 3,

    /// <summary>
    ///     To the common rail 3.
    /// </summary>
    ComRail3 = 4,

    /// <summary>
    ///     To the common rail 4.
    /// </summary>
    ComRail4 = 5
}
