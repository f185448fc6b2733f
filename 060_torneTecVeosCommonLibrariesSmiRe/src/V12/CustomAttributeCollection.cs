/*
 * Typed list of CustomAttributeType whose Add, AddNew and Insert set each item's ParentElement to
 * the collection itself after storing it.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;



    #endregion // Using Directives

    public class CustomAttributeCollection : SmiObjectCollection<CustomAttributeType>, ICustomAttributeCollection
    {
        #region Construction

        public CustomAttributeCollection()
        {
            // Nothing to do.
        }

        public CustomAttributeCollection(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction

        #region Add/InsertElement

        /// <summary>
        /// Declared with new, so it hides the base Add rather than overriding it; a call through a
        /// reference typed as the base class reaches base.Add and skips the re-parenting.
        /// </summary>
        new public void Add(CustomAttributeType item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an item without a parent, stores it, and links it to this collection before
        /// returning it for the caller to fill.
        /// </summary>
        public CustomAttributeType AddNew()
        {
            CustomAttributeType item = new CustomAttributeType();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        new public void Insert(int index, CustomAttributeType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Add/InsertElement
    }
}
