using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructures.Property
{
    /// <summary>
    /// A property made of exchangeable functions; derived classes fill them and raise Changed.
    /// </summary>
    public class SimpleProperty<K, V> : IProperty<K, V>
    {
        public event VoidFunctor<IProperty<K, V>, PropertyChangedEventArgs<K, V>> Changed;

        public IFunction<K, V> GetterFunction { get; set; }

        public IFunction<Pair<K, V>, bool> SetterFunction { get; set; }

        public IFunction<K, string> StringGetterFunction { get; set; }

        public IFunction<Pair<K, string>, bool> StringSetterFunction { get; set; }

        /// <summary>Raises Changed with <paramref name="e"/>.</summary>
        public void RaiseEvent(PropertyChangedEventArgs<K, V> e)
        {
            Changed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Tells that values of a simple property changed.
    /// </summary>
    public class SimplePropertyChangedEventArgs<K, V> : PropertyChangedEventArgs<K, V>
    {
    }
}
