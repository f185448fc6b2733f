using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;


namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
  /// <summary>
  /// Abstract entity part that republishes the inherited EntityType and LibraryReference members
  /// under typed SoftwareComponents names. Each of the two gets the same layers: a property, a Try
  /// pair, a CheckGet pair and a CheckSet pair. Every public overload pins ErrorHandlingEnum.Throw,
  /// while the property accessors pass ErrorHandlingEnum.None and fall back to null on failure.
  /// </summary>
  [NotificationDelegation( "SoftwareComponentsEntityType", "EntityType" )]
  [NotificationDelegation( "SoftwareComponentsLibraryReference", "LibraryReference" )]
  [Serializable]
  public abstract class SoftwareSystemEntityPart : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityPart, torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.IEntityPart
  {
    /// <summary>
    /// Keys for PropertyErrorMessages, which differ from the names passed to NotifyPropertyChanged.
    /// Each check clears its key when it runs in PropertyErrors mode.
    /// </summary>
    private const string SoftwareComponentsEntityTypePropertyName = "SoftwareComponentsEntityTypeGui";
    private const string SoftwareComponentsLibraryReferencePropertyName = "SoftwareComponentsLibraryReferenceGui";

    #region ---------- Properties ----------
    /// <summary>
    /// The getter runs the full check chain through TryGet, so a failed check returns null here
    /// instead of surfacing a result. The setter ignores TrySet's bool, so a rejected value leaves
    /// EntityType unchanged without any sign to the caller.
    /// </summary>
    [Category("Debug")]
    public virtual torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType SoftwareComponentsEntityType
    {
      get
      {
        torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType externalValue;

        if (this.TryGetSoftwareComponentsEntityType(out externalValue, ErrorHandlingEnum.None))
        {
          return externalValue;
        }
        return null;
      }

      protected set { this.TrySetSoftwareComponentsEntityType(value, ErrorHandlingEnum.None); }
    }

    /// <summary>
    /// Writes and notifies only when the reference differs, so assigning the current value raises
    /// no change notification. The notification carries the wrapper name, not "EntityType".
    /// </summary>
    internal void SetSoftwareComponentsEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value)
    {
      if(this.EntityType != value)
      {
        this.EntityType = value;
        this.NotifyPropertyChanged("SoftwareComponentsEntityType");
      }
    }

    /// <summary>
    /// A direct cast, so if EntityType holds another type this throws InvalidCastException rather
    /// than returning null. In this class it is reached only after the CheckGet chain has passed.
    /// </summary>
    private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType GetSoftwareComponentsEntityType()
    {
      return (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType) this.EntityType;
    }

    #endregion

    #region ---------- Property TryGet ----------

    /// <summary>
    /// Public entry in Throw mode. It returns false with value set to null when any check fails.
    /// </summary>
    public bool TryGetSoftwareComponentsEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareComponentsEntityType(out value, ErrorHandlingEnum.Throw, messages);
    }

    private bool TryGetSoftwareComponentsEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      // The value is read only after both the base check and the subsetted check succeed.
      if (this.CheckGetSoftwareComponentsEntityType(errorHandling, messages))
      {
        value = this.GetSoftwareComponentsEntityType();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Public entry in Throw mode. On success the value is stored via
    /// SetSoftwareComponentsEntityType, which raises a notification only on change.
    /// </summary>
    public bool TrySetSoftwareComponentsEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TrySetSoftwareComponentsEntityType(value, ErrorHandlingEnum.Throw, messages);
    }

    private bool TrySetSoftwareComponentsEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      // Writeability and the base set check must both pass before anything is written; a false
      // result leaves the old value in place.
      if (this.CheckSetSoftwareComponentsEntityType(value, errorHandling, messages))
      {
        this.SetSoftwareComponentsEntityType(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    #endregion

    #region ---------- Property CheckGet ----------

    public bool CheckGetSoftwareComponentsEntityType(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentsEntityType(ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// Clears any earlier error for this property first, so a check that now passes does not leave
    /// a stale message, and a failing one can record a fresh one.
    /// </summary>
    internal bool CheckGetSoftwareComponentsEntityType(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrors)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentsEntityTypePropertyName);
      }
      bool result = this.CheckGetEntityType(errorHandling, messages);
      // The && short-circuits, so the subsetted check runs only when the base EntityType check
      // passed.
      result = result && this.InternalCheckGetSoftwareComponentsEntityType(errorHandling, messages);
      return result;
    }

    internal bool InternalCheckGetSoftwareComponentsEntityType(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Hands the raw EntityType to the shared helper together with the base name and wrapper
      // name, so it can relate the generic property to its typed subset.
      return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType>(this.EntityType, "EntityType", "SoftwareComponentsEntityType", this, errorHandling, messages);
    }

    #endregion

    #region ---------- Properties ----------
    /// <summary>
    /// Same pattern as SoftwareComponentsEntityType: a failed check yields null from the getter,
    /// and a rejected set is silently dropped.
    /// </summary>
    [Category("Debug")]
    public virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference SoftwareComponentsLibraryReference
    {
      get
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference externalValue;

        if (this.TryGetSoftwareComponentsLibraryReference(out externalValue, ErrorHandlingEnum.None))
        {
          return externalValue;
        }
        return null;
      }

      protected set { this.TrySetSoftwareComponentsLibraryReference(value, ErrorHandlingEnum.None); }
    }

    /// <summary>
    /// Read-only view of what the library reference points to. It yields null when the check fails,
    /// when no reference is stored, or when the target is not a SoftwareSystemEntityType, since the
    /// cast uses 'as'.
    /// </summary>
    [Category("Debug")]
    public virtual torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType SoftwareComponentsLibraryReferenceTarget
    {
      get
      {
        ObjectReference val;
        // The null test is needed because a passing check can still return a null reference, and
        // reading Target on it would throw.
        if(this.TryGetSoftwareComponentsLibraryReference(out val, ErrorHandlingEnum.None) && val != null)
        {
          return val.Target as SoftwareSystemEntityType;
        }
        return null;
      }
    }

    /// <summary>
    /// Reference comparison gates both the write and the notification, as for the entity type.
    /// </summary>
    internal void SetSoftwareComponentsLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      if(this.LibraryReference != value)
      {
        this.LibraryReference = value;
        this.NotifyPropertyChanged("SoftwareComponentsLibraryReference");
      }
    }

    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetSoftwareComponentsLibraryReference()
    {
      return this.LibraryReference;
    }

    #endregion

    #region ---------- Property TryGet ----------

    public bool TryGetSoftwareComponentsLibraryReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareComponentsLibraryReference(out value, ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// Mirrors the entity type TryGet: a failed check gives false and null.
    /// </summary>
    private bool TryGetSoftwareComponentsLibraryReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetSoftwareComponentsLibraryReference(errorHandling, messages))
      {
        value = this.GetSoftwareComponentsLibraryReference();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TrySetSoftwareComponentsLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TrySetSoftwareComponentsLibraryReference(value, ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// Storing happens only when CheckSetSoftwareComponentsLibraryReference returns true.
    /// </summary>
    private bool TrySetSoftwareComponentsLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckSetSoftwareComponentsLibraryReference(value, errorHandling, messages))
      {
        this.SetSoftwareComponentsLibraryReference(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    #endregion

    #region ---------- Property CheckGet ----------

    public bool CheckGetSoftwareComponentsLibraryReference(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentsLibraryReference(ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// Unlike the entity type, no subsetted check follows, because the wrapper's type is
    /// ObjectReference, the same as the base property's.
    /// </summary>
    internal bool CheckGetSoftwareComponentsLibraryReference(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrors)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentsLibraryReferencePropertyName);
      }
      bool result = this.CheckGetLibraryReference(errorHandling, messages);
      return result;
    }

    #endregion

    #region ---------- Property CheckSet ----------

    public bool CheckSetSoftwareComponentsEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return CheckSetSoftwareComponentsEntityType(value, ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// CheckIsWriteable runs first; the value-specific CheckSetEntityType runs only if the part
    /// accepts writes at all.
    /// </summary>
    internal bool CheckSetSoftwareComponentsEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrors)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentsEntityTypePropertyName);
      }
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSetEntityType(value, errorHandling, messages);
      return result;
    }

    #endregion

    #region ---------- Property CheckSet ----------

    public bool CheckSetSoftwareComponentsLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return CheckSetSoftwareComponentsLibraryReference(value, ErrorHandlingEnum.Throw, messages);
    }

    /// <summary>
    /// Same order as for the entity type: clear the old error, check writeability, then check the
    /// value.
    /// </summary>
    internal bool CheckSetSoftwareComponentsLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrors)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentsLibraryReferencePropertyName);
      }
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSetLibraryReference(value, errorHandling, messages);
      return result;
    }

    #endregion

    /// <summary>
    /// Construction path for the ORMapper. Only init is forwarded, and InitializeByConstructor is
    /// not called on this path.
    /// </summary>
    public SoftwareSystemEntityPart( torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init ) : base( init ) { }
    
    /// <summary>
    /// Empty hook, invoked only from the typed constructor below.
    /// </summary>
    private void InitializeByConstructor( )
    {
    }
    
    /// <summary>
    /// Adds nothing beyond the base initialization; present as the override point for the mapper
    /// path.
    /// </summary>
    public override void InitializeByORMapper( )
    {
      base.InitializeByORMapper( );
    }
    
    /// <summary>
    /// Typed constructor: forwards the typed values to the base, then runs the constructor hook.
    /// </summary>
    protected SoftwareSystemEntityPart( torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType innerType, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType libraryReference, string name, torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType owner ) : 
        base ( innerType, libraryReference, name, owner )
    {
      this.InitializeByConstructor();
    }
    
    #region ---------- Querys ----------

    /// <summary>
    /// No software system filter: values from every system are collected.
    /// </summary>
    public override List<EntityValue> GetAllValues( )
    {
      return GetAllValues( null );
    }

    /// <summary>
    /// Two strategies for collecting the values of this part. When a Pool exists, it walks the
    /// object references targeting this part's Id and keeps the SoftwareSystemEntityValue owners.
    /// Otherwise it asks the project's software systems directly. A null swSystem means all
    /// systems, and a part with neither a Pool nor a project yields an empty list.
    /// </summary>
    public List<EntityValue> GetAllValues(SoftwareSystem swSystem)
    {
      List<EntityValue> retVal = new List<EntityValue>();
      if (EntityBase.Pool != null)
      {
        System.Collections.IList objRefList = EntityBase.Pool.GetORForTarget(this.Id);
	      foreach (object o in objRefList)
	      {
          // Owner is read only after CheckGetOwner passes, so references whose owner cannot be
          // read are skipped.
          if ((o is ObjectReference) && (((ObjectReference)o).CheckGetOwner(new EntityMessageContainer[]{}) == true))
	        {
            if (((ObjectReference)o).Owner is SoftwareSystemEntityValue)
            {
              SoftwareSystemEntityValue val = (SoftwareSystemEntityValue)((ObjectReference)o).Owner;
              if (swSystem != null)
              {
                // Filters by the owner of the top-level value, not of the value itself. For
                // example, a nested value whose top-level value belongs to another system is
                // skipped.
                if (val.TopLevelValue.CheckGetOwner(new EntityMessageContainer[] { }) == true && val.TopLevelValue.Owner != null && val.TopLevelValue.Owner == swSystem)
                {
                  // Several references can share one owning value, so Contains keeps each value
                  // once. The check is a linear scan per insert.
                  if (!retVal.Contains(val))
                  {
                    retVal.Add(val);
                  }
                }
              }
              else
              {
                if (!retVal.Contains(val))
                {
                  retVal.Add(val);
                }                
                
              }
            }
	        }
	      }
      }
      else
      {
        // Fallback without a Pool. Here no duplicate check is made, so the list is whatever each
        // system's GetAllValuesOfPart returns, concatenated.
        Project project = this.GetProject();
        if (project != null)
        {
          if (swSystem != null)
          {
            retVal.AddRange(swSystem.GetAllValuesOfPart(this));
          }
          else
          {
            // Visits every system under the project root and appends the values each reports for
            // this part.
            foreach (SoftwareSystem swSys in project.Root.GetAllSoftwareSystems())
            {
              retVal.AddRange(swSys.GetAllValuesOfPart(this));
            }
          }
        }
      }
      return retVal;
    }
    #endregion
    
    #region ---------- Constructor for shallow and deep copy ----------

    /// <summary>
    /// This class adds no fields of its own, so both copy kinds rely entirely on the base
    /// constructor. Because the base runs first, an invalid kind is rejected only after the base
    /// copy has been performed.
    /// </summary>
    protected SoftwareSystemEntityPart(SoftwareSystemEntityPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
    : base ( source, copyKind, copyProtocol )
    {
      switch (copyKind)
      {
        case CopyKind.ShallowCopy:
        
          break;
        case CopyKind.DeepCopy:
        
          break;
        default:
          // Any CopyKind other than ShallowCopy or DeepCopy ends here with an ArgumentException
          // naming the value.
          string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new System.ArgumentException(msg);
      }
    }

    #endregion
  }
}
