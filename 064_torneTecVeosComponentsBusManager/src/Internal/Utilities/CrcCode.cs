namespace torneTec.Veos.Components.BusManager.Internal.Utilities
{
    /// <summary>
    /// Crc Code used for the CrcSettings
    /// </summary>
    public enum CrcCode
    {
        /// <summary>
        /// Represents Crc12
        /// </summary>
        Crc12,

        /// <summary>
        /// Represents CrcCcitt
        /// </summary>
        CrcCcitt,

        /// <summary>
        /// Represents Crc16
        /// </summary>
        Crc16,

        /// <summary>
        /// Represents Crc32
        /// </summary>
        Crc32
    }
}
