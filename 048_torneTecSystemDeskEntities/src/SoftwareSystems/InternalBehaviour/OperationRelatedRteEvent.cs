using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
  /// <summary>
  /// Base class for all RTE (Runtime environment) events, which are in their nature operation related.
  /// </summary>
  [Serializable]
  public abstract partial class OperationRelatedRteEvent : RteEvent {

        /// <summary>
        /// The client-server interface part (in a port) that holds the associated operation, or
        /// null without an association.
        /// </summary>
        internal torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart AssociatedClientServerInterfacePart
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortInterfaceElement operation = (this.AssociatedOperation == null ? null : (object)this.AssociatedOperation.Target) as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortInterfaceElement;
                return operation == null ? null : operation.OwnerInterfacePart as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart;
            }
        }

    /// <summary>The name of the corresponding GUI property.</summary>
    private const string AssociatedOperationPropertyName = "AssociatedOperationGui";

    /// <summary>The reference to the associated operation.</summary>
    private NamedObjectReference associatedOperation;

    /// <summary>
    /// Initializes a new instance of the OperationRelatedRteEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="associatedOperation">The <see cref="PortOperation"/>.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    [Obsolete("Use OperationRelatedRteEvent(string, InternalBehaviourEntity, Runnable) instead")]
    public OperationRelatedRteEvent(string name, PortOperation associatedOperation, InternalBehaviourEntity owner, Runnable runnable)
      : base(name, owner, runnable) {
      // The PortOperation argument is ignored here; the reference starts empty and must be set
      // afterwards through SetAssociatedOperation or TrySetAssociatedOperation.
      InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the OperationRelatedRteEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    public OperationRelatedRteEvent(string name, InternalBehaviourEntity owner, Runnable runnable)
      : base(name, owner, runnable) {
      // Creates the empty operation reference so that AssociatedOperation is never null after
      // construction.
      InitializeByConstructor();
    }

    /// <summary>
    ///Sets the value of the property AssociatedOperation.
    /// </summary>
    /// May throw an EntityOperationException in the case of a property failure.
    /// <remarks>
    ///Specifies the associated operation defined by a PortOperationServer that is invoked by another software component. 
    ///<br></br>
    ///This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    ///<br></br>
    ///This role is optional.  It is restricted to the following entity types:
    ///<br></br>
    ///PortOperation
    ///<br></br>
    ///PortOperationServer
    ///</remarks>
    /// <param name = "value">The new value to set.</param>
    /// <exception cref = "ArgumentNullException">
    /// (EOE): The specified <paramref name = "value" /> argument is <b>null</b>.
    ///</exception>
    public void SetAssociatedOperation(PortOperation value) {
      // With ThrowException, a failed port check or a failed writeability check raises rather than
      // returning false.
      TrySetAssociatedOperation(value, ErrorHandlingEnum.ThrowException);
    }

    /// <summary>
    /// Checks if the AssociatedOperation property can be set to the specified value and returns <b>true</b> if the check succeeds, and <b>false</b> otherwise.
    /// <br></br>If the property is writable only.
    /// <br></br>The check is done without any external notification, but with notification to an error provider associated with this entity (e.g. the ErrorProvider that is part of all UI controls).
    /// </summary>
    /// <param name="value">The <see cref="PortOperation"/>.</param>
    /// <returns>True if the check is successful. False otherwise.</returns>
    internal bool CheckSetAssociatedOperation(PortOperation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      // A null operation fails here before any cast, so the casts below can assume a value.
      DoAssert.IfArgumentNull(value, "value");
      bool success = true;
      // Assumes the operation's interface part is owned by a PortType; any other owner makes this
      // cast throw InvalidCastException instead of reporting a check failure.
      PortType ownerPort = (PortType)value.OwnerInterfacePart.Owner;
      // Assumes this event sits in an internal behaviour owned by an AtomicSoftwareComponentType;
      // other owners make the cast throw.
      AtomicSoftwareComponentType ownerComponent = (AtomicSoftwareComponentType)Owner.Owner;
      //––– CHECK1) has the component an provide port with the type of port the port operation comes from
      bool hasPort = false;
      // A linear scan over the component's ports that stops at the first port typed by the
      // operation's PortType; duplicate ports of the same type change nothing.
      foreach (AssemblyPortPart port in (IEnumerable<AssemblyPortPart>)ownerComponent.AssemblyPorts) {
        // Reference equality on the port type: a different PortType with the same name does not
        // count.
        if (port.EntityType == ownerPort) {
          hasPort = true;
          break;
        }
      }
      // A component with no ports, or none of the right type, fails the check and reports through
      // the AssociatedOperationGui property error.
      if (!hasPort) {
        success &= DoErrorHandlingSetter(AssociatedOperationPropertyName, SoftwareSystemsResources.CheckSetAssociatedOperationErrorProviderString, null, errorHandling, messages);
      }
      // Only the port rule is checked here; writeability is checked later, when the reference is
      // stored.
      return success;
    }

    /// <summary>
    /// Checks if the AssociatedOperation property can be set to the specified value and returns <b>true</b> if the check succeeds, and <b>false</b> otherwise.
    /// <br></br>If the property is writable only.
    /// <br></br>The check is done without any external notification, but with notification to an error provider associated with this entity (e.g. the ErrorProvider that is part of all UI controls).
    /// </summary>
    /// <param name="value">The <see cref="PortOperation"/>.</param>
    /// <returns>True if the check is successful. False otherwise.</returns>
    public bool CheckSetAssociatedOperation(PortOperation value, params EntityMessageContainer[] messages) {
      // The public overload reports problems for external notification instead of throwing.
      return CheckSetAssociatedOperation(value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }

    /// <summary>
    /// Executes the of the property AssociatedOperation.
    /// <br></br>The method also checks whether the property is currently locked (in which case an attempt to call this setter method fails with an exception) and whether the new value can be written to the property.
    /// <br></br>If this operation throws an exception, the current resulting state is indeterministic.
    /// <br></br>If the class decorator attribute <b>NotificationDelegation</b> has been applied to this entity, the execution of the setter method prevents other entities from receiving of this particular property.
    /// <br></br>For the precise semantic and additional information about the property read the documentation for its getter method.
    /// </summary>
    /// <param name="value">The new value to access the attribute implicit.</param>
    /// <exception cref="EntityOperationException">
    /// 1) This entity is in read-only mode.
    /// 2) The variant handling has been activated and this is not the active variant.
    /// 3) The check whether the specified value can be written to the property has failed.
    /// </exception>
    internal bool TrySetAssociatedOperation(PortOperation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool success = true;
      // Writeability and the port rule are checked before writing; the existing reference object is updated in
      // place, so registrations made on it stay valid.
      if (CheckIsWriteable(errorHandling, messages) && CheckSetAssociatedOperation(value, errorHandling, messages)) {
        // A temporary named reference to the operation is built and copied into the existing
        // reference, which keeps the same object identity.
        associatedOperation.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
      } else {
        // On a failed check the stored reference is left unchanged.
        success = false;
      }
      return success;
    }
    /// <summary>
    /// Executes the of the property AssociatedOperation.
    /// <br></br>The method also checks whether the property is currently locked (in which case an attempt to call this setter method fails with an exception) and whether the new value can be written to the property.
    /// <br></br>If this operation throws an exception, the current resulting state is indeterministic.
    /// <br></br>If the class decorator attribute <b>NotificationDelegation</b> has been applied to this entity, the execution of the setter method prevents other entities from receiving of this particular property.
    /// <br></br>For the precise semantic and additional information about the property read the documentation for its getter method.
    /// </summary>
    /// <param name="value">The new value to access the attribute implicit.</param>
    /// <exception cref="EntityOperationException">
    /// 1) This entity is in read-only mode.
    /// 2) The entity is a member of an entity list that automatically locks its members that are added or removed and the acting entity is a different one than the one that caused the lock in the list.
    /// 3) The variant handling has been activated and this is not the active variant.
    /// 4) The check whether the specified value can be written to the property has failed.
    /// </exception>
    public bool TrySetAssociatedOperation(PortOperation value, params EntityMessageContainer[] messages) {
      // Returns false instead of throwing when the component lacks a matching port.
      return TrySetAssociatedOperation(value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }

    /// <summary>
    /// Internal method is used to determine if the specified RTE event is compatible with the current RTE event.
    /// </summary>
    /// <param name="compareRteEvent">The RTE event to compare.</param>
    /// <returns>True if the specified RTE event is compatible with the current RTE event.</returns>
    public override bool IsCompatible(RteEvent compareRteEvent) {
      // The cast below relies on the base check having already established that both events are of
      // a compatible type.
      bool isCompatible = base.IsCompatible(compareRteEvent);
      if (isCompatible) {
        // Direct cast: if the base check ever accepts an event of another type, this throws
        // instead of returning false.
        OperationRelatedRteEvent operationRelatedRteEvent = (OperationRelatedRteEvent)compareRteEvent;
        // Both events must agree on whether their reference currently resolves to a target; one
        // resolved and one unresolved is incompatible.
        isCompatible = isCompatible && this.AssociatedOperation.CheckGetTarget() == operationRelatedRteEvent.AssociatedOperation.CheckGetTarget();
        // Targets are compared only when both resolve; two events with unresolved references are
        // compatible regardless of the names they hold.
        if (isCompatible && this.AssociatedOperation.CheckGetTarget()) {
          // Compared by reference, so the two events must point at the same PortOperation
          // instance.
          isCompatible = isCompatible && this.AssociatedOperationTarget == operationRelatedRteEvent.AssociatedOperationTarget;
        }
      }

      // Example: the base check passes, both targets resolve, and both are the same PortOperation,
      // so the result is true; if only one resolves, the result is false.
      return isCompatible;
    }

    /// <summary>
    /// Initializes a new instance of the OperationRelatedRteEvent entity.
    /// </summary>
    public OperationRelatedRteEvent(ORInitialize init)
      : base(init) {
      // The mapper path also creates an empty reference first; the stored value is filled in later
      // by the mapper.
      Initialize();
    }

    /// <summary>
    /// Executes the copy constructor of the partial entity class OperationRelatedRteEvent.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyKind">Controls the semantic of the copy (deep, shallow).</param>
    /// <param name="copyProtocol">Specifies the already copied entities and contains all references to be resolved.</param>
    protected OperationRelatedRteEvent(OperationRelatedRteEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol) {
      #region Derive from Aggregations

      // The reference is copied with the same depth as the entity itself, so a deep copy resolves
      // through the copy protocol and a shallow copy does not.
      switch (copyKind) {
        case CopyKind.DeepCopy:
          // Deep copy goes through the protocol so that a reference already copied is reused
          // rather than duplicated.
          this.associatedOperation = source.associatedOperation.DeepCopy(copyProtocol) as NamedObjectReference;
          break;
        case CopyKind.ShallowCopy:
          this.associatedOperation = source.associatedOperation.ShallowCopy() as NamedObjectReference;
          break;
        default:
          // Any CopyKind other than deep or shallow is rejected before the reference is used.
          string msg = String.Format("{0} is not a valid enum for {1}", copyKind.ToString(), "CopyKind");
          throw new ArgumentException(msg);
      }

      // The copied reference is still owned by the source until its owner is moved to this copy.
      UpdateOwnerAfterCopy(this.associatedOperation);

      #endregion
    }

    /// <summary>
    /// Gets the reference containing the associated operation defined by a PortOperationServer that is invoked by another software component.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public virtual NamedObjectReference AssociatedOperation {
      // Throws instead of returning null when the get check fails; the current get check always
      // succeeds.
      get {
        NamedObjectReference value;
        // With the current checks this always returns the stored reference, which the constructors
        // set to a non-null value.
        this.TryGetAssociatedOperation(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }

      // The protected setter replaces the reference object itself, so it bypasses the port rule
      // and checks only writeability.
      protected set {
        this.TrySetAssociatedOperation(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>
    /// Gets the target entity of the reference containing the associated operation defined by a PortOperationServer that is invoked by another software component.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public virtual PortOperation AssociatedOperationTarget {
      // Returns null when the reference is unresolved or its target is not a PortOperation.
      get {
        NamedObjectReference value;
        this.TryGetAssociatedOperation(out value, ErrorHandlingEnum.ThrowException);
        // Throws a NullReferenceException if the stored reference has been replaced by null.
        return value.NamedTarget as PortOperation;
      }
    }

    /// <summary>
    /// Checks whether the AssociatedOperation can be get (without throwing an exception).
    /// Returns True if the property getter access is successful. Otherwise False.
    /// <br></br>All exceptions are suppressed and corresponding notifications are reported through any associated ErrorProvider.
    /// </summary>
    public bool CheckGetAssociatedOperation(params EntityMessageContainer[] messages) {
      return this.CheckGetAssociatedOperation(ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }
    /// <summary>
    /// Checks whether the AssociatedOperation can be get.
    /// Returns True if the property getter access is successful. Otherwise False.
    /// <br></br>If the property is readable only.
    /// <br></br>The errorHandling parameter is used to control how exceptions are handled. 
    /// </summary>
    /// <param name="errorHandling">Specifies the way how exceptions are handled that are present in the check</param>
    internal bool CheckGetAssociatedOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      // Clearing old messages only for ExternalNotification keeps earlier errors visible in the
      // other modes.
      if (errorHandling == ErrorHandlingEnum.ExternalNotification) {
        this.PropertyErrorMessages.Remove(OperationRelatedRteEvent.AssociatedOperationPropertyName);
      }
      bool success = true;
      // Reading is never restricted here; only the message cleanup above depends on the mode.
      return success;
    }
    /// <summary>
    /// Checks if the AssociatedOperation property can be set to the specified value and returns <b>true</b> if the check succeeds, and <b>false</b> otherwise.
    /// <br></br>If the property is writable only.
    /// <br></br>The check is done without any external notification, but with notification to an error provider associated with this entity (e.g. the ErrorProvider that is part of all UI controls).
    /// </summary>
    /// <param name="value">The <see cref="NamedObjectReference"/>.</param>
    /// <returns>True if the check is successful. False otherwise.</returns>
    public bool CheckSetAssociatedOperation(NamedObjectReference value, params EntityMessageContainer[] messages) {
      return this.CheckSetAssociatedOperation(value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }
    /// <summary>
    /// Checks if the AssociatedOperation property can be set to the specified value and returns <b>true</b> if the check succeeds, and <b>false</b> otherwise.
    /// <br></br>If the property is writable only.
    /// <br></br>The check is done without any external notification, but with notification to an error provider associated with this entity (e.g. the ErrorProvider that is part of all UI controls).
    /// <br></br>The errorHandling parameter is used to control how exceptions are handled. 
    /// </summary>
    /// <param name="value">The <see cref="NamedObjectReference"/>.</param>
    /// <returns>True if the check is successful. False otherwise.</returns>
    internal bool CheckSetAssociatedOperation(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      #region Constraint and Message Handling
      // Same message cleanup as for the getter, so a resolved error disappears from the error
      // provider.
      if (errorHandling == ErrorHandlingEnum.ExternalNotification) {
        this.PropertyErrorMessages.Remove(OperationRelatedRteEvent.AssociatedOperationPropertyName);
      }
      // Only writeability is checked for a whole reference; the port rule applies only to the
      // PortOperation overloads.
      bool success = this.CheckIsWriteable(errorHandling, messages);
      return success;
      #endregion
    }

    /// <summary>
    /// Gets <see cref = "associatedOperation" />.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    private NamedObjectReference GetAssociatedOperation() {
      return this.associatedOperation;
    }

    /// <summary>
    /// Initializes the this partial part of the entity.
    /// </summary>
    private void Initialize() {
      #region INITTIALIZE ASSOCIATIONS

      // The reference starts with no target and is restricted to PortOperation targets.
      this.associatedOperation = new NamedObjectReference(null, typeof(PortOperation));
      #endregion
    }
    /// <summary>
    /// Initializes the this partial part of the entity for execution by constructors.
    /// </summary>
    private void InitializeByConstructor() {
      // Separate from Initialize so that constructor-only steps have one place to go, apart from
      // the mapper path.
      this.Initialize();
    }

    /// <summary>
    /// Is executed at the end of the business partner constructor (is called <b>after</b> <b>InitializeInCustom</b>).
    /// </summary>
    public override void InitializeByORMapper() {
      // Adds nothing; it only keeps this class in the initialization chain.
      base.InitializeByORMapper();
    }

    /// <summary>
    /// Initializes all roll related stuff.
    /// </summary>
    /// <remarks>For instance roll groups have to be inserted into the grouping list of the entity.</remarks>
    protected override void InitializeSubsettedRolls() {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.associatedOperation, this, "AssociatedOperation"); //name the variable was assigned to
      // The reference is registered as an owned entity before the base rolls, so it is part of
      // this entity's owned hierarchy.
      base.InitializeSubsettedRolls();
    }

    /// <summary>
    /// Sets the associatedOperation (<see cref="associatedOperation"/>) to the specified value and notifies all attached entities and listening event handlers that the value has been changed.
    /// </summary>
    internal void SetAssociatedOperation(NamedObjectReference value) {
      // Assigning the same object again is a no-op and raises no change notification.
      if (object.ReferenceEquals(associatedOperation, value) == false) {
        this.associatedOperation = value;
        // Subscribers see the new reference object; updates made in place through Update do not
        // pass through here.
        this.NotifyPropertyChanged("AssociatedOperation");
      }
    }

    /// <summary>
    ///Gets the value of the property AssociatedOperation.
    /// </summary>
    /// May throw an EntityOperationException in the case of a property failure.
    /// <remarks>
    ///Specifies the associated operation defined by a PortOperationServer that is invoked by another software component. 
    ///<br></br>
    ///This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    ///<br></br>
    ///This role is optional.  It is restricted to the following entity types:
    ///<br></br>
    ///PortOperation
    ///<br></br>
    ///PortOperationServer
    ///</remarks>
    ///<exception cref="EntityOperationException">(EOE): Getting the attribute caused an exception.</exception>
    private bool TryGetAssociatedOperation(out NamedObjectReference value, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ThrowException, params EntityMessageContainer[] messages) {
      bool success = true;
      // Returns false with a null value instead of a stale reference when the check fails.
      if (CheckGetAssociatedOperation(errorHandling, messages)) {
        value = this.GetAssociatedOperation();
      } else {
        success = false;
        value = null;
      }
      return success;
    }
    /// <summary>
    ///Gets the value of the property AssociatedOperation.
    /// </summary>
    /// May throw an EntityOperationException in the case of a property failure.
    /// <remarks>
    ///Specifies the associated operation defined by a PortOperationServer that is invoked by another software component. 
    ///<br></br>
    ///This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    ///<br></br>
    ///This role is optional.  It is restricted to the following entity types:
    ///<br></br>
    ///PortOperation
    ///<br></br>
    ///PortOperationServer
    ///</remarks>
    ///<exception cref="EntityOperationException">(EOE): Getting the attribute caused an exception.</exception>
    public bool TryGetAssociatedOperation(out NamedObjectReference value, params EntityMessageContainer[] messages) {
      // Public variant: failures are reported, not thrown.
      return this.TryGetAssociatedOperation(out value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }

    /// <summary>
    /// Executes the of the property AssociatedOperation.
    /// <br></br>The method also checks whether the property is currently locked (in which case an attempt to call this setter method fails with an exception) and whether the new value can be written to the property.
    /// <br></br>If this operation throws an exception, the current resulting state is indeterministic.
    /// <br></br>If the class decorator attribute <b>NotificationDelegation</b> has been applied to this entity, the execution of the setter method prevents other entities from receiving of this particular property.
    /// <br></br>For the precise semantic and additional information about the property read the documentation for its getter method.
    /// </summary>
    /// <param name="value">The new value to access the attribute implicit.</param>
    /// <exception cref="EntityOperationException">
    /// 1) This entity is in read-only mode.
    /// 2) The variant handling has been activated and this is not the active variant.
    /// 3) The check whether the specified value can be written to the property has failed.
    /// </exception>
    private bool TrySetAssociatedOperation(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool success = true;
      // Replaces the whole reference object after the writeability check; the port rule is not
      // applied here.
      if (CheckSetAssociatedOperation(value, errorHandling, messages)) {
        this.SetAssociatedOperation(value);
      } else {
        success = false;
      }
      return success;
    }
    /// <summary>
    /// Executes the of the property AssociatedOperation.
    /// <br></br>The method also checks whether the property is currently locked (in which case an attempt to call this setter method fails with an exception) and whether the new value can be written to the property.
    /// <br></br>If this operation throws an exception, the current resulting state is indeterministic.
    /// <br></br>If the class decorator attribute <b>NotificationDelegation</b> has been applied to this entity, the execution of the setter method prevents other entities from receiving of this particular property.
    /// <br></br>For the precise semantic and additional information about the property read the documentation for its getter method.
    /// </summary>
    /// <param name="value">The new value to access the attribute implicit.</param>
    /// <exception cref="EntityOperationException">
    /// 1) This entity is in read-only mode.
    /// 2) The entity is a member of an entity list that automatically locks its members that are added or removed and the acting entity is a different one than the one that caused the lock in the list.
    /// 3) The variant handling has been activated and this is not the active variant.
    /// 4) The check whether the specified value can be written to the property has failed.
    /// </exception>
    public bool TrySetAssociatedOperation(NamedObjectReference value, params EntityMessageContainer[] messages) {
      // Public entry for whole-reference assignment; reports failures instead of throwing.
      return this.TrySetAssociatedOperation(value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }
  }
}
