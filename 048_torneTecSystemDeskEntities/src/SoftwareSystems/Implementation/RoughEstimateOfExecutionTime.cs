namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Properties;

  /// <summary>
  /// A rough estimate of the execution time.
  /// </summary>
  [Serializable]
  public class RoughEstimateOfExecutionTime : ExecutionTime {
    /// <summary>
    /// Messages are kept under the Gui property's name because only the Gui path stores them rather
    /// than throwing.
    /// </summary>
    private const string EstimationDescriptionPropertyName = "EstimationDescriptionGui";
    private string estimationDescription;

    /// <summary>
    /// A new instance is registered for persistence at once; the ORMapper overload leaves that to
    /// the mapper.
    /// </summary>
    public RoughEstimateOfExecutionTime() {
      this.InitializeByConstructor();
    }

    public RoughEstimateOfExecutionTime(ORInitialize init) : base(init) {
    }

    /// <summary>
    /// Both copy kinds copy the description reference; any other CopyKind value is rejected.
    /// </summary>
    protected RoughEstimateOfExecutionTime(RoughEstimateOfExecutionTime source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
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
    /// The cast throws if the source is not of this type; primitives are taken before the base
    /// update.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
      this.InitializePrimitivesForCopy((RoughEstimateOfExecutionTime)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #region IRoughEstimateOfExecutionTime.EstimationDescription
    
    /// <summary>
    /// A null description is allowed; a non-null one longer than 128 characters fails, so 128
    /// passes and 129 is rejected with the too-long message.
    /// </summary>
    internal bool InternalCheckSetEstimationDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool isValid = true;
      if (((value != null) 
            && (value.Length > 128))) {
        // The error is raised or stored according to errorHandling; in StoreMsg mode it is
        // recorded under the Gui property name.
        isValid = (isValid && this.DoErrorHandlingSetter(EstimationDescriptionPropertyName, Properties.EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages));
      }
      return isValid;
    }
    
    /// <summary>
    /// Gets or sets the value of the property <see cref="EstimationDescription"/>.
    /// </summary>
    /// <remarks>If there are errors accessing the property, an exception with an appropriate error message is thrown.</remarks>
    /// <value>
    /// The property value is of the type <see cref="System.String"/>.
    /// </value>
    /// <category>Debug</category>
    [System.ComponentModel.Category("Debug")]
    public string EstimationDescription {
      // ThrowExc mode: a failed check throws, so a returned value passed the check.
      get {
        string value;
        TryGetEstimationDescription(out value, ErrorHandlingEnum.ThrowExc);
        return value;
      }
      set {
        TrySetEstimationDescription(value, ErrorHandlingEnum.ThrowExc);
      }
    }
    #endregion
    
    #region IRoughEstimateOfExecutionTime.EstimationDescriptionGui
    
    /// <summary>
    /// Gets or sets the value of the property <see cref="EstimationDescriptionGui"/>.
    /// </summary>
    /// <value>
    /// The property value is of the type <see cref="System.String"/>.
    /// </value>
    /// <category>Content</category>
    [System.ComponentModel.Category("Content")]
    public string EstimationDescriptionGui {
      // StoreMsg mode keeps errors for display instead of throwing; a rejected too-long value is
      // not written and the old text stays.
      get {
        string value;
        TryGetEstimationDescription(out value, ErrorHandlingEnum.StoreMsg);
        return value;
      }
      set {
        TrySetEstimationDescription(value, ErrorHandlingEnum.StoreMsg);
      }
    }
    #endregion

    #region IRoughEstimateOfExecutionTime.EstimationDescription
    
    /// <summary>
    /// Reading has no condition, so this always returns true; in StoreMsg mode a stale message is
    /// cleared first.
    /// </summary>
    internal bool CheckGetEstimationDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.StoreMsg)) {
        this.PropertyErrorMessages.Remove(EstimationDescriptionPropertyName);
      }
      return true;
    }
    
    /// <summary>
    /// Checks the validity of the backend value used to retrieve the property <see cref="EstimationDescription"/>.
    /// </summary>
    /// <returns>
    /// The result of the check.<br /><c>true:</c> Retrieving the property value is valid.<br /><c>false:</c> Retrieving the property value is not valid (e.g. the object may not be initialized completely at the moment).
    /// </returns>
    /// <param name="messages">
    /// An optional array of <see cref="EntityMessageContainer"/> objects with inner entity messages.
    /// </param>
    public bool CheckGetEstimationDescription(params EntityMessageContainer[] messages) {
      return this.CheckGetEstimationDescription(ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }
    
    /// <summary>
    /// The old message is cleared before the checks, so after a passing set none remains. The
    /// length rule only runs if the entity is writeable.
    /// </summary>
    internal bool CheckSetEstimationDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.StoreMsg)) {
        this.PropertyErrorMessages.Remove(EstimationDescriptionPropertyName);
      }
      bool isValid = this.CheckIsWriteable(errorHandling, messages);
      isValid = (isValid && this.InternalCheckSetEstimationDescription(value, errorHandling, messages));
      return isValid;
    }
    
    /// <summary>
    /// Checks the validity of the backend value used to write the property <see cref="EstimationDescription"/>.
    /// </summary>
    /// <returns>
    /// The result of the check.<br /><c>true:</c> Updating the property is valid (with regard to the specified value).<br /><c>false:</c> Updating the property is not valid (with regard to the specified value).
    /// </returns>
    /// <param name="value">
    /// The value that is going to be checked.<br />The value needs to be of the type <see cref="System.String"/>.
    /// </param>
    /// <param name="messages">
    /// An optional array of <see cref="EntityMessageContainer"/> objects with inner entity messages.
    /// </param>
    public bool CheckSetEstimationDescription(string value, params EntityMessageContainer[] messages) {
      return this.CheckSetEstimationDescription(value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }

    private string GetEstimationDescription() {
      return this.estimationDescription;
    }

    /// <summary>
    /// String comparison is by value, so assigning equal text creates no undo step and no
    /// notification; the undo command records the old value before it is replaced.
    /// </summary>
    internal void SetEstimationDescription(string value) {
      if (this.estimationDescription != value) {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "EstimationDescription", this.estimationDescription, value);
        this.estimationDescription = value;
        this.NotifyPropertyChanged("EstimationDescription");
      }
    }

    /// <summary>
    /// On a failed check the out value is null, the same as an unset description, so callers must
    /// read the returned flag.
    /// </summary>
    private bool TryGetEstimationDescription(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (this.CheckGetEstimationDescription(errorHandling, messages)) {
        value = this.GetEstimationDescription();
      } else {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetEstimationDescription(out string value, params EntityMessageContainer[] messages) {
      return this.TryGetEstimationDescription(out value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }

    private bool TrySetEstimationDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (this.CheckSetEstimationDescription(value, errorHandling, messages)) {
        this.SetEstimationDescription(value);
      } else {
        result = false;
      }
      return result;
    }

    public bool TrySetEstimationDescription(string value, params EntityMessageContainer[] messages) {
      return this.TrySetEstimationDescription(value, ErrorHandlingEnum.ThrowExcAndStoreMsg, messages);
    }
    #endregion

    /// <summary>
    /// Already-copied entities are returned from the protocol so shared references and cycles copy
    /// once.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      RoughEstimateOfExecutionTime copy = new RoughEstimateOfExecutionTime(this, CopyKind.DeepCopy, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }

    public override object ShallowCopy() {
      RoughEstimateOfExecutionTime copy = new RoughEstimateOfExecutionTime(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    /// Both steps run only for this exact type so a derived class does them itself.
    /// </summary>
    private void InitializeByConstructor() {
      if (this.GetType() == typeof(RoughEstimateOfExecutionTime)) {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(RoughEstimateOfExecutionTime)) {
        this.MakePersistent();
      }
    }

    /// <summary>
    /// The base initializes first; roles here only for this exact type.
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      if (this.GetType() == typeof(RoughEstimateOfExecutionTime)) {
        this.InitializeSubsettedRolls();
      }
    }

    private void InitializePrimitivesForCopy(RoughEstimateOfExecutionTime source) {
      this.estimationDescription = source.estimationDescription;
    }
  }
}
