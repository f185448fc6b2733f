using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;

namespace torneTec.SystemDesk.Entities.Simulations
{
    [System.Serializable]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeNameAttribute("Results")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIconAttribute(typeof(torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources), "YellowFolderIcon")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfoAttribute()]
    public sealed partial class SimulationResults : SimulationBase, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

///<summary>
///<para>
///Adds a new instance of the <see cref="SimulationResults"/> class to the <paramref name="owner"/> element.
///</para>
///</summary>
///<param name="owner">
///<para>
///The element to which the new instance of the
///<see cref="SimulationResults"/> class should be added.
///</para>
///</param>
///<returns>
///<para>
///Returns a new instance of the <see cref="SimulationResults"/> class, which has been added to the
///<paramref name="owner"/> element.
///</para>
///</returns>
public static SimulationResults CreateNew(Simulation owner)
{
// A default name unique within the owner is derived from the folder name resource.
SimulationResults newElement = new SimulationResults((Namespace.CreateNewDefaultName(owner, Properties.SimulationsProperties.SimulationsResources.ResultsFolderName, String.Empty)), owner);
return newElement;
}
#region Constructor
/// <summary>
/// Internal constructor for ORM Mapper purposes only.
/// </summary>
[Obsolete("Only ORM purposes")]
private SimulationResults()
{ }

/// <summary>
/// An empty or null name falls back to "SimulationResults".
/// </summary>
private SimulationResults(string name, Simulation owner) :
base((String.IsNullOrEmpty(name) ? "SimulationResults" : name), (ValueElement)owner)
{
    Initialize();
}

private SimulationResults(SimulationResults source, ICopyProtocol copyProtocol) :
base(source, copyProtocol)
{
    // The persistent list is deep copied through the same protocol so that nested results are
    // copied once.
    OpenAccessEnhancedSetpersistentResults(this, source.PersistentResults.DeepCopy(copyProtocol) as EntityList<Result>);
    // The copied list still names the source as its owner until this call points it at the new
    // element.
    this.PersistentResults.UpdateEntityListOwnerAfterCopy(this);

}
private void Initialize()
{
    this.transientResults =
        new EntityList<Result>(((BaseElement)this));

    // New elements get both lists owned by this element. The persistent one goes through the
    // enhanced setter so a state manager, if present, sees the assignment.
    OpenAccessEnhancedSetpersistentResults(this,
        new EntityList<Result>(((BaseElement)this)));
}
#endregion
public override void InitializeByORMapper()
{
base.InitializeByORMapper();
// Transient lists have to be fill up before early bound is possible.
transientResults = new EntityList<Result>(this);
}
internal override object DeepCopy(ICopyProtocol copyProtocol)
{
    // The copy protocol maps already copied sources to their copies. Shared references and cycles
    // therefore resolve to one copy instead of recursing.
    if (copyProtocol.Contains(this))
    {
        return copyProtocol[this];
    }
    SimulationResults newEntity = new SimulationResults(this, copyProtocol);
    // The copy constructor never calls Initialize, so the copy gets its transient list only from
    // this call. It starts empty: transient results are not copied.
    newEntity.InitializeByORMapper();
    return newEntity;
}
#region TransientResults
/// <summary>
/// Adds a transient <see cref="Result"/> to the <see cref="TransientResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The <see cref="Result"/> to add.
/// </param>
/// <returns>
/// Returns the index of the added <paramref name="resultItem"/>.
/// </returns>
public int AddTransientResult(Result resultItem)
{
    // A failing check is thrown as its own exception, so callers get the check's reason instead of
    // a silent no-op.
    ElementCheckResult result = CheckAddTransientResult(resultItem);
    // ElementCheckResult converts to bool. True means every combined check passed.
    if (result)
    {
        // The index returned by the list is reported in the AddItem notification and to the
        // caller.
        int returnIndex = transientResults.InternalAdd(resultItem);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(transientResults, returnIndex, resultItem as IEntityBase);
        UpdateAfterListChange(null, resultItem, transientResults, eventArgs);

        return returnIndex;
    }
    throw (result.Exception);
}
/// <summary>
/// Inserts a transient <see cref="Result"/> at the specified <paramref name="index"/> to the <see cref="TransientResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The <see cref="Result"/> to add.
/// </param>
/// <param name="index">
/// The index to insert the <paramref name="resultItem"/> at.
/// </param>
public void InsertTransientResult(int index, Result resultItem)
{
    ElementCheckResult result = CheckAddTransientResult(resultItem);
    if (result)
    {
        // The index is passed to the list unchanged, so the list's own range rules apply.
        transientResults.InternalInsert(index, resultItem);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(transientResults, index, resultItem as IEntityBase);
        UpdateAfterListChange(null, resultItem, transientResults, eventArgs);
        return;
    }
    throw (result.Exception);
}
/// <summary>
/// Checks if a given transient <see cref="Result"/> can be added.
/// </summary>
/// <param name="resultItem">
/// The transient <see cref="Result"/> to be checked.
/// </param>
public ElementCheckResult CheckAddTransientResult(Result resultItem)
{
    ElementCheckResult result = CheckIsWriteable();
    // && on check results keeps the first failure, so an ownership check never hides a
    // write-access failure.
    result = result && CheckOwnedItem(resultItem);
    return result;
}
/// <summary>
/// Creates a new <see cref="Result"/> for the <see cref="TransientResults"/> collection property, and
/// adds it to the list.
/// </summary>
public Result AddNewTransientResult()
{
    Result result = CreateNewTransientResult();
    AddTransientResult(result);
    return result;
}
/// <summary>
/// Check if a new transient <see cref="Result"/> can be added to this element.
/// </summary>
public ElementCheckResult CheckAddNewTransientResult()
{
    ElementCheckResult Result = ElementCheckResult.Empty;
    // The probe result is created inside a temporary-creation scope, only so the add check can be
    // evaluated. It is never added to the list.
    using(BaseElement.TempElementCreation())
    {
        Result = CheckAddTransientResult(CreateNewTransientResult());
    }
    return Result;
}
/// <summary>
/// Creates a new, but not yet attached <see cref="Result"/>.
/// </summary>
/// <returns>
/// Returns the new <see cref="Result"/> element.
/// </returns>
public Result CreateNewTransientResult()
{
    // The result is created with this element as its parent but is not in either list. The same
    // factory serves both lists, so which list it lands in depends only on which Add is called.
    Result result = Result.CreateNew(this);
    return result;
}

