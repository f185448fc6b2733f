using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  /// <summary>Defines an NV block service need with its service call ports, callback ports, mirror block and default block.</summary>
  [DomainClassInfo()]
  [Telerik.OpenAccess.PersistentAttribute()]
  [ContextID(101, 720, 315)]
  [ElementTypeName("NV Block Service Need")]
  [Serializable()]
  public sealed class SwcNvBlockNeedValue : NvBlockNeedValue, IOrResolvable, IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    #region private members

    [OwnedMembers()]
    private EntityList<RoleBasedRequiredPortAssignmentValue> serviceCallPorts;

    [OwnedMembers()]
    private EntityList<RoleBasedProvidedPortAssignmentValue> callBackPorts;

    [OwnedEntities()]
    private ObjectReference mirrorBlock = null;

    [OwnedEntities()]
    private ObjectReference defaultBlock = null;

    #endregion //private members

    #region class constructors

    /// <summary>Creates and initializes an instance of value element object type <see cref="SwcNvBlockNeedValue">NV block service need (AUTOSAR 4.x)</see> that is an exact copy of a library element object type.</summary>
    /// <param name="owner">The owner of this element, which is an instance of value element object type <see cref="InternalBehaviourEntityValue">Internal behaviour (AUTOSAR 4.x)</see>.</param>
    /// <param name="libraryElement">The library element that has to be copied.</param>
    internal static SwcNvBlockNeedValue CreateNew(InternalBehaviourEntityValue owner, SwcNvBlockNeed libraryElement)
    {
      // The element gets its default name and empty lists before it is linked. It must be linked
      // before SynchronizeFromLibrary, which casts LibraryElementLink to the library type.
      var newValueElement = new SwcNvBlockNeedValue(owner);
      newValueElement.LibraryElementLink = libraryElement;
      newValueElement.SynchronizeFromLibrary();

      return newValueElement;
    }

    /// <summary>Initializes an instance of the value element object type.</summary>
    [Obsolete("Only ORM purposes")]
    private SwcNvBlockNeedValue() : base()
    {
    }

    /// <summary>Initializes a new instance of <see cref="SwcNvBlockNeedValue">NV block service need (AUTOSAR 4.x)</see> and gives the element the specified name and owner.</summary>
    /// <param name="owner">The owner of this element, which is an instance of value element object type <see cref="InternalBehaviourEntityValue">Internal behaviour (AUTOSAR 4.x)</see>.</param>
    /// <param name="name">The name of the element.</param>
    public SwcNvBlockNeedValue(string name, InternalBehaviourEntityValue owner) : base(name, owner)
    {
      InitializeByConstructor();
    }

    /// <summary>Initializes a new element with a default name and the specified owner.</summary>
    public SwcNvBlockNeedValue(InternalBehaviourEntityValue owner) : this(DefaultName(owner, null), owner)
    {
    }

    /// <summary>Copy constructor that supports cloning protocol.</summary>
    /// <param name="source">The source element.</param>
    /// <param name="copyProtocol">Object that keeps track of copied objects.</param>
    private SwcNvBlockNeedValue(SwcNvBlockNeedValue source, ICopyProtocol copyProtocol) : base((NvBlockNeedValue)source, copyProtocol)
    {

      // The lists are copied through the copy protocol, so an element reached twice during one
      // copy operation maps to a single copy.
      serviceCallPorts = (EntityList<RoleBasedRequiredPortAssignmentValue>)(source.serviceCallPorts.DeepCopy(copyProtocol));
      callBackPorts = (EntityList<RoleBasedProvidedPortAssignmentValue>)(source.callBackPorts.DeepCopy(copyProtocol));

      // Either reference may be null when no mirror or default block is set, and then it stays
      // null in the copy.
      if (source.mirrorBlock != null)
      {
        mirrorBlock = (ObjectReference)source.mirrorBlock.DeepCopy(copyProtocol);
      }
      if (source.defaultBlock != null)
      {
        defaultBlock = (ObjectReference)source.defaultBlock.DeepCopy(copyProtocol);
      }

      // Deep-copied children still point to the source as owner until they are repointed to the
      // new instance here.
      serviceCallPorts.UpdateEntityListOwnerAfterCopy(this);
      callBackPorts.UpdateEntityListOwnerAfterCopy(this);

      UpdateOwnerAfterCopy(mirrorBlock);
      UpdateOwnerAfterCopy(defaultBlock);

    }

    #endregion //class constructors

    #region private functions

    //for value elements there is always a unique default name
    private static string DefaultName(Namespace owner, string proposalName)
    {
      return Namespace.CreateNewDefaultName(owner, "SwcNvBlockNeed", proposalName);
    }

    #endregion //private functions

    #region initialization methods

    /// <summary>Actual method that performs the initialization of the ValueEntity instance.</summary>
    private void Initialize()
    {

      // Lists are set through the enhanced setters so that a state manager, if one is attached,
      // records them.
      OpenAccessEnhancedSetserviceCallPorts(this, new EntityList<RoleBasedRequiredPortAssignmentValue>(this));
      OpenAccessEnhancedSetcallBackPorts(this, new EntityList<RoleBasedProvidedPortAssignmentValue>(this));

      // On a new instance both references are still null at this point.
      UpdateOwner(OpenAccessEnhancedGetmirrorBlock(this));
      UpdateOwner(OpenAccessEnhancedGetdefaultBlock(this));

    }

    private void InitializeByConstructor()
    {
      Initialize();

    }
    #endregion //initialization methods

    #region overriden building block functions

    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Mirror and default block are owned references and not list members. Deleting either one
      // only clears that field; any other child is handled by the base class.
      if (object.ReferenceEquals(child, OpenAccessEnhancedGetmirrorBlock(this)))
      {
        OpenAccessEnhancedSetmirrorBlock(this, null);
        return true;
      }
      if (object.ReferenceEquals(child, OpenAccessEnhancedGetdefaultBlock(this)))
      {
        OpenAccessEnhancedSetdefaultBlock(this, null);
        return true;
      }

      return base.DeletePropertyChild(child);
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the copy already recorded keeps cyclic or shared references from producing a
      // second copy of this element.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      var newInst = new SwcNvBlockNeedValue(this, copyProtocol);
      // The copy constructor does not run Initialize. This call completes setup in the same way as
      // an instance loaded by the ORM.
      newInst.InitializeByORMapper();

      return newInst;

    }

    #endregion //overriden building block functions

    #region property ServiceCallPorts

    /// <summary>Gets the specifications for client-server interface operation calls that are defined for this service need.</summary>
    public IEntityList<RoleBasedRequiredPortAssignmentValue> ServiceCallPorts
    {

      get
      {
        
        return OpenAccessEnhancedGetserviceCallPorts(this);

      }
    }

    /// <summary>Adds a value element object of type <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see> to the list <see cref="ServiceCallPorts">service call ports</see>.</summary>
    /// <param name="serviceCallPort">The value element object that needs to be added.</param>
    public int AddServiceCallPorts(RoleBasedRequiredPortAssignmentValue serviceCallPort)
    {
      ElementCheckResult elementCheck = CheckAddServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(elementCheck);

      int index = OpenAccessEnhancedGetserviceCallPorts(this).InternalAdd(serviceCallPort);
      // A negative index means the item was not added, and then no change event is raised.
      if (index > -1)
      {
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetserviceCallPorts(this), index, serviceCallPort);
        this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, serviceCallPort, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
      }
      return index;
    }

    /// <summary>Inserts a value element object of type <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see> to the list <see cref="ServiceCallPorts">service call ports</see>.</summary>
    /// <param name="index">The index to which the service call port needs to be inserted.</param>
    /// <param name="serviceCallPort">The value element object that needs to be inserted.</param>
    public void InsertServiceCallPorts(int index, RoleBasedRequiredPortAssignmentValue serviceCallPort)
    {
      ElementCheckResult elementCheck = CheckAddServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(elementCheck);

      OpenAccessEnhancedGetserviceCallPorts(this).InternalInsert(index, serviceCallPort);
      EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetserviceCallPorts(this), index, serviceCallPort);
      this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, serviceCallPort, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
    }

    /// <summary>Checks whether a role-based service call port can be added to the property in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <seealso cref="ServiceCallPorts" />
    /// <param name="serviceCallPort">The value element object that needs to be checked.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAddServiceCallPorts(RoleBasedRequiredPortAssignmentValue serviceCallPort)
    {

      ElementCheckResult checkResult = CheckAreServiceCallPortsWriteable();
      DoAssert.IfArgumentNull(serviceCallPort, "serviceCallPort");
      // The owned-item check runs only if the list is writable, but the namespace check always
      // adds its result.
      checkResult &= (!checkResult ? ElementCheckResult.Empty : CheckOwnedItem(serviceCallPort));
      checkResult &= CheckNamespaceItem(serviceCallPort);

      return checkResult;
    }

    /// <summary>Adds a new object of type <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see> to the list <see cref="ServiceCallPorts">service call ports</see>. The new object is returned.</summary>
    public RoleBasedRequiredPortAssignmentValue AddNewServiceCallPorts()
    {
      var newElement = CreateNewServiceCallPorts();
      AddServiceCallPorts(newElement);
      return newElement;
    }

    /// <summary>Checks whether a new object of type <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see> can be added to the list <see cref="ServiceCallPorts">service call ports</see> safely. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAddNewServiceCallPorts()
    {
      return CheckAreServiceCallPortsWriteable();
    }

    /// <summary>Creates a new object of type <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see>. Does not add this object to the list. You have to call <see cref="AddServiceCallPorts">AddServiceCallPorts</see>.</summary>
    public RoleBasedRequiredPortAssignmentValue CreateNewServiceCallPorts()
    {
      return new RoleBasedRequiredPortAssignmentValue(this);
    }

    /// <summary>Removes the <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call ports (AUTOSAR 4.x)</see> from the list <see cref="ServiceCallPorts">service call ports</see>.</summary>
    /// <param name="serviceCallPort">The value element object that needs to be removed.</param>
    public bool RemoveServiceCallPorts(RoleBasedRequiredPortAssignmentValue serviceCallPort)
    {
      ElementCheckResult elementCheck = CheckRemoveServiceCallPorts(serviceCallPort);
      BaseElement.EvaluateResultForException(elementCheck);

      var res = OpenAccessEnhancedGetserviceCallPorts(this).InternalRemove(serviceCallPort);
      if (res)
      {
        // Index -1 is passed because the position of the removed item is no longer known after
        // InternalRemove.
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetserviceCallPorts(this), -1, serviceCallPort);
        this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(serviceCallPort, null, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>Checks whether a role-based service call port can be removed from the list in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <seealso cref="ServiceCallPorts" />
    /// <param name="serviceCallPort">The value element object that needs to be checked.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckRemoveServiceCallPorts(RoleBasedRequiredPortAssignmentValue serviceCallPort)
    {
      ElementCheckResult checkResult = CheckAreServiceCallPortsWriteable();
      DoAssert.IfArgumentNull(serviceCallPort, "serviceCallPort");
      return checkResult;
    }

    /// <summary>Move the element to another position in the same list.</summary>
    /// <param name="from">The index to move from.</param>
    /// <param name="to">The index to move to.</param>
    public bool MoveServiceCallPorts(int from, int to)
    {
      // Moving an item onto its own index does nothing and returns false, and no event is raised.
      if (from != to)
      {
        var res = OpenAccessEnhancedGetserviceCallPorts(this).InternalMove(from, to);

        if (res)
        {
          // After the move the item sits at the target index, so it is read from there for the
          // event.
          RoleBasedRequiredPortAssignmentValue relatedObject = OpenAccessEnhancedGetserviceCallPorts(this)[to];
          EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetserviceCallPorts(this), from, to, relatedObject);
          this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, null, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
          return true;
        }
      }
      return false;
    }

    /// <summary>Moves the element into another list.</summary>
    /// <param name="serviceCallPort">The element that needs to be moved.</param>
    /// <param name="destinationList">The list the element needs to be moved to.</param>
    /// <param name="newIndex">The index the element has to be moved to.</param>
    public bool MoveServiceCallPortsTo(RoleBasedRequiredPortAssignmentValue serviceCallPort, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult elementCheck = CheckMoveServiceCallPortsTo(serviceCallPort, destinationList, newIndex);
      BaseElement.EvaluateResultForException(elementCheck);

      // The item is removed from this list first and inserted into the destination only if that
      // removal succeeded. The destination insert goes through the IList of the other list, so
      // that owner performs its own add handling.
      var res = OpenAccessEnhancedGetserviceCallPorts(this).InternalRemove(serviceCallPort);
      if (res)
      {
        destinationList.Insert(newIndex, serviceCallPort);
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetserviceCallPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, serviceCallPort);
        this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, null, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>Checks whether a role-based service call port can be moved from one list to another in a safe way. The methods returns an object of type <see cref="ElementCheckResult"/> which cantains possible constraint violations.</summary>
    /// <seealso cref="ServiceCallPorts" />
    /// <param name="serviceCallPort">The value element object that has to be checked.</param>
    /// <param name="destinationList">The together with destinationIndex described position in the model</param>
    /// <param name="newIndex">> index in the destinationList.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckMoveServiceCallPortsTo(RoleBasedRequiredPortAssignmentValue serviceCallPort, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult checkResult = ElementCheckResult.Empty;
      // Only entity lists have an owner that can validate the add. Any other IList is rejected
      // with a cannot-move result.
      if (destinationList is IInternalEntityList)
      {
        checkResult &= (!checkResult ? ElementCheckResult.Empty : CheckRemoveServiceCallPorts(serviceCallPort));
        checkResult &= (!checkResult ? ElementCheckResult.Empty : ((IEntityList)destinationList).EntityListOwner.CheckAdd((System.Collections.IList)destinationList, serviceCallPort));
      }
      else
      {
        return new ElementCheckResult(() => { return new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(); },
                                                                                 () => { return new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()); }
            );
      }

      return checkResult;
    }

    /// <summary>Clears the <see cref="RoleBasedRequiredPortAssignmentValue">Role-based service call port (AUTOSAR 4.x)</see> list <see cref="ServiceCallPorts">service call ports</see>.</summary>
    public void ClearServiceCallPortss()
    {
      // The items are copied before the clear so the event can report them and they can be deleted
      // as children afterwards. Deleting happens last, after listeners have seen the cleared list.
      List<RoleBasedRequiredPortAssignmentValue> copy = new List<RoleBasedRequiredPortAssignmentValue>(OpenAccessEnhancedGetserviceCallPorts(this));

      OpenAccessEnhancedGetserviceCallPorts(this).InternalClear();
      EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetserviceCallPorts(this), copy);
      this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, null, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
      DeleteChildren(copy);
    }

    /// <summary>Checks whether value element collection <see cref="ServiceCallPorts">ServiceCallPorts</see> is writeable.</summary>
    /// <returns>ElementCheckResult containing potential errors</returns>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAreServiceCallPortsWriteable()
    {

      // Both lists and both references use the same writability rule as other properties kept in
      // step with the library element.
      return CheckIsSynchronizedPropertyWritable();
    }



    #endregion 

    #region property CallBackPorts

    /// <summary>Gets the specifications for client-server interface operation calls that can be configured for this service need.</summary>
    public IEntityList<RoleBasedProvidedPortAssignmentValue> CallBackPorts
    {

      get
      {
        
        return OpenAccessEnhancedGetcallBackPorts(this);

      }
    }

    /// <summary>Adds a value element object of type <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> to the list <see cref="CallBackPorts">service call-back ports</see>.</summary>
    /// <param name="callBackPort">The value element object that needs to be added.</param>
    public int AddCallBackPorts(RoleBasedProvidedPortAssignmentValue callBackPort)
    {
      ElementCheckResult elementCheck = CheckAddCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(elementCheck);

      int index = OpenAccessEnhancedGetcallBackPorts(this).InternalAdd(callBackPort);
      if (index > -1)
      {
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcallBackPorts(this), index, callBackPort);
        this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, callBackPort, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
      }
      return index;
    }

    /// <summary>Inserts a value element object of type <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> to the list <see cref="CallBackPorts">service call-back ports</see>.</summary>
    /// <param name="index">The index to which the service call-back port needs to be inserted.</param>
    /// <param name="callBackPort">The value element object that needs to be inserted.</param>
    public void InsertCallBackPorts(int index, RoleBasedProvidedPortAssignmentValue callBackPort)
    {
      ElementCheckResult elementCheck = CheckAddCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(elementCheck);

      OpenAccessEnhancedGetcallBackPorts(this).InternalInsert(index, callBackPort);
      EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetcallBackPorts(this), index, callBackPort);
      this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, callBackPort, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
    }

    /// <summary>Checks whether a role-based service callback port can be added to the property in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <seealso cref="CallBackPorts" />
    /// <param name="callBackPort">The value element object that needs to be checked.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAddCallBackPorts(RoleBasedProvidedPortAssignmentValue callBackPort)
    {
      // Like the service call ports, this check starts from the writability of the callback list.
      // The owned-item check runs only if the list is writable, but the namespace check always
      // adds its result.
      ElementCheckResult checkResult = CheckAreCallBackPortsWriteable();
      DoAssert.IfArgumentNull(callBackPort, "callBackPort");
      checkResult &= (!checkResult ? ElementCheckResult.Empty : CheckOwnedItem(callBackPort));
      checkResult &= CheckNamespaceItem(callBackPort);

      return checkResult;
    }

    /// <summary>Adds a new object of type <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> to the list <see cref="CallBackPorts">service call-back ports</see>. The new object is returned.</summary>
    public RoleBasedProvidedPortAssignmentValue AddNewCallBackPorts()
    {
      var newElement = CreateNewCallBackPorts();
      AddCallBackPorts(newElement);
      return newElement;
    }

    /// <summary>Checks whether a new object of type <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> can be added to the list <see cref="CallBackPorts">service call-back ports</see> safely. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAddNewCallBackPorts()
    {
      return CheckAreCallBackPortsWriteable();
    }

    /// <summary>Creates a new object of type <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see>. Does not add this object to the list. You have to call <see cref="AddCallBackPorts">AddCallBackPorts</see>.</summary>
    public RoleBasedProvidedPortAssignmentValue CreateNewCallBackPorts()
    {
      return new RoleBasedProvidedPortAssignmentValue(this);
    }

    /// <summary>Removes the <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> from the list <see cref="CallBackPorts">service call-back ports</see>.</summary>
    /// <param name="callBackPort">The value element object that needs to be removed.</param>
    public bool RemoveCallBackPorts(RoleBasedProvidedPortAssignmentValue callBackPort)
    {
      ElementCheckResult elementCheck = CheckRemoveCallBackPorts(callBackPort);
      BaseElement.EvaluateResultForException(elementCheck);

      var res = OpenAccessEnhancedGetcallBackPorts(this).InternalRemove(callBackPort);
      if (res)
      {
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetcallBackPorts(this), -1, callBackPort);
        this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(callBackPort, null, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>Checks whether a role-based service callback port can be removed from the list in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <seealso cref="CallBackPorts" />
    /// <param name="callBackPort">The value element object that needs to be checked.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckRemoveCallBackPorts(RoleBasedProvidedPortAssignmentValue callBackPort)
    {
      ElementCheckResult checkResult = CheckAreCallBackPortsWriteable();
      DoAssert.IfArgumentNull(callBackPort, "callBackPort");
      return checkResult;
    }

    /// <summary>Move the element to another position in the same list.</summary>
    /// <param name="from">The index to move from.</param>
    /// <param name="to">The index to move to.</param>
    public bool MoveCallBackPorts(int from, int to)
    {
      if (from != to)
      {
        var res = OpenAccessEnhancedGetcallBackPorts(this).InternalMove(from, to);

        if (res)
        {
          RoleBasedProvidedPortAssignmentValue relatedObject = OpenAccessEnhancedGetcallBackPorts(this)[to];
          EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetcallBackPorts(this), from, to, relatedObject);
          this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, null, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
          return true;
        }
      }
      return false;
    }

    /// <summary>Moves the element into another list.</summary>
    /// <param name="callBackPort">The element that needs to be moved.</param>
    /// <param name="destinationList">The list the element needs to be moved to.</param>
    /// <param name="newIndex">The index the element has to be moved to.</param>
    public bool MoveCallBackPortsTo(RoleBasedProvidedPortAssignmentValue callBackPort, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult elementCheck = CheckMoveCallBackPortsTo(callBackPort, destinationList, newIndex);
      BaseElement.EvaluateResultForException(elementCheck);

      var res = OpenAccessEnhancedGetcallBackPorts(this).InternalRemove(callBackPort);
      if (res)
      {
        destinationList.Insert(newIndex, callBackPort);
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetcallBackPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, callBackPort);
        this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, null, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>Checks whether a role-based service callback port can be moved from one list to another in a safe way. The methods returns an object of type <see cref="ElementCheckResult"/> which cantains possible constraint violations.</summary>
    /// <seealso cref="CallBackPorts" />
    /// <param name="callBackPort">The value element object that has to be checked.</param>
    /// <param name="destinationList">The together with destinationIndex described position in the model</param>
    /// <param name="newIndex">> index in the destinationList.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckMoveCallBackPortsTo(RoleBasedProvidedPortAssignmentValue callBackPort, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult checkResult = ElementCheckResult.Empty;
      if (destinationList is IInternalEntityList)
      {
        checkResult &= (!checkResult ? ElementCheckResult.Empty : CheckRemoveCallBackPorts(callBackPort));
        checkResult &= (!checkResult ? ElementCheckResult.Empty : ((IEntityList)destinationList).EntityListOwner.CheckAdd((System.Collections.IList)destinationList, callBackPort));
      }
      else
      {
        return new ElementCheckResult(() => { return new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(); },
                                                                                 () => { return new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()); }
            );
      }

      return checkResult;
    }

    /// <summary>Clears the <see cref="RoleBasedProvidedPortAssignmentValue">Role-based service callback port (AUTOSAR 4.x)</see> list <see cref="CallBackPorts">service call-back ports</see>.</summary>
    public void ClearCallBackPortss()
    {
      List<RoleBasedProvidedPortAssignmentValue> copy = new List<RoleBasedProvidedPortAssignmentValue>(OpenAccessEnhancedGetcallBackPorts(this));

      OpenAccessEnhancedGetcallBackPorts(this).InternalClear();
      EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetcallBackPorts(this), copy);
      this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, null, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
      DeleteChildren(copy);
    }

    /// <summary>Checks whether value element collection <see cref="CallBackPorts">CallBackPorts</see> is writeable.</summary>
    /// <returns>ElementCheckResult containing potential errors</returns>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckAreCallBackPortsWriteable()
    {

      return CheckIsSynchronizedPropertyWritable();
    }



    #endregion 

    #region generic accessor methods

    #region IList

    /// <summary>
    /// Used during library synchronization. It adds to the list that matches by reference without
    /// running the add checks, yet still raises the change event.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        var index = OpenAccessEnhancedGetserviceCallPorts(this).InternalAdd((RoleBasedRequiredPortAssignmentValue)(newObject));
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetserviceCallPorts(this), index, newObject);
        this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, ((RoleBasedRequiredPortAssignmentValue)(newObject)), OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        var index = OpenAccessEnhancedGetcallBackPorts(this).InternalAdd((RoleBasedProvidedPortAssignmentValue)(newObject));
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcallBackPorts(this), index, newObject);
        this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, ((RoleBasedProvidedPortAssignmentValue)(newObject)), OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
      }
            else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>
    /// The list is matched by reference identity against this element's own lists. Lists that are
    /// not recognized are passed to the base class.
    /// </summary>
    internal override int Add(System.Collections.IList list, object newObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.AddServiceCallPorts((RoleBasedRequiredPortAssignmentValue)(newObject));
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.AddCallBackPorts((RoleBasedProvidedPortAssignmentValue)(newObject));
      }
            else
      {
        return base.Add(list, newObject);
      }
    }

    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        this.InsertServiceCallPorts(index, (RoleBasedRequiredPortAssignmentValue)(newObject));
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        this.InsertCallBackPorts(index, (RoleBasedProvidedPortAssignmentValue)(newObject));
      }
            else
      {
        base.Insert(list, index, newObject);
      }
    }

    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.CheckAddServiceCallPorts((RoleBasedRequiredPortAssignmentValue)(newObject));
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.CheckAddCallBackPorts((RoleBasedProvidedPortAssignmentValue)(newObject));
      }
      return base.CheckAdd(list, newObject);
    }

    internal override object AddNew(System.Collections.IList list)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.AddNewServiceCallPorts();
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.AddNewCallBackPorts();
      }
            else
      {
        return base.AddNew(list);
      }
    }

    internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.CheckAddNewServiceCallPorts();
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.CheckAddNewCallBackPorts();
      }
      return base.CheckAddNew(list);
    }

    internal override object CreateNew(System.Collections.IList list)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.CreateNewServiceCallPorts();
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.CreateNewCallBackPorts();
      }
            else
      {
        return base.CreateNew(list);
      }
    }

    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.RemoveServiceCallPorts((RoleBasedRequiredPortAssignmentValue)(oldObject));
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.RemoveCallBackPorts((RoleBasedProvidedPortAssignmentValue)(oldObject));
      }
            else
      {
        return base.Remove(list, oldObject);
      }
    }

    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.CheckRemoveServiceCallPorts((RoleBasedRequiredPortAssignmentValue)(oldObject));
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.CheckRemoveCallBackPorts((RoleBasedProvidedPortAssignmentValue)(oldObject));
      }
            else
      {
        return base.CheckRemove(list, oldObject);
      }
    }

    internal override bool Move(System.Collections.IList list, int from, int to)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.MoveServiceCallPorts(from, to);
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.MoveCallBackPorts(from, to);
      }
            else
      {
        return base.Move(list, from, to);
      }
    }

    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
            if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.MoveServiceCallPortsTo((RoleBasedRequiredPortAssignmentValue)(entity), destinationList, newIndex);
      }
            else if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.MoveCallBackPortsTo((RoleBasedProvidedPortAssignmentValue)(entity), destinationList, newIndex);
      }
            else
      {
        return base.MoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
            if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        return this.CheckMoveServiceCallPortsTo((RoleBasedRequiredPortAssignmentValue)(entity), destinationList, newIndex);
      }
            else if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        return this.CheckMoveCallBackPortsTo((RoleBasedProvidedPortAssignmentValue)(entity), destinationList, newIndex);
      }
            else
      {
        return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    internal override void Sort(System.Collections.IList list)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        OpenAccessEnhancedGetserviceCallPorts(this).InternalSort();
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetserviceCallPorts(this));
        this.UpdateAfterListChange<RoleBasedRequiredPortAssignmentValue>(null, null, OpenAccessEnhancedGetserviceCallPorts(this), entityListEventArgs);
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        OpenAccessEnhancedGetcallBackPorts(this).InternalSort();
        EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetcallBackPorts(this));
        this.UpdateAfterListChange<RoleBasedProvidedPortAssignmentValue>(null, null, OpenAccessEnhancedGetcallBackPorts(this), entityListEventArgs);
      }
            else
      {
        base.Sort(list);
      }
    }

    internal override void Clear(System.Collections.IList list)
    {
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetserviceCallPorts(this)))
      {
        this.ClearServiceCallPortss();
      }
            else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcallBackPorts(this)))
      {
        this.ClearCallBackPortss();
      }
            else
      {
        base.Clear(list);
      }
    }

    #endregion //IList

    #endregion //generic accessor methods



    #region property MirrorBlock

    internal bool IsMirrorBlockSynchronizable
    {
      get
      {
        return ObjectReference.IsSynchronizable(OpenAccessEnhancedGetmirrorBlock(this));
      }
    }

    /// <summary>Gets or sets the associated per-instance memory (described as a calibration variable set).</summary>
    /// <remarks>
    /// <para>For defining the data type and memory location of the actual implementation object (public/private, per-instance memory) you have to select a calibration variable set that is already contained in a torneTec Calibration Component Definition file (*.dcd) that is assigned to the project.</para>
    /// </remarks>
    /// <seealso cref="PerInstanceMemory" />
    [UncheckedGetter()]
    [PropertyChangedEvent()]
    public PerInstanceMemory MirrorBlock
    {
      get
      {

        return GetMirrorBlock();


      }
      set
      {
        ElementCheckResult elementCheck = TrySetMirrorBlock(value);
        BaseElement.EvaluateResultForException(elementCheck);
      }
    }

    private ElementCheckResult TrySetMirrorBlock(PerInstanceMemory value)
    {
      var checkResult = CheckSetMirrorBlock(value);
      if ((checkResult))
      {
        this.SetMirrorBlock(value);
      }
      return checkResult;
    }

    private PerInstanceMemory GetMirrorBlock()
    {
      // A missing reference or a target that cannot be resolved both read as null; the getter
      // never throws for a dangling link.
      if ((OpenAccessEnhancedGetmirrorBlock(this) == null) || (!OpenAccessEnhancedGetmirrorBlock(this).CheckGetTarget()))
      {
        return (null);
      }
      return ((PerInstanceMemory)(OpenAccessEnhancedGetmirrorBlock(this).Target));
    }

    private void SetMirrorBlock(PerInstanceMemory value)
    {
      bool relink = true;
      // The property name and the relink flag are passed along for change notification and for
      // relinking the object reference.
      BaseElement.SetORProperty(OpenAccessEnhancedGetmirrorBlock(this), (newOR => OpenAccessEnhancedSetmirrorBlock(this, newOR)), value, relink, this, "MirrorBlock", 0);
    }

    /// <summary>Checks whether the property MirrorBlock can be set in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <param name="value">The new value of this property.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckSetMirrorBlock(PerInstanceMemory value)
    {
      var checkResult = CheckIsMirrorBlockWriteable()
        ;
      return checkResult;
    }

    /// <summary>Checks whether the property MirrorBlock is writeable.</summary>
    /// <returns>ElementCheckResult containing potential errors</returns>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckIsMirrorBlockWriteable()
    {

      return CheckIsSynchronizedPropertyWritable();
    }



    #endregion //property MirrorBlock

    #region property DefaultBlock

    internal bool IsDefaultBlockSynchronizable
    {
      get
      {
        return ObjectReference.IsSynchronizable(OpenAccessEnhancedGetdefaultBlock(this));
      }
    }

    /// <summary>Gets or sets the associated per-instance calibration parameter (described as a calibration parameter).</summary>
    /// <remarks>
    /// <para>For defining the data type and memory location of the actual implementation object (public/private, per-instance memory) you have to select a calibration parameter that is already contained in a torneTec Calibration Component Definition file (*.dcd) that is assigned to the project.</para>
    /// </remarks>
    /// <seealso cref="IBCalibrationParameter" />
    [UncheckedGetter()]
    [PropertyChangedEvent()]
    public IBCalibrationParameterValue DefaultBlock
    {
      get
      {

        return GetDefaultBlock();


      }
      set
      {
        ElementCheckResult elementCheck = TrySetDefaultBlock(value);
        BaseElement.EvaluateResultForException(elementCheck);
      }
    }

    private ElementCheckResult TrySetDefaultBlock(IBCalibrationParameterValue value)
    {
      var checkResult = CheckSetDefaultBlock(value);
      if ((checkResult))
      {
        this.SetDefaultBlock(value);
      }
      return checkResult;
    }

    private IBCalibrationParameterValue GetDefaultBlock()
    {
      if ((OpenAccessEnhancedGetdefaultBlock(this) == null) || (!OpenAccessEnhancedGetdefaultBlock(this).CheckGetTarget()))
      {
        return (null);
      }
      return ((IBCalibrationParameterValue)(OpenAccessEnhancedGetdefaultBlock(this).Target));
    }

    private void SetDefaultBlock(IBCalibrationParameterValue value)
    {
      bool relink = true;
      BaseElement.SetORProperty(OpenAccessEnhancedGetdefaultBlock(this), (newOR => OpenAccessEnhancedSetdefaultBlock(this, newOR)), value, relink, this, "DefaultBlock", 0);
    }

    /// <summary>Checks whether the property DefaultBlock can be set in a safe way. The method returns an object of type <see cref="ElementCheckResult"/> which contains the possible contstraint violations.</summary>
    /// <param name="value">The new value of this property.</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckSetDefaultBlock(IBCalibrationParameterValue value)
    {
      var checkResult = CheckIsDefaultBlockWriteable()
        ;
      return checkResult;
    }

    /// <summary>Checks whether the property DefaultBlock is writeable.</summary>
    /// <returns>ElementCheckResult containing potential errors</returns>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public ElementCheckResult CheckIsDefaultBlockWriteable()
    {

      return CheckIsSynchronizedPropertyWritable();
    }



    #endregion //property DefaultBlock

    #region Synchronization functions

    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      var results = base.InternalSynchronizeFromLibrary();
      var linkedLibraryElement = (SwcNvBlockNeed)LibraryElementLink;

      #region CallBackPorts

      // Callback ports are synchronized before service call ports. The value lists are matched
      // against the library lists, and items the library has but the value element lacks are
      // created through the factory delegates below.
      results.AddRange(SynchronizeListProperty(
               new ValueElementListFieldGetter<RoleBasedProvidedPortAssignmentValue>(() => OpenAccessEnhancedGetcallBackPorts(this)),
               new LibraryElementListFieldGetter<RoleBasedProvidedPortAssignment>(() => linkedLibraryElement.CallBackPorts), null,
               item => { return AddNewCallBackPortsInstance(item); }));


      #endregion /CallBackPorts

      #region ServiceCallPorts

      results.AddRange(SynchronizeListProperty(
               new ValueElementListFieldGetter<RoleBasedRequiredPortAssignmentValue>(() => OpenAccessEnhancedGetserviceCallPorts(this)),
               new LibraryElementListFieldGetter<RoleBasedRequiredPortAssignment>(() => linkedLibraryElement.ServiceCallPorts), null,
               item => { return AddNewServiceCallPortsInstance(item); }));


      #endregion /ServiceCallPorts

      return results;
    }

    private RoleBasedRequiredPortAssignmentValue AddNewServiceCallPortsInstance(RoleBasedRequiredPortAssignment item)
    {
      // The new item is linked to its library item and added without checks, since synchronization
      // may run while the list is not writable by the user.
      var valueItem = RoleBasedRequiredPortAssignmentValue.CreateNew(this, item);

      AddWithoutTests(OpenAccessEnhancedGetserviceCallPorts(this), valueItem);

      return valueItem;
    }

    private RoleBasedProvidedPortAssignmentValue AddNewCallBackPortsInstance(RoleBasedProvidedPortAssignment item)
    {
      var valueItem = RoleBasedProvidedPortAssignmentValue.CreateNew(this, item);

      AddWithoutTests(OpenAccessEnhancedGetcallBackPorts(this), valueItem);

      return valueItem;
    }

    public override List<ElementCheckResult> SynchronizeObjectReferences()
    {
      var results = base.SynchronizeObjectReferences();
      var linkedLibraryElement = (SwcNvBlockNeed)(this.LibraryElementLink);
      // Without a linked library element the references are left as they are.
      if (linkedLibraryElement != null)
      {
        #region MirrorBlock

        // The library mirror block is mapped to the value-side per-instance memory section whose
        // library link matches it, and the result goes through the MirrorBlock setter.
        results.AddRange(SynchronizableValueElement.SynchronizeSinglePrimitiveObjectReference<PerInstanceMemory>(linkedLibraryElement.MirrorBlock,
                         ((InternalBehaviourEntityValue)this.Owner).PerInstanceMemorySections,
                         ((InternalBehaviourEntity)linkedLibraryElement.Owner).PerInstanceMemorySections,
                         (value) => this.MirrorBlock = value));

        #endregion //MirrorBlock

        #region DefaultBlock

        // Shared calibration parameters are searched first and per-instance parameters second. If
        // neither contains a match, DefaultBlock is set to null, which clears any earlier value.
        var dataItem = ((InternalBehaviourEntityValue)this.Owner).SharedCalibrationParameters.FirstOrDefault((item) => item.LibraryElementLink == linkedLibraryElement.DefaultBlock);
        if (dataItem == null)
        {
          dataItem = ((InternalBehaviourEntityValue)this.Owner).PerInstanceCalibrationParameters.FirstOrDefault((item) => item.LibraryElementLink == linkedLibraryElement.DefaultBlock);
        }
        // This assignment goes through the checked setter, so it throws if the property is not
        // writable, and it adds nothing to the returned results.
        this.DefaultBlock = dataItem;


        #endregion //DefaultBlock

      }
      return results;
    }

    #endregion //Synchronization functions

    #region Additional functions

    /// <summary>Sorts element lists in this value element by the property <b>Name</b>.</summary>
    /// <remarks>
    /// This method is only relevant for the graphical user interface. Value elements have no graphical representation in the Project Management view and appear in alphabetic order in the hierarchical tables.
    /// </remarks>
    public void SortChilds()
    {
      // Each call goes through the generic Sort, which raises a Reorganized event for each list.
      Sort(OpenAccessEnhancedGetserviceCallPorts(this));
      Sort(OpenAccessEnhancedGetcallBackPorts(this));
    }

    #endregion


    #region ClassInfo

    private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

    protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();

      // The field names given here must match the private field names.
      info.AddListFieldInfo<RoleBasedRequiredPortAssignmentValue>("serviceCallPorts", ElementListFieldGetter_serviceCallPorts, Namespace.OwnedMembersAttribute.ID);
      info.AddListFieldInfo<RoleBasedProvidedPortAssignmentValue>("callBackPorts", ElementListFieldGetter_callBackPorts, Namespace.OwnedMembersAttribute.ID);
      info.AddElementScalarFieldInfo<ObjectReference>("mirrorBlock", ElementScalarFieldGetter_mirrorBlock, ElementScalarFieldSetter_mirrorBlock, BaseElement.OwnedEntitiesAttribute.ID);
      info.AddElementScalarFieldInfo<ObjectReference>("defaultBlock", ElementScalarFieldGetter_defaultBlock, ElementScalarFieldSetter_defaultBlock, BaseElement.OwnedEntitiesAttribute.ID);
      return info;
    }

    private static EntityList<RoleBasedRequiredPortAssignmentValue> ElementListFieldGetter_serviceCallPorts(IBaseElement item)
    {
      return OpenAccessEnhancedGetserviceCallPorts(((SwcNvBlockNeedValue)(item)));
    }
    private static EntityList<RoleBasedProvidedPortAssignmentValue> ElementListFieldGetter_callBackPorts(IBaseElement item)
    {
      return OpenAccessEnhancedGetcallBackPorts(((SwcNvBlockNeedValue)(item)));
    }

    private static ObjectReference ElementScalarFieldGetter_mirrorBlock(IBaseElement item)
    {
      return OpenAccessEnhancedGetmirrorBlock(((SwcNvBlockNeedValue)(item)));
    }
    private static void ElementScalarFieldSetter_mirrorBlock(IBaseElement item, ObjectReference value)
    {
      OpenAccessEnhancedSetmirrorBlock(((SwcNvBlockNeedValue)(item)), value);
    }
    private static ObjectReference ElementScalarFieldGetter_defaultBlock(IBaseElement item)
    {
      return OpenAccessEnhancedGetdefaultBlock(((SwcNvBlockNeedValue)(item)));
    }
    private static void ElementScalarFieldSetter_defaultBlock(IBaseElement item, ObjectReference value)
    {
      OpenAccessEnhancedSetdefaultBlock(((SwcNvBlockNeedValue)(item)), value);
    }


    protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
    {
      // The class info is built lazily once per type and then reused by all instances. The check
      // is not locked, so concurrent first calls may each build it.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }

      return staticClassInfo;
    }

    #endregion //ClassInfo
    #region PersistenceCapable implementation
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static EntityList<RoleBasedProvidedPortAssignmentValue> OpenAccessEnhancedGetcallBackPorts(SwcNvBlockNeedValue instance)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // When a state manager is attached and the field is not loaded yet, the value comes from
        // the ORM. Otherwise the plain field is returned, which also covers instances that are not
        // persistent.
        int field = OpenAccessEnhancedInheritedFieldCount + 0;
        if (!sm.isLoaded(instance, field))
          return (EntityList<RoleBasedProvidedPortAssignmentValue>)sm.getObjectField(instance, field, instance.callBackPorts);
      }
      return instance.callBackPorts;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcallBackPorts(SwcNvBlockNeedValue instance, EntityList<RoleBasedProvidedPortAssignmentValue> value)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // While a state manager is attached, writes go through it with the old and new value so it
        // can see the change. The field is assigned directly only when there is no state manager.
        sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.callBackPorts, value);
      }
      else
      {
        instance.callBackPorts = value;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetdefaultBlock(SwcNvBlockNeedValue instance)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int field = OpenAccessEnhancedInheritedFieldCount + 1;
        if (!sm.isLoaded(instance, field))
          return (ObjectReference)sm.getObjectField(instance, field, instance.defaultBlock);
      }
      return instance.defaultBlock;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdefaultBlock(SwcNvBlockNeedValue instance, ObjectReference value)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.defaultBlock, value);
      }
      else
      {
        instance.defaultBlock = value;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetmirrorBlock(SwcNvBlockNeedValue instance)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int field = OpenAccessEnhancedInheritedFieldCount + 2;
        if (!sm.isLoaded(instance, field))
          return (ObjectReference)sm.getObjectField(instance, field, instance.mirrorBlock);
      }
      return instance.mirrorBlock;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmirrorBlock(SwcNvBlockNeedValue instance, ObjectReference value)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.mirrorBlock, value);
      }
      else
      {
        instance.mirrorBlock = value;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static EntityList<RoleBasedRequiredPortAssignmentValue> OpenAccessEnhancedGetserviceCallPorts(SwcNvBlockNeedValue instance)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int field = OpenAccessEnhancedInheritedFieldCount + 3;
        if (!sm.isLoaded(instance, field))
          return (EntityList<RoleBasedRequiredPortAssignmentValue>)sm.getObjectField(instance, field, instance.serviceCallPorts);
      }
      return instance.serviceCallPorts;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetserviceCallPorts(SwcNvBlockNeedValue instance, EntityList<RoleBasedRequiredPortAssignmentValue> value)
    {
      StateManager sm = instance.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 3, instance.serviceCallPorts, value);
      }
      else
      {
        instance.serviceCallPorts = value;
      }
    }


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNo)
    {
      // Field numbers are this class's slot plus the inherited field count; slot 0 is
      // callBackPorts, 1 defaultBlock, 2 mirrorBlock, 3 serviceCallPorts, the alphabetical order
      // of the field array in the static constructor. Any other number belongs to the base class
      // and is passed on.
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The state manager pushes a stored value into the field here, so the assignment
          // bypasses the enhanced setter and raises no change tracking.
          this.callBackPorts = (EntityList<RoleBasedProvidedPortAssignmentValue>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
          return;
        case 1:
          this.defaultBlock = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
          return;
        case 2:
          this.mirrorBlock = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
          return;
        case 3:
          this.serviceCallPorts = (EntityList<RoleBasedRequiredPortAssignmentValue>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNo);
          return;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNo)
    {
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The state manager reads the raw field here; the enhanced getter is not used so that no
          // lazy load is triggered.
          OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.callBackPorts);
          return;
        case 1:
          OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.defaultBlock);
          return;
        case 2:
          OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.mirrorBlock);
          return;
        case 3:
          OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.serviceCallPorts);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNo);
          return;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldNo)
    {
    }

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static SwcNvBlockNeedValue()
    {
      // The four slots must match the four field entries below and the offsets used in every
      // enhanced getter and setter. Adding a persistent field means raising this count and
      // extending all of them together.
      OpenAccessEnhancedSlotCount = 4;
      // Slot numbers of this class start after the base class's managed fields. For example, if
      // the base manages 10 fields, callBackPorts is field 10 and serviceCallPorts field 13.
      OpenAccessEnhancedInheritedFieldCount = NvBlockNeedValue.OpenAccessEnhancedGetManagedFieldCount();
      // The array order fixes the slot numbers: callBackPorts 0, defaultBlock 1, mirrorBlock 2,
      // serviceCallPorts 3. Reordering these entries without changing the offsets would make the
      // ORM read and write the wrong fields.
      System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
      fields[0] = typeof(SwcNvBlockNeedValue).GetField("callBackPorts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[1] = typeof(SwcNvBlockNeedValue).GetField("defaultBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[2] = typeof(SwcNvBlockNeedValue).GetField("mirrorBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      fields[3] = typeof(SwcNvBlockNeedValue).GetField("serviceCallPorts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

      Type baseType = typeof(NvBlockNeedValue);
      {
        // The type is registered with its managed fields, its base type and a prototype instance
        // built with the parameterless constructor, which is why that constructor exists.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcNvBlockNeedValue), fields, baseType, new SwcNvBlockNeedValue());
      }

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // A subclass reads this total as its own inherited field count, so it must include the
      // fields of every ancestor.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // The ORM creates instances through the parameterless constructor, which does not run
      // Initialize. The lists are filled from storage afterwards and not created here.
      var instance = new SwcNvBlockNeedValue();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      var instance = new SwcNvBlockNeedValue();
      instance.OpenAccessEnhancedReplaceStateManager(sm);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      SwcNvBlockNeedValue clone = (SwcNvBlockNeedValue)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
  }
}
