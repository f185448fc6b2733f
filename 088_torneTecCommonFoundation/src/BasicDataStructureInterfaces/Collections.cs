using System;
using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// A set of objects to read from.
    /// </summary>
    public interface IReadSet<T> : IEnumerable<T>
    {
        bool Contains(T t);

        int Count { get; }

        event VoidFunctor<IReadSet<T>, ReadSetChangedEventArgs<T>> Changed;
    }

    /// <summary>
    /// A set to write to: elements are added or all removed.
    /// </summary>
    public interface IChangeSet<T>
    {
        void Add(T t);

        void Clear();
    }

    /// <summary>
    /// Tells that a read set changed: the elements added and removed.
    /// </summary>
    public class ReadSetChangedEventArgs<T> : EventArgs
    {
        public ReadSetChangedEventArgs(IEnumerable<T> added, IEnumerable<T> removed)
        {
            Added = added;
            Removed = removed;
        }

        public IEnumerable<T> Added { get; }

        public IEnumerable<T> Removed { get; }
    }

    /// <summary>
    /// A function that can also be read backwards: all arguments that map to a value.
    /// </summary>
    public interface IInvertibleFunction<A, R> : IFunction<A, R>
    {
        IEnumerable<A> Inverse(R r);
    }

    /// <summary>
    /// A forest arranged in levels, e.g. one level per grouping property.
    /// </summary>
    public interface ILevelledForest<T> : IForest<T>
    {
        int LevelCount { get; }
    }
}
