namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// ByteOrderEnum from AUTOSAR 4.0.3 public revision
    /// </summary>
    public enum ByteOrderEnum
    {
        /// <summary>
        /// Byte order values; MsbLast is zero and so the default.
        /// </summary>
        MsbFirst = -1,

        MsbLast = 0,

        /// <summary>
        /// Word order and byte order may differ from each other.
        /// </summary>
        MswFirstMsbLast = -2,

        MswLastMsbFirst = 1,
    }
}
