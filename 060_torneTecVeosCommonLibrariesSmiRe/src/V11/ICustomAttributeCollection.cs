/*
 * Custom attribute list for SMI 1.1, extending the base node collection with typed Add, AddNew and
 * Insert.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface ICustomAttributeCollection : ISmiObjectCollection<CustomAttributeType> {
		void Add(CustomAttributeType item);
		CustomAttributeType AddNew();
		void Insert(int index, CustomAttributeType item);
	}
}
