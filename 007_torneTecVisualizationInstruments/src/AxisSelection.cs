using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Class to manage one axis selection.
  /// </summary>
  internal class AxisSelection : IList<int>
  {
    /// <summary>
    /// The list of all selections.
    /// </summary>
    private readonly RangeCollection<int> multiSelection;

    /// <summary>
    /// The single selection.
    /// </summary>
    private int singleSelection;

    /// <summary>
    /// Initializes a new instance of the <see cref="AxisSelection"/> class.
    /// </summary>
    /// <param name="multiSelectionEnabled">
    /// Determines if in the class multi selection is enabled or not.
    /// </param>
    internal AxisSelection(bool multiSelectionEnabled = true)
    {
      // This mode is fixed at construction; with it off, the list is null and only SelectedIndex
      // holds state.
      this.MultiSelectionEnabled = multiSelectionEnabled;

      if (this.MultiSelectionEnabled)
      {
        this.multiSelection = new RangeCollection<int>();
        this.multiSelection.ItemsChanged += this.MultiSelectionOnItemsChanged;
      }
    }

    /// <summary>
    /// Occurs when elements have been changed.
    /// </summary>
    public event EventHandler<ItemsChangedEventArgs<int>> ItemsChanged;

    /// <summary>
    /// Occurs when the <see cref="SelectedIndex"/> has changed.
    /// </summary>
    public event EventHandler<SelectionChangedEventArgs>
      SelectedIndexChanged;

    /// <summary>
    /// Gets the number of elements contained in the collection.
    /// </summary>
    public int Count => this.multiSelection?.Count ?? 0;

    /// <summary>
    /// Gets a value indicating whether the collection is read-only.
    /// </summary>
    public bool IsReadOnly => false;

    /// <summary>
    /// Gets or sets the selected index, which is used in single selection mode.
    /// </summary>
    public int SelectedIndex
    {
      // Used in single mode; multi mode never updates it.
      get => this.singleSelection;
      set
      {
        if (this.singleSelection != value)
        {
          var oldSelection = this.singleSelection;
          this.singleSelection = value;
          this.SelectedIndexChanged?.Invoke(
            this,
            new SelectionChangedEventArgs(
              oldSelection,
              this.singleSelection));
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether multi selection is enabled.
    /// </summary>
    internal bool MultiSelectionEnabled { get; }

    /// <summary>
    /// Returns the element at the specified index (the index is 0-based). Get and set.
    /// </summary>
    /// <param name="index">Zero-based index of the element</param>
    public int this[int index]
    {
      // Indexing in single mode throws, because the list does not exist.
      get => this.multiSelection[index];
      set => this.multiSelection[index] = value;
    }

    /// <summary>
    /// Adds an element to the end of the list.
    /// </summary>
    /// <param name="item">The element to add.</param>
    public void Add(int item)
    {
      // Duplicates and negative indices are dropped without notice.
      if (this.MultiSelectionEnabled && !this.Contains(item) && item >= 0)
      {
        this.multiSelection.Add(item);
      }
    }

    /// <summary>
    /// Adds a range between two indices.
    /// </summary>
    /// <param name="index1">The first index.</param>
    /// <param name="index2">The second index.</param>
    public void Add(int index1, int index2)
    {
      if (this.MultiSelectionEnabled)
      {
        var newItems = new List<int>();
        // The bounds may come in either order; both are inclusive, e.g. (5, 2) adds 2, 3, 4 and 5.
        if (index1 <= index2)
        {
          for (var i = index1; i <= index2; i++)
          {
            // Skips values already selected; unlike the single Add, this range is not checked for
            // negative values.
            if (!this.Contains(i))
            {
              newItems.Add(i);
            }
          }
        }
        else
        {
          for (var i = index2; i <= index1; i++)
          {
            if (!this.Contains(i))
            {
              newItems.Add(i);
            }
          }
        }

        // One batch event is raised, even when nothing new was added.
        this.multiSelection.AddRange(newItems);
      }
    }

    /// <summary>
    /// Clears the list.
    /// </summary>
    public void Clear()
    {
      if (this.MultiSelectionEnabled)
      {
        this.multiSelection.Clear();
      }
    }

    /// <summary>
    /// Determines whether an element is in this list.
    /// </summary>
    /// <param name="item">The object to locate in this list.</param>
    /// <returns>true if item is found in this list; otherwise, false.</returns>
    public bool Contains(int item)
    {
      if (this.MultiSelectionEnabled)
      {
        return this.multiSelection.Contains(item);
      }

      // In single mode the selection counts as a one-item set holding SelectedIndex.
      return item == this.SelectedIndex;
    }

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
    public void CopyTo(int[] array, int arrayIndex)
    {
      if (this.MultiSelectionEnabled)
      {
        this.multiSelection.CopyTo(array, arrayIndex);
      }
    }

    /// <summary>
    /// Gets the enumerator.
    /// </summary>
    /// <returns>The enumerator object.</returns>
    public IEnumerator<int> GetEnumerator()
    {
      // Single mode yields exactly one element even though Count is 0.
      return this.MultiSelectionEnabled ?
        this.multiSelection.GetEnumerator() :
        new List<int> { this.SelectedIndex }.GetEnumerator();
    }

    /// <summary>
    /// Determines the index of a specific item in this list.
    /// </summary>
    /// <param name="item">The object to locate in this list.</param>
    /// <returns>
    /// The index of item if found in this list; otherwise, -1.
    /// </returns>
    public int IndexOf(int item)
    {
      // In single mode the list is null, so this throws.
      return this.multiSelection.IndexOf(item);
    }

    /// <summary>
    /// Inserts an element into the list at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index of the new item.</param>
    /// <param name="item">The item to insert into the list.</param>
    public void Insert(int index, int item)
    {
      if (this.MultiSelectionEnabled)
      {
        // Insert does not check for duplicates or negative values, unlike Add.
        this.multiSelection.Insert(index, item);
      }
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
    public bool Remove(int item)
    {
      return this.MultiSelectionEnabled && this.multiSelection.Remove(item);
    }

    /// <summary>
    /// Removes an item at the specified index from list.
    /// </summary>
    /// <param name="index">Removes the item at the specified index.</param>
    public void RemoveAt(int index)
    {
      if (this.MultiSelectionEnabled)
      {
        this.multiSelection.RemoveAt(index);
      }
    }

    /// <summary>
    /// Sets the index.
    /// </summary>
    /// <param name="index">The index.</param>
    public void Set(int index)
    {
      if (this.MultiSelectionEnabled)
      {
        // A negative index leaves the current selection unchanged instead of clearing it.
        if (index >= 0)
        {
          // Clear and Add raise two events: a removal, then an addition.
          this.Clear();
          this.Add(index);
        }
      }
      else
      {
        this.SelectedIndex = index;
      }
    }

    /// <summary>
    /// Sets the range from index1 to index2.
    /// </summary>
    /// <param name="index1">The index 1.</param>
    /// <param name="index2">The index 2.</param>
    public void Set(int index1, int index2)
    {
      // In single mode a range set does nothing.
      if (this.MultiSelectionEnabled)
      {
        this.Clear();
        this.Add(index1, index2);
      }
    }

    /// <summary>
    /// Returns an enumerator that iterates through a collection.
    /// </summary>
    /// <returns>
    /// An System.Collections.IEnumerator object that can be used to iterate
    /// through the collection.
    /// </returns>
    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    /// <summary>
    /// Handles the ItemsChanged event of the multiSelection control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">
    /// The <see cref="ItemsChangedEventArgs{T}"/> instance containing the event data.
    /// </param>
    private void MultiSelectionOnItemsChanged(
      object sender,
      ItemsChangedEventArgs<int> e)
    {
      if (this.MultiSelectionEnabled)
      {
        this.ItemsChanged?.Invoke(this, e);
      }
    }
  }
}
