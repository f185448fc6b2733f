namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Protocol of a bus and of the controllers on it. None is an idealised bus without protocol
    /// timing. The persistence files spell CAN and LIN both ways, so both spellings name one value.
    /// </summary>
    public enum BusProtocolType
    {
        None = 0,
        CAN = 1,
        Can = CAN,
        LIN = 2,
        Lin = LIN,
        FlexRay = 3,
        CanFd = 4,
        Ethernet = 5,
    }
}
