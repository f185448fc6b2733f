using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// A collection that holds lists of elements.
  /// </summary>
  /// <typeparam name="T">The list type</typeparam>
  public class RangeCollection<T> : IList<T>
  {
    /// <summary>
    /// The items.
    /// </summary>
    private readonly IList<T> items = new List<T>();

    /// <summary>
    /// Occurs when elements have been changed.
    /// </summary>
    public event EventHandler<ItemsChangedEventArgs<T>> ItemsChanged;

    /// <summary>
    /// Gets the number of elements contained in the collection.
    /// </summary>
    public int Count => items.Count;

    /// <summary>
    /// Gets a value indicating whether the collection is read-only.
    /// </summary>
    public bool IsReadOnly => items.IsReadOnly;

    /// <summary>
    /// Returns the element at the specified index (the index is 0-based). Get and set.
    /// </summary>
    /// <param name="index">Zero-based index of the element</param>
    public T this[int index]
    {
      // Reads pass straight through to the inner list and raise no ItemsChanged.
      get => items[index];

      // Replacing an element reports the old element as removed and the new one as added.
      set
      {
        var oldItem = items[index];
        items[index] = value;
        OnItemsChanged(new[] { oldItem }, ItemsChangedReason.ItemsRemoved);
        OnItemsChanged(new[] { value }, ItemsChangedReason.ItemsAdded);
      }
    }

    /// <summary>
    /// Adds an element to the end of the list.
    /// </summary>
    /// <param name="item">The element to add.</param>
    /// <exception cref="ArgumentException">If the item has wrong type for the collection.</exception>
    public void Add(T item)
    {
      items.Add(item);
      OnItemsChanged(new[] { item }, ItemsChangedReason.ItemsAdded);
    }

    /// <summary>
    /// Adds the elements of the specified collection to the end of this list.
    /// </summary>
    /// <param name="newItems">The collection to be added.</param>
    public void AddRange(IEnumerable<T> newItems)
    {
      // Materializes the input once so the loop and the event argument see the same items; a lazy
      // sequence is not enumerated twice.
      var array = newItems as T[] ?? newItems.ToArray();
      foreach (var item in array)
      {
        items.Add(item);
      }

      // Raises one event for the whole batch, even when the batch is empty.
      OnItemsChanged(array, ItemsChangedReason.ItemsAdded);
    }

    /// <summary>
    /// Clears the list.
    /// </summary>
    public void Clear()
    {
      // Copies the items before clearing, so the event can report what was removed.
      var oldItems = new List<T>(items);
      items.Clear();
      // Raises the event even when the list was already empty, with an empty set of changed items.
      OnItemsChanged(oldItems, ItemsChangedReason.ItemsRemoved);
    }

    /// <summary>
    /// Determines whether an element is in this list.
    /// </summary>
    /// <param name="item">The object to locate in this list.</param>
    /// <returns>true if item is found in this list; otherwise, false.</returns>
    public bool Contains(T item) => items.Contains(item);

    /// <summary>
    /// Copies the entire range to a compatible one-dimensional array, starting
    /// at the specified index of the target array.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional array that is the destination of the elements copied
    /// from this list.
    /// </param>
    /// <param name="arrayIndex">
    /// The zero-based index in array at which copying begins.
    /// </param>
    public void CopyTo(T[] array, int arrayIndex)
      => items.CopyTo(array, arrayIndex);

    /// <summary>
    /// Returns an enumerator that iterates through the list.
    /// </summary>
    /// <returns>
    /// An IEnumerator&lt;T> that can be used to iterate through the collection.
    /// </returns>
    public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

    /// <summary>
    /// Gets the index in the list of a specific item.
    /// </summary>
    /// <param name="item">The object to locate in the list.</param>
    /// <returns>
    /// The index of the item if found in this list; otherwise, -1.
    /// </returns>
    public int IndexOf(T item) => items.IndexOf(item);

    /// <summary>
    /// Inserts an element into the list at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index of the new item.</param>
    /// <param name="item">The item to insert into the list.</param>
    public void Insert(int index, T item)
    {
      items.Insert(index, item);
      OnItemsChanged(new[] { item }, ItemsChangedReason.ItemsAdded);
    }

    /// <summary>
    /// Removes all elements in the collection that match the conditions defined
    /// by the specified itemsToRemove.
    /// </summary>
    /// <param name="itemsToRemove">
    /// The collection of elements to remove.
    /// </param>
    public void Remove(IEnumerable<T> itemsToRemove)
    {
      // Materializes the input once so the removal loop and the event argument agree.
      var array = itemsToRemove as T[] ?? itemsToRemove.ToArray();
      foreach (var item in array)
      {
        // Items not present are skipped without error, yet they still appear in the event
        // argument.
        items.Remove(item);
      }

      // Reports every requested item as removed, whether or not it was found.
      OnItemsChanged(array, ItemsChangedReason.ItemsRemoved);
    }

    /// <summary>
    /// Removes the first occurrence of a specific item from the list.
    /// </summary>
    /// <param name="item">
    /// The object to remove from the list.
    /// </param>
    /// <returns>
    /// true if item was successfully removed from the list; otherwise, false.
    /// This method also returns false if item is not found in the list.
    /// </returns>
    public bool Remove(T item)
    {
      var ret = items.Remove(item);
      // Raises the event even when nothing was removed; check the return value to tell the two
      // cases apart.
      OnItemsChanged(new[] { item }, ItemsChangedReason.ItemsRemoved);

      return ret;
    }

    /// <summary>
    /// Removes an item at the specified index from list.
    /// </summary>
    /// <param name="index">Removes the item at the specified index.</param>
    public void RemoveAt(int index)
    {
      // Reads the item before removing it so the event can name it; an out-of-range index throws
      // here, before any change or event.
      var removedItem = items[index];
      items.RemoveAt(index);
      OnItemsChanged(new[] { removedItem }, ItemsChangedReason.ItemsRemoved);
    }

    /// <summary>
    /// Returns an enumerator that iterates through a collection.
    /// </summary>
    /// <returns>
    /// An System.Collections.IEnumerator object that can be used to iterate
    /// through the collection.
    /// </returns>
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>
    /// Called to raise the event ItemsChanged.
    /// </summary>
    /// <param name="changedItems">The changed items.</param>
    /// <param name="reason">The reason.</param>
    private void OnItemsChanged(IEnumerable<T> changedItems, ItemsChangedReason reason)
    {
      // Event args are built only through this method, so every mutating call above yields exactly
      // one event, except the indexer setter, which yields a removal and an addition.
      ItemsChanged?.Invoke(this, new ItemsChangedEventArgs<T>(changedItems, reason));
    }
  }
}
