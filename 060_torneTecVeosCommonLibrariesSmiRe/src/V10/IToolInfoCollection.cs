/*
 * Tool info list for SMI 1.0, extending the base node collection with typed Add, AddNew and
 * Insert.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface IToolInfoCollection : ISmiObjectCollection<ToolInfoType> {
		void Add(ToolInfoType item);
		ToolInfoType AddNew();
		void Insert(int index, ToolInfoType item);
	}
}
