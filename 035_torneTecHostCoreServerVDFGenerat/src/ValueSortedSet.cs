using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// This collection stores values, which are ordered (based on a type's own <see cref="System.IComparable{T}"/> interface or based on 
  /// a provided <see cref="System.Collections.Generic.IComparer{T}"/> for the values). 
  /// </summary>
  /// <typeparam name="TKey">The key type.</typeparam>
  /// <typeparam name="TValue">The value type.</typeparam>
  /// <remarks>
  /// This collection is thread-safe. The synchronization is achieved by making sure that always only one thread accesses the inner <see cref="Dictionary{TKey, TValue}"/>.
  /// </remarks>
  [DebuggerDisplay("Count: {Count}")]
  public sealed class ValueSortedSet<TKey, TValue> : IEnumerable<TKey>, ICollection
  {
    #region Public Constructors

    /// <summary>
    /// Uses the default key equality and the natural ordering of the values.
    /// </summary>
    internal ValueSortedSet() : this(EqualityComparer<TKey>.Default, Comparer<TValue>.Default) { }

    /// <summary>
    /// Uses <paramref name="eqCmp"/> for the keys and the natural ordering of the values.
    /// </summary>
    internal ValueSortedSet(IEqualityComparer<TKey> eqCmp) : this(eqCmp, Comparer<TValue>.Default) { }

    /// <summary>
    /// Creates an instance, which internally uses <see cref="Dictionary{TKey, TValue}"/> for storing the values and specific 
    /// <see cref="IEqualityComparer{TKey}"/> and <see cref="IComparer{TValue}"/> implementations for comparing the key and the value.
    /// </summary>
    /// <param name="eqCmp">The comparer for the inner dictionary.</param>
    /// <param name="valueCmp">The comparer for the values.</param>
    public ValueSortedSet(IEqualityComparer<TKey> eqCmp, IComparer<TValue> valueCmp)
    {
      map = new Dictionary<TKey, TValue>(eqCmp);
      this.valueCmp = valueCmp;
    }
    #endregion

    #region Internal Methods

    /// <summary>
    /// Adds the specified value for the specified key to the collection.
    /// </summary>
    /// <param name="key">The key; must not be null.</param>
    /// <param name="val">The value; must not be null.</param>
    /// <exception cref="System.ArgumentNullException"/>
    /// <exception cref="System.ArgumentException">Another item with the same key is already added.</exception>
    internal void Add(TKey key, TValue val)
    {
      lock (syncRoot)
      {
        // Throws ArgumentException for a duplicate key, while AddItem ignores it.
        map.Add(key, val);
      }
    }

    /// <summary>
    /// Adds the specified value for the specified key to the collection, unless an item with the same key is already in the collection.
    /// </summary>
    /// <param name="key">The key; must not be null.</param>
    /// <param name="val">The value; must not be null.</param>
    public void AddItem(TKey key, TValue val)
    {
      lock (syncRoot)
      {
        if (!map.ContainsKey(key))
        {
          // The first value stored for a key is kept; a later value for that key is discarded.
          map[key] = val;
        }
      }
    }

    /// <summary>
    /// Checks if an item for the specified key is in the collection.
    /// </summary>
    /// <param name="key">The key; must not be null.</param>
    /// <returns>True, if the collection contains an item for the specified key. False, otherwise.</returns>
    public bool Contains(TKey key)
    {
      lock (syncRoot)
      {
        return map.ContainsKey(key);
      }
    }

    /// <summary>
    /// Item getter and setter for an item in the collection. The setter simply forwards to <see cref="AddItem"/>.
    /// </summary>
    /// <param name="key">The key; must not be null.</param>
    /// <returns>The value for the specified key.</returns>
    /// <exception cref="System.Collections.Generic.KeyNotFoundException">If the key is not in the associated key-value-store.</exception>
    /// <exception cref="System.ArgumentNullException">If <paramref name="key"/> is null.</exception>
    internal TValue this[TKey key]
    {
      get
      {
        lock (syncRoot)
        {
          return map[key];
        }
      }
      set
      {
        // The indexer setter never overwrites: assigning to an existing key has no effect.
        AddItem(key, value);
      }
    }
    #endregion
    #region IEnumerable<TKey> Members

    /// <summary>
    /// Gets the number of items in the collection.
    /// </summary>
    /// <value>A non-negative number indicating the number of items in the collection.</value>
    public int Count { get { return (map.Count); } }

    /// <summary>
    ///Returns an enumerator that iterates through a sequence of all keys, which are ordered by the values of each key.
    /// </summary>
    /// <remarks>
    /// This enumerator works on a sorted copy of the collection, which gets fully populated right upon calling
    /// this method while holding the lock on "syncRoot".
    /// </remarks>
    public IEnumerator<TKey> GetEnumerator()
    {
      // The sorted copy is built right away, so changes made later do not show up during
      // enumeration.
      return (GetSortedEnumerator);
    }

    /// <returns>An enumerator that iterates through a sequence of all keys, which are ordered by the values of each key.</returns>
    /// <remarks>
    /// This enumerator works on a sorted copy of the collection, which gets fully populated right upon calling
    /// this method while holding the lock on "syncRoot".
    /// </remarks>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return (GetEnumerator());
    }

    /// <summary>
    /// Writes the keys of the collection to the Array starting at the specified index.
    /// </summary>
    /// <param name="array">The array to copy to.</param>
    /// <param name="index">The first index to copy to.</param>
    public void CopyTo(System.Array array, int index)
    {
      lock (syncRoot)
      {
        foreach (TKey key in map.Keys)
        {
          // Copies the keys in dictionary order, not in value order. The caller must supply enough
          // room from index onward, otherwise SetValue throws.
          array.SetValue(key, index++);
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether access to the collection is synchronized (thread safe).
    /// </summary>
    /// <value>
    /// True, since dictionary is always synchronized internally.
    /// </value>
    public bool IsSynchronized { get { return (true); } }

    private readonly object syncRoot = new object();

    /// <summary>
    /// Gets an object to use for synchronization.
    /// </summary>
    /// <value>The object.</value>
    public object SyncRoot { get { return (syncRoot); } }
    #endregion
    #region Private Methods

    private IEnumerator<TKey> GetSortedEnumerator
    {
      get
      {
        // The entries are copied and sorted by value, so entries with equal values are all kept.
        var sortedMap = new List<KeyValuePair<TKey, TValue>>(map.Count);
        lock (syncRoot)
        {
          foreach (var kvp in map)
          {
            sortedMap.Add(kvp);
          }
        }
        var cmp = valueCmp ?? Comparer<TValue>.Default;
        sortedMap.Sort((a, b) => cmp.Compare(a.Value, b.Value));
        return (sortedMap.Select(kvp => kvp.Key).GetEnumerator());
      }
    }
    #endregion
    #region Private Fields

    private readonly Dictionary<TKey, TValue> map;

    private readonly IComparer<TValue> valueCmp;
    #endregion
  }
}
