using System.Collections.Generic;

namespace torneTec.SystemDesk.Core.Helper
{
    /// <summary>Helpers for dictionaries that map a key to a list of values.</summary>
    public static class DictionaryExtensions
    {
        /// <summary>Appends the value to the key's list, starting the list when the key is new.</summary>
        public static void Add<TKey, TValue>(this IDictionary<TKey, List<TValue>> dictionary, TKey key, TValue value)
        {
            if (!dictionary.TryGetValue(key, out var values))
            {
                values = new List<TValue>();
                dictionary.Add(key, values);
            }
            values.Add(value);
        }
    }
}
