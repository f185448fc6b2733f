/*
 * Extends ISmiObjectCollection of CustomAttributeType with a typed Add, an Insert at an index, and
 * an argument-free AddNew that returns a CustomAttributeType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface ICustomAttributeCollection : ISmiObjectCollection<CustomAttributeType>
    {
        void Add(CustomAttributeType item);
        void Insert(int index, CustomAttributeType item);
        CustomAttributeType AddNew();
    }
}