/// <summary>
/// Removes a transient <see cref="Result"/> from the <see cref="TransientResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The transient <see cref="Result"/> to remove.
/// </param>
/// <returns>
/// Returns true if the <paramref name="resultItem"/> has been found and removed; otherwise, false.
/// </returns>
public bool RemoveTransientResult(Result resultItem)
{
    ElementCheckResult result = CheckRemoveTransientResult(resultItem);
    if(result)
    {
        bool returnValue = transientResults.InternalRemove(resultItem);
        // The removed item's position is not looked up, so -1 is reported as its index. The
        // notification is raised even when InternalRemove returned false.
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(transientResults, -1, resultItem as IEntityBase);
        UpdateAfterListChange(resultItem, null, transientResults, eventArgs);
        return returnValue;
    }
    throw (result.Exception);
}

/// <summary>
/// Checks if a given transient <see cref="Result"/> can be removed.
/// </summary>
/// <param name="resultItem">
/// The transient <see cref="Result"/> to be checked.
/// </param>
public ElementCheckResult CheckRemoveTransientResult(Result resultItem)
{
    ElementCheckResult result = CheckIsWriteable();
    return result;
}
/// <summary>
/// Moves a transient <see cref="Result"/> from one position
/// of the <see cref="TransientResults"/> collection property to another.
/// </summary>
/// <param name="from">
/// The current position of the transient <see cref="Result"/> in the
/// <see cref="TransientResults"/> collection property to be moved.
/// </param>
/// <param name="to">
/// The new position of the transient <see cref="Result"/> in the
/// <see cref="TransientResults"/> collection property.
/// </param>
/// <returns>
/// Returns true if the <paramref name="from"/> and <paramref name="to"/> parameters are different;
/// returns false if the parameters are equal.
/// The return value is independent of whether the <see cref="Result"/> can be moved or not.
/// </returns>
public bool MoveTransientResult(int from, int to)
{
    // Equal indexes return false without touching the list or raising a notification. A false
    // result from InternalMove is also returned with no notification.
    if(from!=to && transientResults.InternalMove(from, to))
    {
        // The item is read after the move, so index "to" already holds the moved result.
        Result movedItem = transientResults[to];
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(transientResults, from, to, movedItem as IEntityBase);
        UpdateAfterListChange(null, null, transientResults, eventArgs);
        return true;
    }
    return false;
}

