namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// Format for storing the greatest byte of variables.
    /// </summary>
    public enum ByteOrderEnum
    {
        /// <summary>
        /// Most significant byte first.
        /// </summary>
        MostSignificantByteFirst,

        /// <summary>
        /// Most significant byte last.
        /// </summary>
        MostSignificantByteLast,
    }
}
