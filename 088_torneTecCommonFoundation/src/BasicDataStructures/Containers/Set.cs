using System.Collections;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Containers
{
    /// <summary>
    /// A set that keeps its elements in the order they were first added.
    /// </summary>
    public class Set<T> : IReadSet<T>, ICollection<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly HashSet<T> lookup = new HashSet<T>();

        public int Count => items.Count;

        public bool IsReadOnly => false;

        /// <summary>Adds <paramref name="t"/> unless it is already there.</summary>
        public void Add(T t)
        {
            if (lookup.Add(t))
            {
                items.Add(t);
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

            items.Remove(t);
            return true;
        }

        public void Clear()
        {
            items.Clear();
            lookup.Clear();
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
