using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Function;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.BasicDataStructures.Containers
{
    /// <summary>
    /// A dictionary that is also a function. A key without an entry reads as the value of the
    /// default function (stored when <see cref="CacheCaculatedValue"/> is set), or default(V)
    /// without one.
    /// </summary>
    public class ExtendedDictionary<K, V> : IFunction<K, V>
    {
        private readonly Dictionary<K, V> entries = new Dictionary<K, V>();

        public IFunction<K, V> DefaultFunction { get; set; }

        public bool CacheCaculatedValue { get; set; }

        /// <summary>Sets the default function from a functor; null removes it.</summary>
        public void SetDefaultFunction(Functor<K, V> functor)
        {
            DefaultFunction = functor == null ? null : new SimpleFunction<K, V>(functor);
        }

        public V this[K key]
        {
            get
            {
                V value;
                if (entries.TryGetValue(key, out value))
                {
                    return value;
                }

                if (DefaultFunction == null)
                {
                    return default(V);
                }

                value = DefaultFunction.Apply(key);
                if (CacheCaculatedValue)
                {
                    Set(new Pair<K, V>(key, value));
                }

                return value;
            }

            set
            {
                Set(new Pair<K, V>(key, value));
            }
        }

        public V Apply(K key)
        {
            return this[key];
        }

        public bool ContainsKey(K key)
        {
            return entries.ContainsKey(key);
        }

        /// <summary>Stores the pair; true when the entry was added or its value changed.</summary>
        public virtual bool Set(Pair<K, V> pair)
        {
            V old;
            bool existed = entries.TryGetValue(pair.First, out old);
            entries[pair.First] = pair.Second;
            return !existed || !EqualityComparer<V>.Default.Equals(old, pair.Second);
        }

        public virtual bool Remove(K key)
        {
            return entries.Remove(key);
        }
    }

    /// <summary>
    /// An extended dictionary that also finds the keys of a value.
    /// </summary>
    public class ExtendedDictionaryBiDir<K, V> : ExtendedDictionary<K, V>, IInvertibleFunction<K, V>
    {
        private readonly Dictionary<V, List<K>> inverse = new Dictionary<V, List<K>>();
        private readonly List<K> keysOfNull = new List<K>();

        public override bool Set(Pair<K, V> pair)
        {
            if (ContainsKey(pair.First))
            {
                KeysOf(this[pair.First]).Remove(pair.First);
            }

            KeysOf(pair.Second).Add(pair.First);
            return base.Set(pair);
        }

        public override bool Remove(K key)
        {
            if (!ContainsKey(key))
            {
                return false;
            }

            KeysOf(this[key]).Remove(key);
            return base.Remove(key);
        }

        /// <summary>The keys whose value is <paramref name="value"/>, in the order they were set.</summary>
        public IEnumerable<K> Inverse(V value)
        {
            return KeysOf(value).ToList();
        }

        private List<K> KeysOf(V value)
        {
            if (value == null)
            {
                return keysOfNull;
            }

            List<K> keys;
            if (!inverse.TryGetValue(value, out keys))
            {
                keys = new List<K>();
                inverse.Add(value, keys);
            }

            return keys;
        }
    }
}
