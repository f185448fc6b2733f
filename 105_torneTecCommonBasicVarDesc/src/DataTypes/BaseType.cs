using System.Collections;

namespace torneTec.Common.DataTypes
{
    /// <summary>
    /// The base (machine) type of a value. Several names stand for one value: the callers use the
    /// spellings of different versions.
    /// </summary>
    public enum BaseType
    {
        t_invalid,
        VDdsUnknown = t_invalid,
        t_char,
        t_sint8,
        t_uchar,
        t_usint8,
        t_short,
        t_sint16,
        t_ushort,
        t_usint16,
        t_int,
        t_sint32,
        t_ulong,
        t_uint32,
        t_long,
        t_sint64,
        t_ulint,
        t_uint64,
        t_float,
        VDFloat = t_float,
        t_float32,
        VDFloatIEEE = t_float32,
        t_double,
        VDDouble = t_double,
        t_float64,
        VDDoubleIEEE = t_float64,
        VDFloat32LittleEndian,
        VDFloat64LittleEndian,
        t_real,
        t_enum,
    }

    /// <summary>A list of double values.</summary>
    public interface IDoubles : IEnumerable
    {
    }
}
