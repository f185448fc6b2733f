namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
  using Telerik.OpenAccess;

  /// <summary>
  /// This is the base element of all operation related rte event elements. This includes
  /// <see cref="InternalBehaviourEvents.OperationInvokedRteEventValue"/>,
  /// <see cref="InternalBehaviourEvents.OperationTriggeredRteEventValue"/> and
  /// <see cref="InternalBehaviourEvents.SynchronousServerCallReturnsTimingEventValue"/> in all versions.
  /// </summary>
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [Persistent]
  [Serializable]
  public abstract class OperationRelatedRteEventValue : RteEventValue, IOrResolvable
  {
    [OwnedEntities]
    private ObjectReference associatedOperation;

    /// <summary>
    /// This is exposed so callers can tell whether the operation link can take part in library
    /// synchronization.
    /// </summary>
    internal bool IsAssociatedOperationSynchronizable
    {
      get
      {
        return ObjectReference.IsSynchronizable(associatedOperation);
      }
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">The element to copy from.</param>
    /// <param name="copyProtocol">The copy protocol to perform this copy operation.</param>
    protected OperationRelatedRteEventValue(OperationRelatedRteEventValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      if (source.associatedOperation != null)
      {
        // The reference is deep-copied under the same protocol, so the copy owns its own
        // ObjectReference and does not share the source's.
        this.associatedOperation = source.associatedOperation.DeepCopy(copyProtocol) as ObjectReference;
      }

      // This runs even when no reference was copied, so the owner update must accept null.
      UpdateOwnerAfterCopy(associatedOperation);
    }

    /// <summary>
    /// Gets or sets the referenced port operation.
    /// </summary>
    [UncheckedGetter]
    [PropertyChangedEvent]
    [System.ComponentModel.Category("Debug")]
    public virtual OperationValue AssociatedOperation
    {
      get
      {
        return GetAssociatedOperation();
      }

      set
      {
        // The argument is an OperationValue, so this calls the port-membership check, and a failed
        // result is turned into an exception on the next line.
        ElementCheckResult result = TrySetAssociatedOperation(value);
        BaseElement.EvaluateResultForException(result);
      }
    }

    private OperationValue GetAssociatedOperation()
    {
      // An unresolvable reference is reported as no operation instead of throwing.
      if (associatedOperation == null || !associatedOperation.CheckGetTarget())
      {
        return null;
      }

      return (OperationValue)associatedOperation.Target;
    }

    /// <summary>
    /// Validates the parameters for executing the <see cref="AssociatedOperation"/> property setter.
    /// </summary>
    /// <param name="value">The element that has to be added as a reference to this element.</param>
    /// <returns>An empty result if the given element is allowed to be set as the target of this object reference; otherwise there will be an error or warning included in the result.</returns>
    public ElementCheckResult CheckSetAssociatedOperation(ObjectReference value)
    {
      // This overload only checks that the synchronized property is writable. The port-membership
      // rule of the OperationValue overload does not run here.
      ElementCheckResult result = CheckIsAssociatedOperationWriteable();
      return result;
    }

    /// <summary>
    /// Validates whether the field of <see cref="AssociatedOperation"/> could be written.
    /// </summary>
    /// <returns>An empty result if the <b>Associated Operation</b> property is writable; otherwise an error result with suitable error text is returned.</returns>
    public ElementCheckResult CheckIsAssociatedOperationWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Sets the initial values for element properties if necessary.
    /// </summary>
    private void Initialize()
    {
      // The owned reference must point back to this element as its owner.
      UpdateOwner(associatedOperation);
    }

    /// <summary>
    /// Sets the initial values for element properties if necessary after executing the constructor.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
    }

    /// <summary>
    /// Provides the pure setter for the reference to the associated operation.
    /// </summary>
    /// <remarks>Only use this method in copy and paste operations. Otherwise some pretests have to be executed before setting this property.</remarks>
    /// <param name="value">The port operation to set.</param>
    internal void SetAssociatedOperation(ObjectReference value)
    {
      // Assigning the same reference again does nothing, so no change notification is raised.
      if (!object.ReferenceEquals(this.associatedOperation, value))
      {
        // The old reference is captured before it is overwritten, so the change update receives
        // both old and new values.
        BaseElement oldParent = associatedOperation;
        this.associatedOperation = value;
        UpdateAfterPropertyChange(oldParent, value, "AssociatedOperation");
      }
    }

    /// <summary>
    /// Deletes the property child that belongs to the specified element.
    /// </summary>
    /// <param name="child">The child element to be deleted.</param>
    /// <returns>true, if the child belongs to a property of this class. false, if the element was not found in the property list.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      if (object.ReferenceEquals(child, associatedOperation))
      {
        // Clearing goes through the public setter, so property-change handling runs. A null
        // operation passes its check.
        AssociatedOperation = null;
        return true;
      }

      return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// Sets the reference to the associated operation if all necessary conditions are fulfilled.
    /// </summary>
    /// <param name="value">The element that has to be added as a reference to this element.</param>
    /// <returns>An empty result if the given element is allowed to be set as the target of this object reference; otherwise there will be an error or warning included in the result.</returns>
    public ElementCheckResult TrySetAssociatedOperation(ObjectReference value)
    {
      ElementCheckResult result = CheckSetAssociatedOperation(value);
      if (result)
      {
        this.SetAssociatedOperation(value);
      }

      return result;
    }

    /// <summary>
    /// Empty constructor for orm purposes
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected OperationRelatedRteEventValue()
    {
    }

    /// <summary>
    /// Initializes a new instance of the OperationRelatedRteEventValue class.
    /// </summary>
    /// <param name="name">The short name for element initialization.</param>
    /// <param name="owner">The owner element of this element.</param>
    /// <param name="runnable">The parent runnable.</param>
    public OperationRelatedRteEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
      : base(name, owner, runnable)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Provides the pure setter for the reference to the associated operation.
    /// </summary>
    /// <param name="value">The port operation to set.</param>
    private void SetAssociatedOperation(OperationValue value)
    {
      // With keepLink true, the helper is asked to keep the existing reference object and retarget
      // it instead of replacing it.
      bool keepLink = true;
      BaseElement.SetORProperty(this.associatedOperation, (newOR) => this.associatedOperation = newOR, value, keepLink, this, "AssociatedOperation", SynchronizationRelevanceKind.None);
    }

    private ElementCheckResult DoesPortOperationBelongToSameAswc(OperationValue value)
    {
      // The operation's owner's owner must be a PortValue and this event's owner's owner an
      // AtomicSoftwareComponentValue. Any other shape throws InvalidCastException instead of
      // producing a check result.
      var valuePort = (PortValue)value.Owner.Owner;

      var swc = (AtomicSoftwareComponentValue)this.Owner.Owner;
      bool portBelongsToSwc = false;
      foreach (var port in swc.PortValues)
      {
        // Ports are compared with ==, which is reference equality unless PortValue overloads the
        // operator.
        if (valuePort == port)
        {
          portBelongsToSwc = true;
          break;
        }
      }

      if (!portBelongsToSwc)
      {
        // Both the message and the exception are built lazily, so nothing is allocated unless the
        // result is evaluated.
        return new ElementCheckResult(() => { return new CheckSetAssociatedOperationMessage(); },
          () => { return new CheckSetAssociatedOperationException(new CheckSetAssociatedOperationMessage()); });
      }

      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Validates the parameters for executing the <see cref="AssociatedOperation"/> property setter.
    /// </summary>
    /// <param name="value">The element that has to be added as a reference to this element.</param>
    /// <returns>An empty result if the given element is allowed to be set as the target of this object reference; otherwise there will be an error or warning included in the result.</returns>
    public ElementCheckResult CheckSetAssociatedOperation(OperationValue value)
    {
      ElementCheckResult result = ElementCheckResult.Empty;
      // A null operation skips the port check, so clearing the link is always allowed by this
      // overload.
      if (value != null)
      {
        result = result && this.DoesPortOperationBelongToSameAswc(value);
      }

      return result;
    }

    /// <summary>
    /// Sets a value for the associated operation of this rte event value if all necessary conditions are fulfilled.
    /// </summary>
    /// <param name="value">value to set or null</param>
    /// <returns>A result of the attempt to set the associated operation value.</returns>
    public ElementCheckResult TrySetAssociatedOperation(OperationValue value)
    {
      ElementCheckResult result = CheckSetAssociatedOperation(value);
      if (result)
      {
        SetAssociatedOperation(value);
      }

      return result;
    }

    public override bool IsCompatible(RteEventValue compareRteEvent)
    {
      bool result = base.IsCompatible(compareRteEvent);
      if (result)
      {
        // This cast requires compareRteEvent to be an OperationRelatedRteEventValue. Any other
        // type reaching this line throws InvalidCastException.
        OperationRelatedRteEventValue compareAsOperationSyncRteEvent = (OperationRelatedRteEventValue)compareRteEvent;
        // This compares the resolved operations. Two events whose references are both missing or
        // unresolvable resolve to null and count as compatible.
        result = result && (this.AssociatedOperation == compareAsOperationSyncRteEvent.AssociatedOperation);
      }

      return result;
    }

    public override List<ElementCheckResult> SynchronizeObjectReferences()
    {
      List<ElementCheckResult> result = base.SynchronizeObjectReferences();
      // Re-linking runs only for events created from a library template that names an interface
      // part. Otherwise only the base synchronization results are returned.
      OperationRelatedRteEvent linkedLibraryElement = (OperationRelatedRteEvent)this.LibraryElementLink;
      if (linkedLibraryElement != null && linkedLibraryElement.AssociatedClientServerInterfacePart != null)
      {
        ClientServerInterfaceValue cliSrvIfValue = null;
        // The event's owner's owner must be an AtomicSoftwareComponentValue, or the cast throws
        // InvalidCastException.
        AtomicSoftwareComponentValue swc = (AtomicSoftwareComponentValue)this.Owner.Owner;
        foreach (PortValue port in swc.PortValues)
        {
          cliSrvIfValue = port.InterfaceValue as ClientServerInterfaceValue;
          // A port is matched by comparing its interface's part link with the library event's
          // interface part. The first matching port wins.
          if (cliSrvIfValue != null && cliSrvIfValue.PartElementLink == linkedLibraryElement.AssociatedClientServerInterfacePart)
          {
            break;
          }

          // The variable is reset on every miss so that, once the loop ends, a non-null value
          // means exactly one matching port was found and null means none was.
          cliSrvIfValue = null;
        }

        if (cliSrvIfValue != null)
        {
          var operations = cliSrvIfValue.OperationValues;
          // If no operation of the matched interface links to the library operation,
          // FirstOrDefault yields null. Null always passes CheckSetAssociatedOperation, so the
          // null is passed on to the setter.
          ElementCheckResult checkResult = this.TrySetAssociatedOperation(operations.FirstOrDefault((item) => { return item.LibraryElementLink == linkedLibraryElement.AssociatedOperation.Target; }));
          if (!checkResult)
          {
            // Only failed checks are collected, so an empty addition means the re-link succeeded.
            result.Add(checkResult);
          }
        }
      }

      return result;
    }

    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      var info = base.CreateDomainClassInfo();
      // This registers the private field under the same OwnedEntities ID as the attribute on the
      // field, so generic copy and traversal code reach it through these accessors.
      info.AddElementScalarFieldInfo<ObjectReference>("associatedOperation", ElementScalarFieldGetter_associatedOperation, ElementScalarFieldSetter_associatedOperation, OwnedEntitiesAttribute.ID);
      return info;
    }

    // ElementScalarFieldGetter<ObjectReference>
    private static ObjectReference ElementScalarFieldGetter_associatedOperation(IBaseElement item)
    {
      return ((OperationRelatedRteEventValue)item).associatedOperation;
    }

    // ElementScalarFieldSetter<ObjectReference>
    private static void ElementScalarFieldSetter_associatedOperation(IBaseElement item, ObjectReference value)
    {
      ((OperationRelatedRteEventValue)item).associatedOperation = value;
    }
  }
}
