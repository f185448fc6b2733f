/*
 * Holds model objects in insertion order and finds them by Id with a linear scan, so indexing,
 * Contains and Add each take time proportional to Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    /// <summary>
    /// List of model elements; an element with a GUID already held is not added twice.
    /// </summary>
    internal class ReferenceCollection<T> : IReadOnlyReferenceCollection<T> where T : IVeosObject
    {
        private readonly List<T> items = new List<T>();

        public int Count => items.Count;

        public T this[Guid id]
        {
            get
            {
                // For a missing Id, FirstOrDefault gives the default value, and a null result is
                // turned into a KeyNotFoundException instead of being returned.
                var item = items.FirstOrDefault(x => x.Id == id);
                if (item == null)
                {
                    throw new KeyNotFoundException($"No element with id {id}.");
                }
                return item;
            }
        }

        public bool Contains(Guid id) => items.Any(x => x.Id == id);

        internal TItem Add<TItem>(TItem item) where TItem : T
        {
            // A null item or one whose Id is already held is not stored. The argument is still
            // returned, so the result does not tell the caller whether it was added.
            if (item != null && !Contains(item.Id))
            {
                items.Add(item);
            }
            return item;
        }

        /// <summary>
        /// Removal uses the list's default equality for T, not the Id.
        /// </summary>
        internal bool Remove(T item) => items.Remove(item);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
