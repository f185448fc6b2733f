using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;

using Telerik.OpenAccess.SPI;

namespace torneTec.SystemDesk.Entities.Communication
{
  public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity
    {
    
      /// <summary>
      /// Checks if an IPduGroup can be added to <see cref="IPduGroups"/> and then adds it if possible.
      /// </summary>
      /// <param name="item">The IPduGroup that should be added to <see cref="IPduGroups"/>.</param>
      /// <param name="index">The new index of the IPduGroup in <see cref="IPduGroups"/> or -1 if the IPduGroup could not be added.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryAddIPduGroup(IPduGroupValue item, out int index)
      {
        ElementCheckResult result = CheckAddIPduGroup(item);
        if (result)
        {
          // InternalAdd returns the position the item took, and that position is reported through
          // the out parameter and the AddItem event.
          index = OpenAccessEnhancedGetiPduGroups(this).InternalAdd((IPduGroupValue)(item));
          var changeArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduGroups(this), index, item);
          // The new item goes in as the new-item argument, so it is attached to this owner during
          // the update.
          UpdateAfterListChange<IPduGroupValue>(null, item, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
        }
        else
        {
          // Callers get -1 whenever the check fails, and the list is left unchanged.
          index = -1;
        }
        return result;
      }
      
      /// <summary>
      /// Checks if an IPduGroup can be added to <see cref="IPduGroups"/> and then adds it if possible.
      /// An exception is thrown if the IPduGroup cannot be added.
      /// </summary>
      /// <param name="item">The IPduGroup that should be added to <see cref="IPduGroups"/>.</param>
      /// <returns>The index of the IPduGroup in <see cref="IPduGroups"/>.</returns>
      public int AddIPduGroup(IPduGroupValue item)
      {
        int index;
        ElementCheckResult result = TryAddIPduGroup(item, out index);
        if (!result)
        {
          // This throws for a failed result. The index returned is only meaningful when no
          // exception occurred.
          BaseElement.EvaluateResultForException(result);
        }
        return index;
      }
      
      /// <summary>
      /// Check if an IPduGroup can be inserted to <see cref="IPduGroups"/> at the given index and then inserts it if possible.
      /// The method throws an exception if the IPduGroup cannot be inserted.
      /// </summary>
      /// <param name="index">The index where the IPduGroup should be inserted.</param>
      /// <param name="item">The IPduGroup that should be inserted to <see cref="IPduGroups"/>.</param>
      public void InsertIPduGroup(int index, IPduGroupValue item)
      {
        ElementCheckResult result = CheckAddIPduGroup(item);
        if (result)
        {
          // The index is passed straight to InternalInsert and is not checked against the list
          // bounds here.
          OpenAccessEnhancedGetiPduGroups(this).InternalInsert(index, (IPduGroupValue)(item));
          var changeArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiPduGroups(this), index, item);
          UpdateAfterListChange<IPduGroupValue>(null, item, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
        }
        else
        {
          // Unlike the Try methods, a failed check is turned into an exception here.
          BaseElement.EvaluateResultForException(result);
        }
      }
      
      /// <summary>
      /// Tries to create a new IPduGroup and adds it to <see cref="IPduGroups"/>.
      /// </summary>
      /// <returns>The newly created and added IPduGroup.</returns>
      /// <exception cref="InvalidModelException">If the new IPduGroup creation or adding fails.</exception>
      public IPduGroupValue AddNewIPduGroup()
      {
        // The item is created with this folder as its parent before the add check runs. If the add
        // fails, AddIPduGroup throws and newItem is never returned.
        IPduGroupValue newItem = CreateNewIPduGroup();
        AddIPduGroup(newItem);
        return newItem;
      }
      
      /// <summary>
      /// Checks if a new IPduGroup can be added to <see cref="IPduGroups"/>.
      /// </summary>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the creation would be possible or not.</returns>
      public ElementCheckResult CheckAddNewIPduGroup()
      {
        ElementCheckResult result;
        // The temporary element only exists to run the add check. The TempElementCreation scope
        // surrounds its construction, and the element is never added to the list.
        using (BaseElement.TempElementCreation())
        {
          result = CheckAddIPduGroup(CreateNewIPduGroup());
        }
        return result;
      }

      /// <summary>
      /// Create a new IPduGroup that can be added to <see cref="IPduGroups"/>.
      /// </summary>
      /// <returns>The newly created IPduGroup</returns>
      public IPduGroupValue CreateNewIPduGroup()
      {
        return new IPduGroupValue(this);
      }
      
      /// <summary>
      /// Checks if an IPduGroup instance can be remove from <see cref="IPduGroups"/>.
      /// </summary>
      /// <param name="item">The IPduGroup instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the deletion would be possible or not.</returns>
      public ElementCheckResult CheckRemoveIPduGroup(IPduGroupValue item)
      {
        DoAssert.IfArgumentNull<IPduGroupValue>(item, "item");
        // Removal only requires the folder to be writeable. No namespace check is applied.
        return CheckIsWriteable();
      }
      
      /// <summary>
      /// Removes an IPduGroup from <see cref="IPduGroups"/> if possible.
      /// </summary>
      /// <param name="item">The IPduGroup instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryRemoveIPduGroup(IPduGroupValue item)
      {
        ElementCheckResult result = CheckRemoveIPduGroup(item);
        if (result)
        {
          // Notification is sent only if the item was actually in the list. Removing an item that
          // is not in the list still returns the successful check result.
          if (OpenAccessEnhancedGetiPduGroups(this).InternalRemove((IPduGroupValue)(item)))
          {
            // The index is passed as -1 because the position is not known after InternalRemove.
            var changeArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiPduGroups(this), -1, item);
            // The removed item goes in as the old item, so UpdateAfterListChange can detach it.
            UpdateAfterListChange<IPduGroupValue>(item, null, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
          }
        }
        return result;
      }
      
      /// <summary>
      /// Removes an IPduGroup from <see cref="IPduGroups"/>. An exception is thrown if the IPduGroup cannot 
      /// be removed. You can check this before using <see cref="CheckRemoveIPduGroup"/>
      /// or <see cref="TryRemoveIPduGroup"/>.
      /// </summary>
      /// <param name="item">The IPduGroup instance to be removed.</param>
      /// <returns>True, if the removal was permitted.</returns>
      public bool RemoveIPduGroup(IPduGroupValue item)
      {
        ElementCheckResult result = TryRemoveIPduGroup(item);
        if (!result)
        {
          // A failed check throws here, so this method only returns true.
          BaseElement.EvaluateResultForException(result);
        }
        return result;
      }
      
      /// <summary>
      /// Check if an IPduGroup can be removed from <see cref="IPduGroups"/> and can be
      /// added to the destination list.
      /// </summary>
      /// <param name="item">The IPduGroup to be moved.</param>
      /// <param name="destinationList">The destination list the <paramref name="item"/> should be moved to.</param>
      /// <param name="newIndex">The new index of <paramref name="item"/> in the <paramref name="destinationList"/>.</param>
      public ElementCheckResult CheckMoveIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckRemoveIPduGroup(item);
        if (result)
        {
          // Only entity lists have an owner that can run CheckAdd. Any other IList is refused with
          // a failed result, and no exception is raised at this point.
          if (destinationList is IEntityList)
          {
            // The add check is delegated to the destination's owner, so a move into another
            // object's list obeys that owner's own write and namespace rules. The newIndex
            // argument plays no part in the check.
            return ((IInternalEntityList)(destinationList)).EntityListOwner.CheckAdd(destinationList, (BaseElement)(item));
          }
          else
          {
            // Message and exception are created by delegates, so neither object is built unless a
            // caller asks for it.
            return new ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
          }
        }
        else
        {
          return result;
        }
      }
      
