namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Enums
{
    /// <summary>
    /// How a CAN controller filters: Basic and Full receive only the messages configured as
    /// received; Advanced receives every message on the bus.
    /// </summary>
    public enum CanBusOperationMode
    {
        Basic = 0,
        Full,
        Advanced,
    }
}
