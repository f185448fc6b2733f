using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.Messages;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
  /// <summary>
  /// A handler that mediates between simulation system builder and persistence manager component.
  /// </summary>
  internal class SystemPersistenceHandler : IDisposable
  {
    #region Fields

    /// <summary>
    /// Marks whether this component instance has already been disposed or not.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// Contains a simulation system meant to be merged into an existing model.
    /// </summary>
    /// <remarks>
    /// This property is reset every time <see cref="SystemPersistenceHandler.SaveSimulationSystem"/> gets called.
    /// </remarks>
    private SimulationSystemTopology simulationSystemForMerge;

    /// <summary>
    /// The <see cref="torneTec.Veos.Common.Components.SystemBuilder.SimulationSystemBuilder"/> instance using this handler.
    /// </summary>
    private readonly ISimulationSystemBuilder owner;

    /// <summary>
    /// The <see cref="torneTec.Veos.Common.Components.PersistenceManager.PersistenceManager"/> component used in this handler to save and load <see cref="torneTec.Veos.Common.Libraries.VeosObjectModel.SimulationSystem"/> objects.
    /// </summary>
    private readonly IPersistenceManager rpPersistenceManager;

    /// <summary>
    /// A collection of all <see cref="torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuBuilder"/> instances that got handled already.
    /// </summary>
    private readonly ICollection<IVpuBuilder> handledVpuBuilders;

    /// <summary>
    /// A value that indicates if the simulation system needs to be recreated even if there's already an existing one.
    /// </summary>
    private readonly bool recreateSimulationSystem;

    /// <summary>
    /// The contents of the target archive, if it previously existed and contained a valid simulation system.
    /// </summary>
    private ISimulationApplication currentArchiveContent;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new system persistence handler instance that is owned by the provided <see cref="SimulationSystemBuilder"/> instance, while using a provided <see cref="PersistenceManager"/> component.
    /// </summary>
    /// <param name="owner">The <see cref="SimulationSystemBuilder"/> that owns this system persistence handler.</param>
    /// <param name="persistenceManager">The <see cref="PersistenceManager"/> component to use for loading and saving simulation system instances.</param>
    public SystemPersistenceHandler(ISimulationSystemBuilder owner,
                                    IPersistenceManager persistenceManager)
    {
      this.owner              = owner;
      this.rpPersistenceManager = persistenceManager;
      // Sized to the owner's builder count, since each builder is recorded here at most once
      // before merged parts are distributed.
      this.handledVpuBuilders = new List<IVpuBuilder>(this.owner.VpuBuilders.Count());

      // Captured once at construction; later changes to the owner's overwrite flag do not affect
      // InitializeFromFile.
      this.recreateSimulationSystem = this.owner.OverwriteExistingTargetFile;

      //If no existing archive could be used, set up an empty simulation system now
      this.ResetSimulationSystem();
    }

    /// <summary>
    /// Disposes this component instance.
    /// </summary>
    ~SystemPersistenceHandler()
    {
      this.Dispose(false);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the generated <see cref="SimulationSystem"/> instance of the <see cref="SimulationSystemBuilder"/>.
    /// </summary>
    public ISimulationSystem CurrentSimulationSystem
    {
      get; private set;
    }

    /// <summary>
    /// Gets a <see cref="SimulationSystemTopology"/> instance that wraps the current <see cref="CurrentSimulationSystem"/> property value, meant for topology comparison against 1-n <see cref="VpuTopology"/> instances.
    /// </summary>
    protected SimulationSystemTopology SimulationSystemForMerge
    {
      get
      {
        if (null == this.simulationSystemForMerge)
        {
          this.simulationSystemForMerge =
            new SimulationSystemTopology(this.CurrentSimulationSystem);
        }

        return this.simulationSystemForMerge;
      }
    }

    #endregion

    #region Methods

    #region Public

    /// <summary>
    /// Merges the current target with all existing simulation application data.
    /// </summary>
    /// <returns><strong>True</strong> if merge operation suceeded, otherwise <strong>false</strong>.</returns>
    public bool PerformMerge()
    {
      // Do not use a using-clause or create a BuildMessageContext instance manually here.
      // Using it in any (recursive) fashion here might create a new thread or dispatcher and break
      // the basic threading model, which is only able to handle BuildMessageContext instances having
      // the root instance on the creating thread.
      var mergeStartedMessage =
        new SystemMergeStartedMessage().SubmitWithContext(autoRemove: false);

      // The merge topology is non-null only after InitializeFromFile or after the lazy property
      // has run; ResetSimulationSystem clears it, so a freshly reset system skips
      // WriteInformation.
      bool performMerge = (null != this.simulationSystemForMerge);
      try
      {
        // If no model needs to be merged because no data exists yet, simply return
        if (performMerge)
        {
          this.simulationSystemForMerge.WriteInformation();
        }
      }
      catch (OffSimBaseException)
      {
        // Both catch blocks submit the same failure message and turn the exception into a false
        // result, so PerformMerge never throws from WriteInformation.
        new SimulationSystemMergeFailedMessage().Submit();
        performMerge = false;
      }
      catch (Exception)
      {
        new SimulationSystemMergeFailedMessage().Submit();
        performMerge = false;
      }
      finally
      {
        // Removes the context opened by SubmitWithContext on every path; otherwise the message
        // context would stay open after a failure.
        RawBuilderMessage.RemoveContext();
      }
      // A merge that threw nothing can still fail when messages under the merge context report
      // errors.
      performMerge = performMerge && !mergeStartedMessage.HasErrors;
      if (performMerge)
      {
        // We do not know anything about the description field if nothing was merged,
        // therefore we have to update it manually

        // Also update project configuration
        this.UpdateProjectConfiguration();

        // The description is set on both the topology wrapper and the model so that neither keeps
        // the archive's old text.
        this.simulationSystemForMerge.Description = this.owner.Description;
        this.CurrentSimulationSystem.MetaData.Description = this.owner.Description;
      }

      return performMerge;
    }

    /// <summary>
    /// Saves the current simulation system to the provided file name.
    /// </summary>
    /// <param name="outputFileName">The full path to the archive that shall be written.</param>
    /// <returns><strong>True</strong> if saving succeeded, otherwise <strong>false</strong>.</returns>
    public bool SaveSimulationSystem(string outputFileName)
    {
      try
      {
        // Stamped just before saving, so the archive records the save time rather than the build
        // start.
        this.CurrentSimulationSystem.MetaData.GenerationDate = DateTime.Now;

        // Settings are built fresh for each save because the options reset themselves after
        // execution.
        var persistenceSettings = this.ConfigurePersistenceManager();
        this.rpPersistenceManager.ApplySettings(persistenceSettings);

        this.rpPersistenceManager.SaveArchive(outputFileName, this.CurrentSimulationSystem);
        return true;
      }
      catch (PersistenceManagerException)
      {
        // Only persistence failures become false; any other exception passes to the caller.
        return false;
      }
    }

    /// <summary>
    /// Releases all resources used by this instance.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
    }

    #endregion

    #region Internal

    /// <summary>
    /// Initializes an archive by either using an existing one (if it exists) or creating a new one in memory.
    /// </summary>
    /// <param name="fileName">The archive file name to initialize the internal simulation system for. During save/load operations this archive will be used.</param>
    internal void InitializeFromFile(string fileName)
    {
      // Check if the simulation system can be created from either a new or existing archive
      if (!this.recreateSimulationSystem && 
          !String.IsNullOrWhiteSpace(fileName) &&
          System.IO.File.Exists(fileName))
      {
        // Settings must be applied before every load, since ResetOptionsAfterExecution discards
        // them after each operation.
        var persistenceSettings = this.ConfigurePersistenceManager();
        this.rpPersistenceManager.ApplySettings(persistenceSettings);

        this.currentArchiveContent = this.rpPersistenceManager.LoadArchive(fileName);

        // When the archive loads as null, CurrentSimulationSystem keeps the value from the
        // constructor or the last reset.
        if (null != this.currentArchiveContent)
        {
          this.CurrentSimulationSystem = this.currentArchiveContent.SimulationSystem;
          // We do not have to call the PersistenceManager for IPersistenceManager.CreateSimulationSystem here as this
          // instance is already a simulation system itself.
        }
      }
      else
      {
        // Create a new system otherwise
        this.ResetSimulationSystem();
      }

      // Cleanup handled builders
      this.handledVpuBuilders.Clear();

      // Rebuilt here so merge topology always wraps the model just loaded or created.
      this.simulationSystemForMerge = 
            new SimulationSystemTopology(this.CurrentSimulationSystem); 
    }

    /// <summary>
    /// Distributes the provided <paramref name="vpuBuilder"/> instance within the <see cref="SimulationSystem"/> by checking if it already exists.
    /// </summary>
    /// <param name="vpuBuilder">The VPU builder to check and to distribute as new VPU.</param>
    /// <remarks>
    /// This function is only meant to be used after importing has finished for the provided <paramref name="vpuBuilder"/> instance.
    /// </remarks>
    internal void DistributeVpuAfterImportFinished(IVpuBuilder vpuBuilder)
    {
      // If the Id is not set we can use the name to determine if it is in an existing model
      if (Guid.Empty != vpuBuilder.Id)
      {
        this.AppendVpuIfNotContained(vpuBuilder);
        this.DistributeMergableTopologyParts();
        return;
      }

      // Name matching is exact and case-sensitive; with duplicate names the first VPU found wins.
      var existingVpu = this.GetExistingVpu(vpuBuilder.Name);
      if (vpuBuilder is VpuBuilder)
      {
        Guid vpuId;
        if (existingVpu != null)
        {
          // Reusing the existing Id lets the import update that VPU instead of adding a second one
          // with the same name.
          new UsingExistingVpuAsBuildTargetMessage(existingVpu, vpuBuilder.Name).Submit();
          vpuId = existingVpu.Id;
        }
        else
        {
          new NewVpuBuildTargetUsedMessage(vpuBuilder.Name);
          vpuId = Guid.NewGuid();
        }

        // Apply import result
        ((VpuBuilder)vpuBuilder).ApplyImportResult(vpuId, vpuBuilder.Name);
      }

      // A builder that is not a VpuBuilder keeps an empty Id here and is appended under
      // Guid.Empty.
      this.AppendVpuIfNotContained(vpuBuilder);
      this.DistributeMergableTopologyParts();
    }
    #endregion

    #endregion


    #region Helpers

    /// <summary>
    /// Appends the provided <paramref name="vpuBuilder"/> instance to the internal <see cref="CurrentSimulationSystem"/> instance in case it is not contained yet.
    /// </summary>
    /// <param name="vpuBuilder">The VPU builder instance to check and to potentially append.</param>
    private void AppendVpuIfNotContained(IVpuBuilder vpuBuilder)
    {
      // Reference equality on the builder makes repeated calls for the same builder no-ops.
      if (!this.handledVpuBuilders.Contains(vpuBuilder))
      {
        // Check if the ID is already in use, otherwise create a new VPU
        if (!this.CurrentSimulationSystem.Vpus.Contains(vpuBuilder.Id))
        {
          // A VPU is added only when the Id is absent, so an Id loaded from an archive keeps its
          // existing VPU and data.
          var newVpu = this.CurrentSimulationSystem.AddNewVpu(vpuBuilder.Id);
          newVpu.Name = vpuBuilder.Name;
          new NewVpuBuildTargetUsedMessage(vpuBuilder.Name).Submit();
        }
        else
        {
          var existingVpu = this.CurrentSimulationSystem.Vpus[vpuBuilder.Id];
          existingVpu.Name = vpuBuilder.Name;
          new UsingExistingVpuAsBuildTargetMessage(existingVpu, vpuBuilder.Name).Submit();
        }

        this.handledVpuBuilders.Add(vpuBuilder);
      }
    }

    /// <summary>
    /// Configures the current <see cref="rpPersistenceManager"/> instance for save and load operation by applying all required options.
    /// </summary>
    /// <returns>An <see cref="IPersistenceOptions"/> instance acquired from <see cref="CreateNewPersistenceSettings"/>, that has been modified to configure the <see cref="rpPersistenceManager"/> component as required.</returns>
    private IPersistenceOptions ConfigurePersistenceManager()
    {
      var options = this.rpPersistenceManager.CreateNewPersistenceSettings();
      // The same options are used for loading and saving, so both see the same validation
      // settings.
      options.OpenSimulationApplicationExternally = true;
      options.PerformValidation = true;
      options.ResetOptionsAfterExecution = true;
      return options;
    }

    /// <summary>
    /// Releases all managed and unmanaged resources of this instance.
    /// </summary>
    /// <param name="disposing">Whether this method was called from within Dispose() or just during finalization.</param>
    private void Dispose(bool disposing)
    {
      // Only the explicit Dispose path releases the archive content; the finalizer path touches no
      // managed objects.
      if (!this.disposed)
      {
        if (disposing)
        {
          // Release managed resources
          if (null != this.currentArchiveContent)
          {
            this.currentArchiveContent.Dispose();
          }
        }
      }

      this.disposed = true;
    }

    /// <summary>
    /// Distributes mergable topology parts within the current <see cref="SimulationSystemForMerge"/> instance.
    /// </summary>
    private void DistributeMergableTopologyParts()
    {
      // The property creates the topology on demand, so this null check cannot trigger.
      if (null == this.SimulationSystemForMerge)
      {
        return;
      }

      //Return if any builder is unhandled until now
      if (this.handledVpuBuilders.Count < this.owner.VpuBuilders.Count())
      {
        return;
      }

      // Now ensure all handled builders are in the current model
      foreach (IVpuBuilder vpuBuilder in this.owner.VpuBuilders)
      {
        // Builders without an Id are left out because they have no VPU entry to append under.
        if (Guid.Empty != vpuBuilder.Id)
        {
          this.AppendVpuIfNotContained(vpuBuilder);
        }
      }

      var mergeTopologyInformation = this.SimulationSystemForMerge;
      // Topology is read only after every VPU is in the model, so the lookups by Id below can find
      // each builder's entry.
      mergeTopologyInformation.ReadInformation();
      // Register necessary components afterwards
      foreach (VpuBuilder vpuBuilder in this.owner.VpuBuilders.OfType<VpuBuilder>())
      {
        if (Guid.Empty == vpuBuilder.Id) { continue; }

        var vpuTopology = mergeTopologyInformation.Vpus[vpuBuilder.Id];

        // Only the concrete VpuTopology type can hold the associated builder; other
        // implementations are still registered below.
        if (vpuTopology is VpuTopology)
        {
          ((VpuTopology)vpuTopology).AssociatedBuilder = vpuBuilder;
        }

        // Register this builder and all instances in here
        this.RegisterVpuMetaData(vpuBuilder);
      }
    }

    /// <summary>
    /// Updates <see cref="ProjectConfiguration"/> values of the current <see cref="CurrentSimulationSystem"/> instance.
    /// </summary>
    private void UpdateProjectConfiguration()
    {
      var projectConfiguration = this.CurrentSimulationSystem.ProjectConfiguration;
      if (null != projectConfiguration)
      {
        // A NaN or negative simulation time is replaced by positive infinity, meaning no time
        // limit.
        if (Double.IsNaN(projectConfiguration.SimulationTime) || 
            projectConfiguration.SimulationTime < 0)
        {
          projectConfiguration.SimulationTime =
            Double.PositiveInfinity;
        }

        // An infinite or non-positive break time is cleared to NaN, so "no breakpoint" has only
        // one representation.
        if (Double.IsInfinity(projectConfiguration.BreakAtTime) ||
            projectConfiguration.BreakAtTime <= 0)
        {
          projectConfiguration.BreakAtTime = Double.NaN;
        }
      }
    }

    /// <summary>
    /// Returns an existing VPU with the given <paramref name="name"/>.
    /// </summary>
    /// <param name="name">The name of the VPU.</param>
    /// <returns>An existing <see cref="IVpu"/> instance with the given <paramref name="name"/> if it exists, or <strong>null</strong> otherwise.</returns>
    private IVpu GetExistingVpu(string name)
    {
      return this.CurrentSimulationSystem.Vpus.FirstOrDefault(
        vpu => string.Equals(vpu.Name, name, StringComparison.InvariantCulture));
    }

    /// <summary>
    /// Registers meta data of the provided <paramref name="vpuBuilder"/> instance at a new <see cref="SimulationSystem"/> instance using its <see cref="Id"/> property.
    /// </summary>
    /// <param name="vpuBuilder">The VPU builder whose meta data shall be registered.</param>
    private void RegisterVpuMetaData(VpuBuilder vpuBuilder)
    {
      if (vpuBuilder == null) { return; }
      // Both lookups require the Id to already be present in the model and in the topology that
      // was read.
      var vpu = this.CurrentSimulationSystem.Vpus[vpuBuilder.Id];
      var vpuTopology = this.SimulationSystemForMerge.Vpus[vpuBuilder.Id];
      vpuBuilder.ComponentAccessor.RegisterMetaData(vpu, vpuTopology);
    }

    /// <summary>
    /// Creates a new simulation system and resets internal handler properties.
    /// </summary>
    private void ResetSimulationSystem()
    {
      // Let the persistence manager create a new empty model
      this.CurrentSimulationSystem = this.rpPersistenceManager.CreateSimulationSystem(this.owner.Id, this.owner.Name);

      // A null model would break every later access, so construction fails straight away.
      if (null == this.CurrentSimulationSystem)
      {
        throw new SystemBuilderException("Could not create a new simulation system.");
      }

      this.CurrentSimulationSystem.MetaData.Author = this.owner.Author;
      this.CurrentSimulationSystem.MetaData.Description = this.owner.Description;

      // Clearing the topology makes PerformMerge skip WriteInformation until a topology is rebuilt
      // for the new model.
      this.simulationSystemForMerge = null;
    }
    #endregion
  }
}
