/*
 * Models where a memory section is located: the entity is owned by an ExecutionTime through the
 * inherited Owner, and it holds an ObjectReference that is created typed to ObjectFileSection.
 * Each property is reached through a Check, Try and Set chain. A public Try or Check overload
 * passes ReturnMessages, the plain properties pass ThrowException, and the Gui property passes
 * ShowMessageBox. A Try method runs its Check and calls the Set method only if the check passes.
 * Copying, construction and ORM loading all register the reference as an owned entity, and each
 * path registers it once, for the exact runtime type.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
  #region using directives

  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Drawing.Design;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  #endregion using directives

  /// <summary>
  /// Ties the MemorySectionLocationOwner name to the inherited Owner property for change
  /// notification.
  /// </summary>
  [System.Serializable]
  [NotificationDelegation("MemorySectionLocationOwner", "Owner")]
  public class MemorySectionLocation : Identifiable
  {
    #region Fields

    /// <summary>
    /// Key into PropertyErrorMessages. ShowMessageBox checks remove this entry before they run
    /// again.
    /// </summary>
    private const string MemorySectionLocationOwnerPropertyName = "MemorySectionLocationOwnerGui";

    private const string SoftwareMemorySectionPropertyName = "SoftwareMemorySectionGui";

    private System.Guid referenceId;

    /// <summary>
    /// Created in Initialize as an empty reference typed to ObjectFileSection, and registered as an
    /// owned entity in InitializeSubsettedRolls.
    /// </summary>
    private ObjectReference softwareMemorySection;

    #endregion Fields

    #region Properties

    [Category("Debug")]
    public ObjectReference SoftwareMemorySection
    {
      get
      {
        ObjectReference value;
        this.TryGetSoftwareMemorySection(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }

      set
      {
        this.TrySetSoftwareMemorySection(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>
    /// Same value as SoftwareMemorySection, but errors are reported with ShowMessageBox instead of
    /// being thrown.
    /// </summary>
    [Category("Content")]
    public ObjectReference SoftwareMemorySectionGui
    {
      get
      {
        ObjectReference value;
        this.TryGetSoftwareMemorySection(out value, ErrorHandlingEnum.ShowMessageBox);
        return value;
      }

      set
      {
        this.TrySetSoftwareMemorySection(value, ErrorHandlingEnum.ShowMessageBox);
      }
    }

    [Category("Debug")]
    public ObjectFileSection SoftwareMemorySectionTarget
    {
      get
      {
        ObjectReference value;
        this.TryGetSoftwareMemorySection(out value, ErrorHandlingEnum.ThrowException);
        // The as cast yields null when the referenced target is not an ObjectFileSection.
        return value.Target as ObjectFileSection;
      }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// This method shallow clones the specified entity 'sourceEntity' and
    /// assigns all properties, that are connotative to the shallow clone.
    /// </summary>
    /// <param name="sourceEntity">The entity that defines the properties for the clone.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // No property of this class takes part in a shallow update, so only the base properties are
      // copied.
      base.ShallowEntityUpdate(sourceEntity);
    }

    public MemorySectionLocation(ORInitialize init) : 
        base(init)
    {
      this.Initialize();
    }
    
    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">The source of the copy process.</param>
    /// <param name="copyKind">The copy kind. This is required to create the correct type of
    /// reference for the irregular properties.</param>
    /// <param name="copyProtocol">The copy protocol that is necessary for the deep copy.</param>
    protected MemorySectionLocation(MemorySectionLocation source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
        base(source, copyKind, copyProtocol)
    {
      // A deep copy copies the reference through the protocol, so a reference that is already in
      // the protocol maps to its existing copy. A shallow copy copies only the reference object
      // itself.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.softwareMemorySection = source.softwareMemorySection.DeepCopy(copyProtocol) as ObjectReference;
          break;

        case CopyKind.ShallowCopy:
          this.softwareMemorySection = source.softwareMemorySection.ShallowCopy() as ObjectReference;
          break;

        default:
          // Any CopyKind value other than DeepCopy or ShallowCopy is rejected here, before the
          // field is set.
          string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new System.ArgumentException(exceptionMessage);
      }
      // Runs after the switch, so the new reference is linked to this copy rather than to the
      // source.
      UpdateOwnerAfterCopy(this.softwareMemorySection);
    }

    public MemorySectionLocation()
    {
      this.InitializeByConstructor();
    }

    public bool CheckGetMemorySectionLocationOwner(params EntityMessageContainer[] messages)
    {
      return this.CheckGetMemorySectionLocationOwner(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetMemorySectionLocationOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clears the stale message for this property, so the message box reflects only this check.
      if (errorHandling == ErrorHandlingEnum.ShowMessageBox)
      {
        this.PropertyErrorMessages.Remove(MemorySectionLocationOwnerPropertyName);
      }

      bool state = this.CheckGetOwner(errorHandling, messages);
      // The && skips the subsetted check once CheckGetOwner has failed, so only the first failure
      // is reported.
      state = state && this.InternalCheckGetMemorySectionLocationOwner(errorHandling, messages);
      return state;
    }

    public bool CheckGetSoftwareMemorySection(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSoftwareMemorySection(ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckGetSoftwareMemorySection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ShowMessageBox)
      {
        this.PropertyErrorMessages.Remove(SoftwareMemorySectionPropertyName);
      }

      // Reading the reference has no precondition here, so after the optional message cleanup the
      // check succeeds.
      bool state = true;
      return state;
    }

    public bool CheckSetMemorySectionLocationOwner(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetMemorySectionLocationOwner(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetMemorySectionLocationOwner(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ShowMessageBox)
      {
        this.PropertyErrorMessages.Remove(MemorySectionLocationOwnerPropertyName);
      }

      // The owner can be set only on a writeable entity. CheckSetOwner runs only after that check
      // passes.
      bool state = this.CheckIsWriteable(errorHandling, messages);
      state = state && this.CheckSetOwner(value, errorHandling, messages);
      return state;
    }

    public bool CheckSetSoftwareMemorySection(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSoftwareMemorySection(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    internal bool CheckSetSoftwareMemorySection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ShowMessageBox)
      {
        this.PropertyErrorMessages.Remove(SoftwareMemorySectionPropertyName);
      }

      // Writeability is the only condition. The value itself is not inspected.
      bool state = this.CheckIsWriteable(errorHandling, messages);
      return state;
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the copy already made for this entity, so an entity reached twice during one deep
      // copy is copied once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      MemorySectionLocation deepCopy = new MemorySectionLocation(this, CopyKind.DeepCopy, copyProtocol);
      // The copy constructor does not register owned entities. This call runs that registration
      // for the new copy.
      deepCopy.InitializeByORMapper();
      return deepCopy;
    }

    private torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime GetMemorySectionLocationOwner()
    {
      // A direct cast, so an Owner of another type throws InvalidCastException. Callers reach it
      // only after the subsetted owner check passes.
      return (torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime)this.Owner;
    }

    private ObjectReference GetSoftwareMemorySection()
    {
      return this.softwareMemorySection;
    }

    private void Initialize()
    {
      this.softwareMemorySection = new ObjectReference((IIdentifiable)null, typeof(ObjectFileSection));
    }

    private void InitializeByConstructor()
    {
      this.Initialize();

      // A subclass fails this test, so that registration is left to the subclass.
      if (this.GetType() == typeof(MemorySectionLocation))
      {
        this.InitializeSubsettedRolls();
      }

      // Only an exact MemorySectionLocation is made persistent at this point.
      if (this.GetType() == typeof(MemorySectionLocation))
      {
        this.MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();

      // The same exact-type test as in InitializeByConstructor, so a subclass is not registered
      // twice.
      if (this.GetType() == typeof(MemorySectionLocation))
      {
        this.InitializeSubsettedRolls();
      }
    }

    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.softwareMemorySection, this, "SoftwareMemorySection");
      base.InitializeSubsettedRolls();
    }

    internal bool InternalCheckGetMemorySectionLocationOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks that Owner can serve as the subsetted MemorySectionLocationOwner, typed as
      // ExecutionTime, and reports through the chosen error handling.
      return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime>(this.Owner, "Owner", "MemorySectionLocationOwner", this, errorHandling, messages);
    }

    public torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime MemorySectionLocationOwner
    {
      get
      {
        torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value;
        this.TryGetMemorySectionLocationOwner(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }

      set
      {
        this.TrySetMemorySectionLocationOwner(value, ErrorHandlingEnum.ThrowException);
      }
    }

    internal void SetMemorySectionLocationOwner(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value)
    {
      // Assigns and raises a notification only when the value differs, so setting the same owner
      // again raises no event.
      if (this.Owner != value)
      {
        this.Owner = value;
        this.NotifyPropertyChanged("MemorySectionLocationOwner");
      }
    }

    internal void SetSoftwareMemorySection(ObjectReference value)
    {
      // The same guard as for the owner: an unchanged reference raises no SoftwareMemorySection
      // notification.
      if (this.softwareMemorySection != value)
      {
        this.softwareMemorySection = value;
        this.NotifyPropertyChanged("SoftwareMemorySection");
      }
    }

    public override object ShallowCopy()
    {
      // A shallow copy has no copy protocol, so null is passed.
      MemorySectionLocation shallowCopy = new MemorySectionLocation(this, CopyKind.ShallowCopy, null);
      // Runs the shallow-copy initialization with the source entity.
      shallowCopy.InitializeShallowCopy(this);
      return shallowCopy;
    }

    private bool TryGetMemorySectionLocationOwner(out torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool state = true;
      if (this.CheckGetMemorySectionLocationOwner(errorHandling, messages))
      {
        value = this.GetMemorySectionLocationOwner();
      }
      else
      {
        state = false;
        // On a failed check the out value is null and false is returned. With ThrowException the
        // check would throw before this point.
        value = null;
      }

      return state;
    }

    public bool TryGetMemorySectionLocationOwner(out torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, params EntityMessageContainer[] messages)
    {
      return this.TryGetMemorySectionLocationOwner(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    private bool TryGetSoftwareMemorySection(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool state = true;
      if (this.CheckGetSoftwareMemorySection(errorHandling, messages))
      {
        // The stored reference is returned as is, with no copy.
        value = this.GetSoftwareMemorySection();
      }
      else
      {
        state = false;
        value = null;
      }

      return state;
    }

    public bool TryGetSoftwareMemorySection(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareMemorySection(out value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    private bool TrySetMemorySectionLocationOwner(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool state = true;
      if (this.CheckSetMemorySectionLocationOwner(value, errorHandling, messages))
      {
        // The assignment happens only after the writeable and owner checks pass.
        this.SetMemorySectionLocationOwner(value);
      }
      else
      {
        // A failed check leaves the owner unchanged.
        state = false;
      }

      return state;
    }

    public bool TrySetMemorySectionLocationOwner(torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ExecutionTime value, params EntityMessageContainer[] messages)
    {
      return this.TrySetMemorySectionLocationOwner(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    private bool TrySetSoftwareMemorySection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool state = true;
      if (this.CheckSetSoftwareMemorySection(value, errorHandling, messages))
      {
        // With a passing check, SetSoftwareMemorySection stores the value and raises a
        // notification if the reference changed.
        this.SetSoftwareMemorySection(value);
      }
      else
      {
        // A failed check leaves the stored reference unchanged.
        state = false;
      }

      return state;
    }

    public bool TrySetSoftwareMemorySection(ObjectReference value, params EntityMessageContainer[] messages)
    {
      // Reports failures by returning false and writing to messages, and does not throw.
      return this.TrySetSoftwareMemorySection(value, ErrorHandlingEnum.ReturnMessages, messages);
    }

    #endregion Methods
  }
}
