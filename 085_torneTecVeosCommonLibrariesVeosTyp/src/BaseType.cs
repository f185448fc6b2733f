namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// Base data type of a simulator variable.
    /// </summary>
    public enum BaseType
    {
        BoolType,
        Int8Type,
        UInt8Type,
        Int16Type,
        UInt16Type,
        Int32Type,
        UInt32Type,
        Int64Type,
        UInt64Type,
        SingleType,
        DoubleType,
    }
}
