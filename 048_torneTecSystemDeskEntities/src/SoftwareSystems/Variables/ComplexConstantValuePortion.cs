using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
  /// <summary>Specifies a complex constant value portion.</summary>
[global::System.SerializableAttribute()]
public partial class ComplexConstantValuePortion : global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity
{
  private const string PortionValuePropertyName = "PortionValueGui";

  
  // Backing field for the portionValue property.
  private ConstantValue portionValue;

  

  private new global::System.Guid portionValueId;

  /// <summary>Initializes an instance of ComplexConstantValuePortion.</summary>
  /// <param name="init">The ORMapper initializer object (not for API users)</param>
  public ComplexConstantValuePortion(global::torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
    : base(init)
  {
    
  }

  /// <summary>
  /// <para>Performs the actual copy process (internal use only).</para>
  /// </summary>
  /// <param name="source">The source.</param>
  /// <param name="copyKind">Kind of the copy.</param>
  /// <param name="copyProtocol">The copy protocol.</param>
  protected ComplexConstantValuePortion(ComplexConstantValuePortion source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    : base(source, copyKind, copyProtocol)
  {
    // Deep copy clones the owned value through the copy protocol. Shallow copy shares the same
    // ConstantValue instance.
    switch (copyKind)
    {
      case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
        // A null source value stays null, so DeepCopy is only called on a value that exists.
        if (source.portionValue != null)
          this.portionValue = source.portionValue.DeepCopy(copyProtocol) as ConstantValue;
        else
          this.portionValue = null;
        // This runs after assignment, and also for null, so it always sees the clone's final
        // value.
        this.UpdateOwnerAfterCopy(this.portionValue);
        break;
      case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
        // The source and the clone reference one ConstantValue, and UpdateOwnerAfterCopy is not
        // called for it here.
        this.portionValue = source.portionValue;
        break;
      // Any CopyKind other than DeepCopy or ShallowCopy throws an ArgumentException that names the
      // value.
      default:
        string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
        throw new System.ArgumentException(message);
    }
  }

  /// <summary>Initializes an instance of ComplexConstantValuePortion.</summary>
  public ComplexConstantValuePortion()
  {
    // Registration and persistence for a new instance happen here. The ORMapper constructor does
    // neither.
    this.InitializeByConstructor();
  }

  

  /// <summary>Checks if read operation on the property is allowed.<para>If not, PropertyErrorMessages can be used to retrieve additional information.</para></summary>
  /// <param name="messages">Receives  messages occurring during read operation on the property.</param>
  /// <returns>Returns <c>true</c> if the read operation is permitted, otherwise <c>false</c>.</returns>
  public bool CheckGetPortionValue(params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    // The public overload always uses StorePropertyErrorOutput.
    return this.CheckGetPortionValue(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }

  /// <summary>Checks if read operation on the property is allowed.</summary>
  /// <param name="errorHandling">The kind of error handling.</param>
  /// <param name="messages">Receives  messages occurring during read operation on the property.</param>
  /// <returns>Returns <c>true</c> if the read operation is permitted, otherwise <c>false</c>.</returns>
  internal bool CheckGetPortionValue(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling , params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    // In GUI mode, the stale message stored under "PortionValueGui" is cleared before the check
    // runs.
    if (errorHandling == global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.GuiPropertyErrorOutput)
      this.PropertyErrorMessages.Remove(PortionValuePropertyName);
    // Reading this property is always permitted.
    return true;
  }

  /// <summary>Checks if write operation on the property is allowed.<para>If not, PropertyErrorMessages can be used to retrieve additional information.</para></summary>
  /// <param name="value">The value to write to the property.</param>
  /// <param name="messages">Receives  messages occurring during write operation on the property.</param>
  /// <returns>Returns <c>true</c> if the write operation is permitted, otherwise <c>false</c>.</returns>
  public bool CheckSetPortionValue(ConstantValue value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    return this.CheckSetPortionValue(value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }

  /// <summary>Checks if write operation on the property is allowed.</summary>
  /// <param name="value">The value to write to the property.</param>
  /// <param name="errorHandling">The kind of error handling.</param>
  /// <param name="messages">Receives  messages occurring during write operation on the property.</param>
  /// <returns>Returns <c>true</c> if the write operation is permitted, otherwise <c>false</c>.</returns>
  internal bool CheckSetPortionValue(ConstantValue value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    if (errorHandling == global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.GuiPropertyErrorOutput)
      this.PropertyErrorMessages.Remove(PortionValuePropertyName);
    // Whether the write is allowed depends only on CheckIsWriteable. The value is not inspected,
    // so null passes this check.
    bool result = this.CheckIsWriteable(errorHandling, messages);
    return result;
  }

  /// <summary>
  /// <para>Performs the actual deep copy (internal use only).</para>
  /// </summary>
  /// <param name="copyProtocol">proto</param>
  /// <returns>Result</returns>
  internal override global::System.Object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
  {
    // The protocol returns an already made clone, so shared references and cycles are copied once.
    if (copyProtocol.Contains(this))
      return copyProtocol[this];
    ComplexConstantValuePortion clone = new ComplexConstantValuePortion(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
    // Registration runs after the copy constructor has set portionValue, so the copied value is
    // the one registered.
    clone.InitializeByORMapper();
    return clone;
  }

  

  /// <summary>Contains the actual implementation of GetPortionValue and does no error handling (internal use only).</summary>
  private ConstantValue GetPortionValue()
  {
    return this.portionValue;
  }

  private void InitializeByConstructor()
  {
    // Subclasses skip this step, so registration and persistence happen once, in the most derived
    // class.
    if (this.GetType() == typeof(ComplexConstantValuePortion))
      this.InitializeSubsettedRolls();
    // MakePersistent runs after the owned value is registered.
    if (this.GetType() == typeof(ComplexConstantValuePortion))
      this.MakePersistent();
  }

  /// <summary>
  /// <para>Initializes all collections and self references for type instances.</para>
  /// <para>Is automatically invoked by the generated code for entity type instances which are allocated by the WilsonORMapper framework.</para>
  /// </summary>
  /// <remarks>If you override this method, call the base class method after initialzation code.
  /// This ensures that all subsetted lists are initialized.</remarks>
  public override void InitializeByORMapper()
  {
    // The base class, including the name handling of NamedEntity, initializes first. Then this
    // type registers its owned value.
    base.InitializeByORMapper();
    if (this.GetType() == typeof(ComplexConstantValuePortion))
      this.InitializeSubsettedRolls();
  }

  /// <summary>
  /// <para>Initializes all ReadOnlyUnionCollections to in-model relation backing variables if necessary.</para>
  /// <para>Must be called if ReadOnlyUnionCollections are used without an ancestor constructor that establishes the initialization. Prior to calling, the type specific registration must be set up.</para>
  /// </summary>
  protected override void InitializeSubsettedRolls()
  {
    // This registers the current portionValue. From the default constructor that is null, because
    // no value has been set yet.
    this.OwnedEntities.RegisterEntity(this.portionValue, this, "PortionValue");
    base.InitializeSubsettedRolls();
  }

  /// <summary>Gets the current value of the property.<para>Returns null if the property is not allowed to read.</para></summary>
  /// <returns>Value of the object or <c>null</c> if the property is not allowed to read its value.</returns>
  public ConstantValue PortionValue
  {
    get
    {
      ConstantValue currentValue;
      // With NoErrorOutput a denied read yields null and no error.
      this.TryGetPortionValue(out currentValue, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoErrorOutput);
      return currentValue;
    }
    set
    {
      // With NoErrorOutput a denied write is silently dropped. Use TrySetPortionValue to learn the
      // outcome.
      this.TrySetPortionValue(value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoErrorOutput);
    }
  }

  /// <summary>Contains the actual implementation of SetPortionValue and does no error handling (internal use only).</summary>
  internal void SetPortionValue(ConstantValue value)
  {
    // This is a reference comparison. Assigning the same instance again raises no notification.
    if (this.portionValue != value)
    {
      this.portionValue = value;
      // The notification is raised after the field is updated, so listeners read the new value.
      this.NotifyPropertyChanged("PortionValue");
    }
  }

  /// <summary>
  /// <para>Performs the actual shallow copy.</para>
  /// </summary>
  /// <returns>The shallow copy result.</returns>
  public override global::System.Object ShallowCopy()
  {
    // Passing null as the protocol works because the shallow branch never uses it.
    ComplexConstantValuePortion clone = new ComplexConstantValuePortion(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
    // A shallow clone is finished by InitializeShallowCopy instead of InitializeByORMapper.
    clone.InitializeShallowCopy(this);
    return clone;
  }

  /// <summary>Tries to get the current value of the property.</summary>
  /// <param name="value">The current value is returned in this variable.</param>
  /// <param name="messages">Receives output messages occurring during get operation.</param>
  /// <param name="errorHandling">The way to handle occurring errors.</param>
  /// <returns>If error handling was set to StorePropertyErrorOutput, the return value indicates if read operation is permitted on the property.</returns>
  private bool TryGetPortionValue(out ConstantValue value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    bool result = true;
    // When the read is denied, the out value is null and the method returns false.
    if (this.CheckGetPortionValue(errorHandling, messages))
      value = this.GetPortionValue();
    else
    {
      result = false;
      value = null;
    }
    return result;
  }

  /// <summary>Tries to get the current value of the property.<para>Returns true if read operation was executed successfully.</para></summary>
  /// <param name="value">Value of the property, or <c>null</c> if the read operation is not allowed on the property.</param>
  /// <param name="messages">Receives messages occurring during read operation on the property.</param>
  /// <returns>Returns <c>true</c> if read operation was executed successfully, otherwise <c>false</c>.</returns>
  public bool TryGetPortionValue(out ConstantValue value , params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    return this.TryGetPortionValue(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }

  /// <summary>Tries to set the value of the property.</summary>
  /// <param name="value">The value to set.</param>
  /// <param name="messages">Receives output messages occurring during set operation.</param>
  /// <param name="errorHandling">The way to handle occurring errors.</param>
  /// <returns>If error handling was set to StorePropertyErrorOutput, the return value indicates if the write operation is permitted on the property.</returns>
  private bool TrySetPortionValue(ConstantValue value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    bool result = true;
    // SetPortionValue runs only after the write check passes. Otherwise nothing changes.
    if (this.CheckSetPortionValue(value, errorHandling, messages))
      this.SetPortionValue(value);
    else
      result = false;
    return result;
  }

  /// <summary>Tries to set the value of the property.<para>Returns true if write operation was executed successfully.</para></summary>
  /// <param name="value">The value to set.</param>
  /// <param name="messages">Receives messages occurring during write operation on the property.</param>
  /// <returns>Returns <c>true</c> if write operation was executed successfully, otherwise <c>false</c>.</returns>
  public bool TrySetPortionValue(ConstantValue value , params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    return this.TrySetPortionValue(value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }
}
}