      /// <summary>
      /// Moves an IPduGroup inside the <see cref="IPduGroups"/> from one index to another optimized. This means, instead of removing 
      /// the IPduGroup from its old index and then inserting it at the new index, see also <see cref="MoveIPduGroupTo"/> for a slower but safer method, the IPduGroup will just 
      /// be moved from its old index to its new index and all elements between these indexes are moved in the opposite direction.
      /// </summary>
      /// <param name="from">The index of the IPduGroup to be moved.</param>
      /// <param name="to">The new index of the IPduGroup.</param>
      /// <returns>True, if the IPduGroup was moved; false if the move operation is obsolete since <paramref name="from"/> equals <paramref name="to"/>.</returns>
      public bool MoveIPduGroup(int from, int to)
      {
        // When from equals to, nothing is notified and false is returned.
        if (from != to)
        {
          // MoveIPduGroup skips the write-protection check, unlike the add and remove paths. A
          // false result from InternalMove sends no notification and returns false.
          if (OpenAccessEnhancedGetiPduGroups(this).InternalMove(from, to))
          {
            // The item is read at "to" after the move, because that is where it now sits. For
            // example, moving from 0 to 2 in [a,b,c] gives [b,c,a], and index 2 holds a.
            var item = OpenAccessEnhancedGetiPduGroups(this)[to];
            var changeArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiPduGroups(this), from, to, item);
            UpdateAfterListChange<IPduGroupValue>(null, null, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
            return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Moves an IPduGroup that's currently contained in the <see cref="IPduGroups"/> to another place
      /// The IPduGroup can even be moved to another object by moving it to another list in another object
      /// that is checked to be compatible. The instance state is kept an no new instance with the same
      /// values is created as it is when moving the IPduGroup with standard means.
      /// </summary>
      /// <param name="item">The IPduGroup to be moved.</param>
      /// <param name="destinationList">The destination list of the IPduGroup.</param>
      /// <param name="newIndex">The new index of the IPduGroup in the <paramref name="destinationList"/>.</param>
      /// <returns>True, if the move was permitted.</returns>
      public bool MoveIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckMoveIPduGroupTo(item, destinationList, newIndex);
        // The item is taken out of this list only after both the remove check and the
        // destination's add check have passed. Because of the short-circuit, InternalRemove never
        // runs for a move that was refused.
        if (result && OpenAccessEnhancedGetiPduGroups(this).InternalRemove((IPduGroupValue)(item)))
        {
          // The same instance is inserted into the destination, so its state and identity are kept
          // and no copy is made. The insert goes through the destination's own IList.Insert, which
          // brings in that list's behaviour.
          destinationList.Insert(newIndex, item);
          // The old index is passed as -1 because it is not kept before the item is removed.
          var changeArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiPduGroups(this), -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
          // Old and new items are both passed as null because the element is moved, not added or
          // deleted, so it keeps its lifetime.
          UpdateAfterListChange<IPduGroupValue>(null, null, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
          return result;
        }
        else
        {
          // This is reached when the check fails or when the item is not in this list. A failed
          // check is turned into an exception here.
          BaseElement.EvaluateResultForException(result);
          return result;
        }
      }
      
      /// <summary>
      /// Removes all instances of IPduGroup from <see cref="IPduGroups"/>.
      /// </summary>
      public void ClearIPduGroups()
      {
        // The items are copied before the list is cleared because the change notification must
        // carry the old items and DeleteChildren needs them after the list is already empty. On an
        // empty list the copy is empty and the notification still fires.
        List<IPduGroupValue> oldItems = new List<IPduGroupValue>(OpenAccessEnhancedGetiPduGroups(this));
        OpenAccessEnhancedGetiPduGroups(this).InternalClear();
        var changeArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiPduGroups(this), oldItems);
        UpdateAfterListChange<IPduGroupValue>(null, null, OpenAccessEnhancedGetiPduGroups(this), changeArgs);
        // Children are deleted only after listeners have seen the Cleared event, so handlers can
        // still read the removed items while they react.
        DeleteChildren(oldItems);
      }
      [System.ComponentModel.Category("Debug")]
      [UncheckedGetter]
      public IEntityList<ISignalValue> ISignals
      {
        get 
        {
          return OpenAccessEnhancedGetiSignals(this);
        }
      }
      
      /// <summary>
      /// Checks if an ISignal can be added to <see cref="ISignals"/>.
      /// </summary>
      /// <param name="item">The ISignal to be added to <see cref="ISignals"/>.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation would be possible or not.</returns>
      public ElementCheckResult CheckAddISignal(ISignalValue item)
      {
        // A null item throws at once instead of giving a failed result.
        DoAssert.IfArgumentNull<ISignalValue>(item, "item");
        ElementCheckResult result = CheckIsWriteable();
        if (result)
        {
          // The namespace check runs only when the folder is writeable. The combined result then
          // carries whichever check failed.
          result = result & CheckNamespaceItem(item);
        }
        return result;
      }
      
      /// <summary>
      /// Checks if an ISignal can be added to <see cref="ISignals"/> and then adds it if possible.
      /// </summary>
      /// <param name="item">The ISignal that should be added to <see cref="ISignals"/>.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryAddISignal(ISignalValue item)
      {
        int index;
        // The index is discarded, and only the check result is returned.
        return TryAddISignal(item, out index);
      }
      
      /// <summary>
      /// Checks if an ISignal can be added to <see cref="ISignals"/> and then adds it if possible.
      /// </summary>
      /// <param name="item">The ISignal that should be added to <see cref="ISignals"/>.</param>
      /// <param name="index">The new index of the ISignal in <see cref="ISignals"/> or -1 if the ISignal could not be added.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryAddISignal(ISignalValue item, out int index)
      {
        ElementCheckResult result = CheckAddISignal(item);
        if (result)
        {
          // InternalAdd returns the new position, which is reported back to the caller.
          index = OpenAccessEnhancedGetiSignals(this).InternalAdd((ISignalValue)(item));
          var changeArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignals(this), index, item);
          UpdateAfterListChange<ISignalValue>(null, item, OpenAccessEnhancedGetiSignals(this), changeArgs);
        }
        else
        {
          // Callers get -1 whenever the check fails, and the list is left unchanged.
          index = -1;
        }
        return result;
      }
      
      /// <summary>
      /// Checks if an ISignal can be added to <see cref="ISignals"/> and then adds it if possible.
      /// An exception is thrown if the ISignal cannot be added.
      /// </summary>
      /// <param name="item">The ISignal that should be added to <see cref="ISignals"/>.</param>
      /// <returns>The index of the ISignal in <see cref="ISignals"/>.</returns>
      public int AddISignal(ISignalValue item)
      {
        int index;
        ElementCheckResult result = TryAddISignal(item, out index);
        if (!result)
        {
          BaseElement.EvaluateResultForException(result);
        }
        return index;
      }
      
      /// <summary>
      /// Check if an ISignal can be inserted to <see cref="ISignals"/> at the given index and then inserts it if possible.
      /// The method throws an exception if the ISignal cannot be inserted.
      /// </summary>
      /// <param name="index">The index where the ISignal should be inserted.</param>
      /// <param name="item">The ISignal that should be inserted to <see cref="ISignals"/>.</param>
      public void InsertISignal(int index, ISignalValue item)
      {
        ElementCheckResult result = CheckAddISignal(item);
        if (result)
        {
          // The index goes to InternalInsert without a bounds check here.
          OpenAccessEnhancedGetiSignals(this).InternalInsert(index, (ISignalValue)(item));
          var changeArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiSignals(this), index, item);
          UpdateAfterListChange<ISignalValue>(null, item, OpenAccessEnhancedGetiSignals(this), changeArgs);
        }
        else
        {
          BaseElement.EvaluateResultForException(result);
        }
      }
      
