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
        // base types of the older generation
        opaque,
        OPAQUE = opaque,
        union,
        UNION = union,
        enumeration,
        dataTypeReference,
        vfile_t,

        // Types of the AUTOSAR 2.x export that this generation has no member for.
        SintFixed32,
        SQWord,
        UQWord,
        BaseTypeOpaque = opaque,
        String_UTF8,

        /// <summary>
        /// 64-bit integers, derived and Unicode string types of AUTOSAR base types.
        /// </summary>
        sint64 = SQWord,
        uint64 = UQWord,
        derived,
        unicode2string,
        /// <summary>
        /// A data type that carries no data (the runnable dialogs show it as such).
        /// </summary>
        NODATA,
    }
}
