namespace torneTec.Common.AddressOffsetCalculator
{
    /// <summary>
    /// Data types whose size and alignment the <see cref="AddressOffsetCalculator"/> knows.
    /// </summary>
    public enum DataType
    {
        /// <summary>A structure: its size and alignment follow from its children.</summary>
        Structure,
        Int8,
        Int16,
        Int32,
        Int64,
        UInt8,
        UInt16,
        UInt32,
        UInt64,
        Float32,
        Float64,
        /// <summary>A 32-bit pointer.</summary>
        Void32,
        /// <summary>One character of a string (see <see cref="StringElement"/>).</summary>
        String
    }
}
