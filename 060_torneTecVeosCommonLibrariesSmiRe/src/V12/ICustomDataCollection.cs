/*
 * Extends ISmiObjectCollection of CustomDataType with a typed Add, an Insert at an index, and an
 * argument-free AddNew that returns a CustomDataType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface ICustomDataCollection : ISmiObjectCollection<CustomDataType>
    {
        void Add(CustomDataType item);
        void Insert(int index, CustomDataType item);
        CustomDataType AddNew();
    }
}
