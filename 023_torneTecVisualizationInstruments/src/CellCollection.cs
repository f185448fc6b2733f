using System;
using torneTec.Common.Automation;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace torneTec.Visualization.Instruments.MultiVariableArray
{
  /// <summary>
  /// This class implements the collection of cells of VariableArray.
  /// </summary>
  [Serializable]
  [ComVisible(true)]
  [ComDefaultInterface(typeof(Automation.IViCells))]
  [ClassInterface(ClassInterfaceType.None)]
  public class CellCollection: MarshalByRefObject, Automation.IViCells, IList<GridCell>, ISerializable, Automation.Internal.ICellsInternal
  {
    readonly List<GridCell> cells;
    readonly Row row;
    /// <summary>
    /// Automation calls made on another thread are re-run through this invoker on the UI thread.
    /// </summary>
    private STAInvoker m_STAInvoker = new STAInvoker();

    /// <summary>
    /// Initializes a new instance of the <see cref="CellCollection"/> class.
    /// </summary>
    /// <param name="owner">Reference to the parental row.</param>
    public CellCollection(Row owner)
    {
      this.cells = new List<GridCell>();
      this.row = owner;
    }

    #region serialization

    /// <summary>
    /// Constructor for deserialization of the class.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    protected CellCollection(SerializationInfo info, StreamingContext context)
    {
      // The version is read first. Only streams from version 2 onward carry the owner row; older
      // ones leave row null.
      int ver = info.GetInt32("CellCollectionVersion");
      this.cells = info.GetValue<List<GridCell>>("CellCollectionCells");
      if (ver > 1)
      {
        this.row = info.GetValue<Row>("CellCollectionOwner");
      }
    }

    /// <summary>
    /// Implement ISerializable method for serializing this object.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The deserialization constructor reads CellCollectionOwner only when this number is above
      // 1.
      info.AddValue("CellCollectionVersion", 2); // increment this when anything about this class changes
      info.AddValue("CellCollectionCells", this.cells);//for backward compatibility
      info.AddValue("CellCollectionOwner", this.row);//kept like this for backward compatibilty
    }
    #endregion

    /// <summary>
    /// Gets the number of cells the collection contains.
    /// </summary>
    int Automation.IViCells.Count
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          Common.Automation.STAInvoker.STACallWrapper<int> caller = new Common.Automation.STAInvoker.STACallWrapper<int>(() => ((Automation.IViCells)this).Count);
          return m_STAInvoker.Call(caller);
        }

        using (new Common.Automation.AutomationFlag(true))
        {
          if (!IsValid)
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
          return ((Automation.Internal.ICellsInternal)this).Count;
        }
      }
    }

    /// <summary>
    /// Gets the number of cells the collection contains.
    /// </summary>
    int Automation.Internal.ICellsInternal.Count { get => this.Count; }

    IEnumerator Automation.IViCells.GetEnumerator()
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // Automation enumeration yields a CellCollectionEnumerator, not the List enumerator that
        // the public GetEnumerator returns.
        Common.Automation.STAInvoker.STACallWrapper<IEnumerator> caller = new Common.Automation.STAInvoker.STACallWrapper<IEnumerator>(((Automation.IViCells)this).GetEnumerator);
        return m_STAInvoker.Call(caller);
      }

      using (new Common.Automation.AutomationFlag(true))
      {
        if (!IsValid)
        {
          throw new System.Runtime.InteropServices.COMException("Object is invalid.");
        }
        return ((Automation.Internal.ICellsInternal)this).GetEnumerator();
      }
    }

    object Automation.IViCells.Item(int Index)
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // The index is passed to the UI-thread call unchanged; range errors surface from
        // ICellsInternal.Item.
        Common.Automation.STAInvoker.STACallWrapper<object, int> caller = new Common.Automation.STAInvoker.STACallWrapper<object, int>(((Automation.IViCells)this).Item);
        return m_STAInvoker.Call(caller, Index);
      }

      using (new Common.Automation.AutomationFlag(true))
      {
        if (!IsValid)
        {
          throw new System.Runtime.InteropServices.COMException("Object is invalid.");
        }
        return ((Automation.Internal.ICellsInternal)this).Item(Index);
      }
    }

    /// <summary>
    /// Gets the <see cref="VariableArray"/> this collection belongs to.
    /// </summary>
    internal MultiVarArray VariableArray => row?.VariableArray;

    /// <summary>
    /// Returns if this object still is valid or if  it's dead. O.K., this sounds a bit dramatic,
    /// but once you shutdown VariableArray, this class stays on and gets called. At that time the objects belonging to it
    /// might be c# objects that are already cleaned up, and calling on them will fail and crash.
    /// Check this to fix the situation cleanly when dead object is accessed.
    /// </summary>
    protected internal bool IsValid
    {
      get
      {
        bool isValid = false;
        // A collection with no owning array, such as one with a null row, counts as valid.
        if (VariableArray == null)
        {
          isValid = true;
        }
        else
        {
          MultiVarArray instrumentCore = VariableArray;
          // Otherwise both the array and the owning row must still report valid.
          if (instrumentCore != null && instrumentCore.IsValid)
          {
            Row row = this.row;
            if (row != null && row.IsValid)
            {
              isValid = true;
            }
          }
        }
        return isValid;
      }
    }

    #region IList
    /// <summary>
    /// An indexing property of the collection is also provided, so that retrieving a cell by index is made possible.
    /// </summary>
    /// <param name="index">the index of the cell to get (or set)</param>
    public GridCell this[int index]
    {
      get { return cells[index]; }
      // Replacing a cell here does not call UpdateMinMaxMacroEnabled; only Add, Insert, Remove,
      // RemoveAt and Clear do.
      set { cells[index] = value; }
    }

    /// <summary>
    /// Adds the specified item to the collection.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(GridCell item)
    {
      cells.Add(item);
      // After each change in membership, the owning row refreshes when it is a VariableRow; for
      // other rows this does nothing.
      UpdateMinMaxMacroEnabled();
    }

    /// <summary>
    /// Removes all elements from the collection.
    /// </summary>
    public void Clear()
    {
      cells.Clear();
      UpdateMinMaxMacroEnabled();
    }

    /// <summary>
    /// Determines whether the collection contains a specific value.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns><c>true</c> if [contains] [the specified item]; otherwise, <c>false</c>.</returns>
    public bool Contains(GridCell item)
    {
      return cells.Contains(item);
    }

    /// <summary>
    /// Copies to.
    /// </summary>
    /// <param name="array">The array.</param>
    /// <param name="arrayIndex">Index of the array.</param>
    public void CopyTo(GridCell[] array, int arrayIndex)
    {
      cells.CopyTo(array, arrayIndex);
    }

    /// <summary>
    /// Gets the number of cells the collection contains.
    /// </summary>
    public int Count
    {
      get { return cells.Count; }
    }

    /// <summary>
    /// Returns an enumerator that iterates through the collection.
    /// </summary>
    /// <returns>an enumerator for all the cells in the collection</returns>
    public IEnumerator<GridCell> GetEnumerator()
    {
      return cells.GetEnumerator();
    }

    /// <summary>
    /// Indexof.
    /// </summary>
    /// <param name="item">The item</param>
    /// <returns>index</returns>
    public int IndexOf(GridCell item)
    {
      return cells.IndexOf(item);
    }

    /// <summary>
    /// Inserts the specified index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, GridCell item)
    {
      cells.Insert(index, item);
      UpdateMinMaxMacroEnabled();
    }

    /// <summary>
    /// Determines whether this collection is read-only.
    /// </summary>
    /// <returns><c>true</c> if the instance is read-only; otherwise, <c>false</c>.</returns>
    public bool IsReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// Removes the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>true, if item was removed, else false</returns>
    public bool Remove(GridCell item)
    {
      bool removed = cells.Remove(item);
      // The row is refreshed only when a cell was actually removed.
      if (removed)
      {
        UpdateMinMaxMacroEnabled();
      }
      return removed;
    }

    /// <summary>
    /// Removes Item at index.
    /// </summary>
    /// <param name="index">The index.</param>
    public void RemoveAt(int index)
    {
      // A bad index throws ArgumentOutOfRangeException before the row is refreshed.
      cells.RemoveAt(index);
      UpdateMinMaxMacroEnabled();
    }
    #endregion

    IEnumerator Automation.Internal.ICellsInternal.GetEnumerator() => new CellCollectionEnumerator(this);

    object Automation.Internal.ICellsInternal.Item(int index)
    {
      try
      {
        // List throws ArgumentOutOfRangeException for a bad index; automation callers get
        // IndexOutOfRangeException instead.
        return this.cells[index];
      }
      catch (ArgumentOutOfRangeException ex)
      {
        // The new exception keeps the original message and takes the original's inner exception,
        // not the original itself.
        throw new IndexOutOfRangeException(ex.Message, ex.InnerException);
      }
    }

    /// <summary>
    /// Non-generic enumeration uses CellCollectionEnumerator, while the generic GetEnumerator
    /// returns the List enumerator.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() => new CellCollectionEnumerator(this);

    private void UpdateMinMaxMacroEnabled()
    {
      (row as VariableRow)?.UpdateMinMaxMacroEnabled();
    }
  }
}
