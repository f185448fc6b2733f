using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Forest
{
    /// <summary>
    /// Base of forests: holds the Changed event; derived classes give top nodes and children.
    /// </summary>
    public abstract class BasicForest<T> : IForest<T>
    {
        public event VoidFunctor<IForest<T>, ForestChangedEventArgs<T>> Changed;

        public virtual IEnumerable<T> TopNodes => System.Linq.Enumerable.Empty<T>();

        public abstract IEnumerable<T> Children(T t);

        /// <summary>Raises Changed; null arguments mean "anything may have changed".</summary>
        public void RaiseEvent(ForestChangedEventArgs<T> e)
        {
            Changed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A forest whose top nodes and children come from functors; without a children functor
    /// every node is a leaf.
    /// </summary>
    public class FunctorBasedForest<T> : BasicForest<T>
    {
        private readonly Functor<IEnumerable<T>> topNodes;
        private readonly Functor<T, IEnumerable<T>> children;

        public FunctorBasedForest(Functor<IEnumerable<T>> topNodes)
            : this(topNodes, null)
        {
        }

        public FunctorBasedForest(Functor<IEnumerable<T>> topNodes, Functor<T, IEnumerable<T>> children)
        {
            this.topNodes = topNodes;
            this.children = children;
        }

        public override IEnumerable<T> TopNodes => topNodes() ?? System.Linq.Enumerable.Empty<T>();

        public override IEnumerable<T> Children(T t)
        {
            return children == null ? System.Linq.Enumerable.Empty<T>() : children(t) ?? System.Linq.Enumerable.Empty<T>();
        }
    }

    /// <summary>
    /// Forest change arguments: either everything changed (top nodes included) or the children
    /// of the given nodes.
    /// </summary>
    public class SimpleForestChangedEventArgs<T> : ForestChangedEventArgs<T>
    {
        private readonly bool topNodesChanged;
        private readonly IEnumerable<T> childrenChanged;

        /// <summary>Everything may have changed.</summary>
        public SimpleForestChangedEventArgs()
            : this(true, System.Linq.Enumerable.Empty<T>())
        {
        }

        private SimpleForestChangedEventArgs(bool topNodesChanged, IEnumerable<T> childrenChanged)
        {
            this.topNodesChanged = topNodesChanged;
            this.childrenChanged = childrenChanged;
        }

        public override bool TopNodesChanged => topNodesChanged;

        public override IEnumerable<T> ChildrenChanged => childrenChanged;

        /// <summary>The children of <paramref name="parents"/> changed, the top nodes did not.</summary>
        public static SimpleForestChangedEventArgs<T> CreateChildrenChanged(IEnumerable<T> parents)
        {
            return new SimpleForestChangedEventArgs<T>(false, parents.ToList());
        }
    }
}