      /// <summary>
      /// Checks if a new ISignal can be added to <see cref="ISignals"/>.
      /// </summary>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the creation would be possible or not.</returns>
      public ElementCheckResult CheckAddNewISignal()
      {
        ElementCheckResult result;
        using (BaseElement.TempElementCreation())
        {
          // A throwaway ISignal is built inside the temporary-creation scope only so it can be
          // checked. It is never added.
          result = CheckAddISignal(CreateNewISignal());
        }
        return result;
      }

      /// <summary>
      /// Checks if a new ISignal that is based on the given abstract signal can be added to <see cref="ISignals"/>.
      /// </summary>
      /// <param name="abstractSignal">The abstract signal.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the creation would be possible or not.</returns>
      public ElementCheckResult CheckAddNewISignal(AbstractSignalValue abstractSignal)
      {
        ElementCheckResult result;
        using (BaseElement.TempElementCreation())
        {
          // The throwaway ISignal is built from abstractSignal, so the check sees the same input
          // that AddNewISignal(abstractSignal) would use.
          result = CheckAddISignal(CreateNewISignal(abstractSignal));
        }
        return result;
      }

      /// <summary>
      /// Tries to create a new ISignal and adds it to <see cref="ISignals"/>.
      /// </summary>
      /// <returns>The newly created and added ISignal.</returns>
      /// <exception cref="InvalidModelException">If the new ISignal creation or adding fails.</exception>
      public ISignalValue AddNewISignal()
      {
        ISignalValue newItem = CreateNewISignal();
        AddISignal(newItem);
        return newItem;
      }

