namespace System.Collections.Generic
{
    /// <summary>net48 form of KeyValuePair.Deconstruct (a .NET Core member), for foreach (var (k, v) in dictionary).</summary>
    internal static class KeyValuePairDeconstruct
    {
        public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value)
        {
            key = pair.Key;
            value = pair.Value;
        }
    }
}
