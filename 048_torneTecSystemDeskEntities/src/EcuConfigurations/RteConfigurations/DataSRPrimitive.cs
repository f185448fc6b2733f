/*
 * Extends DataSRKindMapping with one named reference typed to a communication signal, read and
 * written through the same check-then-act chain as its base. The public property throws through
 * ErrorHandlingEnum.ThrowException, while the Try and Check overloads collect messages instead.
 * Constructors and copy constructors fill the reference, and then InitializeByConstructor or
 * InitializeByORMapper registers it in OwnedEntities before the base's own registration. Deep
 * copies share a protocol so that repeated entities map to one copy.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
  using System;
  using System.IO;
  using System.Collections.Generic;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;

  ///<summary>
  /// 
  ///</summary>
  [Serializable()]
  public partial class DataSRPrimitive : DataSRKindMapping
  {
    #region  Code added by wilson orm mapper to support custom code with OnUpdateEntity

    /// <summary>
    /// Copies the shallow properties from the source entity.
    /// </summary>
    /// <param name="sourceEntity">The entity to copy the properties from.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Only the base's shallow update runs; this class adds no fields of its own to it.
      base.ShallowEntityUpdate(sourceEntity);





    }
    #endregion


    /// <summary>
    /// The ORInitialize path only creates the empty signal reference; owned-entity registration
    /// happens later in InitializeByORMapper.
    /// </summary>
    public DataSRPrimitive(ORInitialize init)
    : base(init)
    {
      #region Added: NamedObjectReference
      this.Initialize();
      #endregion
      #region Custom code: After NamedObjectReference intialize
      #endregion
    }

    /// <summary>
    /// The base copy constructor copies the inherited mapping state before the signal reference is
    /// handled here.
    /// </summary>
    protected DataSRPrimitive(DataSRPrimitive source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
    {
      #region Added for deep and shallow copy
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy clones the reference through the shared protocol, so entities copied
          // earlier in the run are reused.
          this.comSignal = (NamedObjectReference)source.comSignal.DeepCopy(copyProtocol);
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          // Even a shallow copy gets its own reference object rather than sharing the source's.
          this.comSignal = (NamedObjectReference)source.comSignal.ShallowCopy();
          this.InitializeForShallowCopy(source);
          break;
        default:
          // An undefined CopyKind value, for example 7, produces "7 is not a valid enum for
          // CopyKind".
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
      // Runs after either copy path, so the copied reference always gets UpdateOwnerAfterCopy
      // called with it.
      this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.comSignal);
      #endregion
      #region Custom code for IED-5821
      #region GetConstructorData
      #endregion

      #endregion
    }

    /// <summary>
    /// Calls the base's parameterless constructor implicitly, then this class's setup, including
    /// MakePersistent for direct instances.
    /// </summary>
    public DataSRPrimitive()
    {
      this.InitializeByConstructor();
    }
    #region GUI Properties 

    #region ComSignalGui
    ///<summary>
    /// 
    ///</summary>
    public NamedObjectReference ComSignal
    {
      get
      {
        NamedObjectReference value;
        // Any failure is left to the ThrowException check chain; if it returns false without
        // throwing, the result is null.
        this.TryGetComSignal(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set
      {
        this.TrySetComSignal(value, ErrorHandlingEnum.ThrowException);
      }
    }

    
    
    
    private NamedObjectReference GetComSignal()
    {
      return this.comSignal;
    }

    
    /// <summary>
    /// Assigning the same instance again does not notify; a different reference object does, even
    /// with the same target.
    /// </summary>
    internal void SetComSignal(NamedObjectReference value)
    {
      if (!object.ReferenceEquals(this.comSignal, value))
      {
        this.comSignal = value;
        this.NotifyPropertyChanged("ComSignal");
      }
    }

    /// <summary>
    /// The signal is changed only when every check passes; otherwise the old reference stays and
    /// false is returned.
    /// </summary>
    private bool TrySetComSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckSetComSignal(value, errorHandling, messages))
      {
        this.SetComSignal(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetComSignal(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TrySetComSignal(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckSetComSignal method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckSetComSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Contains no checks and always returns true.
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckSetComSignal(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetComSignal(value, ErrorHandlingEnum.CollectMessages, messages);
    }

    /// <summary>
    /// In StoreAndThrowException mode, stored errors under "ComSignalGui" are removed first; the
    /// &amp;&amp; chain then stops at the first false, starting with CheckIsWriteable.
    /// </summary>
    internal bool CheckSetComSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(ComSignalPropertyName);
      }
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckComSignal(errorHandling, messages);
      result = result && this.InternalCheckSetComSignal(value, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// On failure value becomes null and false is returned.
    /// </summary>
    private bool TryGetComSignal(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetComSignal(errorHandling, messages))
      {
        value = this.GetComSignal();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetComSignal(out NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetComSignal(out value, ErrorHandlingEnum.CollectMessages, messages);
    }

    
    /// <summary>
   /// Checks the given value against the InternalCheckGetComSignal method and returns true, if no errors were detected
   /// </summary>
    /// <returns>Returns true if value fulfills quality constraints, otherwise false</returns>
    internal bool InternalCheckGetComSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      #region generated code
      #endregion
      #region custom code
      #endregion
      return result;
    }

    public bool CheckGetComSignal(params EntityMessageContainer[] messages)
    {
      return this.CheckGetComSignal(ErrorHandlingEnum.CollectMessages, messages);
    }

    /// <summary>
    /// Reads skip CheckIsWriteable, so a non-writeable entity can still expose its signal.
    /// </summary>
    internal bool CheckGetComSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.StoreAndThrowException)
      {
        PropertyErrorMessages.Remove(ComSignalPropertyName);
      }
      bool result = this.CheckComSignal(errorHandling, messages);
      result = result && this.InternalCheckGetComSignal(errorHandling, messages);
      return result;
    }

    private bool CheckComSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckComSignal(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Contains specific checks for property ComSignal
    /// </summary>
    /// <returns>Returns true if no errors detected</returns>
    private bool InternalCheckComSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The place for rules shared by reads and writes; at present it returns true.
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
    #region ComSignalTarget
    ///<summary>
    /// 
    ///</summary>
    public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal ComSignalTarget
    {
      get
      {
        NamedObjectReference namedObjectReferenceResult;
        this.TryGetComSignal(out namedObjectReferenceResult, ErrorHandlingEnum.ThrowException);
        // Resolves the reference's NamedTarget with as, so a missing target or one of another type
        // gives null.
        return namedObjectReferenceResult.NamedTarget as torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal;
      }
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
      // Starts with a null target limited to the ComSignal type, keeping the field non-null for
      // registration and copying.
      this.comSignal = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal));
      #endregion
      #region Custom code

      #endregion
    }
    

    /// <summary>
    /// initializes all code-added entities and corresponding methods by constructor
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();

      this.InternalInitialize();

      // Registration and persistence run only when the object is exactly a DataSRPrimitive, so a
      // subclass is not registered twice.
      if (this.GetType() == typeof(DataSRPrimitive))
      {
        this.InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(DataSRPrimitive))
      {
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
      // The base's loading setup runs before this class registers its signal reference.
      base.InitializeByORMapper();

      this.InternalInitialize();

      if (this.GetType() == typeof(DataSRPrimitive))
      {
        this.InitializeSubsettedRolls();
      }

    }

    /// <summary>
    /// Initialize entities additionally for deep copy.
    /// </summary>
    private void InitializeForDeepCopy(DataSRPrimitive source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Initialize entities additionally for shallow copy.
    /// </summary>
    private void InitializeForShallowCopy(DataSRPrimitive source)
    {
    }

    #endregion
    

    #region Copying 

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Reuses an existing copy from the protocol so that a shared entity is copied once per deep
      // copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DataSRPrimitive copy = new DataSRPrimitive(this, CopyKind.DeepCopy, copyProtocol);
      // Finishing the copy like a loaded entity registers the copied signal in OwnedEntities.
      copy.InitializeByORMapper();

      return copy;
    }

    public override object ShallowCopy()
    {
      // The shallow path does not use the protocol, so null is passed.
      DataSRPrimitive copy = new DataSRPrimitive(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);

      return copy;
    }

    /// <summary>
    /// Initialize the subsetted lists in this entity and register the subsetted lists.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      #region Register NamedObjectReference lists

      // Registers the signal reference under the name "ComSignal" before the base registers its
      // own entries.
      this.OwnedEntities.RegisterEntity(this.comSignal, this, "ComSignal");
      #endregion
        
        #region Custom code To register the sublisted Path List
        #endregion

      base.InitializeSubsettedRolls();
    }

    #endregion

    #region Attributes 
    #endregion

    #region Local Variables 

    #region NamedObjectReference associations

    private NamedObjectReference comSignal;

    #endregion
    #region Relation associations
    #endregion
    #endregion

    #region ToOne Transient Local Variables 

    /// <summary>
    /// Key for this property's stored error messages, which is not the same as the "ComSignal" name
    /// used for change notification.
    /// </summary>
    private const string ComSignalPropertyName = "ComSignalGui";
    #endregion

    #region Relation Member Variables 

    /// <summary>
    /// No member shown reads or writes this field.
    /// </summary>
    private System.Guid comSignalId;

    #endregion

    #region NamedObjectListener 

    #endregion
    #region MasterWatcher 
    #endregion
  }
}
