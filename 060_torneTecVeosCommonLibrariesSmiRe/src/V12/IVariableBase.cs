/*
 * Describes a variable through readable and writable properties for symbol name, description, base
 * type, address mode, an unsigned array size and a Min/Max range, plus a read-only custom
 * attribute collection.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface IVariableBase : ISmiObject
    {
        string SymbolName { get; set; }
        string Description { get; set; }
        BaseTypeEnum BaseType { get; set; }
        bool HasBaseType { get; set; }
        AddressModeEnum AddressMode { get; set; }
        bool HasAddressMode { get; set; }
        /// <summary>
        /// Like base type, address mode, Min and Max, the array size is followed by a paired bool
        /// Has property, also settable.
        /// </summary>
        uint ArraySize { get; set; }
        bool HasArraySize { get; set; }
        double Min { get; set; }
        bool HasMin { get; set; }
        double Max { get; set; }
        bool HasMax { get; set; }
        ICustomAttributeCollection CustomAttributes { get; }
    }
}
