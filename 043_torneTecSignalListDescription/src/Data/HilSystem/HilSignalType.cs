namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Contains the different kinds of Hil signal types..
/// </summary>
public enum HilSignalType
{
    /// <summary>
    ///     No type is specified
    /// </summary>
    None,

    /// <summary>
    ///     Device of HiL system
    /// </summary>
    Device,

    /// <summary>
    ///     Load of a HiL system
    /// </summary>
    Load
}
