namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
  using Telerik.OpenAccess;

  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

  /// <summary>
  /// Persistence attributes rely on the parameterless constructor below. Keep it free of
  /// initialization so stored values are not overwritten on load.
  /// </summary>
  [DomainClassInfo]
  [Persistent]
  public abstract class CalMeasElement : LibraryElement, IOrResolvableLibraryElement 
  {
    #region Primitive Properties

    private CalibrationAccessKind calibrationAccess;
    [PropertyChangedEvent]
    [UncheckedGetterAttribute]
    public CalibrationAccessKind CalibrationAccess
    {
      get
      {
        return this.calibrationAccess;
      }
      set
      {
        // On a failed check, EvaluateResultForException raises the result's exception.
        // TrySetCalibrationAccess returns the result instead and leaves the field untouched.
        ElementCheckResult checkResult =
        this.TrySetCalibrationAccess(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    /// <summary>
    /// Check first, then set. On failure the field stays unchanged and the result carries the
    /// message.
    /// </summary>
    public ElementCheckResult TrySetCalibrationAccess(CalibrationAccessKind value)
    {
      ElementCheckResult result = this.CheckSetCalibrationAccess(value);
      // ElementCheckResult is used directly as a condition, so only a passing result stores the
      // value.
      if (result)
      {
        this.SetCalibrationAccess(value);

      }
      return result;
    }
    internal void SetCalibrationAccess(CalibrationAccessKind value)
    {
      // An unchanged value causes no default refill and no update.
      if (this.calibrationAccess != value)
      {
        // Default names are refilled only when access leaves ReadOnly, and before the new value is
        // stored. The SetUniqueName and SetVariableGroup calls inside therefore run and notify
        // while the old access is still in place. Their change notifications go out before the one
        // for CalibrationAccess.
        if (this.calibrationAccess == CalibrationAccessKind.ReadOnly)
        {
          InitializeMakroStrings();
        }
        
        this.calibrationAccess = value;
        // Fires only on a real change, with UpdateCounter relevance.
        this.UpdateAfterPrimitiveChange("CalibrationAccess",
          torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    /// <summary>
    /// The only rule is that the element is writeable; every access kind is allowed.
    /// </summary>
    public ElementCheckResult CheckSetCalibrationAccess(CalibrationAccessKind value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// This is the only string field with an initial value. The others stay null until
    /// InitializeMakroStrings or loading fills them, and format is never filled by defaults.
    /// </summary>
    private string displayIdentifier = string.Empty;
    [PropertyChangedEvent]
    [UncheckedGetterAttribute]
    public string DisplayIdentifier
    {
      get
      {
        return this.displayIdentifier;
      }
      set
      {
        ElementCheckResult checkResult =
        this.TrySetDisplayIdentifier(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    public ElementCheckResult TrySetDisplayIdentifier(string value)
    {
      ElementCheckResult result = 
        this.CheckSetDisplayIdentifier(value);
      if (result)
      {
        this.SetDisplayIdentifier(value);
     
      }
      return result;
    }
    internal void SetDisplayIdentifier(string value)
    {
      // String inequality is ordinal and treats null and empty as different. Replacing an empty
      // string with null therefore counts as a change and triggers an update.
      if (this.displayIdentifier != value)
      {
        this.displayIdentifier = value;
        // Update uses UpdateCounter relevance, the same as the other primitive properties.
        UpdateAfterPrimitiveChange("DisplayIdentifier",
          torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    /// <summary>
    /// Empty or null display identifiers are accepted; only writeability is checked.
    /// </summary>
    public ElementCheckResult CheckSetDisplayIdentifier(string value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    private string format;
    [PropertyChangedEvent]
    [UncheckedGetterAttribute]
    public string Format
    {
      get
      {
        return this.format;
      }
      set
      {
        ElementCheckResult checkResult =
        this.TrySetFormat(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    public ElementCheckResult TrySetFormat(string value)
    {
      ElementCheckResult result =
        this.CheckSetFormat(value);
      if (result)
      {
        this.SetFormat(value);
      }
      return result;
    }
    internal void SetFormat(string value)
    {
      if (this.format != value)
      {
        this.format = value;
        UpdateAfterPrimitiveChange("Format",
          torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    /// <summary>
    /// Format accepts any value, including null, as long as the element is writeable.
    /// </summary>
    public ElementCheckResult CheckSetFormat(string value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    
    private string uniqueName;
    [PropertyChangedEvent]
    [UncheckedGetterAttribute]
    public string UniqueName
    {
      get
      {
        return this.uniqueName;
      }
      set
      {
        ElementCheckResult checkResult =
        this.TrySetUniqueName(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    public ElementCheckResult TrySetUniqueName(string value)
    {
      ElementCheckResult result =
        this.CheckSetUniqueName(value);
      if (result)
      {
        this.SetUniqueName(value);
      }
      return result;
    }
    internal void SetUniqueName(string value)
    {
      if (this.uniqueName != value)
      {
        this.uniqueName = value;
        UpdateAfterPrimitiveChange("UniqueName",
          torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    public ElementCheckResult CheckSetUniqueName(string value)
    {
      ElementCheckResult result = 
        this.CheckIsWriteable() && this.IsUniqueNameNotEmpty(value);
      return result;
    }

    private ElementCheckResult IsUniqueNameNotEmpty(string value)
    {
      // An empty or null unique name is accepted only while the stored access is ReadOnly. The
      // check reads the current field, not a pending access value. To clear the name, set ReadOnly
      // first, then the name.
      if (this.calibrationAccess != CalibrationAccessKind.ReadOnly && string.IsNullOrEmpty(value))
      {
        return new ElementCheckResult(() => new UniqueNameMustNotBeEmptyMessage(),
            () => new UniqueNameMustNotBeEmptyException(new UniqueNameMustNotBeEmptyMessage()));
      }
      return ElementCheckResult.Empty;
    }

    private string variableGroup;
    [PropertyChangedEvent]
    [UncheckedGetterAttribute]
    public string VariableGroup
    {
      get
      {
        return this.variableGroup;
      }
      set
      {
        ElementCheckResult checkResult =
        this.TrySetVariableGroup(value);

        BaseElement.EvaluateResultForException(checkResult);
      }
    }
    public ElementCheckResult TrySetVariableGroup(string value)
    {
      ElementCheckResult result =
        this.CheckSetVariableGroup(value);
      if (result)
      {
        this.SetVariableGroup(value);
      }
      return result;
    }
    internal void SetVariableGroup(string value)
    {
      if (this.variableGroup != value)
      {
        this.variableGroup = value;
        UpdateAfterPrimitiveChange("VariableGroup",
          torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
      }
    }
    /// <summary>
    /// Only writeability is checked here, so an empty variable group is accepted in every access
    /// kind.
    /// </summary>
    public ElementCheckResult CheckSetVariableGroup(string value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result; 
    }

    private ElementCheckResult IsVarialbleGroupEmpty(string value)
    {
      if (this.calibrationAccess != CalibrationAccessKind.ReadOnly && string.IsNullOrEmpty(value))
      {
        return new ElementCheckResult(() => new VariableGroupMustNotBeEmptyMessage(),
            () => new VariableGroupMustNotBeEmptyException(new VariableGroupMustNotBeEmptyMessage()));
      }
      return ElementCheckResult.Empty;
    }

    #endregion

    #region ctors

    /// <summary>
    /// ctor for NI ORM.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected CalMeasElement()
    {
    }


    /// <summary>
    /// Constructor, which sets the owner
    /// </summary>
    /// <param name="owner">The (future) owner.</param>
    protected CalMeasElement(BaseElement owner)
      : base(owner)
    {
      // The owner is set by the base constructor first, because the defaults chosen below depend
      // on the owner's type.
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Constructor, which sets the name and the package
    /// </summary>
    /// <param name="name">The (future) name.</param>
    /// <param name="owner">The (future) owner.</param>
    protected CalMeasElement(string name, Namespace owner)
        : base(name, owner)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// The copy constructor.
    /// </summary>
    /// <param name="source">The source of the copy.</param>
    /// <param name="copyProtocol">The protocol of the copy operation.</param>
    protected CalMeasElement(CalMeasElement source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // Copies take the source's fields as they are and do not refill default names.
      this.InitializePrimitivesForCopy(source);
    }

    #endregion
    #region helper methods


    /// <summary>
    /// Assigns the fields directly, bypassing write checks, the ReadOnly default refill and change
    /// notifications. Keep this list in step with the fields registered in CreateDomainClassInfo
    /// and synchronized in InternalSynchronizeFromValue.
    /// </summary>
    private void InitializePrimitivesForCopy(CalMeasElement source)
    {
      this.calibrationAccess = source.calibrationAccess;
      this.displayIdentifier = source.displayIdentifier;
      this.format = source.format;
      this.uniqueName = source.uniqueName;
      this.variableGroup = source.variableGroup;

    }


    #endregion
    #region create default entity


    /// <summary>
    /// Implements a shallow update. 
    /// You should <b>never ever</b> call methods like this for its base class or references by yourselfs!
    /// </summary>
    /// <param name="sourceEntity">Contains the new values.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The cast throws InvalidCastException if the source is not a CalMeasElement. This class's
      // fields are taken before the base class applies its own part of the update.
      this.InitializePrimitivesForCopy((CalMeasElement)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion


    #region update from blueprint

    /// <summary>
    /// Synchronizes the element from a value element.
    /// The element is updated, if this call is successfull.
    /// This method is responsible to update all model elements, references, lists  etc., based on the data of the value element.
    /// </summary>
    /// <param name="value">The value element.</param>
    /// <returns>A collection of check results, which, if necessary, has to be considered by the caller.</returns>
    protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
    {
      List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);
      // The cast throws if the value element is not a CalMeasElementValue. The base results are
      // kept, and each property adds its own.
      CalMeasElementValue elementValue = (CalMeasElementValue)value;

      // The setters write the fields directly. A synchronized access change therefore does not
      // refill default names, and an empty unique name is not rejected here.
      results.AddRange(this.SynchronizePrimitiveProperty(delegate
                          {
                            return elementValue.CalibrationAccess;
                          },
                          delegate(CalibrationAccessKind newItem)
                          {
                            this.calibrationAccess = newItem;
                          }));

      results.AddRange(this.SynchronizePrimitiveProperty(delegate
                          {
                            return elementValue.DisplayIdentifier;
                          },
                          delegate(String newItem)
                          {
                            this.displayIdentifier = newItem;
                          }));

      results.AddRange(this.SynchronizePrimitiveProperty(delegate
                         {
                           return elementValue.Format;
                         },
                         delegate(String newItem)
                         {
                           this.format = newItem;
                         }));

      results.AddRange(this.SynchronizePrimitiveProperty(delegate
                        {
                          return elementValue.UniqueName;
                        },
                        delegate(String newItem)
                        {
                          this.uniqueName = newItem;
                        }));

      results.AddRange(this.SynchronizePrimitiveProperty(delegate
                        {
                          return elementValue.VariableGroup;
                        },
                        delegate(String newItem)
                        {
                          this.variableGroup = newItem;
                        }));

      return results;
    }

    /// <summary>Synchronizes the element from a value element.
    /// Results should be returned to the caller in IList, due to the fact, that the 
    /// check result has also to be considered by the caller.</summary>
    /// <param name="value">The value element</param>
    /// <returns>The check result.</returns>
    /// <remarks>This method is responsible to update all model elements, references, lists  etc., based on the data of the value element.</remarks>
    public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
    {
      CalMeasElementValue sync = value as CalMeasElementValue;
      // Any value element that is not a CalMeasElementValue turns into null through the as-cast
      // and fails this assertion. The check covers wrong types as well as null.
      DoAssert.IfArgumentNull(sync, "sync blueprint is null");

      // Returns a new empty list, so callers get no check results from this method.
      return new List<ElementCheckResult>();

    }

    #endregion
    #region Primitive Properties


    /// <summary>
    /// Create the domain class info which holds information about the contained primitive members.
    /// In this method you also have to take care about contained SubProperties by calling their ConnectDomainClassInfo method.
    /// </summary>
    /// <returns>The "local" DomainClassInfo.</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();

      // The registered names equal the private field names. The setters assign without checks or
      // notifications, like InitializePrimitivesForCopy.
      info.AddPrimitiveScalarFieldInfo<CalibrationAccessKind>(
                                              "calibrationAccess",
                                              PrimitiveScalarFieldGetter_calibrationAccess,
                                              PrimitiveScalarFieldSetter_calibrationAccess);
      info.AddPrimitiveScalarFieldInfo<string>(
                                              "displayIdentifier",
                                              PrimitiveScalarFieldGetter_displayIdentifier,
                                              PrimitiveScalarFieldSetter_displayIdentifier);
      info.AddPrimitiveScalarFieldInfo<string>(
                                              "format",
                                              PrimitiveScalarFieldGetter_format,
                                              PrimitiveScalarFieldSetter_format);
      info.AddPrimitiveScalarFieldInfo<string>(
                                              "uniqueName",
                                              PrimitiveScalarFieldGetter_uniqueName,
                                              PrimitiveScalarFieldSetter_uniqueName);
      info.AddPrimitiveScalarFieldInfo<string>(
                                              "variableGroup",
                                              PrimitiveScalarFieldGetter_variableGroup,
                                              PrimitiveScalarFieldSetter_variableGroup);
      return info;
    }

    /// <summary>
    /// PrimitiveScalarFieldGetter for calibration access.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <returns>Returns primitive scalar field calibration access.</returns>
    private static CalibrationAccessKind PrimitiveScalarFieldGetter_calibrationAccess(IBaseElement item)
    {
      // A wrong element type throws InvalidCastException rather than returning a default.
      CalMeasElement concreteItem = (CalMeasElement)item;
      return concreteItem.calibrationAccess;
    }

    /// <summary>
    /// PrimitiveScalarFieldSetter for calibration access.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <param name="value">The new value.</param>
    private static void PrimitiveScalarFieldSetter_calibrationAccess(IBaseElement item,
      CalibrationAccessKind value)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      concreteItem.calibrationAccess = value;
    }

    /// <summary>
    /// PrimitiveScalarFieldGetter for display identifier.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <returns>Returns primitive scalar field display identifier</returns>
    private static string PrimitiveScalarFieldGetter_displayIdentifier(IBaseElement item)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      return concreteItem.displayIdentifier;
    }

    /// <summary>
    /// PrimitiveScalarFieldSetter for display identifier.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <param name="value">The new value.</param>
    private static void PrimitiveScalarFieldSetter_displayIdentifier(IBaseElement item,
      string value)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      concreteItem.displayIdentifier = value;
    }

    /// <summary>
    /// PrimitiveScalarFieldGetter for format.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <returns>Returns primitive scalar field format.</returns>
    private static string PrimitiveScalarFieldGetter_format(IBaseElement item)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      return concreteItem.format;
    }

    /// <summary>
    /// PrimitiveScalarFieldSetter for format.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <param name="value">The new value.</param>
    private static void PrimitiveScalarFieldSetter_format(IBaseElement item,
      string value)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      concreteItem.format = value;
    }

    /// <summary>
    /// PrimitiveScalarFieldGetter for unique name.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <returns>Returns primitive scalar field unique name.</returns>
    private static string PrimitiveScalarFieldGetter_uniqueName(IBaseElement item)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      return concreteItem.uniqueName;
    }

    /// <summary>
    /// PrimitiveScalarFieldSetter for unique name.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <param name="value">The new value.</param>
    private static void PrimitiveScalarFieldSetter_uniqueName(IBaseElement item,
      string value)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      concreteItem.uniqueName = value;
    }

    /// <summary>
    /// PrimitiveScalarFieldGetter for variables group.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <returns>Returns primitive scalar field variable group.</returns>
    private static string PrimitiveScalarFieldGetter_variableGroup(IBaseElement item)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      return concreteItem.variableGroup;
    }

    /// <summary>
    /// PrimitiveScalarFieldSetter for variable group.
    /// </summary>
    /// <param name="item">The element with the data.</param>
    /// <param name="value">The new value.</param>
    private static void PrimitiveScalarFieldSetter_variableGroup(IBaseElement item,
      string value)
    {
      CalMeasElement concreteItem = (CalMeasElement)item;
      concreteItem.variableGroup = value;
    }


    #endregion
    private void InitializeMakroStrings()                                    
    {
      // The first matching owner type wins. If one of these owner types derives from another, the
      // more specific one has to be tested first or it will get the broader default.
      if (this.Owner is DataElement)                                         
      {
        // SetUniqueName skips the non-empty check. A resource default is stored even if it is
        // empty.
        this.SetUniqueName(SoftwareSystemsResources.DataElementMeasurementDefaultUniqueName);
      }
      else if (this.Owner is OperationArgument)
      {
        this.SetUniqueName(SoftwareSystemsResources.OperationArgumentMeasurementDefaultUniqueName);
      }
      else if (this.Owner is InterRunnableVariable)
      {
        this.SetUniqueName(SoftwareSystemsResources.IRVMeasurementDefaultUniqueName);
      }
      else if (this.Owner is IBCalibrationParameter)
      {
        this.SetUniqueName(SoftwareSystemsResources.IBCalibrationElementDefaultUniqueName);
      }
      else if (this.Owner is CalibrationElement)
      {
        this.SetUniqueName(SoftwareSystemsResources.PortCalibrationElementDefaultUniqueName);
      }
      else
      {
        // Any other owner, including none, gets the same default as a CalibrationElement owner.
        this.SetUniqueName(SoftwareSystemsResources.PortCalibrationElementDefaultUniqueName);
      }
      
      // The variable group is always overwritten with the default, whatever the owner is and
      // whatever value it held before.
      this.SetVariableGroup(SoftwareSystemsResources.DefaultVariableGroup);
    }

    private void InitializeByConstructor()
    {
      // Called only from the owner and name constructors, so new elements start with defaults. The
      // ORM and copy constructors never call it, so loaded or copied values are not replaced.
      this.InitializeMakroStrings();
    }

  }
}
