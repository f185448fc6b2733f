namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Describes known port types, that can be associated with device signals.
/// </summary>
public enum PortType
{
    //None
    None = -1,

    //In
    In,

    //Out
    Out,

    //Bidirectional
    Bidirectional,

    //Reference
    Reference,

    //Unspecified
    Unspecified
}
