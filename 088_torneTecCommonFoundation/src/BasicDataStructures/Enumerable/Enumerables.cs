using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.Foundation.BasicDataStructures.Enumerable
{
    /// <summary>
    /// A sequence without elements.
    /// </summary>
    public class EmptyEnumerable<T> : IEnumerable<T>
    {
        public IEnumerator<T> GetEnumerator()
        {
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Shows an untyped sequence as a sequence of T.
    /// </summary>
    public static class WrapTypelessEnumerable<T>
    {
        /// <summary>The elements of <paramref name="enumerable"/> cast to T; null gives an empty sequence.</summary>
        public static IEnumerable<T> Create(IEnumerable enumerable)
        {
            return enumerable == null ? new EmptyEnumerable<T>() : enumerable.Cast<T>();
        }
    }
}
