/*
 * Models one ECU configuration entity. It owns OS, RTE, COM, common, implementation, IDE and
 * module sub-configurations, holds references to an ECU and a package group, and treats its Owner
 * as the ECU extract. Stored properties share one pipeline: a throwing accessor, for several a Gui
 * accessor that returns null, and public Try/Check methods returning bool, all passing through
 * CheckX and InternalCheckX guards before the private GetX or SetX touch the field. List-change
 * handlers on the OS task list and the RTE runnable-mapping list keep them in step: an added task
 * gets a runnable mapping, and a removed mapping takes its task with it. The public constructor
 * finishes through InitializeByConstructor, while OR-mapper loads and deep copies finish through
 * InitializeByORMapper.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations 
{
  using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
  using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
  using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.HardwareSystems;
  using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;
  using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
  using torneTec.SystemDesk.Entities.Systems;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;



  [Serializable]
  [NotificationDelegation("EcuExtract", "Owner")]
  public partial class EcuConfiguration : Namespace , IPackageElement , INamedEntity , IEntityBase , IPossibleORefTarget , ICloneableEntity , IContainsIcons , IIdentifiable , IEntityId , IEntityBaseExternal , IBrowsableEntity , IContainsCustomAttributes, ISortable {

    /// <summary>
    /// Keys under which PropertyErrorMessages holds entries for the Gui accessors. Each internal
    /// Check method called in returnValue mode first removes its key, so an entry left by an
    /// earlier failed access does not outlive a new check of the same property.
    /// </summary>
    private const string OSPropertyName = "OSGui";
    private const string ModulesPropertyName = "ModulesGui";
    private const string CommonPropertyName = "CommonGui";
    private const string RtePropertyName = "RteGui";
    private const string EcuPropertyName = "EcuGui";
    private const string ComPropertyName = "ComGui";
    private const string GeneratedEcuConfigurationPropertyName = "GeneratedEcuConfigurationGui";
    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
    private const string IdeProjectConfigDataPropertyName = "IdeProjectConfigDataGui";
    private const string ImplementationPropertyName = "ImplementationGui";
    private const string EcuExtractPropertyName = "EcuExtractGui";
    private const string IsGeneratedByRtePropertyName = "IsGeneratedByRteGui";

    /// <summary>
    /// Runnable-to-component dictionary shared by reference with rte.MappedRunnables. It is not
    /// serialized, and the copy constructor never assigns it, so a deserialized or copied
    /// configuration holds null here until MappedRunnables is set. InternalInitialize pushes
    /// whatever value is present into the RTE.
    /// </summary>
    [PreventResynchronize]
    [NonSerialized]
    private DictBase<Runnable, AtomicSoftwareComponentValue> mappedRunnables;

    /// <summary>
    /// Owned OS configuration. While it is the current value, its OSTasks list carries the
    /// OSTasksListChanged subscription.
    /// </summary>
    private OSConfiguration os;

    /// <summary>
    /// Created empty by Initialize. Both copy branches dereference it without a null test, so it is
    /// expected to be non-null after construction.
    /// </summary>
    private EntityList<ModuleConfiguration> modules;

    private EcuConfigurationCommon common;

    /// <summary>
    /// Owned RTE configuration. Its RunnableMappings list carries RunnableMappingsListChanged, and
    /// it receives the mappedRunnables dictionary whenever either of the two is replaced.
    /// </summary>
    private RteConfiguration rte;

    /// <summary>
    /// Reference to the target ECU, typed to Ecu by Initialize. The copy constructor always gives a
    /// copy its own reference object rather than the source's.
    /// </summary>
    private NamedObjectReference ecu;

    private ComConfiguration com;

    /// <summary>
    /// Another EcuConfiguration, registered as an owned role. A deep copy resets it to null, while
    /// a shallow copy shares it with the source.
    /// </summary>
    private EcuConfiguration generatedEcuConfiguration;

    private IdeProjectConfig ideProjectConfigData;

    private EcuImplementation implementation;
 
    private Guid osId;

    private Guid commonId;

    private Guid rteId;

    private Guid ecuId;

    private Guid comId;

    private Guid generatedEcuConfigurationId;

    private Guid packageGroupReferenceId;

    private Guid ideProjectConfigDataId;

    private Guid implementationId;

    private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));

    /// <summary>
    /// The getter returns the field directly, outside the check pipeline the other properties use.
    /// It never fails and may return null.
    /// </summary>
    public DictBase<Runnable, AtomicSoftwareComponentValue> MappedRunnables {
      get {
        return mappedRunnables;
      }
      set {
        // Reference comparison: assigning the same dictionary records no undo command and pushes
        // nothing. An equal but distinct dictionary still counts as a change.
        if (!object.ReferenceEquals(value, mappedRunnables)) {          
          // Recorded before the field changes, so the command captures the old dictionary as the
          // value to restore.
          EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MappedRunnables", mappedRunnables, value);
          mappedRunnables = value;          
          // rte is dereferenced without a null test, so an RTE configuration must be present.
          // Afterwards this field and rte.MappedRunnables point to the same dictionary.
          rte.MappedRunnables = mappedRunnables;
        }
      }
    }

    /// <summary>
    /// The fully qualified name of the object consisting of { ECU configuration name } + 
    /// [ { ECU extract name } + "/ECUs/" + { ECU target name } ].
    ///   ECU configuration name:
    ///   returned by (RTE, OS) Configuration.get_QualifiedName();
    ///   ECU extract name:
    ///   EcuExtract.QualifiedName;
    ///   ECU target name:
    ///   Ecu.Target.name;
    /// </summary>
    public override Pathname QualifiedName {
      get {
        // Without a readable name the result is an empty Pathname, and none of the extract or ECU
        // checks run.
        if(CheckGetName()) {
          // The chain short-circuits: EcuExtract.HardwareSystemTarget, Ecu and EcuTarget are each
          // read only after the checks before them have passed. Any failing link falls back to the
          // bare name.
          if(CheckGetEcuExtract() 
             && EcuExtract.CheckGetQualifiedName()
             && EcuExtract.CheckGetHardwareSystem()
             && EcuExtract.HardwareSystem.CheckGetTarget()
             && EcuExtract.HardwareSystemTarget != null 
             && EcuExtract.HardwareSystemTarget.CheckGetName()
             && CheckGetEcu()
             && Ecu.CheckGetTarget()
             && EcuTarget.CheckGetName()) 
          {
            string hardwareSystemName = EcuExtract.HardwareSystemTarget.Name;
            string ecuTargetName = EcuTarget.Name;
            // Example: extract path Sys, hardware system target HW, ECU target E1 and
            // configuration name Cfg give the segments Sys, HW, ECUs, E1, Cfg, in that order.
            return EcuExtract.QualifiedName.AppendPathSegment(hardwareSystemName).AppendPathSegment("ECUs").AppendPathSegment(ecuTargetName).AppendPathSegment(this.Name);
          }
          // Reached when the name is readable but the extract, hardware system, ECU reference or
          // one of their targets or names fails its check.
          return new Pathname(this.Name);          
        }
        return new Pathname();
      }
    }    

    // NOTE Regarding Constructors:
    //      FOR PUBLIC CONSTRUCTORS A CALL TO 'InitializeByConstructor' HAS TO
    //      BE ADDED!
    /// <summary>
    /// Creates a new configuration with OS, RTE, COM, common part and implementation.
    /// </summary>
    public EcuConfiguration() {
      // Each of os, rte, com and common is given this instance as its EcuConfiguration right after
      // creation. The rte must exist before the mappedRunnables push and before Connect subscribes
      // to its list.
      os = new OSConfiguration();
      os.EcuConfiguration = this;
      rte = new RteConfiguration();
      rte.EcuConfiguration = this;
      // mappedRunnables is still null at this point, because no constructor step assigns it.
      // InternalInitialize repeats the same push later.
      rte.MappedRunnables = mappedRunnables;
      com = new ComConfiguration();
      com.EcuConfiguration = this;
      common = new EcuConfigurationCommon();
      common.EcuConfiguration = this;
      implementation = new EcuImplementation();
      // Must come last. Connect, reached through it, subscribes to os.OSTasks and
      // rte.RunnableMappings, which exist only after the lines above. InitializeSubsettedRolls
      // then registers the fields set here and in Initialize.
      InitializeByConstructor();
    }

    private void InternalInitialize() {
      // Guarded because a deep copy of a source without an RTE leaves rte null. After loading or
      // copying, the push relinks the RTE to this instance's dictionary.
      if (rte != null) {
        rte.MappedRunnables = mappedRunnables;
      }
      // Attaches both list-change handlers. The null tests inside the parameterless Connect cover
      // a missing OS or RTE.
      Connect();
    }

    /// <summary>
    /// Registers the handlers for the OS tasks and the runnable mappings.
    /// </summary>
    private void Connect() {
      // Each subscription is preceded by an undo/redo event-remove command for the same handler.
      // Every construction path calls this once; a second call would subscribe the handlers again,
      // because += does not skip a delegate that is already attached.
      if (os != null) {
        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(os.OSTasks, "internalListChanged", new ListChangedEventHandler(OSTasksListChanged));
        os.OSTasks.ListChanged += new ListChangedEventHandler(OSTasksListChanged);
      }
      if (rte != null) {
        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(rte.RunnableMappings, "internalListChanged", new ListChangedEventHandler(RunnableMappingsListChanged));
        rte.RunnableMappings.ListChanged += new ListChangedEventHandler(RunnableMappingsListChanged);
      }
    }

    /// <summary>
    /// Registers the handler belonging to the given configuration type.
    /// </summary>
    /// <param name="typeConnect"></param>
    private void Connect(Type typeConnect) {
      // Types are compared for exact equality, so an instance of a type derived from
      // OSConfiguration or RteConfiguration matches neither branch and nothing is subscribed.
      // Unlike Connect(), the matching field is dereferenced without a null test.
      if (typeConnect == typeof(OSConfiguration)) {
        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(os.OSTasks, "internalListChanged", new ListChangedEventHandler(OSTasksListChanged));
        os.OSTasks.ListChanged += new ListChangedEventHandler(OSTasksListChanged);
        return;
      }
      if (typeConnect == typeof(RteConfiguration)) {
        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(rte.RunnableMappings, "internalListChanged", new ListChangedEventHandler(RunnableMappingsListChanged));
        rte.RunnableMappings.ListChanged += new ListChangedEventHandler(RunnableMappingsListChanged);
      }
    }

    /// <summary>
    /// Unregisters the handler belonging to the given configuration type.
    /// </summary>
    /// <param name="typeToDisconnect"></param>
    private void Disconnect(Type typeToDisconnect) {
      // Mirror of Connect(Type): it records an event-add undo command, then unsubscribes. It reads
      // the os and rte fields, so callers disconnect before replacing a field and connect after,
      // as SetOS, SetRte and RemoveTaskForMapping do.
      if (typeToDisconnect == typeof(OSConfiguration)) {
        EntityBase.UndoRedoWrapper.CreateEventAddCommand(os.OSTasks, "internalListChanged", new ListChangedEventHandler(OSTasksListChanged));
        os.OSTasks.ListChanged -= new ListChangedEventHandler(OSTasksListChanged);
        return;
      }
      if (typeToDisconnect == typeof(RteConfiguration)) {
        EntityBase.UndoRedoWrapper.CreateEventAddCommand(rte.RunnableMappings, "internalListChanged", new ListChangedEventHandler(RunnableMappingsListChanged));
        rte.RunnableMappings.ListChanged -= new ListChangedEventHandler(RunnableMappingsListChanged);
      }
    }

    /// <summary>
    /// when synchronizing filtered belonging to OS.OSTasks this method is called to update
    /// the RteMappings
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RunnableMappingsListChanged(object sender, ListChangedEventArgs e) {      
      // The as-cast leaves args null for a plain ListChangedEventArgs, so the mapping list is
      // expected to raise EntityListChangedEventArgs.
      EntityListChangedEventArgs args = e as EntityListChangedEventArgs;
      switch(args.EntityListChangedType) {
        // Every change kind that takes mappings out of the list, replacement included, where the
        // outgoing mappings arrive in RemovedEntityList. Additions fall through, so the mapping
        // added by AddRunnableMappingForTask triggers nothing here.
        case EntityListChangedType.Clear:
        case EntityListChangedType.EntityRemoved:
        case EntityListChangedType.EntitiesRemoved:
        case EntityListChangedType.EntityReplaced:
        case EntityListChangedType.EntitiesReplaced:
        case EntityListChangedType.EntityMovedOutside:
        case EntityListChangedType.EntitiesMovedOutside:
          // Example: clearing a list of three mappings removes the tasks of all three from
          // OS.OSTasks. Any mapping whose task reference does not resolve to an OSTask is skipped.
          foreach(RunnableMapping mapping in args.RemovedEntityList) {
            RemoveTaskForMapping(mapping);
          }
          break;
      }
    }

    /// <summary>
    /// Remove the task for runnable mapping
    /// </summary>
    /// <param name="mapping"></param>
    private void RemoveTaskForMapping(RunnableMapping mapping) {
      // The OS handler is detached while the task is removed, so the change raised on OS.OSTasks
      // does not reach OSTasksListChanged. The finally block reattaches it even if Remove throws.
      // os is dereferenced without a null test, and both calls also record undo commands.
      Disconnect(os.GetType());
      try {
        NamedObjectReference taskRef = null;
        // Both lookups are Try-style. A mapping with no task, or one whose task is not an OSTask,
        // leaves OS.OSTasks unchanged and raises no error.
        if(mapping.TryGetTask(out taskRef)) {
          OSTask task = null;
          if(taskRef.TryTargetAs<OSTask>(out task)) {
            os.OSTasks.Remove(task);
          }
        }
      } finally {
        Connect(os.GetType());
      }
    }

    /// <summary>
    /// when filtered belonging to OS.OSTasks is changed synchronize
    /// what's necessary.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OSTasksListChanged(object sender, ListChangedEventArgs e) {
      // Same as-cast expectation as the mapping handler: the task list must raise
      // EntityListChangedEventArgs.
      EntityListChangedEventArgs args = e as EntityListChangedEventArgs;
      switch(args.EntityListChangedType) {
        // Only kinds that bring tasks into the list, replacement included via NewEntityList.
        // Removals are not handled, so removing a task leaves its mapping in RunnableMappings.
        case EntityListChangedType.EntityAdded:
        case EntityListChangedType.EntityInserted:
        case EntityListChangedType.EntitiesAdded:
        case EntityListChangedType.EntityReplaced:
        case EntityListChangedType.EntitiesReplaced:
          foreach(OSTask task in args.NewEntityList) {
            // Tasks that already have a mapping are skipped, so a replacement or injection that
            // brings back a mapped task adds no duplicate.
            AddRunnableMappingForTask(task);
          }
          break;
      }
    }

    /// <summary>
    /// Add mapping for task (if necessary)
    /// This is necessary when a task is added or synchronized by injecting
    /// </summary>
    /// <param name="task"></param>
    private void AddRunnableMappingForTask(OSTask task) {
      // The RunnableMappings handler stays attached during the add, because it ignores additions.
      // Each call scans all mappings, so adding k tasks against n mappings costs about k times n
      // comparisons.
      IList<RunnableMapping> mappings = rte.RunnableMappings;
      
      if(GetRunnableMapping(task) == null) {        
        mappings.Add(new RunnableMapping(task));
      }
    }

    /// <summary>
    /// Return RunnableMapping for task if exists at all.
    /// </summary>
    /// <param name="task"></param>
    /// <returns></returns>
    public RunnableMapping GetRunnableMapping(OSTask task) {      
      // Linear scan that returns the first match. A mapping whose task reference fails
      // CheckTargetAs<OSTask> is skipped, so TaskTarget is read only on resolvable references, and
      // the resolved target is compared with the given task using ==. Example: for mappings with
      // tasks A, B, B and task B, the loop stops at index 1; for an unmapped task the result stays
      // null.
      IList<RunnableMapping> mappings = rte.RunnableMappings;
      RunnableMapping mapping = null;
      
      for(int i = 0; i < mappings.Count; i++) {
        if(mappings[i].Task.CheckTargetAs<OSTask>()
            && mappings[i].TaskTarget == task) {
          mapping = mappings[i];
          break;
        }
      }

      return mapping;
    }

    /// <summary>
    /// True for any owner that is not an ARSystem, and also for a null Owner, because the is test
    /// is false for null. It is reached only after CheckGetIsGeneratedByRte has passed, and that
    /// requires a readable owner.
    /// </summary>
    private bool GetIsGeneratedByRte() {
      if (Owner is ARSystem) {
        return false;
      } else {
        return true;
      }
    }

    /// <summary>
    /// The generated-configuration check always passes in this class, so whether the owner is
    /// readable decides the result.
    /// </summary>
    internal bool InternalCheckGetIsGeneratedByRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = CheckGetOwner(errorHandling, messages);
      result = result && CheckGetGeneratedEcuConfiguration(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Passes only when the owner is readable and is itself an EcuConfiguration. The type test adds
    /// no message of its own, so a failure from it alone returns false whatever errorHandling is.
    /// </summary>
    internal bool InternalCheckGetEcuConfigurationParent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && CheckGetOwner(errorHandling, messages);      
      result = result && Owner is EcuConfiguration;
      return result;
    }

    /// <summary>
    /// Delegates entirely to CheckSetOwner with the given value and error mode.
    /// </summary>
    internal bool InternalCheckSetEcuConfigurationParent(EcuConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && CheckSetOwner(value, errorHandling, messages);      
      return result;
    }

    // need to check whether owner is of type 'ARSystem'
    internal bool InternalCheckGetEcuExtract(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = CheckGetOwner(errorHandling, messages);
      // Runs only after CheckGetOwner has passed, so the owner handed to the subsetted-property
      // check is readable.
      result = result && CheckGetSubsettedProperty<ARSystem>(Owner, "Owner", "EcuExtract", this, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Always passes, so reading GeneratedEcuConfiguration has no precondition beyond the generic
    /// check chain.
    /// </summary>
    internal bool InternalCheckGetGeneratedEcuConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {      
      return true;
    }

    /// <summary>
    /// Rejects every value, null included, while IsGeneratedByRte is true, that is while the owner
    /// is not an ARSystem. IsGeneratedByRte is read through its throwException getter whatever
    /// errorHandling was passed, and the negation adds no message of its own.
    /// </summary>
    internal bool InternalCheckSetGeneratedEcuConfiguration(EcuConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && !IsGeneratedByRte;
      return result;
    }

    /// <summary>
    /// Gets the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary">EntityImageDictionary</see> containing the key-image-pairs.
    /// </summary>
    public override EntityImageDictionary EntityImages {
      // Adds this class's single icon to whatever base.EntityImages returns, on every read.
      get {
        return base.EntityImages.AddRange(EcuConfiguration.AllIcons);
      }
    }

    /// <summary>
    /// Gets the <see><cref>KeyValuePair{TKey, TValue}</cref></see> containing the default image key and image of the entity.
    /// </summary>
    public override KeyValuePair<string, Image> DefaultImageInformation {
      get {
        // Returns the static pair, so every instance reports the same key and image.
        return EcuConfiguration.DefaultIcon;
      }
    }

    /// <summary>
    /// Remove the package group reference if target is equal to the given group.
    /// </summary>
    /// <param name="group"></param>
    public void RemovePackageGroupReference(PackageGroup group) {
      // IsEmpty short-circuits, so an empty reference is never compared with the group. The test
      // and the Update call go through the throwing PackageGroupReference getter, while
      // EqualsTarget reads the field. Update(null) acts on the existing reference object instead
      // of replacing it.
      if (!this.PackageGroupReference.IsEmpty && packageGroupReference.EqualsTarget(group)) {
        this.PackageGroupReference.Update(null);
      }
      // Raised on every call, even when the group did not match, with the flag that keeps it from
      // marking the entity dirty.
      NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
    }

    ///<summary>
    /// Overrides IBrowsableEntity.IsBrowsableEntity.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity {
      get {
        // always true for root elements (Project, EcuConfiguration, Model, PackageGroup, etc.
        return true;
      }
    }

    ///<summary>
    /// Overrides IBrowsableEntity.VisibleQualifiedName.
    /// </summary>
    [Category("Debug")]
    public override Pathname VisibleQualifiedName {
      // Same chain and fallbacks as QualifiedName. Only the prefix differs, taken from
      // EcuExtract.VisibleQualifiedName, so the last four segments of the two paths agree.
      get {
        if(CheckGetName()) {
          if(CheckGetEcuExtract() 
             && EcuExtract.CheckGetQualifiedName()
             && EcuExtract.CheckGetHardwareSystem()
             && EcuExtract.HardwareSystem.CheckGetTarget()
             && EcuExtract.HardwareSystemTarget != null 
             && EcuExtract.HardwareSystemTarget.CheckGetName()
             && CheckGetEcu()
             && Ecu.CheckGetTarget()
             && EcuTarget.CheckGetName()) 
          {
            string hardwareSystemName = EcuExtract.HardwareSystemTarget.Name;
            string ecuTargetName = EcuTarget.Name;
            return EcuExtract.VisibleQualifiedName.AppendPathSegment(hardwareSystemName).AppendPathSegment("ECUs").AppendPathSegment(ecuTargetName).AppendPathSegment(this.Name);
          }
          return new Pathname(this.Name);          
        }
        return new Pathname();
      }
    }

    ///<summary>
    /// Overrides IBrowsableEntity.GetVisibleEntity.
    /// </summary>
    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity() {
      // This entity is its own visible representative, so no owner lookup is done.
      return this;
    }


    /// <summary>
    /// Constructor used by the OR mapper.
    /// </summary>
    /// <param name="init">Passed to the base class.</param>
    public EcuConfiguration(ORInitialize init) : base(init) {
      // Creates the modules list and the ECU and package group references. Subscribing the
      // handlers and registering roles is left to InitializeByORMapper.
      Initialize();
    }


    /// <summary>
    /// Copy constructor, for internal use only
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyKind"></param>
    /// <param name="copyProtocol"></param>
    protected EcuConfiguration(EcuConfiguration source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
      switch (copyKind) 
      {
        // Every child goes through DeepCopy with the shared copy protocol, so a child already
        // copied in the same operation is reused instead of cloned twice. Nullable children stay
        // null, while modules and ecu are copied without a null test.
        case CopyKind.DeepCopy:
          if (source.os != null) {
            this.os = source.os.DeepCopy(copyProtocol) as OSConfiguration;
          } else {
            this.os = null;
          }

          this.modules = source.modules.DeepCopy(copyProtocol) as EntityList<ModuleConfiguration>;
          if (source.common != null) {
            this.common = source.common.DeepCopy(copyProtocol) as EcuConfigurationCommon;
          } else {
            this.common = null;
          }

          if (source.rte != null) {
            this.rte = source.rte.DeepCopy(copyProtocol) as RteConfiguration;
          } else {
            this.rte = null;
          }

          this.ecu = source.ecu.DeepCopy(copyProtocol) as NamedObjectReference;
          if (source.com != null) {
            this.com = source.com.DeepCopy(copyProtocol) as ComConfiguration;
          } else {
            this.com = null;
          }

          // A deep copy starts unlinked from any generated configuration and from any package
          // group: both are reset rather than copied.
          this.generatedEcuConfiguration = null;
          this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
          if (source.ideProjectConfigData != null) {
            this.ideProjectConfigData = source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
          } else {
            this.ideProjectConfigData = null;
          }

          if (source.implementation != null) {
            this.implementation = source.implementation.DeepCopy(copyProtocol) as EcuImplementation;
          } else {
            this.implementation = null;
          }

          // Re-owns the newly cloned children to this copy. They are not left attached to the
          // source.
          UpdateOwnerAfterCopy(this.os); 
          UpdateOwnerAfterCopy(this.common); 
          UpdateOwnerAfterCopy(this.rte); 
          UpdateOwnerAfterCopy(this.com); 
          UpdateOwnerAfterCopy(this.generatedEcuConfiguration); 
          UpdateOwnerAfterCopy(this.ideProjectConfigData); 
          UpdateOwnerAfterCopy(this.implementation); 
          InitializeForDeepCopy(source, copyProtocol);
          break;

        // The child entities are shared with the source by reference. modules, ecu and
        // packageGroupReference are shallow-copied so the copy has its own list and reference
        // objects, and the shared children are not passed to UpdateOwnerAfterCopy.
        case CopyKind.ShallowCopy:
          this.os = source.os;

          this.modules = source.modules.ShallowCopy() as EntityList<ModuleConfiguration>;
          this.common = source.common;

          this.rte = source.rte;

          this.ecu = source.ecu.ShallowCopy() as NamedObjectReference;

          this.com = source.com;

          this.generatedEcuConfiguration = source.generatedEcuConfiguration;

          this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;

          this.ideProjectConfigData = source.ideProjectConfigData;

          this.implementation = source.implementation;

          InitializeForShallowCopy(source);
          break;
        // Any CopyKind value besides the two handled, such as a cast integer, raises
        // ArgumentException naming it.
        default:
          string msg = string.Format("{0} is not a valid enum for CopyKind",copyKind.ToString());
          throw new ArgumentException(msg);
      }      
      // Runs for both kinds, because in each the copy holds its own ecu and package group
      // reference objects.
      UpdateOwnerAfterCopy(this.ecu);
      UpdateOwnerAfterCopy(this.packageGroupReference);
    }



 
    /// <summary>
    /// Represents the OS configuration of this configuration.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public OSConfiguration OS {
      // The plain accessors use throwException, so a failing check raises instead of returning
      // null. OSGui uses returnValue, and the public Try/Check methods use returnBoolean.
      get
      {
          OSConfiguration value;
          TryGetOS(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetOS(value, ErrorHandlingEnum.throwException);
      }
    }



    /// <summary>
    /// Gui variant: a failed get returns null, and the setter's boolean result is discarded. The
    /// check first clears the OSGui entry in PropertyErrorMessages.
    /// </summary>
    [Category("Content")]
    public OSConfiguration OSGui {
      get
      {
          OSConfiguration value;
          TryGetOS(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetOS(value, ErrorHandlingEnum.returnValue);
      }
    }



        /// <summary>
        /// Raw field read, reached only from TryGetOS after CheckGetOS has passed.
        /// </summary>
        private OSConfiguration GetOS()
    {
       return this.os;
    }
        /// <summary>
        /// The only OS-specific rule: null is rejected, which also keeps SetOS from calling GetType
        /// on null. The failure adds no message of its own here.
        /// </summary>
        internal bool InternalCheckSetOS(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
            result = result && null != value;
      return result;
    }


    /// <summary>
    /// Disconnect reads the os field, so it must run before the assignment and Connect after it.
    /// Swapping them would leave the old task list subscribed and the new one without a handler.
    /// </summary>
    internal void SetOS(OSConfiguration value) {
      if (!object.ReferenceEquals(this.os, value)) {
        if (this.os != null) {
          Disconnect(this.os.GetType());
        }

        this.os = value;
        Connect(this.os.GetType());

        NotifyPropertyChanged("OS");
      }
    }

    /// <summary>
    /// Check then set: SetOS runs only when CheckSetOS passes. The result reports whether the check
    /// passed, and is true even when the value was already current and nothing changed.
    /// </summary>
    private bool TrySetOS(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetOS(value, errorHandling, messages))
      {
        SetOS(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// returnBoolean mode for API callers: a failure returns false instead of throwing.
    /// </summary>
    public bool TrySetOS( OSConfiguration value, params EntityMessageContainer[] messages ) 
    {
      return TrySetOS(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    public bool CheckSetOS(OSConfiguration value, params EntityMessageContainer[] messages)
    {
      return CheckSetOS(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Order: writeability first, then the shared CheckOS, then the setter rule. &amp;&amp; stops
    /// at the first failure, so later checks do not run and add no messages.
    /// </summary>
    internal bool CheckSetOS(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(OSPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckOS(errorHandling, messages);
      result = result && InternalCheckSetOS(value, errorHandling, messages);

      return result;
    }

    /// <summary>
    /// On failure value is set to null and the method returns false.
    /// </summary>
    private bool TryGetOS(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOS(errorHandling, messages))
      {
        value = GetOS();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetOS(out OSConfiguration value, params EntityMessageContainer[] messages)
    {
      return TryGetOS(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetOS(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetOS(params EntityMessageContainer[] messages)
    {
      return CheckGetOS(ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// CheckOS and InternalCheckGetOS both return true, so reading OS always succeeds. In
    /// returnValue mode the only effect is clearing the OSGui entry.
    /// </summary>
    internal bool CheckGetOS(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(OSPropertyName);
      }
      bool result = CheckOS(errorHandling, messages);

      result = result && InternalCheckGetOS(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Shared by the get and set paths, so a rule placed in InternalCheckOS would gate both reading
    /// and writing OS.
    /// </summary>
    private bool CheckOS(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckOS(errorHandling, messages);

      return result;
    }

    private bool InternalCheckOS(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Gets a list of <code>ModuleConfiguration</code> objects related to this configuration. The property is of type 
    /// <code><![CDATA[IEntityList<ModuleConfiguration>]]></code>.
    ///   Read.
    /// </summary>
    [Category("Debug")]
    public IEntityList<ModuleConfiguration> Modules {
      // Read-only: there is no setter, and the field is assigned only in Initialize and the copy
      // constructor. Callers change the list's contents, not the list.
      get
      {
          IEntityList<ModuleConfiguration> value;
          TryGetModules(out value, ErrorHandlingEnum.throwException);
          return value;
      }

    }



    /// <summary>
    /// Both inner checks pass in this class, so this returns the list as the plain accessor does.
    /// </summary>
    [Category("Content")]
    public IEntityList<ModuleConfiguration> ModulesGui {
      get
      {
          IEntityList<ModuleConfiguration> value;
          TryGetModules(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

    }



        private IEntityList<ModuleConfiguration> GetModules()
    {
       return this.modules;
    }


    private bool TryGetModules(out IEntityList<ModuleConfiguration> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetModules(errorHandling, messages))
      {
        value = GetModules();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetModules(out IEntityList<ModuleConfiguration> value, params EntityMessageContainer[] messages)
    {
      return TryGetModules(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetModules(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetModules(params EntityMessageContainer[] messages)
    {
      return CheckGetModules(ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Reading Modules always succeeds here. In returnValue mode the only effect is clearing the
    /// ModulesGui entry.
    /// </summary>
    internal bool CheckGetModules(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(ModulesPropertyName);
      }
      bool result = CheckModules(errorHandling, messages);

      result = result && InternalCheckGetModules(errorHandling, messages);

      return result;
    }

    private bool CheckModules(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckModules(errorHandling, messages);

      return result;
    }

    private bool InternalCheckModules(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Represents the common part of the configuration.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public EcuConfigurationCommon Common {
      get
      {
          EcuConfigurationCommon value;
          TryGetCommon(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetCommon(value, ErrorHandlingEnum.throwException);
      }
    }



    [Category("Content")]
    public EcuConfigurationCommon CommonGui {
      get
      {
          EcuConfigurationCommon value;
          TryGetCommon(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetCommon(value, ErrorHandlingEnum.returnValue);
      }
    }



        private EcuConfigurationCommon GetCommon()
    {
       return this.common;
    }

    /// <summary>
    /// Notifies only on a different reference. Unlike SetOS and SetRte there is no handler to move,
    /// and null is accepted because InternalCheckSetCommon always passes.
    /// </summary>
    internal void SetCommon(EcuConfigurationCommon value) {
      if (!object.ReferenceEquals(this.common, value)) {
        this.common = value;

        NotifyPropertyChanged("Common");
      }
    }


        private bool TrySetCommon(EcuConfigurationCommon value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetCommon(value, errorHandling, messages))
      {
        SetCommon(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetCommon( EcuConfigurationCommon value, params EntityMessageContainer[] messages ) 
    {
      return TrySetCommon(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetCommon(EcuConfigurationCommon value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetCommon(EcuConfigurationCommon value, params EntityMessageContainer[] messages)
    {
      return CheckSetCommon(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Same order as CheckSetOS. Only CheckIsWriteable can fail in this class, so any value, null
    /// included, is written on a writeable entity.
    /// </summary>
    internal bool CheckSetCommon(EcuConfigurationCommon value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(CommonPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckCommon(errorHandling, messages);
      result = result && InternalCheckSetCommon(value, errorHandling, messages);

      return result;
    }

    private bool TryGetCommon(out EcuConfigurationCommon value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetCommon(errorHandling, messages))
      {
        value = GetCommon();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetCommon(out EcuConfigurationCommon value, params EntityMessageContainer[] messages)
    {
      return TryGetCommon(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetCommon(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetCommon(params EntityMessageContainer[] messages)
    {
      return CheckGetCommon(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetCommon(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(CommonPropertyName);
      }
      bool result = CheckCommon(errorHandling, messages);

      result = result && InternalCheckGetCommon(errorHandling, messages);

      return result;
    }

    private bool CheckCommon(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckCommon(errorHandling, messages);

      return result;
    }

    private bool InternalCheckCommon(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Represents the RTE configuration to use for this configuration.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public RteConfiguration Rte {
      get
      {
          RteConfiguration value;
          TryGetRte(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetRte(value, ErrorHandlingEnum.throwException);
      }
    }



    [Category("Content")]
    public RteConfiguration RteGui {
      get
      {
          RteConfiguration value;
          TryGetRte(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetRte(value, ErrorHandlingEnum.returnValue);
      }
    }



        private RteConfiguration GetRte()
    {
       return this.rte;
    }

        /// <summary>
        /// Null is rejected, so SetRte can call GetType and assign MappedRunnables on the new
        /// value.
        /// </summary>
        internal bool InternalCheckSetRte(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
            result = result && null != value;
      return result;
    }

    /// <summary>
    /// Same disconnect, assign, connect order as SetOS, with the dictionary pushed between the
    /// assignment and Connect.
    /// </summary>
    internal void SetRte(RteConfiguration value) {
      if (!object.ReferenceEquals(this.rte, value)) {
        if (this.rte != null) {
          Disconnect(this.rte.GetType());
        }

        this.rte = value;
        // The MappedRunnables dictionary is pushed into the new RTE, so that both keep pointing to
        // one instance.
        this.rte.MappedRunnables = mappedRunnables;
        Connect(this.rte.GetType());

        NotifyPropertyChanged("Rte");
      }
    }

    /// <summary>
    /// Returns true whenever the check passes, even when SetRte finds the same instance and does
    /// nothing.
    /// </summary>
    private bool TrySetRte(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetRte(value, errorHandling, messages))
      {
        SetRte(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetRte( RteConfiguration value, params EntityMessageContainer[] messages ) 
    {
      return TrySetRte(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    public bool CheckSetRte(RteConfiguration value, params EntityMessageContainer[] messages)
    {
      return CheckSetRte(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Writeability, the shared CheckRte, then the null rule. A null value fails only at the last
    /// step.
    /// </summary>
    internal bool CheckSetRte(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(RtePropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckRte(errorHandling, messages);
      result = result && InternalCheckSetRte(value, errorHandling, messages);

      return result;
    }

    private bool TryGetRte(out RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetRte(errorHandling, messages))
      {
        value = GetRte();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetRte(out RteConfiguration value, params EntityMessageContainer[] messages)
    {
      return TryGetRte(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetRte(params EntityMessageContainer[] messages)
    {
      return CheckGetRte(ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Reading Rte always succeeds in this class. The returnValue mode only clears the RteGui
    /// entry.
    /// </summary>
    internal bool CheckGetRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(RtePropertyName);
      }
      bool result = CheckRte(errorHandling, messages);

      result = result && InternalCheckGetRte(errorHandling, messages);

      return result;
    }

    private bool CheckRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckRte(errorHandling, messages);

      return result;
    }

    private bool InternalCheckRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Represents the ECU this configuration belongs to.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public NamedObjectReference Ecu {
      get
      {
          NamedObjectReference value;
          TryGetEcu(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetEcu(value, ErrorHandlingEnum.throwException);
      }
    }



    [Category("Content")]
    public NamedObjectReference EcuGui {
      get
      {
          NamedObjectReference value;
          TryGetEcu(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetEcu(value, ErrorHandlingEnum.returnValue);
      }
    }



        private NamedObjectReference GetEcu()
    {
       return this.ecu;
    }

    /// <summary>
    /// Replaces the whole reference object. InternalCheckSetEcu accepts any value, null included.
    /// </summary>
    internal void SetEcu(NamedObjectReference value) {
      if (!object.ReferenceEquals(this.ecu, value)) {
        this.ecu = value;

        NotifyPropertyChanged("Ecu");
      }
    }


    private bool TrySetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetEcu(value, errorHandling, messages))
      {
        SetEcu(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetEcu( NamedObjectReference value, params EntityMessageContainer[] messages ) 
    {
      return TrySetEcu(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckSetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetEcu(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetEcu(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Only CheckIsWriteable can fail here in this class.
    /// </summary>
    internal bool CheckSetEcu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(EcuPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckEcu(errorHandling, messages);
      result = result && InternalCheckSetEcu(value, errorHandling, messages);

      return result;
    }

    private bool TryGetEcu(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetEcu(errorHandling, messages))
      {
        value = GetEcu();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetEcu(out NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetEcu(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetEcu(params EntityMessageContainer[] messages)
    {
      return CheckGetEcu(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(EcuPropertyName);
      }
      bool result = CheckEcu(errorHandling, messages);

      result = result && InternalCheckGetEcu(errorHandling, messages);

      return result;
    }

    private bool CheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckEcu(errorHandling, messages);

      return result;
    }

    private bool InternalCheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    /// <summary>
    /// Shortcut to the ECU referenced by this configuration.
    /// </summary>
    [Category("Debug")]
    public Ecu EcuTarget {
      // Goes through the throwing Ecu getter, then casts with as, so a target that is not an Ecu
      // yields null.
      get {
        return Ecu.NamedTarget as Ecu;      
      }
    }



    /// <summary>
    /// Represents the COM configuration of this configuration.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public ComConfiguration Com {
      get
      {
          ComConfiguration value;
          TryGetCom(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetCom(value, ErrorHandlingEnum.throwException);
      }
    }



    [Category("Content")]
    public ComConfiguration ComGui {
      get
      {
          ComConfiguration value;
          TryGetCom(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetCom(value, ErrorHandlingEnum.returnValue);
      }
    }



        private ComConfiguration GetCom()
    {
       return this.com;
    }

    /// <summary>
    /// No handler and no null rule: the new COM configuration is stored and notified, with nothing
    /// else updated.
    /// </summary>
    internal void SetCom(ComConfiguration value) {
      if (!object.ReferenceEquals(this.com, value)) {
        this.com = value;

        NotifyPropertyChanged("Com");
      }
    }


        private bool TrySetCom(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetCom(value, errorHandling, messages))
      {
        SetCom(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetCom( ComConfiguration value, params EntityMessageContainer[] messages ) 
    {
      return TrySetCom(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetCom(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetCom(ComConfiguration value, params EntityMessageContainer[] messages)
    {
      return CheckSetCom(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Writeability is the only check that can fail in this class.
    /// </summary>
    internal bool CheckSetCom(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(ComPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckCom(errorHandling, messages);
      result = result && InternalCheckSetCom(value, errorHandling, messages);

      return result;
    }

    private bool TryGetCom(out ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetCom(errorHandling, messages))
      {
        value = GetCom();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetCom(out ComConfiguration value, params EntityMessageContainer[] messages)
    {
      return TryGetCom(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetCom(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetCom(params EntityMessageContainer[] messages)
    {
      return CheckGetCom(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetCom(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(ComPropertyName);
      }
      bool result = CheckCom(errorHandling, messages);

      result = result && InternalCheckGetCom(errorHandling, messages);

      return result;
    }

    private bool CheckCom(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckCom(errorHandling, messages);

      return result;
    }

    private bool InternalCheckCom(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Holds a reference to the generated configuration which contains the internal 
    /// RTE for this ECU configuration.
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public EcuConfiguration GeneratedEcuConfiguration {
      // There is no Gui variant, so this property is reachable only in throwException mode or
      // through the Try/Check methods.
      get
      {
          EcuConfiguration value;
          TryGetGeneratedEcuConfiguration(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetGeneratedEcuConfiguration(value, ErrorHandlingEnum.throwException);
      }
    }



        private EcuConfiguration GetGeneratedEcuConfiguration()
    {
       return this.generatedEcuConfiguration;
    }

    /// <summary>
    /// Stores the reference without touching its owner. A deep copy of this configuration resets it
    /// to null.
    /// </summary>
    internal void SetGeneratedEcuConfiguration(EcuConfiguration value) {
      if (!object.ReferenceEquals(this.generatedEcuConfiguration, value)) {
        this.generatedEcuConfiguration = value;
        NotifyPropertyChanged("GeneratedEcuConfiguration");
      }
    }


        private bool TrySetGeneratedEcuConfiguration(EcuConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetGeneratedEcuConfiguration(value, errorHandling, messages))
      {
        SetGeneratedEcuConfiguration(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetGeneratedEcuConfiguration( EcuConfiguration value, params EntityMessageContainer[] messages ) 
    {
      return TrySetGeneratedEcuConfiguration(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    public bool CheckSetGeneratedEcuConfiguration(EcuConfiguration value, params EntityMessageContainer[] messages)
    {
      return CheckSetGeneratedEcuConfiguration(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// InternalCheckSetGeneratedEcuConfiguration adds the only real rule: the write succeeds only
    /// while the owner is an ARSystem.
    /// </summary>
    internal bool CheckSetGeneratedEcuConfiguration(EcuConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(GeneratedEcuConfigurationPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckGeneratedEcuConfiguration(errorHandling, messages);
      result = result && InternalCheckSetGeneratedEcuConfiguration(value, errorHandling, messages);

      return result;
    }

    private bool TryGetGeneratedEcuConfiguration(out EcuConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetGeneratedEcuConfiguration(errorHandling, messages))
      {
        value = GetGeneratedEcuConfiguration();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetGeneratedEcuConfiguration(out EcuConfiguration value, params EntityMessageContainer[] messages)
    {
      return TryGetGeneratedEcuConfiguration(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    public bool CheckGetGeneratedEcuConfiguration(params EntityMessageContainer[] messages)
    {
      return CheckGetGeneratedEcuConfiguration(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetGeneratedEcuConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(GeneratedEcuConfigurationPropertyName);
      }
      bool result = CheckGeneratedEcuConfiguration(errorHandling, messages);

      result = result && InternalCheckGetGeneratedEcuConfiguration(errorHandling, messages);

      return result;
    }

    private bool CheckGeneratedEcuConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckGeneratedEcuConfiguration(errorHandling, messages);

      return result;
    }

    private bool InternalCheckGeneratedEcuConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Gets the reference to the package group which may contain the components belonging to the configuration. The
    /// property is of type <see cref="ObjectReference"/>.
    ///
    /// </summary>
    public ObjectReference PackageGroupReference {
      get
      {
          ObjectReference value;
          TryGetPackageGroupReference(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetPackageGroupReference(value, ErrorHandlingEnum.throwException);
      }
    }



        private ObjectReference GetPackageGroupReference()
    {
       return this.packageGroupReference;
    }

    /// <summary>
    /// Replaces the reference object itself, whereas RemovePackageGroupReference clears the target
    /// of the current one.
    /// </summary>
    internal void SetPackageGroupReference(ObjectReference value) {
      if (!object.ReferenceEquals(this.packageGroupReference, value)) {
        this.packageGroupReference = value;

        NotifyPropertyChanged("PackageGroupReference");
      }
    }


        private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetPackageGroupReference(value, errorHandling, messages))
      {
        SetPackageGroupReference(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetPackageGroupReference( ObjectReference value, params EntityMessageContainer[] messages ) 
    {
      return TrySetPackageGroupReference(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetPackageGroupReference(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Any value, null included, is accepted on a writeable entity.
    /// </summary>
    internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckPackageGroupReference(errorHandling, messages);
      result = result && InternalCheckSetPackageGroupReference(value, errorHandling, messages);

      return result;
    }

    private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetPackageGroupReference(errorHandling, messages))
      {
        value = GetPackageGroupReference();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetPackageGroupReference(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
    {
      return CheckGetPackageGroupReference(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }
      bool result = CheckPackageGroupReference(errorHandling, messages);

      result = result && InternalCheckGetPackageGroupReference(errorHandling, messages);

      return result;
    }

    private bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckPackageGroupReference(errorHandling, messages);

      return result;
    }

    private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Shortcut to packagegroup containing this configuration.
    /// </summary>
    public PackageGroup PackageGroupReferenceTarget {
      // Goes through the throwing getter. A target that is not a PackageGroup yields null.
      get {
        return (PackageGroupReference.Target) as PackageGroup;
      }
    }



    /// <summary>
    /// Represents the IDE Configuration that is assigned to the ECU configuration.
    ///   Read/Write.
    /// </summary>
    public IdeProjectConfig IdeProjectConfigData {
      // Plain accessors only, and no category attribute. Any value, null included, can be written
      // on a writeable entity.
      get
      {
          IdeProjectConfig value;
          TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetIdeProjectConfigData(value, ErrorHandlingEnum.throwException);
      }
    }



        private IdeProjectConfig GetIdeProjectConfigData()
    {
       return this.ideProjectConfigData;
    }


    /// <summary>
    /// Stores and notifies; nothing else in the configuration is updated.
    /// </summary>
    internal void SetIdeProjectConfigData(IdeProjectConfig value) {
      if (!object.ReferenceEquals(this.ideProjectConfigData, value)) {
        this.ideProjectConfigData = value;
        NotifyPropertyChanged("IdeProjectConfigData");
      }
    }


        private bool TrySetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetIdeProjectConfigData(value, errorHandling, messages))
      {
        SetIdeProjectConfigData(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetIdeProjectConfigData( IdeProjectConfig value, params EntityMessageContainer[] messages ) 
    {
      return TrySetIdeProjectConfigData(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetIdeProjectConfigData(IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return CheckSetIdeProjectConfigData(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckSetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckIdeProjectConfigData(errorHandling, messages);
      result = result && InternalCheckSetIdeProjectConfigData(value, errorHandling, messages);

      return result;
    }

    private bool TryGetIdeProjectConfigData(out IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetIdeProjectConfigData(errorHandling, messages))
      {
        value = GetIdeProjectConfigData();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetIdeProjectConfigData(out IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetIdeProjectConfigData(params EntityMessageContainer[] messages)
    {
      return CheckGetIdeProjectConfigData(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
      }
      bool result = CheckIdeProjectConfigData(errorHandling, messages);

      result = result && InternalCheckGetIdeProjectConfigData(errorHandling, messages);

      return result;
    }

    private bool CheckIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckIdeProjectConfigData(errorHandling, messages);

      return result;
    }

    private bool InternalCheckIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Represents the Implementation that is assigned to the EcuConfiguration.
    ///   Read/Write.
    /// </summary>
    public EcuImplementation Implementation {
      // Plain accessors only. The setter accepts any value on a writeable entity.
      get
      {
          EcuImplementation value;
          TryGetImplementation(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetImplementation(value, ErrorHandlingEnum.throwException);
      }
    }



        private EcuImplementation GetImplementation()
    {
       return this.implementation;
    }

    /// <summary>
    /// Stores and notifies on a new reference; the previous implementation is not otherwise
    /// touched.
    /// </summary>
    internal void SetImplementation(EcuImplementation value) {
      if (!object.ReferenceEquals(this.implementation, value)) {
        this.implementation = value;
        NotifyPropertyChanged("Implementation");
      }
    }


        private bool TrySetImplementation(EcuImplementation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetImplementation(value, errorHandling, messages))
      {
        SetImplementation(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetImplementation( EcuImplementation value, params EntityMessageContainer[] messages ) 
    {
      return TrySetImplementation(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetImplementation(EcuImplementation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      return result;
    }


    public bool CheckSetImplementation(EcuImplementation value, params EntityMessageContainer[] messages)
    {
      return CheckSetImplementation(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckSetImplementation(EcuImplementation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(ImplementationPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckImplementation(errorHandling, messages);
      result = result && InternalCheckSetImplementation(value, errorHandling, messages);

      return result;
    }

    private bool TryGetImplementation(out EcuImplementation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetImplementation(errorHandling, messages))
      {
        value = GetImplementation();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetImplementation(out EcuImplementation value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementation(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool InternalCheckGetImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public bool CheckGetImplementation(params EntityMessageContainer[] messages)
    {
      return CheckGetImplementation(ErrorHandlingEnum.returnBoolean, messages);
    }

    internal bool CheckGetImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(ImplementationPropertyName);
      }
      bool result = CheckImplementation(errorHandling, messages);

      result = result && InternalCheckGetImplementation(errorHandling, messages);

      return result;
    }

    private bool CheckImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckImplementation(errorHandling, messages);

      return result;
    }

    private bool InternalCheckImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// Gets the <code>ARSystem</code> object. The property is of type
    /// <see cref="ARSystem"/>.
    ///
    ///   Read/Write.
    /// </summary>
    [Category("Debug")]
    public ARSystem EcuExtract {
      // Backed by Owner rather than a field: reading casts Owner to ARSystem, and writing
      // reparents this configuration.
      get
      {
          ARSystem value;
          TryGetEcuExtract(out value, ErrorHandlingEnum.throwException);
          return value;
      }

      set
      {
          TrySetEcuExtract(value, ErrorHandlingEnum.throwException);
      }
    }



    [Category("Content")]
    public ARSystem EcuExtractGui {
      get
      {
          ARSystem value;
          TryGetEcuExtract(out value, ErrorHandlingEnum.returnValue);
          return value;
      }

      set
      {
          TrySetEcuExtract(value, ErrorHandlingEnum.returnValue);
      }
    }



        private ARSystem GetEcuExtract()
    {
       // The hard cast throws for an owner that is not an ARSystem. It is reached only from
       // TryGetEcuExtract after CheckGetEcuExtract has passed.
       return (ARSystem)(object)(Owner);
    }

    /// <summary>
    /// Assigning an ARSystem owner makes IsGeneratedByRte false, which in turn allows
    /// GeneratedEcuConfiguration to be set. The notification names EcuExtract, not Owner.
    /// </summary>
    internal void SetEcuExtract(ARSystem value) {
      if (!object.ReferenceEquals(Owner, value)) {
        Owner = value;
        NotifyPropertyChanged("EcuExtract");
      }
    }


        private bool TrySetEcuExtract(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetEcuExtract(value, errorHandling, messages))
      {
        SetEcuExtract(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetEcuExtract( ARSystem value, params EntityMessageContainer[] messages ) 
    {
      return TrySetEcuExtract(value, ErrorHandlingEnum.returnBoolean, messages);
    }

        internal bool InternalCheckSetEcuExtract(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true; 
      return result;
    }


    public bool CheckSetEcuExtract(ARSystem value, params EntityMessageContainer[] messages)
    {
      return CheckSetEcuExtract(value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// CheckSetOwner sits between the shared check and the setter rule, so the base entity's owner
    /// rules apply to every EcuExtract write.
    /// </summary>
    internal bool CheckSetEcuExtract(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(EcuExtractPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      result = result && CheckEcuExtract(errorHandling, messages);
      result = result && CheckSetOwner(value, errorHandling, messages);
      result = result && InternalCheckSetEcuExtract(value, errorHandling, messages);

      return result;
    }

    private bool TryGetEcuExtract(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetEcuExtract(errorHandling, messages))
      {
        value = GetEcuExtract();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetEcuExtract(out ARSystem value, params EntityMessageContainer[] messages)
    {
      return TryGetEcuExtract(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    public bool CheckGetEcuExtract(params EntityMessageContainer[] messages)
    {
      return CheckGetEcuExtract(ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// The owner must be readable before InternalCheckGetEcuExtract applies the ARSystem check.
    /// </summary>
    internal bool CheckGetEcuExtract(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(EcuExtractPropertyName);
      }
      bool result = CheckEcuExtract(errorHandling, messages);

      result = result && CheckGetOwner(errorHandling, messages);
      result = result && InternalCheckGetEcuExtract(errorHandling, messages);

      return result;
    }

    private bool CheckEcuExtract(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && InternalCheckEcuExtract(errorHandling, messages);

      return result;
    }

    private bool InternalCheckEcuExtract(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }



    /// <summary>
    /// On failure value is false, the same as a genuine false, so callers must check the return
    /// value to tell the two apart.
    /// </summary>
    private bool TryGetIsGeneratedByRte(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckGetIsGeneratedByRte(errorHandling, messages)) {
        value = GetIsGeneratedByRte();
      } else {
        result = false;
        value = false;
      }

      return result;
    }

    public bool TryGetIsGeneratedByRte(out bool value, params EntityMessageContainer[] messages) {
      return TryGetIsGeneratedByRte(out value, ErrorHandlingEnum.returnBoolean, messages);
    }

    /// <summary>
    /// Clears the IsGeneratedByRteGui entry in returnValue mode. The result rests on
    /// InternalCheckGetIsGeneratedByRte, that is on whether the owner is readable.
    /// </summary>
    internal bool CheckGetIsGeneratedByRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.returnValue) {
        this.PropertyErrorMessages.Remove(IsGeneratedByRtePropertyName);
      }
      bool result = CheckIsGeneratedByRte(errorHandling, messages);
      result = result && InternalCheckGetIsGeneratedByRte(errorHandling, messages);

      return result;
    }

    public bool CheckGetIsGeneratedByRte(params EntityMessageContainer[] messages) {
      return CheckGetIsGeneratedByRte(ErrorHandlingEnum.returnBoolean, messages);
    }

    private bool CheckIsGeneratedByRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && InternalCheckIsGeneratedByRte(errorHandling, messages);
      return result;
    }

    private bool InternalCheckIsGeneratedByRte(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }


    /// <summary>
    /// Returns the value of the flag that determines whether the RTE 
    /// for this ECU exists within the SystemDesk project.
    /// </summary>
    [Category("Debug")]
    public bool IsGeneratedByRte
    {
      // Read-only and recomputed from Owner on every access; nothing is stored.
      get
      {
        bool value;
        TryGetIsGeneratedByRte(out value, ErrorHandlingEnum.throwException);
        return value;
      }
    }

    /// <summary>
    /// Creates the list and the two empty references, typed to Ecu and PackageGroup. Both non-copy
    /// constructors call it, while the copy constructor sets these fields itself.
    /// </summary>
    private void Initialize() {
      this.modules = new EntityList<ModuleConfiguration>();
      this.ecu = new NamedObjectReference(null, typeof(Ecu));
      this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
    }
    /// <summary>
    /// Initialize must run before InitializeSubsettedRolls, which registers the list and references
    /// it creates. The exact-type tests limit role registration and MakePersistent to instances
    /// whose runtime type is EcuConfiguration itself.
    /// </summary>
    private void InitializeByConstructor() {
      Initialize();
      InternalInitialize();

      if(this.GetType() == typeof(EcuConfiguration)){
        InitializeSubsettedRolls();
      }
      
      if(this.GetType() == typeof(EcuConfiguration)){
        MakePersistent();
      }
    }

    /// <summary>
    /// Runs after OR-mapper loading and from DeepCopy. It reattaches handlers and pushes
    /// mappedRunnables into rte, but unlike the constructor path it calls neither Initialize nor
    /// MakePersistent.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      InternalInitialize();


      if(this.GetType() == typeof(EcuConfiguration)) {
        InitializeSubsettedRolls();
      }
    }


    /// <summary>
    /// Empty in this class; the deep-copy branch calls it last.
    /// </summary>
    private void InitializeForDeepCopy(EcuConfiguration source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Empty in this class; the shallow-copy branch calls it last.
    /// </summary>
    private void InitializeForShallowCopy(EcuConfiguration source)
    {
    }


    /// <summary>
    /// Helper method to produce deep copy of an entity. This method is used internally to implement 
    /// deep copy, and not intended to be used by API users.
    /// </summary>
    /// <param name="copyProtocol"></param>
    /// <returns></returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the copy already made for this instance in the same operation, so shared or cyclic
      // references end up with one copy.
      if (copyProtocol.Contains(this)) return copyProtocol[this];
      
      EcuConfiguration copy = new EcuConfiguration(this, CopyKind.DeepCopy, copyProtocol);
      // Connects the copy's handlers to its own cloned OS and RTE lists and registers its roles.
      copy.InitializeByORMapper();
      return copy;
    }

    /// <summary>
    /// Helper method to produce shallow copy of an entity. This method is used internally to implement 
    /// shallow copy, and not intended to be used by API users.
    /// </summary>
    /// <returns></returns>
    public override object ShallowCopy()
    {
      // The copy shares OS, RTE, COM and the other children with the source. Only modules, ecu and
      // packageGroupReference are distinct objects.
      EcuConfiguration copy = new EcuConfiguration(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary> 
    /// Initializes all subsetted roles.
    /// </summary>
    protected override void InitializeSubsettedRolls() {
      // Registers each owned child under its role name before the base roles, with modules
      // registered as a list. Null fields, such as generatedEcuConfiguration after a deep copy,
      // are passed as they are.
      OwnedEntities.RegisterEntity(os, this, "OS");
      OwnedEntities.RegisterEntityList(modules);
      OwnedEntities.RegisterEntity(common, this, "Common");
      OwnedEntities.RegisterEntity(rte, this, "Rte");
      OwnedEntities.RegisterEntity(ecu, this, "Ecu");
      OwnedEntities.RegisterEntity(com, this, "Com");
      OwnedEntities.RegisterEntity(generatedEcuConfiguration, this, "GeneratedEcuConfiguration");
      OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
      OwnedEntities.RegisterEntity(ideProjectConfigData, this, "IdeProjectConfigData");
      OwnedEntities.RegisterEntity(implementation, this, "Implementation");

      base.InitializeSubsettedRolls();
    }

    #region Default icons
    /// <summary>
    /// Gets the default image key and icon.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.EcuConfigurationDefault", EcuConfigurationsResources.EcuConfigurationDefault);     
    /// <summary>
    /// Gets all image keys and icons.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]{EcuConfiguration.DefaultIcon};
    #endregion

  }


}
