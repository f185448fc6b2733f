using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  /// <summary>
  /// NV Block Service Need: (Serializable, DomainClassInfo, ContextID, ElementTypeName, Persistent)
  /// </summary>
  [Serializable, torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo, torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 720, 292), torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("NV Block Service Need"), Telerik.OpenAccess.Persistent]
  public class SwcNvBlockNeed : torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.NvBlockNeed, torneTec.SystemDesk.Entities.EntityFoundation.Core.IOrResolvableLibraryElement, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    #region fields
    [ torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute] private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment> serviceCallPorts;
    [ torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute] private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment> callBackPorts;
    [ torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute] private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference mirrorBlock;
    [ torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute] private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference defaultBlock;
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion
    #region internal static members
    /// <summary>
    /// Creates the element under the owner from a value blueprint. The blueprint's Name is proposed
    /// as the new name, and CreateNewDefaultName decides the final name when that one is taken.
    /// </summary>
    internal static SwcNvBlockNeed CreateNew(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement owner, SwcNvBlockNeedValue valueElement)
    {
      string name =  torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName( owner, valueElement.Name, valueElement.Name);
      SwcNvBlockNeed newElement = new SwcNvBlockNeed( name, (torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace)owner);
      // The blueprint is linked to the new element before synchronisation. Code that resolves this
      // blueprint during SynchronizeFromValue can then find the element through
      // LibraryElementLink.
      valueElement.LibraryElementLink = newElement;
      // Synchronisation runs on an element that is already owned and named. Child list entries
      // created during it are added with this element as their owner.
      newElement.SynchronizeFromValue( valueElement);
  return newElement;
    }
    #endregion
    #region NV Block Service Need members
    #region constructors and destructors
    /// <summary>
    /// Constructor used only for ORM purposes
    /// </summary>
    [ Obsolete( "Only ORM purposes")] protected SwcNvBlockNeed()
    {
    }
    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    public SwcNvBlockNeed( string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner) : base( name, owner)
    {
      // This runs only from public construction. The ORM constructor skips it, and the field
      // values then come from the persistence layer.
      this.InitializeByConstructor();
    }
    /// <summary>
    /// Initializes a new instance of this class.
    /// </summary>
    public SwcNvBlockNeed( torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner) : this( DefaultName( owner, null), owner)
    {
    }
    /// <summary>
    /// Clone c'tor.
    /// </summary>
    protected SwcNvBlockNeed( SwcNvBlockNeed source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base( source, copyProtocol)
    {
    // The copy protocol is shared across the whole copy. An entity already copied elsewhere in the
    // same operation is reused rather than duplicated.
    this.serviceCallPorts = source.serviceCallPorts.DeepCopy( copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment>;
    this.callBackPorts = source.callBackPorts.DeepCopy( copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment>;
    // The object reference fields may be null, so they are copied only when present. A null source
    // leaves the copy's field null.
    if ( source.mirrorBlock != null)
    {
      this.mirrorBlock = source.mirrorBlock.DeepCopy( copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
    }
    if ( source.defaultBlock != null)
    {
      this.defaultBlock = source.defaultBlock.DeepCopy( copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
    }
    // The deep-copied lists and references still name the source as their owner, so they are
    // re-owned to the copy. This must happen after all four fields are assigned.
    this.serviceCallPorts.UpdateEntityListOwnerAfterCopy( this);
    this.callBackPorts.UpdateEntityListOwnerAfterCopy( this);
    UpdateOwnerAfterCopy( this.mirrorBlock);
    UpdateOwnerAfterCopy( this.defaultBlock);
    }
    /// <summary>
    /// Gets a name suitable for a new element.
    /// </summary>
    /// proposalName is used if it is not already used for an element of the same type (otherwise a default name, e.g. BaseElement1, is generated)
    static string DefaultName( torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, string proposalName)
    {
      // The type name "SwcNvBlockNeed" is the fallback base for generated names. proposalName is
      // used only when it is free, and it may be null, as in the owner-only constructor.
      return  torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName( owner, "SwcNvBlockNeed", proposalName);
    }
    /// <summary>
    /// Called at the end of the c'tor for additional initialization tasks.
    /// </summary>
    void Initialize()
    {
      // New lists are created with this element as their owner. The two object references are
      // still null at this point, so nothing is created for them here.
      this.serviceCallPorts = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment>( this);
      this.callBackPorts = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment>( this);
      // On a freshly constructed element the mirror and default references are null here. These
      // calls only affect instances whose references were already set.
      UpdateOwner( this.mirrorBlock);
      UpdateOwner( this.defaultBlock);
    }
    /// <summary>
    /// Called from public c'tor. Can be used to add initialization code which is not touched when doing MergeChanges.
    /// </summary>
    void InitializeByConstructor()
    {
      Initialize();
    }
    #endregion
    #region misc
    /// <summary>
    /// Deletes a property child, e.g. an <see cref="ObjectReference"/>.
    /// This method is used by the respective element's <see cref="BaseElement.Delete"/> method to invoke the deletion of additional, embedded elements.
    /// </summary>
    /// <param name="child">The child to delete.</param>
    /// <returns><c>true</c> if child was found and deleted, <c>false</c> if child does not belong to this element.</returns>
    protected override bool DeletePropertyChild( torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
    {
      // Children are matched by reference. A match clears only the field on this element, and any
      // other child is passed to the base class, which reports whether it belongs there.
      if ( child == this.mirrorBlock)
      {
        this.mirrorBlock = null;
        return true;
      }
      if ( child == this.defaultBlock)
      {
        this.defaultBlock = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }
    /// <summary>
    /// Copy the element.
    /// </summary>
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {	
      // Returning the copy already recorded in the protocol keeps shared references shared. It
      // also stops cyclic references from recursing forever.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      // The clone constructor records nothing in the protocol itself, as far as this method shows.
      // InitializeByORMapper runs after the fields are copied.
      SwcNvBlockNeed result = new SwcNvBlockNeed(this, copyProtocol);
      result.InitializeByORMapper();
      return result;
    }
    #endregion
    #region my own relations
    /// It has M:N relation "Need-Service Call" with RoleBasedRequiredPortAssignment (navigable in both directions), restricted to elements of RoleBasedRequiredPortAssignment type.
    #region "Need - Service Call" forward relation 'serviceCallPorts' to RoleBasedRequiredPortAssignment
    /// <summary>
    /// Gets the MN 'Need-Service Call' forward reference 'serviceCallPorts' to <see cref="RoleBasedRequiredPortAssignment"/>.
    /// </summary>
    [ torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent] public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<RoleBasedRequiredPortAssignment> ServiceCallPorts { get { return this.serviceCallPorts; } }
    /// <summary>
    /// Add a <see cref="RoleBasedRequiredPortAssignment"/> to 'serviceCallPorts' collection.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// Is not lenient, and therefore it throws exceptions if the check fails.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be added.</param>
    /// <returns>Duplicate-free index where the serviceCallPort has been added.</returns>
    public int AddServiceCallPorts(RoleBasedRequiredPortAssignment serviceCallPort)
    {
      // The check runs before any change. EvaluateResultForException throws on failure, so a
      // rejected port leaves the list untouched.
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckAddServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(check);
      int newIndex = this.serviceCallPorts.InternalAdd(serviceCallPort);
      // InternalAdd returns -1 when it does not add the item. In that case no change notification
      // is sent, and the -1 is returned to the caller.
      if ( newIndex > -1)
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem( this.serviceCallPorts, newIndex, serviceCallPort);
        UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, serviceCallPort, this.serviceCallPorts, itemAdded);
      }
      return newIndex;
    }
    /// <summary>
    /// Add a <see cref="RoleBasedRequiredPortAssignment"/> to 'serviceCallPorts' collection at index.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// Is not lenient, and therefore it throws exceptions if the check fails.
    /// </summary>
    /// <param name="index">Target index where the <see cref="RoleBasedRequiredPortAssignment"/> is to be inserted.</param>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be added.</param>
    public void InsertServiceCallPorts( int index, RoleBasedRequiredPortAssignment serviceCallPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckAddServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(check);
      // An insert always raises a change notification, unlike Add. An invalid index therefore
      // depends on InternalInsert to throw.
      this.serviceCallPorts.InternalInsert( index, serviceCallPort);
      torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem( this.serviceCallPorts, index, serviceCallPort);
      UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, serviceCallPort, this.serviceCallPorts, itemAdded);
    }
    /// <summary>
    /// Check prior to adding a <see cref="RoleBasedRequiredPortAssignment"/> to 'serviceCallPorts' collection.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be added.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddServiceCallPorts(RoleBasedRequiredPortAssignment serviceCallPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckIsWriteable();
      // The null check throws immediately, while the writeable failure is only collected in the
      // result. A null port therefore always throws ArgumentNull-style, even on a read-only
      // element.
      DoAssert.IfArgumentNull( serviceCallPort, "serviceCallPort");
      // The && operator on ElementCheckResult combines results. The ownership check is added to
      // the writeability result rather than replacing it.
      result = result && CheckOwnedItem( serviceCallPort);
      return result;
    }
    /// <summary>
    /// Create a <see cref="RoleBasedRequiredPortAssignment"/> and add it to 'serviceCallPorts' collection.
    /// </summary>
    /// <returns>The newly created <see cref="RoleBasedRequiredPortAssignment"/>.</returns>
    public RoleBasedRequiredPortAssignment AddNewServiceCallPorts()
    {
      // The new port is created with this element as its owner before it is added. If
      // AddServiceCallPorts throws, the created port has already been constructed.
      RoleBasedRequiredPortAssignment newElement = this.CreateNewServiceCallPorts();
      this.AddServiceCallPorts(newElement);
      return newElement;
    }
    /// <summary>
    /// Check prior to creating or adding a new <see cref="RoleBasedRequiredPortAssignment"/> to 'serviceCallPorts' collection.
    /// Performs all checks that can be done <b>before</b> the new element is instantiated.
    /// </summary>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewServiceCallPorts()
    {
      return this.CheckIsWriteable();
    }
    /// <summary>
    /// Create a <see cref="RoleBasedRequiredPortAssignment"/> but <see cref="SwcNvBlockNeed"/> remains its owner.
    /// </summary>	
    /// <returns>Returns created <see cref="RoleBasedRequiredPortAssignment"/>.</returns>
    public RoleBasedRequiredPortAssignment CreateNewServiceCallPorts()
    {
      // The element is created with this as owner but is not placed in the list. The caller must
      // add it, for example via AddServiceCallPorts.
      return new RoleBasedRequiredPortAssignment(this);
    }
    /// <summary>
    /// Remove a <see cref="RoleBasedRequiredPortAssignment"/> from 'serviceCallPorts' collection.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be removed.</param>
    /// <returns><c>true</c> if serviceCallPort could be removed (serviceCallPort does not belong to another element), <c>false</c> if serviceCallPort was not part of the collection.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool RemoveServiceCallPorts( RoleBasedRequiredPortAssignment serviceCallPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckRemoveServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(check);
      // Removing a port that is not in the list returns false without a notification. The
      // writeability and null checks still throw first.
      if ( this.serviceCallPorts.InternalRemove( serviceCallPort))
      {
        // The removed position is no longer known after InternalRemove, so -1 is passed as the
        // index.
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemRemoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem( this.serviceCallPorts, -1, serviceCallPort);
        UpdateAfterListChange<RoleBasedRequiredPortAssignment>( serviceCallPort, null, this.serviceCallPorts, itemRemoved);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Check prior to removing a <see cref="RoleBasedRequiredPortAssignment"/> from 'serviceCallPorts' collection.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be removed.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveServiceCallPorts(RoleBasedRequiredPortAssignment serviceCallPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckIsWriteable();
      DoAssert.IfArgumentNull( serviceCallPort, "serviceCallPort");
      return result;
    }
    /// <summary>
    /// Move a <see cref="RoleBasedRequiredPortAssignment"/> from oldIndex to newIndex. Do not use to resort elements randomly.
    /// </summary>
    /// <param name="from">The index where the <see cref="RoleBasedRequiredPortAssignment"/> currently resides.</param>
    /// <param name="to">The index where the <see cref="RoleBasedRequiredPortAssignment"/> should be moved to.</param>
    /// <returns><c>true</c> if the element was successfully moved, <c>false</c> if the elements could not be moved - e.g. wrong index in from or to.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool MoveServiceCallPorts( int from, int to)
    {
      // Moving to the same index is reported as false and raises no notification. No writeability
      // check is made on this path.
      if ( from != to)
      {
        if ( this.serviceCallPorts.InternalMove( from, to))
        {
          // The entity is read from the target index after the move, because that is where it now
          // sits.
          RoleBasedRequiredPortAssignment entity = this.serviceCallPorts[to];
          torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemMoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside( this.serviceCallPorts, from, to, entity);
          UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, null, this.serviceCallPorts, itemMoved);
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Move a <see cref="RoleBasedRequiredPortAssignment"/> to another list at newIndex.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be moved.</param>
    /// <param name="destinationList">The list where entity should be moved to.</param>
    /// <param name="newIndex">The index where the <see cref="RoleBasedRequiredPortAssignment"/> should be moved to.</param>
    /// <returns><c>true</c> if the element was successfully moved, <c>false</c> if the elements could not be moved - e.g. wrong index in from or to.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool MoveServiceCallPortsTo( RoleBasedRequiredPortAssignment serviceCallPort, System.Collections.IList destinationList, int newIndex)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckMoveServiceCallPortsTo( serviceCallPort, destinationList, newIndex);
      BaseElement.EvaluateResultForException(check);
      // The item is removed before it is inserted into the destination. If it was not in this
      // list, nothing is inserted and false is returned.
      if ( this.serviceCallPorts.InternalRemove( serviceCallPort))
      {
        destinationList.Insert(  newIndex,  serviceCallPort);
        // The destination must also be an IReadOnlyBaseEntityList for this cast. The check method
        // already rejects destinations that are not internal entity lists.
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemMoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern( this.serviceCallPorts, -1,  ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, serviceCallPort);
        UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, null, this.serviceCallPorts, itemMoved);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Check if <see cref="RoleBasedRequiredPortAssignment"/> can be moved to another list at newIndex.
    /// </summary>
    /// <param name="serviceCallPort"><see cref="RoleBasedRequiredPortAssignment"/> to be moved.</param>
    /// <param name="destinationList">The list where entity should be moved to.</param>
    /// <param name="newIndex">The index where the <see cref="RoleBasedRequiredPortAssignment"/> should be moved to.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveServiceCallPortsTo( RoleBasedRequiredPortAssignment serviceCallPort, System.Collections.IList destinationList, int newIndex)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;
  // Only framework entity lists can be checked for adding, through their owner. Any other list
  // type gets a failed result, and the move is then refused.
  if ( destinationList is torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalEntityList)
      {
        result = result && this.CheckRemoveServiceCallPorts(serviceCallPort);
        // The destination owner's CheckAdd decides whether the port may be added there. This is
        // combined with the removal check from this list.
        result = result && ( ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, serviceCallPort);
      }
      else
      {
  return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
      }
      return result;
    }
    /// <summary>
    /// Remove all elements from 'serviceCallPorts' collection.
    /// </summary>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public void ClearServiceCallPortss()
    {
      // The removed items are snapshotted before clearing. They are still needed for the
      // notification and are deleted afterwards.
      List<RoleBasedRequiredPortAssignment> removedElements = new List<RoleBasedRequiredPortAssignment>( this.serviceCallPorts);
      this.serviceCallPorts.InternalClear();
      torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemsCleared = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared( this.serviceCallPorts, removedElements);
      UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, null, this.serviceCallPorts, itemsCleared);
      // Cleared ports are deleted, not just detached, because this element owns them. Code holding
      // them afterwards holds deleted elements.
      DeleteChildren(removedElements);
    }
    #endregion
    /// It has M:N relation "Need-Callback host port" with RoleBasedProvidedPortAssignment (navigable in both directions), restricted to elements of RoleBasedProvidedPortAssignment type.
    #region "Need - Callback host port" forward relation 'callBackPorts' to RoleBasedProvidedPortAssignment
    /// <summary>
    /// Gets the MN 'Need-Callback host port' forward reference 'callBackPorts' to <see cref="RoleBasedProvidedPortAssignment"/>.
    /// </summary>
    [ torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent] public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<RoleBasedProvidedPortAssignment> CallBackPorts { get { return this.callBackPorts; } }
    /// <summary>
    /// Add a <see cref="RoleBasedProvidedPortAssignment"/> to 'callBackPorts' collection.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// Is not lenient, and therefore it throws exceptions if the check fails.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be added.</param>
    /// <returns>Duplicate-free index where the callBackPort has been added.</returns>
    public int AddCallBackPorts(RoleBasedProvidedPortAssignment callBackPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckAddCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(check);
      // This works the same way as AddServiceCallPorts: -1 means not added, and then no
      // notification is raised.
      int newIndex = this.callBackPorts.InternalAdd(callBackPort);
      if ( newIndex > -1)
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem( this.callBackPorts, newIndex, callBackPort);
        UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, callBackPort, this.callBackPorts, itemAdded);
      }
      return newIndex;
    }
    /// <summary>
    /// Add a <see cref="RoleBasedProvidedPortAssignment"/> to 'callBackPorts' collection at index.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// Is not lenient, and therefore it throws exceptions if the check fails.
    /// </summary>
    /// <param name="index">Target index where the <see cref="RoleBasedProvidedPortAssignment"/> is to be inserted.</param>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be added.</param>
    public void InsertCallBackPorts( int index, RoleBasedProvidedPortAssignment callBackPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckAddCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(check);
      this.callBackPorts.InternalInsert( index, callBackPort);
      torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem( this.callBackPorts, index, callBackPort);
      UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, callBackPort, this.callBackPorts, itemAdded);
    }
    /// <summary>
    /// Check prior to adding a <see cref="RoleBasedProvidedPortAssignment"/> to 'callBackPorts' collection.
    /// Performs all checks (such as null or duplicate object checks) prior to adding.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be added.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddCallBackPorts(RoleBasedProvidedPortAssignment callBackPort)
    {
      // This check starts from the writeability result of this element.
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckIsWriteable();
      DoAssert.IfArgumentNull( callBackPort, "callBackPort");
      result = result && CheckOwnedItem( callBackPort);
      return result;
    }
    /// <summary>
    /// Create a <see cref="RoleBasedProvidedPortAssignment"/> and add it to 'callBackPorts' collection.
    /// </summary>
    /// <returns>The newly created <see cref="RoleBasedProvidedPortAssignment"/>.</returns>
    public RoleBasedProvidedPortAssignment AddNewCallBackPorts()
    {
      RoleBasedProvidedPortAssignment newElement = this.CreateNewCallBackPorts();
      this.AddCallBackPorts(newElement);
      return newElement;
    }
    /// <summary>
    /// Check prior to creating or adding a new <see cref="RoleBasedProvidedPortAssignment"/> to 'callBackPorts' collection.
    /// Performs all checks that can be done <b>before</b> the new element is instantiated.
    /// </summary>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewCallBackPorts()
    {
      return this.CheckIsWriteable();
    }
    /// <summary>
    /// Create a <see cref="RoleBasedProvidedPortAssignment"/> but <see cref="SwcNvBlockNeed"/> remains its owner.
    /// </summary>	
    /// <returns>Returns created <see cref="RoleBasedProvidedPortAssignment"/>.</returns>
    public RoleBasedProvidedPortAssignment CreateNewCallBackPorts()
    {
      return new RoleBasedProvidedPortAssignment(this);
    }
    /// <summary>
    /// Remove a <see cref="RoleBasedProvidedPortAssignment"/> from 'callBackPorts' collection.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be removed.</param>
    /// <returns><c>true</c> if callBackPort could be removed (callBackPort does not belong to another element), <c>false</c> if callBackPort was not part of the collection.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool RemoveCallBackPorts( RoleBasedProvidedPortAssignment callBackPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckRemoveCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(check);
      // Removing an absent port returns false without notification. The checks before it still
      // throw on failure.
      if ( this.callBackPorts.InternalRemove( callBackPort))
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemRemoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem( this.callBackPorts, -1, callBackPort);
        UpdateAfterListChange<RoleBasedProvidedPortAssignment>( callBackPort, null, this.callBackPorts, itemRemoved);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Check prior to removing a <see cref="RoleBasedProvidedPortAssignment"/> from 'callBackPorts' collection.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be removed.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveCallBackPorts(RoleBasedProvidedPortAssignment callBackPort)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckIsWriteable();
      DoAssert.IfArgumentNull( callBackPort, "callBackPort");
      return result;
    }
    /// <summary>
    /// Move a <see cref="RoleBasedProvidedPortAssignment"/> from oldIndex to newIndex. Do not use to resort elements randomly.
    /// </summary>
    /// <param name="from">The index where the <see cref="RoleBasedProvidedPortAssignment"/> currently resides.</param>
    /// <param name="to">The index where the <see cref="RoleBasedProvidedPortAssignment"/> should be moved to.</param>
    /// <returns><c>true</c> if the element was successfully moved, <c>false</c> if the elements could not be moved - e.g. wrong index in from or to.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool MoveCallBackPorts( int from, int to)
    {
      if ( from != to)
      {
        if ( this.callBackPorts.InternalMove( from, to))
        {
          RoleBasedProvidedPortAssignment entity = this.callBackPorts[to];
          torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemMoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside( this.callBackPorts, from, to, entity);
          UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, null, this.callBackPorts, itemMoved);
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Move a <see cref="RoleBasedProvidedPortAssignment"/> to another list at newIndex.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be moved.</param>
    /// <param name="destinationList">The list where entity should be moved to.</param>
    /// <param name="newIndex">The index where the <see cref="RoleBasedProvidedPortAssignment"/> should be moved to.</param>
    /// <returns><c>true</c> if the element was successfully moved, <c>false</c> if the elements could not be moved - e.g. wrong index in from or to.</returns>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public bool MoveCallBackPortsTo( RoleBasedProvidedPortAssignment callBackPort, System.Collections.IList destinationList, int newIndex)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.CheckMoveCallBackPortsTo( callBackPort, destinationList, newIndex);
      BaseElement.EvaluateResultForException(check);
      if ( this.callBackPorts.InternalRemove( callBackPort))
      {
        // The port leaves this list first and is then inserted at newIndex in the destination. The
        // destination's Insert must accept that index.
        destinationList.Insert(  newIndex,  callBackPort);
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemMoved = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern( this.callBackPorts, -1,  ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, callBackPort);
        UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, null, this.callBackPorts, itemMoved);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Check if <see cref="RoleBasedProvidedPortAssignment"/> can be moved to another list at newIndex.
    /// </summary>
    /// <param name="callBackPort"><see cref="RoleBasedProvidedPortAssignment"/> to be moved.</param>
    /// <param name="destinationList">The list where entity should be moved to.</param>
    /// <param name="newIndex">The index where the <see cref="RoleBasedProvidedPortAssignment"/> should be moved to.</param>
    /// <returns>Returns <see cref="ElementCheckResult"/> containing possible failures.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveCallBackPortsTo( RoleBasedProvidedPortAssignment callBackPort, System.Collections.IList destinationList, int newIndex)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;
  if ( destinationList is torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalEntityList)
      {
        result = result && this.CheckRemoveCallBackPorts(callBackPort);
        result = result && ( ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, callBackPort);
      }
      else
      {
  return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
      }
      return result;
    }
    /// <summary>
    /// Remove all elements from 'callBackPorts' collection.
    /// </summary>
    /// <exception cref="ObjectNotWriteableException">Thrown if this element is not writeable.</exception>
    public void ClearCallBackPortss()
    {
      // The list is snapshotted before clearing so the removed ports can be reported and then
      // deleted.
      List<RoleBasedProvidedPortAssignment> removedElements = new List<RoleBasedProvidedPortAssignment>( this.callBackPorts);
      this.callBackPorts.InternalClear();
      torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemsCleared = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared( this.callBackPorts, removedElements);
      UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, null, this.callBackPorts, itemsCleared);
      DeleteChildren(removedElements);
    }
    #endregion
    /// <summary>
    /// Handles Add generically. See <see cref="BaseElement.AddWithoutTests"/> for details.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      // The list is identified by reference against this element's own fields. Lists that do not
      // match are passed to the base class.
      if ( list == this.serviceCallPorts)
      {
        // Adding here skips all checks, including writeability and ownership. The notification is
        // still raised, even when InternalAdd returns -1.
        int newIndex = this.serviceCallPorts.InternalAdd(( RoleBasedRequiredPortAssignment)newObject);
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem( this.serviceCallPorts, newIndex, newObject);
        UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, ( RoleBasedRequiredPortAssignment)newObject, this.serviceCallPorts, itemAdded);
      }
      else
      if ( list == this.callBackPorts)
      {
        int newIndex = this.callBackPorts.InternalAdd(( RoleBasedProvidedPortAssignment)newObject);
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemAdded = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem( this.callBackPorts, newIndex, newObject);
        UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, ( RoleBasedProvidedPortAssignment)newObject, this.callBackPorts, itemAdded);
      }
      else
      {
	base.AddWithoutTests(list, newObject);
      }
    }
    /// <summary>
    /// Handles Add generically. See <see cref="BaseElement.Add"/> for details.
    /// </summary>
    internal override int Add(System.Collections.IList list, object newObject)
    {
      // This routes generic list operations to the typed methods, so their checks and exceptions
      // apply. The object cast throws if the item type does not match the list.
      if ( list == this.serviceCallPorts)
      {
        return this.AddServiceCallPorts(( RoleBasedRequiredPortAssignment)newObject);
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.AddCallBackPorts(( RoleBasedProvidedPortAssignment)newObject);
      }
      else
      {
	return base.Add(list, newObject);
      }
    }
    /// <summary>
    /// Handles Insert generically. See <see cref="BaseElement.Insert"/> for details.
    /// </summary>
    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
      if ( list == this.serviceCallPorts)
      {
        this.InsertServiceCallPorts(index, ( RoleBasedRequiredPortAssignment)newObject);
      }
      else
      if ( list == this.callBackPorts)
      {
        this.InsertCallBackPorts(index, ( RoleBasedProvidedPortAssignment)newObject);
      }
      else
      {
	base.Insert(list, index, newObject);
      }
    }
    /// <summary>
    /// Handles CheckAdd generically. See <see cref="BaseElement.CheckAdd"/> for details.
    /// </summary>
    internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.CheckAddServiceCallPorts(( RoleBasedRequiredPortAssignment)newObject);
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.CheckAddCallBackPorts(( RoleBasedProvidedPortAssignment)newObject);
      }
      else
      {
	return base.CheckAdd(list, newObject);
      }
    }
    /// <summary>
    /// Handles AddNew generically. See <see cref="BaseElement.AddNew"/> for details.
    /// </summary>
    internal override object AddNew(System.Collections.IList list)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.AddNewServiceCallPorts();
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.AddNewCallBackPorts();
      }
      else
      {
	return base.AddNew(list);
      }
    }
    /// <summary>
    /// Handles CheckAddNew generically. See <see cref="BaseElement.CheckAddNew"/> for details.
    /// </summary>
    internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.CheckAddNewServiceCallPorts();
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.CheckAddNewCallBackPorts();
      }
      else
      {
	return base.CheckAddNew(list);
      }
    }
    /// <summary>
    /// Handles CreateNew generically. See <see cref="BaseElement.CreateNew"/> for details.
    /// </summary>
    internal override object CreateNew(System.Collections.IList list)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.CreateNewServiceCallPorts();
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.CreateNewCallBackPorts();
      }
      else
      {
	return base.CreateNew(list);
      }
    }
    /// <summary>
    /// Handles Remove generically. See <see cref="BaseElement.Remove"/> for details.
    /// </summary>
    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.RemoveServiceCallPorts(( RoleBasedRequiredPortAssignment)oldObject);
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.RemoveCallBackPorts(( RoleBasedProvidedPortAssignment)oldObject);
      }
      else
      {
	return base.Remove(list, oldObject);
      }
    }
    /// <summary>
    /// Handles CheckRemove generically. See <see cref="BaseElement.CheckRemove"/> for details.
    /// </summary>
    internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.CheckRemoveServiceCallPorts(( RoleBasedRequiredPortAssignment)oldObject);
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.CheckRemoveCallBackPorts(( RoleBasedProvidedPortAssignment)oldObject);
      }
      else
      {
	return base.CheckRemove(list, oldObject);
      }
    }
    /// <summary>
    /// Handles Move generically. See <see cref="BaseElement.Move"/> for details.
    /// </summary>
    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if ( list == this.serviceCallPorts)
      {
        return this.MoveServiceCallPorts(from, to);
      }
      else
      if ( list == this.callBackPorts)
      {
        return this.MoveCallBackPorts(from, to);
      }
      else
      {
	return base.Move(list, from, to);
      }
    }
    /// <summary>
    /// Handles MoveTo generically. See <see cref="BaseElement.MoveTo"/> for details.
    /// </summary>
    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if ( sourceList == this.serviceCallPorts)
      {
        return this.MoveServiceCallPortsTo(( RoleBasedRequiredPortAssignment)entity, destinationList, newIndex);
      }
      else
      if ( sourceList == this.callBackPorts)
      {
        return this.MoveCallBackPortsTo(( RoleBasedProvidedPortAssignment)entity, destinationList, newIndex);
      }
      else
      {
	return base.MoveTo(sourceList, entity, destinationList, newIndex);
      }
    }
    /// <summary>
    /// Handles CheckMoveTo generically. See <see cref="BaseElement.CheckMoveTo"/> for details.
    /// </summary>
    internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if ( sourceList == this.serviceCallPorts)
      {
        return this.CheckMoveServiceCallPortsTo(( RoleBasedRequiredPortAssignment)entity, destinationList, newIndex);
      }
      else
      if ( sourceList == this.callBackPorts)
      {
        return this.CheckMoveCallBackPortsTo(( RoleBasedProvidedPortAssignment)entity, destinationList, newIndex);
      }
      else
      {
	return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
      }
    }
    /// <summary>
    /// Handles Sort generically. See <see cref="BaseElement.Sort"/> for details.
    /// </summary>
    internal override void Sort(System.Collections.IList list)
    {
      if ( list == this.serviceCallPorts)
      {
        // Sorting raises a single Reorganized notification for the whole list, not one per item.
        this.serviceCallPorts.InternalSort();
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemsReorganized = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized( this.serviceCallPorts);
        UpdateAfterListChange<RoleBasedRequiredPortAssignment>( null, null, this.serviceCallPorts, itemsReorganized);
      }
      else
      if ( list == this.callBackPorts)
      {
        this.callBackPorts.InternalSort();
        torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs itemsReorganized = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized( this.callBackPorts);
        UpdateAfterListChange<RoleBasedProvidedPortAssignment>( null, null, this.callBackPorts, itemsReorganized);
      }
      else
      {
	base.Sort(list);
      }
    }
    /// <summary>
    /// Handles Clear generically. See <see cref="BaseElement.Clear"/> for details.
    /// </summary>
    internal override void Clear(System.Collections.IList list)
    {
      if ( list == this.serviceCallPorts)
      {
        // The return statement skips the base class once one of this element's own lists has been
        // cleared.
        this.ClearServiceCallPortss();
        return;
      }
      else
      if ( list == this.callBackPorts)
      {
        this.ClearCallBackPortss();
        return;
      }
      else
      {
	base.Clear(list);
      }
    }
    #endregion
    #region "Block - Service Call" forward reference to partner main element
    /// <summary>
    /// Gets the 1:M 'Block-Service Call' forward reference 'mirrorBlock' to <see cref="PerInstanceMemory"/>.
    /// </summary>
    /// <returns>The <see cref="PerInstanceMemory"/>.</returns>
    [ torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute, torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent] public PerInstanceMemory MirrorBlock
    {
      get
      {
        return this.GetMirrorBlock();
      }
      set
      {
        // The setter throws when the check fails. TrySetMirrorBlock is the form that returns the
        // result without throwing.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.TrySetMirrorBlock( value);
            BaseElement.EvaluateResultForException(check);
      }
    }
    torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMirrorBlock(PerInstanceMemory value)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckSetMirrorBlock(value);
      // The reference is changed only when the check passes. The result is returned in both cases.
      if ( result)
      {
        SetMirrorBlock( value);
      }
      return result;
}
    #region helper methods
    PerInstanceMemory GetMirrorBlock()
    {
      // A missing reference, or a target that cannot be retrieved, reads as null. Callers cannot
      // tell those cases apart from an unset mirror block.
      if ( this.mirrorBlock == null || ! this.mirrorBlock.CheckGetTarget())
      {
        return null;
      }
      return ( PerInstanceMemory) (object) ( this.mirrorBlock.Target);
    }
    void SetMirrorBlock(PerInstanceMemory value)
    {
      bool shouldOwn = true;
      // The reference object is owned by this element (shouldOwn is true). The lambda lets
      // SetORProperty replace the field with a new reference object. The change is raised under
      // the name "MirrorBlock" with Invisible synchronisation relevance.
      SetORProperty
      (
        this.mirrorBlock, ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference newOR) => this.mirrorBlock = newOR, value, shouldOwn, this, "MirrorBlock",   SynchronizationRelevanceKind.Invisible
      );
    }
    #endregion
    /// <summary>
    /// Checks whether partner <see cref="PerInstanceMemory"/> can be set.
    /// </summary>
    /// <returns><c>true</c> iff the element's new partner <see cref="PerInstanceMemory"/> can be set to to the specified <see cref="PerInstanceMemory"/>.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMirrorBlock(PerInstanceMemory value)
    {
      // Only writeability is checked. Any PerInstanceMemory, including null, is accepted.
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    #endregion
    #region "Block - Service Call" forward reference to partner main element
    /// <summary>
    /// Gets the 1:M 'Block-Service Call' forward reference 'defaultBlock' to <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter"/>.
    /// </summary>
    /// <returns>The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter"/>.</returns>
    [ torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent, torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute] public torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter DefaultBlock
    {
      get
      {
        return this.GetDefaultBlock();
      }
      set
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult check = this.TrySetDefaultBlock( value);
            BaseElement.EvaluateResultForException(check);
      }
    }
    torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetDefaultBlock(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter value)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckSetDefaultBlock(value);
      if ( result)
      {
        SetDefaultBlock( value);
      }
      return result;
}
    #region helper methods
    torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter GetDefaultBlock()
    {
      // An unresolvable target reads as null, just as for the mirror block.
      if ( this.defaultBlock == null || ! this.defaultBlock.CheckGetTarget())
      {
        return null;
      }
      return ( torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter) (object) ( this.defaultBlock.Target);
    }
    void SetDefaultBlock(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter value)
    {
      bool shouldOwn = true;
      // Ownership, replacement through the lambda and Invisible relevance follow the same pattern
      // as SetMirrorBlock, with the property name "DefaultBlock".
      SetORProperty
      (
        this.defaultBlock, ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference newOR) => this.defaultBlock = newOR, value, shouldOwn, this, "DefaultBlock",   SynchronizationRelevanceKind.Invisible
      );
    }
    #endregion
    /// <summary>
    /// Checks whether partner <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter"/> can be set.
    /// </summary>
    /// <returns><c>true</c> iff the element's new partner <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter"/> can be set to to the specified <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter"/>.</returns>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetDefaultBlock(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter value)
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    #endregion
    /// <summary>
    /// Instantiate and synchronize all child elements in the domain model (property children). Synchronization should stop if this element is not writeable or read only synchronizable. Do not synchronize derived properties.
    /// </summary>
    /// <param name="value"><see cref="SynchronizableValueElement"/> to synchronize from.</param>
    /// <returns>Possible check results (none for no failure).</returns>
    protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
    {
      // The base class synchronises its own children first, and its results are collected before
      // this element's lists are handled.
      List<ElementCheckResult> checkResults = base.InternalSynchronizeFromValue(value);
      // The hard cast throws if the value passed in is not a SwcNvBlockNeedValue.
      SwcNvBlockNeedValue typedValue = (SwcNvBlockNeedValue)value;
      // Callback ports are synchronised before service-call ports. Missing items are created
      // through the private AddNew overloads, which add without checks.
      checkResults.AddRange(SynchronizeListProperty<RoleBasedProvidedPortAssignment, RoleBasedProvidedPortAssignmentValue>( () => this.callBackPorts, () => typedValue.CallBackPorts, AddNewCallBackPorts));
      checkResults.AddRange(SynchronizeListProperty<RoleBasedRequiredPortAssignment, RoleBasedRequiredPortAssignmentValue>( () => this.serviceCallPorts, () => typedValue.ServiceCallPorts, AddNewServiceCallPorts));
          return checkResults;
    }
    void AddNewServiceCallPorts(RoleBasedRequiredPortAssignmentValue valueItem)
    {
      // The child is created from its blueprint with this element as owner. It is then added
      // without checks, so synchronisation also works where the public add path would be refused.
      RoleBasedRequiredPortAssignment newElement = RoleBasedRequiredPortAssignment.CreateNew(this, valueItem);
      this.AddWithoutTests(this.serviceCallPorts, newElement);
    }
    void AddNewCallBackPorts(RoleBasedProvidedPortAssignmentValue valueItem)
    {
      RoleBasedProvidedPortAssignment newElement = RoleBasedProvidedPortAssignment.CreateNew(this, valueItem);
      this.AddWithoutTests(this.callBackPorts, newElement);
    }
    /// <summary>
    /// Initializes all object references (ORs) of this element using resolved elements synchronized for a <see cref="SynchronizableValueElement"/>.
    /// </summary>
    /// <param name="value"></param>
    public IList<ElementCheckResult> SynchronizeORFromValue( SynchronizableValueElement value)
    {
      System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> checkResults = new List<ElementCheckResult>();
      SwcNvBlockNeedValue typedValue = value as SwcNvBlockNeedValue;
      // The "as" cast turns a blueprint of the wrong type into null, so that case is reported by
      // this null assertion rather than by a cast exception.
      DoAssert.IfArgumentNull( typedValue, "sync blueprint is null");
      // The blueprint's owner must be an InternalBehaviourEntityValue, because the sections and
      // parameter lists below are read from it. Any other owner type throws an
      // InvalidCastException.
      InternalBehaviourEntityValue parent = (InternalBehaviourEntityValue)typedValue.Owner;
      // A non-synchronizable mirror reference is not applied. It is reported as a check result
      // instead, and processing continues with the default block.
      if ( typedValue.IsMirrorBlockSynchronizable)
      {
        if ( typedValue.MirrorBlock == null)
        {
          // A null reference in the blueprint clears the mirror block. This goes through the
          // public setter, so it throws if this element is not writeable.
          this.MirrorBlock = null;
        }
        else
        {
            // The index matched in the blueprint's PerInstanceMemorySections is reused on the
            // linked entity's PerInstanceMemorySections. The two lists must therefore be kept in
            // the same order.
            for (int mainPartIndex = 0; mainPartIndex < parent.PerInstanceMemorySections.Count; mainPartIndex++)
            {
                if (typedValue.MirrorBlock == parent.PerInstanceMemorySections[mainPartIndex])
                {
                    // The owner blueprint's LibraryElementLink must already point to an
                    // InternalBehaviourEntity. Otherwise the cast throws.
                    InternalBehaviourEntity parentInterface = (InternalBehaviourEntity)parent.LibraryElementLink;
                    // If the matched index is beyond the entity's list, MirrorBlock keeps its
                    // previous value and no check result is added. The same happens when no entry
                    // matches.
                    if (mainPartIndex < parentInterface.PerInstanceMemorySections.Count)
                    {
                        this.MirrorBlock = parentInterface.PerInstanceMemorySections[mainPartIndex];
                        break;
                    }
                }
            }
        }
      }
      else
      {
        // The link info falls back to an empty string when encoding fails. The not-synchronizable
        // result is therefore always added, even without link info.
        string linkInfo = string.Empty;
        try
        {
          linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", typedValue);
        }
        catch ( System.Exception)
        {
      }
          // The message and exception are built lazily through delegates. typedValue.Name and
          // linkInfo are captured in the closures, and nothing is constructed unless the result is
          // evaluated.
          checkResults.Add(new ElementCheckResult(() => new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(PerInstanceMemory).FullName), () => new OrNotSynchronizableException(new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(PerInstanceMemory).FullName))));
      }
      if ( typedValue.IsDefaultBlockSynchronizable)
      {
        if ( typedValue.DefaultBlock == null)
        {
          this.DefaultBlock = null;
        }
        else
        {
          bool found = false;
          // Shared calibration parameters are searched before per-instance ones. If the same
          // blueprint appears in both lists, the shared one wins.
          for ( int blueprintIndex = 0; blueprintIndex < parent.SharedCalibrationParameters.Count; blueprintIndex++)
          {
            IBCalibrationParameterValue blueprint = parent.SharedCalibrationParameters[blueprintIndex];
            if ( typedValue.DefaultBlock == blueprint)
            {
                    // The "as" cast sets DefaultBlock to null if the blueprint is linked to
                    // something that is not an IBCalibrationParameter. Because the setter is
                    // public, this throws if the element is not writeable.
                    this.DefaultBlock = blueprint.LibraryElementLink as IBCalibrationParameter;
              found = true;
              break;
            }
          }
          // The per-instance list is searched only when the shared list had no match. If neither
          // list matches, DefaultBlock keeps its previous value.
          if ( ! found)
          {
            for ( int blueprintIndex = 0; blueprintIndex < parent.PerInstanceCalibrationParameters.Count; blueprintIndex++)
            {
              IBCalibrationParameterValue blueprint = parent.PerInstanceCalibrationParameters[blueprintIndex];
              if ( typedValue.DefaultBlock == blueprint)
              {
                    this.DefaultBlock = blueprint.LibraryElementLink as IBCalibrationParameter;
                break;
              }
            }
          }
        }
      }
      else
      {
        // The handling here matches the mirror block branch: the same empty-string fallback and
        // the same lazily built result, but with the calibration value type name.
        string linkInfo = string.Empty;
        try
        {
          linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", typedValue);
        }
        catch ( System.Exception)
        {
      }
          checkResults.Add(new ElementCheckResult(() => new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(IBCalibrationParameterValue).FullName), () => new OrNotSynchronizableException(new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(IBCalibrationParameterValue).FullName))));
      }
      return checkResults;
    }
    /// <summary>
    /// Sort elements of a MN child collection
    /// </summary>
    public void SortChilds()
    {
            // Service-call ports are sorted before callback ports. Each sort raises its own
            // Reorganized notification.
            Sort(this.serviceCallPorts);
            Sort(this.callBackPorts);
    }
    #region CLSModeling
    protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // The field names given here must match the private field names, because they label
            // the getters and setters registered for generic access.
            info.AddListFieldInfo<RoleBasedRequiredPortAssignment>("serviceCallPorts", new ElementListFieldGetter<RoleBasedRequiredPortAssignment>(ElementListFieldGetter_serviceCallPorts), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddListFieldInfo<RoleBasedProvidedPortAssignment>("callBackPorts", new ElementListFieldGetter<RoleBasedProvidedPortAssignment>(ElementListFieldGetter_callBackPorts), BaseElement.OwnedEntitiesAttribute.ID);
      // The scalar reference fields are registered with both a getter and a setter. The setters
      // assign the field directly, with no checks and no notification.
      info.AddElementScalarFieldInfo<ObjectReference>("mirrorBlock", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_mirrorBlock), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_mirrorBlock), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddElementScalarFieldInfo<ObjectReference>("defaultBlock", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_defaultBlock), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_defaultBlock), BaseElement.OwnedEntitiesAttribute.ID);
      return info;
    }
    #region List fields getters
    static EntityList<RoleBasedRequiredPortAssignment> ElementListFieldGetter_serviceCallPorts(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      return ( ( SwcNvBlockNeed)item).serviceCallPorts;
    }
    static EntityList<RoleBasedProvidedPortAssignment> ElementListFieldGetter_callBackPorts(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      return ( ( SwcNvBlockNeed)item).callBackPorts;
    }
    #endregion
    #region Scalar fields getters / setters
    static ObjectReference ElementScalarFieldGetter_mirrorBlock(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      return ( ( SwcNvBlockNeed)item).mirrorBlock;
    }
    static void ElementScalarFieldSetter_mirrorBlock(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      ( ( SwcNvBlockNeed)item).mirrorBlock = value;
    }

    static ObjectReference ElementScalarFieldGetter_defaultBlock(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      return ( ( SwcNvBlockNeed)item).defaultBlock;
    }
    static void ElementScalarFieldSetter_defaultBlock(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      ( ( SwcNvBlockNeed)item).defaultBlock = value;
    }

    #endregion
    #endregion
    #region for OpenAccess Enhancements
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment> OpenAccessEnhancedGetcallBackPorts(SwcNvBlockNeed object_)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // Lazy loading: while a state manager is attached, a field not yet loaded is fetched
        // through it. Otherwise, and once it is loaded, the in-memory field is returned.
        if ( ! sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index))
        {
          return ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment>) sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index, object_.callBackPorts);
        }
      }
      return object_.callBackPorts;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetcallBackPorts(SwcNvBlockNeed object_, torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // While a state manager is attached, the write goes through it so the change is tracked.
        // Without one, the field is assigned directly.
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, 0 + OpenAccessEnhancedInheritedFieldCount, object_.callBackPorts, value);
      }
      else
      {
        object_.callBackPorts = value;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetdefaultBlock(SwcNvBlockNeed object_)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int index = 1 + OpenAccessEnhancedInheritedFieldCount;
        if ( ! sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index))
        {
          return ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index, object_.defaultBlock);
        }
      }
      return object_.defaultBlock;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetdefaultBlock(SwcNvBlockNeed object_, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, 1 + OpenAccessEnhancedInheritedFieldCount, object_.defaultBlock, value);
      }
      else
      {
        object_.defaultBlock = value;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmirrorBlock(SwcNvBlockNeed object_)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int index = 2 + OpenAccessEnhancedInheritedFieldCount;
        if ( ! sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index))
        {
          return ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index, object_.mirrorBlock);
        }
      }
      return object_.mirrorBlock;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetmirrorBlock(SwcNvBlockNeed object_, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, 2 + OpenAccessEnhancedInheritedFieldCount, object_.mirrorBlock, value);
      }
      else
      {
        object_.mirrorBlock = value;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment> OpenAccessEnhancedGetserviceCallPorts(SwcNvBlockNeed object_)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int index = 3 + OpenAccessEnhancedInheritedFieldCount;
        if ( ! sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index))
        {
          return ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment>) sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, index, object_.serviceCallPorts);
        }
      }
      return object_.serviceCallPorts;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetserviceCallPorts(SwcNvBlockNeed object_, torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = object_.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) object_, 3 + OpenAccessEnhancedInheritedFieldCount, object_.serviceCallPorts, value);
      }
      else
      {
        object_.serviceCallPorts = value;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public override void OpenAccessEnhancedReplaceField(int index)
    {
      // Slot numbers are relative to the base class's managed fields. The order is callBackPorts
      // 0, defaultBlock 1, mirrorBlock 2, serviceCallPorts 3. It must match the fields array in
      // the static constructor and the constants in the OpenAccessEnhancedGet/Set helpers. For
      // example, with 5 inherited fields, absolute index 7 maps to mirrorBlock.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: callBackPorts = ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedProvidedPortAssignment>) OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        case 1: defaultBlock = ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        case 2: mirrorBlock = ( torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        case 3: serviceCallPorts = ( torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<RoleBasedRequiredPortAssignment>) OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        default: base.OpenAccessEnhancedReplaceField(index); break;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public override void OpenAccessEnhancedProvideField(int index)
    {
      // Uses the same relative slot order as OpenAccessEnhancedReplaceField. Any absolute index
      // outside this class's four slots goes to the base class.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: OpenAccessEnhancedStateManager.providedObjectField(this, index, callBackPorts); break;
        case 1: OpenAccessEnhancedStateManager.providedObjectField(this, index, defaultBlock); break;
        case 2: OpenAccessEnhancedStateManager.providedObjectField(this, index, mirrorBlock); break;
        case 3: OpenAccessEnhancedStateManager.providedObjectField(this, index, serviceCallPorts); break;
        default: base.OpenAccessEnhancedProvideField(index); break;
      }
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public override void OpenAccessEnhancedCopyField(int index)
    {
    }
    static SwcNvBlockNeed()
    {
      // The slot count has to be assigned before it sizes the fields array below. Static readonly
      // ints default to 0, so moving this line down would build an empty array.
      OpenAccessEnhancedSlotCount = 4;
      // This class's slots sit directly after the base class's managed fields. That is why every
      // index here is an offset plus this count.
      OpenAccessEnhancedInheritedFieldCount = NvBlockNeed.OpenAccessEnhancedGetManagedFieldCount();
      // The array position of each FieldInfo is its relative slot number. Reordering these entries
      // without changing the switch cases and the Get/Set helpers would map persisted values to
      // the wrong fields.
      System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
      fields[0] = typeof(SwcNvBlockNeed).GetField("callBackPorts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[1] = typeof(SwcNvBlockNeed).GetField("defaultBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[2] = typeof(SwcNvBlockNeed).GetField("mirrorBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[3] = typeof(SwcNvBlockNeed).GetField("serviceCallPorts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      // The type is registered with the base type and a prototype built through the ORM-only
      // constructor. No default name, owner or list initialisation runs for that prototype.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcNvBlockNeed), fields, typeof(NvBlockNeed), new SwcNvBlockNeed());
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Returns the total number of managed fields up to and including this class. For example, 5
      // inherited fields plus 4 slots gives 9, which a derived class would use as its own offset.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public override  Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, System.Object oid)
    {
      // New instances for the ORM use the ORM-only constructor. Lists and references stay unset
      // until the state manager supplies them.
      SwcNvBlockNeed instance = new SwcNvBlockNeed();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)] public override  Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      SwcNvBlockNeed instance = new SwcNvBlockNeed();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    [ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]protected override System.Object OpenAccessEnhancedMemberwiseClone()
    {
      // Nothing is added to the base memberwise clone, so reference fields in the clone share the
      // source's lists and references.
      SwcNvBlockNeed clone  = (SwcNvBlockNeed)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
    #endregion
  }
}
