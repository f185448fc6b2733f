namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
  // Usings
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
  
  /// <summary>
  /// Represents a calibration parameter of the internal behavior of a software component.
  /// </summary>
  [Serializable]
  [ElementTypeName("Shared or PerInstance CalPrm Value")]
  [DomainClassInfo]
  [StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "CalibrationScalarIcon")]
  [ContextID(101, 720, 251)]
  [Telerik.OpenAccess.Persistent]
  public sealed class IBCalibrationParameter : LibraryElement
  {
    [BaseElement.OwnedEntities]
    private CalibrationParameterBase calibrationParameter;

    [BaseElement.OwnedEntities]
    private ConstantValue initValue;

    private bool isPerInstanceCalibrationParameter;

    private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

    /// <summary>
    /// Creates a default calibration parameter for the internal behavior from value element.
    /// </summary>
    /// <remarks>The referenced value element may be changed with this operation.</remarks>
    internal static IBCalibrationParameter CreateNew(InternalBehaviourEntity owner, IBCalibrationParameterValue valueElement)
    {
      // The new element's name is derived from the value element's name, adjusted against the
      // owner's existing names. This constructor creates no calibration parameter; the
      // synchronization below supplies it.
      var result = new IBCalibrationParameter(Namespace.CreateNewDefaultName(owner, null, valueElement.Name), owner);

      // Value element synchronization
      valueElement.LibraryElementLink = result;
      // This copies the calibration parameter, the initial value and the per-instance flag from
      // the value element.
      result.SynchronizeFromValue(valueElement);

      return result;
    }


    /// <summary>
    /// Returns the value of the property calibrationParameter and provides notification about possible unexpected state (for example deleted owner).
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public CalibrationParameterBase CalibrationParameter
    {
      get
      {
        return this.calibrationParameter;
      }
    }

    /// <summary>
    /// Returns the value of the property initValue and provides notification about possible unexpected state (for example deleted owner).
    /// </summary>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    [UncheckedGetter]
    [PropertyChangedEvent]
    public ConstantValue InitValue
    {
      get
      {
        // Check is not required
        return this.initValue;
      }
      set
      {
        // TrySetInitValue sets the value only when the checks pass. This line then turns a failed
        // result into the matching exception.
        ElementCheckResult checkResult = this.TrySetInitValue(value);        // throw correct exceptions
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Sets value for the property initValue.
    /// </summary>
    /// <param name="value">New value for property.</param>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="NullValueException">Parameter value is null.</exception>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult TrySetInitValue(ConstantValue value)
    {
      ElementCheckResult checkResult = this.CheckSetInitValue(value);     // Check all required rules

      if (checkResult)
      {
        this.SetInitValue(value);
      }

      return checkResult;
    }

    /// <summary>
    /// Sets value for the property initValue.
    /// </summary>
    /// <param name="value">New value for property.</param>
    internal void SetInitValue(ConstantValue value)
    {
      // Assigning the same instance is a no-op, so no change notification is raised for it.
      if (!ReferenceEquals(this.InitValue, value))
      {
        var oldInitValue = this.InitValue;

        // Set field protected
        this.initValue = value;

        // The old and new values are passed so that change tracking can record the transition,
        // including to or from null.
        this.UpdateAfterPropertyChange(oldInitValue, value, "InitValue");        // Property change tracking
      }
    }

    /// <summary>
    /// Checks preconditions and result of the property initValue's setter.
    /// </summary>
    /// <param name="value">New value for property.</param>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult CheckSetInitValue(ConstantValue value)
    {
      // Only writeability is checked here. Any value, including null, is accepted.
      ElementCheckResult result = this.CheckIsWriteable();

      return result;
    }

    /// <summary>
    /// Checks if new or updated initial value will be set.
    /// </summary>
    /// <returns>Detailed information about check result.</returns>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="DataTypeMissingForInitValueException">Data type of Element is missing in Declared and Calibration Data Types.</exception>
    /// <exception cref="DataTypeNotCompleteException">Structure data type is not complete (for example. element name is missing).</exception>
    public ElementCheckResult CheckSetNewOrUpdateInitValue()
    {
      GetMessageDelegate getMessageDelegate = null;
      GetExceptionDelegate getExceptionDelegate = null;

      // The initial value is built from the data type, so a missing data type fails the check
      // here. SetNewOrUpdateInitValue then throws DataTypeMissingForInitValueException.
      if (this.CalibrationParameter.DataType == null)
      {
        var getMessage = getMessageDelegate;
        if (getMessage == null)
        {
          getMessage = (GetMessageDelegate)(() => new DataTypeMissingForInitValueMessage(this));     // Stored message delegate
        }

        getMessageDelegate = getMessage;

        var getException = getExceptionDelegate;
        if (getException == null)
        {
          getException = (GetExceptionDelegate)(() => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage(this)));   // Stored exception delegate
        }

        getExceptionDelegate = getException;

        return new ElementCheckResult(getMessageDelegate, getExceptionDelegate);
      }
      else
      {
        // Check if the data type is clear (for example. structure element is not a complete structure)
        return ConstantValueBase.CheckStructureDataTypeIsComplete(this.CalibrationParameter.DataType);
      }
    }

    /// <summary>
    /// Creates and sets a new or updates an existing initial value of an instance.
    /// </summary>
    /// <returns>The created or updated value.</returns>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="DataTypeMissingForInitValueException">Data type of Element is missing in Declared and Calibration Data Types.</exception>
    /// <exception cref="DataTypeNotCompleteException">Structure data type is not complete (for example. element name is missing).</exception>
    public ConstantValueBase SetNewOrUpdateInitValue()
    {
      // The checks run first, so nothing is created or deleted when the data type is missing or
      // incomplete.
      BaseElement.EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());

      if (this.InitValue == null)
      {
        // With no initial value yet, one is created for the merged data type with an empty name.
        this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.CalibrationParameter.GetMergedDataType(), String.Empty);
      }
      else
      {
        // A value that is compatible with the merged data type is kept unchanged and returned as
        // it is.
        if (!this.InitValue.IsCompatibleToDataType(this.CalibrationParameter.GetMergedDataType()))
        {
          // The name is saved first so that the replacement value keeps it after the old value is
          // deleted.
          var name = this.InitValue.Name;

          // The incompatible value is deleted before the replacement is assigned.
          this.InitValue.Delete();

          this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.CalibrationParameter.GetMergedDataType(), name);
        }
      }

      return this.InitValue;
    }

    /// <summary>
    /// Returns the value of the property isPerInstanceCalibrationParameter and provides notification about possible unexpected state (for example deleted owner).
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter]
    public bool IsPerInstanceCalibrationParameter
    {
      get
      {
        return this.isPerInstanceCalibrationParameter;
      }
    }

    /// <summary>
    /// Returns the value of the property isSharedCalibrationParameter and provides notification about possible unexpected state (for example deleted owner).
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter]
    public bool IsSharedCalibrationParameter
    {
      get
      {
        // A parameter is either per-instance or shared. This is always the negation of the stored
        // flag.
        return !this.isPerInstanceCalibrationParameter;
      }
    }

    /// <summary>
    /// This constructor is used only for ORM materialization and for the prototype passed at type
    /// registration. It leaves all fields at their defaults.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private IBCalibrationParameter()
    {
    }

    private IBCalibrationParameter(InternalBehaviourEntity owner)
      : base(owner)
    {
    }

    private IBCalibrationParameter(string name, InternalBehaviourEntity owner)
      : base(name, owner)
    {
    }

    /// <summary> Creates a new instance of the <see cref="IBCalibrationParameter" />. </summary>
    internal IBCalibrationParameter(string name, InternalBehaviourEntity owner, CalibrationParameterKind calibrationParameterKind, Boolean isPerInstanceCalibrationParameter)
      : base(name, owner)
    {
      // The kind decides which calibration parameter subtype is created for the new element.
      this.InitializeByConstructor(calibrationParameterKind, isPerInstanceCalibrationParameter);
    }
    
    /// <summary> Creates a new instance of the <see cref="IBCalibrationParameter" />. </summary>
    internal IBCalibrationParameter(string name, InternalBehaviourEntityValue owner, CalibrationParameterKind calibrationParameterKind, Boolean isPerInstanceCalibrationParameter)
      : base(name, owner)
    {
      this.InitializeByConstructor(calibrationParameterKind, isPerInstanceCalibrationParameter);
    }

    /// <summary>
    /// Creates a deep copy of source instance (copy constructor).
    /// </summary>
    /// <param name="source">Instance to copy.</param>
    /// <param name="copyProtocol">Copy protocol wich holds the references and hava the association informations.</param>
    private IBCalibrationParameter(IBCalibrationParameter source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The source is expected to own a calibration parameter. Copying through the protocol means
      // that an element reached twice maps to a single copy.
      this.calibrationParameter = source.CalibrationParameter.DeepCopy(copyProtocol) as CalibrationParameterBase;

      // A missing initial value stays null in the copy.
      if (source.InitValue != null)
      {
        this.initValue = source.InitValue.DeepCopy(copyProtocol) as ConstantValue;
      }

      // Owners of the copied children are updated only after both children are copied.
      this.UpdateOwnerAfterCopy(this.calibrationParameter);     // Calibration parameter (due to complex update)
      this.UpdateOwnerAfterCopy(this.initValue);                // Initial values (due to complex update)
    }

    /// <summary>
    /// Returns the value of the property calibrationParameterKind.
    /// </summary>
    [UncheckedGetter]
    public CalibrationParameterKind CalibrationParameterKind
    {
      get
      {
        
        // Only a CalibrationArray yields Array. Any other subtype, and null, yields Undefined.
        var valueArray = this.calibrationParameter as CalibrationArray;
        if (valueArray != null)
        {
          return CalibrationParameterKind.Array;
        }
                
        return CalibrationParameterKind.Undefined;
      }
    }

    /// <summary>
    /// Returns the value of the property CalibrationArray.
    /// </summary>
    [UncheckedGetter]
    public CalibrationArray CalibrationArray
    {
      get
      {
        // This is null when the calibration parameter is not an array or is absent.
        return this.CalibrationParameter as CalibrationArray;
      }
    }

    private void Initialize()
    {
      this.UpdateOwner(this.calibrationParameter);       // Calibration parameter
      this.UpdateOwner(this.initValue);                  // Initial values
    }

    /// <summary> Performs common constructor actions. </summary>
    private void InitializeByConstructor(CalibrationParameterKind calibrationParameterKind, Boolean isPerInstanceCalibrationParameter)
    {
      // Initialize runs before the calibration parameter is created. The newly created parameter
      // receives this element as its owner through CreateNew.
      this.Initialize();

      this.calibrationParameter = CalibrationParameterBase.CreateNew(calibrationParameterKind, this);
      this.isPerInstanceCalibrationParameter = isPerInstanceCalibrationParameter;
    }

    /// <summary>
    /// Deletes a property child of this.
    /// </summary>
    /// <param name="child">Child to delete.</param>
    /// <returns>True if found and deleted.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      if (ReferenceEquals(child, this.calibrationParameter))
      {
        // The calibration parameter field is cleared directly, with no writeability check or
        // change notification.
        this.calibrationParameter = null;
        return true;
      }

      if (ReferenceEquals(child, this.initValue))
      {
        // The initial value is cleared through the property setter. The writeability check and
        // change tracking apply, so this can throw on a non-writeable element.
        this.InitValue = null;
        return true;
      }

      return base.DeletePropertyChild(child);
    }

    private static string DefaultName(Namespace owner, CalibrationParameterKind calibrationParameterKind)
    {
      return DefaultName(owner, null, calibrationParameterKind);
    }

    private static string DefaultName(Namespace owner, string proposalName, CalibrationParameterKind calibrationParameterKind)
    {
      // Each kind gets its own name prefix, and the name is made unique as a C identifier within
      // the owner. Other kinds get an empty string.
      switch (calibrationParameterKind)
      {
        case CalibrationParameterKind.Array:
          return Namespace.CreateNewDefaultNameCIdentifier(owner, Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.SimpleCalibrationParameterPrefix, proposalName);

        case CalibrationParameterKind.Undefined:
          return Namespace.CreateNewDefaultNameCIdentifier(owner, Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.CalibrationElementPrefix, proposalName);

        default:
          return string.Empty;
      }
    }

    /// <summary> Creates a calibration parameter to an instance of the <see cref="InternalBehaviourEntity" />. </summary>
    /// <param name="owner">The owner of the calibration parameter.</param>
    /// <param name="calibrationParameterKind">The kind of calibration parameter.</param>
    /// <returns>The created <see cref="IBCalibrationParameter" />.</returns>
    public static IBCalibrationParameter CreateNew(InternalBehaviourEntity owner, CalibrationParameterKind calibrationParameterKind, Boolean isPerInstanceCalibrationParameter)
    {
      // The generated default name is unique within the given owner at the time of creation.
      return new IBCalibrationParameter(DefaultName(owner, calibrationParameterKind), owner, calibrationParameterKind, isPerInstanceCalibrationParameter);
    }

    /// <summary> Creates a calibration parameter to an instance of the <see cref="InternalBehaviourEntityValue" />. </summary>
    /// <param name="owner">The owner of the calibration parameter.</param>
    /// <param name="calibrationParameterKind">The kind of calibration parameter.</param>
    /// <returns>The created <see cref="IBCalibrationParameter" />.</returns>
    public static IBCalibrationParameter CreateNew(InternalBehaviourEntityValue owner, CalibrationParameterKind calibrationParameterKind, Boolean isPerInstanceCalibrationParameter)
    {
      return new IBCalibrationParameter(DefaultName(owner, calibrationParameterKind), owner, calibrationParameterKind, isPerInstanceCalibrationParameter);
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // An element already copied in this operation returns its existing copy. This keeps shared
      // references shared and stops recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      IBCalibrationParameter result = new IBCalibrationParameter(this, copyProtocol);
      // A copy is finished the same way as an instance loaded by the ORM.
      result.InitializeByORMapper();

      return result;
    }

    private void InitializePrimitivesForCopy(IBCalibrationParameter source)
    {
      this.isPerInstanceCalibrationParameter = source.isPerInstanceCalibrationParameter;
    }

    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The per-instance flag is copied before the base class applies its own shallow update.
      this.InitializePrimitivesForCopy((IBCalibrationParameter)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Checks preconditions and result of the method RemoveInitValue.
    /// </summary>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult CheckRemoveInitValue()
    {
      return this.CheckIsWriteable();
    }

    /// <summary>
    /// Removes the initial value of this instance.
    /// </summary>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    public void RemoveInitValue()
    {
      // This goes through the setter, so it fails on a non-writeable element. Removing an absent
      // value is a no-op.
      this.InitValue = null;
    }

    /// <summary>
    /// Sets new constant initial value.
    /// </summary>
    /// <returns>The created value.</returns>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    public ConstantValue SetNewConstantInitValue()
    {
      // The new value is owned by this element and replaces any existing initial value through the
      // setter.
      this.InitValue = new ConstantValue(string.Empty, this);
      return this.InitValue;
    }

    /// <summary>
    /// Checks preconditions for SetNewConstantInitValue method.
    /// </summary>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult CheckSetNewConstantInitValue()
    {
      return this.CheckIsWriteable();
    }

    /// <summary>
    /// Sets new array constant initial value.
    /// </summary>
    /// <returns>The created value.</returns>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    public ArrayConstantValue SetNewArrayConstantInitValue()
    {
      // This works like SetNewConstantInitValue but creates an array constant with an empty name.
      ArrayConstantValue result = new ArrayConstantValue(string.Empty, this);
      this.InitValue = result;
      return result;
    }

    /// <summary>
    /// Checks preconditions for SetNewArrayConstantInitValue method.
    /// </summary>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult CheckSetNewArrayConstantInitValue()
    {
      return this.CheckIsWriteable();
    }

    /// <summary>
    /// Sets new complex constant initial value.
    /// </summary>
    /// <returns>The created value.</returns>
    /// <exception cref="BaseElementDeletedException">Instance has been deleted.</exception>
    /// <exception cref="ElementNotWriteableException">Property cannot be set due to actual context.</exception>
    public ComplexConstantValue SetNewComplexConstantInitValue()
    {
      ComplexConstantValue result = new ComplexConstantValue(this);
      this.InitValue = result;
      return result;
    }

    /// <summary>
    /// Checks preconditions for SetNewComplexConstantInitValue method.
    /// </summary>
    /// <returns>Detailed information about check result.</returns>
    public ElementCheckResult CheckSetNewComplexConstantInitValue()
    {
      return this.CheckIsWriteable();
    }

    protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
    {
      // The base results come first. Each property then adds its own results to the list.
      List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);

      IBCalibrationParameterValue valueElement = (IBCalibrationParameterValue)value;

      //// Calibration parameter
      results.AddRange(this.SynchronizeEntityProperty<CalibrationParameterBase, CalibrationParameterBaseValue>(() => valueElement.CalibrationParameter, SetNewCalibrationParameter, libraryItem => this.calibrationParameter = libraryItem));

      //// Initial value
      results.AddRange(SynchronizePrimitiveClonableProperty(() => valueElement.InitValue,
        delegate(ConstantValue valueItem)
        {
          // A deep copy is stored so that the library value element's initial value is never
          // shared with this element. SetInitValue skips the writeability check during
          // synchronization.
          if (valueItem != null)
            this.SetInitValue((ConstantValue)valueItem.DeepCopy());
          else
            this.SetInitValue(null);
        }
        ));

      //// IsPerInstanceCalibrationParameter
      results.AddRange(this.SynchronizePrimitiveProperty(() => valueElement.IsPerInstanceCalibrationParameter, newItem => this.isPerInstanceCalibrationParameter = newItem));

      return results;
    }

    private void SetNewCalibrationParameter(CalibrationParameterBaseValue valueItem)
    {
      // Only array values are handled. For any other value type the calibration parameter is left
      // unchanged.
      if (valueItem is CalibrationArrayValue)
      {
        CalibrationArray newCalibrationArray = CalibrationArray.CreateNew(this, (CalibrationArrayValue)valueItem);
        this.calibrationParameter = newCalibrationArray;
      }
    }

    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();
      // The field names here must match the persistent field names registered in the static
      // constructor.
      result.AddElementScalarFieldInfo<CalibrationParameterBase>("calibrationParameter", ElementScalarFieldGetter_calibrationParameter, ElementScalarFieldSetter_calibrationParameter, BaseElement.OwnedEntitiesAttribute.ID);
      result.AddElementScalarFieldInfo<ConstantValue>("initValue", ElementScalarFieldGetter_initValue, ElementScalarFieldSetter_initValue, BaseElement.OwnedEntitiesAttribute.ID);
      result.AddPrimitiveScalarFieldInfo<bool>("isPerInstanceCalibrationParameter", PrimitiveScalarFieldGetter_isPerInstanceCalibrationParameter, PrimitiveScalarFieldSetter_isPerInstanceCalibrationParameter);
      return result;
    }

    private static CalibrationParameterBase ElementScalarFieldGetter_calibrationParameter(IBaseElement item)
    {
      return OpenAccessEnhancedGetcalibrationParameter((IBCalibrationParameter)item);
    }

    private static void ElementScalarFieldSetter_calibrationParameter(IBaseElement item, CalibrationParameterBase value)
    {
      OpenAccessEnhancedSetcalibrationParameter((IBCalibrationParameter)item, value);
    }

    private static ConstantValue ElementScalarFieldGetter_initValue(IBaseElement item)
    {
      return OpenAccessEnhancedGetinitValue((IBCalibrationParameter)item);
    }

    private static void ElementScalarFieldSetter_initValue(IBaseElement item, ConstantValue value)
    {
      OpenAccessEnhancedSetinitValue((IBCalibrationParameter)item, value);
    }

    private static bool PrimitiveScalarFieldGetter_isPerInstanceCalibrationParameter(IBaseElement item)
    {
      return OpenAccessEnhancedGetisPerInstanceCalibrationParameter((IBCalibrationParameter)item);
    }

    private static void PrimitiveScalarFieldSetter_isPerInstanceCalibrationParameter(IBaseElement item, bool value)
    {
      OpenAccessEnhancedSetisPerInstanceCalibrationParameter((IBCalibrationParameter)item, value);
    }

    protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
    {
      // The class info is built on the first call and then shared by all instances of this type.
      if (staticClassInfo == null)
      {
        staticClassInfo = this.CreateDomainClassInfo();
      }

      return staticClassInfo;
    }

    #region OpenAccessEnhanced generated code

