using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
  /// <summary>Specifies a complex constant value.</summary>
[global::System.SerializableAttribute()]
public partial class ComplexConstantValue : ConstantValue
{
  private const string PortionsPropertyName = "PortionsGui";

  
  // Backing field for the portions property.
  private EntityFoundation.Collections.OrderedEntityList<ComplexConstantValuePortion> portions;

  /// <summary>
  /// <para>Method to check the compatibility with datatypes.</para>
  /// </summary>
  /// <param name="dataType">The data type</param>
  /// <param name="errorHandling">The kind of error handling</param>
  /// <param name="messages">Messages</param>
  /// <returns>true, if compatible</returns>
  internal override bool IsCompatibleToDataType(DataType dataType, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    bool result = true;

    // Each condition short-circuits, so a later CheckGet runs only if every earlier one passed.
    // dataType must not be null. The first rule is that the base type must be structure.
    result = result && dataType.CheckGetBaseType(messages) && dataType.BaseType.Equals( torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.structure );
    // ArrayWidth must have no value, meaning a single structure rather than an array of
    // structures.
    result = result && dataType.CheckGetArrayWidth(messages) && !dataType.ArrayWidth.HasValue;
    // The portion count must equal the element count. For example, a structure with 3 elements
    // needs exactly 3 portions, and an empty structure needs none.
    result = result && dataType.CheckGetDataTypeStructElements( messages ) && this.portions.Count == dataType.DataTypeStructElements.Count;
    // Portion i is matched with element i, so portion order must follow element order. The loop
    // stops at the first mismatch.
    for( int i = 0; result && ( i < this.portions.Count ); i++ )
    {
      result = result && dataType.DataTypeStructElements[i].CheckGetDataType(messages) && dataType.DataTypeStructElements[i].DataType.CheckGetDataTypeEntityType(messages);
      // Each portion must hold a PortionValue, because it is dereferenced here. The check recurses
      // into the element's data type, so nested structures are checked element by element.
      result = result && this.portions[i].PortionValue.IsCompatibleToDataType( dataType.DataTypeStructElements[i].DataType.DataTypeEntityType );
    }
    // Every kind of mismatch reports the same incompatibility error, and the error handler's
    // result becomes the return value.
    if (!result)
      return this.DoErrorHandlingMethodCheck( SoftwareSystemsResources.ConstantValueIncompatibleToDataTypeErrorProvider, errorHandling, messages );
    return result;
  }

