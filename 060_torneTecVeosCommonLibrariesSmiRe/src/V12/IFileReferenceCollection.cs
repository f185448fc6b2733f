/*
 * Extends ISmiObjectCollection of FileReferenceType with a typed Add, an Insert at an index, and
 * an argument-free AddNew that returns a FileReferenceType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface IFileReferenceCollection : ISmiObjectCollection<FileReferenceType>
    {
        void Add(FileReferenceType item);
        void Insert(int index, FileReferenceType item);
        FileReferenceType AddNew();
    }
}
