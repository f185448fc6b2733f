namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    /// <summary>How the host library (CLIB) reaches a platform.</summary>
    public enum ConnectionType
    {
        Bus,
        Network,
        ClibOverXmcd,
    }

    /// <summary>The kinds of boards the host library reports.</summary>
    public enum ClibPlatformType
    {
        IOCARD,
        IOBOS,
    }

    /// <summary>Access to the platforms through the host library, per connection type.</summary>
    public partial interface IClibAccessManagement { }

    /// <summary>The platforms the host library sees on the bus and on the network.</summary>
    public partial interface IClibPlatformAccess { }
}
