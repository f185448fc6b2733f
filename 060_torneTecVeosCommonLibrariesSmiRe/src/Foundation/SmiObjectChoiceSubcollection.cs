using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
  /// <summary>
  /// Base class for all SMI object collections that represent a list of objects of different type along
  /// with other objects of different type, too. This base class describes the place where the list 
  /// should be (the sucollection part) and the collection that holds the other possible elements (the collection itself).
  /// </summary>
  public class SmiObjectChoiceSubcollection<TSub, TChoice> : ISmiObjectCollection<TSub> 
    where TSub : class, ISmiObjectBase, TChoice 
    where TChoice : class, ISmiObjectBase
  {
    #region Fields

    /// <summary>
    /// The subcollection stores no items of its own. Every operation goes to this shared
    /// collection, which also holds elements of other TChoice types.
    /// </summary>
    private ISmiObjectCollection<TChoice> _choiceCollection;

    #endregion

    #region Constructors

    /// <summary>
    /// Creation of an initialized SmiObjectChoiceSubcollection object instance.
    /// </summary>
    public SmiObjectChoiceSubcollection(): base() { }

    /// <summary>
    /// Creation of an initialized SmiObjectChoiceSubcollection object instance with parent collection
    /// </summary>
    /// <param name="choiceCollection">The collection containing the elements of the sub collection.</param>
    public SmiObjectChoiceSubcollection( ISmiObjectCollection<TChoice> choiceCollection ): base() 
    {
      // Without a choice collection, every member except the constructor throws
      // NullReferenceException.
      this.ChoiceCollection = choiceCollection;
    }

    #endregion

    /// <summary>
    /// The collection containing the elements of the sub collection and other objects of different type, too.
    /// </summary>
    public ISmiObjectCollection<TChoice> ChoiceCollection
    {
      get { return _choiceCollection; }
      set { _choiceCollection = value; }
    }

    #region ISmiObjectCollection<TSub> Members

    /// <summary>
    /// Indicates whether the object has been deleted or replaced.
    /// </summary>
    public bool IsDeleted
    {
      // Deletion state and parent link belong to the shared choice collection, so setting them
      // here also changes them for the other element types it holds.
      get { return this.ChoiceCollection.IsDeleted; }
      set { this.ChoiceCollection.IsDeleted = value; }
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
      get { return this.ChoiceCollection.ParentElement; }
      set { this.ChoiceCollection.ParentElement = value; }
    }

    /// <summary>
    /// The root element of the SMI file.
    /// </summary>
    public ISmiRootElement RootElement
    {
      get { return ChoiceCollection.RootElement; }
    }

    /// <summary>
    /// Returns the number of elements in the collection.
    /// </summary>
    /// <remarks>
    /// The returned value will be the number of items of type of the sub collection only.
    /// </remarks>
    public int Count
    {
      get 
      { 
        int subCount = 0;

        // This is a rather dirty implementation, but hardly optimizable.
        // Everytime someone wants to query the Count of the sub collection, all objects  
        // in the choice collection have to be enumerated through!
        IEnumerator myChoiceCollectionEnumerator = this.ChoiceCollection.GetEnumerator();
        while (myChoiceCollectionEnumerator.MoveNext())
        {
          TChoice current = (TChoice)myChoiceCollectionEnumerator.Current;
          // Count only counts TSub items. Indices used by the indexer, IndexOf and RemoveAt refer
          // to positions in the whole choice collection, so an index can be Count or more and
          // still be valid.
          if (current is TSub)
            subCount++;
        }

        return subCount;
      }
    }

    /// <summary>
    /// Indexer that returns the element at the given position of the choice collection
    /// if it is of the sub collection type.
    /// </summary>
    public virtual TSub this[int index]
    {
      get 
      { 
        // A position holding an element of another choice type returns null instead of throwing.
        return ChoiceCollection[index] as TSub;
      }
      // Assigning null here goes through the choice collection's indexer and removes that slot.
      set { this.ChoiceCollection[index] = value; }
    }
    /// <summary>
    /// Clears the SmiObjectCollectionSubcollection 
    /// </summary>
    public void Clear()
    {
      // Matching items are first gathered into a separate list, because removing them while the
      // choice collection is being enumerated would invalidate the enumerator.
      IList<ISmiObjectBase> itemsToRemove = new List<ISmiObjectBase>();
      IEnumerator choiceEnumerator = ChoiceCollection.GetEnumerator();

      TChoice current;
      while (choiceEnumerator.MoveNext())
      {
        current = (TChoice)choiceEnumerator.Current;
        if (current is TSub)
        {
          itemsToRemove.Add(current);
        }
      }
      
      IEnumerator removeEnumerator = itemsToRemove.GetEnumerator();

      while (removeEnumerator.MoveNext())
      {
        TChoice current2 = (TChoice)removeEnumerator.Current;
        // Remove deletes the first equal occurrence, so items from other choice types stay in
        // place.
        ChoiceCollection.Remove(current2);
      }
    }

    /// <summary>
    /// Determines whether a specified item exists within the collection.
    /// </summary>
    /// <param name="item">The item to find the parent for.</param>
    /// <returns>True in case the specified item exists within this collection.</returns>
    public bool Contains(ISmiObjectBase item)
    {
      // Contains and Remove are not limited to TSub, so an item of another choice type is also
      // found or removed.
      return ChoiceCollection.Contains(item);
    }

    /// <summary>
    /// Determines the position of the specified item inside the collection.
    /// </summary>
    /// <param name="item">The item to find the parent for.</param>
    /// <returns>The index of the specified item within this collection.</returns>
    public int IndexOf(ISmiObjectBase item)
    {
      return ChoiceCollection.IndexOf(item);
    }


    /// <summary>
    /// Removes the first occurrence of the specified item from the collection.
    /// </summary>
    /// <param name="item">The item to remove from this collection.</param>
    /// <returns>True in case the specified item was removed.</returns>
    public bool Remove(ISmiObjectBase item)
    {
      return ChoiceCollection.Remove(item);
    }

    /// <summary>
    /// Removes an item at a specified index from the collection.
    /// </summary>
    /// <param name="index">The index of the item to remove.</param>
    public void RemoveAt(int index)
    {
      ChoiceCollection.RemoveAt(index);
    }

    /// <summary>
    /// Eumerator for the collection's TSub elements and not the container choice interface type.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      // Filtering is lazy and runs again on every enumeration, so the cost is O(n) over the whole
      // choice collection each time.
      IEnumerator myChoiceCollectionEnumerator = this.ChoiceCollection.GetEnumerator();
      while (myChoiceCollectionEnumerator.MoveNext())
      {
        TChoice current = (TChoice)myChoiceCollectionEnumerator.Current;
        if (current is TSub)
        {
          yield return current;
        }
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
      // Children are visited as long as CurrentLevel is at most MaxLevel. The domain classes
      // instead use a strict less-than check.
      while (visitor.CurrentLevel <= visitor.MaxLevel && myEnumerator.MoveNext())
      {
        TSub child;
        child = (TSub)myEnumerator.Current;

        child.AcceptVisitor(visitor);
      }

      // Decrement level by one because we want to call accept methods of the siblings of this object
      visitor.CurrentLevel--;
    }

    #endregion
  }
}