#region OpenAccessEnhanced fields

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static CalibrationParameterBase OpenAccessEnhancedGetcalibrationParameter(IBCalibrationParameter a)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (!Object.ReferenceEquals(sm, null))
      {
        // This is local index 0 plus the inherited offset. It must match position 0 in
        // persistentFields.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // If the field is not loaded yet, the state manager supplies it. The current field value
        // is passed along as the in-memory value.
        if (!sm.isLoaded(a, index))
          return (CalibrationParameterBase)sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.calibrationParameter);
      }
      // Without a state manager, or once the field is loaded, the backing field is returned
      // directly.
      return a.calibrationParameter;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcalibrationParameter(IBCalibrationParameter a, CalibrationParameterBase b)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (!Object.ReferenceEquals(sm, null))
      {
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // While a state manager is attached, the write goes through it so the ORM sees the old and
        // new value. Only a detached instance assigns the field directly.
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.calibrationParameter, b);
      }
      else
        a.calibrationParameter = b;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static ConstantValue OpenAccessEnhancedGetinitValue(IBCalibrationParameter a)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (!Object.ReferenceEquals(sm, null))
      {
        // This is local index 1, the initValue slot in persistentFields.
        int index = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.isLoaded(a, index))
          return (ConstantValue)sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.initValue);
      }
      return a.initValue;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetinitValue(IBCalibrationParameter a, ConstantValue b)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
      if (!Object.ReferenceEquals(sm, null))
      {
        // This is the same index as the initValue getter. Both must stay equal to position 1 in
        // persistentFields.
        int index = 1 + OpenAccessEnhancedInheritedFieldCount;
        sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.initValue, b);
      }
      else
        a.initValue = b;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Boolean OpenAccessEnhancedGetisPerInstanceCalibrationParameter(IBCalibrationParameter a)
    {
      // With zero flags, the boolean is read straight from the field without asking the state
      // manager.
      if (a.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
        if (!Object.ReferenceEquals(sm, null))
        {
          // This is local index 2, the isPerInstanceCalibrationParameter slot.
          int index = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.isLoaded(a, index))
            return sm.getBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.isPerInstanceCalibrationParameter);
        }
      }
      return a.isPerInstanceCalibrationParameter;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetisPerInstanceCalibrationParameter(IBCalibrationParameter a, System.Boolean b)
    {
      // With zero flags, or with no state manager, the boolean is assigned directly and the ORM is
      // not involved.
      if (a.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
        if (!Object.ReferenceEquals(sm, null))
        {
          int index = 2 + OpenAccessEnhancedInheritedFieldCount;
          sm.setBooleanField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, index, a.isPerInstanceCalibrationParameter, b);
        }
        else
          a.isPerInstanceCalibrationParameter = b;
      }
      else
        a.isPerInstanceCalibrationParameter = b;
    }
