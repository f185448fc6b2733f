namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     One connector and pin of a HIL signal.
/// </summary>
public struct HilConnectorPin
{
    /// <summary>
    ///     Gets or sets the connector name.
    /// </summary>
    public string Connector { get; set; }

    /// <summary>
    ///     Gets or sets the pin on the connector.
    /// </summary>
    public string Pin { get; set; }

    /// <summary>
    ///     Gets or sets the connection module the pin sits on, if any.
    /// </summary>
    public IConnectionModule ConnectionModule { get; set; }
}
