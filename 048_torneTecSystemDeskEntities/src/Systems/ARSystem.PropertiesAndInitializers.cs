/*
 * Models a system entity that sits in a namespace and ties together hardware, communication and
 * software system references, a package group reference, lists of ECU configurations, mappings and
 * selections, and several lookup dictionaries. Most properties come in two forms: a plain accessor
 * that uses default error handling, and a "Gui" accessor that passes ThrowAndClearError. A new
 * instance runs Initialize, then InternalInitialize, then registers its owned roles and persists
 * itself. An instance loaded by the ORMapper skips Initialize, because its fields come from stored
 * data. Deep copies go through a copy protocol, so each source object yields a single copy.
 */
namespace torneTec.SystemDesk.Entities.Systems
{
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Simulations;


    
public partial class ARSystem : torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace 
  {
  
    
    /// <summary>
    /// The public overload always uses ReturnOnError, so callers outside the assembly get a false
    /// result instead of an exception.
    /// </summary>
    public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages) {
      return CheckSetPackageGroupReference(value, ErrorHandlingEnum.ReturnOnError, messages);
    }
    /// <summary>
    /// In ThrowAndClearError mode, any stored error message for this property is removed first, so
    /// an earlier failure does not linger once the check runs again. The three checks are chained
    /// with &amp;&amp;, so each one runs only if the previous one passed. For example, if
    /// CheckIsWriteable returns false, neither the property check nor the value check runs, and the
    /// result is false.
    /// </summary>
    internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.ThrowAndClearError) 
        PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      bool ok = CheckIsWriteable(errorHandling, messages);
      ok = ok && CheckPackageGroupReference(errorHandling, messages);
      ok = ok && InternalCheckSetPackageGroupReference(value, errorHandling, messages);
      return ok;
    }    
    /// <summary>
    /// Starts from true and chains the per-property hook with &amp;&amp;, so later conditions can
    /// be added without changing how the result is combined. The getter-side hook it calls
    /// currently accepts every state.
    /// </summary>
    private bool CheckSoftwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool ok = true;
      ok = ok && InternalCheckSoftwareSystem(errorHandling, messages);
      return ok;
    }    
    /// <summary>
    /// Same shape as CheckSoftwareSystem, applied to the SwMappings list.
    /// </summary>
    private bool CheckSwMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool ok = true;
      ok = ok && InternalCheckSwMappings(errorHandling, messages);
      return ok;
    }    
  
    
    /// <summary>
    /// The Try method's bool result is ignored, so the getter returns whatever the out value holds,
    /// even when the lookup reports failure. The setter likewise discards the success flag.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public CommunicationMapping CommunicationMapping {
      get {
        TryGetCommunicationMapping(out CommunicationMapping result);
        return result;
      }
      set { TrySetCommunicationMapping(value); }
    }    
    /// <summary>
    /// Passes ThrowAndClearError, the same mode in which the check methods clear the property's
    /// stored error before they re-check it.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public CommunicationMapping CommunicationMappingGui {
      get {
        TryGetCommunicationMapping(out CommunicationMapping result, ErrorHandlingEnum.ThrowAndClearError);
        return result;
      }
      set { TrySetCommunicationMapping(value, ErrorHandlingEnum.ThrowAndClearError); }
    }    
    /// <summary>
    /// Read-only here. The reference object is created once in Initialize with a null target, and
    /// it carries the permitted target type CommunicationSystem.
    /// </summary>
    public NamedObjectReference CommunicationSystem
    {
      get {
        TryGetCommunicationSystem(out NamedObjectReference result);
        return result;
      }
    }
    /// <summary>
    /// Uses an "as" cast, so the result is null when the reference has no target or when its target
    /// is not a CommunicationSystem.
    /// </summary>
    public CommunicationSystem CommunicationSystemTarget
    {
      get { return CommunicationSystem.NamedTarget as CommunicationSystem; }
    }
    /// <summary>
    /// Dictionary of DataElementMappings per DataInterfaceElementValue.
    /// </summary>
    public System.Collections.Generic.Dictionary<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue, DataElementMapping> DataElementMappingPerDataInterfaceElementValue
    {
      // Returns the live dictionary instance, not a snapshot, so changes made by callers alter the
      // state that this object and any copies sharing the dictionary see.
      get
      {
        return GetDataElementMappingPerDataInterfaceElementValue(); 
      }
    }
    [System.ComponentModel.Category("Debug")]
    public IEntityList<DataElementMapping> DataElementMappings {
      get {
        TryGetDataElementMappings(out IEntityList<DataElementMapping> result);
        return result;
      }
      }
    [System.ComponentModel.Category("Content")]
    public IEntityList<DataElementMapping> DataElementMappingsGui {
      get {
        TryGetDataElementMappings(out IEntityList<DataElementMapping> result, ErrorHandlingEnum.ThrowAndClearError);
        return result;
      }
      }

    /// <summary>
    /// Returns the already registered copy when the protocol has one, so an object reached by
    /// several paths, or through a cycle, is copied only once. Otherwise the copy constructor
    /// builds the clone, and InitializeByORMapper finishes it. The clone therefore takes the load
    /// path rather than InitializeByConstructor.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if(copyProtocol.Contains(this))
        return copyProtocol[this];

      ARSystem result = new ARSystem(this, CopyKind.DeepCopy, copyProtocol);
      result.InitializeByORMapper();
      return result;
    }

    [System.ComponentModel.Category("Debug")]
    public IEntityList<EcuConfiguration> EcuConfigurations {
      get {
        TryGetEcuConfigurations(out IEntityList<EcuConfiguration> result);
        return result;
      }
      }
    [System.ComponentModel.Category("Content")]
    public IEntityList<EcuConfiguration> EcuConfigurationsGui {
      get {
        TryGetEcuConfigurations(out IEntityList<EcuConfiguration> result, ErrorHandlingEnum.ThrowAndClearError);
        return result;
      }
      }
    public IExperiment Experiment
    {
      get {
        TryGetExperiment(out IExperiment result);
        return result;
      }
      set { TrySetExperiment(value); }
    }
    /// <summary>
    /// The private getters return the backing fields directly, with no checks. The public Try-based
    /// accessors are the checked path.
    /// </summary>
    private System.Collections.Generic.Dictionary<HardwareSystems.Bus, BusMapping> GetBusMappingPerBus() {
      return busMappingPerBus;
    }
    private CommunicationMapping GetCommunicationMapping() {
      return communicationMapping;
    }
    private NamedObjectReference GetCommunicationSystem() {
      return communicationSystem;
    }
    private System.Collections.Generic.Dictionary<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue, DataElementMapping> GetDataElementMappingPerDataInterfaceElementValue() { 
      return dataElementMappingPerDataInterfaceElementValue;	
    }
    private IEntityList<DataElementMapping> GetDataElementMappings() {
      return dataElementMappings;
    }
    private IEntityList<EcuConfiguration> GetEcuConfigurations() {
      return ecuConfigurations;
    }
    private IExperiment GetExperiment() {
      return experiment;
    }
    private NamedObjectReference GetHardwareSystem() {
      return hardwareSystem;
    }
    private System.Collections.Generic.Dictionary<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue, InternalBehaviourSelection> GetIBSelectionPerAtomic() {
      return iBSelectionPerAtomic;
    }
    private System.Collections.Generic.Dictionary<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity, InternalBehaviourSelection> GetIBSelectionPerIBEntity() {
      return iBSelectionPerIBEntity;
    }
    private SoftwareSystems.IdeConfiguration.IdeProjectConfig GetIdeProjectConfigData() {
      return ideProjectConfigData;
    }
    private System.Collections.Generic.Dictionary<SoftwareSystems.Implementation.ImplementationEntity, ImplementationSelection> GetImplementationSelectionPerImplementationEntity() { 
      return implementationSelectionPerImplementationEntity;	
    }
    private IEntityList<ImplementationSelection> GetImplementationSelections() {
      return implementationSelections;
    }
    private IEntityList<InternalBehaviourSelection> GetInternalBehaviourSelections() {
      return internalBehaviourSelections;
    }
    private DictBase<HardwareSystems.Ecu, MappingAndRunnableList> GetMappingAndRunnableListPerEcu() {
      return mappingAndRunnableListPerEcu;
    }
    private System.Collections.Generic.Dictionary<SoftwareSystems.SoftwareComponent.SoftwareComponentValue, SwCompToEcuMapping> GetMappingPerSwc() {
      return mappingPerSwc;
    }
    private System.Collections.Generic.Dictionary<EcuCommunicationPort, NetworkNodeMapping> GetNetworkNodeMappingPerEcuComPort() {
      return networkNodeMappingPerEcuComPort;
    }
    /// <summary>
    /// Uses a direct cast, so a Namespace of another type throws InvalidCastException.
    /// InternalCheckGetOwningFolder checks the same subsetting before access.
    /// </summary>
    private torneTec.SystemDesk.Entities.Projects.Folder GetOwningFolder() {
    return (torneTec.SystemDesk.Entities.Projects.Folder)Namespace;
    }
    private ObjectReference GetPackageGroupReference() {
      return packageGroupReference;
    }
    private NamedObjectReference GetSoftwareSystem() {
      return softwareSystem;
    }
    private IEntityList<SwCompToEcuMapping> GetSwMappings() {
      return swMappings;
    }
    public NamedObjectReference HardwareSystem
    {
      get {
        TryGetHardwareSystem(out NamedObjectReference result);
        return result;
      }
    }
    /// <summary>
    /// Same "as" cast pattern as CommunicationSystemTarget: the result is null if there is no
    /// target or if the target has a different type.
    /// </summary>
    public HardwareSystem HardwareSystemTarget
    {
      get { return HardwareSystem.NamedTarget as HardwareSystem; }
    }
    /// <summary>
    /// Dictionary of InternalBehaviourSelections per AtomicSoftwareComponentValue.
    /// </summary>
    public System.Collections.Generic.Dictionary<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue, InternalBehaviourSelection> IBSelectionPerAtomic
    {
      get
      {
        return GetIBSelectionPerAtomic(); 
      }
    }
    /// <summary>
    /// Dictionary of InternalBehaviourSelections per InternalBehaviourEntity.
    /// </summary>
    public System.Collections.Generic.Dictionary<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity, InternalBehaviourSelection> IBSelectionPerIBEntity
    {
      get
      {
        return GetIBSelectionPerIBEntity(); 
      }
    }
    /// <summary>
    /// Both accessors ignore the Try method's success flag, as the other single-valued properties
    /// do.
    /// </summary>
    public torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig IdeProjectConfigData {
      get {
        TryGetIdeProjectConfigData(out torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig result);
        return result;
      }
      set { TrySetIdeProjectConfigData(value); }
    }
    /// <summary>
    /// Dictionary of ImplementationSelections per ImplementationEntity.
    /// </summary>
    public System.Collections.Generic.Dictionary<SoftwareSystems.Implementation.ImplementationEntity, ImplementationSelection> ImplementationSelectionPerImplementationEntity
    {
      get
      {
        return GetImplementationSelectionPerImplementationEntity(); 
      }
    }
    [System.ComponentModel.Category("Debug")]
    public IEntityList<ImplementationSelection> ImplementationSelections {
      get {
        TryGetImplementationSelections(out IEntityList<ImplementationSelection> result);
        return result;
      }
      }
    [System.ComponentModel.Category("Content")]
    public IEntityList<ImplementationSelection> ImplementationSelectionsGui {
      get {
        TryGetImplementationSelections(out IEntityList<ImplementationSelection> result, ErrorHandlingEnum.ThrowAndClearError);
        return result;
      }
      }
    /// <summary>
    /// Creates empty lists and null-target references, each typed to the entity kind it may point
    /// to. The communicationMapping, experiment, ideProjectConfigData and dictionary fields are not
    /// set here. This must run before InitializeSubsettedRolls, which registers these very objects.
    /// </summary>
    private void Initialize() {
      hardwareSystem = new NamedObjectReference(null, typeof(HardwareSystems.HardwareSystem));
      ecuConfigurations = new EntityList<EcuConfigurations.EcuConfiguration>();
      communicationSystem = new NamedObjectReference(null, typeof(CommunicationSystems.CommunicationSystem));
      swMappings = new EntityList<SwCompToEcuMapping>();
      internalBehaviourSelections = new EntityList<InternalBehaviourSelection>();
      dataElementMappings = new EntityList<DataElementMapping>();
      softwareSystem = new NamedObjectReference(null, typeof(SoftwareSystems.SoftwareSystem));
      implementationSelections = new EntityList<ImplementationSelection>();
      packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
    }

    /// <summary>
    /// The exact-type tests mean that, for an instance of a subclass, owned-role registration and
    /// MakePersistent are skipped here. Only Initialize and InternalInitialize run for every
    /// instance.
    /// </summary>
    private void InitializeByConstructor() {
      Initialize();
      InternalInitialize();
      if (GetType() == typeof(ARSystem))
        InitializeSubsettedRolls();
      if (GetType() == typeof(ARSystem))
        MakePersistent();
    }
    /// <summary>
    /// Initializes the instance after its data has been loaded by the ORMapper implementation. 
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      InternalInitialize();
      if (GetType() == typeof(ARSystem))
        InitializeSubsettedRolls();
    }

    /// <summary>
    /// A shallow copy needs no extra per-field setup for this class.
    /// </summary>
    private void InitializeForShallowCopy(ARSystem source)
    {
    }
    /// <summary>
    /// Only plain field assignment happens here. The dictionaries and the experiment are shared by
    /// reference between source and copy, so a change made through one is visible through the
    /// other.
    /// </summary>
    private void InitializePrimitivesForCopy(ARSystem source)
    {
      busMappingPerBus = source.busMappingPerBus;
      dataElementMappingPerDataInterfaceElementValue = source.dataElementMappingPerDataInterfaceElementValue;
      iBSelectionPerAtomic = source.iBSelectionPerAtomic;
      iBSelectionPerIBEntity = source.iBSelectionPerIBEntity;
      implementationSelectionPerImplementationEntity = source.implementationSelectionPerImplementationEntity;
      mappingAndRunnableListPerEcu = source.mappingAndRunnableListPerEcu;
      mappingPerSwc = source.mappingPerSwc;
      networkNodeMappingPerEcuComPort = source.networkNodeMappingPerEcuComPort;
      experiment = source.experiment;
    }

    /// <summary>
    /// Registers each owned reference and list under its role name before the base class registers
    /// its own. ecuConfigurations goes to OwnedMembers, while every other role goes to
    /// OwnedEntities. The experiment is registered through an "as" cast, so the value passed is
    /// null when the experiment is not a HierarchicallyEntity.
    /// </summary>
    protected override void InitializeSubsettedRolls () 
    {
      OwnedEntities.RegisterEntity(experiment as HierarchicallyEntity, this, "Experiment");
      OwnedEntities.RegisterEntity(communicationMapping, this, "CommunicationMapping");
      OwnedEntities.RegisterEntity(hardwareSystem, this, "HardwareSystem");
      OwnedMembers.RegisterEntityList(ecuConfigurations);
      OwnedEntities.RegisterEntity(communicationSystem, this, "CommunicationSystem");
      OwnedEntities.RegisterEntityList(swMappings);
      OwnedEntities.RegisterEntityList(internalBehaviourSelections);
      OwnedEntities.RegisterEntityList(dataElementMappings);
      OwnedEntities.RegisterEntity(ideProjectConfigData, this, "IdeProjectConfigData");
      OwnedEntities.RegisterEntity(softwareSystem, this, "SoftwareSystem");
      OwnedEntities.RegisterEntityList(implementationSelections);
      OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
      base.InitializeSubsettedRolls();
    }
    
    /// <summary>
    /// Only a default-handling accessor exists for this list; there is no Gui variant with
    /// ThrowAndClearError.
    /// </summary>
    public IEntityList<InternalBehaviourSelection> InternalBehaviourSelections {
      get {
        TryGetInternalBehaviourSelections(out IEntityList<InternalBehaviourSelection> result);
        return result;
      }
      }    
    /// <summary>
    /// These per-property hooks accept every state. A chained check therefore fails only through
    /// the general conditions, such as writeability, that are combined with it.
    /// </summary>
    private bool InternalCheckCommunicationMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckDataElementMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckExperiment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    /// <summary>
    /// Getter-side hooks. Each one returns true, so reading these properties is never blocked at
    /// this level.
    /// </summary>
    internal bool InternalCheckGetCommunicationMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetDataElementMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetExperiment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetImplementationSelections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetInternalBehaviourSelections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    /// <summary>
    /// Unlike the other getter hooks, this one does real work. It asks the shared
    /// subsetted-property check whether Namespace can be read as a Folder under the role name
    /// "OwningFolder", and it reports through the given error handling and message containers.
    /// </summary>
    internal bool InternalCheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.Projects.Folder>(Namespace, "Namespace", "OwningFolder", this, errorHandling, messages);
    }
    internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetSoftwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    internal bool InternalCheckGetSwMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckImplementationSelections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    private bool InternalCheckInternalBehaviourSelections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    /// <summary>
    /// Accepts every state, so the owning-folder check adds no condition beyond the base checks.
    /// </summary>
    private bool InternalCheckOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
    return true;
    }
}    
}
