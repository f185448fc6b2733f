namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    /// <summary>
    /// A collection class for storing FileReferenceType values.
    /// </summary>
    /// <example>Getting a collection reference of an existing
    ///          SomeParentType collection ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.FileReferenceCollection"/> refCollection = parentObj.FileReferences;
    /// </code></example>
    /// <example>Iterating a collection of SomeParentType objects ("Object parentObj"):
    /// <code>
    ///    <see cref="V11.FileReferenceType"/> item;
    ///    foreach (FileReferenceType item in parentObj.<see cref="V11.FileReferenceType.Parent">FileReferences</see>)
    ///       <see cref="V11.FileReferenceType"/> values ...;
    /// </code></example>
    public class FileReferenceCollection : SmiObjectCollection<FileReferenceType>, IFileReferenceCollection
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor, internal parent only
        /// </summary>
        public FileReferenceCollection()
            : base()
        {
        }
        /// <summary>Constructor with parent-reference</summary>
        /// <param name="parent">reference to parent</param>
        public FileReferenceCollection(ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors and Destructor

        #region Public Methods
        /// <summary>
        /// Appends an item and makes this collection its parent.
        /// </summary>
        public void Add(FileReferenceType item)
        {
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new object to the end of the collection.
        /// </summary>
        public FileReferenceType AddNew()
        {
            // Creates an empty item, appends it and links it to this collection.
            FileReferenceType item = new FileReferenceType();
            base.Add(item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Hides the base Insert so inserted items also get this collection as parent; a call
        /// through the base type skips that link.
        /// </summary>
        public new void Insert(int index, FileReferenceType item)
        {
            base.Insert(index, item);
            // Sets the correct parent for an new added item.
            item.ParentElement = this;
        }
        #endregion Public Methods
    } // class FileReferenceCollection
} // namespace
