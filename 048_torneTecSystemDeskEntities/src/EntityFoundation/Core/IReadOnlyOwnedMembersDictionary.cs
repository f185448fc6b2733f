namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Read-only interface for entity lists representing named elements. Provides hash-table-like
    /// element retrieval performance functionality for dictionary entries (i.e. double dictionary caching)
    /// copied from IOwnedMembersDictionary
    /// </summary>
    /// <typeparam name="TKey">type of the dictionary's offset variable</typeparam>
    /// <typeparam name="TValue">type of the dictionary's entry</typeparam>
    public interface IReadOnlyOwnedMembersDictionary<TKey, TValue>
    {
        /// <summary>
        /// generates a valid file name without saving affecting the list.
        /// automatically regards the contained element names...
        /// </summary>
        /// <param name="Prefix">prefix to be prepended</param>
        string GenerateValidNameWithPrefix(string Prefix);

        /// <summary>
        /// Number of entries in the dictionary.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Determines whether an element is in the list.
        /// Might result in LINEAR TIME in case of having to update the dictionary
        /// </summary>
        /// <param name="key">The element to locate in the list.</param>
        bool ContainsKey(TKey key);

        /// <summary>
        /// serach for the existance of the value in this list.
        /// might take LINEAR TIME.
        /// </summary>
        bool ContainsValue(TValue value);

        /// <summary>
        /// Reads the entry stored for the key.
        /// </summary>
        TValue this[TKey index] { get; }
    }
}
