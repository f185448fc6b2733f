/*
 * Typed list of CustomDataType that re-parents each item to the collection when it is added or
 * inserted, so nested custom data can form a tree.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;



    #endregion // Using Directives

    public class CustomDataCollection : SmiObjectCollection<CustomDataType>, ICustomDataCollection
    {
        #region Construction

        public CustomDataCollection()
        {
            // Nothing to do.
        }

        public CustomDataCollection(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction

        #region Add/InsertElement

        /// <summary>
        /// Hides the base Add with new; a caller holding a base-class reference bypasses the
        /// ParentElement assignment.
        /// </summary>
        new public void Add(CustomDataType item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Makes an item with no parent, adds it, and sets the collection as its ParentElement
        /// before returning it.
        /// </summary>
        public CustomDataType AddNew()
        {
            CustomDataType item = new CustomDataType();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        new public void Insert(int index, CustomDataType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Add/InsertElement
    }
}
