/*
 * Models a signal port on a communication connector, persisted through Telerik OpenAccess, holding
 * an optional non-negative timeout and an ordered list of references to signal triggerings. Add,
 * insert and remove run a Check method first, then change the reference list, notify through
 * UpdateAfterORListChange and keep the triggering's link back to this port in step. The
 * IEntityList overrides route generic list calls on that list to the typed methods and pass the
 * rest to the base port. Copy and paste hooks prune or drop the triggering links, and static
 * accessors send every field read and write through the OpenAccess state manager by slot number.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
using torneTec.SystemDesk.Algorithms;


namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// Signal port entity whose icon depends on CommunicationDirection; it implements
  /// IChildSortableEntity by delegating to ChildSorting and is registered as a persistent class in
  /// the static constructor.
  /// </summary>
  [Serializable]
  [ContextID(101, 820, 29)]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [StandardIcon(typeof(CommunicationResources), "_033615_16")]  
  [IsSearchable]
  [StandardIcon(typeof(CommunicationResources), "_033618_16", false)]
  [Telerik.OpenAccess.PersistentAttribute]
  [ElementTypeName("ISignal Port")]
  public class SignalPortValue : CommConnectorPortValue, IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      // The image key joins the runtime type name with a direction suffix, so In and Out ports get
      // separate entries; any direction other than In takes the Out branch and its icon.
      get
      {
        if (CommunicationDirection == CommunicationDirectionType.In)
        {
          return new KeyValuePair<string, Image>(GetType().ToString() + "_In", ClassInfo.AllIcons["_033615_16"]);
        }
        return new KeyValuePair<string, Image>(GetType().ToString() + "_Out", ClassInfo.AllIcons["_033618_16"]);
      }
    }

    /// <summary>
    /// Parameterless constructor for the persistence layer; it skips InitializeByConstructor, so no
    /// triggering list is created here.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SignalPortValue()
    {
    }

    /// <summary>
    /// The base constructor runs first, so the empty triggering list only exists once base
    /// construction is done.
    /// </summary>
    public SignalPortValue(string name, CommunicationConnectorValue owner)
      : base(name, owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Picks a default name in the owner's namespace with the signal-port prefix and no proposed
    /// name, then chains to the named constructor.
    /// </summary>
    public SignalPortValue(CommunicationConnectorValue owner):this(DefaultName(owner, null), owner)
    {
    }


    /// <summary>
    /// Copy constructor used by DeepCopy: the triggering reference list is deep-copied through
    /// copyProtocol, then UpdateEntityListOwnerAfterCopy points the copied list's owner at the new
    /// port.
    /// </summary>
    protected SignalPortValue(SignalPortValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {   
        OpenAccessEnhancedSetiSignalTriggerings(this,  OpenAccessEnhancedGetiSignalTriggerings(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
        OpenAccessEnhancedGetiSignalTriggerings(this).UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// A null proposalName leaves the choice of name entirely to Namespace.CreateNewDefaultName.
    /// </summary>
    private static string DefaultName(CommunicationConnectorValue owner, string proposalName)
    {
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.SignalPortValuePrefix, proposalName);
    }

      /// <summary>
      /// Creates an empty reference list owned by this port and stores it through the setter, so an
      /// attached state manager records the change.
      /// </summary>
      private void Initialize()
      {
            OpenAccessEnhancedSetiSignalTriggerings(this, new ObjectReferenceList<ObjectReference>(this));
      }

      private void InitializeByConstructor()
      {
        Initialize();
      }

      /// <summary>
      /// Nullable timeout stored in the persistent field "timeout"; null means no value. The setter
      /// goes through TrySetTimeout and hands a failed result to
      /// BaseElement.EvaluateResultForException.
      /// </summary>
      [Telerik.OpenAccess.FieldAlias("timeout")]
      [Category("Debug")]
      [UncheckedGetter]
      [PropertyChangedEvent]
      public double? Timeout
      {
          get { return (double?)OpenAccessEnhancedGettimeout(this); }
          set { ElementCheckResult result = TrySetTimeout(value); BaseElement.EvaluateResultForException(result); }
      }

      /// <summary>
      /// Writes only when the value differs, so setting the same value raises no change
      /// notification; every real change is reported with DontUpdateCounter.
      /// </summary>
      private void SetTimeout(double? value)
      {
          double? tempValue = (double?)OpenAccessEnhancedGettimeout(this);
          if (tempValue != value)
          {
              OpenAccessEnhancedSettimeout(this, (ORDouble)value);
              UpdateAfterPrimitiveChange("Timeout", SynchronizationRelevanceKind.DontUpdateCounter);
          }
      }

      /// <summary>
      /// The returned result is the check result, and the field is written only when that check
      /// passes.
      /// </summary>
      public ElementCheckResult TrySetTimeout(double? value)
      {
          ElementCheckResult result = CheckSetTimeout(value);
          if (result)
          {
              SetTimeout(value);
          }
          return result;
      }

      /// <summary>
      /// Writeability is checked first; the sign test runs only for a non-null value on a writeable
      /// port. Example: -0.5 fails, while 0 and null pass.
      /// </summary>
      public ElementCheckResult CheckSetTimeout(double? value)
      {
          ElementCheckResult result = CheckIsWriteable();
          if (result && value.HasValue)
          {
				result = result & ElementCheckResultHelper.IsValueNotNegative(value.Value);
          }
          return result;
      }

      /// <summary>
      /// Returns the live persistent list itself, so callers see later adds and removes.
      /// </summary>
      [UncheckedGetter]
      [Category("Debug")]
      public ObjectReferenceList<ObjectReference> ISignalTriggerings
      {
          get
          {
            return OpenAccessEnhancedGetiSignalTriggerings(this);
          }
      }

    /// <summary>
    /// A null item is rejected by DoAssert before any check. The rest run in order, each only if
    /// the previous passed: this port writeable, item writeable, item not already in the list, and
    /// port and triggering compatible per CommunicationHelper.
    /// </summary>
    public ElementCheckResult CheckAddISignalTriggering(ISignalTriggeringValue item)
    {
      DoAssert.IfArgumentNull(item, "item");
      ElementCheckResult result = CheckIsWriteable(); 
      if(result)
      {
        result = result & item.CheckIsWriteable();
      }
      if(result)
      {
        result = result & ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetiSignalTriggerings(this), item);
      }
      if(result)
      {
        result = result & CommunicationHelper.IsPortAndTriggeringCompatible(this, item);
      }
      return result;
    }

    /// <summary>
    /// Throwing variant of add: a failed check is passed to BaseElement.EvaluateResultForException;
    /// on success the returned value is the index InternalAdd assigned.
    /// </summary>
    public int AddISignalTriggering(ISignalTriggeringValue item)
    {
      int index;
      ElementCheckResult result = TryAddISignalTriggering(item, out index);
      if(!result)
      {
          BaseElement.EvaluateResultForException(result);
      }
      return index;
    }
    
    /// <summary>
    /// Non-throwing add for callers that do not need the index.
    /// </summary>
    public ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item)
    {
      int index;
      return TryAddISignalTriggering(item, out index);
    }

    /// <summary>
    /// On success the reference is appended, a list-changed event is built with its index and
    /// UpdateAfterORListChange is called before the back reference is created; on any failed check
    /// the list is untouched and index is -1.
    /// </summary>
    public ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item, out int index)
    {
      ElementCheckResult result = CheckAddISignalTriggering(item);
      if(result)
      {
        ObjectReference newobjectReference;
        index = OpenAccessEnhancedGetiSignalTriggerings(this).InternalAdd(item, out newobjectReference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, newobjectReference);
        UpdateAfterORListChange(null, newobjectReference, OpenAccessEnhancedGetiSignalTriggerings(this), args);

        // The back reference is added only when the triggering does not already point at this
        // port, so a triggering that holds the link is not asked to add it again.
        if (item.SignalPorts.GetReferenceForTarget(this) == null)
        {
            item.AddSignalPort(this);
        }
      }
      else
      {
        index = -1;
      }
      return result;
    }

    public void InsertISignalTriggering(int index, ISignalTriggeringValue item)
    {
      // Unlike the add path, insert does not throw on a failed check; like it, it adds the back
      // reference on the triggering. A failed check makes this call do nothing.
      if(CheckAddISignalTriggering(item))
      {
        ObjectReference newobjectReference = null;
        // The index goes straight to InternalInsert; range handling is left to that list.
        OpenAccessEnhancedGetiSignalTriggerings(this).InternalInsert(index, item, out newobjectReference);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, newobjectReference);
        UpdateAfterORListChange(null, newobjectReference, OpenAccessEnhancedGetiSignalTriggerings(this), args);
        if (item.SignalPorts.GetReferenceForTarget(this) == null)
            item.AddSignalPort(this);
      }
    }

    /// <summary>
    /// Unlike the add check, a null item passes here and then only this port's writeability is
    /// tested; membership is not checked, so an item that is not in the list still passes.
    /// </summary>
    public ElementCheckResult CheckRemoveISignalTriggering(ISignalTriggeringValue item)
    {
      ElementCheckResult result = CheckIsWriteable();
      if (item!=null)
      {
        if(result)
        {
          result = result & item.CheckIsWriteable();
        }
      }
      return result;
    }

    /// <summary>
    /// Returns the check result, not whether the item was found: when InternalRemove returns false
    /// nothing else happens and the result still passes. On removal the event carries -1 as old
    /// index, the owner is notified, the reference object is deleted, then the triggering's link to
    /// this port is removed if present.
    /// </summary>
    public ElementCheckResult TryRemoveISignalTriggering(ISignalTriggeringValue item)
    {
      ElementCheckResult result = CheckRemoveISignalTriggering(item);
      if(result)
      {
        ObjectReference objectReference;
        if(OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item, out objectReference))
        {
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiSignalTriggerings(this), -1, objectReference);
          UpdateAfterORListChange(item, objectReference, OpenAccessEnhancedGetiSignalTriggerings(this), args);
          objectReference.Delete();

          if (item.SignalPorts.GetReferenceForTarget(this) != null)
          {
            item.RemoveSignalPort(this);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Throwing variant of TryRemoveISignalTriggering; its bool mirrors the check result.
    /// </summary>
    public bool RemoveISignalTriggering(ISignalTriggeringValue item)
    {
      ElementCheckResult result = TryRemoveISignalTriggering(item);
      if( !result )
      {
        BaseElement.EvaluateResultForException(result);
      }
      return result;
    }

    /// <summary>
    /// Same removal as TryRemoveISignalTriggering but it leaves the triggering's SignalPorts
    /// untouched and never routes a failed check to EvaluateResultForException.
    /// </summary>
    public bool RemoveISignalTriggeringWithoutDeletion(ISignalTriggeringValue item)
    {
      ElementCheckResult result = CheckRemoveISignalTriggering(item);
      if (result)
      {
        ObjectReference objectReference;
        if (OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item, out objectReference))
        {
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiSignalTriggerings(this), -1, objectReference);
          UpdateAfterORListChange(item, objectReference, OpenAccessEnhancedGetiSignalTriggerings(this), args);
          objectReference.Delete();
        }
      }
      return result;
    }

    /// <summary>
    /// Returns false without touching the list when from equals to or InternalMove returns false.
    /// After a move the event reference is read at the target slot; example: moving from 0 to 2
    /// reads index 2, which now holds the item that was at 0.
    /// </summary>
    public bool MoveISignalTriggering(int from, int to)
    {
      if(from != to && OpenAccessEnhancedGetiSignalTriggerings(this).InternalMove(from, to))
      {
        ObjectReference reference = OpenAccessEnhancedGetiSignalTriggerings(this)[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiSignalTriggerings(this), from, to, reference);
        UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Removes the item from this list and inserts it through the destination list's owner, so that
    /// owner's insert handling applies; the move is reported here with -1 as source index and the
    /// old reference is deleted. Returns false when the check fails or the item was not in this
    /// list.
    /// </summary>
    public bool MoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
    {  
      if(CheckMoveISignalTriggeringTo(item, destinationList, newIndex))
      {
        ObjectReference elementReference;
        bool result = OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item, out elementReference);
        if(result)
        {
           ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
           EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiSignalTriggerings(this), -1, (IReadOnlyBaseEntityList)destinationList , newIndex, elementReference);
           UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
           elementReference.Delete();
        }
        return result;
      }
      return false;
    }

    public ElementCheckResult CheckMoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
    {
      // check that the destionation is is relaized as IEntityList. 
     if( !(destinationList is IEntityList ) )
     {
        // The failure carries delegates, so its message and exception are only built when asked
        // for.
        ElementCheckResult result = new ElementCheckResult(
        delegate
        {
          return new CannotMoveElementToDestinationlistMessage();
        },
        delegate
        {
          return new CannotMoveElementToDestinationlistException( new CannotMoveElementToDestinationlistMessage() );
        });
        return  result;
     }
     // Any IEntityList destination is cast to IInternalEntityList, which throws
     // InvalidCastException if it does not implement it; its owner then decides through CheckAdd.
     return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
    }

    public void ClearISignalTriggerings()
    {
      // Alive targets are copied into a local list so the loop walks a fixed snapshot while each
      // triggering's RemoveSignalPort runs; no writeability check is made here.
      List<ISignalTriggeringValue> items = new List<ISignalTriggeringValue>(ISignalTriggerings.AliveTargets.Cast<ISignalTriggeringValue>());
      foreach (ISignalTriggeringValue item in items)
      {
          item.RemoveSignalPort(this);
      }
    }

      #region IEntityList Members

    /// <summary>
    /// Each override below handles a call only when the list is this port's triggering list or its
    /// AliveTargets view, compared by reference, and defers to the base port otherwise. This one
    /// takes a ready ObjectReference, skips all checks and back-reference handling and notifies
    /// through UpdateAfterListChange.
    /// </summary>
    internal override void AddWithoutTests(IList list, object newObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        int index = ISignalTriggerings.InternalAdd((ObjectReference)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, newObject);
        UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetiSignalTriggerings(this), args);
        return;
      }
      base.AddWithoutTests(list, newObject);
    }    
      
    /// <summary>
    /// Routes to AddISignalTriggering, so a failed check goes to EvaluateResultForException, and
    /// the cast throws if newObject is not an ISignalTriggeringValue.
    /// </summary>
    internal override int Add(IList list, object newObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        return AddISignalTriggering((ISignalTriggeringValue)newObject);
      }
      return base.Add(list, newObject);
    }

    /// <summary>
    /// Keeps insert's behaviour of doing nothing when the check fails.
    /// </summary>
    internal override void Insert(IList list, int index, object newObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        InsertISignalTriggering(index, (ISignalTriggeringValue)newObject);
        return;
      }
      base.Insert(list, index, newObject);
    }

    internal override ElementCheckResult CheckAdd(IList list, object newObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        return CheckAddISignalTriggering((ISignalTriggeringValue)newObject);
      }
      return base.CheckAdd(list, newObject);
    }

    internal override bool Remove(IList list, object oldObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        // Returns RemoveISignalTriggering's bool, which reports the check, not whether the item
        // was present.
        return RemoveISignalTriggering((ISignalTriggeringValue)oldObject);
      }
      return base.Remove(list, oldObject);
    }

    internal override ElementCheckResult CheckRemove(IList list, object oldObject)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        return CheckRemoveISignalTriggering((ISignalTriggeringValue)oldObject);
      }
      return base.CheckRemove(list, oldObject);
    }

    internal override bool Move(IList list, int from, int to)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        return MoveISignalTriggering(from, to);
      }
      return base.Move(list, from, to);
    }

    /// <summary>
    /// Dispatch is keyed on sourceList only; destinationList may belong to any owner.
    /// </summary>
    internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      if (sourceList == ISignalTriggerings || sourceList == ISignalTriggerings.AliveTargets)
      {
        return MoveISignalTriggeringTo((ISignalTriggeringValue)entity, destinationList, newIndex);
      }
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override ElementCheckResult CheckMoveTo( IList sourceList, object entity, IList destinationList, int newIndex )
    {
      if ( sourceList == ISignalTriggerings || sourceList == ISignalTriggerings.AliveTargets )
      {
        return CheckMoveISignalTriggeringTo( (ISignalTriggeringValue)entity, destinationList, newIndex );
      }
      return base.CheckMoveTo( sourceList, entity, destinationList, newIndex );
    }

    /// <summary>
    /// Sorts in place and raises a Reorganized event, which carries no item and no index.
    /// </summary>
    internal override void Sort(IList list)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        ISignalTriggerings.InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiSignalTriggerings(this));
        UpdateAfterListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
        return;
      }
      base.Sort(list);
    }

    /// <summary>
    /// Clearing goes through each triggering's RemoveSignalPort rather than through this list's own
    /// removal.
    /// </summary>
    internal override void Clear(IList list)
    {
      if (list == ISignalTriggerings || list == ISignalTriggerings.AliveTargets)
      {
        ClearISignalTriggerings();
        return;
      }
      base.Clear(list);
    }

      #endregion

    /// <summary>
    /// After a deep copy the copied port keeps no triggering links; the base hook runs first.
    /// </summary>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      base.CheckAfterDeepCopy(protocol);
      ClearISignalTriggerings();
    }

    /// <summary>
    /// Runs the base paste handling, then keeps only the links that fit the port's new place.
    /// </summary>
    public override void CheckAfterPaste()
    {
      base.CheckAfterPaste();

      if (ISignalTriggerings.AliveTargets.Count > 0)
      {
        // When AreFirstOwnersOfTypeIdentically<TopologyValue> fails for this port and the first
        // alive triggering, every link is dropped at once and the per-channel pass is skipped.
        if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, ISignalTriggerings.AliveTargets[0]))
        {
          ClearISignalTriggerings();
          return;
        }

        // remove all references to "foreign" signal triggerings
        PhysicalChannelValue channel = ((CommunicationConnectorValue)Owner).Channel;

        // Walks backwards so a removal shifts only indices already visited. Example: with three
        // targets, removing index 2 leaves indices 0 and 1 in place for the next steps.
        for (int i = ISignalTriggerings.AliveTargets.Count - 1; i >= 0; --i)
        {
              ISignalTriggeringValue signalTriggering = ISignalTriggerings.AliveTargets[i] as ISignalTriggeringValue;

              // Channels are compared by reference: a triggering whose owner is not the
              // connector's channel is removed, and the others get TryAddSignalPort so their link
              // back to this port is restored.
              PhysicalChannelValue signalTriggeringChannel = signalTriggering.Owner as PhysicalChannelValue;
              if (channel != signalTriggeringChannel)
              {
                  RemoveISignalTriggering(signalTriggering);
              }
              else
              {
                  signalTriggering.TryAddSignalPort(this);
              }
        }
      }
    }
      /// <summary>
      /// The copy protocol acts as a memo: a port already copied under it returns that copy, so one
      /// port reached from several places yields a single copy. New copies then run
      /// InitializeByORMapper.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
          if (copyProtocol.Contains(this))
          {
              return copyProtocol[this];
          }
          SignalPortValue c = new SignalPortValue(this, copyProtocol);
          c.InitializeByORMapper();
          return c;
      }

      /// <summary>
      /// Copies the raw timeout through the accessors, bypassing the check and change notification
      /// of TrySetTimeout.
      /// </summary>
      private void InitializePrimitivesForCopy(SignalPortValue source)
      {
          OpenAccessEnhancedSettimeout(this, OpenAccessEnhancedGettimeout(source));
      }

      protected override void ShallowEntityUpdate(BaseElement sourceEntity)
      {
          // The timeout is copied before base.ShallowEntityUpdate runs; the cast throws if
          // sourceEntity is not a SignalPortValue.
          InitializePrimitivesForCopy((SignalPortValue)sourceEntity);
          base.ShallowEntityUpdate(sourceEntity);
      }




    /// <summary>
    /// Both deep-update hooks only forward to the base port.
    /// </summary>
    protected internal override void DeepUpdatedPreProcessing()
    {
      base.DeepUpdatedPreProcessing();     
    }


    protected internal override void DeepUpdatedPostProcessing()
    {
      base.DeepUpdatedPostProcessing();
    }

    public void SortChilds()
    {
      // Passes the raw field, which matches the reference test in the Sort override and so sorts
      // the triggering list.
      Sort(OpenAccessEnhancedGetiSignalTriggerings(this));
    }

      [Category("Debug")]
      public override bool IsBrowsableEntity
      {
          get { return true; }
      }

      /// <summary>
      /// Example: an In port named P1 under namespace path N yields N, the inports folder, the
      /// signal-ports folder, then P1, with folder names from TopologyResources; Out ports use the
      /// outports folder. Without a readable or non-null namespace the path is the bare name;
      /// without a readable name it is an empty Pathname.
      /// </summary>
      [Category("Debug")]
      public override Pathname VisibleQualifiedName
      {
          get
          {
              if (CheckGetName())
              {
                  if (CheckGetNamespace() && Namespace != null)
                  {
                      if (CommunicationDirection == CommunicationDirectionType.In)
                      {
                          return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.InportsFolderName).AppendPathSegment(TopologyResources.SignalPortsFolderName).AppendPathSegment(Name);
                      }
                      else
                      {
                          return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.OutportsFolderName).AppendPathSegment(TopologyResources.SignalPortsFolderName).AppendPathSegment(Name);
                      }
                  }
                  else
                  {
                      return new Pathname(Name);
                  }
              }
              return new Pathname();
          }
      }



      /// <summary>
      /// Registers both persistent fields with the class info: timeout as a primitive scalar with
      /// static getter and setter, and iSignalTriggerings as a list field tagged with the
      /// owned-entities attribute ID. The strings must match the private field names.
      /// </summary>
      protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
      {
          EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();

          info.AddPrimitiveScalarFieldInfo
          (
          "timeout",
          new PrimitiveScalarFieldGetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldGetter_timeout),
          new PrimitiveScalarFieldSetter<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>(PrimitiveScalarFieldSetter_timeout)
          );

          info.AddListFieldInfo
          (
          "iSignalTriggerings",
          new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_iSignalTriggerings),
          BaseElement.OwnedEntitiesAttribute.ID
          );

          return info;
      }

      /// <summary>
      /// Static accessors used by the class info; each casts item to SignalPortValue, so an item of
      /// another type throws, and goes through the OpenAccess accessors.
      /// </summary>
      private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_timeout(IBaseElement item)
      {
               return OpenAccessEnhancedGettimeout((SignalPortValue)item); 
      }

      private static void PrimitiveScalarFieldSetter_timeout(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
      {
          OpenAccessEnhancedSettimeout((SignalPortValue)item, value);
      }

      private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_iSignalTriggerings(IBaseElement item)
      {
              return OpenAccessEnhancedGetiSignalTriggerings((SignalPortValue)item);
      }


          /// <summary>
          /// Owned list of triggering references in slot 0 after the inherited fields. Its name is
          /// looked up by reflection in the static constructor and used in CreateDomainClassInfo,
          /// so a rename breaks both.
          /// </summary>
          [BaseElement.OwnedEntities]
          [NoAutosarImport]
          private ObjectReferenceList<ObjectReference> iSignalTriggerings;

          /// <summary>
          /// With a state manager attached and the slot not loaded, the value comes from
          /// getObjectField with the current field as fallback; otherwise the field is returned
          /// directly.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetiSignalTriggerings(SignalPortValue instance)
          {
              if (instance.OpenAccessEnhancedStateManager != null)
              {
                  int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                  if (!instance.OpenAccessEnhancedStateManager.isLoaded(instance, index))
                  {
                      return (ObjectReferenceList<ObjectReference>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.iSignalTriggerings);
                  }
              }
              return instance.iSignalTriggerings;
          }
          /// <summary>
          /// With a state manager attached the write goes only through setObjectField, which
          /// receives both the old and the new list; otherwise the field is assigned.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          public static void OpenAccessEnhancedSetiSignalTriggerings(SignalPortValue instance, ObjectReferenceList<ObjectReference> value)
          {
              if (instance.OpenAccessEnhancedStateManager != null)
              {
                  instance.OpenAccessEnhancedStateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.iSignalTriggerings, value);
                  return;
              }
              instance.iSignalTriggerings = value;
          }
          /// <summary>
          /// Timeout value in slot 1; its embedded parts take slots 2 and 3, as handled in
          /// OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
          /// </summary>
          private ORDouble timeout;

          /// <summary>
          /// The state manager is consulted only when the flags are positive, a manager is attached
          /// and the slot is not loaded. On every path the returned value has its state manager
          /// cleared and its struct flags set to 0.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          public static ORDouble OpenAccessEnhancedGettimeout(SignalPortValue instance)
          {
              if (instance.OpenAccessEnhancedFlags > 0)
              {
                  Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                  if (stateManager != null)
                  {
                      int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                      if (!stateManager.isLoaded(instance, index))
                      {
                           ORDouble _value = (ORDouble)stateManager.getObjectField(instance, index, instance.timeout);
                           _value.OpenAccessEnhancedReplaceStateManager(null);
                           _value.OpenAccessEnhancedReplaceStructFlags(0);
                           return _value;
                      }
                  }
              }
          ORDouble frValue = instance.timeout;
          frValue.OpenAccessEnhancedReplaceStateManager(null);
          frValue.OpenAccessEnhancedReplaceStructFlags(0);
          return frValue;
          }
          /// <summary>
          /// With nonzero flags and a state manager the write goes to setObjectField. Otherwise the
          /// field is assigned, bound to this instance's state manager and flags, and initialised
          /// as embedded at slot 2 plus the inherited count.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          public static void OpenAccessEnhancedSettimeout(SignalPortValue instance, ORDouble value)
          {
              if (instance.OpenAccessEnhancedFlags != 0)
              {
                  Telerik.OpenAccess.SPI.dataobjects.StateManager _om_sm = instance.OpenAccessEnhancedStateManager;
                  if (_om_sm != null)
                  {
                      _om_sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.timeout, value);
                      return;
                  }
              }
              instance.timeout = value;
              instance.timeout.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
              instance.timeout.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
              instance.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
          }


      private static EntityFoundation.Core.DomainClassInfo staticClassInfo;
      /// <summary>
      /// Number of managed slots taken by the base classes; every slot index here is offset by it.
      /// Example: if the base reports 10, iSignalTriggerings is slot 10, timeout slot 11 and its
      /// embedded parts 12 and 13.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// The inherited count is read before the type is registered, the two FieldInfo entries are
      /// listed in slot order, and a prototype built with the parameterless constructor is passed
      /// to PersistentClassesRegistry.RegisterType.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static SignalPortValue()
      {
          OpenAccessEnhancedSlotCount = 4;
          System.Reflection.FieldInfo[] infos = new System.Reflection.FieldInfo[2];
          infos[0] = typeof(SignalPortValue).GetField("iSignalTriggerings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
          infos[1] = typeof(SignalPortValue).GetField("timeout", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
          OpenAccessEnhancedInheritedFieldCount = CommConnectorPortValue.OpenAccessEnhancedGetManagedFieldCount();
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SignalPortValue), infos, typeof(CommConnectorPortValue), new SignalPortValue());
      }
      /// <summary>
      /// Reports this class's four slots plus the inherited ones, so a derived class starts its own
      /// slots after them.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
           return 4 + OpenAccessEnhancedInheritedFieldCount;
      }
      /// <summary>
      /// The base state manager is replaced first, then the embedded timeout is re-initialised at
      /// slot 2 plus the offset and given the same manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
      {
           base.OpenAccessEnhancedReplaceStateManager(sm);
           SignalPortValue a = this;
           a.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
           a.timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      }
      /// <summary>
      /// Pushes the instance flags into the embedded timeout after the base update.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceFlags()
      {
           base.OpenAccessEnhancedReplaceFlags();
           timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
      }
      /// <summary>
      /// Slot number minus the offset picks the field: 0 the list, 1 the whole timeout, 2 and 3
      /// forwarded to the timeout itself, anything else the base. Example: with an offset of 10,
      /// field_no 12 lands in case 2.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int field_no)
      {
          switch (field_no - OpenAccessEnhancedInheritedFieldCount)
          {
              case 0:
                    iSignalTriggerings = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, field_no);
                    break;
              case 1:
                    {
                          SignalPortValue item = this;
                          object value = OpenAccessEnhancedStateManager.replacingObjectField(this, field_no);
                          // A null from the state manager leaves the current timeout in place; a
                          // non-null value is bound to the manager and flags and re-initialised as
                          // embedded.
                          if (value != null)
                          {
                                item.timeout = (ORDouble)value;
                                item.timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                                item.timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                                item.timeout.OpenAccessEnhancedInitEmbedded(2 + OpenAccessEnhancedInheritedFieldCount);
                          }
                    
                     }
                     break;
              case 2:
                    timeout.OpenAccessEnhancedReplaceField(field_no);
                    break;
              case 3:
                    timeout.OpenAccessEnhancedReplaceField(field_no);
                    break;
              default:
                    base.OpenAccessEnhancedReplaceField(field_no);
                    break;
          }
      }
      /// <summary>
      /// Same slot mapping as OpenAccessEnhancedReplaceField, handing the current field values to
      /// the state manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNo)
      {
          switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
          {
              case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, iSignalTriggerings);
                    break;
              case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, timeout);
                    break;
              case 2:
                    timeout.OpenAccessEnhancedProvideField(fieldNo);
                    break;
              case 3:
                    timeout.OpenAccessEnhancedProvideField(fieldNo);
                    break;
              default:
                    base.OpenAccessEnhancedProvideField(fieldNo);
                    break;
          }
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedCopyField(int fieldNo)
      {
      }
  }
}
