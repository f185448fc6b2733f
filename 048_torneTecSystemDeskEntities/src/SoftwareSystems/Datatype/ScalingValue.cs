using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
  #region Class ScalingValue
  /// <summary>
  /// Defines a Scaling which a <see cref="DataTypeValue"/> object uses internally.
  /// </summary>
  [Serializable]
  [ContextID(101, 720, 294)]
  [StandardIcon(typeof (SoftwareSystemsResources), "ScalingIcon")]
  [DomainClassInfo]
  [ElementTypeName("Scaling")]
  [Telerik.OpenAccess.Persistent]
  public sealed class ScalingValue : SynchronizableValueElement, IAffectsConnectionAnalysis, IScaling, IAffectsSignalMapping
  {
    #region -------------------- Construction/Destruction --------------------

    /// <summary>
    /// Creates a new ScalingValue Object with a default name.
    /// </summary>
    /// <param name="owner">Owner object.</param>
    /// <returns><see cref="ScalingValue"/> object.</returns>
    public static ScalingValue CreateNew (DataTypeValue owner)
    {
      return new ScalingValue (DefaultName(), owner);
    }

    public static ScalingValue CreateNew (VariableValue owner)
    {
      return new ScalingValue (DefaultName(), owner);
    }

    internal static ScalingValue CreateNew (DataTypeValue owner, ScalingElement libraryElement)
    {
      // Unlike the VariableValue overload, this one does not copy the library name. The entity
      // keeps whatever name the owner-only base constructor gives it until synchronization sets
      // it.
      ScalingValue newEntity = new ScalingValue(owner);
      // The link must be set before SynchronizeFromLibrary, because InternalSynchronizeFromLibrary
      // casts LibraryElementLink to ScalingElement and reads every value from it.
      newEntity.LibraryElementLink = libraryElement;
      // SYNC
      newEntity.SynchronizeFromLibrary();
      return newEntity;
    }

    internal static ScalingValue CreateNew (VariableValue owner, ScalingElement libraryElement)
    {
      ScalingValue newEntity = new ScalingValue(owner);
      // The name is set before the link and the sync, so the entity already has the library's name
      // while it is being synchronized.
      newEntity.Name = libraryElement.Name;
      newEntity.LibraryElementLink = libraryElement;
      // SYNC
      newEntity.SynchronizeFromLibrary();
      return newEntity;
    }

    /// <summary>
    /// Gets the internal single named ScalingValue prefix.
    /// </summary>
    [UncheckedGetter]
    public static string ScalingPrefix
    {
      // The default name comes from the resources, so every new scaling created without a library
      // element starts with this same name.
      get { return SoftwareSystemsResources.ScalingTypePrefix; }
    }

    private static string DefaultName ()
    {
      return ScalingPrefix;
    }

    /// <summary>
    /// This constructor is only for ORM purposes.
    /// </summary>
    [Obsolete ("Only ORM purposes")]
    private ScalingValue () {}

    internal ScalingValue (string name, DataTypeValue owner)
      : base (name, owner, (LibraryElement) null)
    {
    }

    internal ScalingValue (string name, VariableValue owner)
      : base (name, owner, (LibraryElement) null)
    {
    }

    private ScalingValue (DataTypeValue owner)
      : base (owner)
    {
    }

    private ScalingValue (VariableValue owner)
      : base (owner)
    {
    }

    /// <summary>
    /// This constructor is used to create a ScalingValue based on a ScalingElement (a scaling type)
    /// </summary>
    /// <remarks>
    /// It is used to instantiate a type (instead of instantiating all the components that support the type)
    /// </remarks>
    internal ScalingValue (ScalingElement entityType, string name)
      : base (name, (Namespace) null, (LibraryElement) null)
    {
      // NO TYPING
    }

    private ScalingValue (ScalingValue source, ICopyProtocol copyProtocol)
      : base (source, copyProtocol)
    {
      if (source.unit != null)
      {
        // Children go through the same copy protocol, so an element reached twice during one deep
        // copy maps to a single copy.
        unit = source.unit.DeepCopy (copyProtocol) as UnitValue;
      }
      else
      {
        unit = null;
      }

      if (source.physToInternalConversion != null)
      {
        physToInternalConversion = source.physToInternalConversion.DeepCopy (copyProtocol) as Conversion;
      }
      else
      {
        physToInternalConversion = null;
      }

      if (source.internalToPhysConversion != null)
      {
        internalToPhysConversion = source.internalToPhysConversion.DeepCopy (copyProtocol) as Conversion;
      }
      else
      {
        internalToPhysConversion = null;
      }

      // primitives
      InitializePrimitivesForCopy (source);

      // update owner
      UpdateOwnerAfterCopy (internalToPhysConversion);
      UpdateOwnerAfterCopy (physToInternalConversion);
      UpdateOwnerAfterCopy (unit);
    }

    #endregion
    #region Implementation of IScaling

    /// <summary>
    /// Gets or sets the string that indicates whether a signal value of
    /// this scaling uses decimal or hexadecimal format.
    /// Allowed values are:
    /// <list type="bullet">
    /// <item>"Dec" for decimal format</item>
    /// <item>"Hex" for hexadecimal format</item>
    /// </list>
    ///
    /// The HEX representation is of course only useful for integer data types.
    /// </summary>
    [PropertyChangedEvent]
    [Category ("Debug")]
    [UncheckedGetter]
    public string DisplayFormat
    {
      get
      {
        return displayFormat; 
      } 
      set 
      { 
        ElementCheckResult result = TrySetDisplayFormat (value);
        // Throws from the check result when the value was rejected, so the property setter never
        // fails silently.
        BaseElement.EvaluateResultForException (result);
      }
    }

    /// <summary>
    /// Setter allows changing the property unchecked (for XML-Deserialization only).
    /// </summary>
    public ElementCheckResult TrySetDisplayFormat (string value)
    {
      ElementCheckResult result = CheckSetDisplayFormat (value);
      // The setter runs only when the combined check result converts to true. The result is
      // returned either way so callers can show the message.
      if (result == true)
      {
        SetDisplayFormat (value);
      }
      return result;
    }
    
    /// <summary>
    /// For Internal purpose (XML-Deserialization only).
    /// </summary>
    public ElementCheckResult CheckSetDisplayFormat (string value)
    {
      ElementCheckResult result = CheckIsDisplayFormatWriteable();

      if (ElementCheckResult.IsContinue (result))
      {
        // The length is checked only when the writability check allows continuing, so a read-only
        // property reports only its writability result.
        result &= IsStringNotTooLong (value);
      }

  	  return result;
    }

    internal void SetDisplayFormat (string value)
    {
      // Strings are compared by value, so setting an equal string raises no sync update and no
      // change counter increment.
      if (displayFormat != value)
      {
        displayFormat = value;

				// sync
				UpdateAfterPrimitiveChange ("DisplayFormat", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Checks whether property DisplayFormat is writeable or not.
    /// </summary>
    public ElementCheckResult CheckIsDisplayFormatWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the Conversion IaC.
    /// </summary>
    [PropertyChangedEvent]
    [Category ("Debug")]
    [UncheckedGetter]
    public Conversion InternalToPhysConversion
    {
      get { return internalToPhysConversion; } 
      set 
      { 
        ElementCheckResult result = TrySetInternalToPhysConversion (value);
        BaseElement.EvaluateResultForException (result);
      }
    }

    /// <summary>
    /// Setter allows changing the property unchecked (for XML-Deserialization only).
    /// </summary>
    public ElementCheckResult TrySetInternalToPhysConversion (Conversion value)
    {
      ElementCheckResult result = CheckSetInternalToPhysConversion (value);
      if (result == true)
      {
        SetInternalToPhysConversion (value);
      }

      return result;
    }

    /// <summary>
    /// For Internal purpose (XML-Deserialization only).
    /// </summary>
    public ElementCheckResult CheckSetInternalToPhysConversion (Conversion value)
    {
      ElementCheckResult result = CheckIsInternalToPhysConversionWriteable();
      return result;
    }

    internal void SetInternalToPhysConversion (Conversion value)
    {
      // Conversions are compared by reference, so assigning an equal but distinct Conversion still
      // counts as a change.
      if (!object.ReferenceEquals (internalToPhysConversion, value))
      {
        BaseElement oldValue = internalToPhysConversion;
        internalToPhysConversion = value;
        UpdateAfterPropertyChange (oldValue, value, "InternalToPhysConversion");
      }
    }

    /// <summary>
    /// Checks whether property InternalToPhysConversion is writeable or not.
    /// </summary>
    public ElementCheckResult CheckIsInternalToPhysConversionWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Gets or sets the Conversion PaC.
    /// </summary>
    [PropertyChangedEvent]
    [Category ("Debug")]
    [UncheckedGetter]
    public Conversion PhysToInternalConversion
    {
      get { return physToInternalConversion; } 
      set 
      { 
        ElementCheckResult result = TrySetPhysToInternalConversion (value);
        BaseElement.EvaluateResultForException (result);
      }
    }

    /// <summary>
    /// Setter allows changing the property unchecked (for XML-Deserialization only).
    /// </summary>
    public ElementCheckResult TrySetPhysToInternalConversion (Conversion value)
    {
      ElementCheckResult result = CheckSetPhysToInternalConversion (value);
      if (result == true)
      {
        SetPhysToInternalConversion (value);
      }

      return result;
    }

    /// <summary>
    /// For Internal purpose (XML-Deserialization only).
    /// </summary>
    public ElementCheckResult CheckSetPhysToInternalConversion (Conversion value)
    {
      ElementCheckResult result = CheckIsPhysToInternalConversionWriteable();
      return result;
    }

    internal void SetPhysToInternalConversion (Conversion value)
    {
      if (!object.ReferenceEquals (physToInternalConversion, value))
      {
        BaseElement oldValue = physToInternalConversion;
        physToInternalConversion = value;
        UpdateAfterPropertyChange (oldValue, value, "PhysToInternalConversion");
      }
    }

    /// <summary>
    /// Checks whether property PhysToInternalConversion is writeable or not.
    /// </summary>
    public ElementCheckResult CheckIsPhysToInternalConversionWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Used in combination with the AUTOSAR import as identifier of a synonyms that has exact the same scaling.
    /// </summary>
    [PropertyChangedEvent]
    [Category ("Debug")]
    [UncheckedGetter]
    public string ScalingIdentity
    {
      get
      {
        return scalingIdentity; 
      } 
      set 
      { 
        ElementCheckResult result = TrySetScalingIdentity (value);
        BaseElement.EvaluateResultForException (result);
      }
    }

    /// <summary>
    /// Setter allows changing the property unchecked (for XML-Deserialization only).
    /// </summary>
    public ElementCheckResult TrySetScalingIdentity (string value)
    {
      ElementCheckResult result = CheckSetScalingIdentity (value);
      if (result == true)
      {
  	    SetScalingIdentity (value);
      }

	    return result;
    }
    
    /// <summary>
    /// For Internal purpose (XML-Deserialization only).
    /// </summary>
    public ElementCheckResult CheckSetScalingIdentity (string value)
    {
      ElementCheckResult result = CheckIsScalingIdentityWriteable();

      if (ElementCheckResult.IsContinue (result))
      {
        // Same rule as DisplayFormat: the length limit applies only after the writability check
        // allows continuing.
        result &= IsStringNotTooLong (value);
      }

  	  return result;
    }

    internal void SetScalingIdentity (string value)
    {
      if (scalingIdentity != value)
      {
        scalingIdentity = value;

				// sync
				UpdateAfterPrimitiveChange ("ScalingIdentity", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    /// <summary>
    /// Checks whether property ScalingIdentity is writeable or not.
    /// </summary>
    public ElementCheckResult CheckIsScalingIdentityWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// The unit of the scaling.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public IUnit Unit
    {
      get { return unit; }
    }

    /// <summary>
    /// Sets the Unit property.
    /// </summary>
    public ElementCheckResult TrySetUnit (Unit value)
    {
      ElementCheckResult result = CheckSetUnit (value);
      if (result == true)
      {
        // The given Unit is not stored itself. SetNewUnitInstance creates an owned UnitValue from
        // it, or clears the unit when the value is null.
        SetNewUnitInstance (value);

      }
      return result;
    }

    /// <summary>
    /// For Internal purpose (XML-Deserialization only).
    /// </summary>
    public ElementCheckResult CheckSetUnit (Unit value)
    {

      ElementCheckResult result = CheckIsUnitWriteable();
      return result;
    }

    private void SetUnit (UnitValue value)
    {
      // Reference comparison, as with the conversions. The old unit is passed on so the update can
      // handle the replaced child.
      if (!object.ReferenceEquals (unit, value))
      {
        BaseElement oldValue = unit;
        unit = value;
        UpdateAfterPropertyChange (oldValue, value, "Unit");
      }
    }

    /// <summary>
    /// Check and set a new default Unit named <paramref name="name"/>.
    /// </summary>
    public ElementCheckResult CheckSetNewUnit (string name)
    {
      return CheckIsUnitWriteable();
    }

    /// <summary>
    /// Set a new default Unit named <paramref name="name"/>.
    /// </summary>
    public IUnit SetNewUnit (string name)
    {
      var result = new UnitValue (name, this);
      SetUnit (result);
      // Returns the stored unit after SetUnit, which is the instance now held by this scaling.
      return Unit; // we return the unit from this namespace
    }

    /// <summary>
    /// Checks whether property Unit is writeable or not.
    /// </summary>
    public ElementCheckResult CheckIsUnitWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    #endregion
    #region Other Implementation

    /// <summary>
    /// Compares the scaling conversion methods of this scaling instance with those of 
    /// the specified instance of the type <see cref="ScalingValue"/>.
    /// The conversion methods must both have the same conversion properties, i.e. be compatible (see <see cref="Conversion.IsCompatibleConversion"/>). 
    /// The scaling name or conversion description properties are not compared.
    /// </summary>
    /// <param name="compareElement">The instance to compare.</param>
    /// <returns>True, if the scaling conversion methods are compatible
    /// (<see cref="Conversion.IsCompatibleConversion"/>); otherwise false.</returns>
    public bool IsCompatibleScaling (ScalingValue compareElement)
    {
      // Identity
      if (object.ReferenceEquals (this, compareElement))
      {
        // The same instance is always compatible, even when both conversions are null.
        return true;
      }

      bool result = true;

      // Null checking
      result = result && compareElement != null;
      if (!result)
      {
        return false;
      }

      // conversion-wise compatible ?
      if (internalToPhysConversion != null && compareElement.internalToPhysConversion != null)
      {
        result = result && internalToPhysConversion.IsCompatibleConversion (compareElement.internalToPhysConversion);
      }
      else
      {
        // When at most one side has a conversion, they match only if both are null. A conversion
        // on one side only makes the scalings incompatible.
        result = result && (internalToPhysConversion == compareElement.internalToPhysConversion);
      }
      if (physToInternalConversion != null && compareElement.physToInternalConversion != null)
      {
        result = result && physToInternalConversion.IsCompatibleConversion (compareElement.physToInternalConversion);
      }
      else
      {
        // Same null rule for the physical-to-internal direction.
        result = result && (physToInternalConversion == compareElement.physToInternalConversion);
      }

      return result;
    }

    /// <summary>
    /// IsCompatibleScaling enchanced to include all properties that will be synchronized from library, 
    /// except scalingIdentity.
    /// </summary>
    /// <param name="compareElement"></param>
    /// <returns></returns>
    public bool IsCompatibleScalingForRTEView (ScalingValue compareElement)
    {
      // Identity
      if (object.ReferenceEquals (this, compareElement))
      {
        return true;
      }

      // This starts from the conversion comparison and then also requires equal name, description,
      // display format and unit. ScalingIdentity is never compared.
      bool result = IsCompatibleScaling (compareElement);

      // labels / comments
      result = result && this.Name == compareElement.Name;
      result = result && this.Description == compareElement.Description;

      // display format
      result = result && this.displayFormat == compareElement.displayFormat;

      // unit null checking
      if (result)
      {
        if (unit != null && compareElement.unit != null)
        {
          // Units are compared with Equals when both exist. Otherwise both must be null.
          result = result && unit.Equals(compareElement.unit);
        }
        else
        {
          result = result && (unit == compareElement.unit);
        }
      }

      return result;
    }

    private void InitializePrimitivesForCopy (ScalingValue source)
    {
      displayFormat = source.displayFormat;
      scalingIdentity = source.scalingIdentity;
    }

    /// <summary>
    /// Takes the primitive properties from the source ScalingValue, then performs the base update.
    /// </summary>
    /// <param name="sourceEntity">old ScalingValue</param>
    protected override void ShallowEntityUpdate (BaseElement sourceEntity)
    {
      // The cast throws if the source is not a ScalingValue. The primitives are taken before the
      // base update runs.
      var oldScaling = (ScalingValue) sourceEntity;

      InitializePrimitivesForCopy (oldScaling);

      base.ShallowEntityUpdate (sourceEntity);
    }

    /// <summary>Is the string (if not empty) not too long; check delegates need this auxiliary method.</summary>
    /// <param name="value">the value</param>
    /// <returns>a <see cref="ElementCheckResult"/> object</returns>
    private ElementCheckResult IsStringNotTooLong (string value)
    {
      if (!string.IsNullOrEmpty (value))
      {
        // Null and empty strings always pass. A 128-character string passes, and 129 or more fails
        // with a message and a deferred exception.
        if (value.Length > 128)
        {
          return new ElementCheckResult (
            () => new StringTooLongMessage(),
            () => new StringTooLongException (new StringTooLongMessage()));
        }
      }

      return ElementCheckResult.Empty;
    }

    #endregion
    #region Overrides

    internal override object DeepCopy (ICopyProtocol copyProtocol)
    {
      // Check if this element has already been copied and this reference has already been created.
      // If so return this reference.
      if (copyProtocol.Contains (this))
      {
        // Returning the recorded copy stops repeated copying and keeps shared references shared.
        // It also ends recursion if the element graph loops back to this scaling.
        return copyProtocol[this];
      }

      // Perform this instance's deep copy.
      ScalingValue newInstance = new ScalingValue (this, copyProtocol);

      // Propagate the deep copy call to ORM related instances if the ORM is the creator of this instance.
      newInstance.InitializeByORMapper();

      return newInstance;
    }

    /// <summary>Do not use! Internal for client/server modularization.</summary>
    protected override bool DeletePropertyChild (BaseElement child)
    {
      if (ReferenceEquals (child, internalToPhysConversion))
      {
        // The public setters are used here, so the writability check runs and can throw. The unit
        // below is cleared through the private SetUnit, which has no check.
        InternalToPhysConversion = null;
        return true;
      }
      if (ReferenceEquals (child, physToInternalConversion))
      {
        PhysToInternalConversion = null;
        return true;
      }
      if (ReferenceEquals (child, unit))
      {
        SetUnit (null);
        return true;
      }

      // Children that are not one of the three owned properties are handled by the base class.
      return base.DeletePropertyChild (child);
    }

    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      // The base results decide whether the name and description step runs, so they must be
      // gathered before anything else is added to the list.
      List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
      // Cast for typed access
      var libraryLink = (ScalingElement) LibraryElementLink;

      // skip synchronization of Name, Description
      if (LibraryLinkStatus != LibraryLinkStatusEnum.None &&
        results.Count == 0)
      {
        // Name, author, description and custom attributes are synchronized only when a library
        // link status is set and the base synchronization returned no check results. The unit,
        // conversions and primitives below are synchronized in every case.
        results.AddRange (SynchronizeNameAuthorDescription());
        results.AddRange (SynchronizeCustomAttributes());
      }

      // complex properties
      results.AddRange (SynchronizeEntityProperty<UnitValue, Unit> (() => unit,
        null,
        () => (Unit) libraryLink.Unit,
        null,
        SetNewUnitInstance));

      // This writes the field directly, so it skips CheckSetScalingIdentity, the 128-character
      // limit and the UpdateAfterPrimitiveChange call that SetScalingIdentity performs.
      results.AddRange (SynchronizePrimitiveProperty (() => libraryLink.ScalingIdentity,
        (item) => scalingIdentity = item));

      results.AddRange (SynchronizePrimitiveClonableProperty (() => libraryLink.PhysToInternalConversion,
        item => 
        { 
          // A non-null library conversion is deep-copied, so this scaling owns its own instance
          // and later edits never reach the library object. The null branch writes the field
          // directly, so no property-change update is raised when the conversion is cleared here.
          if (item != null) { SetPhysToInternalConversion ((Conversion) item.DeepCopy()); } 
          else { physToInternalConversion = item; }
        }));

      results.AddRange (SynchronizePrimitiveClonableProperty (() => libraryLink.InternalToPhysConversion,
        item => 
        { 
          // Same pattern as the physical-to-internal conversion: copy when non-null, otherwise
          // write the field directly with no change notification.
          if (item != null) { SetInternalToPhysConversion ((Conversion) item.DeepCopy()); } 
          else { internalToPhysConversion = item; }
        }));

      // Like ScalingIdentity, display format is taken from the library as is, with no writability
      // or length check and no change notification.
      results.AddRange (SynchronizePrimitiveProperty (() => libraryLink.DisplayFormat,
        (item) => displayFormat = item));
            
      return results;
    }

    /// <summary>
    /// True, if this type should be synchronized only, if the library type has been modifed since last time synchronized.
    /// </summary>
    [UncheckedGetter]
    public override sealed bool IsTypeOnlySynchronized 
    {
      get 
      {
        // Only a scaling with a non-empty library link can be type-only synchronized, and only
        // when its owner has no usable link of its own.
        if (libraryElementLink != null && !libraryElementLink.IsEmpty)
        {
          SynchronizableValueElement parentElement = Owner as SynchronizableValueElement;
          // An owner that is not a SynchronizableValueElement counts the same as an owner with a
          // missing or empty link.
          if (parentElement == null || parentElement.libraryElementLink == null || parentElement.libraryElementLink.IsEmpty)
          {
            // if the synchronization is called from ScalingValue instead of from VariableValue
            // then Owner will return DataTypeValue and LibraryElementLink will be empty
            // so the TypeOnly check shouldn't be applied. The same holds for VariableValue (like ResolutionEnum)
            
            // if the parent value e.g. DataTypeValue is untyped, then the property of the ScalingValue needn't to be synchronized
            return true;
          }
        }
        return false;
      }
    }

    private UnitValue SetNewUnitInstance (Unit item)
    {
      UnitValue entity = null;
      if (item != null)
      {
        // The new UnitValue is created with this scaling as its owner, so each scaling holds its
        // own unit instance.
        entity = UnitValue.CreateNew (this, item);
      }
      SetUnit (entity);
      return entity;
    }

    /// <summary>
    /// Creates the DomainClassInfo object, which is used by the default implementation  of  <see cref="GetDomainClassInfo"/>.
    ///
    /// Sub classes should overwrite this method instead of overwriting GetDomainClassInfo.
    /// </summary>
    /// <returns>DomainClassInfo for this instance</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // get base class meta info....
      DomainClassInfo info = base.CreateDomainClassInfo();

      // The string names must match the field names exactly, because the class info maps each name
      // to the getter and setter passed here.
      info.AddPrimitiveScalarFieldInfo<string> ("displayFormat",
        PrimitiveScalarFieldGetter_displayFormat, PrimitiveScalarFieldSetter_displayFormat);
      // The conversions are registered as owned entities, matching the attribute on their fields.
      // The unit uses the owned-members ID.
      info.AddElementScalarFieldInfo<Conversion> ("internalToPhysConversion",
        ElementScalarFieldGetter_internalToPhysConversion, ElementScalarFieldSetter_internalToPhysConversion,
        BaseElement.OwnedEntitiesAttribute.ID);
      info.AddElementScalarFieldInfo<Conversion> ("physToInternalConversion",
        ElementScalarFieldGetter_physToInternalConversion, ElementScalarFieldSetter_physToInternalConversion,
        BaseElement.OwnedEntitiesAttribute.ID);
      info.AddPrimitiveScalarFieldInfo<string> ("scalingIdentity",
        PrimitiveScalarFieldGetter_scalingIdentity, PrimitiveScalarFieldSetter_scalingIdentity);
      info.AddElementScalarFieldInfo<UnitValue> ("unit",
        ElementScalarFieldGetter_unit, ElementScalarFieldSetter_unit,
        OwnedMembersAttribute.ID);

      return info;
    }

    /// <summary>
    /// The field getters and setters cast to ScalingValue and access the fields directly, so they
    /// bypass the checks and change notifications.
    /// </summary>
    private static string PrimitiveScalarFieldGetter_displayFormat (IBaseElement item)
    {
      return ((ScalingValue) item).displayFormat;
    }

    private static void PrimitiveScalarFieldSetter_displayFormat (IBaseElement item, string value)
    {
      ((ScalingValue) item).displayFormat = value;
    }

    private static Conversion ElementScalarFieldGetter_internalToPhysConversion (IBaseElement item)
    {
      return ((ScalingValue) item).internalToPhysConversion;
    }

    private static void ElementScalarFieldSetter_internalToPhysConversion (IBaseElement item, Conversion value)
    {
      ((ScalingValue) item).internalToPhysConversion = value;
    }

    private static Conversion ElementScalarFieldGetter_physToInternalConversion (IBaseElement item)
    {
      return ((ScalingValue) item).physToInternalConversion;
    }

    private static void ElementScalarFieldSetter_physToInternalConversion (IBaseElement item, Conversion value)
    {
      ((ScalingValue) item).physToInternalConversion = value;
    }

    private static string PrimitiveScalarFieldGetter_scalingIdentity (IBaseElement item)
    {
      return ((ScalingValue) item).scalingIdentity;
    }

    private static void PrimitiveScalarFieldSetter_scalingIdentity (IBaseElement item, string value)
    {
      ((ScalingValue) item).scalingIdentity = value;
    }

    private static UnitValue ElementScalarFieldGetter_unit (IBaseElement item)
    {
      return ((ScalingValue) item).unit;
    }

    private static void ElementScalarFieldSetter_unit (IBaseElement item, UnitValue value)
    {
      ((ScalingValue) item).unit = value;
    }

    /// <summary>
    /// returns the static DomainClassInfo object of this instance, which shall
    /// be created, by CreateDomainClassInfo if not exists.
    /// </summary>
    /// <returns>DomainClassInfo for this instance</returns>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // The class info is built once and shared by all instances through the static field. The
      // null check is not synchronized, so concurrent first calls may each build one.
      if (staticClassInfo == null)
        staticClassInfo = CreateDomainClassInfo();

      return staticClassInfo;
    }

    #endregion
    #region Variables

    /// <summary>
    /// Holds the Conversion IaC.
    /// This is an implementation of <see cref="IScaling"/> property
    /// </summary>
    [OwnedEntities]
    private Conversion internalToPhysConversion;

    /// <summary>
    /// Holds the Conversion PaC.
    /// This is an implementation of <see cref="IScaling"/> property
    /// </summary>
    [OwnedEntities]
    private Conversion physToInternalConversion;

    /// <summary>
    /// Used in combination with the AUTOSAR import as identifier of a synonyms that has exact the same scaling.
    /// This is an implementation of <see cref="IScaling"/> property
    /// </summary>
    private string scalingIdentity;

    /// <summary>
    /// The unit of the scaling.
    /// This is an implementation of <see cref="IScaling"/> property
    /// </summary>
    [OwnedMembers]
    private UnitValue unit;

    /// <summary>
    /// A string that indicates whether a signal value of
    /// this scaling uses decimal or hexadecimal format.
    /// Allowed values are:
    /// <list type="bullet">
    /// <item>"Dec" for decimal format</item>
    /// <item>"Hex" for hexadecimal format</item>
    /// </list>
    /// The HEX representation is of course only useful for integer data types.
    /// This is an implementation of <see cref="IScaling"/> property
    /// </summary>
    private string displayFormat = null;

    /// <summary>
    /// This holds the shared class info that GetDomainClassInfo builds on first use.
    /// </summary>
    private static DomainClassInfo staticClassInfo;
    #endregion
  }
  #endregion
}
