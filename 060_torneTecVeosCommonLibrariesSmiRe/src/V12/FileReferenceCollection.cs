/*
 * Typed list of FileReferenceType that sets each added or inserted item's ParentElement to the
 * collection itself.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;



    #endregion // Using Directives

    public class FileReferenceCollection : SmiObjectCollection<FileReferenceType>, IFileReferenceCollection
    {
        #region Construction

        public FileReferenceCollection()
        {
            // Nothing to do.
        }

        public FileReferenceCollection(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction

        #region Add/InsertElement

        /// <summary>
        /// Hides the base Add with new; calling Add through a base-class reference stores the item
        /// without re-parenting it.
        /// </summary>
        new public void Add(FileReferenceType item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an unparented item, stores it, links it to this collection, and returns it for
        /// the caller to fill in.
        /// </summary>
        public FileReferenceType AddNew()
        {
            FileReferenceType item = new FileReferenceType();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        new public void Insert(int index, FileReferenceType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Add/InsertElement
    }
}
