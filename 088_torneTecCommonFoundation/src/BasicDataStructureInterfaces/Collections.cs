using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// A set of objects to read from.
    /// </summary>
    public interface IReadSet<T> : IEnumerable<T>
    {
        bool Contains(T t);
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
