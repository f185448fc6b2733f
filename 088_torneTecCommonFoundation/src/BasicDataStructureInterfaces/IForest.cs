using System;
using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// A set of trees: top nodes and the children of each node; changes are announced by Changed.
    /// </summary>
    public interface IForest<T>
    {
        IEnumerable<T> TopNodes { get; }

        IEnumerable<T> Children(T t);

        event VoidFunctor<IForest<T>, ForestChangedEventArgs<T>> Changed;
    }

    /// <summary>
    /// Tells what changed in a forest: the top nodes, and the nodes whose children changed.
    /// </summary>
    public abstract class ForestChangedEventArgs<T> : EventArgs
    {
        public abstract bool TopNodesChanged { get; }

        public abstract IEnumerable<T> ChildrenChanged { get; }
    }
}
