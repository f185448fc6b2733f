using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.SimulatorKernel
{
    /// <summary>
    /// Manages the simulation of the kernel: loads an OSA archive, drives the backplane and reports its events.
    /// </summary>
    public interface ISimulationServer
    {
        event Action<ISimulationSystemProperties, IList<IVpuProperties>> SimulationDownloaded;

        event Action SimulationReseted;

        event Action SimulationStarted;

        event Action<SimulationCompletionReason> SimulationCompleted;

        event Action SimulationPaused;

        event Action SimulationResumedFromPause;

        ISimulationSystemProperties SimulationSystemProperties { get; }

        IList<IVpuProperties> VpuProperties { get; }

        ISimulationProperties SimulationProperties { get; }

        bool SetSimulationSetting(SimulationSetting simulationSetting, object newValue, out object oldValue);

        bool SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value, out object oldValue);

        void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts = null);

        void Reset();

        void Start(bool withDebugger = false);

        void Pause();

        void Step(bool withDebugger = false);

        void Stop();

        bool IsOsaFileInitialized(string osaFile);

        uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable);

        byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements);

        void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values);

        void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable);
    }

    /// <summary>
    /// Keeps the connected clients of the kernel and the access level each one holds.
    /// </summary>
    public interface IAccessRestrictionServer
    {
        IEnumerable<IClientInfo> AllConnectedVeosClients { get; }

        AccessLevel GetAccessLevel(string sessionId);

        IClientInfo GetClientInfo(string sessionId);
    }
}

namespace torneTec.Veos.Common.Components
{
    using System;
    using torneTec.Veos.Common.Components.SimulatorKernel;

    /// <summary>
    /// Provided port of the simulator kernel component.
    /// </summary>
    public interface ISimulatorKernel
    {
        /// <summary>Raised when the last client has disconnected with a forced shutdown.</summary>
        event Action Shutdown;

        IAccessRestrictionServer AccessRestrictionServer { get; }

        ISimulationServer SimulationServer { get; }

        void StartServices();

        void StopServices();
    }
}
