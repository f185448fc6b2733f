using System;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// A property: a value per key, read and written through functions, optionally also as text.
    /// A function that is null is not offered.
    /// </summary>
    public interface IProperty<K, V>
    {
        IFunction<K, V> GetterFunction { get; }

        IFunction<Pair<K, V>, bool> SetterFunction { get; }

        IFunction<K, string> StringGetterFunction { get; }

        IFunction<Pair<K, string>, bool> StringSetterFunction { get; }

        event VoidFunctor<IProperty<K, V>, PropertyChangedEventArgs<K, V>> Changed;
    }

    /// <summary>
    /// Tells that values of a property changed.
    /// </summary>
    public abstract class PropertyChangedEventArgs<K, V> : EventArgs
    {
    }
}
