/*
 * Holds one mapping entry with two parts: a named reference, typed to a data interface element
 * value, and an optional DataSRKindMapping child. Each part is read and written through a chain of
 * the same shape. The public property calls TryGet or TrySet with
 * ErrorHandlingEnum.ThrowException, and the public Try and Check overloads use CollectMessages.
 * Both routes run the shared Check methods before touching the backing field. Construction,
 * loading through InitializeByORMapper, and deep or shallow copies each fill the two fields first
 * and then register them in OwnedEntities through InitializeSubsettedRolls.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
  using System;
  using System.IO;
  using System.Collections.Generic;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

  ///<summary>
  /// 
  ///</summary>
  [Serializable()]
  public partial class DataSRMapping : EcuConfigurationContainer
  {

    /// <summary>
    /// Passes true to the base and then runs the full constructor setup, including registration and
    /// MakePersistent for direct instances of this class.
    /// </summary>
    public DataSRMapping()
    : base(true)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Used on the ORInitialize path, which only creates the empty reference here; registration is
    /// left to InitializeByORMapper, which DeepCopy calls on its result.
    /// </summary>
    public DataSRMapping(ORInitialize init)
    : base(init)
    {
      #region Added: NamedObjectReference
      this.Initialize();
      #endregion
      #region Custom code: After NamedObjectReference intialize
      #endregion
    }

    /// <summary>
    /// Runs the base copy constructor first, so inherited state is copied before this class's two
    /// fields.
    /// </summary>
    protected DataSRMapping(DataSRMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
    {
      #region Added for deep and shallow copy
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy clones the reference through the shared protocol, so entities already
          // copied in the same run map to the same copy.
          this.dataInterfaceElementValue = (NamedObjectReference)source.dataInterfaceElementValue.DeepCopy(copyProtocol);
          // The kind mapping is optional; a null source child stays null instead of being copied.
          if (source.dataSRKindMapping != null)
          {
            this.dataSRKindMapping = (DataSRKindMapping)source.dataSRKindMapping.DeepCopy(copyProtocol);
          }
          else
          {
            this.dataSRKindMapping = null;
          }
          // Handed to UpdateOwnerAfterCopy only on the deep path; the shallow path below keeps the
          // source's child object.
          this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.dataSRKindMapping);
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          // The reference object is always duplicated, even in a shallow copy, while the kind
          // mapping on the next line is shared with the source.
          this.dataInterfaceElementValue = (NamedObjectReference)source.dataInterfaceElementValue.ShallowCopy();
          this.dataSRKindMapping = source.dataSRKindMapping;
          this.InitializeForShallowCopy(source);
          break;
        default:
          // An undefined enum value prints as its number, so a value of 5 gives "5 is not a valid
          // enum for CopyKind".
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
      // Runs on both copy paths, so each copy's reference gets UpdateOwnerAfterCopy called with
      // it.
      this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.dataInterfaceElementValue);
      #endregion
      #region Custom code for IED-5821
      #region GetConstructorData
      #endregion

      #endregion
    }
    
    
    #region GUI Properties 

    #region DataInterfaceElementValueGui
    ///<summary>
    /// 
    ///</summary>
    public NamedObjectReference DataInterfaceElementValue
    {
      get
      {
        NamedObjectReference value;
        // The ThrowException mode leaves failures to the check chain; if the chain returns false
        // without throwing, value is null.
        this.TryGetDataInterfaceElementValue(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set
      {
        // The property setter discards the boolean result, so it relies on ThrowException to
        // report a rejected value.
        this.TrySetDataInterfaceElementValue(value, ErrorHandlingEnum.ThrowException);
      }
    }

    
    
    
    private NamedObjectReference GetDataInterfaceElementValue()
    {
      return this.dataInterfaceElementValue;
    }

    
    /// <summary>
    /// Compares by reference, so assigning the same instance again raises no notification, while a
    /// distinct but equal reference object does.
    /// </summary>
    internal void SetDataInterfaceElementValue(NamedObjectReference value)
    {
      if (!object.ReferenceEquals(this.dataInterfaceElementValue, value))
      {
        this.dataInterfaceElementValue = value;
        this.NotifyPropertyChanged("DataInterfaceElementValue");
      }
    }

    /// <summary>
    /// The field is changed only when the whole CheckSet chain passes; on failure the old value
    /// stays and the method returns false.
    /// </summary>
    private bool TrySetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckSetDataInterfaceElementValue(value, errorHandling, messages))
      {
        this.SetDataInterfaceElementValue(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// The public variant gathers problems into the given message containers instead of using the
    /// property's throwing mode.
    /// </summary>
    public bool TrySetDataInterfaceElementValue(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TrySetDataInterfaceElementValue(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckSetDataInterfaceElementValue method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckSetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // No checks are present, so this currently always returns true.
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckSetDataInterfaceElementValue(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetDataInterfaceElementValue(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    /// <summary>
    /// With StoreAndThrowException, earlier errors stored under the "DataInterfaceElementValueGui"
    /// key are removed before the checks run again.
    /// </summary>
    internal bool CheckSetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(DataInterfaceElementValuePropertyName);
      }
      // The checks are joined with &&, so once one returns false the later ones are skipped and
      // add no messages; writeability is tested first.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckDataInterfaceElementValue(errorHandling, messages);
      result = result && this.InternalCheckSetDataInterfaceElementValue(value, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// On failure the out value is set to null and false is returned, so callers must check the
    /// result before using value.
    /// </summary>
    private bool TryGetDataInterfaceElementValue(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetDataInterfaceElementValue(errorHandling, messages))
      {
        value = this.GetDataInterfaceElementValue();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetDataInterfaceElementValue(out NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetDataInterfaceElementValue(out value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckGetDataInterfaceElementValue method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckGetDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // No checks are present, so reading is never blocked here.
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckGetDataInterfaceElementValue(params EntityMessageContainer[] messages)
    {
      return this.CheckGetDataInterfaceElementValue(ErrorHandlingEnum.CollectMessages, messages);
    }

    /// <summary>
    /// The get chain leaves out CheckIsWriteable, so the value can be read when writing is refused.
    /// </summary>
    internal bool CheckGetDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(DataInterfaceElementValuePropertyName);
      }
      // Both the get and set chains call this property check, so a rule added there applies to
      // reads and writes alike.
      bool result = this.CheckDataInterfaceElementValue(errorHandling, messages);
      result = result && this.InternalCheckGetDataInterfaceElementValue(errorHandling, messages);
      return result;
    }

    private bool CheckDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckDataInterfaceElementValue(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Contains specific checks for property DataInterfaceElementValue
    /// </summary>
    /// <returns>Returns true if no errors detected</returns>
    private bool InternalCheckDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This is where the checks shared by get and set belong; at present it returns true.
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    #endregion

    #endregion


    #region Target Properties 
    #region DataInterfaceElementValueTarget
    ///<summary>
    /// 
    ///</summary>
    public torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue DataInterfaceElementValueTarget
    {
      get
      {
        NamedObjectReference namedObjectReferenceResult;
        // This uses the same throwing read as the property, then resolves the reference's
        // NamedTarget.
        this.TryGetDataInterfaceElementValue(out namedObjectReferenceResult, ErrorHandlingEnum.ThrowException);
        // The cast uses as, so a target of any other type, or no target, gives null rather than an
        // exception.
        return namedObjectReferenceResult.NamedTarget as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue;
      }
    }
    #endregion
    #endregion
    #region GUI Properties 

    #region DataSRKindMappingGui
    ///<summary>
    /// 
    ///</summary>
    public DataSRKindMapping DataSRKindMapping
    {
      get
      {
        DataSRKindMapping value;
        // The same ThrowException read pattern as DataInterfaceElementValue, applied to the child
        // mapping, which may be null.
        this.TryGetDataSRKindMapping(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set
      {
        this.TrySetDataSRKindMapping(value, ErrorHandlingEnum.ThrowException);
      }
    }

    
    
    
    private DataSRKindMapping GetDataSRKindMapping()
    {
      return this.dataSRKindMapping;
    }

    
    internal void SetDataSRKindMapping(DataSRKindMapping value)
    {
      // Reference comparison again: setting null twice, or the same child twice, raises no change
      // notification.
      if (!object.ReferenceEquals(this.dataSRKindMapping, value))
      {
        this.dataSRKindMapping = value;
        this.NotifyPropertyChanged("DataSRKindMapping");
      }
    }

    private bool TrySetDataSRKindMapping(DataSRKindMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // A rejected value leaves the current child in place and the method returns false.
      if (this.CheckSetDataSRKindMapping(value, errorHandling, messages))
      {
        this.SetDataSRKindMapping(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetDataSRKindMapping(DataSRKindMapping value, params EntityMessageContainer[] messages)
    {
      return this.TrySetDataSRKindMapping(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckSetDataSRKindMapping method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckSetDataSRKindMapping(DataSRKindMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckSetDataSRKindMapping(DataSRKindMapping value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetDataSRKindMapping(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    internal bool CheckSetDataSRKindMapping(DataSRKindMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(DataSRKindMappingPropertyName);
      }
      // As with the other property, writeability is checked first and && stops the chain at the
      // first false.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckDataSRKindMapping(errorHandling, messages);
      result = result && this.InternalCheckSetDataSRKindMapping(value, errorHandling, messages);
      return result;
    }

    private bool TryGetDataSRKindMapping(out DataSRKindMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // A failed check gives null, which cannot be told apart from an unset child without the
      // boolean result.
      if (this.CheckGetDataSRKindMapping(errorHandling, messages))
      {
        value = this.GetDataSRKindMapping();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetDataSRKindMapping(out DataSRKindMapping value, params EntityMessageContainer[] messages)
    {
      return this.TryGetDataSRKindMapping(out value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckGetDataSRKindMapping method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckGetDataSRKindMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckGetDataSRKindMapping(params EntityMessageContainer[] messages)
    {
      return this.CheckGetDataSRKindMapping(ErrorHandlingEnum.CollectMessages, messages);
    }

    internal bool CheckGetDataSRKindMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clears stored errors under "DataSRKindMappingGui" only in StoreAndThrowException mode.
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(DataSRKindMappingPropertyName);
      }
      bool result = this.CheckDataSRKindMapping(errorHandling, messages);
      result = result && this.InternalCheckGetDataSRKindMapping(errorHandling, messages);
      return result;
    }

    private bool CheckDataSRKindMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckDataSRKindMapping(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Contains specific checks for property DataSRKindMapping
    /// </summary>
    /// <returns>Returns true if no errors detected</returns>
    private bool InternalCheckDataSRKindMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Currently has no checks and returns true.
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    #endregion


    #endregion


        #region own code

        #endregion



		#region Initialization
    
    /// <summary>
    /// initializes all uninitialized properties with default values
    /// </summary>
    private void Initialize()
    {
      #region Added
      // The reference starts with a null target but is limited to the DataInterfaceElementValue
      // type, so the field is never null after construction.
      this.dataInterfaceElementValue = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue));
      #endregion
      #region Custom code

      #endregion
    }
    

    /// <summary>
    /// initializes all code-added entities and corresponding methods by constructor
    /// </summary>
    private void InitializeByConstructor()
    {
      // Initialize must come before InitializeSubsettedRolls, or the registration would receive a
      // null reference.
      this.Initialize();

      this.InternalInitialize();

      // The exact type test means only a direct DataSRMapping instance registers and persists
      // here; a subclass does its own registration.
      if (this.GetType() == typeof(DataSRMapping))
      {
        this.InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(DataSRMapping))
      {
        // Only the public parameterless constructor reaches MakePersistent; the ORMapper and copy
        // paths do not call it in this class.
        this.MakePersistent();
      }
    }
    

		/// <summary>
    /// method will be called after initialization finished.
    /// </summary>
		private void InternalInitialize()
    {
    }

    /// <summary>
    /// initializes all code-added entities and corresponding methods by ORMapper
    /// </summary>
    public override void InitializeByORMapper()
    {
      // The base runs first, so inherited state is ready before this class registers its owned
      // entities.
      base.InitializeByORMapper();

      this.InternalInitialize();

      if (this.GetType() == typeof(DataSRMapping))
      {
        this.InitializeSubsettedRolls();
      }

    }

    /// <summary>
    /// Initialize entities additionally for deep copy.
    /// </summary>
    private void InitializeForDeepCopy(DataSRMapping source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Initialize entities additionally for shallow copy.
    /// </summary>
    private void InitializeForShallowCopy(DataSRMapping source)
    {
    }

    #endregion
    

    #region Copying 

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // An entity already copied in this protocol returns its existing copy, which keeps shared or
      // cyclic references to one copy each.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DataSRMapping copy = new DataSRMapping(this, CopyKind.DeepCopy, copyProtocol);
      // A deep copy is finished like a loaded entity, which registers its copied fields in
      // OwnedEntities.
      copy.InitializeByORMapper();

      return copy;
    }

    public override object ShallowCopy()
    {
      // No protocol is passed because the shallow path never looks one up; the base's
      // InitializeShallowCopy finishes the object.
      DataSRMapping copy = new DataSRMapping(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);

      return copy;
    }

    /// <summary>
    /// Initialize the subsetted lists in this entity and register the subsetted lists.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      #region Register NamedObjectReference lists

      // Each field is registered under its property name; the kind mapping may be null at this
      // point.
      this.OwnedEntities.RegisterEntity(this.dataInterfaceElementValue, this, "DataInterfaceElementValue");
      this.OwnedEntities.RegisterEntity(this.dataSRKindMapping, this, "DataSRKindMapping");
      #endregion
        
        #region Custom code To register the sublisted Path List
        #endregion

      // Registration of this class's fields comes before the base's registration.
      base.InitializeSubsettedRolls();
    }

    #endregion

    #region Attributes 
    #endregion

    #region Local Variables 

    #region NamedObjectReference associations

    /// <summary>
    /// Replaced only through SetDataInterfaceElementValue, or by construction and copying.
    /// </summary>
    private NamedObjectReference dataInterfaceElementValue;

    #endregion
    #region Relation associations

    /// <summary>
    /// Optional child mapping; null means no kind mapping is set.
    /// </summary>
    private DataSRKindMapping dataSRKindMapping;

    #endregion
    #endregion

    #region ToOne Transient Local Variables 

    /// <summary>
    /// Key for stored error messages; it differs from the "DataInterfaceElementValue" name used for
    /// change notification.
    /// </summary>
    private const string DataInterfaceElementValuePropertyName = "DataInterfaceElementValueGui";
    #endregion

    #region Relation Member Variables 

    /// <summary>
    /// Not read or written anywhere in the members shown.
    /// </summary>
    private System.Guid dataInterfaceElementValueId;

    private System.Guid dataSRKindMappingId;

    #endregion

    #region NamedObjectListener 

    #endregion
    #region MasterWatcher 
    #endregion

    #region ToOne Transient Member Variables 

    /// <summary>
    /// Error-message key for the kind mapping, removed before stored-error checks.
    /// </summary>
    private const string DataSRKindMappingPropertyName = "DataSRKindMappingGui";
    #endregion
  }
}
