/*
 * A named primitive type with its range, byte order, coding and kind. The parameterless
 * constructor leaves TypeKind at ARRAY and ByteOrder at BigEndianness, because each is the first
 * member of its enum.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteBaseType : RteNamedObject
    {
        public RteByteOrder ByteOrder { get; set; }
        public string CodedType { get; set; }
        public bool IsAtomicAccessible { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public RteBaseTypeEnum TypeKind { get; set; }

        public RteBaseType()
        {
        }

        public RteBaseType(RteBaseTypeEnum typeKind)
        {
            TypeKind = typeKind;
        }
    }
}