          /// <summary>
      /// Creates a new ISignal, that is based on the given abstract signal, and adds it to <see cref="ISignals"/>.
      /// </summary>
      /// <param name="abstractSignal">The abstract signal.</param>
      /// <returns>The newly created and added ISignal.</returns>
      /// <exception cref="InvalidModelException">If the new ISignal creation or adding fails.</exception>
      public ISignalValue AddNewISignal(AbstractSignalValue abstractSignal)
      {
        // The ISignal is created from abstractSignal before the add check runs. If the add fails,
        // an exception is thrown and the new item is not returned.
        ISignalValue newItem = CreateNewISignal(abstractSignal);
        AddISignal(newItem);
        return newItem;
      }
      
      /// <summary>
      /// Create a new ISignal that can be added to <see cref="ISignals"/>.
      /// </summary>
      /// <returns>The newly created ISignal</returns>
      public ISignalValue CreateNewISignal()
      {
        return new ISignalValue(this);
      }
      
      /// <summary>
      /// Create a new ISignal that is based on the given abstract signal.
      /// </summary>
      /// <param name="abstractSignal">The abstract signal.</param>
      /// <returns>The newly created ISignal</returns>
      public ISignalValue CreateNewISignal(AbstractSignalValue abstractSignal)
      {
        return new ISignalValue(abstractSignal, this);
      }
      