/// <summary>
/// Moves a transient <see cref="Result"/> from the <see cref="TransientResults"/> collection property to a <paramref name="destinationList"/>.
/// </summary>
/// <param name="resultItem">
/// The transient <see cref="Result"/> to be moved.
/// </param>
/// <param name="destinationList">
/// The new list to be added the <paramref name="resultItem"/>.
/// </param>
/// <param name="newIndex">
/// The position of the <paramref name="resultItem"/> in the <paramref name="destinationList"/>.
/// </param>
/// <returns>
/// Returns true if the <paramref name="resultItem"/> has been found and moved; otherwise, false.
/// </returns>
public bool MoveTransientResultTo(Result resultItem, IList destinationList, int newIndex)
{
    ElementCheckResult checkResult = CheckMoveTransientResultTo(resultItem, destinationList, newIndex);
    if(checkResult)
    {
        bool returnValue = transientResults.InternalRemove(resultItem);
        // The item is inserted into the destination after removal from the source. The
        // destination's own Insert decides ownership and its checks.
        destinationList.Insert(newIndex, resultItem);
        // The destination is cast to IReadOnlyBaseEntityList here. The move check above has
        // already required an entity list whose owner accepts the item.
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(transientResults, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, resultItem as IEntityBase);
        UpdateAfterListChange(null, null, transientResults, eventArgs);
        return returnValue;
    }
    throw (checkResult.Exception);
}

/// <summary>
/// Checks if a transient <see cref="Result"/> can be inserted into the <paramref name="destinationList"/>.
/// </summary>
/// <param name="resultItem">
/// The transient <see cref="Result"/> to be checked.
/// </param>
/// <param name="destinationList">
/// The new list to be added the <paramref name="resultItem"/>.
/// </param>
/// <param name="newIndex">
/// The position of the <paramref name="resultItem"/> in the <paramref name="destinationList"/>.
/// </param>
public ElementCheckResult CheckMoveTransientResultTo(Result resultItem, IList destinationList, int newIndex)
{
    ElementCheckResult result = CheckIsWriteable();
    // Only entity lists have an owner whose CheckAdd can judge the insertion. Any other IList
    // yields a failing result whose message and exception are built lazily by the delegates.
    if(destinationList is IInternalEntityList)
    {
        result = result && CheckRemoveTransientResult(resultItem);
        // The owner of the destination list decides whether it accepts the item.
        result = result && (destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, resultItem);
    }
    else
    {
        result = new ElementCheckResult
        (
        delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotPerformListOperationMessage("TransientResults", "Move To", "TransientResult"); },
        delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotPerformListOperationMessage("TransientResults", "Move To", "TransientResult")); }
        );
    }
    return result;
}
/// <summary>
/// Clears the <see cref="TransientResults"/> collection property.
/// </summary>
public void ClearTransientResults()
{
    // The items are copied before the list is emptied, because both DeleteChildren and the Cleared
    // notification need them afterwards. Clearing an empty list still raises the notification,
    // with an empty list.
    List<Result> removeList = new List<Result>(transientResults);
    transientResults.InternalClear();
    DeleteChildren(removeList);

    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(transientResults, removeList);
    UpdateAfterListChange(null, null, transientResults, eventArgs);
}
#endregion