  /// <summary>Initializes an instance of ComplexConstantValue.</summary>
  /// <param name="init">The ORMapper initializer object (not for API users)</param>
  public ComplexConstantValue(global::torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
    : base(init)
  {
    // The ORMapper constructor also creates the list, so portions is never null on any
    // construction path.
    this.Initialize();
  }

  /// <summary>
  /// <para>Performs the actual copy process (internal use only).</para>
  /// </summary>
  /// <param name="source">The source.</param>
  /// <param name="copyKind">Kind of the copy.</param>
  /// <param name="copyProtocol">The copy protocol.</param>
  protected ComplexConstantValue(ComplexConstantValue source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    : base(source, copyKind, copyProtocol)
  {
    switch (copyKind)
    {
      case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
        // Deep copy clones the list and its portions through the shared protocol.
        this.portions = source.portions.DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ComplexConstantValuePortion>;
        break;
      case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
        // Shallow copy gives the clone its own list object, made by the list's ShallowCopy.
        this.portions = source.portions.ShallowCopy() as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ComplexConstantValuePortion>;
        break;
      default:
        string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
        // Any CopyKind other than DeepCopy or ShallowCopy throws an ArgumentException that names
        // the value.
        throw new System.ArgumentException(message);
    }
  }

  /// <summary>Initializes an instance of ComplexConstantValue.</summary>
  /// <summary>
  /// Creates a new ComplexConstantValue for the given owner; the owner takes it into its list when it is added there.
  /// </summary>
  public ComplexConstantValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
      : this()
  {
  }

  public ComplexConstantValue()
  {
    // Registration and persistence for a new instance happen here. The ORMapper constructor only
    // creates the list.
    this.InitializeByConstructor();
  }

  /// <summary>Checks if read operation on the property is allowed.<para>If not, PropertyErrorMessages can be used to retrieve additional information.</para></summary>
  /// <param name="messages">Receives  messages occurring during read operation on the property.</param>
  /// <returns>Returns <c>true</c> if the read operation is permitted, otherwise <c>false</c>.</returns>
  public bool CheckGetPortions(params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    return this.CheckGetPortions(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }

  /// <summary>Checks if read operation on the property is allowed.</summary>
  /// <param name="errorHandling">The kind of error handling.</param>
  /// <param name="messages">Receives  messages occurring during read operation on the property.</param>
  /// <returns>Returns <c>true</c> if the read operation is permitted, otherwise <c>false</c>.</returns>
  internal bool CheckGetPortions(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling , params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    if (errorHandling == global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.GuiPropertyErrorOutput)
      this.PropertyErrorMessages.Remove(PortionsPropertyName);
    // Reading is always permitted. There is no setter, so callers change the contents of the list
    // rather than replacing it.
    return true;
  }

  /// <summary>
  /// <para>Performs the actual deep copy (internal use only).</para>
  /// </summary>
  /// <param name="copyProtocol">proto</param>
  /// <returns>Result</returns>
  internal override global::System.Object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
  {
    // The protocol returns an already made clone, so a value reached twice during one deep copy is
    // copied only once.
    if (copyProtocol.Contains(this))
      return copyProtocol[this];
    ComplexConstantValue clone = new ComplexConstantValue(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
    // Registration runs after the copied list is assigned, so the clone registers its own list.
    clone.InitializeByORMapper();
    return clone;
  }

  /// <summary>Contains the actual implementation of GetPortions and does no error handling (internal use only).</summary>
  private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ComplexConstantValuePortion> GetPortions()
  {
    return this.portions;
  }

  /// <summary>Does additional initialization in constructor and ORMapper constructor.</summary>
  private void Initialize()
  {
    // This starts with an empty list. Both constructors call it before any registration.
    this.portions = new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ComplexConstantValuePortion>();
    
  }

  private void InitializeByConstructor()
  {
    // The list must exist before InitializeSubsettedRolls registers it.
    this.Initialize();
    // Subclasses skip registration and persistence here, so these steps happen once, in the most
    // derived class.
    if (this.GetType() == typeof(ComplexConstantValue))
      this.InitializeSubsettedRolls();
    if (this.GetType() == typeof(ComplexConstantValue))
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
    // The base class initializes first, then this type registers its list.
    base.InitializeByORMapper();
    if (this.GetType() == typeof(ComplexConstantValue))
      this.InitializeSubsettedRolls();
  }

  /// <summary>
  /// <para>Initializes all ReadOnlyUnionCollections to in-model relation backing variables if necessary.</para>
  /// <para>Must be called if ReadOnlyUnionCollections are used without an ancestor constructor that establishes the initialization. Prior to calling, the type specific registration must be set up.</para>
  /// </summary>
  protected override void InitializeSubsettedRolls()
  {
    // This registers the list instance held at the time of the call.
    this.OwnedEntities.RegisterEntityList(this.portions);
    base.InitializeSubsettedRolls();
  }

  

  /// <summary>Gets the current value of the property.<para>Returns null if the property is not allowed to read.</para></summary>
  /// <returns>Value of the object or <c>null</c> if the property is not allowed to read its value.</returns>
  public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ComplexConstantValuePortion> Portions
  {
    get
    {
      EntityFoundation.Collections.IEntityList<ComplexConstantValuePortion> currentValue;
      // With NoErrorOutput a denied read yields null and no error.
      this.TryGetPortions(out currentValue, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoErrorOutput);
      return currentValue;
    }
  }

  /// <summary>
  /// <para>Performs the actual shallow copy.</para>
  /// </summary>
  /// <returns>The shallow copy result.</returns>
  public override global::System.Object ShallowCopy()
  {
    // Passing null as the protocol works because the shallow branch never uses it.
    ComplexConstantValue clone = new ComplexConstantValue(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
    clone.InitializeShallowCopy(this);
    return clone;
  }

  /// <summary>Tries to get the current value of the property.</summary>
  /// <param name="value">The current value is returned in this variable.</param>
  /// <param name="messages">Receives output messages occurring during get operation.</param>
  /// <param name="errorHandling">The way to handle occurring errors.</param>
  /// <returns>If error handling was set to StorePropertyErrorOutput, the return value indicates if read operation is permitted on the property.</returns>
  private bool TryGetPortions(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ComplexConstantValuePortion> value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    bool result = true;
    // When the read is denied, the out value is null and the method returns false.
    if (this.CheckGetPortions(errorHandling, messages))
      value = this.GetPortions();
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
  public bool TryGetPortions(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ComplexConstantValuePortion> value , params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
  {
    return this.TryGetPortions(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.StorePropertyErrorOutput, messages);
  }
}
}
