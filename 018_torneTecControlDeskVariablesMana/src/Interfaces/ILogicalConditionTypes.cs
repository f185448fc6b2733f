using System;
using System.Collections.Generic;
using System.Collections;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Provides a collection of <c>ILogicalConditionType</c> objects
    /// </summary>
    public interface ILogicalConditionTypes : IList<ILogicalConditionType>
    {
        /// <summary>
        /// Returns the number of <c>ILogicalConditionType</c> items in the collection
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds a <c>ILogicalConditionType</c> item to the collection.
        /// <br/><see cref="T:ArgumentNullException"/> if item is null.
        /// </summary>
        /// <param name="type">A <c>ILogicalConditionType</c> object</param>
        void Add(ILogicalConditionType type);

        /// <summary>
        /// Clears the collection.
        /// </summary>
        void Clear();

        /// <summary>
        /// Checks if the collection contains a <see cref="ILogicalConditionType"/>
        /// instance. Returns false if item is null or not a <c>ILogicalConditionType</c>
        /// objects, <c>true</c> otherwise.
        /// </summary>
        /// <param name="item">The <c>ILogicalConditionType</c> object</param>
        bool Contains(ILogicalConditionType item);

        /// <summary>
        /// Gets an <c>IEnumerator</c> to process the collection items in foreach loops.
        /// </summary>
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the zero-based index of item in the collection, or -1 if item is not
        /// in in the collection.
        /// </summary>
        /// <param name="item">The <c>ILogicalConditionType</c> object to find.</param>
        int IndexOf(ILogicalConditionType item);

        /// <summary>
        /// Inserts a <c>ILogicalConditionType</c> object into the collection at the specified
        /// index.
        /// </summary>
        /// <param name="index">The zero-based index at which item has to be inserted</param>
        /// <param name="item">The <c>ILogicalConditionType</c> object to be inserted.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        /// <exception cref="T:ArgumentException">item is null or not a <c>ILogicalConditionType</c> object.</exception>
        void Insert(int index, ILogicalConditionType item);

        /// <summary>
        /// Returns a <c>ILogicalConditionType</c> object at the passed index.
        /// </summary>
        /// <param name="index">The index of the <c>ILogicalConditionType</c> object to retrieve.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        ILogicalConditionType Item(object index);

        /// <summary>
        /// Removes the first occurrence of the passed <c>ILogicalConditionType</c> object
        /// from the collection.
        /// <br/>Has no effect if item is null or not a <c>ILogicalConditionType</c> object.
        /// </summary>
        /// <param name="item">The <c>ILogicalConditionType</c> object to remove</param>
        bool Remove(ILogicalConditionType item);

        /// <summary>
        /// Removes the <c>ILogicalConditionType</c> object at the passed index.
        /// </summary>
        /// <param name="index">The zero-based index of the object to remove.</param>
        /// <exception cref="T:ArgumentOutOfRangeException">index has to be larger than 0 and less or equal to Count</exception>
        void RemoveAt(int index);
    }
}