#region PersistentResults
/// <summary>
/// Adds a persistent <see cref="Result"/> to the <see cref="PersistentResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The <see cref="Result"/> to add.
/// </param>
/// <returns>
/// Returns the index of the added <paramref name="resultItem"/>.
/// </returns>
public int AddPersistentResult(Result resultItem)
{
    ElementCheckResult result = CheckAddPersistentResult(resultItem);
    if (result)
    {
        int returnIndex = PersistentResults.InternalAdd(resultItem);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(PersistentResults, returnIndex, resultItem as IEntityBase);
        UpdateAfterListChange(null, resultItem, PersistentResults, eventArgs);

        return returnIndex;
    }
    throw (result.Exception);
}
/// <summary>
/// Inserts a persistent <see cref="Result"/> at the specified <paramref name="index"/> to the <see cref="PersistentResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The <see cref="Result"/> to add.
/// </param>
/// <param name="index">
/// The index to insert the <paramref name="resultItem"/> at.
/// </param>
public void InsertPersistentResult(int index, Result resultItem)
{
    ElementCheckResult result = CheckAddPersistentResult(resultItem);
    if (result)
    {
        // The index is passed through unchanged, as for transient results.
        PersistentResults.InternalInsert(index, resultItem);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(PersistentResults, index, resultItem as IEntityBase);

        UpdateAfterListChange(null, resultItem, PersistentResults, eventArgs);

        return;
    }
    throw (result.Exception);
}
/// <summary>
/// Checks if a given persistent <see cref="Result"/> can be added.
/// </summary>
/// <param name="resultItem">
/// The persistent <see cref="Result"/> to be checked.
/// </param>
public ElementCheckResult CheckAddPersistentResult(Result resultItem)
{
    ElementCheckResult result = CheckIsWriteable();
    // Write access is checked before ownership of the item, as for transient results.
    result = result && CheckOwnedItem(resultItem);
    return result;
}
/// <summary>
/// Creates a new <see cref="Result"/> for the <see cref="PersistentResults"/> collection property, and
/// adds it to the list.
/// </summary>
public Result AddNewPersistentResult()
{
    Result result = CreateNewPersistentResult();
    AddPersistentResult(result);
    return result;
}
/// <summary>
/// Check if a new persistent <see cref="Result"/> can be added to this element.
/// </summary>
public ElementCheckResult CheckAddNewPersistentResult()
{
    ElementCheckResult Result = ElementCheckResult.Empty;
    // Same probe pattern as CheckAddNewTransientResult.
    using(BaseElement.TempElementCreation())
    {
        Result = CheckAddPersistentResult(CreateNewPersistentResult());
    }
    return Result;
}
/// <summary>
/// Creates a new, but not yet attached <see cref="Result"/>.
/// </summary>
/// <returns>
/// Returns the new <see cref="Result"/> element.
/// </returns>
public Result CreateNewPersistentResult()
{
    Result result = Result.CreateNew(this);
    return result;
}

/// <summary>
/// Removes a persistent <see cref="Result"/> from the <see cref="PersistentResults"/> collection property.
/// </summary>
/// <param name="resultItem">
/// The persistent <see cref="Result"/> to remove.
/// </param>
/// <returns>
/// Returns true if the <paramref name="resultItem"/> has been found and removed; otherwise, false.
/// </returns>
public bool RemovePersistentResult(Result resultItem)
{
    ElementCheckResult result = CheckRemovePersistentResult(resultItem);
    if(result)
    {
        bool returnValue = PersistentResults.InternalRemove(resultItem);
        // As with transient removal, the index is reported as -1 and the notification is raised
        // whatever InternalRemove returned.
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(PersistentResults, -1, resultItem as IEntityBase);
        UpdateAfterListChange(resultItem, null, PersistentResults, eventArgs);
        return returnValue;
    }
    throw (result.Exception);
}

