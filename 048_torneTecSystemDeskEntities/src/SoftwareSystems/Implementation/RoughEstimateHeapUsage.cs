namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  /// <summary>
  /// A rough estimate of the heap memory consumption.
  /// </summary>
  [Serializable]
  public class RoughEstimateHeapUsage : HeapUsage {
    /// <summary>
    /// The key is the Gui property's name, not the plain one, because only the Gui path stores
    /// messages; clearing by this name removes what a failed Gui access left behind.
    /// </summary>
    private const string MemoryConsumptionPropertyName = "MemoryConsumptionGui";
    private int memoryConsumption;

    /// <summary>
    /// A new instance is registered for persistence at once. The ORMapper overload below skips
    /// this, as the mapper itself supplies and initializes loaded objects.
    /// </summary>
    public RoughEstimateHeapUsage() {
      this.InitializeByConstructor();
    }

    public RoughEstimateHeapUsage(ORInitialize init) : base(init) {
    }

    /// <summary>
    /// Both copy kinds copy the primitive field the same way. Any other CopyKind value is rejected
    /// rather than leaving the field at its default.
    /// </summary>
    protected RoughEstimateHeapUsage(RoughEstimateHeapUsage source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
      switch (copyKind) {
        case CopyKind.DeepCopy:
        case CopyKind.ShallowCopy:
          this.InitializePrimitivesForCopy(source);
          break;
        default:
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind));
      }
    }

    /// <summary>
    /// Primitives are taken from the source before the base update runs. The cast throws if the
    /// source is of another entity type.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
      this.InitializePrimitivesForCopy((RoughEstimateHeapUsage)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #region IRoughEstimateHeapUsage.MemoryConsumption
    
    /// <summary>
    /// Gets or sets the value of the property <see cref="MemoryConsumption"/>.
    /// </summary>
    /// <remarks>If there are errors accessing the property, an exception with an appropriate error message is thrown.</remarks>
    /// <value>
    /// The property value is of the type <see cref="System.Int32"/>.
    /// </value>
    /// <category>Debug</category>
    [System.ComponentModel.Category("Debug")]
    public int MemoryConsumption {
      // ThrowExc mode: a failed check raises an exception, so the value returned below is only
      // reached after a successful check.
      get {
        int value;
        TryGetMemoryConsumption(out value, ErrorHandlingEnum.ThrowExc);
        return value;
      }
      set {
        TrySetMemoryConsumption(value, ErrorHandlingEnum.ThrowExc);
      }
    }
    #endregion
    
    #region IRoughEstimateHeapUsage.MemoryConsumptionGui
    
    /// <summary>
    /// Gets or sets the value of the property <see cref="MemoryConsumptionGui"/>.
    /// </summary>
    /// <value>
    /// The property value is of the type <see cref="System.Int32"/>.
    /// </value>
    /// <category>Content</category>
    [System.ComponentModel.Category("Content")]
    public int MemoryConsumptionGui {
      // StoreMsg mode: errors are kept in PropertyErrorMessages instead of thrown, so a bound
      // editor can show them; on failure the getter yields 0.
      get {
        int value;
        TryGetMemoryConsumption(out value, ErrorHandlingEnum.StoreMsg);
        return value;
      }
      set {
        TrySetMemoryConsumption(value, ErrorHandlingEnum.StoreMsg);
      }
    }
    #endregion

    #region IRoughEstimateHeapUsage.MemoryConsumption
    
    /// <summary>
    /// Reading has no condition, so this always returns true; in StoreMsg mode it still clears a
    /// stale message left by an earlier failed access.
    /// </summary>
    internal bool CheckGetMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.StoreMsg)) {
        this.PropertyErrorMessages.Remove(MemoryConsumptionPropertyName);
      }
      return true;
    }
    
    /// <summary>
    /// Checks the validity of the backend value used to retrieve the property <see cref="MemoryConsumption"/>.
    /// </summary>
    /// <returns>
    /// The result of the check.<br /><c>true:</c> Retrieving the property value is valid.<br /><c>false:</c> Retrieving the property value is not valid (e.g. the object may not be initialized completely at the moment).
    /// </returns>
    /// <param name="messages">
    /// An optional array of <see cref="EntityMessageContainer"/> objects with inner entity messages.
    /// </param>
    public bool CheckGetMemoryConsumption(params EntityMessageContainer[] messages) {
      return this.CheckGetMemoryConsumption(ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }
    
    /// <summary>
    /// The only rule for this value is that the entity is writeable; any int, including zero and
    /// negatives, passes.
    /// </summary>
    internal bool CheckSetMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.StoreMsg)) {
        this.PropertyErrorMessages.Remove(MemoryConsumptionPropertyName);
      }
      bool isValid = this.CheckIsWriteable(errorHandling, messages);
      return isValid;
    }
    
    /// <summary>
    /// Checks the validity of the backend value used to write the property <see cref="MemoryConsumption"/>.
    /// </summary>
    /// <returns>
    /// The result of the check.<br /><c>true:</c> Updating the property is valid (with regard to the specified value).<br /><c>false:</c> Updating the property is not valid (with regard to the specified value).
    /// </returns>
    /// <param name="value">
    /// The value that is going to be checked.<br />The value needs to be of the type <see cref="System.Int32"/>.
    /// </param>
    /// <param name="messages">
    /// An optional array of <see cref="EntityMessageContainer"/> objects with inner entity messages.
    /// </param>
    public bool CheckSetMemoryConsumption(int value, params EntityMessageContainer[] messages) {
      return this.CheckSetMemoryConsumption(value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }

    private int GetMemoryConsumption() {
      return this.memoryConsumption;
    }

    /// <summary>
    /// Writing the same value again is a no-op: no undo step and no change notification. The undo
    /// command is created before the field changes so it records the old value.
    /// </summary>
    internal void SetMemoryConsumption(int value) {
      if (this.memoryConsumption != value) {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MemoryConsumption", this.memoryConsumption, value);
        this.memoryConsumption = value;
        this.NotifyPropertyChanged("MemoryConsumption");
      }
    }

    /// <summary>
    /// On a failed check the out value falls back to 0, which cannot be told apart from a stored 0
    /// without the returned flag.
    /// </summary>
    private bool TryGetMemoryConsumption(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (this.CheckGetMemoryConsumption(errorHandling, messages)) {
        value = this.GetMemoryConsumption();
      } else {
        result = false;
        value = 0;
      }
      return result;
    }

    public bool TryGetMemoryConsumption(out int value, params EntityMessageContainer[] messages) {
      return this.TryGetMemoryConsumption(out value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }

    private bool TrySetMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (this.CheckSetMemoryConsumption(value, errorHandling, messages)) {
        this.SetMemoryConsumption(value);
      } else {
        result = false;
      }
      return result;
    }

    public bool TrySetMemoryConsumption(int value, params EntityMessageContainer[] messages) {
      return this.TrySetMemoryConsumption(value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }
    #endregion

    /// <summary>
    /// The protocol maps originals to copies already made, so an entity reached twice in one deep
    /// copy yields one copy and cycles end.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      RoughEstimateHeapUsage copy = new RoughEstimateHeapUsage(this, CopyKind.DeepCopy, copyProtocol);
      // The deep copy is finished as if loaded from the store; a shallow copy instead takes
      // InitializeShallowCopy from its source.
      copy.InitializeByORMapper();
      return copy;
    }

    public override object ShallowCopy() {
      RoughEstimateHeapUsage copy = new RoughEstimateHeapUsage(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    /// Both steps run only for this exact type, so a derived class constructor is left to do them
    /// itself, once its own state is in place.
    /// </summary>
    private void InitializeByConstructor() {
      if (this.GetType() == typeof(RoughEstimateHeapUsage)) {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(RoughEstimateHeapUsage)) {
        this.MakePersistent();
      }
    }

    /// <summary>
    /// The base runs first; subsetted roles are set up here only for this exact type, matching the
    /// constructor path.
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      if (this.GetType() == typeof(RoughEstimateHeapUsage)) {
        this.InitializeSubsettedRolls();
      }
    }

    private void InitializePrimitivesForCopy(RoughEstimateHeapUsage source) {
      this.memoryConsumption = source.memoryConsumption;
    }
  }
}
