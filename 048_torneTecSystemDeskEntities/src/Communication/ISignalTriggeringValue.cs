using System;
using System.Collections.Generic;

using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
// override attributes
#pragma warning disable 436
namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// Represents a ISignalTriggering of the 'SYSTEM-DESK'-entity model.
  /// </summary>
  [Serializable]
  [ContextID(101, 820, 26)]
  [StandardIcon(typeof(CommunicationResources), "_033632_16")]
  [ElementTypeName("I-Signal Triggering")]
  [global::Telerik.OpenAccess.PersistentAttribute]
  [IsSearchable]
  [DomainClassInfo]
  public sealed partial class ISignalTriggeringValue: global::torneTec.SystemDesk.Entities.Communication.TriggeringValue,
    IChildSortableEntity, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }
    
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> signalPorts;
    
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference iSignal;

    private static DomainClassInfo staticClassInfo;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Reserved for the ORM. It leaves the ports list null until the store fills it.
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    private ISignalTriggeringValue(): base()
    {
    }
    /// <summary>Initializes a new instance of the ISignalTriggeringValue class.</summary>
    /// <param name="name">The name of the ISignalTriggering.</param>
    /// <param name="owner">The owner of the ISignalTriggering.</param>
    /// <remarks />
    public ISignalTriggeringValue(string name, PhysicalChannelValue owner): base(name, owner)
    {
      // Instances created in code get an empty ports list owned by this triggering.
      this.InitializeByConstructor();
    }

    /// <summary>Initializes a new instance of the ISignalTriggeringValue class and assigns a default name.</summary>
    /// <param name="owner">The owner of the ISignalTriggering.</param>
    /// <remarks />
    public ISignalTriggeringValue(PhysicalChannelValue owner): this(DefaultName(owner, null), owner)
    {
    }

    /// <summary>Initializes a new instance of the ISignalTriggeringValue class (used for deep copy).</summary>
    /// <param name="source">The source to be copied into this instance.</param>
    /// <param name="copyProtocol">Provides support to copy also all children that are owned by this instance.</param>
    /// <remarks>This constructor will not be called in case of target-copy mechanism.</remarks>
    private ISignalTriggeringValue(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol): base((global::torneTec.SystemDesk.Entities.Communication.TriggeringValue) source, copyProtocol)
    {
      // The source's reference object is deep-copied, not shared. Through the copy protocol, a
      // target that is also being copied resolves to its copy.
      if (OpenAccessEnhancedGetiSignal(source) != null)
      {
        OpenAccessEnhancedSetiSignal(this, OpenAccessEnhancedGetiSignal(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference);
      }
      else
      {
        OpenAccessEnhancedSetiSignal(this, null);
      }
      // The source's ports list is always copied, so the source must have a non-null list.
      OpenAccessEnhancedSetsignalPorts(this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>) OpenAccessEnhancedGetsignalPorts(source).DeepCopy(copyProtocol));
      // The copied references still point to the source as owner until they are reattached here.
      this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetiSignal(this));
      OpenAccessEnhancedGetsignalPorts(this).UpdateEntityListOwnerAfterCopy(this);
    }

    private static string DefaultName(PhysicalChannelValue owner, string proposalName)
    {
      // The default name uses the triggering prefix and must be unique within the owning channel.
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.ISignalTriggeringValuePrefix, proposalName);
    }

    private void Initialize()
    {
      // The list is given this element as owner, so its references are owned and deleted through
      // it.
      OpenAccessEnhancedSetsignalPorts(this, new ObjectReferenceList<ObjectReference>(this));
    }

    private void InitializeByConstructor()
    {
      this.Initialize();
    }
    
    /// <summary>Unsets the property if the given element is the value of the property.</summary>
    /// <param name="child">The element that may be the value of the property.</param>
    /// <returns>True if property changed, else false.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // The iSignal reference is cleared straight through the ORM setter.
      if (child == OpenAccessEnhancedGetiSignal(this))
      {
        OpenAccessEnhancedSetiSignal(this, null);
        return true;
      }
      return base.DeletePropertyChild(child);
    }

    /// <summary>Gets or sets the value of the Signal property.
    /// </summary><remarks><note type="precondition">ISignalTriggeringValue.Signal.writeable_and_target_not_null</note>
    /// <note type="postcondition">ISignalTriggeringValue.Signal.set</note></remarks>
    [System.ComponentModel.Category("Debug")]
    [PropertyChangedEvent()]
    [global::Telerik.OpenAccess.FieldAlias("iSignal")]
    [UncheckedGetter]
    public ISignalValue Signal
    {
      get
      {
        return this.GetSignal();
      }
      set
      {
        ElementCheckResult result = this.TrySetSignal(value);
        EvaluateResultForException(result);
      }
    }
    
    private ISignalValue GetSignal()
    {
      // This returns null both when no reference is stored and when the reference's target cannot
      // be read, so callers cannot tell those two cases apart.
      if (OpenAccessEnhancedGetiSignal(this) == null || !OpenAccessEnhancedGetiSignal(this).CheckGetTarget())
        return null;
      return ((ISignalValue) (OpenAccessEnhancedGetiSignal(this).Target));
    }

    private void SetSignal(ISignalValue value)
    {
      // Setting the current Signal again does nothing, so no events fire and the back-links are left
      // as they are.
      if (value != this.Signal) 
      {
        // The old Signal must lose its back-link before the reference is replaced. After
        // SetORProperty, this.Signal already returns the new target, so the old one could no longer
        // be reached.
        if (this.Signal != null) 
        {
          this.Signal.RemoveISignalTriggeringWithoutDeletion(this);
        }

        // With this flag false, the OR property is updated even when no temporary tests exist.
        const bool onlyIfTempTestsExist = false;
        SetORProperty(
          OpenAccessEnhancedGetiSignal(this), 
          newOR => OpenAccessEnhancedSetiSignal(this, newOR), 
          value, 
          onlyIfTempTestsExist, 
          this, 
          "Signal",
          SynchronizationRelevanceKind.Normal);

        // The back-link is added only when the Signal does not already point here, so the triggering
        // is never listed twice. Temporary entities get no back-link at all.
        if (value != null && value.ISignalTriggerings.GetReferenceForTarget(this) == null && !CreateTempEntity)
        {
          value.AddISignalTriggering(this);
        }
      }
    }

    /// <summary>Checks if setting the value of the Signal property is possible.
    /// </summary><param name="value">The value to check.</param>
    /// <returns>An element check result that contains information about whether calling SetSignal is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">ISignalTriggeringValue.Signal.writeable_and_target_not_null</note>
    /// <note type="postcondition">ISignalTriggeringValue.Signal.set</note></remarks>
    public ElementCheckResult CheckSetSignal(ISignalValue value)
    {
      var result1 = this.CheckIsWriteable();
      // A null value fails here. Because && short-circuits, value.CheckIsWriteable is then never
      // reached with null.
      var result2 = result1 && ElementCheckResultHelper.IsPropertyNull(value, "Signal");
      var result3 = result2 && value.CheckIsWriteable();
      return result3;
    }

    /// <summary>Tries to set the value of the Signal property.
    /// </summary><param name="value">The value to set.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">ISignalTriggeringValue.Signal.writeable_and_target_not_null</note>
    /// <note type="postcondition">ISignalTriggeringValue.Signal.set</note></remarks>
    public ElementCheckResult TrySetSignal(ISignalValue value)
    {
      ElementCheckResult result = this.CheckSetSignal(value);
      if (result)
      {
        this.SetSignal(value);
      }
      return result;
    }
    
    /// <summary>Gets the element container of the SignalPorts property.
    /// </summary><remarks />
    [System.ComponentModel.Category("Debug")]
    [UncheckedGetter]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> SignalPorts
    {
      get
      {
        return OpenAccessEnhancedGetsignalPorts(this);
      }
    }

    /// <summary>Checks if a item can be added to the SignalPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <returns>An element check result that contains information about whether calling AddSignalPort is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.added</note></remarks>
    public ElementCheckResult CheckAddSignalPort(SignalPortValue item)
    {
      // A null item throws instead of returning a failed check result.
      DoAssert.IfArgumentNull(item, "item");
      var result1 = this.CheckIsWriteable();
      var result2 = result1 && item.CheckIsWriteable();
      // This rejects a port that is already referenced, keeping the list free of duplicates.
      var result3 = result2 && ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetsignalPorts(this), item);
      // Ports incompatible with this triggering are refused, so the list only holds matching
      // ports.
      var result4 = result3 && CommunicationHelper.IsPortAndTriggeringCompatible(item, this);
      return result4;
    }

    /// <summary>Tries to add a item to the SignalPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.added</note></remarks>
    public ElementCheckResult TryAddSignalPort(SignalPortValue item)
    {
      // Callers of this overload do not need the added index.
      int dummy;
      return this.TryAddSignalPort(item, out dummy);
    }

    /// <summary>Tries to add a item to the SignalPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <param name="index">The index at which the item  was added.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.added</note></remarks>
    public ElementCheckResult TryAddSignalPort(SignalPortValue item, out int index)
    {
      ElementCheckResult result = this.CheckAddSignalPort(item);
      if (result)
      {
        ObjectReference reference;
        index = OpenAccessEnhancedGetsignalPorts(this).InternalAdd(item, out reference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalPorts(this), index, reference);
        UpdateAfterORListChange(null, reference, OpenAccessEnhancedGetsignalPorts(this), args);
        // The port's side is linked only if it does not already point here, keeping both sides in
        // step without a second entry.
        if (item.ISignalTriggerings.GetReferenceForTarget(this) == null) 
        {
          item.AddISignalTriggering(this);
        }
        return result;
      }
      // On failure the out index is -1 and the list is left untouched.
      index = -1;
      return result;
    }

    /// <summary>Adds an item to the SignalPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <returns>The index at which the item was added.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_compatible_to_triggering</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_already_in_list</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.added</note></remarks>
    public int AddSignalPort(SignalPortValue item)
    {
      int result;
      ElementCheckResult checkResult = this.TryAddSignalPort(item, out result);
      if (!checkResult)
      {
        // The check result already carries the reason. This throws it, so on success the method
        // returns the index.
        EvaluateResultForException(checkResult);
      }
      return result;
    }

    /// <summary>Inserts a item to the SignalPorts property.
    /// </summary><param name="index">The index to insert the item.</param>
    /// <param name="item">The item to insert.</param>
    /// <remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_compatible_to_triggering</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.addable_item_not_already_in_list</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.added</note></remarks>
    public void InsertSignalPort(int index, SignalPortValue item)
    {
      // When the check fails, the method returns without any change or exception.
      if (this.CheckAddSignalPort(item))
      {
        ObjectReference reference = null;
        OpenAccessEnhancedGetsignalPorts(this).InternalInsert(index, item, out reference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsignalPorts(this), index, reference);
        UpdateAfterORListChange(null, reference, OpenAccessEnhancedGetsignalPorts(this), args);
        if (item.ISignalTriggerings.GetReferenceForTarget(this) == null) 
        {
          item.AddISignalTriggering(this);
        }
      }
    }


    /// <summary>Checks if a item can be removed from the SignalPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <returns>An element check result that contains information about whether calling RemoveSignalPort is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_writeable</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_contained</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.removed</note></remarks>
    public ElementCheckResult CheckRemoveSignalPort(SignalPortValue item)
    {
      // For a null item only this element's writability is checked.
      var result1 = this.CheckIsWriteable();
      if (item != null)
      {
        var result2 = result1 && item.CheckIsWriteable();
        result1 = result2;
      }
      return result1;
    }

    /// <summary>Tries to remove a item from the SignalPorts property.
    /// </summary><param name="item">The item to remove.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_writeable</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_contained</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.removed</note></remarks>
    public ElementCheckResult TryRemoveSignalPort(SignalPortValue item)
    {
      ElementCheckResult result = this.CheckRemoveSignalPort(item);
      if (result)
      {
        ObjectReference reference;
        // If the port was not in the list, nothing further happens, and the check result is still
        // returned.
        if (OpenAccessEnhancedGetsignalPorts(this).InternalRemove(item, out reference))
        {
          // The removed position is not tracked, so -1 is reported as the index.
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsignalPorts(this), -1, reference);
          UpdateAfterORListChange(item, reference, OpenAccessEnhancedGetsignalPorts(this), args);
          // The reference is deleted only after listeners have been notified with it.
          reference.Delete();
          // The port's back-link is removed only if it exists, so the port keeps no stale
          // reference to this triggering.
          if (item.ISignalTriggerings.GetReferenceForTarget(this) != null) 
          {
            item.RemoveISignalTriggering(this);
          }
        }
      }
      return result;
    }

    /// <summary>Removes a given item from the SignalPorts property.
    /// </summary><param name="item">The item to remove.</param>
    /// <returns>True if the item was contained in the list, false otherwise.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_not_null</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_writeable</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.removable_item_contained</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.removed</note></remarks>
    public bool RemoveSignalPort(SignalPortValue item)
    {
      ElementCheckResult checkResult = this.TryRemoveSignalPort(item);
      if (!checkResult)
      {
        EvaluateResultForException(checkResult);
      }
      return checkResult;
    }

    /// <summary>Moves an item inside the SignalPorts property.
    /// </summary><param name="from">The index of the item to move.</param>
    /// <param name="to">The destination index of the item (after removal of the item).</param>
    /// <returns>True if the item has been moved, otherwise false.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.movable_inside_item_contained_in_list</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.moved_inside</note></remarks>
    public bool MoveSignalPort(int from, int to)
    {
      // Moving an item onto its own index returns false without touching the list.
      if ((from != to)  && OpenAccessEnhancedGetsignalPorts(this).InternalMove(from, to))
      {
        // After the move the item sits at index 'to', which is read back to build the event.
        ObjectReference reference = OpenAccessEnhancedGetsignalPorts(this)[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsignalPorts(this), from, to, reference);
        UpdateAfterORListChange(null, null, OpenAccessEnhancedGetsignalPorts(this), args);
        return true;
      }
      return false;
    }

    /// <summary>Tries to move an item from the SignalPorts property to a destination list.
    /// </summary><param name="item">The item to move.</param>
    /// <param name="destinationList">The destination list.</param>
    /// <param name="newIndex">The index within the destination list.</param>
    /// <returns>True if the item has been moved, otherwise false.</returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.movable_to_item_contained_in_list</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.movable_to_parent_can_add_item</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.movable_to_moved</note></remarks>
    public bool MoveSignalPortTo(SignalPortValue item, System.Collections.IList destinationList, int newIndex)
    {
      if (this.CheckMoveSignalPortTo(item, destinationList, newIndex))
      {
        ObjectReference reference;
        bool result = OpenAccessEnhancedGetsignalPorts(this).InternalRemove(item, out reference);
        if (result)
        {
          ((IInternalEntityList) destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetsignalPorts(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, reference);
          UpdateAfterORListChange(null, null, OpenAccessEnhancedGetsignalPorts(this), args);
          reference.Delete();
        }
        return result;
      }
      return false;
    }

    /// <summary>Checks if a item can be moved from the SignalPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <param name="destinationList">The destination list to move the item to.</param>
    /// <param name="newIndex">The index within the destination list to move the item to.</param>
    /// <returns>An element check result that contains information about whether calling MoveSignalPortTo is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">ISignalTriggeringValue.SignalPorts.movable_to_item_contained_in_list</note>
    /// <note type="precondition">ISignalTriggeringValue.SignalPorts.movable_to_parent_can_add_item</note>
    /// <note type="postcondition">ISignalTriggeringValue.SignalPorts.movable_to_moved</note></remarks>
    public ElementCheckResult CheckMoveSignalPortTo(SignalPortValue item, System.Collections.IList destinationList, int newIndex)
    {
      // Only entity lists can receive a moved port. Any other IList gets a refusal result carrying
      // a message.
      if (destinationList is IEntityList) 
      {
        return ((IInternalEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
      }
      return new ElementCheckResult(
        () => new CannotMoveElementToDestinationlistMessage(),
        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
    }

    /// <summary>Removes all items from the SignalPorts property.
    /// </summary><remarks><note type="postcondition">ISignalTriggeringValue.SignalPorts.cleared</note></remarks>
    public void ClearSignalPorts()
    {
      // The old references are copied first so the cleared event and the deletion still see them
      // after the list is emptied.
      List<ObjectReference> oldList = new List<ObjectReference>(OpenAccessEnhancedGetsignalPorts(this));
      OpenAccessEnhancedGetsignalPorts(this).InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsignalPorts(this), oldList);
      UpdateAfterORListChange(null, null, OpenAccessEnhancedGetsignalPorts(this), args);
      // The old references are deleted only after the change has been announced.
      DeleteChildren(oldList);
    }

    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      // Callers may pass either the reference list itself or its AliveTargets view, so both map to
      // the ports list.
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        // This path skips all checks and sets no back-link on the port. The object must already be
        // an ObjectReference.
        int index = OpenAccessEnhancedGetsignalPorts(this).InternalAdd((ObjectReference) newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalPorts(this), index, newObject);
        UpdateAfterListChange(null, (ObjectReference) newObject, OpenAccessEnhancedGetsignalPorts(this), args);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        // Public adds run the full checks and keep both sides in step.
        return this.AddSignalPort((SignalPortValue) newObject);
      }
      return base.Add(list, newObject);
    }

    internal override void Insert(System.Collections.IList list, int index,
      object newObject)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        this.InsertSignalPort(index, (SignalPortValue) newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }

    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.CheckAddSignalPort((SignalPortValue) newObject);
      }
      return base.CheckAdd(list, newObject);
    }

    internal override bool Remove(System.Collections.IList list,
      object oldObject)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.RemoveSignalPort((SignalPortValue) oldObject);
      }
      return base.Remove(list, oldObject);
    }

    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.CheckRemoveSignalPort((SignalPortValue) oldObject);
      }
      return base.CheckRemove(list, oldObject);
    }

    internal override bool Move(System.Collections.IList list, int from,
      int to)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.MoveSignalPort(from, to);
      }
      return base.Move(list, from, to);
    }

    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGetsignalPorts(this) || sourceList == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.MoveSignalPortTo((SignalPortValue) entity, destinationList, newIndex);
      }
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGetsignalPorts(this) || sourceList == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        return this.CheckMoveSignalPortTo((SignalPortValue) entity, destinationList, newIndex);
      }
      return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override void Sort(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        // Sorting only reorders the references and announces the new order, with no adds or
        // removals.
        OpenAccessEnhancedGetsignalPorts(this).InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetsignalPorts(this));
        UpdateAfterListChange(null, null, OpenAccessEnhancedGetsignalPorts(this), args);
      }
      else
      {
        base.Sort(list);
      }
    }

    internal override void Clear(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGetsignalPorts(this) || list == OpenAccessEnhancedGetsignalPorts(this).AliveTargets) 
      {
        this.ClearSignalPorts();
        return;
      }
      base.Clear(list);
    }
    
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      base.CheckAfterDeepCopy(protocol);
      // A deep copy carries no port links. They are cleared after the base check runs.
      this.ClearSignalPorts();
    }

    /// <summary>Deletes the element if its 'tree structure' is invalid.</summary><remarks>Is called after pasting the element.</remarks>
    public override void CheckAfterPaste()
    {
      // After a paste, the triggering survives only if its links stay inside one model.
      base.CheckAfterPaste();
      if (this.Signal != null) 
      {
        // An Signal under a different SystemValue owner makes the whole triggering invalid, so it
        // deletes itself and stops.
        if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, this.Signal))
        {
          this.Delete();
          return;
        }
      }
      else if (OpenAccessEnhancedGetsignalPorts(this).AliveTargets.Count > 0)
      {  
        // Only the first live port is compared with this triggering's TopologyValue owner. If they
        // differ, all ports are dropped but the triggering is kept.
        if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, OpenAccessEnhancedGetsignalPorts(this).AliveTargets[0]))
        {
          this.ClearSignalPorts();
          return;
        }
        // A port stays only if its ECU has a connector on the channel that owns this triggering.
        var ownerChannel = Owner as PhysicalChannelValue;
        // The loop runs backwards because RemoveSignalPort shifts the indexes of later items.
        for (var i = OpenAccessEnhancedGetsignalPorts(this).AliveTargets.Count - 1; i >= 0; i--)
        {
          var port = OpenAccessEnhancedGetsignalPorts(this).AliveTargets[i] as SignalPortValue;
          // The port's owner's owner is taken to be the ECU instance, and its connectors are
          // searched for this channel.
          var ecu = port.Owner.Owner as EcuInstanceValue;
          bool found = false;
          foreach (var conn in ecu.Connectors)
          {
            if (conn.Channel == ownerChannel) 
            {
              found = true; 
              break;
            }
          }
          if(!found)
          {
            RemoveSignalPort(port);
          }
        }
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol returns an element already copied. This keeps shared or cyclic links to
      // one copy and prevents endless recursion.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      ISignalTriggeringValue target = new ISignalTriggeringValue(this, copyProtocol);

      // The copy constructor bypasses InitializeByConstructor, so the ORM initialization is run
      // here instead.
      target.InitializeByORMapper();

      return target;
    }
    
    /// <summary>Suspends all sync mechanisms</summary><remarks>This method is called by the framework before the element is updated.
    /// Adjustment is needed if additional ORM-Looseconnections are defined in the element.
    /// Do not call the base-method in this case!</remarks>
    protected internal override void DeepUpdatedPreProcessing()
    {
      // Before an update, the back-links on the Signal and the ports are removed without deleting
      // anything, so the update does not see them.
      base.DeepUpdatedPreProcessing();
      if (Signal != null)
        Signal.RemoveISignalTriggeringWithoutDeletion(this);
      // ToArray takes a snapshot, because removing a back-link may change the collection being
      // walked.
      foreach (SignalPortValue item in SignalPorts.AliveTargets.ToArray())
        ((SignalPortValue)item).RemoveISignalTriggeringWithoutDeletion(this);
      }
    protected internal override void DeepUpdatedPostProcessing()
    {
      base.DeepUpdatedPostProcessing();
      // After the update, back-links are restored only where they are missing, so none is added
      // twice.
      if (Signal != null && !Signal.ISignalTriggerings.AliveTargets.Contains(this))
        Signal.TryAddISignalTriggering(this);
      // Each port is re-linked only if it no longer lists this triggering.
      foreach (SignalPortValue item in SignalPorts.AliveTargets.ToArray())
      if(!item.ISignalTriggerings.AliveTargets.Contains(this))
        item.TryAddISignalTriggering(this);
    }
    /// <summary>Sorts the childs.</summary>
    public void SortChilds()
    {
      // Sorting goes through Sort, so a reorganized event is raised.
      this.Sort(OpenAccessEnhancedGetsignalPorts(this));
    }

    /// <summary>Gets a value indicating whether the element is browseble.
    /// </summary>
    /// <remarks />
    [global::System.ComponentModel.Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        return true;
      }
    }

    /// <summary>Gets the visible qualified name.
    /// </summary><remarks />
    [global::System.ComponentModel.Category("Debug")]
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname VisibleQualifiedName
    {
      get
      {
        if (this.CheckGetName())
          {
            if (this.CheckGetNamespace() && this.Namespace != null)
            {
              // The path is the namespace's visible path, then the triggerings folder, then this
              // element's name.
              return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.ISignalTriggeringsFolderName).AppendPathSegment(this.Name);
            }
            else
              return new Pathname(this.Name);
          }
        else
        {
          // When the name cannot be read, an empty pathname is returned instead of failing.
          return new Pathname();
        }
      }
    }

    #region Changes for domain class info registration

    /// <summary>
    /// Creates the domain class info.
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo result = base.CreateDomainClassInfo();
      // These field names must match the private field names, and both fields count as owned
      // entities.
      result.AddListFieldInfo<ObjectReference>("signalPorts", ElementListFieldGetter_signalPorts, BaseElement.OwnedEntitiesAttribute.ID);
      result.AddElementScalarFieldInfo<ObjectReference>("iSignal", ElementScalarFieldGetter_iSignal, ElementScalarFieldSetter_iSignal, BaseElement.OwnedEntitiesAttribute.ID);
      return result;
    }

    /// <summary>
    /// Only a getter is registered for the ports list, since the list object itself is never
    /// replaced through class info.
    /// </summary>
    private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_signalPorts(IBaseElement item)
    {
      return ((global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue)(item)).SignalPorts;
    }

    private static ObjectReference ElementScalarFieldGetter_iSignal(IBaseElement item)
    {
      return OpenAccessEnhancedGetiSignal((global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue)(item));
    }

    private static void ElementScalarFieldSetter_iSignal(IBaseElement item, ObjectReference value)
    {
      OpenAccessEnhancedSetiSignal((global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue)(item), value);
    }
    
    /// <summary>
    /// Gets the domain class info.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // The class info is built once and shared by all instances through the static field.
      if (staticClassInfo == null) 
      {
        staticClassInfo = this.CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
    
    #endregion
    #region Telerik OpenAccess ORM annotated Accessors
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetiSignal(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue instance)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // The ORM addresses each field by slot: iSignal is 0 and signalPorts 1, each
        // shifted by the base class's field count. If TriggeringValue manages 10 fields, iSignal is
        // slot 10 and signalPorts 11. This order must match the FieldInfo
        // array in the static constructor and the switch cases in ReplaceField and ProvideField.
        int fieldIndex = 0 + global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        // A field the ORM has not loaded is fetched through the state manager, with the current
        // in-memory value passed along.
        if (!stateManager.isLoaded(instance, fieldIndex))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.getObjectField(instance, fieldIndex, instance.iSignal);
      }
      return instance.iSignal;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiSignal(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      // With a state manager, the write goes through it so the change is tracked. Without one, the
      // plain field is set.
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 0 + global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.iSignal, value);
      }
      else
      {
        instance.iSignal = value;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetsignalPorts(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue instance)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldIndex = 1 + global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldIndex))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.getObjectField(instance, fieldIndex, instance.signalPorts);
      }
      return instance.signalPorts;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsignalPorts(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 1 + global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.signalPorts, value);
      }
      else
      {
        instance.signalPorts = value;
      }
    }

    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // The incoming index is absolute, so subtracting the inherited count yields this class's own
      // slot 0 to 1. Any other index belongs to the base class.
      switch (index - global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.iSignal = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        case 1:
          this.signalPorts = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(index);
          return;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      // Slot numbers here must match those in ReplaceField and the accessors.
      switch (index - global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iSignal);
          return;
        case 1:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.signalPorts);
          return;
        default:
          base.OpenAccessEnhancedProvideField(index);
          return;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int index)
    {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    static ISignalTriggeringValue() 
    {
      // The slot count of 2 must equal the number of fields registered below and the 2 added in
      // OpenAccessEnhancedGetManagedFieldCount.
      global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedSlotCount = 2;
      // The base class's static count must be known before any slot index is computed, because
      // every accessor offsets by it.
      global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Communication.TriggeringValue.OpenAccessEnhancedGetManagedFieldCount();
      // The array position of each FieldInfo is its slot number. Reordering these lines without
      // changing the accessors and switches would swap stored values between fields.
      global::System.Reflection.FieldInfo[] temp = new global::System.Reflection.FieldInfo[2];
      temp[0] = typeof(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue).GetField("iSignal", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      temp[1] = typeof(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue).GetField("signalPorts", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      global::System.Type superClazz = typeof(global::torneTec.SystemDesk.Entities.Communication.TriggeringValue);
      // The prototype instance is built through the ORM-only constructor, so Initialize is not run
      // and it has no ports list.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue), temp, superClazz, new global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue());
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 2 + global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // The ORM-only constructor skips Initialize, so the ports list comes from the store, not
      // from a new list.
      global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue result = new global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue result = new global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue clone = (global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
  }
}
#pragma warning restore 436
