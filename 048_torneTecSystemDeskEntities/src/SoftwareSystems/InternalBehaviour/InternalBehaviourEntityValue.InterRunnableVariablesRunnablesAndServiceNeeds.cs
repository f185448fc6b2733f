using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DefaultTypedElementValue = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement;
using torneTec.SystemDesk.Entities.EntityFoundation;
using DefaultIEntityInterface1 = torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using DefaultIEntityInterface3 = torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsImplementationSelection;
using DefaultIEntityInterface4 = torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsRunnableMapping;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// Element type to store a software system internal behavior.
  /// The Internal Behavior element encapsulates a set of inter-runnable variables, implementations, runnables and service needs.
	/// </summary>
	[Serializable]
  [PersistentAttribute]
    [ElementTypeName("Internal Behavior")]
    [ContextID(101, 720, 301)]
    [StandardIcon(typeof(SoftwareSystemsResources), "InternalBehaviourIcon")]
    [DomainClassInfo]
    [IsSearchable]
	public partial class InternalBehaviourEntityValue : DefaultTypedElementValue, DefaultIEntityInterface1, DefaultIEntityInterface3, DefaultIEntityInterface4, IIdeProjectConfig
	{
    /// <summary>
    /// Moves an implementation within one list at a specified position.
    /// </summary>
    /// <param name="from">Current 0-based index of the element.</param>
    /// <param name="to">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveImplementation(int from, int to)
    {
      // The from != to test runs first, so a no-op move never reaches InternalMove and raises no
      // list-changed notification.
      if (from != to && this.OpenAccessEnhanced.Implementations.InternalMove(from, to))
      {
        // After the move the item sits at index to, so it is read back from there to report which
        // element was moved.
        ImplementationEntityValue movedItem = this.OpenAccessEnhanced.Implementations[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.OpenAccessEnhanced.Implementations, from, to, movedItem);
        // Both old and new item arguments are null because a move inside one list neither adds nor
        // removes an owned child. Only the event args describe the change.
        this.UpdateAfterListChange<ImplementationEntityValue>(null, null, this.OpenAccessEnhanced.Implementations, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an implementation to a different list at a specified position.
    /// </summary>
    /// <param name="implementationEntity">The element to move to another list.</param>
    /// <param name="destinationList">The destination list.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveImplementationTo(ImplementationEntityValue implementationEntity, IList destinationList, int newIndex)
    {
      // All checks, for removal here and for adding to the destination, run before anything
      // changes. A failing check throws, so neither list is touched.
      ElementCheckResult result = this.CheckMoveImplementationTo(implementationEntity, destinationList, newIndex);
      BaseElement.EvaluateResultForException(result);

      // The element is taken out of this list before it is inserted into the destination. If it is
      // not in this list, nothing is inserted and false is returned.
      if (this.OpenAccessEnhanced.Implementations.InternalRemove(implementationEntity))
      {
        // newIndex is not checked here. Its validity depends on how the destination list handles
        // Insert.
        destinationList.Insert(newIndex, implementationEntity);
        // The source index is passed as -1 because the element's position was not recorded before
        // it was removed.
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.OpenAccessEnhanced.Implementations, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, implementationEntity);
        this.UpdateAfterListChange<ImplementationEntityValue>(null, null, this.OpenAccessEnhanced.Implementations, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if an implementation can be moved at a specified position.
    /// </summary>
    /// <param name="implementationEntity">The element to move to another list.</param>
    /// <param name="destinationList">The destination list.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckMoveImplementationTo(ImplementationEntityValue implementationEntity, IList destinationList, int newIndex)
    {
      // Starts as an empty result, which means success. Each check is then combined into it with
      // &=.
      ElementCheckResult result = ElementCheckResult.Empty;

      // Only entity lists expose an owner that can decide whether the element may be added. Any
      // other IList is rejected outright, before the cast below could fail.
      if (destinationList is IInternalEntityList)
      {
        result &= this.CheckRemoveImplementation(implementationEntity);
        // The owner of the destination list decides whether the element may be added. This owner
        // can be a different entity than this one.
        result &= ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, implementationEntity);
      }
      else
      {
        // Both the message and the exception are created lazily through delegates, so neither is
        // built unless the result is evaluated.
        return new ElementCheckResult(() => { return new CannotMoveElementToDestinationlistMessage(); }, () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
      }

      return result;
    }

    /// <summary>
    ///	Removes all items from the implementations list.
    /// </summary>
    public void ClearImplementations()
    {
      // The items are copied before the clear. Otherwise the Cleared event and DeleteChildren
      // would see an empty list.
      List<ImplementationEntityValue> list = new List<ImplementationEntityValue>(this.OpenAccessEnhanced.Implementations);
      // No writeable check runs before clearing, unlike add, insert and remove. A call on an empty
      // list still raises a Cleared event.
      this.OpenAccessEnhanced.Implementations.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared<ImplementationEntityValue>(this.OpenAccessEnhanced.Implementations, list);
      // Listeners are notified while the removed children still exist. The children are deleted
      // only afterwards.
      this.UpdateAfterListChange<ImplementationEntityValue>(null, null, this.OpenAccessEnhanced.Implementations, args);
      // Cleared children are deleted. Remove, by contrast, only takes the element out of the list.
      this.DeleteChildren(list);
    }

    /// <summary>
    ///	Checks if the implementations list can be changed.
    /// </summary>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAreImplementationsWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    ///	Adds an existing element to this entities owned child InterRunnableVariables collection.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to add.</param>
    /// <returns>The 0-based list index the element was added at or <c>-1</c> if the element could not be added.</returns>
    public int AddInterRunnableVariable(InterRunnableVariableValue InterRunnableVariableValue)
    {
      // The check throws through EvaluateResultForException if the list is not writeable or the
      // namespace check fails. Nothing is added in that case.
      ElementCheckResult result = this.CheckAddInterRunnableVariable(InterRunnableVariableValue);
      BaseElement.EvaluateResultForException(result);

      // InternalAdd can return -1 for an element it did not add. No event is raised then, and -1
      // is passed back to the caller.
      int index = this.OpenAccessEnhanced.InterRunnableVariables.InternalAdd(InterRunnableVariableValue);
      if (index > -1)
      {
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem<InterRunnableVariableValue>(this.OpenAccessEnhanced.InterRunnableVariables, index, InterRunnableVariableValue);
        // The added element goes in the new-item slot (second argument). Remove methods put the
        // element in the old-item slot instead.
        this.UpdateAfterListChange<InterRunnableVariableValue>(null, InterRunnableVariableValue, this.OpenAccessEnhanced.InterRunnableVariables, args);
      }
      return index;
    }

    /// <summary>
    ///	Inserts an existing element to this entities owned child InterRunnableVariables collection.
    /// </summary>
    /// <param name="index">The 0-based index where the item should be inserted.</param>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to insert.</param>
    public void InsertInterRunnableVariable(int index, InterRunnableVariableValue InterRunnableVariableValue)
    {
      // Insert uses the same checks as Add.
      ElementCheckResult result = this.CheckAddInterRunnableVariable(InterRunnableVariableValue);
      BaseElement.EvaluateResultForException(result);

      // Unlike Add, there is no result to test here, so the notification is always raised once
      // InternalInsert returns.
      this.OpenAccessEnhanced.InterRunnableVariables.InternalInsert(index, InterRunnableVariableValue);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem<InterRunnableVariableValue>(this.OpenAccessEnhanced.InterRunnableVariables, index, InterRunnableVariableValue);
      this.UpdateAfterListChange<InterRunnableVariableValue>(null, InterRunnableVariableValue, this.OpenAccessEnhanced.InterRunnableVariables, args);
    }

    /// <summary>
    ///	Checks if the InterRunnableVariables list can be changed.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to add.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddInterRunnableVariable(InterRunnableVariableValue InterRunnableVariableValue)
    {
      // The writeable result is computed before the null assertion. A null argument is still
      // rejected, but only after the writeable check has run.
      ElementCheckResult result = this.CheckAreInterRunnableVariablesWriteable();
      DoAssert.IfArgumentNull(InterRunnableVariableValue, "InterRunnableVariableValue");

      // The namespace check applies to the variable being added.
      result &= this.CheckNamespaceItem(InterRunnableVariableValue);
      return result;
    }

    /// <summary>
    ///	Adds a new child InterRunnableVariable to this entities owned child InterRunnableVariables collection.
    /// </summary>
    /// <remarks>Create and add an element to this model entities owned child InterRunnableVariables collection.
    ///  Sets the InterRunnableVariableValue's <see cref="BaseElement.Owner">Owner</see> property to "this".</remarks>
    ///	<returns>The element added to the list.</returns>
    public InterRunnableVariableValue AddNewInterRunnableVariable()
    {
      // CreateNew passes this as owner. AddInterRunnableVariable then runs the full checks and may
      // throw, in which case the created element is not added.
      InterRunnableVariableValue InterRunnableVariableValue = this.CreateNewInterRunnableVariable();
      // The returned index is ignored. The element is returned even if InternalAdd returned -1.
      this.AddInterRunnableVariable(InterRunnableVariableValue);
      return InterRunnableVariableValue;
    }

    /// <summary>
    /// Checks if a new InterRunnableVariable can be added to the InterRunnableVariables list.
    /// </summary>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddNewInterRunnableVariable()
    {
      return this.CheckAreSharedCalibrationParametersWriteable();
    }

    /// <summary>
    /// Create a new item of the corresponding child element type.
    ///	The <see cref="BaseElement.Owner">Owner</see> of the new item correctly.
    /// </summary>
    /// <remarks>If the Owner is an ImediateModifiableElement, this element is set as the dirty element.</remarks>
    ///	<returns>The newly created element.</returns>
    public InterRunnableVariableValue CreateNewInterRunnableVariable()
    {
      return new InterRunnableVariableValue(this);
    }

    /// <summary>
    ///	Removes an element from this entities owned child InterRunnableVariables collection.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to remove.</param>
    ///	<returns>true if the element was removed from the list.</returns>
    public bool RemoveInterRunnableVariable(InterRunnableVariableValue InterRunnableVariableValue)
    {
      ElementCheckResult result = this.CheckRemoveInterRunnableVariable(InterRunnableVariableValue);
      BaseElement.EvaluateResultForException(result);

      // Returns false without notifying if the element is not in the list. The removed element is
      // not deleted.
      if (this.OpenAccessEnhanced.InterRunnableVariables.InternalRemove(InterRunnableVariableValue))
      {
        // The removal index is given as -1 because it is not looked up before removing.
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.OpenAccessEnhanced.InterRunnableVariables, -1, InterRunnableVariableValue);
        this.UpdateAfterListChange<InterRunnableVariableValue>(InterRunnableVariableValue, null, this.OpenAccessEnhanced.InterRunnableVariables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if a specific item of the InterRunnableVariables list can be removed.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The InterRunnableVariable to remove.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckRemoveInterRunnableVariable(InterRunnableVariableValue InterRunnableVariableValue)
    {
      // A remove check needs only writeability and a non-null element. There is no namespace check
      // on removal.
      ElementCheckResult result = this.CheckAreInterRunnableVariablesWriteable();
      DoAssert.IfArgumentNull(InterRunnableVariableValue, "InterRunnableVariableValue");

      return result;
    }

    /// <summary>
    ///	Moves an existing InterRunnableVariable to another position.
    /// </summary>
    /// <param name="from">Current 0-based index of the element.</param>
    /// <param name="to">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveInterRunnableVariable(int from, int to)
    {
      if (from != to && this.OpenAccessEnhanced.InterRunnableVariables.InternalMove(from, to))
      {
        InterRunnableVariableValue movedItem = this.OpenAccessEnhanced.InterRunnableVariables[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.OpenAccessEnhanced.InterRunnableVariables, from, to, movedItem);
        this.UpdateAfterListChange<InterRunnableVariableValue>(null, null, this.OpenAccessEnhanced.InterRunnableVariables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an InterRunnableVariable to another position in a different list.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to move.</param>
    /// <param name="destinationList">The destination list of items.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveInterRunnableVariableTo(InterRunnableVariableValue InterRunnableVariableValue, IList destinationList, int newIndex)
    {
      ElementCheckResult result = this.CheckMoveInterRunnableVariableTo(InterRunnableVariableValue, destinationList, newIndex);
      BaseElement.EvaluateResultForException(result);

      // The same remove-then-insert order as MoveImplementationTo: the element leaves this list
      // before the destination receives it.
      if (this.OpenAccessEnhanced.InterRunnableVariables.InternalRemove(InterRunnableVariableValue))
      {
        destinationList.Insert(newIndex, InterRunnableVariableValue);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.OpenAccessEnhanced.InterRunnableVariables, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, InterRunnableVariableValue);
        this.UpdateAfterListChange<InterRunnableVariableValue>(null, null, this.OpenAccessEnhanced.InterRunnableVariables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if an InterRunnableVariable can be moved to position.
    /// </summary>
    /// <param name="InterRunnableVariableValue">The child InterRunnableVariable to move.</param>
    /// <param name="destinationList">The destination list of items.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckMoveInterRunnableVariableTo(InterRunnableVariableValue InterRunnableVariableValue, IList destinationList, int newIndex)
    {
      ElementCheckResult result = ElementCheckResult.Empty;

      // Non-entity destination lists are refused here, before the owner cast.
      if (destinationList is IInternalEntityList)
      {
        result &= this.CheckRemoveInterRunnableVariable(InterRunnableVariableValue);
        result &= ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, InterRunnableVariableValue);
      }
      else
      {
        return new ElementCheckResult(() => { return new CannotMoveElementToDestinationlistMessage(); }, () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
      }

      return result;
    }

    /// <summary>
    ///	Removes all items from the InterRunnableVariables list.
    /// </summary>
    public void ClearInterRunnableVariables()
    {
      // The snapshot is taken before clearing, so the Cleared event and the deletion below both
      // have the removed items.
      List<InterRunnableVariableValue> removedItems = new List<InterRunnableVariableValue>(this.OpenAccessEnhanced.InterRunnableVariables);
      this.OpenAccessEnhanced.InterRunnableVariables.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared<InterRunnableVariableValue>(this.OpenAccessEnhanced.InterRunnableVariables, removedItems);
      this.UpdateAfterListChange<InterRunnableVariableValue>(null, null, this.OpenAccessEnhanced.InterRunnableVariables, args);
      // Deletion comes last, after listeners have seen the cleared list.
      this.DeleteChildren(removedItems);
    }

    /// <summary>
    ///	Checks if the InterRunnableVariables list can be changed.
    /// </summary>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAreInterRunnableVariablesWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    ///	Adds an existing element to this entities owned child Runnables collection.
    /// </summary>
    /// <param name="runnable">The child Runnable to add.</param>
    /// <returns>The 0-based list index the element was added at or <c>-1</c> if the element could not be added.</returns>
    public int AddRunnable(RunnableValue runnable)
    {
      // The checks throw before the list is changed.
      ElementCheckResult result = this.CheckAddRunnable(runnable);
      BaseElement.EvaluateResultForException(result);

      // An index of -1 means the element was not added. In that case no event is raised.
      int index = this.OpenAccessEnhanced.Runnables.InternalAdd(runnable);
      if (index > -1)
      {
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem<RunnableValue>(this.OpenAccessEnhanced.Runnables, index, runnable);
        this.UpdateAfterListChange<RunnableValue>(null, runnable, this.OpenAccessEnhanced.Runnables, args);
      }
      return index;
    }

    /// <summary>
    ///	Inserts an existing element to this entities owned child Runnables collection.
    /// </summary>
    /// <param name="index">The 0-based index where the item should be inserted.</param>
    /// <param name="runnable">The child Runnable to insert.</param>
    public void InsertRunnable(int index, RunnableValue runnable)
    {
      ElementCheckResult result = this.CheckAddRunnable(runnable);
      BaseElement.EvaluateResultForException(result);

      this.OpenAccessEnhanced.Runnables.InternalInsert(index, runnable);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem<RunnableValue>(this.OpenAccessEnhanced.Runnables, index, runnable);
      this.UpdateAfterListChange<RunnableValue>(null, runnable, this.OpenAccessEnhanced.Runnables, args);
    }

    /// <summary>
    ///	Checks if the Runnables list can be changed.
    /// </summary>
    /// <param name="runnable">The child Runnable to add.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddRunnable(RunnableValue runnable)
    {
      ElementCheckResult result = this.CheckAreRunnablesWriteable();
      DoAssert.IfArgumentNull(runnable, "runnable");

      result &= this.CheckNamespaceItem(runnable);
      return result;
    }

    /// <summary>
    ///	Adds a new child Runnable to this entities owned child Runnables collection.
    /// </summary>
    /// <remarks>Create and add an element to this model entities owned child Runnables collection.
    ///  Sets the RunnableValue's <see cref="BaseElement.Owner">Owner</see> property to "this".</remarks>
    ///	<returns>The element added to the list.</returns>
    public RunnableValue AddNewRunnable()
    {
      RunnableValue runnable = this.CreateNewRunnable();
      this.AddRunnable(runnable);
      return runnable;
    }

    /// <summary>
    /// Checks if a new Runnable can be added to the Runnables list.
    /// </summary>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddNewRunnable()
    {
      return this.CheckAreSharedCalibrationParametersWriteable();
    }

    /// <summary>
    /// Create a new item of the corresponding child element type.
    ///	The <see cref="BaseElement.Owner">Owner</see> of the new item correctly.
    /// </summary>
    /// <remarks>If the Owner is an ImediateModifiableElement, this element is set as the dirty element.</remarks>
    ///	<returns>The newly created element.</returns>
    public RunnableValue CreateNewRunnable()
    {
      return new RunnableValue(this);
    }

    /// <summary>
    ///	Removes an element from this entities owned child Runnables collection.
    /// </summary>
    /// <param name="runnable">The child Runnable to remove.</param>
    ///	<returns>true if the element was removed from the list.</returns>
    public bool RemoveRunnable(RunnableValue runnable)
    {
      ElementCheckResult result = this.CheckRemoveRunnable(runnable);
      BaseElement.EvaluateResultForException(result);

      // Only a successful removal raises an event. The element stays alive after being removed.
      if (this.OpenAccessEnhanced.Runnables.InternalRemove(runnable))
      {
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.OpenAccessEnhanced.Runnables, -1, runnable);
        this.UpdateAfterListChange<RunnableValue>(runnable, null, this.OpenAccessEnhanced.Runnables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if a specific item of the Runnables list can be removed.
    /// </summary>
    /// <param name="runnable">The Runnable to remove.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckRemoveRunnable(RunnableValue runnable)
    {
      ElementCheckResult result = this.CheckAreRunnablesWriteable();
      DoAssert.IfArgumentNull(runnable, "runnable");

      return result;
    }

    /// <summary>
    ///	Moves an existing Runnable to another position.
    /// </summary>
    /// <param name="from">Current 0-based index of the element.</param>
    /// <param name="to">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveRunnable(int from, int to)
    {
      // Moves where from equals to are ignored and return false.
      if (from != to && this.OpenAccessEnhanced.Runnables.InternalMove(from, to))
      {
        RunnableValue movedItem = this.OpenAccessEnhanced.Runnables[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.OpenAccessEnhanced.Runnables, from, to, movedItem);
        this.UpdateAfterListChange<RunnableValue>(null, null, this.OpenAccessEnhanced.Runnables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an Runnable to another position in a different list.
    /// </summary>
    /// <param name="runnable">The child Runnable to move.</param>
    /// <param name="destinationList">The destination list of items.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>true if the element was moved to the new position.</returns>
    public bool MoveRunnableTo(RunnableValue runnable, IList destinationList, int newIndex)
    {
      ElementCheckResult result = this.CheckMoveRunnableTo(runnable, destinationList, newIndex);
      BaseElement.EvaluateResultForException(result);

      // The element must currently be in Runnables. If it is not, the destination is left
      // unchanged.
      if (this.OpenAccessEnhanced.Runnables.InternalRemove(runnable))
      {
        destinationList.Insert(newIndex, runnable);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.OpenAccessEnhanced.Runnables, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, runnable);
        this.UpdateAfterListChange<RunnableValue>(null, null, this.OpenAccessEnhanced.Runnables, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if an Runnable can be moved to position.
    /// </summary>
    /// <param name="runnable">The child Runnable to move.</param>
    /// <param name="destinationList">The destination list of items.</param>
    /// <param name="newIndex">New 0-based index of the element.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckMoveRunnableTo(RunnableValue runnable, IList destinationList, int newIndex)
    {
      ElementCheckResult result = ElementCheckResult.Empty;

      // A plain IList destination gets a failure result rather than an exception from the cast.
      if (destinationList is IInternalEntityList)
      {
        result &= this.CheckRemoveRunnable(runnable);
        result &= ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, runnable);
      }
      else
      {
        return new ElementCheckResult(() => { return new CannotMoveElementToDestinationlistMessage(); }, () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
      }

      return result;
    }

    /// <summary>
    ///	Removes all items from the Runnables list.
    /// </summary>
    public void ClearRunnables()
    {
      // The copy keeps the removed runnables for the event and for DeleteChildren after
      // InternalClear empties the list.
      List<RunnableValue> removedItems = new List<RunnableValue>(this.OpenAccessEnhanced.Runnables);
      this.OpenAccessEnhanced.Runnables.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared<RunnableValue>(this.OpenAccessEnhanced.Runnables, removedItems);
      this.UpdateAfterListChange<RunnableValue>(null, null, this.OpenAccessEnhanced.Runnables, args);
      this.DeleteChildren(removedItems);
    }

    /// <summary>
    ///	Checks if the Runnables list can be changed.
    /// </summary>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAreRunnablesWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Create only accessable via OpenAccess
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected InternalBehaviourEntityValue()
    {
    }

    /// <summary>
    ///	Gets true if the element should be visible in SystemDesk's model browser tree. Is always true for this element type.
    /// </summary>
    ///	<value>Always set to true for this element type.
    ///	</value>
    ///	<remarks>The SystemDesk's model browser tree handles the item type dependent whether or not an item is displayed at design time.</remarks>
    [System.ComponentModel.Category("Debug"), UncheckedGetter()]
    public override bool IsBrowsableEntity
    {
      get
      {
        // This element type is always shown in the model browser tree.
        return true;
      }
    }

    /// <summary>
    ///	Adds an existing element to this entities owned child ServiceNeeds collection.
    /// </summary>
    /// <param name="serviceNeed">The child ServiceNeed to add.</param>
    /// <returns>The 0-based list index the element was added at or <c>-1</c> if the element could not be added.</returns>
    public int AddServiceNeed(ServiceNeedValue serviceNeed)
    {
      ElementCheckResult result = this.CheckAddServiceNeed(serviceNeed);
      BaseElement.EvaluateResultForException(result);

      // A return of -1 from InternalAdd is passed through without raising an event.
      int index = this.OpenAccessEnhanced.ServiceNeeds.InternalAdd(serviceNeed);
      if (index > -1)
      {
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem<ServiceNeedValue>(this.OpenAccessEnhanced.ServiceNeeds, index, serviceNeed);
        this.UpdateAfterListChange<ServiceNeedValue>(null, serviceNeed, this.OpenAccessEnhanced.ServiceNeeds, args);
      }
      return index;
    }

    /// <summary>
    ///	Inserts an existing element to this entities owned child ServiceNeeds collection.
    /// </summary>
    /// <param name="index">The 0-based index where the item should be inserted.</param>
    /// <param name="serviceNeed">The child ServiceNeed to insert.</param>
    public void InsertServiceNeed(int index, ServiceNeedValue serviceNeed)
    {
      ElementCheckResult result = this.CheckAddServiceNeed(serviceNeed);
      BaseElement.EvaluateResultForException(result);

      this.OpenAccessEnhanced.ServiceNeeds.InternalInsert(index, serviceNeed);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem<ServiceNeedValue>(this.OpenAccessEnhanced.ServiceNeeds, index, serviceNeed);
      this.UpdateAfterListChange<ServiceNeedValue>(null, serviceNeed, this.OpenAccessEnhanced.ServiceNeeds, args);
    }

    /// <summary>
    ///	Checks if the ServiceNeeds list can be changed.
    /// </summary>
    /// <param name="serviceNeed">The child ServiceNeed to add.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddServiceNeed(ServiceNeedValue serviceNeed)
    {
      // Service needs are checked for writeability, non-null, ownership and namespace, in that
      // order.
      ElementCheckResult result = this.CheckAreServiceNeedsWriteable();
      DoAssert.IfArgumentNull(serviceNeed, "serviceNeed");

      // Only service needs go through CheckOwnedItem. The other child lists check the namespace
      // alone.
      result &= this.CheckOwnedItem(serviceNeed);

      result &= this.CheckNamespaceItem(serviceNeed);
      return result;
    }

    /// <summary>
    ///	Adds a new child SwcNvBlockNeed to this entities owned child ServiceNeeds collection.
    /// </summary>
    /// <param name="kind">The ServiceNeedKind.</param>
    /// <remarks>Create and add an element to this model entities owned child ServiceNeeds collection.
    ///  Sets the SwcNvBlockNeedValue's <see cref="BaseElement.Owner">Owner</see> property to "this".</remarks>
    ///	<returns>The element added to the list.</returns>
    public ServiceNeedValue AddNewServiceNeed(ServiceNeedKind kind)
    {
      // CreateNewServiceNeed returns null for any kind other than SwcNvBlockNeed. That null is
      // then passed to AddServiceNeed.
      ServiceNeedValue serviceNeed = this.CreateNewServiceNeed(kind);
      this.AddServiceNeed(serviceNeed);
      return serviceNeed;
    }

    /// <summary>
    /// Checks if a new SwcNvBlockNeed can be added to the ServiceNeeds list.
    /// </summary>
    /// <param name="kind">The ServiceNeedKind.</param>
    /// <returns>Returns an empty variable for success.</returns>
    public ElementCheckResult CheckAddNewServiceNeed(ServiceNeedKind kind)
    {
      return this.CheckAreSharedCalibrationParametersWriteable();
    }

    /// <summary>
    /// Create a new item of the corresponding child element type.
    ///	The <see cref="BaseElement.Owner">Owner</see> of the new item correctly.
    /// </summary>
    /// <param name="kind">The ServiceNeedKind.</param>
    /// <remarks>If the Owner is an ImediateModifiableElement, this element is set as the dirty element.</remarks>
    ///	<returns>The newly created element.</returns>
    public ServiceNeedValue CreateNewServiceNeed(ServiceNeedKind kind)
    {
      // Only SwcNvBlockNeed is handled here. Each additional ServiceNeedKind needs its own case,
      // or it falls through to null.
      switch(kind)
      {
				// The new element is created with this element as its owner.
				case ServiceNeedKind.SwcNvBlockNeed: return new SwcNvBlockNeedValue(this);        
        // An unhandled kind yields null, not an exception.
        default: return null;
      }
    }
	}
}
