/*
 * Holds a transmission mode declaration with two owned TransmissionModeTiming slots, one named
 * true and one named false, plus an owned list of TransmissionModeCondition entries. Public
 * operations follow a shared pattern: a Check method decides whether a change is allowed, a Try
 * method applies the change when the check passes, and the plain method sends a failed result to
 * EvaluateResultForException. Reads and writes of the three persistent fields go through static
 * accessors. When an OpenAccess state manager is attached, these accessors consult it, using slot
 * numbers offset by the base class's managed field count. The internal IList-based overrides
 * compare the incoming list by reference and hand work on the conditions list to the typed
 * operations. DeepCopy drives copying through a copy protocol shared by all children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// Class represents a transmission mode conditional declaration.
  /// </summary>
  [Telerik.OpenAccess.Persistent]
  [DomainClassInfo]
  [Serializable]
  public sealed class TransmissionModeDeclaration : BaseElement, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Class metadata is built on the first GetDomainClassInfo call and then shared by every
    /// instance of this type, since the field is static.
    /// </summary>
    private static DomainClassInfo staticClassInfo;
    /// <summary>
    /// Number of slots the base class manages. This class's three slots follow directly after them,
    /// so every slot number here is a local index plus this value.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Count of slots this class adds to the inherited ones. The static constructor sets it to 3,
    /// matching the three persistent fields.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    #region Private Methods

    /// <summary>
    /// Parameterless constructor used by the static constructor and by both
    /// OpenAccessEnhancedNewInstance overloads. It does not call Initialize, so the conditions list
    /// stays null until the state manager or a copy fills it.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private TransmissionModeDeclaration()
    {
    }

    /// <summary>
    /// Creates a declaration owned by the given timing. The explicit cast to BaseElement throws
    /// InvalidCastException when the IPduTiming object is not a BaseElement. After the base
    /// constructor runs, InitializeByConstructor gives the instance its empty conditions list.
    /// </summary>
    public TransmissionModeDeclaration(IPduTiming owner)
      : base((BaseElement)owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Copy constructor reached only from DeepCopy. Each child is deep-copied through the same copy
    /// protocol, so an element reachable twice in the source maps to a single copy. A null timing
    /// in the source stays null in the copy.
    /// </summary>
    private TransmissionModeDeclaration(TransmissionModeDeclaration source,
      ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      if (OpenAccessEnhancedGettransmissionModeTrueTiming(source) != null)
      {
        // The "as" cast yields null when the copy is not a TransmissionModeTiming, so in that case
        // the slot ends up empty instead of throwing.
        OpenAccessEnhancedSettransmissionModeTrueTiming(this, OpenAccessEnhancedGettransmissionModeTrueTiming(source).DeepCopy(copyProtocol) as TransmissionModeTiming);
      }
      else
      {
        OpenAccessEnhancedSettransmissionModeTrueTiming(this, null);
      }
      if (OpenAccessEnhancedGettransmissionModeFalseTiming(source) != null)
      {
        OpenAccessEnhancedSettransmissionModeFalseTiming(this, OpenAccessEnhancedGettransmissionModeFalseTiming(source).DeepCopy(copyProtocol) as TransmissionModeTiming);
      }
      else
      {
        OpenAccessEnhancedSettransmissionModeFalseTiming(this, null);
      }
      // Unlike the timings, the conditions list is copied without a null check. The source must
      // therefore already hold a list, as Initialize or the state manager provides.
      OpenAccessEnhancedSettransmissionModeConditions(this, OpenAccessEnhancedGettransmissionModeConditions(source).DeepCopy(copyProtocol) as EntityList<TransmissionModeCondition>);
      // Owner fix-up runs only after all three slots are filled, so each copied child is pointed
      // at this copy rather than at the source.
      UpdateOwnerAfterCopy(OpenAccessEnhancedGettransmissionModeTrueTiming(this));
      UpdateOwnerAfterCopy(OpenAccessEnhancedGettransmissionModeFalseTiming(this));
      // Reparents the copied list and its entries to this copy in one call, after the timings have
      // been handled.
      OpenAccessEnhancedGettransmissionModeConditions(this).UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// Creates the empty conditions list with this instance as its owner. Every list operation
    /// below relies on this list existing.
    /// </summary>
    private void Initialize()
    {
      OpenAccessEnhancedSettransmissionModeConditions(this, new EntityList<TransmissionModeCondition>(this));
    }

    /// <summary>
    /// Constructor-side initialization, which only forwards to Initialize. DeepCopy instead calls
    /// InitializeByORMapper on a fresh copy, whose list already comes from the copy constructor.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
    }

    #endregion

    #region public methods

    /// <summary>
    /// Deletes a component which is element of an element list
    /// </summary>
    /// <param name="child"> child to delete</param>
    /// <returns>true on success</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Children are matched by reference. A matching timing slot is cleared directly through the
      // static setter, so neither CheckIsWriteable nor UpdateAfterPropertyChange runs on this
      // path. A child that matches neither timing goes to the base implementation.
      if (child == TransmissionModeTrueTiming)
      {
        OpenAccessEnhancedSettransmissionModeTrueTiming(this, null);
        return true;
      }
      if (child == TransmissionModeFalseTiming)
      {
        OpenAccessEnhancedSettransmissionModeFalseTiming(this, null);
        return true;
      }
      return base.DeletePropertyChild(child);
    }
    #endregion

    #region Components
  
    /// <summary>
    /// Gets the related transmission mode that defines the PDU timing in case the conditions are fulfilled.
    /// </summary>
    [Telerik.OpenAccess.FieldAlias("transmissionModeTrueTiming")]
    [Category("Debug")]
    [PropertyChangedEvent]
    [UncheckedGetter]
    public TransmissionModeTiming TransmissionModeTrueTiming
    {
      // Reads through the state-manager-aware accessor, so an unloaded slot is fetched before it
      // is returned.
      get
      {
        return OpenAccessEnhancedGettransmissionModeTrueTiming(this);
      }
      // Assignment runs through TrySet, which checks and assigns on success. The result then goes
      // to EvaluateResultForException, because a property setter cannot return it to the caller.
      set
      {
        ElementCheckResult canSet = TrySetTransmissionModeTrueTiming(value);
        BaseElement.EvaluateResultForException(canSet);
      }
    }

    /// <summary>
    /// Assigns only when the reference differs, so setting the current value raises no change
    /// notification. The old value is read before the write so that UpdateAfterPropertyChange
    /// receives the old value, the new value and the property name.
    /// </summary>
    private void SetTransmissionModeTrueTiming(TransmissionModeTiming value)
    {
      if (OpenAccessEnhancedGettransmissionModeTrueTiming(this) != value)
      {
        BaseElement oldValue = OpenAccessEnhancedGettransmissionModeTrueTiming(this);
        OpenAccessEnhancedSettransmissionModeTrueTiming(this, value);
        UpdateAfterPropertyChange(oldValue, value, "TransmissionModeTrueTiming");
      }
    }
    
    /// <summary>
    /// Checks if the given input value is valid and can be set.
    /// </summary>
    /// <param name = "value">The value to check.</param>
    /// <returns>The result of the check.</returns>
    public ElementCheckResult CheckSetTransmissionModeTrueTiming(TransmissionModeTiming value)
    {
      // The value itself is not inspected. Null and any timing pass whenever the element is
      // writeable.
      return CheckIsWriteable();
    }

    /// <summary>
    /// Tries to set the
    /// <see cref ="TransmissionModeDeclaration.TransmissionModeTrueTiming"/>
    /// property.
    /// </summary>
    /// <param name = "value">The value to set.</param>
    /// <returns>The result of the operation.</returns>
    public ElementCheckResult TrySetTransmissionModeTrueTiming(TransmissionModeTiming value)
    {
      // ElementCheckResult is tested as a bool here. Only a passing check reaches the assignment,
      // and the same result object is returned in either case.
      ElementCheckResult check = CheckSetTransmissionModeTrueTiming(value);
      if (check)
      {
        SetTransmissionModeTrueTiming(value);
      }
      return check;
    }
  
    /// <summary>
    /// Gets the related transmission mode that defines the PDU timing in case the conditions are not fulfilled.
    /// </summary>
    [Telerik.OpenAccess.FieldAlias("transmissionModeFalseTiming")]
    [Category("Debug")]
    [PropertyChangedEvent]
    [UncheckedGetter]
    public TransmissionModeTiming TransmissionModeFalseTiming
    {
      // Works like the true-timing getter, using slot 1 instead of slot 2.
      get
      {
        return OpenAccessEnhancedGettransmissionModeFalseTiming(this);
      }
      // Same route as the true-timing setter: TrySet first, then the result goes to
      // EvaluateResultForException.
      set
      {
        ElementCheckResult canSet = TrySetTransmissionModeFalseTiming(value);
        BaseElement.EvaluateResultForException(canSet);
      }
    }

    /// <summary>
    /// Skips both the write and the notification when the new reference equals the stored one. The
    /// old value is captured before the write so UpdateAfterPropertyChange can report both values.
    /// </summary>
    private void SetTransmissionModeFalseTiming(TransmissionModeTiming value)
    {
      if (OpenAccessEnhancedGettransmissionModeFalseTiming(this) != value)
      {
        BaseElement oldValue = OpenAccessEnhancedGettransmissionModeFalseTiming(this);
        OpenAccessEnhancedSettransmissionModeFalseTiming(this, value);
        UpdateAfterPropertyChange(oldValue, value, "TransmissionModeFalseTiming");
      }
    }
    
    /// <summary>
    /// Checks if the given input value is valid and can be set.
    /// </summary>
    /// <param name = "value">The value to check.</param>
    /// <returns>The result of the check.</returns>
    public ElementCheckResult CheckSetTransmissionModeFalseTiming(TransmissionModeTiming value)
    {
      // As with the true timing, only writeability decides. Null is accepted and clears the slot
      // once it is set.
      return CheckIsWriteable();
    }

    /// <summary>
    /// Tries to set the
    /// <see cref ="TransmissionModeDeclaration.TransmissionModeFalseTiming"/>
    /// property.
    /// </summary>
    /// <param name = "value">The value to set.</param>
    /// <returns>The result of the operation.</returns>
    public ElementCheckResult TrySetTransmissionModeFalseTiming(TransmissionModeTiming value)
    {
      // Assigns only on a passing check and returns the check result unchanged.
      ElementCheckResult check = CheckSetTransmissionModeFalseTiming(value);
      if (check)
      {
        SetTransmissionModeFalseTiming(value);
      }
      return check;
    }
  
    /// <summary>
    /// Gets the related collection of transmission mode conditions.
    /// </summary>
    /// <remarks>
    /// Conditions are combined by using logical OR.
    /// </remarks>
    [UncheckedGetter]
    [Category("Debug")]
    public IEntityList<TransmissionModeCondition> TransmissionModeConditions
    {
      get
      {
        // Returns the list object held in the slot. No copy is made here, so a caller sees later
        // changes made by the operations below.
        return OpenAccessEnhancedGettransmissionModeConditions(this);
      }
    }
    #endregion

    #region Operations: AddX etc...

    /// <summary>
    /// Check if a new object can be added
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to add</param>
    /// <returns>True if the new object can be added, false if not</returns>
    public ElementCheckResult CheckAddTransmissionModeCondition(TransmissionModeCondition item)
    {
      // A null item is rejected by DoAssert.IfArgumentNull before writeability is examined.
      // Whether the item already belongs to another list is not examined here.
      DoAssert.IfArgumentNull(item, "item");
      return CheckIsWriteable();
    }

    /// <summary>
    /// Try to add a new object
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to add</param>
    /// <returns>true on success</returns>
    public ElementCheckResult TryAddTransmissionModeCondition(TransmissionModeCondition item)
    {
      // Convenience overload that discards the index from the two-argument form.
      int index;
      return TryAddTransmissionModeCondition(item, out index);
    }

    /// <summary>
    /// Try to add a new object
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to add</param>
    /// <param name="index">Outputs the index number of the item added to the .net list.</param>
    /// <returns>true on success</returns>
    public ElementCheckResult TryAddTransmissionModeCondition(TransmissionModeCondition item, out int index)
    {
      // Steps run in a fixed order: check, then InternalAdd for the index, then event arguments
      // built with that index, then UpdateAfterListChange with null as the old value and the item
      // as the new value. On a failed check the list is untouched and index is set to -1.
      ElementCheckResult result = CheckAddTransmissionModeCondition(item);
      if (result)
      {
        index = OpenAccessEnhancedGettransmissionModeConditions(this).InternalAdd(item);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(
          OpenAccessEnhancedGettransmissionModeConditions(this),
          index,
          item);
        UpdateAfterListChange<TransmissionModeCondition>(null, item, OpenAccessEnhancedGettransmissionModeConditions(this), args);
      }
      else
      {
        index = -1;
      }
      return result;
    }

    /// <summary>
    /// Adds a new object
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to add</param>
    /// <returns>The position number of the item added to the .net list.</returns>
    public int AddTransmissionModeCondition(TransmissionModeCondition item)
    {
      int index;
      // Unlike TryAdd, a failed check is handed to EvaluateResultForException. If control still
      // returns, the index is the -1 that TryAdd set.
      ElementCheckResult result = TryAddTransmissionModeCondition(item, out index);
      if(!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return index;
    }

    /// <summary>
    /// Insert a new object to a given index in the list.
    /// </summary>
    /// <param name="index">The 0 based index where the new object is to be inserted.</param>
    /// <param name="item">The item of type TransmissionModeCondition to insert</param>
    public void InsertTransmissionModeCondition(int index, TransmissionModeCondition item)
    {
      // Uses the same check and update order as TryAdd, but the caller chooses the position, which
      // goes unchanged to InternalInsert. A failed check goes to EvaluateResultForException, and
      // the method returns nothing.
      ElementCheckResult result = CheckAddTransmissionModeCondition(item);
      if (result)
      {
        OpenAccessEnhancedGettransmissionModeConditions(this).InternalInsert(index, item);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(
          OpenAccessEnhancedGettransmissionModeConditions(this),
          index,
          item);
        UpdateAfterListChange<TransmissionModeCondition>(null, item, OpenAccessEnhancedGettransmissionModeConditions(this), args);
      }
      else
      {
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Creates and adds a new object of type TransmissionModeCondition
    /// </summary>
    /// <returns>The newly created and initialized object of type TransmissionModeCondition</returns>
    public TransmissionModeCondition AddNewTransmissionModeCondition()
    {
      // The condition is created before the add, so it already has this declaration as owner when
      // the add check runs. A failed check surfaces through AddTransmissionModeCondition's error
      // path.
      TransmissionModeCondition result = CreateNewTransmissionModeCondition();
      AddTransmissionModeCondition(result);
      return result;
    }

    /// <summary>
    /// Check if AddNewTransmissionModeCondition can be called.
    /// </summary>
    /// <returns>Returns true if it is allowed to call AddNewTransmissionModeCondition, false if not.</returns>
    public ElementCheckResult CheckAddNewTransmissionModeCondition()
    {
      ElementCheckResult result;
      // The check needs a real candidate, so one is created inside the TempElementCreation scope.
      // The using block closes that scope even if the check throws, and the candidate is never
      // added to the list.
      using (TempElementCreation())
      {
        result = CheckAddTransmissionModeCondition(CreateNewTransmissionModeCondition());
      }
      return result;
    }

    /// <summary>
    /// Create new object of type TransmissionModeCondition
    /// </summary>
    /// <returns>The newly created and initialized object of type TransmissionModeCondition</returns>
    public TransmissionModeCondition CreateNewTransmissionModeCondition()
    {
      // Constructs the condition with this instance as owner but does not insert it into the list.
      return new TransmissionModeCondition(this);
    }

    #endregion

    #region Operations: RemoveX etc...

    /// <summary>
    /// Check if an object can be removed
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to remove</param>
    /// <returns>True on success</returns>
    public ElementCheckResult CheckRemoveTransmissionModeCondition(TransmissionModeCondition item)
    {
      // Follows the same rule as adding: a null item is rejected, otherwise writeability decides.
      DoAssert.IfArgumentNull(item, "item");
      return CheckIsWriteable();
    }
    
    /// <summary>
    /// Try to remove an object
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to remove</param>
    /// <returns>true on success</returns>
    public ElementCheckResult TryRemoveTransmissionModeCondition(TransmissionModeCondition item)
    {
      ElementCheckResult result = CheckRemoveTransmissionModeCondition(item);
      // Because of short-circuit evaluation, InternalRemove runs only after a passing check. If
      // the item is not in the list, no event or update follows, yet the passing check result is
      // still returned. The remove event carries -1 as its index because the position is not
      // tracked here.
      if (result &&
        OpenAccessEnhancedGettransmissionModeConditions(this).InternalRemove(item))
      {
        // Preparing event and update infrastructure
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGettransmissionModeConditions(this), -1, item);
        // The removed item is passed as the old value and null as the new value, the reverse of
        // the add path.
        UpdateAfterListChange<TransmissionModeCondition>(item, null, OpenAccessEnhancedGettransmissionModeConditions(this), args);
      }

      return result;
    }
    
    /// <summary>
    /// Remove an item
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to remove</param>
    /// <returns>True on success</returns>
    public bool RemoveTransmissionModeCondition(TransmissionModeCondition item)
    {
      // A failed check goes to EvaluateResultForException. The bool return comes from
      // ElementCheckResult's conversion.
      ElementCheckResult result = TryRemoveTransmissionModeCondition(item);
      if(!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return result;
    }

    #endregion

    #region Operations: Move / MoveTo

    /// <summary>
    /// Check if it is allowed to move a element from this list
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to move or move to</param>
    /// <param name="destinationList">The target list</param>
    /// <param name="newIndex">A new index, ignored here</param>
    /// <returns>True if it is allowed to move from this list, false if not.</returns>
    public ElementCheckResult CheckMoveTransmissionModeConditionTo(TransmissionModeCondition item,
      System.Collections.IList destinationList, int newIndex)
    {
      // Moving out first requires that the item may be removed from this list; only after that is
      // the destination consulted.
      ElementCheckResult result = CheckRemoveTransmissionModeCondition(item);

      if (result)
      {
        // Only an entity list exposes an owner that can judge the add, so the destination owner's
        // CheckAdd decides. When that owner is another TransmissionModeDeclaration, its CheckAdd
        // override below runs.
        IEntityList right = destinationList as IEntityList;
        if (right != null)
        {
          result = right.EntityListOwner.CheckAdd(destinationList, item);
        }
        else
        {
          // check that only entity lists are concerned
          result = new ElementCheckResult(
            delegate()
            {
              // Factory for the failure message. The second delegate builds the matching
              // exception, so neither object is created until its delegate is invoked.
              return new CannotMoveElementToDestinationlistMessage();
            },
            delegate()
            {
              return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
            });
        }
      }

      // Combines both checks: a failed removal check is returned as is, otherwise the
      // destination's verdict or the non-entity-list failure is returned.
      return result;
    }

    /// <summary>
    /// Move the item of type TransmissionModeCondition inside the list.
    /// </summary>
    /// <param name="from">The index from where to move.</param>
    /// <param name="to">The index to where to move.</param>
    /// <returns>True on success</returns>
    public bool MoveTransmissionModeCondition(int from, int to)
    {
      // When from equals to, the method returns false without touching the list or raising any
      // event.
      if (from != to)
      {
        // InternalMove's result decides the outcome. When it returns false, no event or update
        // follows.
        if (OpenAccessEnhancedGettransmissionModeConditions(this).InternalMove(from, to))
        {
          // After the move, the element at the target index is read back and reported in the event
          // as the moved item, together with both indices.
          TransmissionModeCondition oldItem = OpenAccessEnhancedGettransmissionModeConditions(this)[to];
          // Preparing event and update infrastructure
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGettransmissionModeConditions(this), from, to, oldItem);
          UpdateAfterListChange<TransmissionModeCondition>(null, null, OpenAccessEnhancedGettransmissionModeConditions(this), args);
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Move an item of type TransmissionModeCondition to another list.
    /// </summary>
    /// <param name="item">The item of type TransmissionModeCondition to move or move to</param>
    /// <param name="destinationList">The destination list, this list has to be allowed to store the item.</param>
    /// <param name="newIndex">The position index in the destination list where the item is added.</param>
    /// <returns>True on success</returns>
    public bool MoveTransmissionModeConditionTo(TransmissionModeCondition item,
      System.Collections.IList destinationList, int newIndex)
    {
      // The check runs first. The item is inserted into the destination only after it has been
      // removed from this list.
      ElementCheckResult canMove = CheckMoveTransmissionModeConditionTo(item, destinationList, newIndex);
      if (canMove && OpenAccessEnhancedGettransmissionModeConditions(this).InternalRemove(item))
      {
        // The insert goes through the destination's IList.Insert, so the destination applies its
        // own handling of newIndex. ItemMovedExtern records -1 as the source index and newIndex as
        // the destination position.
        destinationList.Insert(newIndex, item);
        // Preparing event and update infrastructure
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGettransmissionModeConditions(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
        // Both the old and new values are null for moves, as in MoveTransmissionModeCondition,
        // because the item stays in the model.
        UpdateAfterListChange<TransmissionModeCondition>(null, null, OpenAccessEnhancedGettransmissionModeConditions(this), args);
        return canMove;
      }
      else
      {
        // Reached on a failed check or when the item was not in this list. In both cases the check
        // result goes to EvaluateResultForException and is returned.
        BaseElement.EvaluateResultForException(canMove);
        return canMove;
      }
    }

    #endregion
  
    #region Operations: Clearing Lists

    /// <summary>
    /// Clears the collection.
    /// </summary>
    public void ClearTransmissionModeConditions()
    {
      // The snapshot copy is taken before InternalClear so that the Cleared event and
      // DeleteChildren can still reach the removed conditions. With conditions A and B, oldlist
      // holds A and B, the live list becomes empty, the event reports both, and then both are
      // deleted.
      List<TransmissionModeCondition> oldlist = new List<TransmissionModeCondition>(OpenAccessEnhancedGettransmissionModeConditions(this));
      OpenAccessEnhancedGettransmissionModeConditions(this).InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGettransmissionModeConditions(this), oldlist);
      UpdateAfterListChange<TransmissionModeCondition>(null, null, OpenAccessEnhancedGettransmissionModeConditions(this), args);
      // Deletion runs after the change notification, so listeners observe the cleared list before
      // the children are deleted.
      DeleteChildren(oldlist);
    }
    #endregion

    #region Non public generic list operations
    
    /// <summary>
    /// Each override in this region compares the incoming list by reference with this instance's
    /// conditions list and handles only that list; any other list goes to the base class. The casts
    /// from object throw InvalidCastException for a value of another type.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        // Skips CheckAddTransmissionModeCondition entirely, so there is no null or writeability
        // test. The same event and UpdateAfterListChange still run as in TryAdd.
        int index = OpenAccessEnhancedGettransmissionModeConditions(this).InternalAdd((TransmissionModeCondition)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(
          OpenAccessEnhancedGettransmissionModeConditions(this),
          index,
        newObject);
        UpdateAfterListChange<TransmissionModeCondition>(null, (TransmissionModeCondition)newObject, OpenAccessEnhancedGettransmissionModeConditions(this), args);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>
    /// Routes to the add method that reports failure, so a failed check surfaces through
    /// EvaluateResultForException and never as a silent -1 from this path.
    /// </summary>
    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return AddTransmissionModeCondition((TransmissionModeCondition)newObject);
      }
      else
      {
        return base.Add(list, newObject);
      }
    }

    /// <summary>
    /// Delegates to InsertTransmissionModeCondition, which checks before inserting at the given
    /// index.
    /// </summary>
    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        InsertTransmissionModeCondition(index, (TransmissionModeCondition)newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }

    /// <summary>
    /// Only creates and returns the condition; nothing is added to the list.
    /// </summary>
    internal override object CreateNew(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return CreateNewTransmissionModeCondition();
      }
      else
      {
        return base.CreateNew(list);
      }
    }

    /// <summary>
    /// Creates the condition and adds it to the list in one step.
    /// </summary>
    internal override object AddNew(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return AddNewTransmissionModeCondition();
      }
      else
      {
        return base.AddNew(list);
      }
    }

    /// <summary>
    /// Used, among others, by CheckMoveTransmissionModeConditionTo on a destination owner, which
    /// makes this instance's list a valid move target.
    /// </summary>
    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return CheckAddTransmissionModeCondition((TransmissionModeCondition)newObject);
      }
      else
      {
        return base.CheckAdd(list, newObject);
      }
    }

    /// <summary>
    /// Returns the bool form of TryRemove's result, after any failure has gone through
    /// EvaluateResultForException.
    /// </summary>
    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return RemoveTransmissionModeCondition((TransmissionModeCondition)oldObject);
      }
      else
      {
        return base.Remove(list, oldObject);
      }
    }

    /// <summary>
    /// Applies the removal check for this list without changing anything.
    /// </summary>
    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return CheckRemoveTransmissionModeCondition((TransmissionModeCondition)oldObject);
      }
      else
      {
        return base.CheckRemove(list, oldObject);
      }
    }

    /// <summary>
    /// Same-list reordering; returns false when the indices are equal or InternalMove declines.
    /// </summary>
    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return MoveTransmissionModeCondition(from, to);
      }
      else
      {
        return base.Move(list, from, to);
      }
    }

    /// <summary>
    /// Matches on the source list, because the item leaves this instance's list; the destination
    /// may belong to any owner.
    /// </summary>
    internal override bool MoveTo(System.Collections.IList sourceList, object entity, 
      System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return MoveTransmissionModeConditionTo((TransmissionModeCondition)entity, destinationList, newIndex);
      }
      else
      {
        return base.MoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    /// <summary>
    /// Read-only counterpart of MoveTo, also matched on the source list.
    /// </summary>
    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity,
      System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        return CheckMoveTransmissionModeConditionTo((TransmissionModeCondition)entity, destinationList, newIndex);
      }
      else
      {
        return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    /// <summary>
    /// Clears through ClearTransmissionModeConditions, so the removed conditions are also deleted.
    /// </summary>
    internal override void Clear(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGettransmissionModeConditions(this))
      {
        ClearTransmissionModeConditions();
      }
      else
      {
        base.Clear(list);
      }
    }
    #endregion

    #region Copy
    /// <summary>
    /// The copy protocol is consulted first, so an element already copied in this run returns that
    /// same copy. This keeps shared references and cycles from producing duplicates. After the copy
    /// constructor, InitializeByORMapper runs on the new instance.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      TransmissionModeDeclaration copy = new TransmissionModeDeclaration(this, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }
    #endregion
    #region ICloneable Members

    /// <summary>
    /// Clones the current entity to a shallow copy.
    /// The entity will only be shallow updated
    /// </summary>
    /// <param name="sourceEntity">Entity which will be used for updating the current entity.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // Only the base update runs; none of this class's three slots is changed.
      base.ShallowEntityUpdate(sourceEntity);

    }
    #endregion

    #region Element Access
    /// <summary>
    /// This method returns the 'ClassInfo' of the instance, stored in the meta model.
    /// </summary>
    /// <returns>A 'DomainClassInfo' object for the current element TransmissionModeDeclaration</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // The names passed here match the private field names, which ties each metadata entry to its
      // slot. The two timings are registered as scalar entries with a getter and a setter, while
      // the conditions list gets only a getter. All three entries carry the OwnedEntitiesAttribute
      // ID.
      DomainClassInfo info = base.CreateDomainClassInfo();

      info.AddElementScalarFieldInfo<TransmissionModeTiming>("transmissionModeTrueTiming",
        new ElementScalarFieldGetter<TransmissionModeTiming>(ElementScalarFieldGetter_transmissionModeTrueTiming),
        new ElementScalarFieldSetter<TransmissionModeTiming>(ElementScalarFieldSetter_transmissionModeTrueTiming), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddElementScalarFieldInfo<TransmissionModeTiming>("transmissionModeFalseTiming",
        new ElementScalarFieldGetter<TransmissionModeTiming>(ElementScalarFieldGetter_transmissionModeFalseTiming),
        new ElementScalarFieldSetter<TransmissionModeTiming>(ElementScalarFieldSetter_transmissionModeFalseTiming), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddListFieldInfo<TransmissionModeCondition>("transmissionModeConditions",
        new ElementListFieldGetter<TransmissionModeCondition>(ElementListFieldGetter_transmissionModeConditions), BaseElement.OwnedEntitiesAttribute.ID);

      return info;
    }

    /// <summary>
    /// Static delegate target that casts the generic item to this type and reads through the
    /// state-manager-aware accessor. An element of another type throws InvalidCastException.
    /// </summary>
    private static TransmissionModeTiming ElementScalarFieldGetter_transmissionModeTrueTiming(IBaseElement item)
    {
      return OpenAccessEnhancedGettransmissionModeTrueTiming((TransmissionModeDeclaration)item);
    }

    /// <summary>
    /// Writes through the static setter, so a state manager, when present, is informed of the
    /// change.
    /// </summary>
    private static void ElementScalarFieldSetter_transmissionModeTrueTiming(IBaseElement item, TransmissionModeTiming value)
    {
      OpenAccessEnhancedSettransmissionModeTrueTiming((TransmissionModeDeclaration)item, value);
    }

    private static TransmissionModeTiming ElementScalarFieldGetter_transmissionModeFalseTiming(IBaseElement item)
    {
      return OpenAccessEnhancedGettransmissionModeFalseTiming((TransmissionModeDeclaration)item);
    }

    private static void ElementScalarFieldSetter_transmissionModeFalseTiming(IBaseElement item, TransmissionModeTiming value)
    {
      OpenAccessEnhancedSettransmissionModeFalseTiming((TransmissionModeDeclaration)item, value);
    }

    /// <summary>
    /// Returns the list object itself, from which callers of the metadata reach the owned
    /// conditions.
    /// </summary>
    private static EntityList<TransmissionModeCondition> ElementListFieldGetter_transmissionModeConditions(IBaseElement item)
    {
      return OpenAccessEnhancedGettransmissionModeConditions((TransmissionModeDeclaration)item);
    }
    #endregion

    /// <summary>
    /// Returns the class information object describing TransmissionModeDeclaration
    /// </summary>
    /// <returns>TransmissionModeDeclaration class information</returns>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // Built on the first call and then reused, so every instance shares one DomainClassInfo.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }

    /// <summary>
    /// OpenAccessEnhancedGettransmissionModeConditions(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static EntityList<TransmissionModeCondition> OpenAccessEnhancedGettransmissionModeConditions(TransmissionModeDeclaration a)
    {
      // Read pattern shared by the three getters. With a state manager attached and the slot not
      // loaded, the manager supplies the value and is given the current field value. Otherwise the
      // field is read directly, which is also the path for instances without a state manager.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Local index 0 plus the inherited count. If the base reported 10 managed fields, the
        // conditions list would be slot 10, the false timing slot 11 and the true timing slot 12.
        int slotNum = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.isLoaded(a, slotNum))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition>)(object)sm.getObjectField(a, slotNum,a.transmissionModeConditions);
      }
      return a.transmissionModeConditions;
    }
    /// <summary>
    /// OpenAccessEnhancedSettransmissionModeConditions(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance, System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition> value)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettransmissionModeConditions(TransmissionModeDeclaration a, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition> b)
    { 
      // With a state manager the write goes through setObjectField, passing the current value
      // alongside the new one. Without a state manager the field is assigned directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.transmissionModeConditions, b);
      }
      else
      {
        a.transmissionModeConditions = b;
      }
    }
    /// <summary>
    /// OpenAccessEnhancedGettransmissionModeFalseTiming(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming OpenAccessEnhancedGettransmissionModeFalseTiming(TransmissionModeDeclaration a)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Local index 1. The order 0, 1, 2 must match the FieldInfo array in the static
        // constructor and the cases in the two switches.
        int slotNum = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.isLoaded(a, slotNum))
          return (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming)(object)sm.getObjectField(a, slotNum,a.transmissionModeFalseTiming);
      }
      return a.transmissionModeFalseTiming;
    }
    /// <summary>
    /// OpenAccessEnhancedSettransmissionModeFalseTiming(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance, global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming value)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettransmissionModeFalseTiming(TransmissionModeDeclaration a, global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming b)
    { 
      // Same write pattern as the conditions setter, at local slot 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.transmissionModeFalseTiming, b);
      }
      else
      {
        a.transmissionModeFalseTiming = b;
      }
    }
    /// <summary>
    /// OpenAccessEnhancedGettransmissionModeTrueTiming(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming OpenAccessEnhancedGettransmissionModeTrueTiming(TransmissionModeDeclaration a)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Local index 2, the last of this class's three slots.
        int slotNum = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.isLoaded(a, slotNum))
          return (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming)(object)sm.getObjectField(a, slotNum,a.transmissionModeTrueTiming);
      }
      return a.transmissionModeTrueTiming;
    }
    /// <summary>
    /// OpenAccessEnhancedSettransmissionModeTrueTiming(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration instance, global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming value)
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettransmissionModeTrueTiming(TransmissionModeDeclaration a, global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming b)
    { 
      // Same write pattern at local slot 2.
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.transmissionModeTrueTiming, b);
      }
      else
      {
        a.transmissionModeTrueTiming = b;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // Subtracting the inherited count turns the global slot into a local case from 0 to 2. Any
      // other index, including inherited slots where the difference is negative, goes to the base
      // class.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The state manager supplies the value, which is stored straight into the field without
          // the accessors or any change notification.
          transmissionModeConditions = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition>)(object)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          break;
        case 1:
          transmissionModeFalseTiming = (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming)(object)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          break;
        case 2:
          transmissionModeTrueTiming = (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming)(object)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          break;
          default:
          base.OpenAccessEnhancedReplaceField(index);
          break;
      }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Works in the opposite direction to ReplaceField: hands the current field value to the
          // state manager for the requested slot.
          OpenAccessEnhancedStateManager.providedObjectField(this, index, transmissionModeConditions);
          break;
        case 1:
          OpenAccessEnhancedStateManager.providedObjectField(this, index, transmissionModeFalseTiming);
          break;
        case 2:
          OpenAccessEnhancedStateManager.providedObjectField(this, index, transmissionModeTrueTiming);
          break;
          default:
          base.OpenAccessEnhancedProvideField(index);
          break;
      }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int index)
    {
    }

    /// <summary>
    /// Owned field. The string "transmissionModeConditions" used in reflection and in the metadata
    /// must keep matching this name.
    /// </summary>
    [BaseElement.OwnedEntitiesAttribute]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition> transmissionModeConditions;
    /// <summary>
    /// The name "transmissionModeFalseTiming" appears in FieldAlias, reflection and the metadata,
    /// so all of them must stay in step with this field.
    /// </summary>
    [BaseElement.OwnedEntitiesAttribute]
    private global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming transmissionModeFalseTiming;
    /// <summary>
    /// The name "transmissionModeTrueTiming" is likewise tied to FieldAlias, reflection and the
    /// metadata.
    /// </summary>
    [BaseElement.OwnedEntitiesAttribute]
    private global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming transmissionModeTrueTiming;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static TransmissionModeDeclaration()
    {
      // Three slots, one for each persistent field below.
      OpenAccessEnhancedSlotCount = 3;
      // Reads the base class's total managed field count, which offsets every slot of this class.
      OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount();
      // The array index equals the local slot number, so the conditions, false timing and true
      // timing fields must stay in this order to match the accessors and the switches.
      global::System.Reflection.FieldInfo[] infos = new global::System.Reflection.FieldInfo[3];
      infos[0] = typeof(TransmissionModeDeclaration).GetField("transmissionModeConditions", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      infos[1] = typeof(TransmissionModeDeclaration).GetField("transmissionModeFalseTiming", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      infos[2] = typeof(TransmissionModeDeclaration).GetField("transmissionModeTrueTiming", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      global::System.Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement);
      // Registers the type with its field infos, its base type and a prototype built by the
      // private constructor.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
        typeof(TransmissionModeDeclaration), infos, baseType, new TransmissionModeDeclaration());
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public new static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total number of slots including the inherited ones, so a type derived from this one would
      // start its own slots here. With a base count of 10 this returns 13. The "new" modifier
      // hides the base class's static method of the same name.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object key)
    {
      // Builds the instance with the private constructor, attaches the state manager and then sets
      // the flags, in that order. The key is not used, and no conditions list is created, so the
      // state manager fills the slots.
      TransmissionModeDeclaration instance = new TransmissionModeDeclaration();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      // Same steps as the overload that takes a key.
      TransmissionModeDeclaration instance = new TransmissionModeDeclaration();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The clone comes from the base class and is only cast; no field of this class is adjusted
      // afterwards.
      TransmissionModeDeclaration instance = (TransmissionModeDeclaration)base.OpenAccessEnhancedMemberwiseClone();
      return instance;
    }
  }
}
