using System.Collections;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
  /// <summary>
  /// Base class for all SMI object collections.
  /// </summary>
  public class SmiObjectCollection<TT> : List<ISmiObjectBase>, ISmiObjectCollection<TT> where TT : class, ISmiObjectBase
  {
    #region Fields

    /// <summary>
    /// The collection keeps its own deletion flag and parent link because it derives from List and
    /// cannot inherit them from SmiObjectBase.
    /// </summary>
    private bool _isDeleted;
    private ISmiObjectBase _parentElement;

    #endregion

    #region Constructors

    /// <summary>
    /// Creation of an initialized SmiObjectCollection object instance.
    /// </summary>
    public SmiObjectCollection() : base() { }

    /// <summary>
    /// Creation of an initialized SmiObjectCollection object instance with a parent.
    /// </summary>
    /// <param name="parent">Parent of the object instance.</param>
    public SmiObjectCollection(ISmiObjectBase parent) : base()
    {
      this.ParentElement = parent;
    }

    #endregion

    #region Implementing ISmiObjectBase

    /// <summary>
    /// Indicates whether the object has been deleted or replaced.
    /// </summary>
    public bool IsDeleted
    {
      get { return _isDeleted; }
      set { _isDeleted = value; }
    }

    /// <summary>
    /// A reference to the parent element of the object. This should be always the SmiRootElement.
    /// </summary>
    /// <remarks>
    /// This property is used in the DELETE operation to optimize the deletion process and in the 
    /// GET operation to return a filtered XML result.
    /// </remarks>
    public ISmiObjectBase ParentElement
    {
      get { return _parentElement; }
      set { _parentElement = value;}
    }

    /// <summary>
    /// The root element of the SMI file.
    /// </summary>
    public ISmiRootElement RootElement
    {
      get 
      { 
        ISmiObjectBase current = this;
        while (current.ParentElement != null)
          current = current.ParentElement;

        return current as ISmiRootElement;
      }
    }

    /// <summary>
    /// Indexer for the collection's elements.
    /// </summary>
    public new virtual TT this[int index]
    {
      // The cast throws InvalidCastException if the underlying List holds an item that is not TT,
      // since items can be added through the base List methods.
      get { return (TT)base[index]; }
      set
      {
        // Assigning null removes the slot instead of storing null, so the indices of every later
        // item shift down by one.
        if (value != null)
        {
          base[index] = value as ISmiObjectBase;
          // The new item's parent becomes this collection, so RootElement still resolves through
          // the collection's own parent.
          value.ParentElement = this;
        }
        else
          this.RemoveAt( index );
      }
    }

    /// <summary>
    /// The method which is called when a depth-first visitor operation is applied to the object structure.
    /// </summary>
    /// <param name="visitor"></param>
    public virtual void AcceptVisitor(IVisitor visitor)
    {
      // Call visit method for the given level
      visitor.Visit(this);

      // Increment level by one because the children of this object belong to the next level
      visitor.CurrentLevel++;

      // Only visit existing children if CurrentLevel <= MaxLevel
      IEnumerator myEnumerator = this.GetEnumerator();
      // The level is checked before each child, so a child that raises CurrentLevel without
      // restoring it stops the remaining siblings. Children at a level equal to MaxLevel are still
      // visited.
      while (visitor.CurrentLevel <= visitor.MaxLevel && myEnumerator.MoveNext())
      {
        TT child;
        // The cast throws if the list holds an item that is not TT.
        child = (TT)myEnumerator.Current;

        child.AcceptVisitor(visitor);
      }

      // Decrement level by one because we want to call accept methods of the siblings of this object
      visitor.CurrentLevel--;
    }

    #endregion
  }
}
