/*
 * Models one IPDU triggering inside a physical channel. It links to an IPdu through a single
 * object reference, keeps an ordered list of references to IPDU ports, and owns an optional
 * IPduTiming element. Most changes follow a Check, TrySet/TryAdd, then Set/Add pattern. A failed
 * check leaves the model untouched and hands its result to EvaluateResultForException. Setting the
 * IPdu or adding a port also records this triggering on the other side through AddIPduTriggering,
 * so links stay navigable both ways. The three fields are stored through Telerik OpenAccess
 * accessors that route reads and writes through an attached state manager when one exists.
 */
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
  /// Represents a IPduTriggering of the 'SYSTEM-DESK'-entity model.
  /// </summary>
  [Serializable]
  [ContextID(101, 820, 25)]
  [StandardIcon(typeof(CommunicationResources), "_033632_16")]
  [ElementTypeName("IPDU Triggering")]
  [global::Telerik.OpenAccess.PersistentAttribute]
  [IsSearchable]
  [DomainClassInfo]
  public sealed class IPduTriggeringValue: global::torneTec.SystemDesk.Entities.Communication.TriggeringValue,
    IChildSortableEntity, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      /// <summary>
      /// AreChildsSorted and SetChildsSorted pass this instance to ChildSorting, which keeps the
      /// sorted flag per child type.
      /// </summary>
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    /// <summary>
    /// Holds the timing element itself, not a reference to it, so deep copy clones it and
    /// DeletePropertyChild clears it when that element is deleted.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
    private IPduTiming timingRequirement;
    
    /// <summary>
    /// Ordered references to IPDU ports; created empty by Initialize. Every list operation below
    /// dereferences it, so it must exist before any of them runs.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> iPduPorts;
    
    /// <summary>
    /// Reference wrapper around the IPdu; GetIPdu resolves its target and returns null when the
    /// reference is missing or cannot be resolved.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference iPdu;

    /// <summary>
    /// Domain class info shared by all instances; GetDomainClassInfo builds it on first use and
    /// then reuses it.
    /// </summary>
    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// Number of persistent fields managed by TriggeringValue; this class's own fields are numbered
    /// after it, at offsets 0, 1 and 2 on top of this value.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Count of persistent fields declared in this class; the static constructor sets it to 3.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Used by the ORM and by the static constructor's registration. It does not call Initialize,
    /// so iPduPorts stays null until the state manager supplies it.
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    private IPduTriggeringValue(): base()
    {
    }
    /// <summary>Initializes a new instance of the IPduTriggeringValue class.</summary>
    /// <param name="name">The name of the IPduTriggering.</param>
    /// <param name="owner">The owner of the IPduTriggering.</param>
    /// <remarks />
    public IPduTriggeringValue(string name, PhysicalChannelValue owner): base(name, owner)
    {
      // Creates the empty port list. Without it, IPduPorts would return null and every add,
      // insert, remove or clear would throw a NullReferenceException.
      this.InitializeByConstructor();
    }

    /// <summary>Initializes a new instance of the IPduTriggeringValue class and assigns a default name.</summary>
    /// <param name="owner">The owner of the IPduTriggering.</param>
    /// <remarks />
    public IPduTriggeringValue(PhysicalChannelValue owner): this(DefaultName(owner, null), owner)
    {
    }

    /// <summary>Initializes a new instance of the IPduTriggeringValue class (used for deep copy).</summary>
    /// <param name="source">The source to be copied into this instance.</param>
    /// <param name="copyProtocol">Provides support to copy also all children that are owned by this instance.</param>
    /// <remarks>This constructor will not be called in case of target-copy mechanism.</remarks>
    private IPduTriggeringValue(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol): base((global::torneTec.SystemDesk.Entities.Communication.TriggeringValue) source, copyProtocol)
    {
      // The IPdu reference is deep copied through the same copy protocol as the rest of the graph;
      // a missing reference stays null in the copy.
      if (OpenAccessEnhancedGetiPdu(source) != null)
      {
        OpenAccessEnhancedSetiPdu(this, OpenAccessEnhancedGetiPdu(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference);
      }
      else
      {
        OpenAccessEnhancedSetiPdu(this, null);
      }
      // The timing element is read through the public getter, which uses the same accessor, and is
      // cloned so the copy owns its own instance.
      if (source.TimingRequirement != null)
      {
        OpenAccessEnhancedSettimingRequirement(this, (global::torneTec.SystemDesk.Entities.Communication.IPduTiming) source.TimingRequirement.DeepCopy(copyProtocol));
      }
      else
      {
        OpenAccessEnhancedSettimingRequirement(this, null);
      }
      // The port list is copied unconditionally, so the source must already have an initialized
      // list.
      OpenAccessEnhancedSetiPduPorts(this, (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>) OpenAccessEnhancedGetiPduPorts(source).DeepCopy(copyProtocol));
      // The copied reference and list are handed to the owner-update calls with this new instance,
      // after all three fields have been assigned.
      this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetiPdu(this));
      OpenAccessEnhancedGetiPduPorts(this).UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// The name is built by Namespace.CreateNewDefaultName from the owning channel and the resource
    /// prefix. The constructor passes null as the proposal, so naming relies on the prefix alone.
    /// </summary>
    private static string DefaultName(PhysicalChannelValue owner, string proposalName)
    {
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.IPduTriggeringValuePrefix, proposalName);
    }

    /// <summary>
    /// Sets only the port list; the IPdu reference and the timing element start as null.
    /// </summary>
    private void Initialize()
    {
      OpenAccessEnhancedSetiPduPorts(this, new ObjectReferenceList<ObjectReference>(this));
    }

    /// <summary>
    /// Only the public constructors call this. The ORM and copy paths skip it, because their fields
    /// are supplied by the state manager or copied from a source.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
    }
    
    /// <summary>Unsets the property if the given element is the value of the property.</summary>
    /// <param name="child">The element that may be the value of the property.</param>
    /// <returns>True if property changed, else false.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Matches the child against the stored ObjectReference, not against the resolved IPdu. A hit
      // clears the field directly, without the checks, the back-link removal or the
      // property-change update that SetIPdu would run.
      if (child == OpenAccessEnhancedGetiPdu(this))
      {
        OpenAccessEnhancedSetiPdu(this, null);
        return true;
      }
      // Unlike the IPdu branch, the timing branch goes through SetTimingRequirement, so
      // UpdateAfterPropertyChange still runs with the old element.
      if (child == OpenAccessEnhancedGettimingRequirement(this))
      {
        this.SetTimingRequirement(null);
        return true;
      }
      // A child that matches neither field is passed to the base class, which covers the inherited
      // properties.
      return base.DeletePropertyChild(child);
    }

    /// <summary>Gets or sets the value of the TimingRequirement property.
    /// </summary><remarks><note type="precondition">IPduTriggeringValue.TimingRequirement.writeable_and_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.TimingRequirement.not_itself</note>
    /// <note type="postcondition">IPduTriggeringValue.TimingRequirement.set</note></remarks>
    [System.ComponentModel.Category("Debug")]
    [PropertyChangedEvent()]
    [global::Telerik.OpenAccess.FieldAlias("timingRequirement")]
    [UncheckedGetter]
    public IPduTiming TimingRequirement
    {
      get
      {
        // Reads the stored element directly; the getter performs no check, which fits the
        // UncheckedGetter attribute.
        return OpenAccessEnhancedGettimingRequirement(this);
      }
      set
      {
        // A value that fails CheckSetTimingRequirement is never stored; the result then goes to
        // EvaluateResultForException.
        ElementCheckResult result = this.TrySetTimingRequirement(value);
        EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Assigning the same instance does nothing, so no change update is raised. The old value is
    /// captured before the overwrite so UpdateAfterPropertyChange receives both old and new.
    /// </summary>
    private void SetTimingRequirement(IPduTiming value)
    {
      if (OpenAccessEnhancedGettimingRequirement(this) != value)
      {
        BaseElement old = OpenAccessEnhancedGettimingRequirement(this);
        
        OpenAccessEnhancedSettimingRequirement(this, value);
        
        this.UpdateAfterPropertyChange(old, value, "TimingRequirement");
      }

    }

    /// <summary>Tries to set the value of the TimingRequirement property.
    /// </summary><param name="value">The value to set.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.TimingRequirement.writeable_and_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.TimingRequirement.not_itself</note>
    /// <note type="postcondition">IPduTriggeringValue.TimingRequirement.set</note></remarks>
    public ElementCheckResult TrySetTimingRequirement(IPduTiming value)
    {
      // ElementCheckResult is used as a bool here. The set runs only when the check passed, and
      // the caller gets the same result either way.
      ElementCheckResult result = this.CheckSetTimingRequirement(value);
      if (result)
      {
        this.SetTimingRequirement(value);
      }
      return result;
    }

    /// <summary>Checks if setting the value of the TimingRequirement property is possible.
    /// </summary><param name="value">The value to check.</param>
    /// <returns>An element check result that contains information about whether calling SetTimingRequirement is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">IPduTriggeringValue.TimingRequirement.writeable_and_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.TimingRequirement.not_itself</note>
    /// <note type="postcondition">IPduTriggeringValue.TimingRequirement.set</note></remarks>
    public ElementCheckResult CheckSetTimingRequirement(IPduTiming value)
    {
      // The only condition is that this element is writeable. Null is accepted, which is how a
      // timing requirement is removed.
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    
    /// <summary>Gets or sets the value of the IPdu property.
    /// </summary><remarks><note type="precondition">IPduTriggeringValue.IPdu.writeable_and_target_not_null</note>
    /// <note type="postcondition">IPduTriggeringValue.IPdu.set</note></remarks>
    [System.ComponentModel.Category("Debug")]
    [PropertyChangedEvent()]
    [global::Telerik.OpenAccess.FieldAlias("iPdu")]
    [UncheckedGetter]
    public IPduValue IPdu
    {
      get
      {
        // Returns the resolved IPdu target, not the stored reference; see GetIPdu.
        return this.GetIPdu();
      }
      set
      {
        ElementCheckResult result = this.TrySetIPdu(value);
        EvaluateResultForException(result);
      }
    }
    
    private IPduValue GetIPdu()
    {
      // Returns null both when no reference is stored and when CheckGetTarget refuses the target,
      // so callers cannot tell these two cases apart.
      if (OpenAccessEnhancedGetiPdu(this) == null || !OpenAccessEnhancedGetiPdu(this).CheckGetTarget())
        return null;
      return ((IPduValue) (OpenAccessEnhancedGetiPdu(this).Target));
    }

    private void SetIPdu(IPduValue value)
    {
      // Compares against the resolved target, so setting the same IPdu again is a no-op. Otherwise
      // the old IPdu first drops this triggering from its list without deleting anything, then the
      // reference is replaced.
      if (value != this.IPdu) 
      {
        if (this.IPdu != null) 
        {
          this.IPdu.RemoveIPduTriggeringWithoutDeletion(this);
        }

        // Passed to SetORProperty as its onlyIfTempTestsExist argument; the value is false here.
        const bool onlyIfTempTestsExist = false;
        SetORProperty(
          OpenAccessEnhancedGetiPdu(this), 
          newOR => OpenAccessEnhancedSetiPdu(this, newOR), 
          value, 
          onlyIfTempTestsExist, 
          this, 
          "IPdu",
          SynchronizationRelevanceKind.Normal);

        // Adds the back-link only when the new IPdu does not already list this triggering, which
        // avoids a duplicate entry. Nothing is added when value is null or CreateTempEntity is
        // set.
        if (value != null && value.IPduTriggerings.GetReferenceForTarget(this) == null && !CreateTempEntity)
        {
          value.AddIPduTriggering(this);
        }
      }
    }

    /// <summary>Checks if setting the value of the IPdu property is possible.
    /// </summary><param name="value">The value to check.</param>
    /// <returns>An element check result that contains information about whether calling SetIPdu is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">IPduTriggeringValue.IPdu.writeable_and_target_not_null</note>
    /// <note type="postcondition">IPduTriggeringValue.IPdu.set</note></remarks>
    public ElementCheckResult CheckSetIPdu(IPduValue value)
    {
      // Each && on ElementCheckResult keeps the first failing result. For example, if this element
      // is not writeable, result3 is that failure, and value.CheckIsWriteable is never reached.
      var result1 = this.CheckIsWriteable();
      var result2 = result1 && ElementCheckResultHelper.IsPropertyNull(value, "IPdu");
      // value is dereferenced only after the IsPropertyNull check passed, so the order of these
      // three checks matters.
      var result3 = result2 && value.CheckIsWriteable();
      return result3;
    }

    /// <summary>Tries to set the value of the IPdu property.
    /// </summary><param name="value">The value to set.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.IPdu.writeable_and_target_not_null</note>
    /// <note type="postcondition">IPduTriggeringValue.IPdu.set</note></remarks>
    public ElementCheckResult TrySetIPdu(IPduValue value)
    {
      // Runs the full check before SetIPdu, so a refused value leaves both the reference and the
      // back-links unchanged.
      ElementCheckResult result = this.CheckSetIPdu(value);
      if (result)
      {
        this.SetIPdu(value);
      }
      return result;
    }
    
    /// <summary>Gets the element container of the IPduPorts property.
    /// </summary><remarks />
    [System.ComponentModel.Category("Debug")]
    [UncheckedGetter]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> IPduPorts
    {
      get
      {
        // Returns the live list, not a copy. It was built with this element as owner, and list
        // operations that go through the owner are dispatched to the internal overrides further
        // down.
        return OpenAccessEnhancedGetiPduPorts(this);
      }
    }

    /// <summary>Checks if a item can be added to the IPduPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <returns>An element check result that contains information about whether calling AddIPduPort is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.added</note></remarks>
    public ElementCheckResult CheckAddIPduPort(IPduPortValue item)
    {
      // A null item is stopped by the assertion before any check result is built. The four checks
      // then run in order, and the first failure is returned: this writeable, item writeable, item
      // not yet listed, port compatible with this triggering.
      DoAssert.IfArgumentNull(item, "item");
      var result1 = this.CheckIsWriteable();
      var result2 = result1 && item.CheckIsWriteable();
      var result3 = result2 && ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetiPduPorts(this), item);
      var result4 = result3 && CommunicationHelper.IsPortAndTriggeringCompatible(item, this);
      return result4;
    }

    /// <summary>Tries to add a item to the IPduPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.added</note></remarks>
    public ElementCheckResult TryAddIPduPort(IPduPortValue item)
    {
      // Callers of this overload do not need the index; the out value is discarded.
      int dummy;
      return this.TryAddIPduPort(item, out dummy);
    }

    /// <summary>Tries to add a item to the IPduPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <param name="index">The index at which the item  was added.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_already_in_list</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_compatible_to_triggering</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.added</note></remarks>
    public ElementCheckResult TryAddIPduPort(IPduPortValue item, out int index)
    {
      // On success, InternalAdd appends the item, returns its position and yields the new
      // reference. The change notification and the port's back-link then use that reference and
      // index.
      ElementCheckResult result = this.CheckAddIPduPort(item);
      if (result)
      {
        ObjectReference reference;
        index = OpenAccessEnhancedGetiPduPorts(this).InternalAdd(item, out reference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduPorts(this), index, reference);
        UpdateAfterORListChange(null, reference, OpenAccessEnhancedGetiPduPorts(this), args);
        // Adds the reverse link only if the port does not already list this triggering, so the
        // relation is recorded once on each side.
        if (item.IPduTriggerings.GetReferenceForTarget(this) == null) 
        {
          item.AddIPduTriggering(this);
        }
        return result;
      }
      // A refused add reports index -1.
      index = -1;
      return result;
    }

    /// <summary>Adds an item to the IPduPorts property.
    /// </summary><param name="item">The item to add.</param>
    /// <returns>The index at which the item was added.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_compatible_to_triggering</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_already_in_list</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.added</note></remarks>
    public int AddIPduPort(IPduPortValue item)
    {
      // Unlike TryAddIPduPort, a failed check is handed to EvaluateResultForException. In that
      // case result holds -1, because the Try overload sets it so.
      int result;
      ElementCheckResult checkResult = this.TryAddIPduPort(item, out result);
      if (!checkResult)
      {
        EvaluateResultForException(checkResult);
      }
      return result;
    }

    /// <summary>Inserts a item to the IPduPorts property.
    /// </summary><param name="index">The index to insert the item.</param>
    /// <param name="item">The item to insert.</param>
    /// <remarks><note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_compatible_to_triggering</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.addable_item_not_already_in_list</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.added</note></remarks>
    public void InsertIPduPort(int index, IPduPortValue item)
    {
      // When the check fails the insert does nothing and reports nothing, because this method has
      // no return value. The index is passed straight to InternalInsert without its own range
      // check.
      if (this.CheckAddIPduPort(item))
      {
        ObjectReference reference = null;
        OpenAccessEnhancedGetiPduPorts(this).InternalInsert(index, item, out reference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiPduPorts(this), index, reference);
        UpdateAfterORListChange(null, reference, OpenAccessEnhancedGetiPduPorts(this), args);
        // Same reverse-link guard as in TryAddIPduPort, so inserting and adding leave the port in
        // the same state.
        if (item.IPduTriggerings.GetReferenceForTarget(this) == null) 
        {
          item.AddIPduTriggering(this);
        }
      }
    }


    /// <summary>Checks if a item can be removed from the IPduPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <returns>An element check result that contains information about whether calling RemoveIPduPort is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_writeable</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_contained</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.removed</note></remarks>
    public ElementCheckResult CheckRemoveIPduPort(IPduPortValue item)
    {
      // A null item passes as long as this element is writeable. The item's own writeability is
      // checked only when it is not null, and list membership is not checked here.
      var result1 = this.CheckIsWriteable();
      if (item != null)
      {
        var result2 = result1 && item.CheckIsWriteable();
        result1 = result2;
      }
      return result1;
    }

    /// <summary>Tries to remove a item from the IPduPorts property.
    /// </summary><param name="item">The item to remove.</param>
    /// <returns>True if successful, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_writeable</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_contained</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.removed</note></remarks>
    public ElementCheckResult TryRemoveIPduPort(IPduPortValue item)
    {
      // Work starts only after the check passes. An item that is not in the list leaves everything
      // untouched, but the successful check result is still returned.
      ElementCheckResult result = this.CheckRemoveIPduPort(item);
      if (result)
      {
        ObjectReference reference;
        if (OpenAccessEnhancedGetiPduPorts(this).InternalRemove(item, out reference))
        {
          // The removal index is reported as -1. The notification carries the reference, and that
          // reference is deleted only after the notification has gone out.
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiPduPorts(this), -1, reference);
          UpdateAfterORListChange(item, reference, OpenAccessEnhancedGetiPduPorts(this), args);
          reference.Delete();
          // Drops the reverse link only when the port still lists this triggering.
          if (item.IPduTriggerings.GetReferenceForTarget(this) != null) 
          {
            item.RemoveIPduTriggering(this);
          }
        }
      }
      return result;
    }

    /// <summary>Removes a given item from the IPduPorts property.
    /// </summary><param name="item">The item to remove.</param>
    /// <returns>True if the item was contained in the list, false otherwise.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_not_null</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_writeable</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.removable_item_contained</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.removed</note></remarks>
    public bool RemoveIPduPort(IPduPortValue item)
    {
      // Converts the check result to bool for the caller. A failed check is first handed to
      // EvaluateResultForException.
      ElementCheckResult checkResult = this.TryRemoveIPduPort(item);
      if (!checkResult)
      {
        EvaluateResultForException(checkResult);
      }
      return checkResult;
    }

    /// <summary>Moves an item inside the IPduPorts property.
    /// </summary><param name="from">The index of the item to move.</param>
    /// <param name="to">The destination index of the item (after removal of the item).</param>
    /// <returns>True if the item has been moved, otherwise false.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.movable_inside_item_contained_in_list</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.moved_inside</note></remarks>
    public bool MoveIPduPort(int from, int to)
    {
      // Equal indices return false without touching the list. Otherwise `to` counts after the
      // removal: moving index 0 to 2 in [A, B, C] removes A to give [B, C], then inserts it to
      // give [B, C, A], so this[2] is A.
      if ((from != to)  && OpenAccessEnhancedGetiPduPorts(this).InternalMove(from, to))
      {
        ObjectReference reference = OpenAccessEnhancedGetiPduPorts(this)[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiPduPorts(this), from, to, reference);
        UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduPorts(this), args);
        return true;
      }
      return false;
    }

    /// <summary>Tries to move an item from the IPduPorts property to a destination list.
    /// </summary><param name="item">The item to move.</param>
    /// <param name="destinationList">The destination list.</param>
    /// <param name="newIndex">The index within the destination list.</param>
    /// <returns>True if the item has been moved, otherwise false.</returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.movable_to_item_contained_in_list</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.movable_to_parent_can_add_item</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.movable_to_moved</note></remarks>
    public bool MoveIPduPortTo(IPduPortValue item, System.Collections.IList destinationList, int newIndex)
    {
      // The destination's CheckAdd runs before anything is removed. The destination owner's Insert
      // then places the item, and afterwards the old reference in this list is deleted.
      if (this.CheckMoveIPduPortTo(item, destinationList, newIndex))
      {
        ObjectReference reference;
        bool result = OpenAccessEnhancedGetiPduPorts(this).InternalRemove(item, out reference);
        if (result)
        {
          ((IInternalEntityList) destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiPduPorts(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, reference);
          UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduPorts(this), args);
          reference.Delete();
        }
        // Returns false when the check passes but the item was not in this list; nothing is
        // inserted in that case.
        return result;
      }
      return false;
    }

    /// <summary>Checks if a item can be moved from the IPduPorts property.
    /// </summary><param name="item">The item to check.</param>
    /// <param name="destinationList">The destination list to move the item to.</param>
    /// <param name="newIndex">The index within the destination list to move the item to.</param>
    /// <returns>An element check result that contains information about whether calling MoveIPduPortTo is possible or in case it is not possible it also tells the reason.
    /// </returns><remarks><note type="precondition">IPduTriggeringValue.IPduPorts.movable_to_item_contained_in_list</note>
    /// <note type="precondition">IPduTriggeringValue.IPduPorts.movable_to_parent_can_add_item</note>
    /// <note type="postcondition">IPduTriggeringValue.IPduPorts.movable_to_moved</note></remarks>
    public ElementCheckResult CheckMoveIPduPortTo(IPduPortValue item, System.Collections.IList destinationList, int newIndex)
    {
      // Destinations that are not entity lists are refused with a cannot-move result. For entity
      // lists, the cast to IInternalEntityList must succeed, and the answer is whatever the
      // destination owner's CheckAdd returns.
      if (destinationList is IEntityList) 
      {
        return ((IInternalEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
      }
      // The message and exception are built by factory lambdas, so neither object is created
      // unless the result is actually used.
      return new ElementCheckResult(
        () => new CannotMoveElementToDestinationlistMessage(),
        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
    }

    /// <summary>Removes all items from the IPduPorts property.
    /// </summary><remarks><note type="postcondition">IPduTriggeringValue.IPduPorts.cleared</note></remarks>
    public void ClearIPduPorts()
    {
      // Takes a snapshot of the references before clearing, so the Cleared notification can report
      // them. The references are deleted only after listeners have been told.
      List<ObjectReference> oldList = new List<ObjectReference>(OpenAccessEnhancedGetiPduPorts(this));
      OpenAccessEnhancedGetiPduPorts(this).InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiPduPorts(this), oldList);
      UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduPorts(this), args);
      DeleteChildren(oldList);
    }

    /// <summary>
    /// Accepts either the reference list itself or its AliveTargets view. Here newObject must
    /// already be an ObjectReference, and it is appended with no checks and no reverse link.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        int index = OpenAccessEnhancedGetiPduPorts(this).InternalAdd((ObjectReference) newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduPorts(this), index, newObject);
        UpdateAfterListChange(null, (ObjectReference) newObject, OpenAccessEnhancedGetiPduPorts(this), args);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>
    /// Adds through this entry point go through AddIPduPort, with all its checks and its exception
    /// path. A non-port object fails at the cast.
    /// </summary>
    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.AddIPduPort((IPduPortValue) newObject);
      }
      return base.Add(list, newObject);
    }

    /// <summary>
    /// Routes inserts into the port list to InsertIPduPort; other lists go to the base class.
    /// </summary>
    internal override void Insert(System.Collections.IList list, int index,
      object newObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        this.InsertIPduPort(index, (IPduPortValue) newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }

    /// <summary>
    /// Routes the add check for the port list to CheckAddIPduPort; a null object would reach its
    /// assertion.
    /// </summary>
    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.CheckAddIPduPort((IPduPortValue) newObject);
      }
      return base.CheckAdd(list, newObject);
    }

    /// <summary>
    /// Routes removal from the port list to RemoveIPduPort, which returns the check result rather
    /// than whether the item was found.
    /// </summary>
    internal override bool Remove(System.Collections.IList list,
      object oldObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.RemoveIPduPort((IPduPortValue) oldObject);
      }
      return base.Remove(list, oldObject);
    }

    /// <summary>
    /// Routes the remove check for the port list to CheckRemoveIPduPort.
    /// </summary>
    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.CheckRemoveIPduPort((IPduPortValue) oldObject);
      }
      return base.CheckRemove(list, oldObject);
    }

    /// <summary>
    /// Routes in-list moves of the port list to MoveIPduPort; other lists go to the base class.
    /// </summary>
    internal override bool Move(System.Collections.IList list, int from,
      int to)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.MoveIPduPort(from, to);
      }
      return base.Move(list, from, to);
    }

    /// <summary>
    /// Matches on the source list, because the destination may belong to another element.
    /// </summary>
    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGetiPduPorts(this) || sourceList == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.MoveIPduPortTo((IPduPortValue) entity, destinationList, newIndex);
      }
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    /// <summary>
    /// Routes the move check for the port list to CheckMoveIPduPortTo, which only consults the
    /// destination.
    /// </summary>
    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == OpenAccessEnhancedGetiPduPorts(this) || sourceList == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        return this.CheckMoveIPduPortTo((IPduPortValue) entity, destinationList, newIndex);
      }
      return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }

    /// <summary>
    /// Sorts the references in place and raises one Reorganized notification instead of a series of
    /// moves.
    /// </summary>
    internal override void Sort(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        OpenAccessEnhancedGetiPduPorts(this).InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiPduPorts(this));
        UpdateAfterListChange(null, null, OpenAccessEnhancedGetiPduPorts(this), args);
      }
      else
      {
        base.Sort(list);
      }
    }

    /// <summary>
    /// Clearing the port list goes through ClearIPduPorts, so its notification and reference
    /// deletion both happen.
    /// </summary>
    internal override void Clear(System.Collections.IList list)
    {
      if (list == OpenAccessEnhancedGetiPduPorts(this) || list == OpenAccessEnhancedGetiPduPorts(this).AliveTargets) 
      {
        this.ClearIPduPorts();
        return;
      }
      base.Clear(list);
    }
    
    /// <summary>
    /// After the base class has run its checks, a deep-copied triggering drops every port reference
    /// it copied, so the copy starts with an empty port list.
    /// </summary>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      base.CheckAfterDeepCopy(protocol);
      this.ClearIPduPorts();
    }

    /// <summary>Deletes the element if its 'tree structure' is invalid.</summary><remarks>Is called after pasting the element.</remarks>
    public override void CheckAfterPaste()
    {
      // If an IPdu is set, the triggering must share its first SystemValue owner with that IPdu;
      // otherwise the whole triggering is deleted. Port pruning below runs only when no IPdu is
      // set.
      base.CheckAfterPaste();
      if (this.IPdu != null) 
      {
        if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, this.IPdu))
        {
          this.Delete();
          return;
        }
      }
      else if (OpenAccessEnhancedGetiPduPorts(this).AliveTargets.Count > 0)
      {  
        // Only the first alive port is compared for a shared TopologyValue owner. On a mismatch
        // all ports are cleared, but the triggering itself is kept.
        if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, OpenAccessEnhancedGetiPduPorts(this).AliveTargets[0]))
        {
          this.ClearIPduPorts();
          return;
        }
        // If the owner is not a PhysicalChannelValue this is null, and only connectors whose
        // Channel is null would then count as a match.
        var ownerChannel = Owner as PhysicalChannelValue;
        // Walks backwards so removals don't shift ports not yet visited; with three ports it
        // visits indices 2, 1 and 0.
        for (var i = OpenAccessEnhancedGetiPduPorts(this).AliveTargets.Count - 1; i >= 0; i--)
        {
          var port = OpenAccessEnhancedGetiPduPorts(this).AliveTargets[i] as IPduPortValue;
          // The port's owner's owner must be an EcuInstanceValue; if it is not, ecu is null and
          // the foreach below throws.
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
          // Keeps the port only if its ECU has at least one connector on this triggering's
          // channel.
          if(!found)
          {
            RemoveIPduPort(port);
          }
        }
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If the copy protocol already holds a copy of this element, that copy is returned, so an
      // element reached twice in one copy run is cloned only once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      IPduTriggeringValue target = new IPduTriggeringValue(this, copyProtocol);

      // The copy constructor skips Initialize, so InitializeByORMapper is called right after it to
      // finish the new instance.
      target.InitializeByORMapper();

      return target;
    }
    
    /// <summary>Suspends all sync mechanisms</summary><remarks>This method is called by the framework before the element is updated.
    /// Adjustment is needed if additional ORM-Looseconnections are defined in the element.
    /// Do not call the base-method in this case!</remarks>
    protected internal override void DeepUpdatedPreProcessing()
    {
      // Before a deep update, this triggering is taken out of the IPdu's list and out of every
      // alive port's list, without deleting anything. ToArray snapshots the ports, so the loop
      // does not read a list that changes under it.
      base.DeepUpdatedPreProcessing();
      if (IPdu != null)
        IPdu.RemoveIPduTriggeringWithoutDeletion(this);
      foreach (IPduPortValue item in IPduPorts.AliveTargets.ToArray())
        ((IPduPortValue)item).RemoveIPduTriggeringWithoutDeletion(this);
      }
    protected internal override void DeepUpdatedPostProcessing()
    {
      base.DeepUpdatedPostProcessing();
      // After the update, this triggering is put back wherever it is missing. TryAddIPduTriggering
      // is used, and its result is not inspected.
      if (IPdu != null && !IPdu.IPduTriggerings.AliveTargets.Contains(this))
        IPdu.TryAddIPduTriggering(this);
      foreach (IPduPortValue item in IPduPorts.AliveTargets.ToArray())
      if(!item.IPduTriggerings.AliveTargets.Contains(this))
        item.TryAddIPduTriggering(this);
    }
    /// <summary>Sorts the childs.</summary>
    public void SortChilds()
    {
      // Only the port list is sorted, and it goes through the Sort override, so the Reorganized
      // notification is raised.
      this.Sort(OpenAccessEnhancedGetiPduPorts(this));
    }

    /// <summary>Gets a value indicating whether the element is browseble.
    /// </summary>
    /// <remarks />
    [global::System.ComponentModel.Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        // Always true for this element type.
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
        // With a readable name and namespace, the result is the namespace's path, then the
        // triggerings folder name, then the name; for a namespace path P and name N that is
        // P/folder/N. Without a namespace it is just N. Without a readable name it is an empty
        // Pathname.
        if (this.CheckGetName())
          {
            if (this.CheckGetNamespace() && this.Namespace != null)
            {
              return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.IPduTriggeringsFolderName).AppendPathSegment(this.Name);
            }
            else
              return new Pathname(this.Name);
          }
        else
        {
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
      // Adds this class's three fields to the base class info, each under the OwnedEntities ID.
      // The string keys must match the field names, and the port list is registered with a getter
      // only.
      DomainClassInfo result = base.CreateDomainClassInfo();
      result.AddElementScalarFieldInfo<IPduTiming>("timingRequirement", ElementScalarFieldGetter_timingRequirement, ElementScalarFieldSetter_timingRequirement, BaseElement.OwnedEntitiesAttribute.ID);
      result.AddListFieldInfo<ObjectReference>("iPduPorts", ElementListFieldGetter_iPduPorts, BaseElement.OwnedEntitiesAttribute.ID);
      result.AddElementScalarFieldInfo<ObjectReference>("iPdu", ElementScalarFieldGetter_iPdu, ElementScalarFieldSetter_iPdu, BaseElement.OwnedEntitiesAttribute.ID);
      return result;
    }

    /// <summary>
    /// The getter goes through the public property, while the setter below writes through the
    /// accessor, bypassing the checks and change updates.
    /// </summary>
    private static IPduTiming ElementScalarFieldGetter_timingRequirement(IBaseElement item)
    {
      return ((global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(item)).TimingRequirement;
    }

    private static void ElementScalarFieldSetter_timingRequirement(IBaseElement item, IPduTiming value)
    {
      OpenAccessEnhancedSettimingRequirement((global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(item), value);
    }

    /// <summary>
    /// Returns the live port list through the property.
    /// </summary>
    private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_iPduPorts(IBaseElement item)
    {
      return ((global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(item)).IPduPorts;
    }

    /// <summary>
    /// Returns the raw ObjectReference, not the resolved IPdu, so generic code sees the stored
    /// reference itself.
    /// </summary>
    private static ObjectReference ElementScalarFieldGetter_iPdu(IBaseElement item)
    {
      return OpenAccessEnhancedGetiPdu((global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(item));
    }

    /// <summary>
    /// Writes the reference through the accessor, without SetIPdu's back-link handling.
    /// </summary>
    private static void ElementScalarFieldSetter_iPdu(IBaseElement item, ObjectReference value)
    {
      OpenAccessEnhancedSetiPdu((global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(item), value);
    }
    
    /// <summary>
    /// Gets the domain class info.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // Built on the first call by any instance and then shared by all of them through the static
      // field.
      if (staticClassInfo == null) 
      {
        staticClassInfo = this.CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
    
    #endregion
    #region Telerik OpenAccess ORM annotated Accessors
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetiPdu(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance)
    {
      // Without a state manager the plain field is returned. With one, a field that is not loaded
      // yet is fetched through getObjectField at index inherited count plus 0; if TriggeringValue
      // reports 5 fields, that index is 5.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldIndex = 0 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldIndex))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.getObjectField(instance, fieldIndex, instance.iPdu);
      }
      return instance.iPdu;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiPdu(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      // With a state manager attached, the write goes through setObjectField along with the old
      // value. Otherwise the field is assigned directly.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 0 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.iPdu, value);
      }
      else
      {
        instance.iPdu = value;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetiPduPorts(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance)
    {
      // Same pattern as the IPdu getter, at slot 1; with 5 inherited fields that is index 6.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldIndex = 1 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldIndex))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.getObjectField(instance, fieldIndex, instance.iPduPorts);
      }
      return instance.iPduPorts;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiPduPorts(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
    {
      // Same pattern as the IPdu setter, at slot 1.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 1 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.iPduPorts, value);
      }
      else
      {
        instance.iPduPorts = value;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.Communication.IPduTiming OpenAccessEnhancedGettimingRequirement(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance)
    {
      // Same pattern as the IPdu getter, at slot 2; with 5 inherited fields that is index 7.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldIndex = 2 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldIndex))
          return (global::torneTec.SystemDesk.Entities.Communication.IPduTiming)stateManager.getObjectField(instance, fieldIndex, instance.timingRequirement);
      }
      return instance.timingRequirement;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettimingRequirement(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue instance, global::torneTec.SystemDesk.Entities.Communication.IPduTiming value)
    {
      // Same pattern as the IPdu setter, at slot 2.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 2 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.timingRequirement, value);
      }
      else
      {
        instance.timingRequirement = value;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // Maps the absolute index back to this class's slot. For example, with 5 inherited fields,
      // index 6 becomes case 1 and reloads iPduPorts, while index 3 falls through to the base
      // class.
      switch (index - global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.iPdu = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        case 1:
          this.iPduPorts = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        case 2:
          this.timingRequirement = (global::torneTec.SystemDesk.Entities.Communication.IPduTiming)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(index);
          return;
      }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      // Hands the current value of the requested field to the state manager, using the same index
      // mapping as OpenAccessEnhancedReplaceField.
      switch (index - global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iPdu);
          return;
        case 1:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iPduPorts);
          return;
        case 2:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.timingRequirement);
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
    static IPduTriggeringValue() 
    {
      // The FieldInfo array must list iPdu, iPduPorts and timingRequirement in that order, because
      // slots 0, 1 and 2 in every accessor and switch above assume it. The type is registered with
      // a prototype made by the private constructor.
      global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedSlotCount = 3;
      global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Communication.TriggeringValue.OpenAccessEnhancedGetManagedFieldCount();
      global::System.Reflection.FieldInfo[] temp = new global::System.Reflection.FieldInfo[3];
      temp[0] = typeof(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue).GetField("iPdu", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      temp[1] = typeof(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue).GetField("iPduPorts", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      temp[2] = typeof(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue).GetField("timingRequirement", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      global::System.Type superClazz = typeof(global::torneTec.SystemDesk.Entities.Communication.TriggeringValue);
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue), temp, superClazz, new global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue());
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed field count; with 5 inherited fields this returns 8.
      return 3 + global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // Uses the private constructor, so no port list is created. The instance is bound to the
      // given state manager and its flags are reset; the oid argument is not used by this
      // overload.
      global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue result = new global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      // Same as the overload above, without an oid.
      global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue result = new global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // No field of this class needs special treatment, so the base clone is returned after the
      // cast.
      global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue clone = (global::torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
  }
}
#pragma warning restore 436
