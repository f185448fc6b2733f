using System.Collections.Generic;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Represents a collection of <c>ILogicalExpression</c> objects
    /// </summary>
    public interface ILogicalExpressions : IList<ILogicalExpression>
    {
        /// <summary>
        /// Returns the number of <c>ILogicalExpression</c> items in the collection
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds a <c>ILogicalExpression</c> item to the collection.
        /// <br/><see cref="T:ArgumentNullException"/> if item is null.
        /// </summary>
        /// <param name="logicalExpression">A <c>ILogicalExpression</c> object</param>
        void Add(ILogicalExpression logicalExpression);

        /// <summary>
        /// Clears the collection.
        /// </summary>
        void Clear();

        /// <summary>
        /// Checks if the collection contains a <see cref="ILogicalExpression"/>
        /// instance. Returns false if item is null or not a <c>ILogicalExpression</c>
        /// objects, <c>true</c> otherwise.
        /// </summary>
        /// <param name="item">The <c>ILogicalExpression</c> object</param>
        bool Contains(ILogicalExpression item);

        /// <summary>
        /// Gets an <c>IEnumerator</c> to process the collection items in foreach loops.
        /// </summary>
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the zero-based index of item in the collection, or -1 if item is not
        /// in in the collection.
        /// </summary>
        /// <param name="item">The <c>ILogicalExpression</c> object to find.</param>
        int IndexOf(ILogicalExpression item);

        /// <summary>
        /// Inserts a <c>ILogicalExpression</c> object into the collection at the specified
        /// index.
        /// </summary>
        /// <param name="index">The zero-based index at which item has to be inserted</param>
        /// <param name="item">The <c>ILogicalExpression</c> object to be inserted.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        /// <exception cref="T:ArgumentException">item is null or not a <c>ILogicalExpression</c> object.</exception>
        void Insert(int index, ILogicalExpression item);

        /// <summary>
        /// Returns a <c>ILogicalExpression</c> object either the passed index as int
        /// or using the object's name property of type string.
        /// <br/>If index is a <see cref="System.String"/> the <c>ILogicalExpression.Name</c> property
        /// is used to select the corrct <c>ILogicalExpression</c> object. If no such object can be
        /// found null ist returned.
        /// <br/>If index is an <see cref="System.Int32"/> the object is used as an index to retrieve
        /// the selected <c>ILogicalExpression</c> object.
        /// <br/>If index is neither an string or an int a <see cref="System.InvalidCastException"/>
        /// is thrown.
        /// </summary>
        /// <param name="index">The index of the <c>ILogicalExpression</c> object to retrieve.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        ILogicalExpression Item(object index);

        /// <summary>
        /// Removes the first occurrence of the passed <c>ILogicalExpression</c> object
        /// from the collection.
        /// <br/>Has no effect if item is null or not a <c>ILogicalExpression</c> object.
        /// </summary>
        /// <param name="item">The <c>ILogicalExpression</c> object to remove</param>
        bool Remove(ILogicalExpression item);

        /// <summary>
        /// Removes the <c>ILogicalExpression</c> object at the passed index.
        /// </summary>
        /// <param name="index">The zero-based index of the object to remove.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        void RemoveAt(int index);
    }
}
