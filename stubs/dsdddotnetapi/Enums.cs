// Stands in for the data dictionary .NET API (native dsdddotnetapi): its enumerations.
namespace dsdddotnetapi
{
    public enum ByteOrderEnum
    {
        DSCD_BYTEORDER_INTEL,
        DSCD_BYTEORDER_MOTOROLA,
        DSCD_BYTEORDER_OPAQUE_EVEN,
        DSCD_BYTEORDER_OPAQUE_ODD,
        DSCD_BYTEORDER_PRITATRO,
    }

    public enum PortKindEnum
    {
        Inport,
        Outport,
        Event,
        Task,
    }

    public enum BaseTypeEnum
    {
        C_ERROR,
        BTENUM_BOOL, BTENUM_FLOAT, BTENUM_SIGNED8, BTENUM_SIGNED16, BTENUM_SIGNED32, BTENUM_UNSIGNED8, BTENUM_UNSIGNED16, BTENUM_UNSIGNED32,
        C_ARRAY, C_BITFIELD, C_ENUM, C_FUNC_ARG, C_FUNC_PROTO, C_POINTER, C_STRUCT, C_UNION,
        dsBOOLEAN, dsDOUBLE, dsENUM, dsFLOAT, dsINT8, dsINT16, dsINT32, dsSTRUCT, dsUINT8, dsUINT16, dsUINT32,
        enBoolean, enFloat32, enFloat64, enSInt8, enSInt16, enSInt32, enStructure, enUInt8, enUInt16, enUInt32,
    }

    public enum ScopeEnum
    {
        GLOBAL,
        LOCAL,
        FCN_RETURN,
        REF_PARAM,
        VALUE_PARAM,
        STRUCT_COMPONENT,
        sc_GlobalExported,
        sc_GlobalPrivate,
    }

    public enum ResourceKindEnum
    {
        RES_KIND_DDT,
        kindCommon,
        kindDirect,
        kindQDM,
        linkedResource,
        standardResource,
        userDefinedResource,
    }
}
