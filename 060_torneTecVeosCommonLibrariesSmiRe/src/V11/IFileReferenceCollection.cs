/*
 * File reference list for SMI 1.1, extending the base node collection with typed Add, AddNew and
 * Insert.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface IFileReferenceCollection : ISmiObjectCollection<FileReferenceType> {
		void Add(FileReferenceType item);
		FileReferenceType AddNew();
		void Insert(int index, FileReferenceType item);
	}
}
