using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;

using EcuConfig = torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.Simulations
{
  /// <summary>
  /// Represents a simulation system.
  /// </summary>
  [IsSearchable]
  [ElementTypeName("Simulation System")]
  [StandardIcon(typeof(SimulationsResources), "SimulationSystemIcon")]
  [ContextID(101, 620, 152)]
  public sealed partial class SimulationSystem : SimulationBase, IChildSortableEntity
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    #region Creation

    /// <summary>
    /// Creates a new <see cref="SimulationSystem"/> in the specified owner.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <returns></returns>
    public static SimulationSystem CreateNew(Experiment owner)
    {
      return new SimulationSystem(owner);
    }

    /// <summary>
    /// Creates a new <see cref="SimulationSystem"/> in the specified owner.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <returns></returns>
    public static SimulationSystem CreateNew(Result owner)
    {
      return new SimulationSystem(owner);
    }

    /// <summary>
    /// Defaults to an empty string until a hash is assigned. The ORM setter below may also write it
    /// directly.
    /// </summary>
    private string consistencyHash = String.Empty;

    /// <summary>
    /// The simulation system takes its name from the system that owns the experiment or result.
    /// </summary>
    private SimulationSystem(ExperimentSimulationEntityBase owner)
      : base(owner.OwnerSystemValue.Name, owner)
    {
      InitializeByConstructor(); 
    } 

    /// <summary>
    /// Initializes a new instance of the <see cref="SimulationSystem"/> class.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private SimulationSystem()
    {
    } 

    #endregion

    #region VPU List Interaction
    /// <summary>
    /// Updates the vpu list according to the connected ecu instances.
    /// </summary>
    public void RefreshVpus()
    {
      this.RefreshVpus(OwnerSystemValue);
    }

    /// <summary>
    /// Updates the VPU list according to the specified system.
    /// </summary>
    /// <param name="experiment">Experiment whose system shall be used as reference.</param>
    internal void RefreshVpus(Experiment experiment)
    {
      if (null != experiment)
      {
        SystemValue system = experiment.OwnerSystemValue;
        this.RefreshVpus(system);
      }
    }
    /// <summary>
    /// Brings the VPU list in line with the ECU instances of the system's hardware topology. A null
    /// system leaves the list untouched. A system without a hardware topology clears every VPU,
    /// built ones included.
    /// </summary>
    private void RefreshVpus(SystemValue system)
    {
      //Dictionary key is ecuinstance, containing boolean value
      //indicating if VPU was already processed.
      Dictionary<EcuInstanceValue, bool> ecui2vpu = new Dictionary<EcuInstanceValue, bool>();


      if (system != null)
      {
        if (system.HardwareTopology != null)
        {
          TopologyValue topoVal = system.HardwareTopology;


          foreach (EcuInstanceValue ecuval in topoVal.Ecus)
          {
            // Dictionary.Add throws on a duplicate key, so each ECU instance may appear only once
            // in the topology's Ecus.
            ecui2vpu.Add(ecuval, false);
          }
          // The loop works on a snapshot because RemoveVpu changes this.vpus while the loop runs.
          // Enumerating the live list would fail as soon as an element is removed.
          List<Vpu> allVpus = new List<Vpu>();
          allVpus.AddRange(this.Vpus);
          foreach (Vpu vpu in allVpus)
          {
            if (vpu.EcuConfiguration != null)
            {
              EcuConfig conf = vpu.EcuConfiguration;
              EcuInstanceValue ecuInstance = conf.Owner as EcuInstanceValue;
              // A VPU is kept only if its configuration is owned by an ECU instance of the current
              // topology. Otherwise it is treated like a VPU without a configuration.
              if (ecuInstance != null && ecui2vpu.ContainsKey(ecuInstance))
              {
                //VPU name is not identical to the ECU instance name
                //=> VPU shall be updated
                if (!ecuInstance.Name.Equals(vpu.Name, StringComparison.InvariantCulture))
                {
                  // VPUs and external VPUs share one name space. A rename that would clash with
                  // either list is refused and reported instead of applied.
                  if (this.vpus.ContainsKey(ecuInstance.Name) ||
                    this.externalVpus.ContainsKey(ecuInstance.Name))
                  {
                    MessageForwarder.SubmitDisplayTopMost(new VpuCouldNotBeRenamedMessage(vpu.Name, MessageForwarder.EncodeParameterLinkInfo("entity", vpu), ecuInstance.Name));
                  }
                  else
                  {
                    vpu.SetNameInternal(ecuInstance.Name);
                  }
                }
                //VPU can be referenced by the next ECU instance.
                ecui2vpu[ecuInstance] = true;
              }
              else
              {
                // A VPU that was never built is deleted outright. A built one is only flagged, so
                // it stays in the list.
                if (!vpu.Built)
                {
                  vpu.Delete();
                  this.RemoveVpu(vpu);
                }
                else
                {
                  vpu.IsMarkedForDeletion = true;
                }
              }
            }
            else
            {
              // Same rule as above: unbuilt VPUs are deleted, built VPUs are only marked for
              // deletion.
              if (!vpu.Built)
              {
                vpu.Delete();
                this.RemoveVpu(vpu);
              }
              else
              {
                vpu.IsMarkedForDeletion = true;
              }

            }

          }
          //There are some ECU instances left which have no associated Vpu.
          //=> Add in this case a Vpu per ECU instance.
          //Otherwise the Vpu guid will already be existing in a previous built version of the simulation system
          //and, thus, a new guid is not forced to be generated for the Vpu.
          //So the new Vpu will reuse the guid of an instance of its unmodified predecessor of the previous build,
          //which will not establish a connection between the previous and the current experiment.
          //In addition, in case of connecting the simulation system to the new Readme simulation system,
          //the validation will display an error caused due to two instances with the same id.
          if (ecui2vpu.ContainsValue(false))
          {
            foreach (EcuInstanceValue ecuInstVal in ecui2vpu.Keys)
            {
              if (!ecui2vpu[ecuInstVal])
              {
                // An ECU instance without any configuration gets no VPU. It is reported unless the
                // system is only a temporary entity.
                if (ecuInstVal.EcuConfigurations.Count > 0)
                {
                  // Avoid adding the same vpu to the collection more than once,
                  // try with each configuration and try the next if the vpu cannot be added.
                  for (int i = 0; i < ecuInstVal.EcuConfigurations.Count; ++i)
                  {
                    EcuConfig ecuConfig = ecuInstVal.EcuConfigurations[i];
                    // Config has owner => there are 1 or more config files
                    if (ecuConfig.Owner != null)
                    {
                      // Create an empty vpu, set up the data and check if the addition is successful.
                      Vpu vpu = CreateNewVpu();
                      // The name must be set before CheckAddVpu, because the namespace check is
                      // made against it.
                      vpu.SetNameInternal(ecuInstVal.Name);
                      // Only the first configuration with an owner is ever tried, because both
                      // branches below end in break. If that attempt fails, no VPU is created for
                      // this ECU instance.
                      ElementCheckResult ecr = CheckAddVpu(vpu);
                      // CheckAddVpu covers this.vpus. The extra test keeps the name from clashing
                      // with an external VPU as well.
                      if (((bool)ecr) && !this.externalVpus.ContainsKey(vpu.Name))
                      {
                        AddVpu(vpu);
                        // The configuration and IDE project data are attached only after the VPU
                        // is in the list. A VPU that was rejected is never wired to the
                        // configuration.
                        vpu.EcuConfiguration = ecuConfig;
                        vpu.IdeProjectConfigData = new IdeProjectConfig(vpu);
                        // The working directory is the VPU name, which equals the ECU instance
                        // name at this point.
                        vpu.IdeProjectConfigData.WorkingDirectory = vpu.Name; 
                        break;
                      }
                      // Addition not successful, delete the created object.
                      else
                      {
                        MessageForwarder.SubmitDisplayTopMost(new VpuCouldNotBeAddedToSimulationSystemMessage(vpu.Name));
                        // The rejected VPU was never added to the list, so deleting it is enough
                        // and no RemoveVpu is needed.
                        vpu.Delete();
                        break;
                      }
                    }
                  }
                }
                else if (!BaseElement.CreateTempEntity)
                {
                  // Temporary entities made for checks stay silent, so a probe does not flood the
                  // user with messages.
                  new NoEcuConfigurationForEcuMessage(ecuInstVal.Name).Submit();
                }
              }
            }
          }
        }
        else
        {
          this.ClearVpus();
        }
      }
    }

    /// <summary>
    /// Performs synchronization after an update to make sure that VPUs are updated accordingly to the loaded property values.
    /// </summary>
    private void InternalInitialize()
    {
      // During creation, the method RefreshVPUs() will be called (via OwnerSystemValue.Experiments.AddSimulationSystem()),
      // but uninitialized properties were not loaded (this will be done afterwards).
      // Therefore this method will be called once more again from InitializeByORMapper() at the end.
      // In this case, all required properties are initialized.
      if (!BaseElement.CreateTempEntity)
      {
        // Temporary entities skip the refresh, so a check does not create or delete VPUs.
        RefreshVpus();
      }
    }
    #endregion

    #region Debugger
    /// <summary>
    /// Gets a value indicating whether the entity is shown in the type system view.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get { return true; }
    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="SimulationSystem"/> class.
    /// </summary>
    /// <param name="source">The source element.</param>
    /// <param name="copyProtocol">Specifies the copying strategy for nested and referenced element.</param>
    private SimulationSystem(SimulationSystem source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The lists are copied through the same copy protocol, so VPUs referenced from elsewhere map
      // to the same copies.
      this.vpus = source.vpus.DeepCopy(copyProtocol) as OrderedEntityList<Vpu>;
      this.externalVpus = source.externalVpus.DeepCopy(copyProtocol) as OrderedEntityList<ExternalVpu>;
      // Right after DeepCopy, the copied lists still belong to the source. They must be handed to
      // the new owner before being used.
      this.vpus.UpdateEntityListOwnerAfterCopy(this);
      this.externalVpus.UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// Makes a deep copy of this instance.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol records elements that were already copied. Returning the recorded copy keeps
      // shared references shared and stops endless recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      SimulationSystem result = new SimulationSystem(this, copyProtocol);
      // The copy is finished the same way as an entity loaded from the database. This runs after
      // the lists have been re-owned.
      result.InitializeByORMapper();
      return result;
    }

    private void Initialize()
    {
      this.vpus = new OrderedEntityList<Vpu>(this);
      this.externalVpus = new OrderedEntityList<ExternalVpu>(this);
    }

    /// <summary>
    /// Initialize must run first, because InternalInitialize refreshes VPUs into the lists it
    /// creates.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize(); 
    }

    /// <summary>
    /// <para>
    /// For internal use only (must be public as it is called by the ORMapper).
    /// </para>
    /// <para>
    /// Initializes the entity by ORMapper manually after reading from database.
    /// </para>
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
    }

    /// <summary>
    /// Delete the property child.
    /// </summary>
    /// <param name="child"></param>
    /// <returns></returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      return base.DeletePropertyChild(child);
    }

    #region IEntityList Members

    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        int index = this.vpus.InternalAdd((Vpu)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.vpus, index, newObject);
        UpdateAfterListChange((Vpu)null, (Vpu)newObject, this.vpus, args);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        int index = this.externalVpus.InternalAdd((ExternalVpu)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.externalVpus, index, newObject);
        UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)newObject, this.externalVpus, args);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return AddVpu((Vpu)newObject);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return AddExternalVpu((ExternalVpu)newObject);
      }
      else
      {
        return base.Add(list, newObject);
      }
    }

    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        InsertVpu(index, (Vpu)newObject);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        InsertExternalVpu(index, (ExternalVpu)newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }

    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return CheckAddVpu((Vpu)newObject);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return CheckAddExternalVpu((ExternalVpu)newObject);
      }
      else
      {
        return base.CheckAdd(list, newObject);
      }
    }

    internal override object AddNew(System.Collections.IList list)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return AddNewVpu();
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return AddNewExternalVpu();
      }
      else
      {
        return base.AddNew(list);
      }
    }

    internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return CheckAddNewVpu();
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return CheckAddNewExternalVpu();
      }
      else
      {
        return base.CheckAddNew(list);
      }
    }

    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return RemoveVpu((Vpu)oldObject);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return RemoveExternalVpu((ExternalVpu)oldObject);
      }
      else
      {
        return base.Remove(list, oldObject);
      }
    }

    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return CheckRemoveVpu((Vpu)oldObject);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return CheckRemoveExternalVpu((ExternalVpu)oldObject);
      }
      else
      {
        return base.CheckRemove(list, oldObject);
      }
    }

    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return MoveVpu(from, to);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return MoveExternalVpu(from, to);
      }
      else
      {
        return base.Move(list, from, to);
      }
    }

    internal override object CreateNew(System.Collections.IList list)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        return CreateNewVpu();
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        return CreateNewExternalVpu();
      }
      else
      {
        return base.CreateNew(list);
      }
    }

    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (System.Object.ReferenceEquals(sourceList, this.vpus))
      {
        return MoveVpuTo((Vpu)entity, destinationList, newIndex);
      }
      else if (System.Object.ReferenceEquals(sourceList, this.externalVpus))
      {
        return MoveExternalVpuTo((ExternalVpu)entity, destinationList, newIndex);
      }
      else
      {
        return base.MoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (System.Object.ReferenceEquals(sourceList, this.vpus))
      {
        return CheckMoveVpuTo((Vpu)entity, destinationList, newIndex);
      }
      else if (System.Object.ReferenceEquals(sourceList, this.externalVpus))
      {
        return CheckMoveExternalVpuTo((ExternalVpu)entity, destinationList, newIndex);
      }
      else
      {
        return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    internal override void Sort(System.Collections.IList list)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        this.vpus.InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.vpus);
        UpdateAfterListChange((Vpu)null, (Vpu)null, this.vpus, args);
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        this.externalVpus.InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.externalVpus);
        UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)null, this.externalVpus, args);
      }
      else
      {
        base.Sort(list);
      }
    }

    internal override void Clear(System.Collections.IList list)
    {
      if (System.Object.ReferenceEquals(list, this.vpus))
      {
        ClearVpus();
      }
      else if (System.Object.ReferenceEquals(list, this.externalVpus))
      {
        ClearExternalVpus();
      }
      else
      {
        base.Clear(list);
      }
    }

    #endregion

    #region Vpus
    /// <summary>
    /// Adds the given Vpu to the list of Vpus.
    /// </summary>
    /// <param name="vpu">The vpu to be added.</param>
    public int AddVpu(Vpu vpu)
    {
      // The check result converts to bool. On failure its exception is thrown and the list stays
      // unchanged.
      ElementCheckResult ecr = CheckAddVpu(vpu);
      if (ecr)
      {
        int index = this.vpus.InternalAdd(vpu);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.vpus, index, vpu);
        UpdateAfterListChange((Vpu)null, vpu, this.vpus, args);
        return index;
      }
      else
      {
        throw ecr.Exception;
      }
    }

    /// <summary>
    /// Inserts the given Vpu into the list of Vpus.
    /// </summary>
    /// <param name="index">Represents the index.</param>
    /// <param name="vpu">The vpu to be added.</param>
    public void InsertVpu(int index, Vpu vpu)
    {
      ElementCheckResult ecr = CheckAddVpu(vpu);
      if (ecr)
      {
        this.vpus.InternalInsert(index, vpu);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.vpus, index, vpu);
        UpdateAfterListChange((Vpu)null, vpu, this.vpus, args);
      }
      else
      {
        throw ecr.Exception;
      }
    }

    /// <summary>
    /// Checks whether given vpu is valid.
    /// </summary>
    /// <param name="vpu">The vpu to be added.</param>
    public ElementCheckResult CheckAddVpu(Vpu vpu)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      if (result)
      {
        result &= this.CheckNamespaceItem(vpu);
      }
      return result;
    }

    /// <summary>
    /// Creates a new vpu and adds it to the SimulationSystem.
    /// </summary>
    /// <returns>The created Vpu.</returns>
    public Vpu AddNewVpu()
    {
      Vpu newVpu = this.CreateNewVpu();
      AddVpu(newVpu);
      return newVpu;
    }

    /// <summary>
    /// Checks whether new vpu is valid.
    /// </summary>
    /// <returns>Result of check including reason.</returns>
    public ElementCheckResult CheckAddNewVpu()
    {
      ElementCheckResult result;
      // The probe VPU is created inside a temporary-creation scope, so making it has no lasting
      // effect on the model.
      using (TempElementCreation())
      {
        result = this.CheckAddVpu(this.CreateNewVpu());
      }
      return result;
    }

    /// <summary>
    /// Creates a new vpu instance.
    /// </summary>
    public Vpu CreateNewVpu()
    {
      return Vpu.CreateNew(this);
    }

    /// <summary>
    /// Removes the given vpu from the list of vpus.
    /// </summary>
    /// <param name="vpu">The vpu to be removed.</param>
    public bool RemoveVpu(Vpu vpu)
    {
      ElementCheckResult ecr = CheckRemoveVpu(vpu);
      if (ecr)
      {
        // The index is read before removal, because the event reports the position the VPU held.
        // For a VPU not in the list this is -1.
        int index = this.vpus.IndexOf(vpu);
        bool result = this.vpus.InternalRemove(vpu);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.vpus,index, vpu);
        UpdateAfterListChange(vpu, (Vpu)null, this.vpus, args);
        return result;
      }
      else
      {
        throw ecr.Exception;
      }
    }

    /// <summary>
    /// Checks whether vpu is valid and can be removed.
    /// </summary>
    /// <param name="vpu">The vpu to be removed.</param>
    public ElementCheckResult CheckRemoveVpu(Vpu vpu)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// Moves the Vpu from given index to the new location specified by given index.
    /// </summary>
    /// <param name="from">The old index position.</param>
    /// <param name="to">The new index position.</param>
    public bool MoveVpu(int from, int to)
    {
      // Moving an element onto its own index is treated as no move: it returns false and raises no
      // event.
      if (from != to)
      {
        if (this.vpus.InternalMove(from, to))
        {
          // After the move, the element at the target index is the one that was moved.
          Vpu movedVpu = this.vpus[to];
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.vpus, from, to, movedVpu);
          UpdateAfterListChange((Vpu)null, (Vpu)null, this.vpus, args);
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Moves the given Vpu to the new list located at the new index.
    /// </summary>
    /// <param name="vpu">The vpu to be moved.</param>
    /// <param name="destinationList">The list where to append the vpu.</param>
    /// <param name="newIndex">The new location in the list.</param>
    public bool MoveVpuTo(Vpu vpu, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult ecr = CheckMoveVpuTo(vpu, destinationList, newIndex);
      if (ecr)
      {
        // remove from current list
        bool result = this.vpus.InternalRemove(vpu);
        // append to the new list
        destinationList.Insert(newIndex, vpu);
        // The source index is given as -1 because the VPU is already removed from this list at
        // this point.
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.vpus, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, vpu);
        UpdateAfterListChange((Vpu)null, (Vpu)null, this.vpus, args);
        return result;
      }
      return false;
    }

    /// <summary>
    /// Check possibility of move the Vpu to the new location.
    /// </summary>
    /// <param name="vpu">The vpu to be moved.</param>
    /// <param name="destinationList">The list where to append the vpu.</param>
    /// <param name="newIndex">The new location in the list.</param>
    public ElementCheckResult CheckMoveVpuTo(Vpu vpu, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult result = ElementCheckResult.Empty;
      // Only entity lists can take part, since the target owner's own add check is needed. Any
      // other IList yields a failed result.
      if (destinationList is IInternalEntityList)
      {
        // check current list
        result = result && this.CheckRemoveVpu(vpu);
        // check destination list
        result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, vpu);
      }
      else
      {
        result = new ElementCheckResult(delegate { return new CannotPerformListOperationMessage("VPUs", "Move To", "VPU"); }, delegate { return new CannotPerformListOperationException(new CannotPerformListOperationMessage("VPUs", "Move To", "VPU")); });
      }
      return result;
    }

    /// <summary>
    /// Clears the list of Vpus.
    /// </summary>
    public void ClearVpus()
    {
      // A snapshot is taken before clearing, so the event can list the old items and they can
      // still be deleted afterwards.
      List<Vpu> oldListeners = new List<Vpu>(this.vpus);
      this.vpus.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.vpus, oldListeners);
      UpdateAfterListChange((Vpu)null, null, this.vpus, args);
      // The children are deleted only after the Cleared event has been raised, so listeners still
      // see live objects.
      DeleteChildren(oldListeners);
    }

    /// <summary>
    /// Gets the external vpus.
    /// </summary>
    /// <value>The external vpus.</value>
    [PropertyChangedEvent]
    public OrderedEntityList<ExternalVpu> ExternalVpus
    {
      get { return this.externalVpus; }
    }

    /// <summary>
    /// Adds the given entity to the list of ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be added.</param>
    public int AddExternalVpu(ExternalVpu entity)
    {
      ElementCheckResult ecr = CheckAddExternalVpu(entity);
      // Throws if the check failed, so nothing below runs for a rejected entity.
      EvaluateResultForException(ecr);
      int index = this.externalVpus.InternalAdd(entity);
      // An event is raised only when InternalAdd reports a valid index.
      if (index > -1)
      {
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.externalVpus, index, entity);
        UpdateAfterListChange((ExternalVpu)null, entity, this.externalVpus, args);
      }
      return index;
    }

    /// <summary>
    /// Inserts the given entity at the given index into the ExternalVpus.
    /// </summary>
    /// <param name="index">The index to insert the entity at.</param>
    /// <param name="entity">The entity to be added.</param>
    public void InsertExternalVpu(int index, ExternalVpu entity)
    {
      ElementCheckResult ecr = CheckAddExternalVpu(entity);
      EvaluateResultForException(ecr);
      this.externalVpus.InternalInsert(index, entity);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.externalVpus, index, entity);
      UpdateAfterListChange((ExternalVpu)null, entity, this.externalVpus, args);
    }

    /// <summary>
    /// Checks if the given entity can be added to the ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be added.</param>
    public ElementCheckResult CheckAddExternalVpu(ExternalVpu entity)
    {
      // A null entity fails here with an argument error instead of passing the namespace check.
      DoAssert.IfArgumentNull(entity, "entity");
      ElementCheckResult result = this.CheckIsWriteable();
      if (result)
      {
        result &= this.CheckNamespaceItem(entity);
      }
      return result;
    }

    /// <summary>
    /// Creates a new entity and adds it to the ExternalVpus.
    /// </summary>
    public ExternalVpu AddNewExternalVpu()
    {
      ExternalVpu newEntity = new ExternalVpu(this);
      AddExternalVpu(newEntity);
      return newEntity;
    }

    /// <summary>
    /// Checks if a new entity can be added to the ExternalVpus.
    /// </summary>
    public ElementCheckResult CheckAddNewExternalVpu()
    {
      // Writeability is checked before the probe entity is created. A read-only system never
      // builds one.
      ElementCheckResult ecr = this.CheckIsWriteable();
      if (ecr)
      {
        using (TempElementCreation())
        {
          ecr &= this.CheckAddExternalVpu(new ExternalVpu(this));
        }
      }
      return ecr;
    }

    /// <summary>
    /// Creates a new ExternalVpu instance.
    /// </summary>
    public ExternalVpu CreateNewExternalVpu()
    {
      return ExternalVpu.CreateNew(this);
    }

    /// <summary>
    /// Removes the given entity from the ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be removed.</param>
    public bool RemoveExternalVpu(ExternalVpu entity)
    {
      ElementCheckResult ecr = CheckRemoveExternalVpu(entity);
      EvaluateResultForException(ecr);
      // Removing an entity that is not in the list returns false and raises no event.
      if (this.externalVpus.InternalRemove(entity))
      {
        // The index is not known after removal, so -1 is reported.
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.externalVpus, -1, entity);
        UpdateAfterListChange(entity, (ExternalVpu)null, this.externalVpus, args);
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Checks if the given entity can be removed from ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be removed.</param>
    public ElementCheckResult CheckRemoveExternalVpu(ExternalVpu entity)
    {
      DoAssert.IfArgumentNull(entity, "entity");
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// Moves an entity within the ExternalVpus.
    /// </summary>
    /// <param name="from">The index to move entity from.</param>
    /// <param name="to">The index to move entity to.</param>
    public bool MoveExternalVpu(int from, int to)
    {
      if (from != to)
      {
        if (this.externalVpus.InternalMove(from, to))
        {
          ExternalVpu movedEntity = this.externalVpus[to];
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.externalVpus, from, to, movedEntity);
          UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)null, this.externalVpus, args);
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Moves an given entity in the list to another ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be moved.</param>
    /// <param name="targetList">The list to the entity should be moved to.</param>
    /// <param name="newIndex">The index in the list the entity should be inserted to.</param>
    public bool MoveExternalVpuTo(ExternalVpu entity, System.Collections.IList targetList, int newIndex)
    {
      ElementCheckResult ecr = this.CheckMoveExternalVpuTo(entity, targetList, newIndex);
      // Throws on a failed check. After that, removal and insertion follow without further
      // rollback.
      EvaluateResultForException(ecr);
      // remove from actual list
      if (this.externalVpus.InternalRemove(entity))
      {
        // add to the target list
        targetList.Insert(newIndex, entity);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.externalVpus, -1, (IReadOnlyBaseEntityList)targetList, newIndex, entity);
        UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)null, this.externalVpus, args);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks if a given entity can be moved to another ExternalVpus.
    /// </summary>
    /// <param name="entity">The entity to be moved.</param>
    /// <param name="destinationList">The list to the entity should be moved to.</param>
    /// <param name="newIndex">The index in the list the entity should be inserted to.</param>
    public ElementCheckResult CheckMoveExternalVpuTo(ExternalVpu entity, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult result = ElementCheckResult.Empty;
      if (destinationList is IInternalEntityList)
      {
        // check actual list
        result = result && this.CheckRemoveExternalVpu(entity);
        // check target list
        result = result && ((destinationList as IInternalEntityList).EntityListOwner).CheckAdd(destinationList, entity);
      }
      else
      {
        result = new ElementCheckResult(delegate { return new CannotPerformListOperationMessage("VPUs", "Move To", "VPU"); }, delegate { return new CannotPerformListOperationException(new CannotPerformListOperationMessage("VPUs", "Move To", "VPU")); });
      }
      return result;
    }

    /// <summary>
    /// Clears ExternalVpus.
    /// </summary>
    public void ClearExternalVpus()
    {
      List<ExternalVpu> oldListeners = new List<ExternalVpu>(this.externalVpus);
      this.externalVpus.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.externalVpus, oldListeners);
      UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)null, this.externalVpus, args);
      DeleteChildren(oldListeners);
    }

    /// <summary>
    /// Sorts the childs.
    /// </summary>
    public void SortChilds()
    {
      // Both lists are sorted before any event is raised, so listeners of either list see both in
      // their final order.
      this.vpus.InternalSort();
      this.externalVpus.InternalSort();
      EntityListChangedEventArgs vpuArgs = EntityListChangedEventArgs.Reorganized(this.vpus);
      EntityListChangedEventArgs extVpuArgs = EntityListChangedEventArgs.Reorganized(this.externalVpus);
      UpdateAfterListChange((Vpu)null, (Vpu)null, this.vpus, vpuArgs);
      UpdateAfterListChange((ExternalVpu)null, (ExternalVpu)null, this.externalVpus, extVpuArgs);
    }

    /// <summary>
      /// Gets the vpus.
      /// </summary>
      /// <value>The vpus.</value>
    [UncheckedGetter]
    [Category("Debug")]
    [PropertyChangedEvent]
    public OrderedEntityList<Vpu> Vpus
    {
      get { return this.vpus; }
    }

    #endregion

    #region IsChangedExternally

    /// <summary>
    /// Indicates if simulation system was changed externally.
    /// </summary>
    [UncheckedGetter]
    [Category("Debug")]
    [DefaultValue(false)]
    [Description("Indicates if simulation system was changed externally.")]
    [PropertyChangedEvent]
    public bool IsChangedExternally
    {
      get
      { 
        return this.isChangedExternally;
      }
      set
      {
        ElementCheckResult ecr = this.TrySetIsChangedExternally(value);
        EvaluateResultForException(ecr);
      }
    }

    private void SetIsChangedExternally(bool value)
    {
      // Writing the same value again raises no notifications.
      if (this.isChangedExternally != value)
      {
        this.isChangedExternally = value;
        // The icon depends on this flag, so ActualImage is refreshed. The dirty flag is not set by
        // that notification.
        NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
        // The change is recorded without updating the synchronization counter.
        UpdateAfterPrimitiveChange("IsChangedExternally", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Checks if the <see cref="IsChangedExternally"/> property can be set to the specified value.
    /// </summary>
    /// <param name="value">The value to use for the check.</param>
    /// <returns></returns>
    public ElementCheckResult TrySetIsChangedExternally(bool value)
    {
      // Nothing is set when the check fails. The failed result is handed back to the caller.
      ElementCheckResult checkResult = this.CheckSetIsChangedExternally(value);
      if ((bool)checkResult)
      {
        this.SetIsChangedExternally(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks the <see cref="IsChangedExternally"/> property can be set to the specified value.
    /// </summary>
    /// <param name="value">The value to use for the check.</param>
    /// <returns></returns>
    public ElementCheckResult CheckSetIsChangedExternally(bool value)
    {
      ElementCheckResult checkResult = this.CheckIsWriteable();
      return checkResult;
    }
    #endregion

    #region ConsistencyHash

    /// <summary>
    /// Represents hash value of the corresponding offline simulation application (OSA) file.
    /// </summary>
    [Description("Represents hash value of the corresponding offline simulation application (OSA) file.")]
    [UncheckedGetter]
    [UncheckedSetter]
    [PropertyChangedEvent]
    public string ConsistencyHash
    {
      get
      {
        return this.consistencyHash;
      }
      set
      {
        // Assigned without a writeability check, change notification or null check, so null can be
        // stored.
        this.consistencyHash = value;
      }
    }

    #endregion

    /// <summary>
    /// Converts the default name of the image of this object to the actual icon name by taking
    /// the properties into account even if they are not displayed in the GUI.
    /// </summary>
    /// <param name="defaultImage">Default image.</param>
    /// <returns>The key of the actual image..</returns>
    protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
    {
      // The overlay is added on top of whatever the base class chose, so other image changes are
      // kept.
      if (IsChangedExternally)
      {
        KeyValuePair<string, Image> baseImageKey = base.DefaultImageToActualImage(defaultImage);
        KeyValuePair<string, Image> overlayedImage = this.ChangedExternallyFlagOverlay(baseImageKey);
        return overlayedImage;
      }
      else
      {
        return base.DefaultImageToActualImage(defaultImage);
      }
    }

    private KeyValuePair<string, Image> ChangedExternallyFlagOverlay(KeyValuePair<string, Image> baseImage)
    {
      // The overlay gets its own image name, so the flagged and unflagged icons are kept apart
      // under separate keys.
      string overlayedImageName = IconHelper.CreateImageOverlayName(baseImage.Key, "ChangedExternally");
      Image overlayedImage = IconHelper.OverlayBitmap(baseImage.Value, SimulationsResources.ChangedExternallyIcon, 99, ImageCornerEnum.BottomLeft);
      return new KeyValuePair<string, Image>(overlayedImageName, overlayedImage);
    }
  }
}
