using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Forest
{
    /// <summary>
    /// The nodes of another forest that pass a filter; a node that fails is left out with all
    /// below it. Setting Forest shows another forest and announces that everything changed.
    /// </summary>
    public class FilteredForest<T> : BasicForest<T>
    {
        private readonly Functor<T, bool> filter;
        private IForest<T> forest;

        public FilteredForest(IForest<T> forest, Functor<T, bool> filter)
        {
            this.filter = filter;
            Forest = forest;
        }

        public IForest<T> Forest
        {
            get { return forest; }
            set
            {
                if (forest != null)
                {
                    forest.Changed -= OnChanged;
                }

                forest = value;
                if (forest != null)
                {
                    forest.Changed += OnChanged;
                }

                RaiseEvent(new SimpleForestChangedEventArgs<T>());
            }
        }

        public override IEnumerable<T> TopNodes => forest == null ? System.Linq.Enumerable.Empty<T>() : forest.TopNodes.Where(t => filter(t)).ToList();

        public override IEnumerable<T> Children(T t)
        {
            return forest == null ? System.Linq.Enumerable.Empty<T>() : forest.Children(t).Where(c => filter(c)).ToList();
        }

        private void OnChanged(IForest<T> sender, ForestChangedEventArgs<T> e)
        {
            RaiseEvent(e);
        }
    }

    /// <summary>
    /// Another forest whose sibling lists (top nodes and children) pass through EnumerableFunctor,
    /// e.g. to sort them.
    /// </summary>
    public class ManipulateChildrenForest<T> : BasicForest<T>
    {
        private readonly IForest<T> forest;

        public ManipulateChildrenForest(IForest<T> forest)
        {
            this.forest = forest;
            forest.Changed += (sender, e) => RaiseEvent(e);
        }

        public Functor<IEnumerable<T>, IEnumerable<T>> EnumerableFunctor { get; set; }

        public override IEnumerable<T> TopNodes => Manipulate(forest.TopNodes);

        public override IEnumerable<T> Children(T t)
        {
            return Manipulate(forest.Children(t));
        }

        private IEnumerable<T> Manipulate(IEnumerable<T> siblings)
        {
            return EnumerableFunctor == null ? siblings : EnumerableFunctor(siblings);
        }
    }

    /// <summary>
    /// Another forest whose nodes are folded: each node becomes the object fold gives; the
    /// children of a folded object are the children of the nodes unfold finds in it. Equal
    /// nodes (by the comparer) among siblings fold once.
    /// </summary>
    public class FoldForest<T, E> : BasicForest<E>
    {
        private readonly IForest<T> forest;
        private readonly IEqualityComparer<T> comparer;
        private readonly Functor<T, E> fold;
        private readonly Functor<E, IEnumerable<T>> unfold;

        public FoldForest(IForest<T> forest, IEqualityComparer<T> comparer, Functor<T, E> fold, Functor<E, IEnumerable<T>> unfold)
        {
            this.forest = forest;
            this.comparer = comparer ?? EqualityComparer<T>.Default;
            this.fold = fold;
            this.unfold = unfold;
            forest.Changed += OnChanged;
        }

        public override IEnumerable<E> TopNodes => Fold(forest.TopNodes);

        public override IEnumerable<E> Children(E e)
        {
            var nodes = unfold(e);
            if (nodes == null)
            {
                return System.Linq.Enumerable.Empty<E>();
            }

            return Fold(nodes.SelectMany(n => forest.Children(n)));
        }

        private IEnumerable<E> Fold(IEnumerable<T> nodes)
        {
            return nodes.Distinct(comparer).Select(n => fold(n)).ToList();
        }

        private void OnChanged(IForest<T> sender, ForestChangedEventArgs<T> e)
        {
            if (e == null || e.TopNodesChanged)
            {
                RaiseEvent(new SimpleForestChangedEventArgs<E>());
                return;
            }

            RaiseEvent(SimpleForestChangedEventArgs<E>.CreateChildrenChanged(Fold(e.ChildrenChanged)));
        }
    }
}
