namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq;
  using torneTec.Veos.Common.Components.PersistenceManager;
  using torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes;
  using torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes.Exceptions;
  using torneTec.Veos.Common.Libraries.VeosCore.Preferences;
  using torneTec.Veos.Common.Libraries.VeosCore.Tools;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;
  using torneTec.Veos.Common.Libraries.VeosTypes;
  using torneTec.Veos.Common.Libraries.WcfTypes;

  /// <summary>
  /// WCF service that supports managing a simulation.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  internal partial class SimulationServer : ISimulationServer
  {
    /// <summary>
    /// The single instance of the simulation server.
    /// </summary>
    private static ISimulationServer instance = new SimulationServer();

    /// <summary>
    /// Locking object to make methods that access simulation components thread-safe.
    /// </summary>
    private object lockObject = new object();

    /// <summary>
    /// SHA1 hash code which represents a unique verification value for the currently loaded OSA archive.
    /// </summary>
    private string currentOsaArchiveSha1;

    /// <summary>
    /// Path to the OSA archive that is currently used to load a simulation.
    /// </summary>
    private string currentOsaArchive;

    /// <summary>
    /// Simulation application loaded from the current OSA archive.
    /// </summary>
    private ISimulationApplication currentSimulationApplication;

    /// <summary>
    /// Initializes a new instance of the <see cref="SimulationServer"/> class.
    /// </summary>
    private SimulationServer()
    {
      // Events are wired once here; the private constructor and the static field ensure there is
      // only ever one instance.
      this.ConnectEvents();
    }

    /// <summary>
    /// Gets the single instance of the simulation server.
    /// </summary>
    public static ISimulationServer Instance
    {
      get { return instance; }
    }

    /// <summary>
    /// Gets the simulation system that represents the current simulation model during a simulation.
    /// </summary>
    public ISimulationSystem SimulationSystem
    {
      get { return SimulatorKernelComponent.BackplaneManager.SimulationSystem; }
    }

    /// <summary>
    /// Gets invoked when the simulation download to the simulation backplane has finished.
    /// </summary>
    public event Action<ISimulationSystemProperties, IList<IVpuProperties>> SimulationDownloaded;

    /// <summary>
    /// Gets invoked when the simulation reset has been performed without an error.
    /// </summary>
    public event Action SimulationReseted;

    /// <summary>
    /// Gets invoked when the simulation has been started.
    /// </summary>
    public event Action SimulationStarted;

    /// <summary>
    /// Gets invoked when the simulation has been completed.
    /// </summary>
    public event Action<SimulationCompletionReason> SimulationCompleted;

    /// <summary>
    /// Gets invoked when the simulation has been paused.
    /// </summary>
    public event Action SimulationPaused;

    /// <summary>
    /// Gets invoked when the simulation has been resumed from pause.
    /// </summary>
    public event Action SimulationResumedFromPause;

    /// <summary>
    /// Gets the simulation properties for a simulation that is currently loaded.
    /// </summary>
    public ISimulationSystemProperties SimulationSystemProperties
    {
      get
      {
        lock (this.lockObject)
        {
          // Returns null when nothing is loaded, unlike VpuProperties, which returns an empty
          // list.
          if (this.SimulationSystem == null)
          {
            return null;
          }

          var simulationProperties =
            new SimulationSystemProperties()
              {
                Author = this.SimulationSystem.MetaData.Author,
                BuildTime = this.SimulationSystem.MetaData.GenerationDate,
                Description = this.SimulationSystem.MetaData.Description,
                FilePath = this.currentOsaArchive,
                Id = this.SimulationSystem.Id,
                Name = this.SimulationSystem.Name
              };

          return simulationProperties;
        }
      }
    }

    /// <summary>
    /// Gets a list containing the VPUs properties for a simulation that is currently loaded.
    /// </summary>
    public IList<IVpuProperties> VpuProperties
    {
      get
      {
        lock (this.lockObject)
        {
          // Without a loaded system an empty list is returned, never null, so callers can
          // enumerate the result without checking.
          IList<IVpuProperties> vpuProperties = new List<IVpuProperties>();

          if (this.SimulationSystem == null)
          {
            return vpuProperties;
          }

          foreach (var vpu in this.SimulationSystem.Vpus)
          {
            // Each VPU of the simulation system is expected to be registered with the VPU manager
            // under the same id; the run-time values Drift, Offset and ApplicationId come from
            // that object, the rest from the model.
            var silPilVpu = SimulatorKernelComponent.VpuManager.Vpus[vpu.Id];

            var vpuProperty = new VpuProperties()
              {
                Id = vpu.Id,
                ApplicationId = silPilVpu.ApplicationId,
                Hash = vpu.VpuFileReferences.DownloadFile.Checksum,
                Name = vpu.Name,
                Author = vpu.MetaData.Author,
                Description = vpu.MetaData.Description,
                BuildTime = vpu.MetaData.GenerationDate,
                XcpPort1 = vpu.TargetSoftware.InternalXcpService.TcpPort,
                XcpPort2 = vpu.TargetSoftware.ExternalXcpService.TcpPort,
                HasXcp = vpu.TargetSoftware.Configuration.HasXcp,
                HasDsDaq = vpu.TargetSoftware.Configuration.SmartFeatureManagerConfiguration.HasDsDaq,
                BaudRate = (uint)vpu.TargetSoftware.Configuration.CommandInterpreterSerialBaudRate,
                HasMotionService = vpu.TargetSoftware.Configuration.SmartFeatureManagerConfiguration.HasMotionService,
                HasRtt = vpu.TargetSoftware.Configuration.SmartFeatureManagerConfiguration.HasRealTimeTesting,
                SerialComPortId = (uint)vpu.Configuration.ComPort,
                Drift = silPilVpu.Drift,
                Offset = silPilVpu.Offset,
              };

            vpuProperties.Add(vpuProperty);
          }

          return vpuProperties;
        }
      }
    }

    /// <summary>
    /// Gets simulation setting properties that can be changed.
    /// </summary>
    public ISimulationProperties SimulationProperties
    {
      get
      {
        lock (this.lockObject)
        {
          var backplaneManager = SimulatorKernelComponent.BackplaneManager;

          var properties = new SimulationProperties()
            {
              CurrentTime = backplaneManager.SimulationTime,
              EnableBusLogging = SimulatorPreferences.GenerateBusMessageLog,
              EnableLogging = backplaneManager.Configuration.EnableLogging,
              EnableRealTimeSimulation = backplaneManager.Configuration.EnableRealTimeSimulation,
              PauseTime = backplaneManager.Configuration.PauseTime,
              RealTimeAccelerationFactor = backplaneManager.Configuration.RealTimeAccelerationFactor,
              SimulationId = backplaneManager.Configuration.SimulationId,
              SimulationName = backplaneManager.Configuration.SimulationName,
              State = backplaneManager.State,
              StepTime = backplaneManager.Configuration.StepTime,
              StopTime = backplaneManager.Configuration.StopTime
            };

          return properties;
        }
      }
    }

    /// <summary>
    /// Sets the specified simulation setting property.
    /// </summary>
    /// <param name="simulationSetting">Simulation setting property to set.</param>
    /// <param name="newValue">New value for the simulation setting property.</param>
    /// <param name="oldValue">Previously set value.</param>
    /// <returns>True if the setting has been changed, false otherwise.</returns>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Because of WCF implementation")]
    public bool SetSimulationSetting(SimulationSetting simulationSetting, object newValue, out object oldValue)
    {
      lock (this.lockObject)
      {
        // oldValue stays null for the read-only settings CurrentTime and State; for those
        // valueEqual stays true, so the call returns false and changes nothing.
        oldValue = null;
        bool valueEqual = true;
        // The write is held in a delegate so that nothing is changed when the new value equals the
        // current one; the return value then reports whether a write really happened.
        Action action = null;

        switch (simulationSetting)
        {
          case SimulationSetting.CurrentTime:
          case SimulationSetting.State:
          break;
          case SimulationSetting.EnableBusLogging:
          oldValue = SimulatorPreferences.GenerateBusMessageLog;
          // The cast to the setting's own type throws InvalidCastException when the caller sends a
          // different type, and this happens before any write, so a wrong type never leaves a
          // setting half changed.
          valueEqual = SimulatorPreferences.GenerateBusMessageLog == (bool)newValue;
          action = () => { SimulatorPreferences.GenerateBusMessageLog = (bool)newValue; };
          break;
          case SimulationSetting.EnableLogging:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.EnableLogging;
          valueEqual = SimulatorKernelComponent.BackplaneManager.Configuration.EnableLogging == (bool)newValue;
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.EnableLogging = (bool)newValue; };
          break;
          case SimulationSetting.EnableRealTimeSimulation:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.EnableRealTimeSimulation;
          valueEqual = SimulatorKernelComponent.BackplaneManager.Configuration.EnableRealTimeSimulation == (bool)newValue;
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.EnableRealTimeSimulation = (bool)newValue; };
          break;
          case SimulationSetting.PauseTime:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.PauseTime;
          // Doubles are compared with a helper instead of ==, so a value that differs only within
          // its tolerance counts as unchanged and returns false.
          valueEqual = SimulationUtilities.DoublesEqual(SimulatorKernelComponent.BackplaneManager.Configuration.PauseTime, (double)newValue);
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.PauseTime = (double)newValue; };
          break;
          case SimulationSetting.RealTimeAccelerationFactor:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.RealTimeAccelerationFactor;
          valueEqual = SimulationUtilities.DoublesEqual(SimulatorKernelComponent.BackplaneManager.Configuration.RealTimeAccelerationFactor, (double)newValue);
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.RealTimeAccelerationFactor = (double)newValue; };
          break;
          case SimulationSetting.SimulationId:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.SimulationId;
          valueEqual = SimulatorKernelComponent.BackplaneManager.Configuration.SimulationId == (Guid)newValue;
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.SimulationId = (Guid)newValue; };
          break;
          case SimulationSetting.SimulationName:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.SimulationName;
          valueEqual = SimulatorKernelComponent.BackplaneManager.Configuration.SimulationName == (string)newValue;
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.SimulationName = (string)newValue; };
          break;
          case SimulationSetting.StepTime:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.StepTime;
          valueEqual = SimulationUtilities.DoublesEqual(SimulatorKernelComponent.BackplaneManager.Configuration.StepTime, (double)newValue);
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.StepTime = (double)newValue; };
          break;
          case SimulationSetting.StopTime:
          oldValue = SimulatorKernelComponent.BackplaneManager.Configuration.StopTime;
          valueEqual = SimulationUtilities.DoublesEqual(SimulatorKernelComponent.BackplaneManager.Configuration.StopTime, (double)newValue);
          action = () => { SimulatorKernelComponent.BackplaneManager.Configuration.StopTime = (double)newValue; };
          break;
          // A setting not listed here is rejected instead of being silently ignored.
          default: throw new ArgumentOutOfRangeException("simulationSetting");
        }

        if (!valueEqual)
        {
          action();
          return true;
        }

        return false;
      }
    }

    /// <summary>
    /// Sets a VPU specific setting.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <param name="vpuSetting">Settings id to set.</param>
    /// <param name="value">Value for the specified vpu setting. The value type has to match the simulation setting type.</param>
    /// <param name="oldValue">Previously set value.</param>
    /// <returns>True if the setting has been changed, false otherwise.</returns>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Because of WCF implementation")]
    public bool SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value, out object oldValue)
    {
      lock (this.lockObject)
      {
        // The VPU is looked up first, so an unknown id throws before oldValue is assigned and
        // before any cast of value.
        var vpu = this.GetVpu(vpuId);

        oldValue = null;
        bool valueEqual;
        Action action = null;

        switch (vpuSetting)
        {
          case VpuSetting.Drift:
          oldValue = vpu.Drift;
          // As with the simulation settings, a value of the wrong type fails in the cast before
          // anything is written.
          valueEqual = SimulationUtilities.DoublesEqual(vpu.Drift, (double)value);
          action = () => { vpu.Drift = (double)value; };
          break;
          case VpuSetting.Offset:
          oldValue = vpu.Offset;
          valueEqual = SimulationUtilities.DoublesEqual(vpu.Offset, (double)value);
          action = () => { vpu.Offset = (double)value; };
          break;
          default: throw new ArgumentOutOfRangeException("vpuSetting");
        }

        if (!valueEqual)
        {
          action();
          return true;
        }

        return false;
      }
    }

    /// <summary>
    /// Initializes the simulation backplane with the data of the specified OSA file.
    /// </summary>
    /// <param name="osaFile">OSA file to load.</param>
    /// <param name="comPorts">A mapping of VPU ids for PIL VPUs and the COM port they should use.</param>
    /// <exception cref="SimulatorKernelException">Thrown if two PIL VPUs use the same COM port.</exception>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Because of WCF implementation")]
    public void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts = null)
    {
      // The list is copied into a dictionary before anything is loaded, so a VPU id given twice
      // makes Dictionary.Add throw ArgumentException while no archive is open yet and nothing
      // needs cleaning up.
      lock (this.lockObject)
      {
        IDictionary<Guid, uint> communicationPorts = new Dictionary<Guid, uint>();
        if (comPorts != null)
        {
          foreach (var pair in comPorts)
          {
            communicationPorts.Add(pair);
          }
        }

        try
        {
          var simulationSystem = this.LoadOsaArchive(osaFile, communicationPorts);

          SimulatorKernelComponent.BackplaneManager.Initialize(simulationSystem);
        }
        catch (Exception)
        {
          this.UnloadOsaArchive();

          throw;
        }
      }
    }

    /// <summary>
    /// Resets the simulation backplane.
    /// </summary>
    public void Reset()
    {
      lock (this.lockObject)
      {
        // The backplane is reset before the archive is closed, so it no longer uses the
        // application's data when that data is released.
        SimulatorKernelComponent.BackplaneManager.Reset();

        this.UnloadOsaArchive();
      }
    }

    /// <summary>
    /// Starts a simulation run with the currently loaded OSA file.
    /// </summary>
    /// <param name="withDebugger">If true, start the simulation with debugger.</param>
    public void Start(bool withDebugger = false)
    {
      lock (this.lockObject)
      {
        SimulatorKernelComponent.BackplaneManager.Start(withDebugger);
      }
    }

    /// <summary>
    /// Pause the simulation run.
    /// </summary>
    public void Pause()
    {
      lock (this.lockObject)
      {
        SimulatorKernelComponent.BackplaneManager.Pause();
      }
    }

    /// <summary>
    /// Step one time step.
    /// </summary>
    /// <param name="withDebugger">If true, step the simulation with debugger.</param>
    public void Step(bool withDebugger = false)
    {
      lock (this.lockObject)
      {
        SimulatorKernelComponent.BackplaneManager.Step(withDebugger);
      }
    }

    /// <summary>
    /// Stops the simulation run.
    /// </summary>
    public void Stop()
    {
      lock (this.lockObject)
      {
        SimulatorKernelComponent.BackplaneManager.Stop(true);
      }
    }

    /// <summary>
    /// Verifies if the currently loaded OSA archive is the same as the file specified by the argument.
    /// </summary>
    /// <param name="osaFile">OSA file to check.</param>
    /// <returns>True if the currently loaded OSA archive is the same as the file specified by the argument.</returns>
    public bool IsOsaFileInitialized(string osaFile)
    {
      lock (this.lockObject)
      {
        // A missing file is never treated as loaded, even when its path matches the recorded one.
        if (!System.IO.File.Exists(osaFile))
        {
          return false;
        }

        // Content is compared by hash rather than by path, so a changed file at the same path
        // counts as not initialized, and a copy of the same file elsewhere counts as initialized.
        if (this.SimulationSystem == null || string.IsNullOrWhiteSpace(this.currentOsaArchiveSha1))
        {
          return false;
        }

        return HashingHelper.VerifyHashForFileReference(this.currentOsaArchiveSha1, osaFile);
      }
    }

    /// <summary>
    /// Determines the target address of a variable on the specified VPU.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <param name="symbolName">Symbol name of the read target variable.</param>
    /// <param name="variable">VPU variable to determine the address from.</param>
    /// <returns>
    /// Address of the variable on the target.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Because of WCF implementation")]
    public uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable)
    {
      lock (this.lockObject)
      {
        return this.GetVpu(vpuId).DetermineTargetAddress(symbolName, variable);
      }
    }

    /// <summary>
    /// Reads an array of target variables from the specified VPU.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <param name="baseType">Data type of the read target variables.</param>
    /// <param name="address">Start address on the target of the read target variables.</param>
    /// <param name="numberOfElements">Number of elements of the read target variables.</param>
    /// <returns>
    /// Values of the target variables in binary format.
    /// </returns>
    public byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements)
    {
      lock (this.lockObject)
      {
        var data = this.GetVpu(vpuId).ReadTargetArray(address, baseType, numberOfElements);
        return data;
      }
    }

    /// <summary>
    /// Writes an array of target variables to the specified VPU.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <param name="baseType">Data type of the written target variables.</param>
    /// <param name="address">Start address on the target of the written target variables.</param>
    /// <param name="numberOfElements">Number of elements of the written target variables.</param>
    /// <param name="values">Values of the target variables in binary format (float 4 byte, double 8 byte, boolean 1 byte).</param>
    public void WriteTargetArray(Guid vpuId, BaseType baseType, UInt32 address, UInt32 numberOfElements, Byte[] values)
    {
      lock (this.lockObject)
      {
        this.GetVpu(vpuId).WriteTargetArray(address, values, baseType, numberOfElements);
      }
    }

    /// <summary>
    /// Writes the value of a stimulus variable to the target.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <param name="stimulusVariable">Stimulus variable to set the value for.</param>
    public void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable)
    {
      lock (this.lockObject)
      {
        this.GetVpu(vpuId).SetStimulusVariable(stimulusVariable);
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationDownloaded"/> event.
    /// </summary>
    /// <param name="simulationSystemProperties">Properties of the downloaded simulation system.</param>
    /// <param name="vpuPropertiesList">Properties of the downloaded VPUs.</param>
    private void InvokeSimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList)
    {
      // Each raise checks for subscribers first, because invoking an event with no handlers would
      // throw NullReferenceException.
      if (this.SimulationDownloaded != null)
      {
        this.SimulationDownloaded(simulationSystemProperties, vpuPropertiesList);
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationReseted"/> event.
    /// </summary>
    private void InvokeSimulationReseted()
    {
      if (this.SimulationReseted != null)
      {
        this.SimulationReseted();
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationStarted"/> event.
    /// </summary>
    private void InvokeSimulationStarted()
    {
      if (this.SimulationStarted != null)
      {
        this.SimulationStarted();
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationCompleted"/> event.
    /// </summary>
    /// <param name="completionReason">Reason why the simulation has been completed.</param>
    private void InvokeSimulationCompleted(SimulationCompletionReason completionReason)
    {
      if (this.SimulationCompleted != null)
      {
        this.SimulationCompleted(completionReason);
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationPaused"/> event.
    /// </summary>
    private void InvokeSimulationPaused()
    {
      if (this.SimulationPaused != null)
      {
        this.SimulationPaused();
      }
    }

    /// <summary>
    /// Raises the <see cref="SimulationResumedFromPause"/> event.
    /// </summary>
    private void InvokeSimulationResumedFromPause()
    {
      if (this.SimulationResumedFromPause != null)
      {
        this.SimulationResumedFromPause();
      }
    }

    /// <summary>
    /// Loads an OSA archive and creates a new simulation system that is ready to download to all components.
    /// </summary>
    /// <param name="osaArchive">OSA archive file to load.</param>
    /// <param name="comPorts">A mapping of VPU ids for PIL VPUs and the COM port they should use.</param>
    /// <returns>Initialized simulation system instance.</returns>
    private ISimulationSystem LoadOsaArchive(string osaArchive, IDictionary<Guid, uint> comPorts)
    {
      this.currentSimulationApplication = SimulatorKernelComponent.PersistenceManager.LoadArchive(osaArchive);
      var simulationSystem = this.currentSimulationApplication.SimulationSystem;

      // Change the COM port of a PIL VPU if a port is given for it and make sure no two PIL VPUs use the same COM port.
      foreach (var vpu1 in simulationSystem.Vpus)
      {
        // Only PIL VPUs, meaning any mode other than SIL, take part; SIL VPUs keep their
        // configured port and are never compared.
        if (vpu1.TargetSimulationModule.VpuMode != VpuMode.SIL)
        {
          if (comPorts.ContainsKey(vpu1.Id))
          {
            // The uint is cast straight to SerialPortEnum, so a number with no named member is
            // stored as it is rather than rejected here.
            vpu1.Configuration.ComPort = (SerialPortEnum)comPorts[vpu1.Id];
          }
        }
      }

      foreach (var vpu1 in simulationSystem.Vpus)
      {
        if (vpu1.TargetSimulationModule.VpuMode != VpuMode.SIL)
        {
          
          // Every ordered pair of distinct PIL VPUs is compared, so the work grows with the square
          // of the VPU count; the first pair found with equal ports ends the load with a
          // SimulatorKernelException.
          foreach (var vpu2 in simulationSystem.Vpus)
          {
            if (vpu1.Id != vpu2.Id && vpu2.TargetSimulationModule.VpuMode != VpuMode.SIL)
            {
              if (vpu1.Configuration.ComPort == vpu2.Configuration.ComPort)
              {
                throw new SimulatorKernelException(string.Format("PIL VPUs '{0}' and '{1}' have the same COM port", vpu1.Name, vpu2.Name));
              }
            }
          }
        }
      }

      // Path and hash are recorded only after the port check has passed, so a rejected archive
      // never becomes the current one; the full path keeps FilePath independent of the working
      // directory that a relative path depended on.
      this.currentOsaArchive = System.IO.Path.GetFullPath(osaArchive);
      // This hash is what IsOsaFileInitialized compares against later, so it must be taken from
      // the same file that was just loaded.
      this.currentOsaArchiveSha1 = HashingHelper.CreateHashForFileReference(osaArchive);
      
      return simulationSystem;
    }

    /// <summary>
    /// Cleans the OSA archive after it has been downloaded to all components or a download error has occured.
    /// </summary>
    private void UnloadOsaArchive()
    {
      if (this.currentSimulationApplication != null)
      {
        // Closing releases the loaded application, and clearing the field makes a second unload,
        // for example from Reset after a failed Initialize, do nothing.
        this.currentSimulationApplication.Close();
        this.currentSimulationApplication = null;
      }

      // Empty strings rather than null; IsOsaFileInitialized treats both the same through
      // IsNullOrWhiteSpace.
      this.currentOsaArchive = string.Empty;
      this.currentOsaArchiveSha1 = string.Empty;
    }

    /// <summary>
    /// Gets the VPU with the specified id.
    /// </summary>
    /// <param name="vpuId">Vpu id for the target VPU.</param>
    /// <returns>The VPU with the specified id.</returns>
    private torneTec.Veos.Components.VpuManager.ISilPilVpu GetVpu(Guid vpuId)
    {
      // The indexer may return null for an unknown id; that case is turned into a
      // SimulatorKernelException that names the id.
      var silPilVpu = SimulatorKernelComponent.VpuManager.Vpus[vpuId];
      if (silPilVpu == null)
      {
        throw new SimulatorKernelException(string.Format("VPU with VPU id '{0}' not found.", vpuId.ToString()));
      }

      return silPilVpu;
    }

    /// <summary>
    /// Invokes the <see cref="SimulationDownloaded"/> event.
    /// </summary>
    private void OnSimulationDownloaded()
    {
      // Both property getters take lockObject; the lock is reentrant, so this also works when the
      // callback arrives on a thread that already holds it.
      this.InvokeSimulationDownloaded(this.SimulationSystemProperties, this.VpuProperties);
    }

    /// <summary>
    /// Invokes the <see cref="SimulationCompleted"/> event.
    /// </summary>
    /// <param name="reason">Reason why the simulation has been completed.</param>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Must be handled by the WCF service.")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Because of WCF implementation")]
    private void OnSimulationCompleted(SimulationCompletionReason reason)
    {
      if (reason == SimulationCompletionReason.ErrorInKernel)
      {
        // We cannot reuse the OSA archive in the case of a simulation error because this might leave the downloaded target binaries in an unwanted state.
        this.UnloadOsaArchive();
      }

      this.InvokeSimulationCompleted(reason);
    }
  }
}
