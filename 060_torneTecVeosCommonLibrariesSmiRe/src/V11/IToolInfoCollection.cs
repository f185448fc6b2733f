/*
 * Extends ISmiObjectCollection of ToolInfoType with a typed Add, an Insert at an index, and an
 * argument-free AddNew that returns a ToolInfoType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    public interface IToolInfoCollection : ISmiObjectCollection<ToolInfoType>
    {
        void Add(ToolInfoType item);
        void Insert(int index, ToolInfoType item);
        ToolInfoType AddNew();
    }
}
