/*
 * Custom data list for SMI 1.0, extending the base node collection with typed Add, AddNew and
 * Insert.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface ICustomDataCollection : ISmiObjectCollection<CustomDataType> {
		void Add(CustomDataType item);
		CustomDataType AddNew();
		void Insert(int index, CustomDataType item);
	}
}
