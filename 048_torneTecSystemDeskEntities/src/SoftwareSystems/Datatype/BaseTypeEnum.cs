namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// Enum type of the datatype BaseType (torneTec PlatformIndependendent extension)</summary>
    public enum BaseTypeEnum
    {
        /// <summary>
        /// Base types of data types; order matters only where values are stored.
        /// </summary>
        float32,

        float64,

        /// <summary>
        /// Least integer type for the value range.
        /// </summary>
        int_least,

        sint8,

        sint16,

        sint32,

        uint8,

        uint16,

        uint32,

        /// <summary>
        /// Signed integer without fixed width.
        /// </summary>
        signed_integer,

        /// <summary>
        /// Unsigned integer without fixed width.
        /// </summary>
        unsigned_integer,

        boolean,

        /// <summary>
        /// Bit field type.
        /// </summary>
        bitfield,

        /// <summary>
        /// Structured type.
        /// </summary>
        structure,

        /// <summary>
        /// Character string; it has the value range of uint8 (see DataTypeValue).
        /// </summary>
        String,

        /// <summary>
        /// 64-bit integers, opaque, derived and Unicode string types of AUTOSAR base types.
        /// </summary>
        sint64,

        uint64,

        opaque,

        derived,

        unicode2string
    }
}
