using System.Collections;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
    /// <summary>
    /// Interface for all Vpu collections.
    /// </summary>
    /// <typeparam name="TT">The type of the T.</typeparam>
    public interface IVpuObjectCollection<TT> : IVpuObjectBase, IEnumerable, System.Collections.Generic.IEnumerable<TT> where TT : IVpuObjectBase
    {
        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        void Clear();

        /// <summary>
        /// Determines whether a specified item is in the collection.
        /// </summary>
        /// <param name="item">The object to check the existence of in the collection. </param>
        /// <returns>true If the specified item exists in the collection; otherwise, false.</returns>
        bool Contains(IVpuObjectBase item);

        /// <summary>
        /// Gets the index of the item. Returns -1 if there is no such item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Index of the item.</returns>
        int IndexOf(IVpuObjectBase item);

        /// <summary>
        /// Gets the number of items that are contained in a  collection.
        /// </summary>
        /// <returns>The number of items in the collection.</returns>
        int Count { get; }

        /// <summary>
        /// Gets or sets the <see cref="TT"/> at the specified index.
        /// </summary>
        /// <value>
        /// The <see cref="TT"/>.
        /// </value>
        /// <param name="index">The index.</param>
        /// <returns>Item with the given index.</returns>
        TT this[int index] { get; set; }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item which shall be removed.</param>
        /// <returns>
        /// true if the item is successfully removed; otherwise, false. This method also returns false if item is not found in the collection.
        /// </returns>
        bool Remove(IVpuObjectBase item);

        /// <summary>
        /// Removes the item with the specified index.
        /// </summary>
        /// <param name="index">The item index.</param>
        void RemoveAt(int index);
    }
}
