// Core helpers: a read-only set and the empty set.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Core.Helper
{
    /// <summary>A read-only view of a set.</summary>
    public class ReadOnlySet<T> : IEnumerable<T>
    {
        private readonly ISet<T> set;
    
        public ReadOnlySet(ISet<T> set)
        {
            this.set = set;
        }
    
        public int Count { get { return set.Count; } }
    
        public bool Contains(T item)
        {
            return set.Contains(item);
        }
    
        public IEnumerator<T> GetEnumerator()
        {
            return set.GetEnumerator();
        }
    
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A set that is always empty.</summary>
    public class EmptySet<T> : HashSet<T>
    {
    }
}