#endregion
#region OpenAccessEnhanced methods

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // Subtracting the inherited count maps the absolute index back to the local positions 0 to
      // 2. Any other index belongs to a base class and is passed up.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.calibrationParameter = (CalibrationParameterBase)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        case 1:
          this.initValue = (ConstantValue)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          return;
        case 2:
          this.isPerInstanceCalibrationParameter = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(index);
          return;
      }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    public override void OpenAccessEnhancedProvideField(int index)
    {
      // This uses the same local mapping as OpenAccessEnhancedReplaceField, so providing and
      // replacing a field refer to the same member.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.calibrationParameter);
          return;
        case 1:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.initValue);
          return;
        case 2:
          this.OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.isPerInstanceCalibrationParameter);
          return;
        default:
          base.OpenAccessEnhancedProvideField(index);
          return;
      }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    public override void OpenAccessEnhancedCopyField(int index)
    {
    }
#endregion
#region OpenAccessEnhanced slots

    /// <summary>
    /// This must equal the number of entries in persistentFields and the 3 in
    /// OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    static private readonly int OpenAccessEnhancedSlotCount = 3;
    static private readonly int OpenAccessEnhancedInheritedFieldCount;
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    static IBCalibrationParameter()
    {
      // The ORM numbers this class's persistent fields after all fields of LibraryElement. Every
      // absolute index below is this count plus the local position 0, 1 or 2.
      OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
      // The array order defines the local indices: 0 calibrationParameter, 1 initValue, 2
      // isPerInstanceCalibrationParameter. The getters, setters and both switch statements rely on
      // this order.
      System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[3];
      // Fields are looked up by name through reflection. Renaming calibrationParameter, initValue
      // or isPerInstanceCalibrationParameter without changing these strings leaves null entries in
      // the registration.
      persistentFields[0] = typeof (IBCalibrationParameter).GetField("calibrationParameter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      persistentFields[1] = typeof (IBCalibrationParameter).GetField("initValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      persistentFields[2] = typeof (IBCalibrationParameter).GetField("isPerInstanceCalibrationParameter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      System.Type persistentBaseType = typeof (torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
      // Registration needs a prototype instance, so the parameterless ORM-only constructor is used
      // here.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (IBCalibrationParameter), persistentFields, persistentBaseType, new IBCalibrationParameter());
    }

    /// <summary>
    /// A derived persistent type would start its own indices at this value. For example, with 10
    /// inherited fields this class uses 10 to 12 and returns 13.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    static public int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager arg, object oid)
    {
      // The ORM builds instances through the parameterless constructor. It then attaches its state
      // manager and flags before the instance is used.
      var result = new IBCalibrationParameter();
      result.OpenAccessEnhancedReplaceStateManager(arg);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager arg)
    {
      var result = new IBCalibrationParameter();
      result.OpenAccessEnhancedReplaceStateManager(arg);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      IBCalibrationParameter result = (IBCalibrationParameter)base.OpenAccessEnhancedMemberwiseClone();
      return result;
    }
#endregion
    #endregion

  }
}
