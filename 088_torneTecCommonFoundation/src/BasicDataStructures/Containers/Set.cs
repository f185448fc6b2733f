/*
 * An ordered set that raises Changed after each actual change. The list keeps insertion order for
 * enumeration and CopyTo, while the hash set answers membership and rejects duplicates; the two
 * always hold the same elements. The event arguments' constructor receives the added items first
 * and the removed items second.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Containers
{
    /// <summary>
    /// A set that keeps its elements in the order they were first added; Changed tells of each
    /// change.
    /// </summary>
    public class Set<T> : IReadSet<T>, ICollection<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly HashSet<T> lookup = new HashSet<T>();

        public event VoidFunctor<IReadSet<T>, ReadSetChangedEventArgs<T>> Changed;

        public int Count => items.Count;

        public bool IsReadOnly => false;

        /// <summary>Adds <paramref name="t"/> unless it is already there.</summary>
        public void Add(T t)
        {
            // HashSet.Add returns false for an element already present, so a duplicate changes
            // nothing and raises no event.
            if (lookup.Add(t))
            {
                items.Add(t);
                Changed?.Invoke(this, new ReadSetChangedEventArgs<T>(new[] { t }, new T[0]));
            }
        }

        public bool Contains(T t)
        {
            return lookup.Contains(t);
        }

        public bool Remove(T t)
        {
            if (!lookup.Remove(t))
            {
                return false;
            }

            // The list removal scans the list, so Remove takes time in proportion to the set's
            // size.
            items.Remove(t);
            Changed?.Invoke(this, new ReadSetChangedEventArgs<T>(new T[0], new[] { t }));
            return true;
        }

        public void Clear()
        {
            var removed = items.ToArray();
            items.Clear();
            lookup.Clear();
            // Clearing an empty set raises no event; otherwise a single event reports all former
            // elements, in their insertion order.
            if (removed.Length > 0)
            {
                Changed?.Invoke(this, new ReadSetChangedEventArgs<T>(new T[0], removed));
            }
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
