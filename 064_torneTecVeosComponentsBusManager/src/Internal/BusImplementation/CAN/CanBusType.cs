namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.CAN
{
    /// <summary>
    /// Lists the different possible can bus types.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The bus type describes the frame type.
    /// It is possible to define a high priority message frame with picking the correct type (extended).
    /// Frame types are important for filtering messages.
    /// </para>
    /// </remarks>
    internal enum CanBusType
    {
        /// <summary>
        /// 11 bit ZIDs for the IDs, length of 11 (0x7FF).
        /// </summary>
        Standard = 0,

        /// <summary>
        /// 18 bit ZIDs for the IDs, length of 29 (0x1FFFFFFF).
        /// </summary>
        Extended = 1
    }
}
