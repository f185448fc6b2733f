namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// Byte order of a target base type, as written in a TSM target configuration
    /// ("little_endian" reads as LittleEndian).
    /// </summary>
    public enum ByteOrder : byte
    {
        LittleEndian = 0,
        BigEndian = 1,
    }

    /// <summary>
    /// Alignment of a target base type in bytes, as written in a TSM target configuration.
    /// </summary>
    public enum Alignment : byte
    {
        Byte = 1,
        Word = 2,
        DWord = 4,
        QWord = 8,
    }
}
