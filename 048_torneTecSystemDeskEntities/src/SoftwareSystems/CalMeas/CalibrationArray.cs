/*
 * Holds a persistent calibration array entity that stores almost all of its data in an owned
 * Variable and only the category and bare record layout reference itself. Each exposed property
 * follows the same chain. CheckSet… first requires the entity to be writable and then asks the
 * wrapped variable. TrySet… calls the internal Set… only when that check passes. Set… writes
 * through to the variable and raises a change notification. Property setters either drop a failed
 * result (MinValue, MaxValue) or hand it to EvaluateResultForException (the others). Instances
 * come from the owner constructor, which creates a fresh variable, from CreateNew, which fills
 * them from a CalibrationArrayValue, or from DeepCopy, which copies the variable through a copy
 * protocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
  /// <summary>
  /// This class represents a Calibration Parameter Array (Calibration Values with a defined array width).
  /// </summary>
  /// <remarks>This class is generated from SystemDesk meta model file SoftwareSystems.xml.
  /// To make changes in generated code you have to update the meta model, or yout changes will be overwritten and lost. 
  /// </remarks>
  [DomainClassInfo]
  [ElementTypeName("Calprm Value")]
  [ContextID(101, 720, 252)]
  [Persistent]
  [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationScalarIcon")]
  public sealed partial class CalibrationArray : CalibrationParameterBase
  {
    #region Fields

    /// <summary>
    /// The single Variable that backs MinValue, MaxValue, ArrayWidth, Scaling and DataType. It is
    /// created in InitializeByConstructor, replaced by the copy constructor or by synchronization,
    /// and set to null by DeletePropertyChild. Those accessors read through it, so it must be set
    /// whenever they are used.
    /// </summary>
    [OwnedEntities]
    private Variable wrappedVariable;
    /// <summary>
    /// Stored here rather than in the variable. IsSupportedByRte tests it against a fixed set of
    /// names, and a null or empty category counts as supported.
    /// </summary>
    private string category;
    /// <summary>
    /// Stored and copied as an opaque string; nothing in this class interprets it.
    /// </summary>
    private string bareRecordLayoutReference;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of the class from values of the specified object.
    /// </summary>
    internal static CalibrationArray CreateNew(LibraryElement owner, CalibrationArrayValue valueElement)
    {
      // The name comes from Namespace.CreateNewDefaultName, based on the value element's name and
      // the owner. The private constructor used here does not create a variable, so
      // wrappedVariable stays unset until SynchronizeFromValue fills it through
      // SetNewWrappedVariable.
      CalibrationArray newEntity = new CalibrationArray(Namespace.CreateNewDefaultName(owner,
                                                                                       null,
                                                                                       valueElement.Name),
                                                         owner);


      // The back link is set before synchronizing, so the value element already refers to this
      // entity while its values are copied in.
      valueElement.LibraryElementLink = newEntity;
      newEntity.SynchronizeFromValue(valueElement);
      return newEntity;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationArray"/> class.
    /// This constructor is used by the OpenAccess ORM only and should not be used by the Application design.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private CalibrationArray()
    {
      // just needed for ORM purposes
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationArray"/> class.
    /// </summary>
    public CalibrationArray(BaseElement owner)
      : base(owner)
    {
      // Only this public constructor builds a fresh Variable. The name/owner constructor relies on
      // synchronization, and the ORM constructor relies on persisted state.
      InitializeByConstructor();
    }



    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationArray"/> class.
    /// This constructor is used by <see cref="CreateNew"/>.
    /// </summary>
    private CalibrationArray(string name, LibraryElement owner)
      : base(name, owner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationArray"/> class.
    /// This copy constructor is used by <see cref="DeepCopy"/> in order to enable a deep copy of a model.
    /// </summary>
    private CalibrationArray(CalibrationArray source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The primitive fields are copied first. The variable is then copied through the same copy
      // protocol, so an element reached twice during one copy maps to one copy. If the copy is not
      // a Variable, the `as` cast yields null.
      InitializePrimitivesForCopy(source);
     wrappedVariable = source.WrappedVariable.DeepCopy(copyProtocol) as Variable;
			// The copied variable is passed to UpdateOwnerAfterCopy, just as a freshly built one
			// is passed to UpdateOwner in InitializeByConstructor.
			UpdateOwnerAfterCopy(wrappedVariable);
    }

    private void InitializeByConstructor()
    {
      // The cast to BaseElement selects the Variable constructor overload that takes an owning
      // element, with this entity as that owner.
      wrappedVariable = new Variable((BaseElement)this);
      UpdateOwner(wrappedVariable);
    }


    #endregion

    #region CalibrationParameterBase implementation

    /// <summary>
    /// Gets or sets the calibration parameter prefix.
    /// </summary>
    /// <value>The calibration parameter prefix.</value>
    [UncheckedGetter]
    public override string CalibrationParameterPrefix
    {
      // The prefix is a fixed resource string, the same for every instance and independent of any
      // check.
      get { return SoftwareSystemsResources.SimpleCalibrationParameterPrefix; }
    }

    #endregion

    #region WrappedVariable

    /// <summary>
    /// gets the <see cref="Variable"/> this calibration array entity wraps..
    /// </summary>
    /// <value>the wrapped variable.</value>
    [PropertyChangedEvent]
    [Category("Debug")]
    [UncheckedGetter]
    public Variable WrappedVariable
    {
      get { return wrappedVariable; }
    }

    /// <summary>Gets the frame for checking elements of <see cref="Variable"/>.</summary>
    [UncheckedGetter]
    public IVariableChecks VariableChecks
    {
      // Returns the same wrapped variable typed as IVariableChecks, so callers can run the
      // variable's checks directly.
      get { return wrappedVariable; }
    }

    #endregion

    #region MinValue
    /// <summary>
    /// Stores the minimum value for the calibration parameter.
    /// </summary>
    /// <value>The min value.</value>
    [PropertyChangedEvent]
    public Limit? MinValue
    {
      get
      {
        // The check result is discarded, so null here means either that no minimum is set or that
        // the value could not be read.
        Limit? value;
        TryGetMinValue(out value);
        return value;
      }
      set
      {
        // A failed check is ignored silently and the old value remains. The ArrayWidth, Scaling
        // and DataType setters pass their results to EvaluateResultForException instead.
        TrySetMinValue(value);
      }
    }

    /// <summary>Tries getting the value of the MinValue property in a safe way.</summary>
    public ElementCheckResult TryGetMinValue(out Limit? value)
    {
      ElementCheckResult result = CheckGetMinValue();
      // The check result is used as a boolean; the variable's value is read only when reading is
      // allowed.
      value = result ? WrappedVariable.MinValue : null;
      return result;
    }

    /// <summary>Tries setting the value of the MinValue property in a safe way.</summary>
    public ElementCheckResult TrySetMinValue(Limit? value)
    {
      ElementCheckResult result = CheckSetMinValue(value);
      if (result)
        SetMinValue(value);
      return result;
    }

    internal void SetMinValue(Limit? value)
    {
      // Only an actual change writes through and raises PropertyChanged, so assigning the same
      // limit twice notifies once.
      if (WrappedVariable.MinValue != value)
      {
        WrappedVariable.MinValue = value;
        NotifyPropertyChanged("MinValue");
      }
    }

    /// <summary>Checks if the MinValue property can be read.</summary>
    public ElementCheckResult CheckGetMinValue()
    {
      // The variable's own read check is wrapped with FromBool, so this entity adds no condition
      // of its own for reading.
      return ElementCheckResult.FromBool(WrappedVariable.CheckGetMinValue());
    }

    /// <summary>Checks if the MinValue property can be set.</summary>
    public ElementCheckResult CheckSetMinValue(Limit? value)
    {
      ElementCheckResult ret = CheckIsWriteable();
      // Writeability is evaluated first, and the variable's own check on the value decides the
      // result only when the entity is writable.
      return ret && ElementCheckResult.FromBool(WrappedVariable.CheckSetMinValue(value));
    }

    #endregion

    #region MaxValue
    /// <summary>
    /// Stores the max value for the calibration parameter.
    /// </summary>
    /// <value>The max value.</value>
    [PropertyChangedEvent]
    public Limit? MaxValue
    {
      get
      {
        Limit? value;
        TryGetMaxValue(out value);
        return value;
      }
      set
      {
        TrySetMaxValue(value);
      }
    }

    /// <summary>Tries getting the value of the MaxValue property in a safe way.</summary>
    public ElementCheckResult TryGetMaxValue(out Limit? value)
    {
      ElementCheckResult result = CheckGetMaxValue();
      // Works the same as TryGetMinValue: null is returned whenever the read check fails.
      value = result ? WrappedVariable.MaxValue : null;
      return result;
    }

    /// <summary>Tries setting the value of the MaxValue property in a safe way.</summary>
    public ElementCheckResult TrySetMaxValue(Limit? value)
    {
      ElementCheckResult result = CheckSetMaxValue(value);
      if (result)
        SetMaxValue(value);
      return result;
    }

    internal void SetMaxValue(Limit? value)
    {
      // As with MinValue, an unchanged value causes neither a write nor a notification.
      if (WrappedVariable.MaxValue != value)
      {
        WrappedVariable.MaxValue = value;
        NotifyPropertyChanged("MaxValue");
      }
    }

    /// <summary>Checks if the MaxValue property can be read.</summary>
    public ElementCheckResult CheckGetMaxValue()
    {
      return ElementCheckResult.FromBool(WrappedVariable.CheckGetMaxValue());
    }

    /// <summary>Checks if the MaxValue property can be set.</summary>
    public ElementCheckResult CheckSetMaxValue(Limit? value)
    {
      ElementCheckResult ret = CheckIsWriteable();
      // Returns early so that a writeability failure reaches the caller with its own messages
      // instead of the variable's result.
      if (!ret)
        return ret;

      return ElementCheckResult.FromBool(WrappedVariable.CheckSetMaxValue(value));
    }

    #endregion

    #region ArrayWidth
    /// <summary>
    /// Makes the calibration parameter an array. ArrayWidth stores the width of the array.
    /// The array width defines the minimal number of elements of the created variable."
    /// </summary>
    /// <value>
    /// The width of the array.
    /// </value>
    [PropertyChangedEvent]
    public int? ArrayWidth
    {
      get
      {
        int? value;
        TryGetArrayWidth(out value);
        return value;
      }
      set
      {
        ElementCheckResult result = TrySetArrayWidth(value);
        // Unlike the MinValue and MaxValue setters, the check result is passed to
        // EvaluateResultForException rather than discarded.
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>Tries getting the value of the ArrayWidth property in a safe way.</summary>
    /// <returns>Result of check.</returns>
    public ElementCheckResult TryGetArrayWidth(out int? value)
    {
      ElementCheckResult result = CheckGetArrayWidth();
      // GetArrayWidth runs only after the read check has passed; otherwise the out value is null.
      value = result ? GetArrayWidth() : null;
      return result;
    }

    private int? GetArrayWidth()
    {
      return WrappedVariable.ArrayWidth;
    }

    /// <summary>Tries setting the value of the ArrayWidth property in a safe way.</summary>
    public ElementCheckResult TrySetArrayWidth(int? value)
    {
      ElementCheckResult result = CheckSetArrayWidth(value);
      if (result)
        SetArrayWidth(value);
      return result;
    }
    internal void SetArrayWidth(int? value)
    {
      // Unlike SetMinValue, there is no equality test, so assigning the current width still raises
      // an ArrayWidth notification.
      WrappedVariable.ArrayWidth = value;
      NotifyPropertyChanged("ArrayWidth");
    }

    /// <summary>Checks the compatibility of the selected data type and the RecordLayout.</summary>
    /// <returns><see cref="ElementCheckResult"/> containing the result of the data type check.</returns>
	public override ElementCheckResult CheckDataTypeCompatibility()
    {
      // A missing data type or record layout counts as compatible and gives an empty result, so
      // nothing is compared until both are set.
      if ((DataType == null) || (RecordLayout == null))
        return ElementCheckResult.Empty;

      // The helper's result for DataType can stop the check here, before any base types are
      // compared.
      ElementCheckResult result = ElementCheckResultHelper.IsORPropertyNotNull(DataType);

      if (!result)
        return result;

      RecordLayout recordLayout = RecordLayout;
      // If the data type has one base type and the record layout another, the names and links of
      // both elements are collected for the message. Matching base types fall through to an empty
      // result.
      if (DataType.BaseType != recordLayout.BaseType)
      {
        string messageInfo;
        string recordLayoutName;
        string recordLayoutLink;
        EntityMessageHelper.GetEntityMessageInfos(recordLayout, out recordLayoutLink, out recordLayoutName, out messageInfo);
        string dataTypeName;
        string dataTypeLink;
        EntityMessageHelper.GetEntityMessageInfos(DataType, out dataTypeLink, out dataTypeName, out messageInfo);
        // The message and the exception are supplied as factories, so each is built only if a
        // caller asks for it. Both carry the same four captured strings.
        return new ElementCheckResult(() => new IncompatibleBaseTypeMessage(recordLayoutName, recordLayoutLink, dataTypeName, 
                                                                            dataTypeLink),
                                       () => new IncompatibleBaseTypeException(new IncompatibleBaseTypeMessage(recordLayoutName,
                                                                                                               recordLayoutLink, 
                                                                                                               dataTypeName, 
                                                                                                               dataTypeLink)));
      }

      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Checks if ArrayWidth can be read.
    /// </summary>
    public ElementCheckResult CheckGetArrayWidth()
    {
      // Reading the width depends only on the wrapped variable's check.
      return ElementCheckResult.FromBool(WrappedVariable.CheckGetArrayWidth());
    }

    /// <summary>
    /// Checks if ArrayWidth can be set. The newly created Calibration Parameter with ArrayWidth will be an array.
    /// <br/>This method checks for ArrayWidth := 1.
    /// </summary>
    public ElementCheckResult CheckSetArrayWidth()
    {
      // Uses a width of 1 as a representative value, so callers can ask whether any width could be
      // set without naming one.
      int? value = 1;
      return CheckSetArrayWidth(value);
    }

    /// <summary>Checks if ArrayWidth can be set.  The newly created Calibration Parameter with ArrayWidth will be an array.
    /// <br/>This method checks for ArrayWidth.</summary>
    public ElementCheckResult CheckSetArrayWidth(int? value)
    {
      ElementCheckResult ret = CheckIsWriteable();
      if (!ret)
        return ret;

      // After the writeability test, the decision on the concrete width, including null, is left
      // to the wrapped variable.
      return ElementCheckResult.FromBool(WrappedVariable.CheckSetArrayWidth(value));
    }
    #endregion

    #region Scaling

    /// <summary>
    /// Gets or sets the scaling. With this property the scaling element for the data type of the parameter can be accessed.
    /// </summary>
    [PropertyChangedEvent]
    public ScalingElement Scaling
    {
      get
      {
        ScalingElement value;
        TryGetScaling(out value);
        return value;
      }
      set
      {
        ElementCheckResult result = TrySetScaling(value);
        // Failures are raised through EvaluateResultForException, as for ArrayWidth.
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>Tries setting the value of the Scaling property in a safe way.</summary>
    /// <returns>Result of check.</returns>
    public ElementCheckResult TrySetScaling(ScalingElement value)
    {
      ElementCheckResult result = CheckSetScaling(value);
      if (result)
        SetScaling(value);
      return result;
    }

    /// <summary>Tries getting the value of the Scaling property in a safe way.</summary>
    public ElementCheckResult TryGetScaling(out ScalingElement value)
    {
      ElementCheckResult result = CheckGetScaling();
      // The Scaling property maps to the variable's LocalScaling, not to any scaling on the data
      // type.
      value = result ? WrappedVariable.LocalScaling : null;
      return result;
    }



    internal void SetScaling(ScalingElement value)
    {
      // Like SetArrayWidth, this notifies even when the same scaling element is assigned again.
      WrappedVariable.LocalScaling = value;
      NotifyPropertyChanged("Scaling");
    }

    /// <summary>
    /// Sets a newly created, empty scaling element for the data type of the parameter.  This element can be used to set the 
    /// scaling and the physical unit of the parameter.
    /// </summary>
    public ScalingElement SetNewScaling()
    {
      // Goes straight to the variable's SetNewLocalScaling, so callers use CheckSetNewScaling
      // beforehand.
      return WrappedVariable.SetNewLocalScaling();
    }

    /// <summary>
    /// Checks if a new scaling element can be set.  This method checks for the creation of a new scaling element.
    /// <br/>To create a new scaling element for the data type of the parameter, use this method (at the Calibration Parameter object).</summary>
    public ElementCheckResult CheckSetNewScaling()
    {
      return ElementCheckResult.FromBool(WrappedVariable.CheckSetNewScaling());
    }


    /// <summary>Removes the scaling from the variable.</summary>
    public bool RemoveScaling()
    {
      return WrappedVariable.RemoveScaling();
    }

    /// <summary>Checks if the scaling can be removed.  The removing action checks the remove scaling action and the get scaling action.</summary>
    public ElementCheckResult CheckRemoveScaling()
    {
      // The variable already returns an ElementCheckResult, so it is passed on without FromBool.
      return WrappedVariable.CheckRemoveScaling();
    }

    /// <summary>Checks if a scaling element can be read.  The setter action checks the get scaling action.</summary>
    public ElementCheckResult CheckGetScaling()
    {
      return ElementCheckResult.FromBool(WrappedVariable.CheckGetScaling());
    }

    /// <summary>Checks if a scaling element can be set.  With the user defined new data type, a scaling element can be set.
    /// <br/>The setter action checks the set scaling action.</summary>
    public ElementCheckResult CheckSetScaling(ScalingElement value)
    {
      // Writeability is tested here, and the scaling value itself is then judged by the variable's
      // CheckSetLocalScaling.
      ElementCheckResult ret = CheckIsWriteable();
      if (!ret)
        return ret;

      return WrappedVariable.CheckSetLocalScaling(value);
    }
    #endregion

    #region DataType

    /// <summary>
    /// Gets or sets the data type. The data type for simple calibration parameters can be application defined not standardized data type.
    /// The the user can defined the own data type for calibration parameters without a standardized data type.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public override DataType DataType
    {
      get
      {
        // The variable holds a DataTypePart wrapper. The getter unwraps it to the DataType entity
        // and maps a missing part to null.
        return wrappedVariable.DataType == null ? null : wrappedVariable.DataType.DataTypeEntityType;
      }
      set
      {
        BaseElement.EvaluateResultForException(TrySetDataType(value));
      }
    }

    /// <summary>Tries setting the value of the DataType property in a safe way.</summary>
    /// <returns>Result of check.</returns>
	public override ElementCheckResult TrySetDataType(DataType value)
    {
      ElementCheckResult result = CheckSetDataType(value);
      if (result)
        SetDataType(value);
      return result;
    }

    internal void SetDataType(DataType value)
    {
      // Each assignment wraps the data type in a new DataTypePart, and null clears the variable's
      // data type.
      WrappedVariable.DataType = value == null ? null : new DataTypePart(value);
      NotifyPropertyChanged("DataType");
    }

    /// <summary>
    /// Sets a newly created, empty data type for a Calibration parameter.
    /// This data type can be used for varying characteristics with units in Measurements.
    /// </summary>
    /// <returns>Returns newly created <em>UserDefinedDataType</em> object.</returns>
    public override DataType SetNewDataType()
    {
      // The new data type is created in the nearest enclosing library folder. It is then assigned
      // through the DataType setter, so the same set check and change notification apply.
      DataType val = GetOwningLibraryFolder().AddNewDataType();
      DataType = val;
      return val;
    }

    private LibraryFolder GetOwningLibraryFolder()
    {
      BaseElement ret = Owner;
      // Walks up the Owner chain to the first LibraryFolder. This requires such a folder above the
      // entity; otherwise ret eventually becomes null and the loop dereferences it.
      while (!(ret is LibraryFolder))
        ret = ret.Owner;
      return (LibraryFolder)ret;
    }

    /// <summary>Checks if a new data type can be set.  As the user defined the own data type for calibration parameters 
    /// without a standardized data type, a new data type can be set.
    /// <br/>To create a new data type for the reference, use this method (at the calibration parameter object).</summary>
    public override ElementCheckResult CheckSetNewDataType()
    {
      ElementCheckResult ret = CheckIsWriteable();
      if (!ret)
        return ret;

      // Once the entity is writable, the folder decides whether it can add a new data type.
      return ret && GetOwningLibraryFolder().CheckAddNewDataType();
    }

    /// <summary>Removes the data type from the Calibration parameter.</summary>
    /// <returns>Returns true if the data type was removed.</returns>
    public override bool RemoveDataType()
    {
      // Removal counts as setting the data type to null. When that check fails, nothing changes
      // and false is returned.
      if (CheckRemoveDataType())
      {
        SetDataType(null);
        return true;
      }
      return false;
    }

    /// <summary>Checks whether the data type can be removed from the reference. </summary>
    /// <returns>The result of the check is returned which contains messages in case of an error.</returns>
    public override ElementCheckResult CheckRemoveDataType()
    {
      return CheckSetDataType(null);
    }

    /// <summary>Checks if the data type can be set.</summary>
    /// <param name="value">Data type, which should be assigned to this Calibration parameter.</param>
    /// <returns>The result of the check is returned which contains messages in case of an error.</returns>
    public override ElementCheckResult CheckSetDataType(DataType value)
    {
      ElementCheckResult ret = CheckIsWriteable();
      if (!ret)
        return ret;

      // The candidate is wrapped in a DataTypePart, as SetDataType does, so the variable checks
      // the same form it would later store.
      return ret && ElementCheckResult.FromBool(WrappedVariable.CheckSetDataType(value == null ? null : new DataTypePart(value)));
    }

    #endregion

    #region DataTypeCompatibility
    /// <summary>Evaluates the compatibility of the selected data type and the RecordLayout.</summary>
    public ElementCheckResult EvaluateDataTypeCompatibility()
    {
      // Gives the same outcome as CheckDataTypeCompatibility: missing elements count as
      // compatible, and the base type comparison is delegated to AreCompatibleBaseTypes.
      if ((DataType == null) || (RecordLayout == null))
        return ElementCheckResult.Empty;

      ElementCheckResult result = ElementCheckResultHelper.IsORPropertyNotNull(DataType);

      return result && AreCompatibleBaseTypes();
    }

    /// <summary>
    /// Checks the compatibility of the selected data type and the RecordLayout.
    /// </summary>
    public ElementCheckResult AreCompatibleBaseTypes()
    {
      // AreCompatibleBaseTypes does not test RecordLayout for null. Called directly, it requires a
      // record layout; through EvaluateDataTypeCompatibility that case is filtered out first.
      RecordLayout recordLayout = RecordLayout;
      ElementCheckResult result = ElementCheckResultHelper.IsORPropertyNotNull(DataType);


      // The base types are compared only when the helper's result for DataType passes. Otherwise
      // the method falls through to an empty result.
      if (result && DataType.BaseType != recordLayout.BaseType)
      {
        string messageInfo;
        string recordLayoutName;
        string recordLayoutLink;
        EntityMessageHelper.GetEntityMessageInfos(recordLayout, out recordLayoutLink, out recordLayoutName, out messageInfo);
        string dataTypeName;
        string dataTypeLink;
        EntityMessageHelper.GetEntityMessageInfos(DataType, out dataTypeLink, out dataTypeName, out messageInfo);
        return new ElementCheckResult(() => new IncompatibleBaseTypeMessage(recordLayoutName, recordLayoutLink, dataTypeName, 
                                                                            dataTypeLink),
                                       () => new IncompatibleBaseTypeException(new IncompatibleBaseTypeMessage(recordLayoutName, 
                                                                                                               recordLayoutLink,
                                                                                                               dataTypeName, 
                                                                                                               dataTypeLink)));
      }

      return ElementCheckResult.Empty;
    }
    #endregion

    #region CreateTemporaryDataTypeFromRecordLayout
    /// <summary>
    /// Creates a temporary data type from RecordLayout object.
    /// </summary>
    /// <returns>Returns temporary data type from RecordLayout object.</returns>
    public override DataType CreateTemporaryDataTypeFromRecordLayout()
    {
      // The base class builds the data type from the record layout, and this entity's array width
      // is then added to it.
      DataType dataType = base.CreateTemporaryDataTypeFromRecordLayout();

      if (dataType != null)
        dataType.ArrayWidth = ArrayWidth;

      return dataType;
    }

    /// <summary>Checks if a temporary data type from record layout can be created.</summary>
    public override ElementCheckResult CheckCreateTemporaryDataTypeFromRecordLayout()
    {
      ElementCheckResult result = base.CheckCreateTemporaryDataTypeFromRecordLayout();
      // The base check and the ArrayWidth read check must both pass, matching the two reads
      // CreateTemporaryDataTypeFromRecordLayout performs.
      return result && CheckGetArrayWidth();
    }

    /// <summary>Get the merged data type for backward comparibility.</summary>
    public override torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType GetMergedDataType()
    {
      // The merged data type comes entirely from the wrapped variable.
      return WrappedVariable.GetMergedDataType();
    }

    /// <summary>Checks if the merged data type for backward compatibility can be read.</summary>
    public ElementCheckResult CheckGetMergedDataType()
    {
      // Always returns an empty result, so reading the merged data type is never blocked here.
      return ElementCheckResult.Empty;
    }
    #endregion


    #region ORM mapped properties

    /// <summary>
    /// See Category property of CalibrationArrayValue class.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    [Category("Debug")]
    public string Category
    {
      get
      {
        // Read directly from the field with no check, as the UncheckedGetter attribute on the
        // property indicates.
        return category;
      }
      set
      {
        BaseElement.EvaluateResultForException(TrySetCategory(value));
      }
    }

    private void SetCategory(string value)
    {
      if (category != value)
      {
        category = value;
        // Category changes go through UpdateAfterPrimitiveChange with UpdateCounter, not through
        // NotifyPropertyChanged like the variable-backed properties, and only when the value
        // actually differs.
        UpdateAfterPrimitiveChange("Category", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>Tries setting the value of the Category property in a safe way.</summary>
    /// <returns>Result of check.</returns>
    public ElementCheckResult TrySetCategory(string value)
    {
      ElementCheckResult result = CheckSetCategory(value);
      if (result)
        SetCategory(value);
      return result;
    }

    /// <summary>Checks if the Category property can be set.</summary>
    public ElementCheckResult CheckSetCategory(string value)
    {
      // Only writeability is checked, so any string, including null or empty, is accepted.
      ElementCheckResult result = CheckIsWriteable();

      return result;
    }
    /// <summary>
    /// See BareRecordlayoutReference property of CalibrationArrayValue class.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    [Category("Debug")]
    public string BareRecordLayoutReference
    {
      get
      {
        return bareRecordLayoutReference;
      }
      set
      {
        BaseElement.EvaluateResultForException(TrySetBareRecordLayoutReference(value));
      }
    }

    private void SetBareRecordLayoutReference(string value)
    {
      if (bareRecordLayoutReference != value)
      {
        bareRecordLayoutReference = value;
        // Follows the same change-only update path as SetCategory.
        UpdateAfterPrimitiveChange("BareRecordLayoutReference", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>Tries setting the value of the BareRecordLayoutReference property in a safe way.</summary>
    /// <returns>Result of check.</returns>
    public ElementCheckResult TrySetBareRecordLayoutReference(string value)
    {
      ElementCheckResult result = CheckSetBareRecordLayoutReference(value);
      if (result)
        SetBareRecordLayoutReference(value);
      return result;
    }

    /// <summary>Checks if the BareRecordLayoutReference property can be set.</summary>
    public ElementCheckResult CheckSetBareRecordLayoutReference(string value)
    {
      // As with Category, the value itself is never validated.
      ElementCheckResult result = CheckIsWriteable();

      return result;
    }
    #endregion
    #region Internal Methods

    /// <summary>
    /// Checks whether entity is supported by rte and can be part of the rte model.
    /// </summary>
    /// <returns>Value, indicating whether entity can be used by rte or not.</returns>
    public override bool IsSupportedByRte()
    {
      // Support depends only on the stored category, not on the wrapped variable or its data type.
      return IsSupportedByRte(category);
    }

    internal static bool IsSupportedByRte(string category)
    {
      // The comparisons use the invariant culture and are case-sensitive. For example, "VAL_BLK"
      // or a null category yields true, while "value" or "CURVE" yields false.
      return string.IsNullOrEmpty(category)
        || "VALUE".Equals(category, StringComparison.InvariantCulture)
        || "VAL_BLK".Equals(category, StringComparison.InvariantCulture)
        || "VALUE_ARRAY".Equals(category, StringComparison.InvariantCulture);
    }
    #endregion

    #region IPropertyChildContainer overrides

    /// <summary>Deletes the given child element.</summary>
    /// <param name="child">Child to be deleted.</param>
    /// <returns>True if the element has been removed, otherwise false.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
    {
      // If the child being deleted is the wrapped variable, the field is cleared and the deletion
      // reported as done. Any other child is left to the base class.
      if (child == wrappedVariable)
      {
			wrappedVariable = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }

    #endregion

    #region Copy support

    /// <summary>Creates a copy of <see cref="ModelBaseElement"/> object.</summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol records elements already copied. Returning the recorded copy keeps a
      // shared or cyclic reference to this entity mapped to one copy.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];

      // The copy constructor copies the primitive fields and the variable through the same
      // protocol.
      CalibrationArray copy = new CalibrationArray(this, copyProtocol);

      //This method enforces the OpenAccess enhanced copied instance to be 
      //initialized as existing.
      copy.InitializeByORMapper();
      // The copy is returned only after the ORM initialization above has run on it.
      return copy;
    }

    /// <summary>Implements IDataTypeProperties.SetUserDefinedDataType by setting the DataType property.</summary>
    /// <param name="dataType">DataType object to set, or null.</param>
    /// <returns>Returns the data type object.</returns>
    public override DataType SetUserDefinedDataType(DataType dataType)
    {
	   // The assignment goes through the DataType setter, so a failed check surfaces through
	   // EvaluateResultForException. Its value, the argument, is returned.
	   return DataType = dataType;
    }




    #endregion

    #region Synchronization

    private void InitializePrimitivesForCopy(CalibrationArray source)
    {
      // Only the two locally stored strings are copied; the wrapped variable is copied or
      // synchronized separately.
      bareRecordLayoutReference = source.bareRecordLayoutReference;
      category = source.category; 
    }

    /// <summary>Synchronizes this entity with all properties from the given entity.</summary>
    /// <param name="sourceEntity">Source, where to get initializing properties.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The local primitives are taken from the source before the base class performs its own
      // shallow update. The cast requires the source to be a CalibrationArray.
      InitializePrimitivesForCopy((CalibrationArray)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>Updates the entity from the given value element.</summary>
    /// <param name="value">Value element to update from.</param>
    protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
    {
      // The base class results come first, and this entity's three properties are appended in
      // order.
      List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);

      // The `as` cast yields null for any other value type, and the lambdas below would then fail
      // when invoked, so a CalibrationArrayValue is required.
      CalibrationArrayValue valueElement = value as CalibrationArrayValue;

      // Passes the value's wrapped variable, a factory that builds a new Variable from it, and an
      // assignment for an existing library variable.
      results.AddRange(SynchronizeEntityProperty(() => valueElement.WrappedVariable,
                                                 SetNewWrappedVariable,
                                                 (Variable libraryItem) => wrappedVariable = libraryItem));

      // The primitives are written straight to the fields, bypassing the writeability check and
      // UpdateAfterPrimitiveChange in SetCategory and SetBareRecordLayoutReference.
      results.AddRange(SynchronizePrimitiveProperty(() => valueElement.Category,
                                                    (string newItem) => category = newItem));

      results.AddRange(SynchronizePrimitiveProperty(() => valueElement.BareRecordLayoutReference,
                                                    (string newItem) => bareRecordLayoutReference = newItem));

      return results;
    }

    private void SetNewWrappedVariable(VariableValue valueItem)
    {
      // The new variable is created from its value element with this entity as owner, and it
      // replaces any previous variable.
      Variable newItem = Variable.CreateNew(this, valueItem);
      wrappedVariable = newItem;
    }

    #endregion
  }
}
