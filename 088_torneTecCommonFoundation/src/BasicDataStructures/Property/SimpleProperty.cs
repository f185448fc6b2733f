using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructures.Property
{
    /// <summary>
    /// A property made of exchangeable functions; derived classes fill them and raise Changed.
    /// </summary>
    public class SimpleProperty<K, V> : IProperty<K, V>
    {
        private Dictionary<string, object> additionalInformation;
        private Functor<K, IType> valueTypeFunction;
        private Functor<K, Bool3> settableFunction;

        public event VoidFunctor<IProperty<K, V>, PropertyChangedEventArgs<K, V>> Changed;

        public IFunction<K, V> GetterFunction { get; set; }

        public IFunction<Pair<K, V>, bool> SetterFunction { get; set; }

        public IFunction<K, string> StringGetterFunction { get; set; }

        public IFunction<Pair<K, string>, bool> StringSetterFunction { get; set; }

        /// <summary>A property that also keeps additional information (caption, widths...) by name.</summary>
        public static SimpleProperty<K, V> CreateWithDictionary()
        {
            return new SimpleProperty<K, V> { additionalInformation = new Dictionary<string, object>() };
        }

        public void SetGetterFunction(Functor<K, V> getter)
        {
            GetterFunction = new SimpleFunction<K, V>(getter);
        }

        public void SetSetterFunction(Functor<Pair<K, V>, bool> setter)
        {
            SetterFunction = new SimpleFunction<Pair<K, V>, bool>(setter);
        }

        public void SetValueTypeFunction(Functor<K, IType> valueType)
        {
            valueTypeFunction = valueType;
        }

        public void SetSettableFunction(Functor<K, Bool3> settable)
        {
            settableFunction = settable;
        }

        /// <summary>The type of the value of <paramref name="k"/>; null when none was set.</summary>
        public IType ValueType(K k)
        {
            return valueTypeFunction == null ? null : valueTypeFunction(k);
        }

        /// <summary>Whether the value of <paramref name="k"/> can be set; without a settable function, whether a setter exists.</summary>
        public Bool3 Settable(K k)
        {
            if (settableFunction != null)
            {
                return settableFunction(k);
            }

            return SetterFunction == null ? Bool3.False : Bool3.True;
        }

        public void SetAdditionalInformation(string name, object value)
        {
            if (additionalInformation == null)
            {
                additionalInformation = new Dictionary<string, object>();
            }

            additionalInformation[name] = value;
        }

        /// <summary>The additional information stored under <paramref name="name"/>, or null.</summary>
        public object GetAdditionalInformation(string name)
        {
            object value = null;
            additionalInformation?.TryGetValue(name, out value);
            return value;
        }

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
