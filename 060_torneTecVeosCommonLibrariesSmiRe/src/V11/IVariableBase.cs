/*
 * Describes a variable through readable and writable properties for symbol name, description,
 * array definition, address mode, base type and a Min/Max range, plus a read-only custom attribute
 * collection.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    public interface IVariableBase : ISmiObject
    {
        string SymbolName { get; set; }
        string Description { get; set; }
        ArrayDefinitionType ArrayDefinition { get; set; }
        AddressModeEnum AddressMode { get; set; }
        /// <summary>
        /// Address mode, base type, Min and Max are each followed by a paired bool Has property,
        /// also settable.
        /// </summary>
        bool HasAddressMode { get; set; }
        BaseTypeEnum BaseType { get; set; }
        bool HasBaseType { get; set; }
        double Min { get; set; }
        bool HasMin { get; set; }
        double Max { get; set; }
        bool HasMax { get; set; }
        ICustomAttributeCollection CustomAttributes { get; }
    }
}
