namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    /// <summary>
    /// A collection class for storing CustomAttributeType values.
    /// </summary>
    /// <example>Getting a collection reference of an existing
    ///          SomeParentType collection ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.CustomAttributeCollection"/> refCollection = parentObj.CustomAttributes;
    /// </code></example>
    /// <example>Iterating a collection of SomeParentType objects ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.CustomAttributeType"/> item;
    ///    foreach (CustomAttributeType item in parentObj.<see cref="V11.CustomAttributeType.Parent">CustomAttributes</see>)
    ///       <see cref="V11.CustomAttributeType"/> values ...;
    /// </code></example>
    public class CustomAttributeCollection : SmiObjectCollection<CustomAttributeType>, ICustomAttributeCollection
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor, internal parent only
        /// </summary>
        public CustomAttributeCollection()
            : base()
        {
        }
        /// <summary>Constructor with parent-reference</summary>
        /// <param name="parent">reference to parent</param>
        public CustomAttributeCollection(ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors and Destructor

        #region Public Methods
        /// <summary>
        /// Appends an item and makes this collection its parent.
        /// </summary>
        public void Add(CustomAttributeType item)
        {
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new object to the end of the collection.
        /// </summary>
        public CustomAttributeType AddNew()
        {
            // Creates an empty item, appends it and links it to this collection.
            CustomAttributeType item = new CustomAttributeType();
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Hides the base Insert so items placed at a position also get this collection as parent;
        /// a call through the base type skips that link.
        /// </summary>
        public new void Insert(int index, CustomAttributeType item)
        {
            base.Insert(index, item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }
        #endregion Public Methods
    } // class CustomAttributeCollection
} // namespace
