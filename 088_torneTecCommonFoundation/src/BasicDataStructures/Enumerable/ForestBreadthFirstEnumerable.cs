using System.Collections;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Enumerable
{
    /// <summary>
    /// The nodes of a forest breadth first, starting from the given nodes (the top nodes when
    /// none are given); each node once, as told by the comparer (the default one when null).
    /// </summary>
    public class ForestBreadthFirstEnumerable<T> : IEnumerable<T>
    {
        private readonly IForest<T> forest;
        private readonly IEnumerable<T> start;
        private readonly IEqualityComparer<T> comparer;

        public ForestBreadthFirstEnumerable(IForest<T> forest, IEnumerable<T> start, IEqualityComparer<T> comparer)
        {
            this.forest = forest;
            this.start = start;
            this.comparer = comparer ?? EqualityComparer<T>.Default;
        }

        public IEnumerator<T> GetEnumerator()
        {
            var seen = new HashSet<T>(comparer);
            var pending = new Queue<T>(start ?? forest.TopNodes);
            while (pending.Count > 0)
            {
                T t = pending.Dequeue();
                if (t == null || !seen.Add(t))
                {
                    continue;
                }

                yield return t;
                foreach (T child in forest.Children(t))
                {
                    pending.Enqueue(child);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
