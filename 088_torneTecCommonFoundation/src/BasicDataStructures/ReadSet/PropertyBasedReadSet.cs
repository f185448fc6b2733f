using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.ReadSet
{
    /// <summary>
    /// The objects below a root along a property such as a parent property: the root itself and
    /// every object whose property value is in the set. The property's getter must be invertible
    /// to find the objects; otherwise the set holds the root only.
    /// </summary>
    public class PropertyBasedReadSet<T, V> : IReadSet<T>
    {
        private readonly IProperty<T, V> property;
        private readonly V root;

        public PropertyBasedReadSet(IProperty<T, V> property, V root)
        {
            this.property = property;
            this.root = root;
            property.Changed += (sender, e) => Changed?.Invoke(this, new ReadSetChangedEventArgs<T>(new T[0], new T[0]));
        }

        /// <summary>Raised when the property changes, since then the objects below the root may differ.</summary>
        public event VoidFunctor<IReadSet<T>, ReadSetChangedEventArgs<T>> Changed;

        public int Count => System.Linq.Enumerable.Count(this);

        public bool Contains(T t)
        {
            return this.Any(o => EqualityComparer<T>.Default.Equals(o, t));
        }

        public IEnumerator<T> GetEnumerator()
        {
            var seen = new HashSet<object>();
            var pending = new Queue<V>();
            pending.Enqueue(root);
            if (root is T)
            {
                seen.Add(root);
                yield return (T)(object)root;
            }

            var inverse = property.GetterFunction as IInvertibleFunction<T, V>;
            if (inverse == null)
            {
                yield break;
            }

            while (pending.Count > 0)
            {
                foreach (var child in inverse.Inverse(pending.Dequeue()))
                {
                    if (child == null || !seen.Add(child))
                    {
                        continue;
                    }

                    yield return child;
                    if (child is V)
                    {
                        pending.Enqueue((V)(object)child);
                    }
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
