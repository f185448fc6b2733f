using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using SoftwareSystemsResources = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
  /// <summary>
  /// Represents a specific data type for SystemDesk's software systems.
  /// </summary>
  [global::System.Serializable()]
  [ ElementTypeName("Data Type"),
    StandardIcon(typeof(SoftwareSystemsResources), "DataTypeIcon"),
    DomainClassInfo,
    global::Telerik.OpenAccess.PersistentAttribute(),
    ContextIDAttribute(101, 720, 293) ]
  public sealed class DataTypeValue : // -> DataType
    SynchronizableValueElement, ICollectionable, IAffectsConnectionAnalysis, IAffectsComSignalMapping, IAffectsSignalMapping, 
    global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    private bool allowNaN;
    private global::System.Nullable<int> arrayWidth;
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum baseType;
    private bool createTypedef;
    private string encoding;
    private ORLimit maxValue;
    private ORLimit minValue;
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<DataTypeStructElementValue> dataTypeStructElements;
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue scaling;
    private int groupMappingIndex = -1;
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble invalidValue = default(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble);
    private string autosarArrayElementType;
    private uint numberOfBits;
    private static DomainClassInfo staticClassInfo;

    #region Constructors

    /// <summary>
    /// Creates a new instance of <see cref="DataTypeValue"/>.
    /// </summary>
    /// <param name="owner">The owner of the new data type.</param>
    /// <returns>The new created data type.</returns>
    public static DataTypeValue CreateNew(ValueElement owner)
    {
      // The owner's default name is not used here. Every new type starts with the fixed prefix as
      // its name.
      DataTypeValue dataType = new DataTypeValue(DefaultName(), owner);

      return dataType;
    }
    /// <summary>
    /// Creates a new instance of <see cref="DataTypeValue"/>.
    /// </summary>
    /// <param name="owner">The owner of the new data type.</param>
    /// <param name="libraryElement">The synchronizable library element.</param>
    /// <returns>The new created data type.</returns>
    public static DataTypeValue CreateNew(ValueElement owner, DataType libraryElement)
    {
      // The name and library link are set before synchronising, so the synchronisation has a link
      // to read from.
      DataTypeValue dataType = new DataTypeValue(owner);
      dataType.Name = libraryElement.Name;
      dataType.LibraryElementLink = libraryElement;
      dataType.SynchronizeFromLibrary();
      return dataType;
    }
    /// <summary>
    /// Returns the data type prefix string.
    /// </summary>
    [UncheckedGetter]
    public static string DataTypePrefix
    {
      get { return SoftwareSystemsResources.DataTypePrefix; }
    }
    /// <summary>
    /// Returns the default name.
    /// </summary>
    /// <returns>The default Name.</returns>
    private static string DefaultName()
    {
      return DataTypePrefix;
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class for OR Mapping framework.
    /// </summary>
#pragma warning disable 0618
    [Obsolete("Only ORM purposes")]
#pragma warning restore 0618
    DataTypeValue()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class for deep copy purpose.
    /// </summary>
    /// <param name="source">The source element.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    private DataTypeValue(DataTypeValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The copy gets its own scaling and its own member list through the shared copy protocol, so
      // elements referenced twice are copied only once.
      if (source.scaling != null)
      {
        this.scaling = source.scaling.DeepCopy(copyProtocol) as ScalingValue;
      }
      else
      {
        this.scaling = null;
      }
      this.dataTypeStructElements = source.dataTypeStructElements.DeepCopy(copyProtocol) as OrderedEntityList<DataTypeStructElementValue>;
      // Primitives are copied after the children, and ownership is then moved from the source to
      // this copy.
      this.InitializePrimitivesForCopy(source);
      this.UpdateOwnerAfterCopy(this.scaling);
      this.dataTypeStructElements.UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="baseType">The type of the value base.</param>
    /// <param name="minValue">The minimum value.</param>
    /// <param name="maxValue">The maximum value.</param>
    /// <param name="owner">The owner.</param>
    public DataTypeValue(string name, BaseTypeEnum baseType, Limit? minValue, Limit? maxValue, ValueElement owner)
      : base(name, owner, null)
    {
      // The limits are stored without any base-type check, and no change events are raised during
      // construction.
      this.baseType = baseType;
      this.minValue = minValue;
      this.maxValue = maxValue;
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="owner">The owner.</param>
    internal DataTypeValue(ValueElement owner)
      : base(Namespace.CreateNewDefaultName(owner, null, null), owner, null)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    internal DataTypeValue(string name)
      : this(name, BaseTypeEnum.float32, (ValueElement)null)
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="owner">The owner.</param>
    public DataTypeValue(string name, ValueElement owner)
      : this(name, BaseTypeEnum.float32, owner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="baseType">The type of the value base.</param>
    internal DataTypeValue(string name, BaseTypeEnum baseType)
      : this(name, baseType, null, null, null)
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="baseType">The type of the value base.</param>
    /// <param name="owner">The owner.</param>
    public DataTypeValue(string name, BaseTypeEnum baseType, ValueElement owner)
      : this(name, baseType, null, null, owner)
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="DataTypeValue"/> class.
    /// </summary>
    /// <param name="entityType">Type of the entity.</param>
    /// <param name="owner">The owner.</param>
    /// <param name="name">The name.</param>
    public DataTypeValue(DataType entityType, string name, ValueElement owner)
      : base(name, owner, entityType)
    {
      this.InitializeByConstructor();
    }

    #endregion

    #region Public functions

    /// <summary>
    /// Synchronizes the properties to base type.
    /// </summary>
    public void SynchronizeToBaseType()
    {
      // The status object is derived from the current base type alone. Each property the type does
      // not allow is cleared.
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);

      if (!propertyStatus.ArrayWidthAllowed)
      {
        // The array width, the limits and the scaling are cleared directly on the fields, with no
        // change events.
        this.arrayWidth = null;
      }
      if (!propertyStatus.MinValueAllowed)
      {
        this.minValue = (Limit?)null;
      }
      if (!propertyStatus.MaxValueAllowed)
      {
        this.maxValue = (Limit?)null;
      }
      if (!propertyStatus.ScalingAllowed)
        this.scaling = null;
      if (!propertyStatus.InvalidValueAllowed)
      {
        // Only the invalid value goes through its property. Its setter checks writability and may
        // throw if the element is locked.
        this.InvalidValue = null;
      }
    }

    /// <summary>
    /// Checks if a compare data type is compatible.
    /// </summary>
    /// <param name="compareDataType">Type of the compare data.</param>
    /// <returns><c>true</c> if the data types are compatible; otherwise, <c>false</c>.</returns>
    public bool IsCompatibleDataType(DataTypeValue compareDataType)
    {
      // The same instance is compatible without any further checks.
      if (ReferenceEquals(this, compareDataType))
        return true;

      bool compatible = (compareDataType != null);

      compatible = compatible &&
        (this.allowNaN == compareDataType.allowNaN);

      // Either both types have an array width or neither does. When both have one, the widths must
      // also be equal.
      compatible = compatible &&
        (this.arrayWidth.HasValue == compareDataType.arrayWidth.HasValue);
      if ((this.arrayWidth.HasValue) && (compareDataType.arrayWidth.HasValue))
      {
        compatible = compatible &&
          (this.arrayWidth.Value == compareDataType.arrayWidth.Value);
      }
      // Element-level properties (limits, base type, typedef, members, encoding, scaling) must
      // match as well. The bit count is compared last.
      compatible = compatible && IsCompatibleDataTypeOfArrayElement(compareDataType);

      compatible = compatible &&
        (this.numberOfBits == compareDataType.numberOfBits);
      return compatible;
    }

    /// <summary>
    /// Determines whether a data type is compatible to the receiving data type.
    /// </summary>
    /// <param name="receivingType">The receiving data type.</param>
    /// <returns>
    ///   <c>true</c> if [is compatible receiver type] [the specified receiving type]; otherwise, <c>false</c>.
    /// </returns>
    public bool IsCompatibleReceiverType(DataTypeValue receivingType)
    {
      if (receivingType == null)
      {
        return false;
      }

      // Two structures are compared member by member by name, so a sender may carry extra members.
      // Any other combination requires full compatibility.
      if (this.baseType == BaseTypeEnum.structure &&
        receivingType.baseType == BaseTypeEnum.structure)
      {
        return IsDegradatedReceiverCompatible(receivingType);
      }
      else
      {
        return IsCompatibleDataType(receivingType);
      }
    }
    /// <summary>
    /// Every member of the receiver must exist in this structure under the same name and pass the
    /// member's receiver check. Members present only here are ignored. An empty receiver is always
    /// compatible.
    /// </summary>
    private bool IsDegradatedReceiverCompatible(
      DataTypeValue receivingType)
    {
      foreach (DataTypeStructElementValue element in receivingType.DataTypeStructElements)
      {
        DataTypeStructElementValue comparedElement =
          this.DataTypeStructElements.FirstOrDefault(item => item.Name == element.Name);

        if (comparedElement == null || !comparedElement.IsCompatibleReceiverStructElement(element))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Tests for equality to another data type.
    /// </summary>
    /// <param name="compareDataType">The data type to be compared.</param>
    /// <returns>
    /// true if compared data type is equal to this data type, false otherwise.
    /// </returns>
    public bool IsCompatibleDataTypeOfArrayElement(DataTypeValue compareDataType)
    {
      if (ReferenceEquals(this, compareDataType))
        return true;

      bool compatible = (compareDataType != null);

      // Presence must match first: a limit set on one side and missing on the other is
      // incompatible. Values are compared only when both sides are set.
      compatible = compatible &&
        ((this.maxValue != ORLimit.NULL) == (compareDataType.maxValue != ORLimit.NULL));
      if ((this.maxValue != ORLimit.NULL) && (compareDataType.maxValue != ORLimit.NULL))
      {
        compatible = compatible &&
          (this.maxValue.Equals(compareDataType.maxValue));
      }

      // As for the max above: is a minimum present.
      compatible = compatible &&
        ((this.minValue != ORLimit.NULL) == (compareDataType.minValue != ORLimit.NULL));
      if ((this.minValue != ORLimit.NULL) && (compareDataType.minValue != ORLimit.NULL))
      {
        compatible = compatible &&
          (this.minValue.Equals(compareDataType.minValue));
      }

      compatible = compatible &&
        (this.baseType == compareDataType.baseType);

      compatible = compatible &&
        (this.createTypedef == compareDataType.createTypedef);

      // The counts are compared first, because the paired walk below stops at the shorter list and
      // would miss extra members.
      compatible = compatible &&
        (this.dataTypeStructElements.Count == compareDataType.dataTypeStructElements.Count);

      IEnumerator<DataTypeStructElementValue> thisEnumerator = this.dataTypeStructElements.GetEnumerator();
      IEnumerator<DataTypeStructElementValue> compareEnumerator = compareDataType.dataTypeStructElements.GetEnumerator();
      // Members are compared pairwise in list order, so the same members in a different order are
      // incompatible.
      while (compatible && thisEnumerator.MoveNext() && compareEnumerator.MoveNext())
      {
        compatible = compatible && thisEnumerator.Current.IsCompatibleDataTypeStructElement(compareEnumerator.Current);
      }

      compatible = compatible &&
        (this.encoding == compareDataType.encoding);

      // When both scalings exist they are compared by value. Otherwise both must be null, since
      // the reference equality then only holds for null on both sides.
      if (this.scaling != null && compareDataType.scaling != null)
      {
        compatible = compatible && 
          this.scaling.IsCompatibleScaling(compareDataType.scaling);
      }
      else
      {
        compatible = compatible && (this.scaling == compareDataType.scaling);
      }

      return compatible;
    }

    /// <summary>
    /// Determines whether [is compatible for RTE view] [the specified compare data type].
    /// </summary>
    /// <param name="compareDataType">Type of the compare data.</param>
    /// <returns>
    ///   <c>true</c> if [is compatible for RTE view] [the specified compare data type]; otherwise, <c>false</c>.
    /// </returns>
    public bool IsCompatibleDataTypeForRTEView(DataTypeValue compareDataType)
    {
      if (ReferenceEquals(this, compareDataType))
        return true;

      // Compatibility for the RTE view also needs the same name and description, on top of
      // structural compatibility.
      bool compatible = IsCompatibleDataType(compareDataType);

      compatible = compatible && this.Name == compareDataType.Name;

      compatible = compatible && this.Description == compareDataType.Description;

      // The per-member and scaling RTE checks run only when the structural check has already
      // passed.
      if (compatible)
      {
        IEnumerator<DataTypeStructElementValue> thisEnumerator = this.dataTypeStructElements.GetEnumerator();
        IEnumerator<DataTypeStructElementValue> compareEnumerator = compareDataType.dataTypeStructElements.GetEnumerator();
        while (compatible && thisEnumerator.MoveNext() && compareEnumerator.MoveNext())
        {
          compatible = compatible &&
            thisEnumerator.Current.IsCompatibleDataTypeStructElementForRTEView(compareEnumerator.Current);
        }

        // Scalings are compared for the RTE view only when both types allow scaling and have one
        // set. One-sided scaling does not affect this result.
        if (this.CheckGetScaling() && this.scaling != null &&
          compareDataType.CheckGetScaling() && compareDataType.scaling != null)
        {
          compatible = compatible && this.scaling.IsCompatibleScalingForRTEView(compareDataType.scaling);
        }
      }
      return compatible;
    }

    #endregion

    #region Internal functions

    /// <summary>
    /// Gets the internal minimum value for base type.
    /// </summary>
    /// <param name="baseType">Type of the base.</param>
    /// <returns>minimum internal value</returns>
    public static double GetInternalMinValueForBaseType(BaseTypeEnum baseType)
    {
      switch (baseType)
      {
        // float32 uses the most negative finite float, about -3.4e38. Its maximum below is
        // +infinity rather than float.MaxValue.
        case BaseTypeEnum.float32:
          return Convert.ToDouble(float.MinValue);
        case BaseTypeEnum.float64:
          return double.MinValue;
        case BaseTypeEnum.sint16:
          return Convert.ToDouble(short.MinValue);
        case BaseTypeEnum.sint32:
          return Convert.ToDouble(int.MinValue);
        case BaseTypeEnum.sint8:
          return Convert.ToDouble(sbyte.MinValue);
        case BaseTypeEnum.uint16:
          return Convert.ToDouble(ushort.MinValue);
        case BaseTypeEnum.uint32:
          return Convert.ToDouble(uint.MinValue);
        // String shares uInt8's range of 0 to 255.
        case BaseTypeEnum.uint8:          
        case BaseTypeEnum.String:
          return Convert.ToDouble(byte.MinValue);
        // Base types with no numeric range (for example structure or bitfield) return NaN. Callers
        // have to handle that, because Math.Max with NaN yields NaN.
        default:
          return double.NaN;
      }
    }
    /// <summary>
    /// Gets the internal maximum value for base type.
    /// </summary>
    /// <param name="baseType">Type of the base.</param>
    /// <returns>maximum internal value</returns>
    public static double GetInternalMaxValueForBaseType(BaseTypeEnum baseType)
    {
      switch (baseType)
      {
        case BaseTypeEnum.float32:
          return double.PositiveInfinity;
        case BaseTypeEnum.float64:
          return double.PositiveInfinity;
        case BaseTypeEnum.sint16:
          return Convert.ToDouble(short.MaxValue);
        case BaseTypeEnum.sint32:
          return Convert.ToDouble(int.MaxValue);
        case BaseTypeEnum.sint8:
          return Convert.ToDouble(sbyte.MaxValue);
        case BaseTypeEnum.uint16:
          return Convert.ToDouble(ushort.MaxValue);
        case BaseTypeEnum.uint32:
          return Convert.ToDouble(uint.MaxValue);
        case BaseTypeEnum.uint8:          
        case BaseTypeEnum.String:
          return Convert.ToDouble(byte.MaxValue);
        default:
          return double.NaN;
      }
    }

    /// <summary>
    /// Gets the effective min value.
    /// </summary>
    /// <returns>minimum value</returns>
    public double GetEffectiveMinValue()
    {
      // If the base type does not allow a minimum, the result is NaN rather than a bound.
      if (!this.CheckGetMinValue())
        return double.NaN;

      // The raw range of the base type is converted to physical units through the scaling. For
      // example, for uInt8 with a factor of 0.5 and offset 10, an internal 0 becomes 10.
      double intMinValue = GetInternalMinValueForBaseType(this.baseType);
      if (this.Scaling != null)
      {
        double value;
        if (ConversionHelper.TryConvertInternalIntoPhysicalValue(this.Scaling, intMinValue, out value))
        {
          intMinValue = value;
        }
        else
        {
          // If the conversion fails, the type falls back to the widest double, so the user minimum
          // alone decides.
          intMinValue = double.MinValue;
        }
      }
      // The tighter of the user minimum and the physical type minimum wins. For example, a user
      // minimum of -50 on sInt8 gives max(-50, -128) = -50.
      if (this.MinValue != null)
        return Math.Max(this.MinValue.Value.Value, intMinValue);
      else
        return intMinValue;
    }
    /// <summary>
    /// Gets the effective max value.
    /// </summary>
    /// <returns>maximum value</returns>
    public double GetEffectiveMaxValue()
    {
      // If the base type does not allow a maximum, the result is NaN.
      if (!this.CheckGetMaxValue())
        return double.NaN;

      double intMaxValue = GetInternalMaxValueForBaseType(this.baseType);
      if (this.Scaling != null)
      {
        double value;
        if (ConversionHelper.TryConvertInternalIntoPhysicalValue(this.Scaling, intMaxValue, out value))
        {
          intMaxValue = value;
        }
        else
        {
          // If the conversion fails, the largest double is used, so the user maximum decides.
          intMaxValue = double.MaxValue;
        }
      }
      // The tighter bound wins. For example, a user maximum of 300 on uInt8 gives min(300, 255) =
      // 255.
      if (this.MaxValue != null)
        return Math.Min(this.MaxValue.Value.Value, intMaxValue);
      else
        return intMaxValue;
    }

    /// <summary>
    /// Sets the scaling without firing an event.
    /// </summary>
    /// <param name="scaling">The scaling.</param>
    internal void DumbSetScaling(ScalingValue scaling)
    {
      this.scaling = scaling;
    }

    #endregion

    #region Private functions

    /// <summary>
    /// Initialize method to follow DRY principle.
    /// </summary>
    private void Initialize()
    {
      // Every constructor path except the ORM and copy ones creates an empty member list owned by
      // this type.
      this.dataTypeStructElements = new OrderedEntityList<DataTypeStructElementValue>(this);
    }

    /// <summary>
    /// Initializes the class by constructor.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
    }

    /// <summary>
    /// Initializes the primitives for copy.
    /// </summary>
    /// <param name="source">Type of the source.</param>
    private void InitializePrimitivesForCopy(DataTypeValue source)
    {
      this.allowNaN = source.allowNaN;
      this.arrayWidth = source.arrayWidth;
      this.createTypedef = source.createTypedef;
      this.encoding = source.encoding;
      this.baseType = source.baseType;
      this.minValue = source.minValue;
      this.maxValue = source.maxValue;
      this.invalidValue = source.invalidValue;
      this.autosarArrayElementType = source.autosarArrayElementType;
      this.numberOfBits = source.numberOfBits;
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // An element the protocol has already copied is returned as is. This keeps shared references
      // shared and stops cycles from recursing.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DataTypeValue copy = new DataTypeValue(this, copyProtocol);
      // The copy is finished with the ORM initialisation, not with InitializeByConstructor. The
      // member list already exists from the copy constructor.
      copy.InitializeByORMapper();
      return copy;
    }

    #region Delete

    /// <summary>
    /// Tries to delete the specified child element.
    /// </summary>
    /// <param name="child">The child element.</param>
    /// <returns>
    /// <c>true</c> if the deletion was successfull; <c>false</c> otherwise.
    /// </returns>
    protected override bool DeletePropertyChild(
      BaseElement child)
    {
      // Deleting the scaling child goes through the checked setter, so it may throw if the scaling
      // cannot be written.
      if (ReferenceEquals(child, this.scaling))
      {
        this.Scaling = null;
        return true;
      }
      else
        return base.DeletePropertyChild(child);
    }
    #endregion

    /// <summary>
    /// Becomes a shallow copy of the given entity.
    /// </summary>
    /// <param name="sourceEntity">The source entity.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The cast throws if the source is not a data type. The primitives are taken over before the
      // base class updates its own part.
      var source = (DataTypeValue)sourceEntity;
      this.InitializePrimitivesForCopy(source);
      base.ShallowEntityUpdate(sourceEntity);
    }
    /// <summary>
    /// This walks member types depth first and fails if any of them is this type by Id. Without it,
    /// a structure could contain itself, directly or through nested structures.
    /// </summary>
    private ElementCheckResult CheckAddDataTypeStructElementRecursive(DataTypeValue dataType)
    {
      ElementCheckResult result;

      // A null type (for example a member with no type set) is accepted.
      if (dataType != null)
      {
        if (dataType.Id == this.Id)
        {
          return new ElementCheckResult(() => new CheckAddDataTypeStructElementRecursiveMessage
#pragma warning disable 0618
            (), () => new CheckAddDataTypeStructElementRecursiveException(new CheckAddDataTypeStructElementRecursiveMessage
#pragma warning restore 0618
              ()));
        }
        if (dataType.BaseType == BaseTypeEnum.structure)
        {
          foreach (DataTypeStructElementValue subElement in dataType.DataTypeStructElements)
          {
            result = CheckAddDataTypeStructElementRecursive(subElement.DataType);
            if (!result)
            {
              return new ElementCheckResult(() => new CheckAddDataTypeStructElementRecursiveMessage
#pragma warning disable 0618
                (), () => new CheckAddDataTypeStructElementRecursiveException(new CheckAddDataTypeStructElementRecursiveMessage
#pragma warning restore 0618
                  ()));
            }
          }
        }
      }

      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsArrayWidthAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.ArrayWidthAllowed)
        return new ElementCheckResult(() => new CheckArrayWidthNotAllowedMessage
#pragma warning disable 0618
          (), () => new CheckArrayWidthNotAllowedException(new CheckArrayWidthNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsAllowNanAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.AllowNanAllowed)
        return new ElementCheckResult(() => new NanNotAllowedMessage
#pragma warning disable 0618
          (), () => new NanNotAllowedException(new NanNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsEncodingAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.EncodingAllowed)
        return new ElementCheckResult(() => new EncodingNotAllowedMessage
#pragma warning disable 0618
          (), () => new EncodingNotAllowedException(new EncodingNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    internal ElementCheckResult IsMaxValueAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.MaxValueAllowed)
        return new ElementCheckResult(() => new CheckMaxValueNotAllowedMessage
#pragma warning disable 0618
          (), () => new CheckMaxValueNotAllowedException(new CheckMaxValueNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    internal ElementCheckResult IsMinValueAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.MinValueAllowed)
        return new ElementCheckResult(() => new CheckMinValueNotAllowedMessage
#pragma warning disable 0618
          (), () => new CheckMinValueNotAllowedException(new CheckMinValueNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsInvalidValueAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.InvalidValueAllowed)
        return new ElementCheckResult(() => new CheckInvalidValueNotAllowedMessage
#pragma warning disable 0618
          (), () => new CheckInvalidValueNotAllowedException(new CheckInvalidValueNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsInvalidValueAllowedForArrayDataType(double? value)
    {
      // The array width is read through the property only when the base type allows it. If widths
      // are not allowed, this check never fails.
      if (value.HasValue && this.CheckGetArrayWidth())
      {
        if (this.ArrayWidth.HasValue)
        {
          return new ElementCheckResult(()
            => new InvalidValueNotAllowedForArrayDataTypeMessage
#pragma warning disable 0618
            (), ()
            => new InvalidValueNotAllowedForArrayDataTypeException(new InvalidValueNotAllowedForArrayDataTypeMessage
#pragma warning restore 0618
              ()));
        }
      }
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsInvalidValueAllowed(double? value)
    {
      // Only a non-null value is rejected for structures. Clearing is always accepted, which lets
      // SetBaseType switch to structure.
      if (value.HasValue && this.BaseType == BaseTypeEnum.structure)
      {
        return new ElementCheckResult(()
          => new InvalidValueNotAllowedForStructDataTypeMessage
#pragma warning disable 0618
          (), () => new InvalidValueNotAllowedForStructDataTypeException(new InvalidValueNotAllowedForStructDataTypeMessage
#pragma warning restore 0618
            ()));
      }
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsScalingAllowed()
    {
      VariableBaseTypePropertyStatus propertyStatus =
        new VariableBaseTypePropertyStatus(this.baseType);
      if (!propertyStatus.ScalingAllowed)
        return new ElementCheckResult(() => new CheckScalingNotAllowedMessage
#pragma warning disable 0618
          (), () => new CheckScalingNotAllowedException(new CheckScalingNotAllowedMessage
#pragma warning restore 0618
            ()));
      return ElementCheckResult.Empty;
    }

    private ElementCheckResult IsStringTooLong(string value)
    {
      // Null and empty pass. The limit is 128 characters, so a 129-character encoding is rejected.
      if ((!string.IsNullOrEmpty(value)) && (value.Length > 128))
      {
        return new ElementCheckResult(() => new StringTooLongMessage
#pragma warning disable 0618
          (), () => new StringTooLongException(new StringTooLongMessage
#pragma warning restore 0618
            ()));
      }
      return ElementCheckResult.Empty;
    }

    #endregion

    /// <summary>
    /// Gets or sets the scaling.
    /// </summary>
    /// <value>The scaling.</value>
    [PropertyChangedEvent()]
    public ScalingValue Scaling
    {
      get
      {
        ScalingValue scaling;
        // If reading is not allowed the getter returns null rather than throwing. The setter
        // throws through EvaluateResultForException.
        this.TryGetScaling(out scaling); return scaling;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetScaling(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the Scaling property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetScaling(out ScalingValue value)
    {
      ElementCheckResult checkResult = this.CheckGetScaling();
      // When the base type does not allow scaling, the stored scaling is hidden and null is
      // returned.
      value = checkResult ?
        this.scaling : default(ScalingValue);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the Scaling property.
    /// </summary>
    /// <param name="value">The new scaling value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetScaling(ScalingValue value)
    {
      ElementCheckResult checkResult = this.CheckSetScaling(value);
      if (checkResult)
      {
        this.SetScaling(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the Scaling property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetScaling()
    {
      ElementCheckResult checkResult = this.IsScalingAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if an instance of dynamically extensible list type <see cref="ScalingElement">ScalingElement</see> can be created.
    /// </summary>
    /// <param name="scalingType">The element type.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetScalingInstance(
      ScalingElement scalingType)
    {
      ElementCheckResult checkResult =
        this.CheckIsScalingWriteable();
      if (checkResult)
      {
        checkResult &=
          this.IsScalingAllowed();
      }

      return checkResult;
    }

    /// <summary>
    /// Checks if an instance of extensible list type <see cref="ScalingValue">ScalingValue</see> can be created.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetNewScaling()
    {
      ElementCheckResult checkResult =
        this.CheckIsScalingWriteable();
      if (checkResult)
      {
        checkResult &=
          this.IsScalingAllowed();
      }

      return checkResult;
    }

    /// <summary>
    /// Checks if the Scaling property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetScaling(ScalingValue value)
    {
      ElementCheckResult checkResult =
        this.CheckIsScalingWriteable();
      // Null passes the allowed-check, so a scaling can always be removed while the element is
      // writable.
      if (value != null)
      {
        if (checkResult)
        {
          checkResult &=
            this.IsScalingAllowed();
        }
      }

      return checkResult;
    }

    /// <summary>
    /// Creates an instance of extensible list element <see cref="ScalingValue">ScalingValue</see>.
    /// </summary>
    /// <param name="scalingType">The element type.</param>
    /// <returns>The created instance.</returns>
    public ScalingValue SetScalingInstance(
      ScalingElement scalingType)
    {
      ScalingValue scalingInstance = ScalingValue.CreateNew(this, scalingType);
      this.Scaling = scalingInstance;
      return scalingInstance;
    }

    /// <summary>
    /// Creates an instance of extensible list element <see cref="ScalingValue">ScalingValue</see>.
    /// </summary>
    /// <returns>The created instance.</returns>
    public ScalingValue SetNewScaling()
    {
      ScalingValue scalingInstance = ScalingValue.CreateNew(this);
      this.Scaling = scalingInstance;
      return scalingInstance;
    }
   
    internal void SetScaling(
      ScalingValue value)
    {
      // A change is raised only when a different object is assigned. Assigning the same instance
      // again does nothing.
      if (!ReferenceEquals(this.scaling, value))
      {
        BaseElement oldValue = this.scaling;
        this.scaling = value;
        this.UpdateAfterPropertyChange(oldValue, value, "Scaling");
      }
    }
    
    /// <summary>
    /// Checks if the Scaling property can be removed.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckRemoveScaling()
    {
      return this.CheckSetScaling(null);
    }

    /// <summary>
    /// Removes the scaling.
    /// </summary>
    /// <returns><c>true</c> if the scaling was cleared successfully;<c>false</c> otherwise.</returns>
    public bool RemoveScaling()
    {
      if (this.CheckRemoveScaling())
      {
        this.SetScaling(null);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Checks if property Scaling is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsScalingWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the invalid value.
    /// </summary>
    /// <value>The invalid value.</value>
    [PropertyChangedEvent()]
    public double? InvalidValue
    {
      get
      {
        double? value;
        this.TryGetInvalidValue(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetInvalidValue(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the InvalidValue property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetInvalidValue(out double? value)
    {
      ElementCheckResult checkResult = this.CheckGetInvalidValue();
      // When the base type does not allow an invalid value, the getter reports null even if one is
      // stored.
      value = checkResult ?
        (double?)this.invalidValue : default(double?);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the InvalidValue property.
    /// </summary>
    /// <param name="value">The new invalidValue value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetInvalidValue(double? value)
    {
      ElementCheckResult checkResult = this.CheckSetInvalidValue(value);
      if (checkResult)
      {
        this.SetInvalidValue(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the InvalidValue property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetInvalidValue()
    {
      ElementCheckResult checkResult = this.IsInvalidValueAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if the InvalidValue property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetInvalidValue(double? value)
    {
      // Null passes the allowed-check, so clearing stays possible even when the base type forbids
      // an invalid value. The structure and array checks below let null through as well.
      ElementCheckResult checkResult = this.CheckIsInvalidValueWriteable();
      if (value != null)
      {
        if (checkResult)
        {
          checkResult &=
            this.IsInvalidValueAllowed();
        }
      }

      // The following checks run only if everything so far passed. A structure type rejects a
      // non-null value here.
      if (checkResult)
      {
        checkResult &= this.IsInvalidValueAllowed(value);
      }

      // A non-null invalid value is refused when the type currently has an array width, because
      // arrays cannot carry one.
      if (checkResult)
      {
        checkResult &= this.IsInvalidValueAllowedForArrayDataType(value);
      }

      return checkResult;
    }

    internal void SetInvalidValue(
      double? value)
    {
      // The stored value is an ORDouble compared against a null double?. This branch handles
      // "currently unset" and fires a change only when a real value arrives, so null stays null
      // silently.
      if (this.invalidValue == default(double?))
      {
        if (value != null)
        {
          this.invalidValue = value.Value;

          this.UpdateAfterPrimitiveChange("InvalidValue", SynchronizationRelevanceKind.UpdateCounter);
        }
      }
      // else the value is not null
      else if (value == null)
      {
        this.invalidValue = default(double?);

        this.UpdateAfterPrimitiveChange("InvalidValue", SynchronizationRelevanceKind.UpdateCounter);
      }
      else if ((double?)this.invalidValue != value)
      {
        this.invalidValue = value.Value;

        this.UpdateAfterPrimitiveChange("InvalidValue", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Checks if property InvalidValue is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsInvalidValueWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets a value indicating whether [allow na N].
    /// </summary>
    /// <value><c>true</c> if [allow na N]; otherwise, <c>false</c>.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public bool AllowNaN
    {
      get
      {
        bool value;
        this.TryGetAllowNaN(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetAllowNaN(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the AllowNaN property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetAllowNaN(out bool value)
    {
      ElementCheckResult checkResult = this.CheckGetAllowNaN();
      value = checkResult ?
        this.allowNaN : default(bool);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the AllowNaN property.
    /// </summary>
    /// <param name="value">The new allow nan value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetAllowNaN(bool value)
    {
      ElementCheckResult checkResult = this.CheckSetAllowNaN(value);
      if (checkResult)
      {
        this.SetAllowNaN(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the AllowNaN property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetAllowNaN()
    {
      ElementCheckResult checkResult = this.IsAllowNanAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if the AllowNaN property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetAllowNaN(bool value)
    {
      ElementCheckResult checkResult =
        this.CheckIsAllowNaNWriteable();
      if (checkResult)
      {
        checkResult &=
          this.IsAllowNanAllowed();
      }
      return checkResult;
    }
    internal void SetAllowNaN(bool value)
    {
      if (this.allowNaN != value)
      {
        this.allowNaN = value;
        this.UpdateAfterPrimitiveChange("AllowNaN", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this property is available for reading and writing.
    /// </summary>
    /// <value><c>true</c> if AllowNaN is available; otherwise, <c>false</c>.</value>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public bool IsAllowNaNAvailable
    {
      get
      {
        bool value;
        this.TryGetIsAllowNaNAvailable(out value);
        return value;
      }
    }

    /// <summary>
    /// Tries to get the availability of the allow nan property.
    /// </summary>
    /// <param name="value">Receives the current availability of the allow nan property.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetIsAllowNaNAvailable(
      out bool value)
    {
      ElementCheckResult checkResult =
        this.IsAllowNanAllowed();
      // Availability is the check result converted to bool. The check result itself is returned as
      // well, for the message.
      value = checkResult;
      return checkResult;
    }

    /// <summary>
    /// Determines whether property AllowNaN is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsAllowNaNWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }
    
    /// <summary>
    /// Gets or sets the width of the array.
    /// </summary>
    /// <value>The width of the array.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public int? ArrayWidth
    {
      get
      {
        int? value;
        this.TryGetArrayWidth(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetArrayWidth(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the ArrayWidth property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetArrayWidth(out int? value)
    {
      ElementCheckResult checkResult = this.CheckGetArrayWidth();
      value = checkResult ?
        this.arrayWidth : default(int?);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the ArrayWidth property.
    /// </summary>
    /// <param name="value">The new array width value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetArrayWidth(int? value)
    {
      ElementCheckResult checkResult = this.CheckSetArrayWidth(value);
      if (checkResult)
      {
        this.SetArrayWidth(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the ArrayWidth property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetArrayWidth()
    {
      return this.IsArrayWidthAllowed();
    }

    /// <summary>
    /// Checks if the ArrayWidth property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetArrayWidth(int? value)
    {
      ElementCheckResult checkResult = this.CheckIsArrayWidthWriteable();
      // A null width passes regardless of base type, which keeps clearing possible.
      if (value != null)
      {
        if (checkResult)
        {
          checkResult &=
            this.IsArrayWidthAllowed();
        }
      }
      return checkResult;
    }

    internal void SetArrayWidth(int? value)
    {
      // Clearing the width also clears the AUTOSAR array element type, and that happens before the
      // width changes. As a result, observers of that change still see the old width.
      if (this.arrayWidth != value)
      {
        if (!value.HasValue)
        {
          this.SetAutosarArrayElementType(null);
        }
        
        this.arrayWidth = value;

        this.UpdateAfterPrimitiveChange("ArrayWidth", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Checks if property ArrayWidth is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsArrayWidthWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the encoding.
    /// </summary>
    /// <value>The encoding.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public string Encoding
    {
      get
      {
        string value;
        this.TryGetEncoding(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetEncoding(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the Encoding property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetEncoding(out string value)
    {
      ElementCheckResult checkResult = this.CheckGetEncoding();
      value = checkResult ?
        this.encoding : default(string);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the Encoding property.
    /// </summary>
    /// <param name="value">The new encoding value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetEncoding(string value)
    {
      ElementCheckResult checkResult = this.CheckSetEncoding(value);
      if (checkResult)
      {
        this.SetEncoding(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the Encoding property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetEncoding()
    {
      ElementCheckResult checkResult = this.IsEncodingAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if the Encoding property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetEncoding(string value)
    {
      // The checks short-circuit: writeable, then allowed for the base type, then the length
      // check. The first failure is the one returned.
      ElementCheckResult checkResult =
        this.CheckIsEncodingWriteable();
      if (checkResult)
      {
        checkResult &= this.IsEncodingAllowed();
        if (checkResult)
        {
          checkResult &= this.IsStringTooLong(value);
        }
      }
      return checkResult;
    }

    internal void SetEncoding(string value)
    {
      // Empty is normalised to null, so "" and null never count as a change.
      if (string.IsNullOrEmpty(value))
      {
        value = null;
      }
      if (this.encoding != value)
      {
        this.encoding = value;

        this.UpdateAfterPrimitiveChange("Encoding", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this property is available for reading and writing.
    /// </summary>
    /// <value><c>true</c> if Encoding is available; otherwise, <c>false</c>.</value>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public bool IsEncodingAvailable
    {
      get
      {
        bool value;
        this.TryGetIsEncodingAvailable(
          out value);
        return value;
      }
    }

    /// <summary>
    /// Tries to get the availability of the encoding property.
    /// </summary>
    /// <param name="value">Receives the current availability of the encoding property.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetIsEncodingAvailable(
      out bool value)
    {
      ElementCheckResult checkResult =
        this.IsEncodingAllowed();
      value = checkResult;
      return checkResult;
    }

    /// <summary>
    /// Determines whether property Encoding is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsEncodingWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the minimum value.
    /// </summary>
    /// <value>The minimum value.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public Limit? MinValue
    {
      get
      {
        Limit? value;
        this.TryGetMinValue(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetMinValue(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the MinValue property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetMinValue(out Limit? value)
    {
      ElementCheckResult checkResult = this.CheckGetMinValue();
      value = checkResult ?
        (Limit?)this.minValue : default(Limit?);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the MinValue property.
    /// </summary>
    /// <param name="value">The new minValue value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetMinValue(Limit? value)
    {
      ElementCheckResult checkResult = this.CheckSetMinValue(value);
      if (checkResult)
      {
        this.SetMinValue(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the MinValue property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetMinValue()
    {
      ElementCheckResult checkResult = this.IsMinValueAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if the MinValue property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetMinValue(Limit? value)
    {
      ElementCheckResult checkResult =
        this.CheckIsMinValueWriteable();
      // Null passes the allowed-check, so clearing a limit depends on writability alone.
      if (value != null)
      {
        if (checkResult)
        {
          checkResult &=
            this.IsMinValueAllowed();
        }
      }
      return checkResult;
    }
    internal void SetMinValue(Limit? value)
    {
      // The current value is compared through the checked getter, which gives null when minimums
      // are not allowed. Setting null then raises no event, even if a value is stored.
      if (this.MinValue != value)
      {
        this.minValue = value;
        this.UpdateAfterPrimitiveChange("MinValue", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this property is available for reading and writing.
    /// </summary>
    /// <value><c>true</c> if MinValue is available; otherwise, <c>false</c>.</value>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public bool IsMinValueAvailable
    {
      get
      {
        bool value;
        this.TryGetIsMinValueAvailable(out value);
        return value;
      }
    }

    /// <summary>
    /// Tries to get the availability of the min value property.
    /// </summary>
    /// <param name="value">Receives the current availability of the min value property.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetIsMinValueAvailable(
      out bool value)
    {
      ElementCheckResult checkResult =
        this.IsMinValueAllowed();
      value = checkResult;
      return checkResult;
    }

    /// <summary>
    /// Determines whether property MinValue is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsMinValueWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the type of the value base.
    /// </summary>
    /// <value>The type of the value base.</value>
    [PropertyChangedEvent()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public BaseTypeEnum BaseType
    {
      get
      {
        // The base type is read with no check, because every other check depends on it.
        return this.baseType;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetBaseType(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to set the value of the BaseType property.
    /// </summary>
    /// <param name="value">The new base type value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetBaseType(BaseTypeEnum value)
    {
      ElementCheckResult checkResult = this.CheckSetBaseType(value);
      if (checkResult)
      {
        this.SetBaseType(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the BaseType property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetBaseType(BaseTypeEnum value)
    {
      ElementCheckResult checkResult =
        this.CheckIsBaseTypeWriteable();
      // Before a switch to structure, the type checks that the invalid value may be cleared,
      // because SetBaseType clears it.
      if ((value == BaseTypeEnum.structure))
      {
        if (checkResult)
        {
          checkResult &=
            this.CheckSetInvalidValue(null);
        }
      }
      return checkResult;
    }
    internal void SetBaseType(BaseTypeEnum value)
    {
      if (this.baseType != value)
      {
        // The new base type is stored before the dependent fields are tidied, and the change event
        // fires first.
        this.baseType = value;

        this.UpdateAfterPrimitiveChange("BaseType", SynchronizationRelevanceKind.UpdateCounter);

        // A structure cannot hold an invalid value. Any other base type cannot hold members, so
        // switching away from structure deletes every struct element.
        if (value == BaseTypeEnum.structure)
        {
          this.SetInvalidValue(null);
        }
        else
        {
          this.ClearDataTypeStructElements();
        }

        // The encoding survives only for String, and the AUTOSAR array element type only for
        // non-String types. Both fields are written directly, so no change event is raised for
        // them.
        if (value == BaseTypeEnum.String)
        {
          this.autosarArrayElementType = null;
        }
        else
        {
          this.encoding = null;
        }
        // A bitfield starts at 1 bit and cannot be an array, hold NaN or have an encoding. Every
        // other base type resets the bit count to 0.
        if (value == BaseTypeEnum.bitfield)
        {
          this.numberOfBits = 1;
          this.autosarArrayElementType = null;

          this.arrayWidth = null;
          this.SetAllowNaN(false);
          this.SetEncoding(null);
        }
        else
        {
          // A zero bit count marks a non-bitfield type. CheckSetNumberOfBits refuses any change
          // unless the type is a bitfield.
          this.numberOfBits = 0;
        }
      }
    }

    /// <summary>
    /// Checks if property BaseType is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsBaseTypeWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the maximum value.
    /// </summary>
    /// <value>The maximum value.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public Limit? MaxValue
    {
      get
      {
        Limit? value;
        this.TryGetMaxValue(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetMaxValue(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries to get the value of the MaxValue property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetMaxValue(out Limit? value)
    {
      ElementCheckResult checkResult = this.CheckGetMaxValue();
      value = checkResult ?
        (Limit?)this.maxValue : default(Limit?);
      return checkResult;
    }

    /// <summary>
    /// Tries to set the value of the MaxValue property.
    /// </summary>
    /// <param name="value">The new maxValue value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetMaxValue(Limit? value)
    {
      ElementCheckResult checkResult = this.CheckSetMaxValue(value);
      if (checkResult)
      {
        this.SetMaxValue(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the MaxValue property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetMaxValue()
    {
      ElementCheckResult checkResult = this.IsMaxValueAllowed();
      return checkResult;
    }

    /// <summary>
    /// Checks if the MaxValue property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetMaxValue(Limit? value)
    {
      ElementCheckResult checkResult =
        this.CheckIsMaxValueWriteable();
      if (value != null)
      {
        if (checkResult)
        {
          checkResult &=
            this.IsMaxValueAllowed();
        }
      }
      return checkResult;
    }
    internal void SetMaxValue(Limit? value)
    {
      // Same as for the minimum: the comparison uses the checked getter, so a hidden maximum
      // compares as null.
      if (this.MaxValue != value)
      {
        this.maxValue = value;
        this.UpdateAfterPrimitiveChange("MaxValue", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this property is available for reading and writing.
    /// </summary>
    /// <value><c>true</c> if MaxValue is available; otherwise, <c>false</c>.</value>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public bool IsMaxValueAvailable
    {
      get
      {
        bool value;
        this.TryGetIsMaxValueAvailable(out value);
        return value;
      }
    }

    /// <summary>
    /// Tries to get the availability of the max value property.
    /// </summary>
    /// <param name="value">Receives the current availability of the max value property.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetIsMaxValueAvailable(
      out bool value)
    {
      ElementCheckResult checkResult =
        this.IsMaxValueAllowed();
      value = checkResult;
      return checkResult;
    }

    /// <summary>
    /// Determines whether property MaxValue is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsMaxValueWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets a value indicating whether [create typedef].
    /// </summary>
    /// <value><c>true</c> if [create typedef]; otherwise, <c>false</c>.</value>
    [PropertyChangedEvent()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public bool CreateTypedef
    {
      get
      {
        // The typedef flag has no base-type restriction. Only writability is checked.
        return this.createTypedef;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetCreateTypedef(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    
    /// <summary>
    /// Tries to set the value of the CreateTypedef property.
    /// </summary>
    /// <param name="value">The new createTypedef value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetCreateTypedef(bool value)
    {
      ElementCheckResult checkResult = this.CheckSetCreateTypedef(value);
      if (checkResult)
      {
        this.SetCreateTypedef(value);
      }
      return checkResult;
    }
    
    /// <summary>
    /// Checks if the CreateTypedef property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetCreateTypedef(bool value)
    {
      ElementCheckResult checkResult =
        this.CheckIsCreateTypedefWriteable();
      return checkResult;
    }
    /// <summary>
    /// Writes only on a real change, so setting the same flag again raises no event.
    /// </summary>
    internal void SetCreateTypedef(bool value)
    {
      if (this.createTypedef != value)
      {
        this.createTypedef = value;
        this.UpdateAfterPrimitiveChange("CreateTypedef", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Determines whether property CreateTypedef is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsCreateTypedefWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets the data type struct elements.
    /// </summary>
    /// <value>The data type structure elements.</value>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public IEntityList<DataTypeStructElementValue>
      DataTypeStructElements
    {
      get
      {
        return this.dataTypeStructElements;
      }
    }

    /// <summary>
    /// This adds without the recursion check and is used while synchronising from the library. The
    /// change event is still raised.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        int index = this.dataTypeStructElements.InternalAdd((DataTypeStructElementValue)newObject);
        var changedEventArgs = EntityListChangedEventArgs.AddItem(this.dataTypeStructElements, index, (DataTypeStructElementValue)newObject);
        this.UpdateAfterListChange((DataTypeStructElementValue)null, (DataTypeStructElementValue)newObject, this.dataTypeStructElements, changedEventArgs);
      }
      else
        base.AddWithoutTests(list, newObject);
    }

    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.AddDataTypeStructElement((DataTypeStructElementValue)newObject);
      }
      else
        return base.Add(list, newObject);
    }

    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        this.InsertDataTypeStructElement(index, (DataTypeStructElementValue)newObject);
      }
      else
        base.Insert(list, index, newObject);
    }

    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.CheckAddDataTypeStructElement((DataTypeStructElementValue)newObject);
      }
      else
        return base.CheckAdd(list, newObject);
    }

    internal override object AddNew(System.Collections.IList list)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.AddNewDataTypeStructElement();
      }
      else
        return base.AddNew(list);
    }

    internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.CheckAddNewDataTypeStructElement();
      }
      else
        return base.CheckAddNew(list);
    }

    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.RemoveDataTypeStructElement((DataTypeStructElementValue)oldObject);
      }
      else
        return base.Remove(list, oldObject);
    }

    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.CheckRemoveDataTypeStructElement((DataTypeStructElementValue)oldObject);
      }
      else
        return base.CheckRemove(list, oldObject);
    }

    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.MoveDataTypeStructElement(from, to);
      }
      else
        return base.Move(list, from, to);
    }

    internal override object CreateNew(System.Collections.IList list)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        return this.CreateNewDataTypeStructElement();
      }
      else
        return base.CreateNew(list);
    }

    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (ReferenceEquals(sourceList, this.dataTypeStructElements))
      {
        return this.MoveDataTypeStructElementTo((DataTypeStructElementValue)entity, destinationList, newIndex);
      }
      else
        return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (ReferenceEquals(sourceList, this.dataTypeStructElements))
      {
        return this.CheckMoveDataTypeStructElementTo((DataTypeStructElementValue)entity, destinationList, newIndex);
      }
      else
        return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }

    /// <summary>
    /// The list is sorted in place and a reorganised event is raised with no single added or
    /// removed item.
    /// </summary>
    internal override void Sort(System.Collections.IList list)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        // The list sorts itself. Its order then stands for the member order used by the
        // compatibility checks.
        this.dataTypeStructElements.InternalSort();
        var changedEventArgs = EntityListChangedEventArgs.Reorganized(this.dataTypeStructElements);
        this.UpdateAfterListChange((DataTypeStructElementValue)null, (DataTypeStructElementValue)null, this.dataTypeStructElements, changedEventArgs);
      }
      else
        base.Sort(list);
    }

    internal override void Clear(System.Collections.IList list)
    {
      if (ReferenceEquals(list, this.dataTypeStructElements))
      {
        this.ClearDataTypeStructElements();
      }
      else
        base.Clear(list);
    }

    /// <summary>
    /// Adds the given data type structure element to the the data type structure element list.
    /// </summary>
    /// <param name="dataTypeStructElement">Specifies the data type structure element to be added.</param>
    /// <remarks>
    /// <para> The owner of <paramref name="dataTypeStructElement"/> will be changed to the the data type structure element collection's owner.</para>
    /// </remarks>
    /// <returns>The index at which the item has been added.</returns>
    public int AddDataTypeStructElement(DataTypeStructElementValue dataTypeStructElement)
    {
      var checkResult = this.CheckAddDataTypeStructElement(dataTypeStructElement);
      BaseElement.EvaluateResultForException(checkResult);

      // The check runs first and throws on failure, so a recursive member is never inserted.
      int index = this.dataTypeStructElements.InternalAdd(dataTypeStructElement);

      var changedEventArgs = EntityListChangedEventArgs.AddItem(this.dataTypeStructElements, index, dataTypeStructElement);
      this.UpdateAfterListChange((DataTypeStructElementValue)null, dataTypeStructElement, this.dataTypeStructElements, changedEventArgs);

      return index;
    }

    /// <summary>
    /// Inserts a data type structure element into the data type structure element list at the specified index.
    /// </summary>
    /// <param name="index">Specifies the 0-based index at which the data type structure element should be inserted.</param>
    /// <param name="dataTypeStructElement">Specifies  the data type structure element to be inserted.</param>
    /// <remarks>
    /// <para> The owner of <paramref name="dataTypeStructElement"/> will be changed to the the data type structure element collection's owner.</para>
    /// </remarks>
    public void InsertDataTypeStructElement(int index, DataTypeStructElementValue dataTypeStructElement)
    {
      var result = this.CheckAddDataTypeStructElement(dataTypeStructElement);
      BaseElement.EvaluateResultForException(result);

      this.dataTypeStructElements.InternalInsert(index, dataTypeStructElement);

      var changedEventArgs = EntityListChangedEventArgs.InsertItem(this.dataTypeStructElements, index, dataTypeStructElement);
      this.UpdateAfterListChange((DataTypeStructElementValue)null, dataTypeStructElement, this.dataTypeStructElements, changedEventArgs);
    }

    /// <overloads>
    /// <para>Determines whether a <em>DataTypeStructElementValue</em> is applicable for Add operation.</para>
    /// </overloads>
    /// <summary>
    /// Provides status information whether the given data type structure element can be added to the the data type structure element list.
    /// </summary>
    /// <param name="reference">Specifies reference of type DataTypeStructElementValue.</param>
    /// <returns>The check result.</returns>
    /// <exception cref="InvalidArgumentException">
    /// <para><paramref name="reference"/> is not an instance of type DataTypeStructElementValue.</para>
    /// </exception>
    public ElementCheckResult CheckAddDataTypeStructElement(object reference)
    {
      // A null reference is rejected through the assertion. Both member wrappers and data types
      // are accepted, and anything else is checked as a null type and passes.
      if (reference == null)
      {
        DoAssert.IfArgumentNull(reference, "reference");
      }

      DataTypeValue dataType;
      if (reference is DataTypeStructElementValue)
      {
        dataType = ((DataTypeStructElementValue)reference).DataType;
      }
      else
      {
        dataType = reference as DataTypeValue;
      }
      ElementCheckResult result = this.CheckAddDataTypeStructElementRecursive(dataType);

      return result;
    }

    /// <summary>
    /// Adds a new created data type structure element to the the data type structure element list.
    /// </summary>
    /// <remarks>
    /// <para> The data type structure element will be created with <see cref="CreateNewDataTypeStructElement">CreateNewDataTypeStructElement</see>.</para>
    /// </remarks>
    /// <returns>The created data type structure element.</returns>
    public DataTypeStructElementValue AddNewDataTypeStructElement()
    {
      DataTypeStructElementValue newDataTypeStructElement = CreateNewDataTypeStructElement();
      this.AddDataTypeStructElement(newDataTypeStructElement);

      return newDataTypeStructElement;
    }

    /// <summary>
    /// Provides status information wether the AddNewDataTypeStructElement operation is applicable on the the data type structure element list.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckAddNewDataTypeStructElement()
    {
      ElementCheckResult checkResult = ElementCheckResult.Empty;
      // A throwaway member is created only to probe the add check, inside a temporary-creation
      // scope so it does not stay in the model.
      using (BaseElement.TempElementCreation())
      {
        checkResult = this.CheckAddDataTypeStructElement(this.CreateNewDataTypeStructElement());
      }
      return checkResult;
    }

    /// <summary>
    /// Creates a new data type structure element.
    /// </summary>
    /// <remarks>
    /// <para>The data type structure element is created without being added to the the data type structure element list.</para>
    /// <para>The owner of the data type structure element will be set to the the data type structure element list's owner.</para>
    /// <para>Before adding the created data type structure element to the the data type structure element list its required mandatory properties 
    /// may be read or set with further methods. In this state the option of adding it will not be applicable 
    /// for the the data type structure element list. As soon as this changes the created data type structure element 
    /// will be added to the list automatically. 
    /// If it comes to the point that it cannot be added any longer 
    /// it will be removed from the document.</para>
    /// <para>If the data type structure element can be added initially, it may be added to the the data type structure element list 
    /// either by using <see cref="AddDataTypeStructElement">AddDataTypeStructElement</see> or directly by setting 
    /// its owner explicitly to the extensible list.</para>
    /// <para>In order to obtain the information wether the Add operation can be applied in the creation phase 
    /// further methods may be used. The method CheckAddDataTypeStructElement() of the the data type structure element list will 
    /// reflect the status. The methods for accessing the single properties of created instance
    /// will change their availability according to the creation status as well.</para>
    /// <para>Please note that the declared Role will be ignored in non creation state. The methods operating on the element list
    /// each have a possible implicit operation value, which is "All",
    /// as the property is of kind Primitive. This means that the methods which 
    /// have the operation <i>Add</i> as Role may also be used for the <i>Change</i> operation. If the role 
    /// should be limited explicitly to the declared role it may be done with 
    /// the Check method modifications.</para>
    /// </remarks>
    /// <returns>The created data type structure element.</returns>
    public DataTypeStructElementValue CreateNewDataTypeStructElement()
    {
      return DataTypeStructElementValue.CreateNew(this);
    }

    /// <summary>
    /// Removes the given data type structure element from the the data type structure element list.
    /// </summary>
    /// <param name="dataTypeStructElement">Specifies the data type structure element to be removed.</param>
    /// <returns><c>true</c> if the removal was successful; <c>false</c> otherwise.</returns>
    public bool RemoveDataTypeStructElement(DataTypeStructElementValue dataTypeStructElement)
    {
      var checkResult = this.CheckRemoveDataTypeStructElement(dataTypeStructElement);
      BaseElement.EvaluateResultForException(checkResult);

      // The remove event is raised even when the element was not in the list, with index -1. The
      // return value tells the caller whether removal happened.
      bool success = this.dataTypeStructElements.InternalRemove(dataTypeStructElement);

      var changedEventArgs = EntityListChangedEventArgs.RemoveItem(this.dataTypeStructElements, -1, dataTypeStructElement);
      this.UpdateAfterListChange(dataTypeStructElement, (DataTypeStructElementValue)null, this.dataTypeStructElements, changedEventArgs);

      return success;
    }

    /// <summary>
    /// Provides status information whether the given data type structure element can be removed from the the data type structure element list.
    /// </summary>
    /// <param name="dataTypeStructElement">Specifies the data type structure element remove.</param>
    /// <returns>The check result.</returns>
    /// <exception cref="InvalidArgumentException">
    /// <para><paramref name="dataTypeStructElement"/> is null.</para>
    /// </exception>
    public ElementCheckResult CheckRemoveDataTypeStructElement(DataTypeStructElementValue dataTypeStructElement)
    {
      DoAssert.IfArgumentNull(dataTypeStructElement, "dataTypeStructElement");

      return this.CheckAreDataTypeStructElementsWriteable();
    }

    /// <summary>
    /// Moves the given data type structure element's position inside the the data type structure element list.
    /// </summary>
    /// <param name="from">Specifies the 0-based index of a data type structure element to move.</param>
    /// <param name="to">Specifies the 0-based target index.</param>
    /// <returns><c>true</c> if the move was successful; <c>false</c> otherwise.</returns>
    public bool MoveDataTypeStructElement(int from, int to)
    {
      // Moving to the same index is reported as no move and raises no event.
      if (from != to)
      {
        if (this.dataTypeStructElements.InternalMove(from, to))
        {
          // The moved item is read at its new index, after the move.
          DataTypeStructElementValue movedItem = this.dataTypeStructElements[to];

          var changedEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.dataTypeStructElements, from, to, movedItem);
          this.UpdateAfterListChange((DataTypeStructElementValue)null, (DataTypeStructElementValue)null, this.dataTypeStructElements, changedEventArgs);

          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Moves a data type structure element from the the data type structure element list to the given destination collection.
    /// </summary>
    /// <param name="dataTypeStructElement">Specifies the dataTypeStructElement to move.</param>
    /// <param name="destinationList">Specifies the destination element collection.</param>
    /// <param name="newIndex">Specifies the target index in the destination element collection.</param>
    /// <returns><c>true</c> if the move was successful; <c>false</c> otherwise.</returns>
    public bool MoveDataTypeStructElementTo(DataTypeStructElementValue dataTypeStructElement, System.Collections.IList destinationList, int newIndex)
    {
      var checkResult = this.CheckMoveDataTypeStructElementTo(dataTypeStructElement, destinationList, newIndex);
      BaseElement.EvaluateResultForException(checkResult);

      // The element is removed here without an event and inserted through the destination list,
      // which raises its own events. One moved-extern event then follows for this list.
      bool success = this.dataTypeStructElements.InternalRemove(dataTypeStructElement);
      destinationList.Insert(newIndex, dataTypeStructElement);
            
      var changedEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.dataTypeStructElements, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, dataTypeStructElement);
      this.UpdateAfterListChange((DataTypeStructElementValue)null, (DataTypeStructElementValue)null, this.dataTypeStructElements, changedEventArgs);

      return success;
    }

    /// <summary>
    /// Provides status information wether a data type structure element can be moved from the the data type structure element list to the given destination collection.
    /// </summary>
    /// <param name="dataTypeStructElement">Specifies the data type structure element to move.</param>
    /// <param name="destinationList">Specifies the destination element collection.</param>
    /// <param name="newIndex">Specifies the target index in the destination element collection.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckMoveDataTypeStructElementTo(DataTypeStructElementValue dataTypeStructElement, System.Collections.IList destinationList, int newIndex)
    {
      // Only framework entity lists can take the element, because the destination owner's add
      // check is needed. Any other list is refused.
      if (destinationList is IInternalEntityList)
      {
        var result = this.CheckRemoveDataTypeStructElement(dataTypeStructElement);
        if (result)
        {
          result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, dataTypeStructElement);
        }
        return result;
      }
      else
      {
        return new ElementCheckResult(() =>
#pragma warning disable 0618
          new CannotMoveElementToDestinationlistMessage
#pragma warning restore 0618
          (),
          () =>
#pragma warning disable 0618
            new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage
#pragma warning restore 0618
          ()));
      }
    }

    /// <summary>
    /// Removes all data type structure elements from the the data type structure element list.
    /// </summary>
    public void ClearDataTypeStructElements()
    {
      // The members are snapshotted before clearing. Removed children are deleted from the model
      // only after the cleared event has gone out, so listeners can still reach them.
      List<DataTypeStructElementValue> removedEntities = new List<DataTypeStructElementValue>(this.dataTypeStructElements);
      this.dataTypeStructElements.InternalClear();

      var changedEventArgs = EntityListChangedEventArgs.Cleared(this.dataTypeStructElements, removedEntities);
      this.UpdateAfterListChange((DataTypeStructElementValue)null, (DataTypeStructElementValue)null, this.dataTypeStructElements, changedEventArgs);

      this.DeleteChildren(removedEntities);
    }
    /// <summary>
    /// Provides status information whether the list operations applicable on the the data type structure element list 
    /// list.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckAreDataTypeStructElementsWriteable()
    {
      return this.CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Synchronizes the given type from the given library element.
    /// </summary>
    /// <returns>A list of synchronization messages caught.</returns>
    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();

      var libraryLink = (DataType)LibraryElementLink;
      // Name, author, description and custom attributes are taken over only when the element is
      // linked and the base synchronisation reported nothing.
      if ((this.LibraryLinkStatus != LibraryLinkStatusEnum.None) && (result.Count == 0))
      {
        result.AddRange(SynchronizeNameAuthorDescription());
        result.AddRange(this.SynchronizeCustomAttributes());
      }
      // The remaining properties are synchronised in every case, including when earlier steps
      // reported messages. Scaling and members come first, then the primitives.
      result.AddRange(this.SynchronizeEntityProperty<ScalingValue, ScalingElement>(
         new ValueElementPropertyGetter<ScalingValue>(() => { return this.scaling; }),
         null,
         new LibraryElementPropertyGetter<ScalingElement>(() => { return libraryLink.ScalingElement; }),
         null,
         new ValueElementBaseElementListItemAdderReturn<ScalingElement>(SetNewScalingInstance)
         ));

      // The library values are written straight into the fields, with no checks and no change
      // events of their own.
      result.AddRange(SynchronizePrimitiveProperty<Limit?>(
         () => { return libraryLink.MinValue; },
         (item) => { this.minValue = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<Limit?>(
         () => { return libraryLink.MaxValue; },
         (item) => { this.maxValue = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<ORDouble>(
         () => { return (ORDouble)libraryLink.InvalidValue; },
         (item) => { this.invalidValue = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<string>(
         () => { return libraryLink.Encoding; },
         (item) => { this.encoding = item; }
         ));

      result.AddRange(this.SynchronizeListProperty<DataTypeStructElementValue, DataTypeStructElement>(
        new ValueElementListFieldGetter<DataTypeStructElementValue>(() => { return this.dataTypeStructElements; }),
        new LibraryElementListFieldGetter<DataTypeStructElement>(() => { return libraryLink.DataTypeStructElements; }),
        null,
        new ValueElementBaseElementListItemAdderReturn<DataTypeStructElement>(AddNewDataTypeStructElementInstance)
      ));

      result.AddRange(SynchronizePrimitiveProperty<bool>(
         () => { return libraryLink.CreateTypedef; },
         (item) => { this.createTypedef = item; }
         ));
      // The base type is written directly here, so the dependent-field cleanup in SetBaseType does
      // not run during synchronisation.
      result.AddRange(SynchronizePrimitiveProperty<BaseTypeEnum>(
         () => { return libraryLink.BaseType; },
         (item) => { this.baseType = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<int?>(
         () => { return libraryLink.ArrayWidth; },
         (item) => { this.arrayWidth = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<bool>(
         () => { return libraryLink.AllowNaN; },
         (item) => { this.allowNaN = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<string>(
         () => { return libraryLink.AutosarArrayElementType; },
         (item) => { this.autosarArrayElementType = item; }
         ));
      result.AddRange(SynchronizePrimitiveProperty<uint>(
         () => { return libraryLink.NumberOfBits; },
         (item) => { this.numberOfBits = item; }
         ));

      return result;
    }

    /// <summary>
    /// Adds a new instance of type DataTypeStructElementValue to the collection of data type struct elements
    /// </summary>
    /// <param name="item">The library item <see cref="DataTypeStructElement">DataTypeStructElement</see> specifying the data type struct element. May not be null.</param>
    /// <returns>The value item <see cref="DataTypeStructElementValue">DataTypeStructElementValue</see>.</returns>
    private DataTypeStructElementValue AddNewDataTypeStructElementInstance(
      DataTypeStructElement item)
    {
      DataTypeStructElementValue instance = DataTypeStructElementValue.CreateNew(this, item);
      this.AddWithoutTests(this.dataTypeStructElements, instance);
      return instance;
    }

    /// <summary>
    /// Sets a new instance of type ScalingValue to the property scaling.
    /// </summary>
    /// <param name="item">The library item <see cref="ScalingElement">ScalingElement</see> specifying the Scaling. May not be null.</param>
    /// <returns>The value item <see cref="ScalingValue">ScalingValue</see>.</returns>
    private ScalingValue SetNewScalingInstance(
      ScalingElement item)
    {
      // A null library scaling clears the local scaling instead of creating one.
      if (item == null)
      {
        this.SetScaling(null);
        return null;
      }
      this.SetScaling(ScalingValue.CreateNew(this, item));
      // The result is read back through the property. That returns null if the base type does not
      // allow scaling.
      return this.Scaling;
    }

    #region IAffectsComSignalMapping Members

    /// <inheritdoc/>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public IList<ModuleConfiguration>
      AffectedModuleConfigurationsForComSignalMapping
    {
      get
      {
        // Only an owner four levels up that is a software component supplies module
        // configurations. Otherwise a new empty list comes back on every call.
        if (this.Owner != null && this.Owner.Owner != null && this.Owner.Owner.Owner != null
          && this.Owner.Owner.Owner.Owner is SoftwareComponentValue)
        {
          return ((SoftwareComponentValue)this.Owner.Owner.Owner.Owner).AffectedModuleConfigurationsForComSignalMapping;
        }

        return new List<ModuleConfiguration>();
      }
    } 

    #endregion

    #region IAffectsConnectionAnalysis

    /// <inheritdoc/>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public sealed override bool IsTypeOnlySynchronized
    {
      get
      {
        // The flag is true only when this type is linked to a library element and its owner is
        // either not synchronizable or not linked itself.
        if (this.LibraryElementLink != null && !this.LibraryElementLink.IsEmpty)
        {
          SynchronizableValueElement parentElement = this.Owner as SynchronizableValueElement;
          if (parentElement == null || parentElement.LibraryElementLink == null || parentElement.LibraryElementLink.IsEmpty)
          {
            return true;
          }
        }
        return false;
      }
    }

    #endregion

    /// <summary>
    /// Gets the name of the autosarArrayElementType.
    /// </summary>
    /// <value>
    /// <para>Unique identifier for the data type element, it can be used additionally for
    /// definition data types reusable in the context of AUTOSAR. This name should follow the naming conventions
    /// specified by AUTOSAR.</para>
    /// </value>
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    [PropertyChangedEvent()]
    public string AutosarArrayElementType
    {
      get
      {
        return this.autosarArrayElementType;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetAutosarArrayElementType(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    private void SetAutosarArrayElementType(string value)
    {
      // Reference and ordinal string comparison. Null and empty count as different here, unlike
      // SetEncoding.
      if (this.autosarArrayElementType != value)
      {
        this.autosarArrayElementType = value;

        this.UpdateAfterPrimitiveChange("AutosarArrayElementType", SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    /// <summary>
    /// Tries to set the value of the <see cref="AutosarArrayElementType">AutosarArrayElementType</see> property.
    /// </summary>
    /// <param name="value">The new autosarArrayElementType value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetAutosarArrayElementType(string value)
    {
      ElementCheckResult checkResult = this.CheckSetAutosarArrayElementType(value);
      if (checkResult)
      {
        this.SetAutosarArrayElementType(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Determines whether property AutosarArrayElementType is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsAutosarArrayElementTypeWriteable()
    {
      ElementCheckResult checkResult = base.CheckIsSynchronizedPropertyWritable();
      if (checkResult)
      {
        // A non-null probe value is checked because the writable question depends on the width and
        // base type rules, not on any particular name.
        checkResult &= this.CheckSetAutosarArrayElementType("/magicDummy");
      }
      return checkResult;
    }

    /// <summary>
    /// Checks if the AutosarArrayElementType property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetAutosarArrayElementType(string value)
    {
      ElementCheckResult checkResult = base.CheckIsSynchronizedPropertyWritable();
      if (checkResult)
      {
        // Once the element is writable, the decision is left to the library type's static rule,
        // which gets the current width and base type.
        return DataType.CheckSetAutosarArrayElementType(value, this.ArrayWidth, this.baseType);
      }

      return checkResult;
    }

    /// <summary>
    /// Gets the name of the numberOfBits.
    /// </summary>
    /// <value>
    /// <para>Number of total bits for bitfield. Only is set for basetype 'bitfield'.
    /// Range [1...32]. 1 is used for boolean.</para>
    /// </value>
    [PropertyChangedEvent()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
    public uint NumberOfBits
    {
      get
      {
        return this.numberOfBits;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetNumberOfBits(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    internal void SetNumberOfBits(uint value)
    {
      if (this.NumberOfBits != value)
      {
        this.numberOfBits = value;

        this.UpdateAfterPrimitiveChange("NumberOfBits", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    #region Number of bits

    /// <summary>
    /// Provides status information whether the SetNumberOfBits can be applied.
    /// </summary>
    /// <param name="value">The new value</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetNumberOfBits(uint value)
    {
      // This uses the general writeable check rather than the synchronized-property check that the
      // other properties use, so library-linked status is not consulted.
      ElementCheckResult checkResult = CheckIsWriteable();
      if (!checkResult)
      {
        return checkResult;
      }

      // The bit count is writable only on bitfields, which keeps it at 0 for every other base
      // type.
      if (this.baseType != BaseTypeEnum.bitfield)
      {
        return new ElementCheckResult(() => new
#pragma warning disable 0618
          NumberOfBitsForBitfieldOnlyMessage(this),
#pragma warning restore 0618
           () => new
#pragma warning disable 0618
             NumberOfBitsForBitfieldOnlyException(new NumberOfBitsForBitfieldOnlyMessage
#pragma warning restore 0618
               (this)));
      }

      // Allowed range is 1 to 32 inclusive. 0 and 33 are both rejected.
      if (value < 1 || value > 32)
      {
        return new ElementCheckResult(() => new
#pragma warning disable 0618
          InvalidNumberOfBitsMessage(this),
#pragma warning restore 0618
           () => new
#pragma warning disable 0618
             InvalidNumberOfBitsException(new InvalidNumberOfBitsMessage
#pragma warning restore 0618
               (this)));
      }

      return checkResult;
    }

    /// <summary>
    /// Tries to set the number of bits for bitfield.
    /// </summary>
    /// <param name="value">The new value</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetNumberOfBits(uint value)
    {
      ElementCheckResult checkResult = this.CheckSetNumberOfBits(value);
      if (checkResult)
      {
        this.SetNumberOfBits(value);
      }
      return checkResult;
    }

    #endregion

    /// <summary>
    /// Gets or sets the group mapping index.
    /// </summary>
    /// <value>The group mapping index.</value>
    [PropertyChangedEvent()]
    [global::System.ComponentModel.CategoryAttribute("Debug")]
    public int GroupMappingIndex
    {
      get
      {
        int value;
        this.TryGetGroupMappingIndex(out value); return value;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetGroupMappingIndex(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    /// <summary>
    /// Tries to get the value of the GroupMappingIndex property.
    /// </summary>
    /// <param name="value">Receives the current property value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TryGetGroupMappingIndex(out int value)
    {
      ElementCheckResult checkResult = this.CheckGetGroupMappingIndex();
      // -1 is the "not read" value, which is also the field's initial value.
      value = checkResult ?
        this.groupMappingIndex : -1;
      return checkResult;
    }
    /// <summary>
    /// Tries to set the value of the GroupMappingIndex property.
    /// </summary>
    /// <param name="value">The new groupMappingIndex value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult TrySetGroupMappingIndex(int value)
    {
      ElementCheckResult checkResult = this.CheckSetGroupMappingIndex(value);
      if (checkResult)
      {
        this.SetGroupMappingIndex(value);
      }
      return checkResult;
    }
    /// <summary>
    /// Checks if the GroupMappingIndex property can be read.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckGetGroupMappingIndex()
    {
      return ElementCheckResult.Empty;
    }
    /// <summary>
    /// Checks if the GroupMappingIndex property can be set.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckSetGroupMappingIndex(int value)
    {
      ElementCheckResult checkResult =
        this.CheckIsGroupMappingIndexWriteable();
      return checkResult;
    }
    internal void SetGroupMappingIndex(int value)
    {
      if (this.groupMappingIndex != value)
      {
        this.groupMappingIndex = value;
        // The group mapping index does not count as a synchronization-relevant change, unlike
        // every other property here.
        this.UpdateAfterPrimitiveChange("GroupMappingIndex", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    /// <summary>
    /// Determines whether property GroupMappingIndex is writable.
    /// </summary>
    /// <returns>The check result.</returns>
    public ElementCheckResult CheckIsGroupMappingIndexWriteable()
    {
      return this.CheckIsWriteable();
    }


    #region CreateDomainClassInfo

    /// <summary>
    /// Creates the domain class info.
    /// </summary>
    /// <returns>A DomainClassInfo instance.</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // Each registration names the private field exactly as declared. A rename must be made here
      // as well, or the lookup will not find the field.
      DomainClassInfo classInfo = base.CreateDomainClassInfo();
      classInfo.AddPrimitiveScalarFieldInfo<bool>(
        "allowNaN",
        new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_allowNaN),
        new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_allowNaN)
      );    
      classInfo.AddPrimitiveScalarFieldInfo<global::System.Nullable<int>>(
        "arrayWidth",
        new PrimitiveScalarFieldGetter<global::System.Nullable<int>>(PrimitiveScalarFieldGetter_arrayWidth),
        new PrimitiveScalarFieldSetter<global::System.Nullable<int>>(PrimitiveScalarFieldSetter_arrayWidth)
      );
      classInfo.AddPrimitiveScalarFieldInfo<int>(
        "groupMappingIndex",
        new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_groupMappingIndex),
        new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_groupMappingIndex)
      );
      classInfo.AddPrimitiveScalarFieldInfo<BaseTypeEnum>(
        "baseType",
        new PrimitiveScalarFieldGetter<BaseTypeEnum>(PrimitiveScalarFieldGetter_baseType),
        new PrimitiveScalarFieldSetter<BaseTypeEnum>(PrimitiveScalarFieldSetter_baseType)
      );
      classInfo.AddPrimitiveScalarFieldInfo<bool>(
        "createTypedef",
        new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_createTypedef),
        new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_createTypedef)
      );
      classInfo.AddPrimitiveScalarFieldInfo<string>(
        "encoding",
        new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_encoding),
        new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_encoding)
      );
      classInfo.AddPrimitiveScalarFieldInfo<ORLimit>(
        "maxValue",
        new PrimitiveScalarFieldGetter<ORLimit>(PrimitiveScalarFieldGetter_maxValue),
        new PrimitiveScalarFieldSetter<ORLimit>(PrimitiveScalarFieldSetter_maxValue)
      );
      classInfo.AddPrimitiveScalarFieldInfo<ORLimit>(
        "minValue",
        new PrimitiveScalarFieldGetter<ORLimit>(PrimitiveScalarFieldGetter_minValue),
        new PrimitiveScalarFieldSetter<ORLimit>(PrimitiveScalarFieldSetter_minValue)
      );
      // The struct element list and the scaling are registered as owned members, so the framework
      // treats them as children of this element. Primitives carry no such tag.
      classInfo.AddListFieldInfo<DataTypeStructElementValue>(
        "dataTypeStructElements",
         new ElementListFieldGetter<DataTypeStructElementValue>(ElementListFieldGetter_dataTypeStructElements),
         Namespace.OwnedMembersAttribute.ID
      );
      classInfo.AddElementScalarFieldInfo<ScalingValue>(
        "scaling",
        new ElementScalarFieldGetter<ScalingValue>(ElementScalarFieldGetter_scaling),
        new ElementScalarFieldSetter<ScalingValue>(ElementScalarFieldSetter_scaling),
        Namespace.OwnedMembersAttribute.ID
      );
      // invalidValue is registered as ORDouble, which is the stored form. The public InvalidValue
      // property works with double? instead.
      classInfo.AddPrimitiveScalarFieldInfo<ORDouble>(
        "invalidValue",
        new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_invalidValue),
        new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_invalidValue)
      );
      classInfo.AddPrimitiveScalarFieldInfo<string>(
        "autosarArrayElementType",
        new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_autosarArrayElementType),
        new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_autosarArrayElementType)
      );
      classInfo.AddPrimitiveScalarFieldInfo<uint>(
        "numberOfBits",
        new PrimitiveScalarFieldGetter<uint>(PrimitiveScalarFieldGetter_numberOfBits),
        new PrimitiveScalarFieldSetter<uint>(PrimitiveScalarFieldSetter_numberOfBits)
      );
      return classInfo;
    }

    private static bool PrimitiveScalarFieldGetter_allowNaN(IBaseElement item)
    {
      return ((DataTypeValue)item).allowNaN;
    }

    private static void PrimitiveScalarFieldSetter_allowNaN(IBaseElement item, bool value)
    {
      ((DataTypeValue)item).allowNaN = value;
    }
    private static global::System.Nullable<int> PrimitiveScalarFieldGetter_arrayWidth(IBaseElement item)
    {
      return ((DataTypeValue)item).arrayWidth;
    }

    private static void PrimitiveScalarFieldSetter_arrayWidth(IBaseElement item, global::System.Nullable<int> value)
    {
      ((DataTypeValue)item).arrayWidth = value;
    }
    private static int PrimitiveScalarFieldGetter_groupMappingIndex(IBaseElement item)
    {
      return ((DataTypeValue)item).groupMappingIndex;
    }

    private static void PrimitiveScalarFieldSetter_groupMappingIndex(IBaseElement item, int value)
    {
      ((DataTypeValue)item).groupMappingIndex = value;
    }
    private static BaseTypeEnum PrimitiveScalarFieldGetter_baseType(IBaseElement item)
    {
      return ((DataTypeValue)item).baseType;
    }

    private static void PrimitiveScalarFieldSetter_baseType(IBaseElement item, BaseTypeEnum value)
    {
      ((DataTypeValue)item).baseType = value;
    }
    private static bool PrimitiveScalarFieldGetter_createTypedef(IBaseElement item)
    {
      return ((DataTypeValue)item).createTypedef;
    }

    private static void PrimitiveScalarFieldSetter_createTypedef(IBaseElement item, bool value)
    {
      ((DataTypeValue)item).createTypedef = value;
    }
    private static string PrimitiveScalarFieldGetter_encoding(IBaseElement item)
    {
      return ((DataTypeValue)item).encoding;
    }

    private static void PrimitiveScalarFieldSetter_encoding(IBaseElement item, string value)
    {
      ((DataTypeValue)item).encoding = value;
    }
    private static ORLimit PrimitiveScalarFieldGetter_maxValue(IBaseElement item)
    {
      return ((DataTypeValue)item).maxValue;
    }

    private static void PrimitiveScalarFieldSetter_maxValue(IBaseElement item, ORLimit value)
    {
      ((DataTypeValue)item).maxValue = value;
    }
    private static ORLimit PrimitiveScalarFieldGetter_minValue(IBaseElement item)
    {
      return ((DataTypeValue)item).minValue;
    }

    private static void PrimitiveScalarFieldSetter_minValue(IBaseElement item, ORLimit value)
    {
      ((DataTypeValue)item).minValue = value;
    }
    private static OrderedEntityList<DataTypeStructElementValue> ElementListFieldGetter_dataTypeStructElements(IBaseElement item)
    {
      return ((DataTypeValue)item).dataTypeStructElements;
    }
    private static ScalingValue ElementScalarFieldGetter_scaling(IBaseElement item)
    {
      return ((DataTypeValue)item).scaling;
    }

    private static void ElementScalarFieldSetter_scaling(IBaseElement item, ScalingValue value)
    {
      ((DataTypeValue)item).scaling = value;
    }
    private static ORDouble PrimitiveScalarFieldGetter_invalidValue(IBaseElement item)
    {
      return ((DataTypeValue)item).invalidValue;
    }

    private static void PrimitiveScalarFieldSetter_invalidValue(IBaseElement item, ORDouble value)
    {
      ((DataTypeValue)item).invalidValue = value;
    }
    private static string PrimitiveScalarFieldGetter_autosarArrayElementType(IBaseElement item)
    {
      return ((DataTypeValue)item).autosarArrayElementType;
    }

    private static void PrimitiveScalarFieldSetter_autosarArrayElementType(IBaseElement item, string value)
    {
      ((DataTypeValue)item).autosarArrayElementType = value;
    }
    private static uint PrimitiveScalarFieldGetter_numberOfBits(IBaseElement item)
    {
      return ((DataTypeValue)item).numberOfBits;
    }

    private static void PrimitiveScalarFieldSetter_numberOfBits(IBaseElement item, uint value)
    {
      ((DataTypeValue)item).numberOfBits = value;
    }
    #endregion

    /// <summary>
    /// The domain class info is built once and cached in a static field shared by every instance.
    /// The null check is not synchronised, so two threads arriving together may each build one.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }

      return staticClassInfo;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGetallowNaN(DataTypeValue instance)
    {
      // Fields are routed through the state manager only when the flags are positive and a manager
      // exists. Otherwise the in-memory field is used directly.
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          // Slot 0 is allowNaN. This number must match fields[0] in the static constructor.
          int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return stateManager.getBooleanField(instance, fieldNumber, instance.allowNaN);
        }
      }
      return instance.allowNaN;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetallowNaN(DataTypeValue instance, bool value)
    {
      // The setter uses "!= 0" where the getter uses "> 0", so negative flag values still route
      // writes through the manager.
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setBooleanField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.allowNaN, value);
          return;
        }
      }
      instance.allowNaN = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<int> OpenAccessEnhancedGetarrayWidth(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return (global::System.Nullable<int>)stateManager.getObjectField(instance, fieldNumber, instance.arrayWidth);
        }
      }
      return instance.arrayWidth;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetarrayWidth(DataTypeValue instance, global::System.Nullable<int> value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.arrayWidth, value);
          return;
        }
      }
      instance.arrayWidth = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetautosarArrayElementType(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return stateManager.getStringField(instance, fieldNumber, instance.autosarArrayElementType);
        }
      }
      return instance.autosarArrayElementType;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetautosarArrayElementType(DataTypeValue instance, string value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.autosarArrayElementType, value);
          return;
        }
      }
      instance.autosarArrayElementType = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum OpenAccessEnhancedGetbaseType(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return (global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum)stateManager.getIntField(instance, fieldNumber, (int)instance.baseType);
        }
      }
      return instance.baseType;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetbaseType(DataTypeValue instance, global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setIntField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, (int)instance.baseType, (int)value);
          return;
        }
      }
      instance.baseType = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGetcreateTypedef(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return stateManager.getBooleanField(instance, fieldNumber, instance.createTypedef);
        }
      }
      return instance.createTypedef;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcreateTypedef(DataTypeValue instance, bool value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setBooleanField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.createTypedef, value);
          return;
        }
      }
      instance.createTypedef = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue> OpenAccessEnhancedGetdataTypeStructElements(DataTypeValue instance)
    {
      // The collection has no flag check: whenever a manager is attached, it is asked to load the
      // list.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if ((object)stateManager != null)
      {
        int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldNumber))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue>)stateManager.getObjectField(instance, fieldNumber, instance.dataTypeStructElements);
      }
      return instance.dataTypeStructElements;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdataTypeStructElements(DataTypeValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue> value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if ((object)stateManager != null)
      {
        stateManager.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.dataTypeStructElements, value);
        return;
      }
      instance.dataTypeStructElements = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetencoding(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return stateManager.getStringField(instance, fieldNumber, instance.encoding);
        }
      }
      return instance.encoding;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetencoding(DataTypeValue instance, string value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.encoding, value);
          return;
        }
      }
      instance.encoding = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetgroupMappingIndex(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return stateManager.getIntField(instance, fieldNumber, instance.groupMappingIndex);
        }
      }
      return instance.groupMappingIndex;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetgroupMappingIndex(DataTypeValue instance, int value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setIntField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.groupMappingIndex, value);
          return;
        }
      }
      instance.groupMappingIndex = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetinvalidValue(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
          {
            // The copy handed back is detached from the state manager and its flags are cleared,
            // so writes to it never reach the persistent object. Changes must go through
            // OpenAccessEnhancedSetinvalidValue.
            var loadedValue = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField(instance, fieldNumber, instance.invalidValue);
            loadedValue.OpenAccessEnhancedReplaceStateManager(null);
            loadedValue.OpenAccessEnhancedReplaceStructFlags(0);
            return loadedValue;
          }
        }
      }
      // The field is a struct, so this is a copy. Detaching the copy leaves the stored field's own
      // manager untouched.
      var currentValue = instance.invalidValue;
      currentValue.OpenAccessEnhancedReplaceStateManager(null);
      currentValue.OpenAccessEnhancedReplaceStructFlags(0);
      return currentValue;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetinvalidValue(DataTypeValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setObjectField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.invalidValue, value);
          return;
        }
      }
      // After a plain assignment, the new struct value has to be re-attached to the owner's
      // manager and flags. Without that, later sub-field access would not be tracked.
      instance.invalidValue = value;
      instance.invalidValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
      instance.invalidValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
      instance.invalidValue.OpenAccessEnhancedInitEmbedded(13 + OpenAccessEnhancedInheritedFieldCount);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORLimit OpenAccessEnhancedGetmaxValue(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
          {
            var loadedValue = (ORLimit)stateManager.getObjectField(instance, fieldNumber, instance.maxValue);
            loadedValue.OpenAccessEnhancedReplaceStateManager(null);
            loadedValue.OpenAccessEnhancedReplaceStructFlags(0);
            return loadedValue;
          }
        }
      }
      // The returned copy is detached, like invalidValue, so callers cannot change persisted state
      // through it.
      var currentValue = instance.maxValue;
      currentValue.OpenAccessEnhancedReplaceStateManager(null);
      currentValue.OpenAccessEnhancedReplaceStructFlags(0);
      return currentValue;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmaxValue(DataTypeValue instance, ORLimit value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.maxValue, value);
          return;
        }
      }
      // The new limit is re-attached to the owner's manager and sub-slot 15 after the direct
      // assignment.
      instance.maxValue = value;
      instance.maxValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
      instance.maxValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
      instance.maxValue.OpenAccessEnhancedInitEmbedded(15 + OpenAccessEnhancedInheritedFieldCount);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORLimit OpenAccessEnhancedGetminValue(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
          {
            var loadedValue = (ORLimit)stateManager.getObjectField(instance, fieldNumber, instance.minValue);
            loadedValue.OpenAccessEnhancedReplaceStateManager(null);
            loadedValue.OpenAccessEnhancedReplaceStructFlags(0);
            return loadedValue;
          }
        }
      }
      var currentValue = instance.minValue;
      currentValue.OpenAccessEnhancedReplaceStateManager(null);
      currentValue.OpenAccessEnhancedReplaceStructFlags(0);
      return currentValue;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetminValue(DataTypeValue instance, ORLimit value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setObjectField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.minValue, value);
          return;
        }
      }
      // The new limit is re-attached to the owner's manager and sub-slot 18 after the direct
      // assignment.
      instance.minValue = value;
      instance.minValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
      instance.minValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
      instance.minValue.OpenAccessEnhancedInitEmbedded(18 + OpenAccessEnhancedInheritedFieldCount);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static uint OpenAccessEnhancedGetnumberOfBits(DataTypeValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          int fieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(instance, fieldNumber))
            return (uint)stateManager.getIntField(instance, fieldNumber, (int)instance.numberOfBits);
        }
      }
      return instance.numberOfBits;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetnumberOfBits(DataTypeValue instance, uint value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if ((object)stateManager != null)
        {
          stateManager.setIntField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, (int)instance.numberOfBits, (int)value);
          return;
        }
      }
      instance.numberOfBits = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue OpenAccessEnhancedGetscaling(DataTypeValue instance)
    {
      // As with the struct element list, scaling is loaded through the manager whenever one is
      // attached, whatever the flags say.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if ((object)stateManager != null)
      {
        int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.isLoaded(instance, fieldNumber))
          return (global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue)stateManager.getObjectField(instance, fieldNumber, instance.scaling);
      }
      return instance.scaling;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetscaling(DataTypeValue instance, global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if ((object)stateManager != null)
      {
        stateManager.setObjectField(instance, 12 + OpenAccessEnhancedInheritedFieldCount, instance.scaling, value);
        return;
      }
      instance.scaling = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The slot number is taken relative to OpenAccessEnhancedInheritedFieldCount, so 0 is this
      // class's first managed field and anything below zero or past 20 goes to the base class. For
      // example, with 30 inherited fields, slot 33 maps to case 3 (baseType).
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        this.allowNaN = OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
        break;
      case 1:
        this.arrayWidth = (global::System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
        break;
      case 2:
        this.autosarArrayElementType = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
        break;
      case 3:
        this.baseType = (global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum)OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
        break;
      case 4:
        this.createTypedef = OpenAccessEnhancedStateManager.replacingBooleanField(this, fieldNumber);
        break;
      case 5:
        this.dataTypeStructElements = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeStructElementValue>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
        break;
      case 6:
        this.encoding = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
        break;
      case 7:
        this.groupMappingIndex = OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
        break;
      // When the state manager returns null, the embedded struct keeps its current contents and
      // the method returns without falling through to the default branch.
      case 8:
        {
          object newValue = OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
          if (newValue == null)
            return;
          this.invalidValue = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)newValue;
          this.invalidValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          this.invalidValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          // An embedded struct has to be told its first sub-slot (13) so that its own fields line
          // up with cases 13 and 14.
          this.invalidValue.OpenAccessEnhancedInitEmbedded(13 + OpenAccessEnhancedInheritedFieldCount);
          break;
        }
      case 9:
        {
          object newValue = OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
          if (newValue == null)
            return;
          this.maxValue = (ORLimit)newValue;
          this.maxValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          this.maxValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          // The maxValue struct's sub-slots start at 15, matching cases 15 to 17.
          this.maxValue.OpenAccessEnhancedInitEmbedded(15 + OpenAccessEnhancedInheritedFieldCount);
          break;
        }
      case 10:
        {
          object newValue = OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
          if (newValue == null)
            return;
          this.minValue = (ORLimit)newValue;
          this.minValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          this.minValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          // The minValue struct's sub-slots start at 18, matching cases 18 to 20.
          this.minValue.OpenAccessEnhancedInitEmbedded(18 + OpenAccessEnhancedInheritedFieldCount);
          break;
        }
      case 11:
        this.numberOfBits = (uint)OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
        break;
      case 12:
        this.scaling = (global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
        break;
      // Slots 13 and 14 belong to the embedded invalidValue struct, which resolves them itself.
      case 13:
      case 14:
        this.invalidValue.OpenAccessEnhancedReplaceField(fieldNumber);
        break;
      // Slots 15 to 17 belong to the embedded maxValue struct.
      case 15:
      case 16:
      case 17:
        this.maxValue.OpenAccessEnhancedReplaceField(fieldNumber);
        break;
      // Slots 18 to 20 belong to the embedded minValue struct.
      case 18:
      case 19:
      case 20:
        this.minValue.OpenAccessEnhancedReplaceField(fieldNumber);
        break;
      default:
        base.OpenAccessEnhancedReplaceField(fieldNumber); break;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // This mirrors OpenAccessEnhancedReplaceField slot for slot. The embedded sub-slots are
      // delegated to the struct that owns them.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.allowNaN);
        break;
      case 1:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.arrayWidth);
        break;
      case 2:
        OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.autosarArrayElementType);
        break;
      case 3:
        OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, (int)this.baseType);
        break;
      case 4:
        OpenAccessEnhancedStateManager.providedBooleanField(this, fieldNumber, this.createTypedef);
        break;
      case 5:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.dataTypeStructElements);
        break;
      case 6:
        OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.encoding);
        break;
      case 7:
        OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, this.groupMappingIndex);
        break;
      case 8:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.invalidValue);
        break;
      case 9:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.maxValue);
        break;
      case 10:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.minValue);
        break;
      case 11:
        OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, (int)this.numberOfBits);
        break;
      case 12:
        OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.scaling);
        break;
      case 13:
      case 14:
        this.invalidValue.OpenAccessEnhancedProvideField(fieldNumber);
        break;
      case 15:
      case 16:
      case 17:
        this.maxValue.OpenAccessEnhancedProvideField(fieldNumber);
        break;
      case 18:
      case 19:
      case 20:
        this.minValue.OpenAccessEnhancedProvideField(fieldNumber);
        break;
      default:
        base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }

    /// <summary>
    /// The body is empty, so copying single fields through the ORM copies nothing for this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldNumber)
    {
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static DataTypeValue()
    {
      // Twenty-one slots: the thirteen own fields listed below (0 to 12), plus the sub-slots of
      // the embedded invalidValue (13 to 14), maxValue (15 to 17) and minValue (18 to 20). This
      // count must match OpenAccessEnhancedGetManagedFieldCount and the cases in the replace and
      // provide switches.
      OpenAccessEnhancedSlotCount = 21;
      // Our slots start right after the base class's managed fields. Because of that, the base
      // class's count must already be final when this static constructor runs.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
      // The array index of each entry is its slot number. The order is alphabetical by field name,
      // not declaration order, and must stay in step with the numbers used in every
      // OpenAccessEnhancedGet/Set method.
      global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[13];
      fields[0] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("allowNaN", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[1] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("arrayWidth", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[2] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("autosarArrayElementType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[3] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("baseType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[4] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("createTypedef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[5] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("dataTypeStructElements", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[6] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("encoding", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[7] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("groupMappingIndex", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[8] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("invalidValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[9] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("maxValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[10] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("minValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[11] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("numberOfBits", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      fields[12] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue).GetField("scaling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
      global::System.Type persistentBaseType = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement);
      // Registers the type with its persistent field list and base type. A prototype instance is
      // built through the parameterless ORM constructor, which leaves every field at its default.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataTypeValue), fields, persistentBaseType, new DataTypeValue());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Reports this class's 21 slots on top of the inherited ones, so a derived class could
      // continue numbering after them.
      return 21 + OpenAccessEnhancedInheritedFieldCount;
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      // The embedded structs do not see the owner's state manager on their own. Each is
      // re-initialised with its first sub-slot and given the new manager here.
      this.invalidValue.OpenAccessEnhancedInitEmbedded(13 + OpenAccessEnhancedInheritedFieldCount);
      this.invalidValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      this.maxValue.OpenAccessEnhancedInitEmbedded(15 + OpenAccessEnhancedInheritedFieldCount);
      this.maxValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      this.minValue.OpenAccessEnhancedInitEmbedded(18 + OpenAccessEnhancedInheritedFieldCount);
      this.minValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      // Struct flags are passed down to each embedded value so that its field access follows the
      // owner's load state.
      base.OpenAccessEnhancedReplaceFlags();
      this.invalidValue.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      this.maxValue.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      this.minValue.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
    }
  }
}
