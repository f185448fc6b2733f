namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.Properties;

    /// <summary>
    /// read-only variant of entity list.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial interface IReadOnlyEntityList<T> : IReadOnlyBaseEntityList
    {
        /// <summary>
        /// Bestimmt die Position eines Elements in der Liste.
        /// </summary>
        /// <param name="item"> Das Element, dessen Position in der List bestimmt werden soll. </param>
        /// <returns> Die nullbasierte Position des Elementes <c> item </c>, falls es sich in der Liste befindet, andernfalls -1. </returns>
        int IndexOf(T item);

        /// <summary>
        /// Indexer for element retrieval and setting
        /// </summary>
        /// <param name="index"> Zero-based index of the element </param>
        /// <returns> element at index </returns>
        T this[int index] { get; }
    }
}
