using System;
using System.ComponentModel;
using System.Diagnostics;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  /// <summary>
  /// Internal behaviour of a software component (precisely, the behaviour provided by the software component).
  /// The software code for this behaviour has to be programmed e.g. in the runnables.
  /// </summary>
  public partial class InternalBehaviourEntity
  {
    #region " Property Getter / Setter "
    /// <summary>
    /// Throwing accessor; the Gui accessors use TryCatch mode instead and return null on failure.
    /// </summary>
    internal ObjectReference DefaultImplementation
    {
      get
      {
        ObjectReference result;
        TryGetDefaultImplementation(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
      set
      {
        TrySetDefaultImplementation(value, ErrorHandlingEnum.ThrowOnException);
      }
    }

    internal ImplementationEntity DefaultImplementationTarget
    {
      get
      {
        ObjectReference result;
        TryGetDefaultImplementation(out result, ErrorHandlingEnum.ThrowOnException);
        // Target is cast with "as", so a reference to some other type gives null instead of an
        // exception.
        return result.Target as ImplementationEntity;
      }
    }

    /// <summary>
    /// Returns the exclusive areas of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public ExclusiveAreaList ExclusiveAreas
    {
      get
      {
        ExclusiveAreaList result;
        TryGetExclusiveAreas(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns the exclusive areas of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public ExclusiveAreaList ExclusiveAreasGui
    {
      get
      {
        ExclusiveAreaList result;
        TryGetExclusiveAreas(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    private ObjectReference GetDefaultImplementation()
    {
      return defaultImplementation;
    }

    private ExclusiveAreaList GetExclusiveAreas()
    {
      return exclusiveAreas;
    }

    private IdeProjectConfig GetIdeProjectConfigData()
    {
      return ideProjectConfigData;
    }

    private ImplementationList GetImplementations()
    {
      return implementations;
    }

    private InterRunnableVariableList GetInterRunnableVariables()
    {
      return interRunnableVariables;
    }

    private ObjectReference GetPackageGroupReference()
    {
      return packageGroupReference;
    }

    private IEntityList<PerInstanceMemory> GetPerInstanceMemorySections()
    {
      return perInstanceMemorySections;
    }

    private IEntityList<PortArgumentList> GetPortArgumentLists()
    {
      return portArgumentLists;
    }

    private IEntityList<RteEvent> GetRteEvents()
    {
      return rteEvents;
    }

    private RunnableList GetRunnables()
    {
      return runnables;
    }

    private AtomicSoftwareComponentType GetSoftwareComponentOwner()
    {
      // A hard cast: the owner is the Namespace and must be an AtomicSoftwareComponentType,
      // otherwise this throws InvalidCastException.
      return (AtomicSoftwareComponentType)Namespace;
    }

    private bool GetSupportsMultipleInstantiation()
    {
      return supportsMultipleInstantiation;
    }

    /// <summary>
    /// Gets or sets the IdeProjectConfig of the InternalBehaviour
    /// </summary>
    public IdeProjectConfig IdeProjectConfigData
    {
      get
      {
        IdeProjectConfig result;
        TryGetIdeProjectConfigData(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
      set
      {
        TrySetIdeProjectConfigData(value, ErrorHandlingEnum.ThrowOnException);
      }
    }

    /// <summary>
    /// Returns the implementations of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public ImplementationList Implementations
    {
      get
      {
        ImplementationList result;
        TryGetImplementations(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns the implementations of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public ImplementationList ImplementationsGui
    {
      get
      {
        ImplementationList result;
        TryGetImplementations(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    /// <summary>
    /// Returns the internal communication variables of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public InterRunnableVariableList InterRunnableVariables
    {
      get
      {
        InterRunnableVariableList result;
        TryGetInterRunnableVariables(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns a internal communication variables of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public InterRunnableVariableList InterRunnableVariablesGui
    {
      get
      {
        InterRunnableVariableList result;
        TryGetInterRunnableVariables(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    /// <summary>
    /// Gets or sets the PackageGroupReference
    /// </summary>
    public ObjectReference PackageGroupReference
    {
      get
      {
        ObjectReference result;
        TryGetPackageGroupReference(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
      set
      {
        TrySetPackageGroupReference(value, ErrorHandlingEnum.ThrowOnException);
      }
    }

    /// <summary>
    /// Gets the target of the PackageGroupReference
    /// </summary>
    public PackageGroup PackageGroupReferenceTarget
    {
      get
      {
        ObjectReference result;
        TryGetPackageGroupReference(out result, ErrorHandlingEnum.ThrowOnException);
        return result.Target as PackageGroup;
      }
    }

    /// <summary>
    /// Returns the per instance memory sections of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public IEntityList<PerInstanceMemory> PerInstanceMemorySections
    {
      get
      {
        IEntityList<PerInstanceMemory> result;
        TryGetPerInstanceMemorySections(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns a per instance memory sections of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public IEntityList<PerInstanceMemory> PerInstanceMemorySectionsGui
    {
      get
      {
        IEntityList<PerInstanceMemory> result;
        TryGetPerInstanceMemorySections(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    /// <summary>
    /// Returns the port argument lists of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public IEntityList<PortArgumentList> PortArgumentLists
    {
      get
      {
        IEntityList<PortArgumentList> result;
        TryGetPortArgumentLists(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns the RTE events of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public IEntityList<RteEvent> RteEvents
    {
      get
      {
        IEntityList<RteEvent> result;
        TryGetRteEvents(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns a RTE events of the Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public IEntityList<RteEvent> RteEventsGui
    {
      get
      {
        IEntityList<RteEvent> result;
        TryGetRteEvents(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    /// <summary>
    /// Returns the runnables of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Debug")]
    public RunnableList Runnables
    {
      get
      {
        RunnableList result;
        TryGetRunnables(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
    }

    /// <summary>
    /// Returns the runnables of this Internal Behavior
    /// </summary>
    [CategoryAttribute("Content")]
    public RunnableList RunnablesGui
    {
      get
      {
        RunnableList result;
        TryGetRunnables(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
    }

    internal void SetDefaultImplementation(ObjectReference value)
    {
      // Compares by reference, so assigning an equal but different reference object still raises
      // the change notification.
      if (!object.ReferenceEquals(this.defaultImplementation, value))
      {
        this.defaultImplementation = value;
        NotifyPropertyChanged("DefaultImplementation");
      }
    }

    internal void SetIdeProjectConfigData(IdeProjectConfig value)
    {
      if (!object.ReferenceEquals(this.ideProjectConfigData, value))
      {
        this.ideProjectConfigData = value;
        NotifyPropertyChanged("IdeProjectConfigData");
      }
    }

    internal void SetPackageGroupReference(ObjectReference value)
    {
      if (!object.ReferenceEquals(this.packageGroupReference, value))
      {
        this.packageGroupReference = value;
        NotifyPropertyChanged("PackageGroupReference");
      }
    }

    internal void SetSoftwareComponentOwner(AtomicSoftwareComponentType value)
    {
      if (!object.ReferenceEquals(this.Namespace, value))
      {
        // Unlike the other setters, this one goes through the Namespace property, so any
        // base-class handling of Namespace runs as well.
        this.Namespace = value;
        NotifyPropertyChanged("SoftwareComponentOwner");
      }
    }

    internal void SetSupportsMultipleInstantiation(bool value)
    {
      if (this.supportsMultipleInstantiation != value)
      {
        // The undo command is recorded with the old value before the field changes; reversing
        // these two lines would capture the new value as the old one.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "SupportsMultipleInstantiation", this.supportsMultipleInstantiation, value);
        this.supportsMultipleInstantiation = value;
        NotifyPropertyChanged("SupportsMultipleInstantiation");
      }
    }

    /// <summary>
    /// Returns a copy instance of the entity that is independent but equal (exepting the identifiers) from the source object.
    /// </summary>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns>Returns the deep copy <see langword="object"/>.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the copy already made in this copy operation, so shared or cyclic references end
      // up as one copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      InternalBehaviourEntity result = new InternalBehaviourEntity(this, CopyKind.DeepCopy, copyProtocol);
      // Runs the same setup as loading does: sort flags, item factory and role registration for
      // the new collections.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Returns a copy of the entity that is updated by the content of the given entity
    /// after a user decision to transfer the content of the entities from one workflow
    /// to an entity in another one.
    /// </summary>
    /// <returns>The shallow copy of this instance.</returns>
    public override object ShallowCopy()
    {
      InternalBehaviourEntity clone = new InternalBehaviourEntity(this, CopyKind.ShallowCopy, null);
      // The clone is built without a copy protocol; InitializeShallowCopy completes it from this
      // source.
      clone.InitializeShallowCopy(this);
      return clone;
    }

    /// <summary>
    /// Returns the owner for this InternalBehaviour
    /// </summary>
    [CategoryAttribute("Debug")]
    public AtomicSoftwareComponentType SoftwareComponentOwner
    {
      get
      {
        AtomicSoftwareComponentType result;
        TryGetSoftwareComponentOwner(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
      set
      {
        TrySetSoftwareComponentOwner(value, ErrorHandlingEnum.ThrowOnException);
      }
    }

    /// <summary>
    /// Returns if this internal behavior supports multiple instantiation
    /// </summary>
    [CategoryAttribute("Debug")]
    public bool SupportsMultipleInstantiation
    {
      get
      {
        bool result;
        TryGetSupportsMultipleInstantiation(out result, ErrorHandlingEnum.ThrowOnException);
        return result;
      }
      set
      {
        TrySetSupportsMultipleInstantiation(value, ErrorHandlingEnum.ThrowOnException);
      }
    }

    /// <summary>
    /// Returns if this internal behavior supports multiple instantiation
    /// </summary>
    [CategoryAttribute("Content")]
    public bool SupportsMultipleInstantiationGui
    {
      get
      {
        bool result;
        TryGetSupportsMultipleInstantiation(out result, ErrorHandlingEnum.TryCatch);
        return result;
      }
      set
      {
        TrySetSupportsMultipleInstantiation(value, ErrorHandlingEnum.TryCatch);
      }
    }
    #endregion

    #region " Constructors "
    #region " Private Methods "
    private void InitializeByConstructor()
    {
      Initialize();
      InternalInitialize();

      // Only the exact class registers roles and persists here; a subclass does both in its own
      // constructor so that its own fields exist first.
      if (this.GetType() == typeof(InternalBehaviourEntity))
      {
        // Roles are registered before MakePersistent, so the registered children are in place when
        // the entity becomes persistent.
        InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(InternalBehaviourEntity))
      {
        MakePersistent();
      }
    }

    #endregion

    /// <summary>
    /// Initializes internal fields (eg. entity references or collections).
    /// Use the inherited version of this method, if you have to initialize features which are not contained in this class.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      // Base initialization runs first, then the flags loaded by the mapper are pushed onto the
      // collections.
      InternalInitialize();
      if (this.GetType() == typeof(InternalBehaviourEntity))
      {
        InitializeSubsettedRolls();
      }
    }

    private void InitializePrimitivesForCopy(InternalBehaviourEntity source)
    {
      this.areImplementationsSorted = source.areImplementationsSorted;
      this.areRunnablesSorted = source.areRunnablesSorted;
      this.supportsMultipleInstantiation = source.supportsMultipleInstantiation;
    }

    /// <summary>
    /// Adds all role subsettes to the rolls.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      // The single owned references go to OwnedEntities; lists whose items are named members go to
      // OwnedMembers, which is also where names come from for the per-instance memory factory.
      OwnedEntities.RegisterEntity(ideProjectConfigData, this, "IdeProjectConfigData");
      OwnedMembers.RegisterEntityList(this.implementations);
      OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
      OwnedMembers.RegisterEntityList(this.rteEvents);
      OwnedEntities.RegisterEntity(defaultImplementation, this, "DefaultImplementation");
      OwnedEntities.RegisterEntityList(this.portArgumentLists);
      OwnedMembers.RegisterEntityList(this.perInstanceMemorySections);
      OwnedMembers.RegisterEntityList(this.runnables);
      OwnedMembers.RegisterEntityList(this.exclusiveAreas);
      OwnedMembers.RegisterEntityList(this.interRunnableVariables);
      // Base roles are registered last, after this class's own subsets.
      base.InitializeSubsettedRolls();
    }

    /// <summary>
    /// Checks if the software component owner can be read as the subsetted Namespace property.
    /// </summary>
    /// <param name="errorHandling">The error handling mode to use.</param>
    /// <param name="messages">Contains detailed messages about the reasons for the failure if the property getter fails.</param>
    /// <returns><c>true</c> if the owner can be read, otherwise <c>false</c>.</returns>
    internal bool InternalCheckGetSoftwareComponentOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks that Namespace can be read as an AtomicSoftwareComponentType;
      // GetSoftwareComponentOwner depends on this before it casts.
      return CheckGetSubsettedProperty<AtomicSoftwareComponentType>(Namespace, "Namespace", "SoftwareComponentOwner", this, errorHandling, messages);
    }
    #endregion
  }
}