      /// <summary>
      /// Checks if an ISignal instance can be remove from <see cref="ISignals"/>.
      /// </summary>
      /// <param name="item">The ISignal instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the deletion would be possible or not.</returns>
      public ElementCheckResult CheckRemoveISignal(ISignalValue item)
      {
        DoAssert.IfArgumentNull<ISignalValue>(item, "item");
        // Removal only requires the folder to be writeable.
        return CheckIsWriteable();
      }
      
      /// <summary>
      /// Removes an ISignal from <see cref="ISignals"/> if possible.
      /// </summary>
      /// <param name="item">The ISignal instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryRemoveISignal(ISignalValue item)
      {
        ElementCheckResult result = CheckRemoveISignal(item);
        if (result)
        {
          // Notification is sent only if the ISignal was present. A missing item still returns the
          // successful check result.
          if (OpenAccessEnhancedGetiSignals(this).InternalRemove((ISignalValue)(item)))
          {
            var changeArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiSignals(this), -1, item);
            UpdateAfterListChange<ISignalValue>(item, null, OpenAccessEnhancedGetiSignals(this), changeArgs);
          }
        }
        return result;
      }
      
      /// <summary>
      /// Removes an ISignal from <see cref="ISignals"/>. An exception is thrown if the ISignal cannot 
      /// be removed. You can check this before using <see cref="CheckRemoveISignal"/>
      /// or <see cref="TryRemoveISignal"/>.
      /// </summary>
      /// <param name="item">The ISignal instance to be removed.</param>
      /// <returns>True, if the removal was permitted.</returns>
      public bool RemoveISignal(ISignalValue item)
      {
        ElementCheckResult result = TryRemoveISignal(item);
        if (!result)
        {
          BaseElement.EvaluateResultForException(result);
        }
        return result;
      }
      
      /// <summary>
      /// Check if an ISignal can be removed from <see cref="ISignals"/> and can be
      /// added to the destination list.
      /// </summary>
      /// <param name="item">The ISignal to be moved.</param>
      /// <param name="destinationList">The destination list the <paramref name="item"/> should be moved to.</param>
      /// <param name="newIndex">The new index of <paramref name="item"/> in the <paramref name="destinationList"/>.</param>
      public ElementCheckResult CheckMoveISignalTo(ISignalValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckRemoveISignal(item);
        if (result)
        {
          // A destination that is not an entity list is refused with a failed result and no
          // exception at this point.
          if (destinationList is IEntityList)
          {
            // The destination's owner applies its own add rules. newIndex is not part of the
            // check.
            return ((IInternalEntityList)(destinationList)).EntityListOwner.CheckAdd(destinationList, (BaseElement)(item));
          }
          else
          {
            return new ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
          }
        }
        else
        {
          return result;
        }
      }
      
      /// <summary>
      /// Moves an ISignal inside the <see cref="ISignals"/> from one index to another optimized. This means, instead of removing 
      /// the ISignal from its old index and then inserting it at the new index, see also <see cref="MoveISignalTo"/> for a slower but safer method, the ISignal will just 
      /// be moved from its old index to its new index and all elements between these indexes are moved in the opposite direction.
      /// </summary>
      /// <param name="from">The index of the ISignal to be moved.</param>
      /// <param name="to">The new index of the ISignal.</param>
      /// <returns>True, if the ISignal was moved; false if the move operation is obsolete since <paramref name="from"/> equals <paramref name="to"/>.</returns>
      public bool MoveISignal(int from, int to)
      {
        // When from equals to, nothing is notified and false is returned. MoveISignal does not run
        // the write-protection check.
        if (from != to)
        {
          if (OpenAccessEnhancedGetiSignals(this).InternalMove(from, to))
          {
            // The moved ISignal is read at its new position "to".
            var item = OpenAccessEnhancedGetiSignals(this)[to];
            var changeArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiSignals(this), from, to, item);
            UpdateAfterListChange<ISignalValue>(null, null, OpenAccessEnhancedGetiSignals(this), changeArgs);
            return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Moves an ISignal that's currently contained in the <see cref="ISignals"/> to another place
      /// The ISignal can even be moved to another object by moving it to another list in another object
      /// that is checked to be compatible. The instance state is kept an no new instance with the same
      /// values is created as it is when moving the ISignal with standard means.
      /// </summary>
      /// <param name="item">The ISignal to be moved.</param>
      /// <param name="destinationList">The destination list of the ISignal.</param>
      /// <param name="newIndex">The new index of the ISignal in the <paramref name="destinationList"/>.</param>
      /// <returns>True, if the move was permitted.</returns>
      public bool MoveISignalTo(ISignalValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckMoveISignalTo(item, destinationList, newIndex);
        // Removal from this list runs only after both checks pass, and the same ISignal instance
        // then goes into the destination list.
        if (result && OpenAccessEnhancedGetiSignals(this).InternalRemove((ISignalValue)(item)))
        {
          destinationList.Insert(newIndex, item);
          // The old index is -1 because it is not recorded before the removal.
          var changeArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiSignals(this), -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
          UpdateAfterListChange<ISignalValue>(null, null, OpenAccessEnhancedGetiSignals(this), changeArgs);
          return result;
        }
        else
        {
          // This is reached when the check fails or the ISignal is not in this list. A failed
          // check is turned into an exception.
          BaseElement.EvaluateResultForException(result);
          return result;
        }
      }
      
      /// <summary>
      /// Removes all instances of ISignal from <see cref="ISignals"/>.
      /// </summary>
      public void ClearISignals()
      {
        // The items are copied before clearing because the Cleared notification and DeleteChildren
        // both need the old items once the list itself is empty.
        List<ISignalValue> oldItems = new List<ISignalValue>(OpenAccessEnhancedGetiSignals(this));
        OpenAccessEnhancedGetiSignals(this).InternalClear();
        var changeArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiSignals(this), oldItems);
        UpdateAfterListChange<ISignalValue>(null, null, OpenAccessEnhancedGetiSignals(this), changeArgs);
        // Deletion comes after notification, so listeners still get the removed ISignals in a
        // usable state.
        DeleteChildren(oldItems);
      }
      [UncheckedGetter]
      [System.ComponentModel.Category("Debug")]
      public IEntityList<SystemSignalValue> SystemSignals
      {
        get 
        {
          return OpenAccessEnhancedGetsystemSignals(this);
        }
      }
      
      /// <summary>
      /// Checks if an SystemSignal can be added to <see cref="SystemSignals"/>.
      /// </summary>
      /// <param name="item">The SystemSignal to be added to <see cref="SystemSignals"/>.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation would be possible or not.</returns>
      public ElementCheckResult CheckAddSystemSignal(SystemSignalValue item)
      {
        // A null item throws at once instead of giving a failed result.
        DoAssert.IfArgumentNull<SystemSignalValue>(item, "item");
        ElementCheckResult result = CheckIsWriteable();
        if (result)
        {
          // The namespace check runs only when the folder is writeable, and its result is combined
          // with the writeability check.
          result = result & CheckNamespaceItem(item);
        }
        return result;
      }
      
      /// <summary>
      /// Checks if an SystemSignal can be added to <see cref="SystemSignals"/> and then adds it if possible.
      /// </summary>
      /// <param name="item">The SystemSignal that should be added to <see cref="SystemSignals"/>.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryAddSystemSignal(SystemSignalValue item)
      {
        int index;
        // The index is discarded, and only the check result is returned.
        return TryAddSystemSignal(item, out index);
      }
      
      /// <summary>
      /// Checks if an SystemSignal can be added to <see cref="SystemSignals"/> and then adds it if possible.
      /// </summary>
      /// <param name="item">The SystemSignal that should be added to <see cref="SystemSignals"/>.</param>
      /// <param name="index">The new index of the SystemSignal in <see cref="SystemSignals"/> or -1 if the SystemSignal could not be added.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryAddSystemSignal(SystemSignalValue item, out int index)
      {
        ElementCheckResult result = CheckAddSystemSignal(item);
        if (result)
        {
          // InternalAdd returns the new position, which is reported back to the caller.
          index = OpenAccessEnhancedGetsystemSignals(this).InternalAdd((SystemSignalValue)(item));
          var changeArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsystemSignals(this), index, item);
          UpdateAfterListChange<SystemSignalValue>(null, item, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
        }
        else
        {
          // Callers get -1 whenever the check fails, and the list is left unchanged.
          index = -1;
        }
        return result;
      }
      
      /// <summary>
      /// Checks if an SystemSignal can be added to <see cref="SystemSignals"/> and then adds it if possible.
      /// An exception is thrown if the SystemSignal cannot be added.
      /// </summary>
      /// <param name="item">The SystemSignal that should be added to <see cref="SystemSignals"/>.</param>
      /// <returns>The index of the SystemSignal in <see cref="SystemSignals"/>.</returns>
      public int AddSystemSignal(SystemSignalValue item)
      {
        int index;
        ElementCheckResult result = TryAddSystemSignal(item, out index);
        if (!result)
        {
          BaseElement.EvaluateResultForException(result);
        }
        return index;
      }
      
      /// <summary>
      /// Check if an SystemSignal can be inserted to <see cref="SystemSignals"/> at the given index and then inserts it if possible.
      /// The method throws an exception if the SystemSignal cannot be inserted.
      /// </summary>
      /// <param name="index">The index where the SystemSignal should be inserted.</param>
      /// <param name="item">The SystemSignal that should be inserted to <see cref="SystemSignals"/>.</param>
      public void InsertSystemSignal(int index, SystemSignalValue item)
      {
        ElementCheckResult result = CheckAddSystemSignal(item);
        if (result)
        {
          // The index goes to InternalInsert without a bounds check here.
          OpenAccessEnhancedGetsystemSignals(this).InternalInsert(index, (SystemSignalValue)(item));
          var changeArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsystemSignals(this), index, item);
          UpdateAfterListChange<SystemSignalValue>(null, item, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
        }
        else
        {
          BaseElement.EvaluateResultForException(result);
        }
      }
      
      /// <summary>
      /// Checks if a new SystemSignal can be added to <see cref="SystemSignals"/>.
      /// </summary>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the creation would be possible or not.</returns>
      public ElementCheckResult CheckAddNewSystemSignal()
      {
        ElementCheckResult result;
        using (BaseElement.TempElementCreation())
        {
          // A throwaway system signal is built inside the temporary-creation scope only so it can
          // be checked. It is never added.
          result = CheckAddSystemSignal(CreateNewSystemSignal());
        }
        return result;
      }

      /// <summary>
      /// Tries to create a new SystemSignal and adds it to <see cref="SystemSignals"/>.
      /// </summary>
      /// <returns>The newly created and added SystemSignal.</returns>
      /// <exception cref="InvalidModelException">If the new SystemSignal creation or adding fails.</exception>
      public SystemSignalValue AddNewSystemSignal()
      {
        SystemSignalValue newItem = CreateNewSystemSignal();
        AddSystemSignal(newItem);
        return newItem;
      }
      
      /// <summary>
      /// Create a new SystemSignal that can be added to <see cref="SystemSignals"/>.
      /// </summary>
      /// <returns>The newly created SystemSignal</returns>
      public SystemSignalValue CreateNewSystemSignal()
      {
        return new SystemSignalValue(this);
      }

      /// <summary>
      /// Checks if an SystemSignal instance can be remove from <see cref="SystemSignals"/>.
      /// </summary>
      /// <param name="item">The SystemSignal instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the deletion would be possible or not.</returns>
      public ElementCheckResult CheckRemoveSystemSignal(SystemSignalValue item)
      {
        DoAssert.IfArgumentNull<SystemSignalValue>(item, "item");
        // Removal only requires the folder to be writeable.
        return CheckIsWriteable();
      }
      
      /// <summary>
      /// Removes an SystemSignal from <see cref="SystemSignals"/> if possible.
      /// </summary>
      /// <param name="item">The SystemSignal instance to be removed.</param>
      /// <returns>An instance of <see cref="ElementCheckResult"/> indicating if the operation was successful or not.</returns>
      public ElementCheckResult TryRemoveSystemSignal(SystemSignalValue item)
      {
        ElementCheckResult result = CheckRemoveSystemSignal(item);
        if (result)
        {
          // Notification is sent only if the system signal was present. A missing item still
          // returns the successful check result.
          if (OpenAccessEnhancedGetsystemSignals(this).InternalRemove((SystemSignalValue)(item)))
          {
            var changeArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsystemSignals(this), -1, item);
            UpdateAfterListChange<SystemSignalValue>(item, null, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
          }
        }
        return result;
      }
      
      /// <summary>
      /// Removes an SystemSignal from <see cref="SystemSignals"/>. An exception is thrown if the SystemSignal cannot 
      /// be removed. You can check this before using <see cref="CheckRemoveSystemSignal"/>
      /// or <see cref="TryRemoveSystemSignal"/>.
      /// </summary>
      /// <param name="item">The SystemSignal instance to be removed.</param>
      /// <returns>True, if the removal was permitted.</returns>
      public bool RemoveSystemSignal(SystemSignalValue item)
      {
        ElementCheckResult result = TryRemoveSystemSignal(item);
        if (!result)
        {
          BaseElement.EvaluateResultForException(result);
        }
        return result;
      }
      
      /// <summary>
      /// Check if an SystemSignal can be removed from <see cref="SystemSignals"/> and can be
      /// added to the destination list.
      /// </summary>
      /// <param name="item">The SystemSignal to be moved.</param>
      /// <param name="destinationList">The destination list the <paramref name="item"/> should be moved to.</param>
      /// <param name="newIndex">The new index of <paramref name="item"/> in the <paramref name="destinationList"/>.</param>
      public ElementCheckResult CheckMoveSystemSignalTo(SystemSignalValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckRemoveSystemSignal(item);
        if (result)
        {
          // A destination that is not an entity list is refused with a failed result and no
          // exception at this point.
          if (destinationList is IEntityList)
          {
            // The destination's owner applies its own add rules. newIndex is not part of the
            // check.
            return ((IInternalEntityList)(destinationList)).EntityListOwner.CheckAdd(destinationList, (BaseElement)(item));
          }
          else
          {
            return new ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
          }
        }
        else
        {
          return result;
        }
      }
      
      /// <summary>
      /// Moves an SystemSignal inside the <see cref="SystemSignals"/> from one index to another optimized. This means, instead of removing 
      /// the SystemSignal from its old index and then inserting it at the new index, see also <see cref="MoveSystemSignalTo"/> for a slower but safer method, the SystemSignal will just 
      /// be moved from its old index to its new index and all elements between these indexes are moved in the opposite direction.
      /// </summary>
      /// <param name="from">The index of the SystemSignal to be moved.</param>
      /// <param name="to">The new index of the SystemSignal.</param>
      /// <returns>True, if the SystemSignal was moved; false if the move operation is obsolete since <paramref name="from"/> equals <paramref name="to"/>.</returns>
      public bool MoveSystemSignal(int from, int to)
      {
        // When from equals to, nothing is notified and false is returned. MoveSystemSignal does
        // not run the write-protection check.
        if (from != to)
        {
          if (OpenAccessEnhancedGetsystemSignals(this).InternalMove(from, to))
          {
            // The moved system signal is read at its new position "to".
            var item = OpenAccessEnhancedGetsystemSignals(this)[to];
            var changeArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsystemSignals(this), from, to, item);
            UpdateAfterListChange<SystemSignalValue>(null, null, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
            return true;
          }
        }
        return false;
      }
      
      /// <summary>
      /// Moves an SystemSignal that's currently contained in the <see cref="SystemSignals"/> to another place
      /// The SystemSignal can even be moved to another object by moving it to another list in another object
      /// that is checked to be compatible. The instance state is kept an no new instance with the same
      /// values is created as it is when moving the SystemSignal with standard means.
      /// </summary>
      /// <param name="item">The SystemSignal to be moved.</param>
      /// <param name="destinationList">The destination list of the SystemSignal.</param>
      /// <param name="newIndex">The new index of the SystemSignal in the <paramref name="destinationList"/>.</param>
      /// <returns>True, if the move was permitted.</returns>
      public bool MoveSystemSignalTo(SystemSignalValue item, IList destinationList, int newIndex)
      {
        ElementCheckResult result = CheckMoveSystemSignalTo(item, destinationList, newIndex);
        // Removal runs only after both checks pass, and the same system signal instance then goes
        // into the destination list.
        if (result && OpenAccessEnhancedGetsystemSignals(this).InternalRemove((SystemSignalValue)(item)))
        {
          destinationList.Insert(newIndex, item);
          // The old index is -1 because it is not recorded before the removal.
          var changeArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetsystemSignals(this), -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
          UpdateAfterListChange<SystemSignalValue>(null, null, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
          return result;
        }
        else
        {
          // This is reached when the check fails or the system signal is not in this list. A
          // failed check is turned into an exception.
          BaseElement.EvaluateResultForException(result);
          return result;
        }
      }
      
      /// <summary>
      /// Removes all instances of SystemSignal from <see cref="SystemSignals"/>.
      /// </summary>
      public void ClearSystemSignals()
      {
        // The system signals are copied before clearing because both the Cleared notification and
        // DeleteChildren need them after the list is emptied.
        List<SystemSignalValue> oldItems = new List<SystemSignalValue>(OpenAccessEnhancedGetsystemSignals(this));
        OpenAccessEnhancedGetsystemSignals(this).InternalClear();
        var changeArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsystemSignals(this), oldItems);
        UpdateAfterListChange<SystemSignalValue>(null, null, OpenAccessEnhancedGetsystemSignals(this), changeArgs);
        // Deletion follows notification, so handlers can still inspect the removed system signals.
        DeleteChildren(oldItems);
      }
    }
}
