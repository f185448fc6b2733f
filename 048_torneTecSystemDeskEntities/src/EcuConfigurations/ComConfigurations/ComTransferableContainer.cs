namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EcuConfigurations.Core;



  [Serializable()]
  public class ComTransferableContainer : EcuConfigurationContainer
  {
    private const string HandleIDPropertyName = "HandleIDGui";
    private Int32? handleID;
    /// <summary>
    /// A parameterless construction runs the complete initialization chain through
    /// InitializeByConstructor; instances built by the mapper use the ORInitialize constructor and
    /// InitializeByORMapper instead.
    /// </summary>
    public ComTransferableContainer()
      : base(true)
    {
      this.InitializeByConstructor();
    }

    /// <exclude />
    /// <summary>Initializes all same level attribute and role properties with the value of the source entity instance.</summary>
    /// <param name="sourceEntity">The entity instance that is the source for the initialization.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The handle number is copied from the source before the base class updates the inherited
      // members. The cast throws if the source is not a ComTransferableContainer.
      InitializePrimitivesForCopy((ComTransferableContainer)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <exclude />
    /// <summary>Copies the internal attributes and the role collections of an entity instance (shallow copy).</summary>
    /// <param name="source">Entity instance that should be copied</param>
    private void InitializeForShallowCopy(ComTransferableContainer source)
    {
    }
    ///<exclude />
    public ComTransferableContainer(ORInitialize init)
      : base(init)
    {
      this.Initialize();
    }

    /// <exclude />
    /// <param name="source">Entity instance that should be copied</param>
    /// <param name="copyKind">Determines whether a deep or a shallow copy should be done</param>
    /// <param name="copyProtocol">Needed for deep copies due to 2-way-relations that have to be considered. Use null for shallow copies.</param>
    protected ComTransferableContainer(ComTransferableContainer source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Both copy kinds copy the handle number; after that, only the copy-kind-specific step
      // differs. Any other CopyKind value throws ArgumentException.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.InitializePrimitivesForCopy(source);
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          this.InitializePrimitivesForCopy(source);
          this.InitializeForShallowCopy(source);
          break;
        default:
          String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }
    ///<exclude />
    private Int32? GetHandleID()
    {
      return this.handleID;
    }

    ///<exclude />
    internal void SetHandleID(Int32? value)
    {
      // Comparing only the values would treat null and 0 as equal, because GetValueOrDefault turns
      // null into 0; the HasValue test keeps a change between null and 0 from being lost. When
      // nothing changes, no undo command is recorded and no listener is notified.
      if (this.handleID.GetValueOrDefault() != value.GetValueOrDefault() || this.handleID.HasValue != value.HasValue)
      {
        // The undo command is created while the field still holds the old value, so the command
        // sees both the old and the new value; moving this below the assignment would record the
        // new value twice.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "HandleID", handleID, value);
        this.handleID = value;
        // Listeners are notified under "HandleID", not under "HandleIDGui", even when the change
        // arrives through HandleIDGui.
        this.NotifyPropertyChanged("HandleID");
      }
    }

    ///<exclude />
    private bool TryGetHandleID(out Int32? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool returnValue = true;
      if (this.CheckGetHandleID(errorHandling, messages))
      {
        value = this.GetHandleID();
      }
      else
      {
        returnValue = false;
        value = null;
      }
      return returnValue;
    }

    /// <summary>
    /// Returns the <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTransferableContainer.HandleID"> HandleID </see> property of this object and  the result of the retrieval .
    /// </summary>
    /// <param name="value">The retrieved property value</param>
    /// <param name="messages">Enables to specify an array of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"> EntityMessageContainers </see> to which result and error messages will be added</param>
    /// <returns>Returns false if the access is not allowed; otherwise it returns true</returns>
    public bool TryGetHandleID(out Int32? value, params EntityMessageContainer[] messages)
    {
      return this.TryGetHandleID(out value, ErrorHandlingEnum.ShowAndLogMessageBox, messages);
    }
    /// <exclude />
    internal bool CheckGetHandleID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException)
      {
        // Only the ThrowException path clears the earlier error entry stored under "HandleIDGui",
        // so an outdated message does not stay attached to the GUI property once the check runs
        // again.
        this.PropertyErrorMessages.Remove(HandleIDPropertyName);
      }
      bool returnValue = this.CheckHandleID(errorHandling, messages);
      returnValue = returnValue && this.InternalCheckGetHandleID(errorHandling, messages);
      return returnValue;
    }
    /// <exclude />
    internal bool InternalCheckGetHandleID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks whether access to the <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTransferableContainer.HandleID"> HandleID </see> property of this object is allowed.
    /// </summary>
    /// <param name="messages">Enables to specify an array of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"> EntityMessageContainers </see> to which error messages will be added</param>
    /// <returns>Returns false if the access is not allowed; otherwise it returns true</returns>
    public bool CheckGetHandleID(params EntityMessageContainer[] messages)
    {
      return this.CheckGetHandleID(ErrorHandlingEnum.ShowAndLogMessageBox, messages);
    }
    ///<exclude />
    private bool TrySetHandleID(Nullable<Int32> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool returnValue = true;
      if (this.CheckSetHandleID(value, errorHandling, messages))
      {
        this.SetHandleID(value);
      }
      else
      {
        returnValue = false;
      }
      return returnValue;
    }

    /// <summary>
    /// Sets the <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTransferableContainer.HandleID"> HandleID </see> property of this object and returns the result of the assignment.
    /// </summary>
    /// <param name="value">The new property value</param>
    /// <param name="messages">Enables to specify an array of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"> EntityMessageContainers </see> to which result and error messages will be added</param>
    /// <returns>Returns false if the access is not allowed; otherwise it returns true</returns>
    public bool TrySetHandleID(Nullable<Int32> value, params EntityMessageContainer[] messages)
    {
      return this.TrySetHandleID(value, ErrorHandlingEnum.ShowAndLogMessageBox, messages);
    }
    /// <exclude />
    internal bool CheckSetHandleID(Nullable<Int32> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException)
      {
        this.PropertyErrorMessages.Remove(HandleIDPropertyName);
      }
      // Write access is checked before the property-specific checks, and && stops at the first
      // failure, so a read-only entity never reaches CheckHandleID or InternalCheckSetHandleID.
      bool returnValue = this.CheckIsWriteable(errorHandling, messages);
      returnValue = returnValue && this.CheckHandleID(errorHandling, messages);
      returnValue = returnValue && this.InternalCheckSetHandleID(value, errorHandling, messages);
      return returnValue;
    }
    /// <exclude />
    internal bool InternalCheckSetHandleID(Nullable<Int32> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks whether assignment to the <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComTransferableContainer.HandleID"> HandleID </see> property of this object is allowed.
    /// </summary>
    /// <param name="messages">Enables to specify an array of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"> EntityMessageContainers </see> to which error messages will be added</param>
    /// <returns>Returns false if the access is not allowed; otherwise it returns true</returns>
    public bool CheckSetHandleID(Nullable<Int32> value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetHandleID(value, ErrorHandlingEnum.ShowAndLogMessageBox, messages);
    }
    ///<exclude />
    private bool CheckHandleID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool returnValue = true;
      returnValue = returnValue && this.InternalCheckHandleID(errorHandling, messages);
      return returnValue;
    }

    /// <exclude />
    private bool InternalCheckHandleID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <exclude />
    [Category("Debug")]
    public Nullable<Int32> HandleID
    {
      get
      {
        Nullable<Int32> returnValue_;
        // The result of the access check is discarded here; when reading is refused, the getter
        // returns null, which callers cannot tell apart from an unset HandleID.
        this.TryGetHandleID(out returnValue_, ErrorHandlingEnum.ReturnResult);
        return returnValue_;
      }
      set
      {
        // A refused assignment leaves the value unchanged and gives no signal to the caller; use
        // TrySetHandleID to learn whether it was applied.
        this.TrySetHandleID(value, ErrorHandlingEnum.ReturnResult);
      }
    }

    /// <exclude />
    [Category("Content")]
    public Nullable<Int32> HandleIDGui
    {
      get
      {
        Nullable<Int32> returnValue_;
        // HandleIDGui uses ThrowException while HandleID uses ReturnResult, so a failed check on
        // HandleIDGui is expected to surface as an exception, whereas HandleID quietly yields null
        // or ignores the assignment.
        this.TryGetHandleID(out returnValue_, ErrorHandlingEnum.ThrowException);
        return returnValue_;
      }
      set
      {
        this.TrySetHandleID(value, ErrorHandlingEnum.ThrowException);
      }
    }

    ///<exclude />
    private void Initialize()
    {
    }
    ///<exclude />
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      // The exact-type test makes sure subclasses do not run these steps here, since their own
      // constructors take care of them; only an instance that is exactly ComTransferableContainer
      // initializes its subsetted roles and becomes persistent at this point.
      if (GetType() == typeof(ComTransferableContainer))
      {
        this.InitializeSubsettedRolls();
      }
      if (GetType() == typeof(ComTransferableContainer))
      {
        // MakePersistent is called last, after every field and role has been initialized.
        this.MakePersistent();
      }
    }
    /// <exclude />
    private void InternalInitialize()
    {
    }

    ///<exclude />
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
      if (GetType() == typeof(ComTransferableContainer))
      {
        this.InitializeSubsettedRolls();
      }
    }

    ///<exclude />
    /// <param name="source">Entity instance that should be copied</param>
    /// <param name="copyProtocol">Needed for deep copies due to 2-way relations that have to be conserved</param>
    private void InitializeForDeepCopy(ComTransferableContainer source, ICopyProtocol copyProtocol)
    {
    }

    ///<exclude />
    internal override Object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps originals to their copies, so an entity reached twice during one
      // deep copy, for example through a two-way relation, is copied only once and the existing
      // copy is reused.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        ComTransferableContainer newObject = new ComTransferableContainer(this, CopyKind.DeepCopy, copyProtocol);
        // InitializeByORMapper runs after the copying constructor, so the copy is set up in the
        // same way as an entity loaded by the mapper.
        newObject.InitializeByORMapper();
        return newObject;
      }
    }
    /// <summary>Creates a copy of the entity instance (shallow copy).</summary>
    /// <returns>copy of the instance</returns>
    public override Object ShallowCopy()
    {
      // A shallow copy is made without a copy protocol, which is why null is passed here.
      ComTransferableContainer newObject = new ComTransferableContainer(this, CopyKind.ShallowCopy, null);
      newObject.InitializeShallowCopy(this);
      return newObject;
    }
    /// <exclude />
    /// <summary>Copies the internal attributes and the role properties of entity instance.</summary>
    /// <param name="source">Entity instance that should be copied</param>
    private void InitializePrimitivesForCopy(ComTransferableContainer source)
    {
      // Int32? is a value type, so a plain assignment makes an independent copy whether the copy
      // is deep or shallow.
      this.handleID = source.handleID;
    }

    /// <exclude />
    /// <summary>Initializes all subsetted role collections to enable access before the first commit.</summary>
    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }
  }
}
