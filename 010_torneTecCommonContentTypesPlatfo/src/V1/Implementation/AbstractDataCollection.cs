namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    using System.Collections.Generic;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Collection of abstract data types that sets itself as the parent of every item added or
    /// inserted through its own Add and Insert methods.
    /// </summary>
    public class AbstractDataCollection : PlatformDescriptionObjectCollection<IAbstractDataType>, IAbstractDataCollection
    {
        /// <summary>
        /// Generated ctor.
        /// </summary>
        public AbstractDataCollection()
        {
        }

        /// <summary>
        /// Generated ctor.
        /// </summary>
        public AbstractDataCollection(IPlatformDescriptionObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the element with the given name or null if not found.
        /// </summary>
        public IPlatformDescriptionReferrableObject this[string name]
        {
            get
            {
                // Name lookup is delegated to each item, so the first item whose own indexer finds
                // a match wins; an empty collection yields null.
                foreach (IAbstractDataType element in this)
                {
                    var result = element[name];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Add an item to the list.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(IAbstractDataType item)
        {
            base.Add(item);
            // The parent is assigned after the base add, so an item rejected by the base
            // collection keeps its old parent.
            item.ParentElement = this;
        }
        /// <summary>
        /// Adds and returns a new element to this collection. Defines the parent property.
        /// </summary>
        public IAbstractDataType AddNew()
        {
            var newItem = V1Main.Factory.CreateAbstractDataType();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Insert an item into the list at a specific index (based at 0) and sets the Parent reference.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        // ReSharper disable once CodeAnnotationAnalyzer
        public void Insert(int index, IAbstractDataType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// Find the abstract data types with matching category and optionally number of bits.
        /// </summary>
        /// <param name="dataTypeCategory">The data type category.</param>
        /// <param name="numberOfBits">The number of bits. Use zero if number of bits are undefined.</param>
        /// <returns>The found abstract data types; empty if none was found.</returns>
        public IList<IAbstractDataType> FindAbstractDataType(DataTypeCategoryEnum dataTypeCategory, uint numberOfBits = 0)
        {
            IList<IAbstractDataType> result = new List<IAbstractDataType>();
            foreach (IAbstractDataType abstractDataType in this)
            {
                // only consider data types with the same category
                if (abstractDataType.Category == dataTypeCategory)
                {
                    // consider that the given data type may have an undefined number of bits; number of bits is considered undefined if value zero is given
                    if (numberOfBits == 0 && (!abstractDataType.HasNumberOfBits))
                    {
                        // when number of bits are undefined, consider all data types that don't define number of bits as well
                        result.Add(abstractDataType);
                    }

                    // When numberOfBits is zero, this also matches types that explicitly define
                    // zero bits, so such types are found together with those that define no bits.
                    if (abstractDataType.HasNumberOfBits && abstractDataType.NumberOfBits == numberOfBits)
                    {
                        // when number of bits are given, consider all data types that define the same number of bits only
                        result.Add(abstractDataType);
                    }
                }
            }

            return result;
        }
    }
}
