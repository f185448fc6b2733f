/*
 * Base data types in alphabetical order, whose values follow that order, so boolean is 0 and uint8
 * is 8.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public enum BaseTypeEnum
    {
        boolean,
        float32,
        float64,
        sint16,
        sint32,
        sint8,
        uint16,
        uint32,
        uint8,
    }
}