/// <summary>
/// Checks if a given persistent <see cref="Result"/> can be removed.
/// </summary>
/// <param name="resultItem">
/// The persistent <see cref="Result"/> to be checked.
/// </param>
public ElementCheckResult CheckRemovePersistentResult(Result resultItem)
{
    ElementCheckResult result = CheckIsWriteable();
    return result;
}
/// <summary>
/// Moves a persistent <see cref="Result"/> from one position
/// of the <see cref="PersistentResults"/> collection property to another.
/// </summary>
/// <param name="from">
/// The current position of the persistent <see cref="Result"/> in the
/// <see cref="PersistentResults"/> collection property to be moved.
/// </param>
/// <param name="to">
/// The new position of the persistent <see cref="Result"/> in the
/// <see cref="PersistentResults"/> collection property.
/// </param>
/// <returns>
/// Returns true if the <paramref name="from"/> and <paramref name="to"/> parameters are different;
/// returns false if the parameters are equal.
/// The return value is independent of whether the <see cref="Result"/> can be moved or not.
/// </returns>
public bool MovePersistentResult(int from, int to)
{
    // Same rule as MoveTransientResult: no change means no notification and false.
    if(from!=to && PersistentResults.InternalMove(from, to))
    {
        Result movedItem = PersistentResults[to];
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(PersistentResults, from, to, movedItem as IEntityBase);
        UpdateAfterListChange(null, null, PersistentResults, eventArgs);
        return true;
    }
    return false;
}

/// <summary>
/// Moves a persistent <see cref="Result"/> from the <see cref="PersistentResults"/> collection property to a <paramref name="destinationList"/>.
/// </summary>
/// <param name="resultItem">
/// The persistent <see cref="Result"/> to be moved.
/// </param>
/// <param name="destinationList">
/// The new list to be added the <paramref name="resultItem"/>.
/// </param>
/// <param name="newIndex">
/// The position of the <paramref name="resultItem"/> in the <paramref name="destinationList"/>.
/// </param>
/// <returns>
/// Returns true if the <paramref name="resultItem"/> has been found and moved; otherwise, false.
/// </returns>
public bool MovePersistentResultTo(Result resultItem, IList destinationList, int newIndex)
{
    // The full move check runs first, including the destination owner's CheckAdd.
    ElementCheckResult checkResult = CheckMovePersistentResultTo(resultItem, destinationList, newIndex);
    if(checkResult)
    {
        bool returnValue = PersistentResults.InternalRemove(resultItem);
        destinationList.Insert(newIndex, resultItem);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(PersistentResults, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, resultItem as IEntityBase);
        UpdateAfterListChange(null, null, PersistentResults, eventArgs);
        return returnValue;
    }
    throw (checkResult.Exception);
}

/// <summary>
/// Checks if a persistent <see cref="Result"/> can be inserted into the <paramref name="destinationList"/>.
/// </summary>
/// <param name="resultItem">
/// The persistent <see cref="Result"/> to be checked.
/// </param>
/// <param name="destinationList">
/// The new list to be added the <paramref name="resultItem"/>.
/// </param>
/// <param name="newIndex">
/// The position of the <paramref name="resultItem"/> in the <paramref name="destinationList"/>.
/// </param>
public ElementCheckResult CheckMovePersistentResultTo(Result resultItem, IList destinationList, int newIndex)
{
    ElementCheckResult result = CheckIsWriteable();
    if(destinationList is IInternalEntityList)
    {
        result = result && CheckRemovePersistentResult(resultItem);
        // As in the transient variant, the destination owner's CheckAdd must agree too.
        result = result && (destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, resultItem);
    }
    else
    {
        result = new ElementCheckResult
        (
        delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotPerformListOperationMessage("PersistentResults", "Move To", "PersistentResult"); },
        delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotPerformListOperationMessage("PersistentResults", "Move To", "PersistentResult")); }
        );
    }
    return result;
}
/// <summary>
/// Clears the <see cref="PersistentResults"/> collection property.
/// </summary>
public void ClearPersistentResults()
{
    // Snapshot before clearing, for the same reason as in ClearTransientResults.
    List<Result> removeList = new List<Result>(PersistentResults);
    PersistentResults.InternalClear();
    // Cleared items are deleted as children, not just detached from the list.
    DeleteChildren(removeList);

    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(PersistentResults, removeList);
    UpdateAfterListChange(null, null, PersistentResults, eventArgs);
}
#endregion



