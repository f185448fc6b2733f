using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.Topology
{
  public partial class CommunicationConnectorValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, EntityFoundation.IChildSortableEntity
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    #region members
    /// <summary>
    /// List of outgoing  SignalPorts. 
    /// </summary>
    /// <inheritdoc cref="BaseElement.C" select="returns/list/item"/>
    [UncheckedGetter]
    [Category("Debug")]
    public IEntityList<SignalPortValue> OutgoingSignalPorts
    {
      get
      {
        return OpenAccessEnhancedGetoutgoingSignalPorts(this);
      }
    }

    /// <summary>
    /// List of incoming  IPduPorts. 
    /// </summary>
    /// <inheritdoc cref="BaseElement.C" select="returns/list/item"/>
    [UncheckedGetter]
    [Category("Debug")]
    public IEntityList<IPduPortValue> IncomingIPduPorts
    {
      get
      {
        return OpenAccessEnhancedGetincomingIPduPorts(this);
      }
    }
    #endregion

    #region operations
    /// <summary>
    ///  Checks whether the given incoming  SignalPort can be moved to the given list at 
    ///  the given index.
    /// </summary>
    /// <inheritdoc cref="TryMoveIncomingSignalPortTo" select="returns"/>
    /// <inheritdoc cref="TryMoveIncomingSignalPortTo" select="param"/>
    /// <inheritdoc cref="TryMoveIncomingSignalPortTo" select="remarks"/>
    /// <inheritdoc cref="TryMoveIncomingSignalPortTo" select="exception"/>
    public ElementCheckResult CheckMoveIncomingSignalPortTo(SignalPortValue item, IList destinationList, int newIndex)
    {
      // A move is first a removal from this list, so the remove check runs first and its failure
      // is returned unchanged.
      ElementCheckResult result = CheckRemoveIncomingSignalPort(item);
      if ((bool)result)
      {
        // Only entity lists have an owner whose add rules can be asked; any other IList is refused
        // with a cannot-move result instead of being inserted unchecked.
        if (destinationList is IEntityList)
        {
          // The destination owner's add check decides the rest, so a port may be moved only where
          // that owner would also accept it as a new item.
          return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
        }
        else
        {
          return new ElementCheckResult(
            delegate() { return new CannotMoveElementToDestinationlistMessage(); },
            delegate() { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
        }
      }
      return result;
    }

    /// <summary>
    /// Moves an incoming  SignalPort inside the <see cref="IncomingSignalPorts"/> list from one 
    /// position to another one.
    /// </summary>
    /// <inheritdoc cref="MoveIncomingSignalPort" select="returns"/>
    /// <inheritdoc cref="MoveIncomingSignalPort" select="param"/>
    public bool MoveIncomingSignalPort(int from, int to)
    {
      // Equal indices are treated as no move, so no event is raised and false is returned; false
      // is also returned when InternalMove refuses the indices.
      if ((from != to) && OpenAccessEnhancedGetincomingSignalPorts(this).InternalMove(from, to))
      {
        // The item is read back at the target index after the move, so the event carries the
        // element that now sits at "to".
        SignalPortValue movedItem = OpenAccessEnhancedGetincomingSignalPorts(this)[to];
        var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetincomingSignalPorts(this), from, to, movedItem);
        // Both item arguments are null because a move inside the list neither adds nor removes an
        // element from this connector.
        UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetincomingSignalPorts(this), eventArgs);

        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an incoming  SignalPort from inside the <see cref="IncomingSignalPorts"/> list to
    /// another position - eventually into another list of the same type.
    /// </summary>
    /// <inheritdoc cref="TryMoveIncomingSignalPortTo" select="returns"/>
    public bool MoveIncomingSignalPortTo(SignalPortValue item, IList destinationList, int newIndex)
    {
      // The combined remove-and-add check runs before anything changes, so a refused move leaves
      // both lists untouched.
      ElementCheckResult result = CheckMoveIncomingSignalPortTo(item, destinationList, newIndex);
      if ((bool)result)
      {
        // If the item is not in this list, nothing is inserted into the destination and the method
        // falls through to the exception evaluation below with a passing result.
        if (OpenAccessEnhancedGetincomingSignalPorts(this).InternalRemove(item))
        {
          // The insert into the destination goes through its public IList.Insert, so the
          // destination list applies its own handling for the new item.
          destinationList.Insert(newIndex, item);
          // The old index is passed as -1 because InternalRemove does not report where the item
          // was.
          var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetincomingSignalPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
          UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetincomingSignalPorts(this), eventArgs);
          // Returning here skips the exception evaluation that handles the refused or not-found
          // case below.
          return (bool)result;
        }
      }
      EvaluateResultForException(result);
      return (bool)result;
    }

    /// <summary>
    /// Clears the  <see cref="IncomingSignalPorts"/> list.
    /// </summary>
    public void ClearIncomingSignalPorts()
    {
      // The items are copied before clearing, because after InternalClear the live list is empty
      // and the event and the deletion still need them.
      List<SignalPortValue> oldItems = new List<SignalPortValue>(OpenAccessEnhancedGetincomingSignalPorts(this));
      OpenAccessEnhancedGetincomingSignalPorts(this).InternalClear();
      // The clear is reported before the children are deleted, so listeners see the list change
      // while the old items still exist.
      var eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetincomingSignalPorts(this), oldItems);
      UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetincomingSignalPorts(this), eventArgs);
      // Cleared ports are deleted rather than just detached, unlike a single remove, which only
      // takes the port out of the list.
      DeleteChildren(oldItems);
    }

    /// <summary>
    ///  Checks whether the given outgoing  SignalPort can be added to the list
    ///  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="returns"/>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="param"/>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="exception"/>
    public ElementCheckResult CheckAddOutgoingSignalPort(SignalPortValue item)
    {
      // A null item fails here before any writeability or namespace check.
      DoAssert.IfArgumentNull(item, "item");
      ElementCheckResult result = CheckIsWriteable();
      // Each check runs only when the ones before it passed, so the first failing check decides
      // the result.
      result = result && CheckNamespaceItem(item);
      // Only ports whose direction is Out are accepted in the outgoing list.
      result = result && IsCommunicationDirectionCorrect(item, CommunicationDirectionType.Out);
      return result;
    }

    /// <summary>
    /// Tries to add a new outgoing  SignalPort to the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="TryAddOutgoingSignalPort(torneTec.SystemDesk.Entities.Communication.SignalPortValue,System.Int32@)" select="returns"/>
    public ElementCheckResult TryAddOutgoingSignalPort(SignalPortValue item)
    {
      // This overload drops the index; the result still tells the caller whether the port was
      // added.
      int dummyIndex;
      return TryAddOutgoingSignalPort(item, out dummyIndex);
    }

    /// <summary>
    /// Tries to add a new outgoing  SignalPort to the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="TryAddOutgoingSignalPort(torneTec.SystemDesk.Entities.Communication.SignalPortValue,System.Int32@)" select="returns|param"/>
    public ElementCheckResult TryAddOutgoingSignalPort(SignalPortValue item, out int index)
    {
      ElementCheckResult result = CheckAddOutgoingSignalPort(item);
      if ((bool)result)
      {
        // The index comes from the list itself, so it is the actual position of the new port, not
        // a caller-supplied one.
        index = OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalAdd(item);
        var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingSignalPorts(this), index, item);
        UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, item, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);
      }
      else
      {
        // -1 marks a refused add; AddOutgoingSignalPort returns it as is when
        // EvaluateResultForException does not throw.
        index = -1;
      }
      return result;
    }

    /// <summary>
    /// Adds a new outgoing  SignalPort to the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="returns|param|exception"/>
    public int AddOutgoingSignalPort(SignalPortValue item)
    {
      int itemIndex;
      ElementCheckResult result = TryAddOutgoingSignalPort(item, out itemIndex);
      if (!(bool)result)
      {
        // The failed result is turned into its exception here, which is what separates Add from
        // TryAdd.
        EvaluateResultForException(result);
      }
      return itemIndex;
    }

    /// <summary>
    /// Inserts a new outgoing  SignalPort into the sorted list  <see cref="OutgoingSignalPorts"/> at the 
    /// given index.
    /// </summary>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="param|exception"/>
    public void InsertOutgoingSignalPort(int index, SignalPortValue item)
    {
      ElementCheckResult result = CheckAddOutgoingSignalPort(item);
      if ((bool)result)
      {
        // The index is passed unchecked to InternalInsert; the check above looks only at the item,
        // not at the position.
        OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalInsert(index, item);
        var eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetoutgoingSignalPorts(this), index, item);
        UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, item, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);
      }
      else
      {
        EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Creates a new outgoing  SignalPort and adds it to the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <returns>Returns the element created.</returns>
    /// <inheritdoc cref="AddOutgoingSignalPort" select="exception"/>
    public SignalPortValue AddNewOutgoingSignalPort()
    {
      SignalPortValue newItem = CreateNewOutgoingSignalPort();
      // A refused add leaves the created port outside the list, and it is still returned if no
      // exception is raised.
      AddOutgoingSignalPort(newItem);
      return newItem;
    }

    /// <summary>
    /// Checks if a call of <see cref="AddNewOutgoingSignalPort"/> would be successful.
    /// </summary>
    /// <returns>Contains the result of the check.</returns>
    public ElementCheckResult CheckAddNewOutgoingSignalPort()
    {
      ElementCheckResult result;

      // The port built here exists only to run the add check on a realistic new element, inside a
      // temporary creation scope.
      using (BaseElement.TempElementCreation())
      {
        SignalPortValue newItem = CreateNewOutgoingSignalPort();
        // The check sees a port created with direction Out, so the direction test matches what
        // AddNewOutgoingSignalPort would add.
        result = CheckAddOutgoingSignalPort(newItem);
      }

      return result;
    }

    /// <summary>
    /// Creates a new outgoing  SignalPort element.
    /// </summary>
    /// <returns>Returns the element created.</returns>
    /// <remarks>
    ///  The new outgoing  SignalPort element is not added to the list 
    /// <see cref="OutgoingSignalPorts"/> automatically - it neccessary to do this in your own 
    /// code.
    /// </remarks>
    public SignalPortValue CreateNewOutgoingSignalPort()
    {
      // The direction is set at creation so that the add check, which requires Out, accepts the
      // new port.
      SignalPortValue newItem = new SignalPortValue(this) { CommunicationDirection = CommunicationDirectionType.Out };
      return newItem;
    }

    /// <summary>
    /// Checks whether the given outgoing  SignalPort can be removed from the list 
    /// <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="returns"/>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="param"/>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="exception"/>
    public ElementCheckResult CheckRemoveOutgoingSignalPort(SignalPortValue item)
    {
      DoAssert.IfArgumentNull(item, "item");
      // Removal needs only a writeable connector; the namespace and direction of the port are not
      // checked again.
      return CheckIsWriteable();
    }

    /// <summary>
    /// Tries to remove the given outgoing  SignalPort from the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="returns"/>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="param"/>
    public ElementCheckResult TryRemoveOutgoingSignalPort(SignalPortValue item)
    {
      ElementCheckResult result = CheckRemoveOutgoingSignalPort(item);
      if ((bool)result)
      {
        // A port that is not in the list is not reported, yet the passing check result is still
        // returned, so success does not prove a removal.
        if (OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalRemove(item))
        {
          // The old index is -1 because InternalRemove does not report the position of the removed
          // port.
          var eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetoutgoingSignalPorts(this), -1, item);
          // The removed port is passed as the old item and null as the new one, the reverse of the
          // add.
          UpdateAfterListChange((SignalPortValue)item, null, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);
        }
      }
      return result;
    }

    /// <summary>
    /// Removes the given outgoing  SignalPort from the list  <see cref="OutgoingSignalPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveOutgoingSignalPort" select="returns|param|exception"/>
    public bool RemoveOutgoingSignalPort(SignalPortValue item)
    {
      ElementCheckResult result = TryRemoveOutgoingSignalPort(item);
      if (!(bool)result)
      {
        EvaluateResultForException(result);
      }
      return (bool)result;
    }

    /// <summary>
    ///  Checks whether the given outgoing  SignalPort can be moved to the given list at 
    ///  the given index.
    /// </summary>
    /// <inheritdoc cref="TryMoveOutgoingSignalPortTo" select="returns"/>
    /// <inheritdoc cref="TryMoveOutgoingSignalPortTo" select="param"/>
    /// <inheritdoc cref="TryMoveOutgoingSignalPortTo" select="remarks"/>
    /// <inheritdoc cref="TryMoveOutgoingSignalPortTo" select="exception"/>
    public ElementCheckResult CheckMoveOutgoingSignalPortTo(SignalPortValue item, IList destinationList, int newIndex)
    {
      ElementCheckResult result = CheckRemoveOutgoingSignalPort(item);
      if ((bool)result)
      {
        if (destinationList is IEntityList)
        {
          // Same rule as for incoming ports: the destination owner's add check decides whether the
          // outgoing port may go there.
          return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
        }
        else
        {
          return new ElementCheckResult(
            delegate() { return new CannotMoveElementToDestinationlistMessage(); },
            delegate() { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
        }
      }
      return result;
    }

    /// <summary>
    /// Moves an outgoing  SignalPort inside the <see cref="OutgoingSignalPorts"/> list from one 
    /// position to another one.
    /// </summary>
    /// <inheritdoc cref="MoveOutgoingSignalPort" select="returns"/>
    /// <inheritdoc cref="MoveOutgoingSignalPort" select="param"/>
    public bool MoveOutgoingSignalPort(int from, int to)
    {
      // Equal indices count as no move, so no event is raised.
      if ((from != to) && OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalMove(from, to))
      {
        SignalPortValue movedItem = OpenAccessEnhancedGetoutgoingSignalPorts(this)[to];
        var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetoutgoingSignalPorts(this), from, to, movedItem);
        UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);

        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an outgoing  SignalPort from inside the <see cref="OutgoingSignalPorts"/> list to
    /// another position - eventually into another list of the same type.
    /// </summary>
    /// <inheritdoc cref="TryMoveOutgoingSignalPortTo" select="returns"/>
    public bool MoveOutgoingSignalPortTo(SignalPortValue item, IList destinationList, int newIndex)
    {
      ElementCheckResult result = CheckMoveOutgoingSignalPortTo(item, destinationList, newIndex);
      if ((bool)result)
      {
        if (OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalRemove(item))
        {
          // The destination receives the port only after it has left this list, so it is never in
          // both at once.
          destinationList.Insert(newIndex, item);
          var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetoutgoingSignalPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
          UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);
          return (bool)result;
        }
      }
      EvaluateResultForException(result);
      return (bool)result;
    }

    /// <summary>
    /// Clears the  <see cref="OutgoingSignalPorts"/> list.
    /// </summary>
    public void ClearOutgoingSignalPorts()
    {
      // A copy is taken before clearing so the event and the deletion still have the old ports.
      List<SignalPortValue> oldItems = new List<SignalPortValue>(OpenAccessEnhancedGetoutgoingSignalPorts(this));
      OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalClear();
      var eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetoutgoingSignalPorts(this), oldItems);
      UpdateAfterListChange<SignalPortValue>((SignalPortValue)null, (SignalPortValue)null, OpenAccessEnhancedGetoutgoingSignalPorts(this), eventArgs);
      // Cleared ports are deleted after the change has been reported.
      DeleteChildren(oldItems);
    }

    /// <summary>
    ///  Checks whether the given incoming  IPduPort can be added to the list
    ///  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="AddIncomingIPduPort" select="returns"/>
    /// <inheritdoc cref="AddIncomingIPduPort" select="param"/>
    /// <inheritdoc cref="AddIncomingIPduPort" select="exception"/>
    public ElementCheckResult CheckAddIncomingIPduPort(IPduPortValue item)
    {
      DoAssert.IfArgumentNull(item, "item");
      ElementCheckResult result = CheckIsWriteable();
      result = result && CheckNamespaceItem(item);
      // Only ports whose direction is In are accepted in the incoming PDU port list.
      result = result && IsCommunicationDirectionCorrect(item, CommunicationDirectionType.In);
      return result;
    }

    /// <summary>
    /// Tries to add a new incoming  IPduPort to the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="TryAddIncomingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue,System.Int32@)" select="returns"/>
    public ElementCheckResult TryAddIncomingIPduPort(IPduPortValue item)
    {
      int dummyIndex;
      return TryAddIncomingIPduPort(item, out dummyIndex);
    }

    /// <summary>
    /// Tries to add a new incoming  IPduPort to the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="TryAddIncomingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue,System.Int32@)" select="returns|param"/>
    public ElementCheckResult TryAddIncomingIPduPort(IPduPortValue item, out int index)
    {
      ElementCheckResult result = CheckAddIncomingIPduPort(item);
      if ((bool)result)
      {
        // The list decides the position; the returned index is where the port actually landed.
        index = OpenAccessEnhancedGetincomingIPduPorts(this).InternalAdd(item);
        var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetincomingIPduPorts(this), index, item);
        UpdateAfterListChange<IPduPortValue>((IPduPortValue)null, item, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);
      }
      else
      {
        // -1 marks a refused add for callers that do not throw.
        index = -1;
      }
      return result;
    }

    /// <summary>
    /// Adds a new incoming  IPduPort to the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="AddIncomingIPduPort" select="returns|param|exception"/>
    public int AddIncomingIPduPort(IPduPortValue item)
    {
      int itemIndex;
      ElementCheckResult result = TryAddIncomingIPduPort(item, out itemIndex);
      if (!(bool)result)
      {
        EvaluateResultForException(result);
      }
      return itemIndex;
    }

    /// <summary>
    /// Inserts a new incoming  IPduPort into the sorted list  <see cref="IncomingIPduPorts"/> at the 
    /// given index.
    /// </summary>
    /// <inheritdoc cref="AddIncomingIPduPort" select="param|exception"/>
    public void InsertIncomingIPduPort(int index, IPduPortValue item)
    {
      ElementCheckResult result = CheckAddIncomingIPduPort(item);
      if ((bool)result)
      {
        // The position is not part of the check, only the item is.
        OpenAccessEnhancedGetincomingIPduPorts(this).InternalInsert(index, item);
        var eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetincomingIPduPorts(this), index, item);
        UpdateAfterListChange<IPduPortValue>((IPduPortValue)null, item, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);
      }
      else
      {
        EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Creates a new incoming  IPduPort and adds it to the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <returns>Returns the element created.</returns>
    /// <inheritdoc cref="AddIncomingIPduPort" select="exception"/>
    public IPduPortValue AddNewIncomingIPduPort()
    {
      IPduPortValue newItem = CreateNewIncomingIPduPort();
      AddIncomingIPduPort(newItem);
      return newItem;
    }

    /// <summary>
    /// Checks if a call of <see cref="AddNewIncomingIPduPort"/> would be successful.
    /// </summary>
    /// <returns>Contains the result of the check.</returns>
    public ElementCheckResult CheckAddNewIncomingIPduPort()
    {
      ElementCheckResult result;

      // The probe port is created in a temporary scope so the check can run on a real new element.
      using (BaseElement.TempElementCreation())
      {
        IPduPortValue newItem = CreateNewIncomingIPduPort();
        result = CheckAddIncomingIPduPort(newItem);
      }

      return result;
    }

    /// <summary>
    /// Creates a new incoming  IPduPort element.
    /// </summary>
    /// <returns>Returns the element created.</returns>
    /// <remarks>
    ///  The new incoming  IPduPort element is not added to the list 
    /// <see cref="IncomingIPduPorts"/> automatically - it neccessary to do this in your own 
    /// code.
    /// </remarks>
    public IPduPortValue CreateNewIncomingIPduPort()
    {
      // IMPORTANT!!!
      // CREATE FUNCTIONS SHOULD BE TIDY - THEY ONLY CREATE THE NEW ELEMENT - BUT SHOULDN'T PUT IT INTO A COLLECTION OR OTHERWISE MANIPULATE 
      // THE MODEL!

      IPduPortValue newItem = new IPduPortValue(this) { CommunicationDirection = CommunicationDirectionType.In };
      // The new port is returned unattached; the caller must add it for it to appear in the list.
      return newItem;
    }

    /// <summary>
    /// Checks whether the given incoming  IPduPort can be removed from the list 
    /// <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="returns"/>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="param"/>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="exception"/>
    public ElementCheckResult CheckRemoveIncomingIPduPort(IPduPortValue item)
    {
      DoAssert.IfArgumentNull(item, "item");
      return CheckIsWriteable();
    }

    /// <summary>
    /// Tries to remove the given incoming  IPduPort from the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="returns"/>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="param"/>
    public ElementCheckResult TryRemoveIncomingIPduPort(IPduPortValue item)
    {
      ElementCheckResult result = CheckRemoveIncomingIPduPort(item);
      if ((bool)result)
      {
        // A port not found in the list is not reported, but the passing result is still returned.
        if (OpenAccessEnhancedGetincomingIPduPorts(this).InternalRemove(item))
        {
          var eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetincomingIPduPorts(this), -1, item);
          UpdateAfterListChange((IPduPortValue)item, null, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);
        }
      }
      return result;
    }

    /// <summary>
    /// Removes the given incoming  IPduPort from the list  <see cref="IncomingIPduPorts"/>.
    /// </summary>
    /// <inheritdoc cref="RemoveIncomingIPduPort" select="returns|param|exception"/>
    public bool RemoveIncomingIPduPort(IPduPortValue item)
    {
      ElementCheckResult result = TryRemoveIncomingIPduPort(item);
      if (!(bool)result)
      {
        EvaluateResultForException(result);
      }
      return (bool)result;
    }

    /// <summary>
    ///  Checks whether the given incoming  IPduPort can be moved to the given list at 
    ///  the given index.
    /// </summary>
    /// <inheritdoc cref="TryMoveIncomingIPduPortTo" select="returns"/>
    /// <inheritdoc cref="TryMoveIncomingIPduPortTo" select="param"/>
    /// <inheritdoc cref="TryMoveIncomingIPduPortTo" select="remarks"/>
    /// <inheritdoc cref="TryMoveIncomingIPduPortTo" select="exception"/>
    public ElementCheckResult CheckMoveIncomingIPduPortTo(IPduPortValue item, IList destinationList, int newIndex)
    {
      // The port must first be removable from this list before the destination is asked.
      ElementCheckResult result = CheckRemoveIncomingIPduPort(item);
      if ((bool)result)
      {
        if (destinationList is IEntityList)
        {
          // The destination owner's add rules decide whether the PDU port may be placed there.
          return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
        }
        else
        {
          return new ElementCheckResult(
            delegate() { return new CannotMoveElementToDestinationlistMessage(); },
            delegate() { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
        }
      }
      return result;
    }

    /// <summary>
    /// Moves an incoming  IPduPort inside the <see cref="IncomingIPduPorts"/> list from one 
    /// position to another one.
    /// </summary>
    /// <inheritdoc cref="MoveIncomingIPduPort" select="returns"/>
    /// <inheritdoc cref="MoveIncomingIPduPort" select="param"/>
    public bool MoveIncomingIPduPort(int from, int to)
    {
      // Moving to the same index is a no-op and returns false without raising an event.
      if ((from != to) && OpenAccessEnhancedGetincomingIPduPorts(this).InternalMove(from, to))
      {
        IPduPortValue movedItem = OpenAccessEnhancedGetincomingIPduPorts(this)[to];
        var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetincomingIPduPorts(this), from, to, movedItem);
        UpdateAfterListChange<IPduPortValue>((IPduPortValue)null, (IPduPortValue)null, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);

        return true;
      }
      return false;
    }
    #endregion

  }
}
