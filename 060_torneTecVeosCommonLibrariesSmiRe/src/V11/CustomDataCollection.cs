namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    /// <summary>
    /// A collection class for storing CustomDataType values.
    /// </summary>
    /// <example>Getting a collection reference of an existing
    ///          SomeParentType collection ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.CustomDataCollection"/> refCollection = parentObj.CustomDatas;
    /// </code></example>
    /// <example>Iterating a collection of SomeParentType objects ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.CustomDataType"/> item;
    ///    foreach (CustomDataType item in parentObj.<see cref="V11.CustomDataType.Parent">CustomDatas</see>)
    ///       <see cref="V11.CustomDataType"/> values ...;
    /// </code></example>
    public class CustomDataCollection : SmiObjectCollection<CustomDataType>, ICustomDataCollection
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor, internal parent only
        /// </summary>
        public CustomDataCollection()
            : base()
        {
        }
        /// <summary>Constructor with parent-reference</summary>
        /// <param name="parent">reference to parent</param>
        public CustomDataCollection(ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors and Destructor

        #region Public Methods
        /// <summary>
        /// Appends an item and makes this collection its parent.
        /// </summary>
        public void Add(CustomDataType item)
        {
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new object to the end of the collection.
        /// </summary>
        public CustomDataType AddNew()
        {
            // Creates an empty item, appends it and links it to this collection.
            CustomDataType item = new CustomDataType();
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Hides the base Insert so inserted items also get this collection as parent; a call
        /// through the base type skips that link.
        /// </summary>
        public new void Insert(int index, CustomDataType item)
        {
            base.Insert(index, item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }
        #endregion Public Methods
    } // class CustomDataCollection
} // namespace