/// <summary>
/// This is the path for callers that already validated. No write-access or ownership check is made,
/// but the notification is still raised.
/// </summary>
internal override void AddWithoutTests(IList list, object newObject)
{
    if (list == transientResults)
    {
        int returnIndex = transientResults.InternalAdd(newObject as Result);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(transientResults, returnIndex, newObject as IEntityBase);
        UpdateAfterListChange(null, newObject as Result, transientResults, eventArgs);

        return;
    }
    // Compared by reference with the property value, which for a managed instance may be loaded
    // through the state manager.
    if (list == PersistentResults)
    {
        int returnIndex = PersistentResults.InternalAdd(newObject as Result);

        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(PersistentResults, returnIndex, newObject as IEntityBase);
        UpdateAfterListChange(null, newObject as Result, PersistentResults, eventArgs);

        return;
    }
    base.AddWithoutTests(list, newObject);
}
/// <summary>
/// Dispatch uses reference identity with this element's two lists. Any other list goes to the base
/// class.
/// </summary>
internal override int Add(IList list, object newObject)
{
    if (list == transientResults)
    {
        return AddTransientResult(newObject as Result);
    }
    if (list == PersistentResults)
    {
        return AddPersistentResult(newObject as Result);
    }
    return base.Add(list, newObject);
}
internal override void Insert(IList list, int index, object newObject)
{
    if (list == transientResults)
    {
        InsertTransientResult(index, newObject as Result);
        return;
    }
    if (list == PersistentResults)
    {
        InsertPersistentResult(index, newObject as Result);
        return;
    }
    base.Insert(list, index, newObject);
}
internal override ElementCheckResult CheckAdd(IList list, object newObject)
{
    if (list == transientResults)
    {
        return CheckAddTransientResult(newObject as Result);
    }
    if (list == PersistentResults)
    {
        return CheckAddPersistentResult(newObject as Result);
    }
    return base.CheckAdd(list, newObject);
}
internal override object AddNew(IList list)
{
    if (list == transientResults)
    {
        return AddNewTransientResult();
    }
    if (list == PersistentResults)
    {
        return AddNewPersistentResult();
    }
    return base.AddNew(list);
}
internal override ElementCheckResult CheckAddNew(IList list)
{
    if (list == transientResults)
    {
        return CheckAddNewTransientResult();
    }
    if (list == PersistentResults)
    {
        return CheckAddNewPersistentResult();
    }
    return base.CheckAddNew(list);
}
internal override bool Remove(IList list, object oldObject)
{
    if (list == transientResults)
    {
        return RemoveTransientResult(oldObject as Result);
    }
    if (list == PersistentResults)
    {
        return RemovePersistentResult(oldObject as Result);
    }
    return base.Remove(list, oldObject);
}
internal override ElementCheckResult CheckRemove(IList list, object oldObject)
{
    if (list == transientResults)
    {
        return CheckRemoveTransientResult(oldObject as Result);
    }
    if (list == PersistentResults)
    {
        return CheckRemovePersistentResult(oldObject as Result);
    }
    return base.CheckRemove(list, oldObject);
}
internal override bool Move(IList list, int from, int to)
{
    if (list == transientResults)
    {
        return MoveTransientResult(from, to);
    }
    if (list == PersistentResults)
    {
        return MovePersistentResult(from, to);
    }
    return base.Move(list, from, to);
}
internal override object CreateNew(IList list)
{
    if (list == transientResults)
    {
        return CreateNewTransientResult();
    }
    if (list == PersistentResults)
    {
        return CreateNewPersistentResult();
    }
    return base.CreateNew(list);
}
/// <summary>
/// The source list decides which move path is used. The destination may be any IList.
/// </summary>
internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
{
    if (sourceList == transientResults)
    {
        return MoveTransientResultTo(entity as Result, destinationList, newIndex);
    }
    if (sourceList == PersistentResults)
    {
        return MovePersistentResultTo(entity as Result, destinationList, newIndex);
    }
    return base.MoveTo(sourceList, entity, destinationList, newIndex);
}
internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
{
    if (sourceList == transientResults)
    {
        return CheckMoveTransientResultTo(entity as Result, destinationList, newIndex);
    }
    if (sourceList == PersistentResults)
    {
        return CheckMovePersistentResultTo(entity as Result, destinationList, newIndex);
    }
    return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
}
/// <summary>
/// Sorting bypasses the write-access check and always raises a Reorganized notification for the
/// sorted list.
/// </summary>
internal override void Sort(IList list)
{
    if (list == transientResults)
    {
        transientResults.InternalSort();
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(transientResults);
        UpdateAfterListChange(null, null, transientResults, eventArgs);
        return;
    }
    if (list == PersistentResults)
    {
        PersistentResults.InternalSort();
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(PersistentResults);
        UpdateAfterListChange(null, null, PersistentResults, eventArgs);
        return;
    }
    base.Sort(list);
}
internal override void Clear(IList list)
{
    if (list == transientResults)
    {
        ClearTransientResults();
        return;
    }
    if (list == PersistentResults)
    {
        ClearPersistentResults();
        return;
    }
    base.Clear(list);
}

