namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  /// <summary>
  /// A rough estimate of the stack memory consumption.
  /// </summary>
  [Serializable]
  public class RoughEstimateStackUsage : StackUsage {
    /// <summary>
    /// Keyed by the Gui property's name, since only the Gui path stores messages.
    /// </summary>
    private const string MemoryConsumptionPropertyName = "MemoryConsumptionGui";
    private int memoryConsumption;

    /// <summary>
    /// A new instance is made persistent at once; the ORMapper overload leaves that to the mapper.
    /// </summary>
    public RoughEstimateStackUsage() {
      this.InitializeByConstructor();
    }

    public RoughEstimateStackUsage(ORInitialize init) : base(init) {
    }

    /// <summary>
    /// Both copy kinds copy the value; any other CopyKind value throws.
    /// </summary>
    protected RoughEstimateStackUsage(RoughEstimateStackUsage source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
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
    /// The cast throws for a source of another type; primitives are copied before the base update.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
      this.InitializePrimitivesForCopy((RoughEstimateStackUsage)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #region IRoughEstimateStackUsage.MemoryConsumption
    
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
      // ThrowExc mode: failures throw rather than return 0.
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
    
    #region IRoughEstimateStackUsage.MemoryConsumptionGui
    
    /// <summary>
    /// Gets or sets the value of the property <see cref="MemoryConsumptionGui"/>.
    /// </summary>
    /// <value>
    /// The property value is of the type <see cref="System.Int32"/>.
    /// </value>
    /// <category>Content</category>
    [System.ComponentModel.Category("Content")]
    public int MemoryConsumptionGui {
      // StoreMsg mode: errors are stored for display and a failed read yields 0.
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

    #region IRoughEstimateStackUsage.MemoryConsumption
    
    /// <summary>
    /// Always true; in StoreMsg mode a stale message is cleared.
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
    /// Only writeability is checked, so any int, including negatives, is accepted.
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
    /// Equal values create no undo step and no notification; the undo command records the old value
    /// first.
    /// </summary>
    internal void SetMemoryConsumption(int value) {
      if (this.memoryConsumption != value) {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MemoryConsumption", this.memoryConsumption, value);
        this.memoryConsumption = value;
        this.NotifyPropertyChanged("MemoryConsumption");
      }
    }

    /// <summary>
    /// A failed check gives 0, indistinguishable from a stored 0 without the flag.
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
    /// The protocol returns existing copies, so shared or cyclic references copy once.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      RoughEstimateStackUsage copy = new RoughEstimateStackUsage(this, CopyKind.DeepCopy, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }

    public override object ShallowCopy() {
      RoughEstimateStackUsage copy = new RoughEstimateStackUsage(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    /// Only the exact type runs these steps; derived classes do their own.
    /// </summary>
    private void InitializeByConstructor() {
      if (this.GetType() == typeof(RoughEstimateStackUsage)) {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(RoughEstimateStackUsage)) {
        this.MakePersistent();
      }
    }

    /// <summary>
    /// The base runs first; roles are set up only for this exact type.
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      if (this.GetType() == typeof(RoughEstimateStackUsage)) {
        this.InitializeSubsettedRolls();
      }
    }

    private void InitializePrimitivesForCopy(RoughEstimateStackUsage source) {
      this.memoryConsumption = source.memoryConsumption;
    }
  }
}
