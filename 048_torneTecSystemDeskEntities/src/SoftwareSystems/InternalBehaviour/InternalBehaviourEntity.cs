using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  /// <summary>
  /// Internal behaviour of a software component (precisely, the behaviour provided by the software component).
  /// The software code for this behaviour has to be programmed e.g. in the runnables.
  /// </summary>
  [SerializableAttribute]
  [NotificationDelegation("SoftwareComponentOwner", "Namespace")]
  public partial class InternalBehaviourEntity : EntityFoundation.TypedElements.LibraryElement, IInternalBehaviour, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
  {
    #region " Members "
    /// <summary>
    /// The sort flags are kept here as well as on the lists because the lists are rebuilt by
    /// Initialize; InternalInitialize copies these flags back onto the fresh lists.
    /// </summary>
    private bool areImplementationsSorted;
    private bool areRunnablesSorted;
    private ObjectReference defaultImplementation;
    private Guid defaultImplementationId;
    private ExclusiveAreaList exclusiveAreas;
    private IdeProjectConfig ideProjectConfigData;
    private Guid ideProjectConfigDataId;
    private ImplementationList implementations;
    private InterRunnableVariableList interRunnableVariables;
    /// <summary>
    /// This temporary reference only lasts until a constructor runs, since Initialize and both copy
    /// branches replace it.
    /// </summary>
    private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
    private EntityList<PerInstanceMemory> perInstanceMemorySections;
    private EntityList<PortArgumentList> portArgumentLists;
    private Guid referenceId;
    private EntityList<RteEvent> rteEvents;
    private RunnableList runnables;
    private bool supportsMultipleInstantiation;

    #endregion

    #region " Property Names "
    /// <summary>
    /// These names carry the "Gui" suffix because they key PropertyErrorMessages entries used by
    /// the TryCatch handling that the Gui properties use.
    /// </summary>
    private const string DefaultImplementationPropertyName = "DefaultImplementationGui";
    private const string ExclusiveAreasPropertyName = "ExclusiveAreasGui";
    private const string IdeProjectConfigDataPropertyName = "IdeProjectConfigDataGui";
    private const string ImplementationsPropertyName = "ImplementationsGui";
    private const string InterRunnableVariablesPropertyName = "InterRunnableVariablesGui";
    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
    private const string PerInstanceMemorySectionsPropertyName = "PerInstanceMemorySectionsGui";
    private const string PortArgumentListsPropertyName = "PortArgumentListsGui";
    private const string RteEventsPropertyName = "RteEventsGui";
    private const string RunnablesPropertyName = "RunnablesGui";
    private const string SoftwareComponentOwnerPropertyName = "SoftwareComponentOwnerGui";
    private const string SupportsMultipleInstantiationPropertyName = "SupportsMultipleInstantiationGui";
    
    #endregion

    #region " Default Entity Icon "
    /// <summary>
    /// Returns the global icon of the "InternalBehaviourEntity" entity class.
    /// </summary>
    /// <value>The icon of this entity.</value>
    public static Image DefaultEntityIcon
    {
        // Returns only the image half of the default icon pair that DefaultImageInformation
        // returns.
        get { return InternalBehaviourInformation.DefaultIcon.Value; }
    }
    #endregion

    #region " Copying "
    /// <summary>
    /// Copies all own fields of base classes (from the given source) to this instance of the base classes; just primitive fields.
    /// </summary>
    /// <param name="sourceEntity">value of <paramref name="sourceEntity" />, type: EntityBase.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The primitives are copied before the base update runs, so base logic that runs during the
      // update already sees the source's sort flags and instantiation setting.
      InitializePrimitivesForCopy((InternalBehaviourEntity)sourceEntity);

      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion     
   
    #region " Constructors "
    private static string DefaultName(AtomicSoftwareComponentType owner)
    {
      // The name gets a prefix and is made unique among the owner's members, so the owner must
      // already exist and expose OwnedMembers when this runs.
      return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsResources.InternalBehaviourPrefix);
    }

    /// <summary>
    /// Creates a new instance of the <see cref="InternalBehaviourEntity"/> class; valid name generation.
    /// </summary>
    /// <param name="owner">The Software Component that shall own the internal behaviour</param>
    public InternalBehaviourEntity(AtomicSoftwareComponentType owner)
      : this(DefaultName(owner), owner)
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="InternalBehaviourEntity"/> class.
    /// </summary>
    /// <param name="name">Name of the new <see cref="InternalBehaviourEntity"/>.</param>
    /// <param name="owner">Software Component associated with this internal behaviour</param>
    public InternalBehaviourEntity(string name, AtomicSoftwareComponentType owner)
      : base(name, owner)
    {
      // Collections are created, roles registered and the entity made persistent here; the
      // OR-mapper constructor below does only the first of these.
      InitializeByConstructor();
    }

    /// <summary>
    /// Creates a new instance of the <see cref="InternalBehaviourEntity"/> class for the OR mapper.
    /// </summary>
    /// <param name="init">The OR mapper initialization marker.</param>
    public InternalBehaviourEntity(ORInitialize init)
      : base(init)
    {
      // Only the collections are created; InitializeByORMapper completes setup once the mapper has
      // loaded the persisted fields.
      Initialize();
    }

    /// <summary>
    /// Initializes a shallow or deep copy of the given source InternalBehaviourEntity.
    /// </summary>
    /// <param name="source">The copy source.</param>
    /// <param name="copyKind">Specifies what kind of copy shall performed.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected InternalBehaviourEntity(InternalBehaviourEntity source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Each branch sets every reference field; any kind other than deep or shallow throws before
      // the owner fix-up below can run on unset fields.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // The IDE configuration is optional, so a null source value stays null instead of being
          // copied.
          this.ideProjectConfigData = (source.ideProjectConfigData == null) ? null : source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
          this.implementations = source.implementations.DeepCopy(copyProtocol) as ImplementationList;
          // A deep copy starts with no package group rather than copying the source's reference,
          // so the copy is never bound to the source's group.
          this.packageGroupReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(PackageGroup));
          this.rteEvents = source.rteEvents.DeepCopy(copyProtocol) as EntityList<RteEvent>;
          this.defaultImplementation = source.defaultImplementation.DeepCopy(copyProtocol) as ObjectReference;
          this.portArgumentLists = source.portArgumentLists.DeepCopy(copyProtocol) as EntityList<PortArgumentList>;
          this.perInstanceMemorySections = source.perInstanceMemorySections.DeepCopy(copyProtocol) as EntityList<PerInstanceMemory>;
          this.runnables = source.runnables.DeepCopy(copyProtocol) as RunnableList;
          this.exclusiveAreas = source.exclusiveAreas.DeepCopy(copyProtocol) as ExclusiveAreaList;
          this.interRunnableVariables = source.interRunnableVariables.DeepCopy(copyProtocol) as InterRunnableVariableList;
          // Primitives are copied after the collections in both branches, so the copy's sort flags
          // match the source before InitializeByORMapper pushes them onto the lists.
          InitializePrimitivesForCopy(source);
          break;

        case CopyKind.ShallowCopy:
          this.ideProjectConfigData = (source.ideProjectConfigData == null) ? null : source.ideProjectConfigData.ShallowCopy() as IdeProjectConfig;
          this.implementations = source.implementations.ShallowCopy() as ImplementationList;
          this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
          this.rteEvents = source.rteEvents.ShallowCopy() as EntityList<RteEvent>;
          this.defaultImplementation = source.defaultImplementation.ShallowCopy() as ObjectReference;
          this.portArgumentLists = source.portArgumentLists.ShallowCopy() as EntityList<PortArgumentList>;
          this.perInstanceMemorySections = source.perInstanceMemorySections.ShallowCopy() as EntityList<PerInstanceMemory>;
          this.runnables = source.runnables.ShallowCopy() as RunnableList;
          this.exclusiveAreas = source.exclusiveAreas.ShallowCopy() as ExclusiveAreaList;
          this.interRunnableVariables = source.interRunnableVariables.ShallowCopy() as InterRunnableVariableList;
          InitializePrimitivesForCopy(source);
          break;

        default:
          throw new ArgumentException(string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
      }

      // The copied single references still point at the source as owner; they are re-parented to
      // this instance. UpdateOwnerAfterCopy is called even when ideProjectConfigData is null.
      UpdateOwnerAfterCopy(this.ideProjectConfigData);
      UpdateOwnerAfterCopy(this.defaultImplementation);
      UpdateOwnerAfterCopy(this.packageGroupReference);
      // Implementations hold a back-reference to their internal behaviour, which has to be moved
      // from the source to this copy.
      this.implementations.UpdateInternalBehaviourContextAfterUpdate(this);
    }

    /// <summary>
    /// Initializes internal fields not needed to be remembered persistently.
    /// </summary>
    private void Initialize()
    {
      // These four list types are built with this entity as their namespace context; the three
      // plain entity lists below take no context.
      this.exclusiveAreas = new ExclusiveAreaList(this);
      this.implementations = new ImplementationList(this);
      this.interRunnableVariables = new InterRunnableVariableList(this);
      this.runnables = new RunnableList(this);
      this.perInstanceMemorySections = new EntityList<PerInstanceMemory>();
      this.rteEvents = new EntityList<RteEvent>();
      this.portArgumentLists = new EntityList<PortArgumentList>();
      // Both references start empty but typed, so later reads of PackageGroupReference or
      // DefaultImplementation return a reference object rather than null.
      packageGroupReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(PackageGroup));
      this.defaultImplementation = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(ImplementationEntity));
    }

    private void InternalInitialize()
    {
      // Runs after the lists exist and after the flags have been set or loaded, so persisted sort
      // settings reach the new lists.
      this.implementations.EnsureDefaultSorting = areImplementationsSorted;
      this.runnables.EnsureDefaultSorting = areRunnablesSorted;
      // New per-instance memory sections get a name that is unique among the owned members,
      // because they are registered in OwnedMembers.
      this.perInstanceMemorySections.CreateNewItem = () => { return new PerInstanceMemory { Name = this.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsResources.PerInstanceMemoryPrefix) }; };
    }

    #endregion

    /// <summary>
    /// Returns if the PackageGroupReference references a valid Package Group
    /// </summary>
    /// <param name="errorHandling">The error handling mode to use.</param>
    /// <param name="messages">Contains detailed messages about the reasons for the failure if the property getter fails.</param>
    /// <returns><c>true</c> if a valid Package Group is referenced, otherwise <c>false</c>.</returns>
    public bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Forwards with the caller's error mode, not the ReturnMessages default that the public
      // overload uses.
      return CheckGetPackageGroupReference(errorHandling, messages);
    }

    /// <summary>
    /// A set of all image descriptions defined for this Entity class, i.e. resource key, image.
    /// Caution: It is not allowed to modify entries of the set.
    /// Caution: Each class that descends from this class must contain a set of EntityImages.
    /// Otherwise there is an error in the class hierarchy concerning the
    /// image representation of Entities.
    /// </summary>
    /// <value>A set of all image descriptions defined for this Entity class.</value>
    public override EntityImageDictionary EntityImages
    {
      get
      {
        // Adds this class's icons to the base set; per the summary, each subclass has to do the
        // same or the icon hierarchy breaks.
        return base.EntityImages.AddRange(InternalBehaviourInformation.AllIcons);
      }
    }

    /// <summary>
    /// Gets the image defined by the type information
    /// </summary>
    /// <value>The image defined by the type information</value>
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        return InternalBehaviourInformation.DefaultIcon;
      }
    }

    /// <summary>
    /// Converts a given default image to the actual image depending on the LockState of the entity.
    /// </summary>
    /// <param name="defaultImage">defaultImage.</param>
    /// <returns>Returns the actual image depending on the LockState of the entity.</returns>
    protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
    {
      // The check calls run before each value is read, so a missing owner or behaviour list gives
      // the plain icon instead of an exception.
      if (CheckGetSoftwareComponentOwner() && this.SoftwareComponentOwner != null
        && this.SoftwareComponentOwner.CheckGetInternalBehaviours()
        && this.SoftwareComponentOwner.InternalBehaviours != null
        && object.ReferenceEquals(this.SoftwareComponentOwner.InternalBehaviours.DefaultInternalBehaviour, this))
      {
        // The overlay is drawn over the lock-state image from the base, so the default-behaviour
        // mark and the lock state show together.
        KeyValuePair<string, Image> overlayedImage = base.DefaultImageToActualImage(defaultImage);
        return DefaultImageOverlayMethod(overlayedImage);
      }
      else
      {
        return base.DefaultImageToActualImage(defaultImage);
      }
    }

    /// <summary>
    /// Returns if child <see langword="Entities"/> of given type are sortable.
    /// </summary>
    /// <param name="type">The type of the children.</param>
    /// <returns><code>true</code> if children of given type can be sorted, else <code>false</code>.</returns>
    public bool AreChildsSortable(Type type)
    {
      // A null type means "all children" and counts as sortable; only implementations and
      // runnables can be sorted.
      if (type == null || type.Equals(typeof(ImplementationEntity)) || type.Equals(typeof(Runnable)))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Returns if child entities of the given type are sorted.
    /// </summary>
    /// <param name="type">The type of the children entities.</param>
    /// <returns><code>true</code> if the children match the given Type and are sorted, else <code>false</code>.
    /// If the given type is <code>null</code> the return value is true if all object that can be sorted are sorted.</returns>
    public bool AreChildsSorted(Type type)
    {
      if (type == null)
      {
        // For null the result is true only when both sortable lists are sorted.
        return implementations.EnsureDefaultSorting && runnables.EnsureDefaultSorting;
      }
      else if (type.Equals(typeof(ImplementationEntity)))
      {
        return implementations.EnsureDefaultSorting;
      }
      else if (type.Equals(typeof(Runnable)))
      {
        return runnables.EnsureDefaultSorting;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Sets childs sorted for given type.
    /// </summary>
    /// <param name="type">The type of the children.</param>
    /// <param name="value">set sorted mode <code>true</code> or unsorted <code>false</code>.</param>
    public void SetChildsSorted(Type type, bool value)
    {
      if (type == null)
      {
        // Each flag is written together with its list so that a later reinitialization restores
        // the same sort setting.
        this.areImplementationsSorted = value;
        implementations.EnsureDefaultSorting = value;
        this.areRunnablesSorted = value;
        runnables.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(ImplementationEntity)))
      {
        this.areImplementationsSorted = value;
        implementations.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(Runnable)))
      {
        this.areRunnablesSorted = value;
        runnables.EnsureDefaultSorting = value;
      }
    }

    #region " ActualIDEConfigData Getter "
    /// <summary>
    /// Returns if the IdeProjectConfig is available or is not necessary.
    /// </summary>
    /// <param name="messages">Contains detailed messages about the reasons for the failure if the property getter fails.</param>
    /// <returns>True if the IdeProjectConfig is available or is not necessary, otherwise false.</returns>
    public bool CheckGetActualIDEConfigData(params EntityMessageContainer[] messages)
    {
      return CheckGetActualIDEConfigData(ErrorHandlingEnum.ReturnMessages, messages);
    }

    /// <summary>
    /// Returns if the IdeProjectConfig is available or is not necessary.
    /// </summary>
    /// <param name="errorHandling">The error handling mode to use.</param>
    /// <param name="messages">Contains detailed messages about the reasons for the failure if the property getter fails.</param>
    /// <returns>True if the IdeProjectConfig is available or is not necessary, otherwise false.</returns>
    public bool CheckGetActualIDEConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The own IDE configuration wins; the default implementation is checked only when no
      // configuration is set here.
      bool success = CheckGetIdeProjectConfigData(errorHandling, messages);
      if (success && IdeProjectConfigData == null)
      {
        success = success && CheckGetImplementations(errorHandling, messages);
        // A missing default implementation is not a failure: there is simply nothing more to
        // check.
        if (Implementations.DefaultImplementation != null)
        {
          success = success && Implementations.DefaultImplementation.CheckGetIdeProjectConfigData(errorHandling, messages);
        }
      }

      return success;
    }

    /// <summary>
    /// Returns the ActualIDEConfigData for this InternalBehaviour
    /// </summary>
    /// <returns>The ActualIDEConfigData</returns>
    public IdeProjectConfig GetActualIDEConfigData()
    {
      // The default implementation's configuration takes precedence over this behaviour's own; the
      // own value is only a fallback. The result may be null when neither is set.
      IdeProjectConfig result = null;
      if (Implementations.DefaultImplementation != null)
      {
        result = Implementations.DefaultImplementation.GetActualIDEConfigData();
      }

      if (result == null && IdeProjectConfigData != null)
      {
        result = IdeProjectConfigData;
      }

      return result;
    }

    #endregion

    /// <summary>
    /// Deletes the reference to the given package group.
    /// </summary>
    public void RemovePackageGroupReference(PackageGroup group)
    {
      // Only clears the reference when it points at the given group; other groups leave it
      // unchanged.
      if (!PackageGroupReference.IsEmpty && packageGroupReference.EqualsTarget(group))
      {
        PackageGroupReference.Update(null);
      }

      //Packagegroup content changed, general update neccessary (property will unlock or lock the internal behaviour)
      this.NotifyPropertyChanged("IsLocked");
    }

    #region " IBrowsableEntity Members "

    /// <summary>
    /// Gets if the given <see cref="InternalBehaviourEntity"/> is visible in the system navigator or not.
    /// </summary>
    /// <value>returns always <code>true</code>.</value>
    [CategoryAttribute("Debug")]
    public override bool IsBrowsableEntity
    {
      get { return true; }
    }

    /// <summary>
    /// Returns wether the entity qualified name is visible in the system navigator or not.
    /// </summary>
    /// <value>The qualified name of the <see cref="InternalBehaviourEntity"/>.</value>
    [CategoryAttribute("Debug")]
    public override Pathname VisibleQualifiedName
    {
      get
      {
        // Without a readable name an empty path is returned; without a namespace the name alone
        // forms the path.
        if (CheckGetName())
        {
          if (CheckGetNamespace() && Namespace != null)
          {
            return Namespace.VisibleQualifiedName.AppendPathSegment(this.Name);
          }
          else
          {
            return new Pathname(this.Name);
          }
        }
        return new Pathname();
      }
    }

    /// <summary>
    /// Returns the visible entity 
    /// </summary>
    /// <returns>the visible entity</returns>
    [CategoryAttribute("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }
    #endregion
  }
}