/// <summary>
/// Persistent results are sorted and reported first, then transient ones. Each list gets its own
/// Reorganized notification.
/// </summary>
public void SortChilds()
{
    PersistentResults.InternalSort();
    EntityListChangedEventArgs eventArgsPersistentResults = EntityListChangedEventArgs.Reorganized(PersistentResults);
    UpdateAfterListChange(null, null, PersistentResults, eventArgsPersistentResults);
    transientResults.InternalSort();
    EntityListChangedEventArgs eventArgsTransientResults = EntityListChangedEventArgs.Reorganized(transientResults);
    UpdateAfterListChange(null, null, transientResults, eventArgsTransientResults);
}



#region Properties

///<summary>
///<para>
///Gets a collection property with persistent <see cref="Result"/> elements.
///</para>
///</summary>
///<value>
///<para>
///Every <see cref="SimulationResults"/> element can contain a collection of persistent
///<see cref="Result"/> elements.
///</para>
///</value>
///<exception cref="System.Exception">
///<para>
///Any Exceptions.
///</para>
///</exception>
[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
[Category("Debug")]
public  torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<Result> PersistentResults
{
    get
    {
        return OpenAccessEnhancedGetpersistentResults(this);
    }
}
///<summary>
///<para>
///Gets a collection property with transient <see cref="Result"/> elements.
///</para>
///</summary>
///<value>
///<para>
///Every <see cref="SimulationResults"/> element can contain a collection of transient
///<see cref="Result"/> elements.
///</para>
///</value>
///<exception cref="System.Exception">
///<para>
///Any Exceptions.
///</para>
///</exception>
[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
[Category("Debug")]
public  torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<Result> TransientResults
{
    get
    {
        return this.transientResults;
    }
}

#endregion

#region Method GetOwnedMembers

protected override  DomainClassInfo CreateDomainClassInfo()
{
    DomainClassInfo info = (DomainClassInfo)base.CreateDomainClassInfo();
    // The list field names must match the field names, because the owned-members metadata is keyed
    // by them.
    info.AddListFieldInfo<Result>("persistentResults", (ElementListFieldGetter<Result>)delegate(IBaseElement item)
    {
        return ((SimulationResults)item).PersistentResults;
    }
    , torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
    // The transient list is registered as owned too, so its results count as members of this
    // element even though they are never stored.
    info.AddListFieldInfo<Result>("transientResults", (ElementListFieldGetter<Result>)delegate(IBaseElement item)
    {
        return ((SimulationResults)item).transientResults;
    }
    , torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
    return info;
}
#endregion Method GetOwnedMembers
#region Method GetDomainClassInfo

private static DomainClassInfo staticClassInfo;

/// <summary>
/// The info is built once and shared by all instances. Two threads arriving together can each build
/// it, and the last assignment wins.
/// </summary>
protected override DomainClassInfo GetDomainClassInfo()
{
    if (staticClassInfo == null)
    {
        staticClassInfo = (DomainClassInfo)CreateDomainClassInfo();
    }
    return staticClassInfo;
}
#endregion Method GetDomainClassInfo
#region Fields Persistently

[torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
private EntityList<Result> persistentResults;

[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
[Telerik.OpenAccess.TransientAttribute()]
private EntityList<Result> transientResults;
#endregion Fields Persistently
}
}
namespace torneTec.SystemDesk.Entities.Simulations
{
using System;
using System.ComponentModel;
public sealed partial class SimulationResults : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{

[EditorBrowsable(EditorBrowsableState.Never)]
static SimulationResults()
{
    // Exactly one slot is managed here, persistentResults. transientResults carries the Transient
    // attribute and is never stored.
    OpenAccessEnhancedSlotCount = 1;
    // This captures how many fields the base chain manages. Every field number in this class is
    // offset by it, so the base class must be registered first.
    OpenAccessEnhancedInheritedFieldCount = SimulationBase.OpenAccessEnhancedGetManagedFieldCount();
    System.Reflection.FieldInfo[] info = new System.Reflection.FieldInfo[1];
    // The field is looked up by its name string. Renaming persistentResults without updating this
    // string leaves a null entry in the registration.
    info[0] = typeof(SimulationResults).GetField("persistentResults", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    global::System.Type baseType = typeof(SimulationBase);
    // The registry receives a prototype built with the parameterless constructor. It has no lists
    // and no state manager.
    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SimulationResults), info, baseType, new SimulationResults());
}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
    return 1 + OpenAccessEnhancedInheritedFieldCount;
}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
{
    // Instances the ORM creates start empty and get their state manager and flags before any field
    // is read.
    SimulationResults instance = new SimulationResults();
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
    SimulationResults instance = new SimulationResults();
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
    SimulationResults memberwiseClone = (SimulationResults)base.OpenAccessEnhancedMemberwiseClone();
    return memberwiseClone;
}

#region Fields

private static readonly int OpenAccessEnhancedInheritedFieldCount;

private static readonly int OpenAccessEnhancedSlotCount;

#endregion Fields

#region Properties

/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static EntityList<Result> OpenAccessEnhancedGetpersistentResults(SimulationResults instance)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
    // Same rule as the setter: with no state manager, the raw field is the only source of the
    // value.
    if (stateManager == null)
    {
        return instance.persistentResults;
    }
    // The state manager numbers fields across the whole class chain, so this class's only managed
    // field comes after the inherited ones. For example, if SimulationBase manages 5 fields,
    // persistentResults is field number 5.
    int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
    // If the field is not loaded yet, the state manager fetches it on first access. The in-memory
    // value is passed along as the current value.
    if (!stateManager.isLoaded(instance, fieldNo))
    {
        return (EntityList<Result>)stateManager.getObjectField(instance, fieldNo, instance.persistentResults);
    }
    else
    {
        return instance.persistentResults;
    }
}

/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetpersistentResults(SimulationResults instance, EntityList<Result> value)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
    // An instance without a state manager (newly built, or the prototype registered in the static
    // constructor) is a plain object, so the field is read and written directly.
    if (stateManager == null)
    {
        instance.persistentResults = value;
        return;
    }
    // While the instance is managed, the write goes through the state manager with the old and new
    // value so the change can be tracked. Assigning the field directly here would bypass that.
    stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.persistentResults, value);
}

#endregion Properties

/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int index)
{
    // Indexes are absolute across the class chain. Subtracting the inherited count maps this
    // class's field to 0, and any other index is handed to the base class.
    switch(index - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0:
        {
            this.persistentResults = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<Result>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
            return;
        }
    default:
        {
            base.OpenAccessEnhancedReplaceField(index);
            return;
        }
}}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int index)
{
    // Same offset rule as OpenAccessEnhancedReplaceField. Only relative index 0 belongs to this
    // class.
    switch(index - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0:
        {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, this.persistentResults);
        }
        break;
        default:
        {
            base.OpenAccessEnhancedProvideField(index);
            break;
        }
}}
/// <summary>
/// The method is meant for internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyField(int index)
{
}
}
}
