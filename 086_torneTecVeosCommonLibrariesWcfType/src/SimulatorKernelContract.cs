/*
 * Declares the duplex WCF contract through which clients drive the simulator kernel, and the
 * callback contract the kernel uses to report back. SessionMode.Required ties each client to one
 * session, so the binding must support sessions, and that session's callback channel carries the
 * one-way notifications. The property interfaces describe the data the operations return.
 * IVariableDescriptor and IStimulusVariable declare no members and serve only as parameter types.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    /// Remote control contract of the simulator kernel; every call is keyed by the caller's WCF session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISimulatorKernelServiceCallback))]
    public interface ISimulatorKernelService
    {
        [OperationContract] void Connect(IClientInfo clientInfo);
        [OperationContract] void Disconnect(bool forceShutdown);
        [OperationContract] bool RestrictAccess(AccessLevel accessLevel);
        [OperationContract] AccessLevel GetAccessLevel();
        [OperationContract] ISimulationProperties GetSimulationProperties();
        /// <summary>
        /// The value is typed object, so its runtime type must be one the channel's serializer can
        /// carry; the same holds for the setting-changed callbacks and SetVpuSetting.
        /// </summary>
        [OperationContract] void SetSimulationSetting(SimulationSetting simulationSetting, object value);
        [OperationContract] ISimulationSystemProperties GetSimulationSystemProperties();
        [OperationContract] IList<IVpuProperties> GetVpuProperties();
        [OperationContract] void SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value);
        /// <summary>
        /// comPorts is a sequence of Guid and uint pairs; the serializer enumerates it when the
        /// message is built, so a deferred query runs at that moment on the calling thread.
        /// </summary>
        [OperationContract] void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts);
        [OperationContract] void Reset();
        [OperationContract] void Start(bool withDebugger);
        [OperationContract] void Pause();
        [OperationContract] void Step(bool withDebugger);
        [OperationContract] void Stop();
        [OperationContract] bool IsOsaFileInitialized(string osaFile);
        /// <summary>
        /// Returns a uint, so target addresses in this contract are 32 bits wide, the same width
        /// ReadTargetArray and WriteTargetArray take.
        /// </summary>
        [OperationContract] uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable);
        /// <summary>
        /// The data comes back as a flat byte array; how numberOfElements elements of baseType are
        /// laid out in it is up to the kernel.
        /// </summary>
        [OperationContract] byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements);
        [OperationContract] void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values);
        [OperationContract] void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable);
    }

    /// <summary>
    /// Callbacks the simulator kernel sends to its connected clients.
    /// </summary>
    public interface ISimulatorKernelServiceCallback
    {
        /// <summary>
        /// Every callback is one-way: the kernel does not wait for the client, gets no return value
        /// and learns of no exception the client throws while handling it.
        /// </summary>
        [OperationContract(IsOneWay = true)] void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType);
        [OperationContract(IsOneWay = true)] void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList);
        [OperationContract(IsOneWay = true)] void SimulationReseted();
        [OperationContract(IsOneWay = true)] void SimulationStarted();
        [OperationContract(IsOneWay = true)] void SimulationPaused();
        [OperationContract(IsOneWay = true)] void SimulationResumedFromPause();
        [OperationContract(IsOneWay = true)] void SimulationCompleted(SimulationCompletionReason simulationCompletionReason);
        [OperationContract(IsOneWay = true)] void SimulationTime(double simulationTime);
        [OperationContract(IsOneWay = true)] void SimulationSettingChanged(SimulationSetting simulationSetting, object value);
        [OperationContract(IsOneWay = true)] void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value);
    }

    /// <summary>Changeable settings and state of the running simulation.</summary>
    public interface ISimulationProperties
    {
        /// <summary>
        /// Only getters are declared; the contract offers SetSimulationSetting, not setters, as its
        /// way to change settings.
        /// </summary>
        double CurrentTime { get; }
        bool EnableBusLogging { get; }
        bool EnableLogging { get; }
        bool EnableRealTimeSimulation { get; }
        double PauseTime { get; }
        double RealTimeAccelerationFactor { get; }
        Guid SimulationId { get; }
        string SimulationName { get; }
        SimulatorState State { get; }
        double StepTime { get; }
        double StopTime { get; }
    }

    /// <summary>Describes the loaded simulation system.</summary>
    public interface ISimulationSystemProperties
    {
        string Author { get; }
        DateTime BuildTime { get; }
        string Description { get; }
        string FilePath { get; }
        Guid Id { get; }
        string Name { get; }
    }

    /// <summary>Describes one VPU of the loaded simulation system.</summary>
    public interface IVpuProperties
    {
        Guid Id { get; }
        uint ApplicationId { get; }
        string Hash { get; }
        string Name { get; }
        string Author { get; }
        string Description { get; }
        DateTime BuildTime { get; }
        int XcpPort1 { get; }
        int XcpPort2 { get; }
        bool HasXcp { get; }
        bool HasDsDaq { get; }
        uint BaudRate { get; }
        bool HasMotionService { get; }
        bool HasRtt { get; }
        uint SerialComPortId { get; }
        double Drift { get; }
        double Offset { get; }
    }

    /// <summary>A variable of a VPU whose target address is looked up by symbol.</summary>
    public interface IVariableDescriptor
    {
    }

    /// <summary>A stimulus applied to a variable of a VPU.</summary>
    public interface IStimulusVariable
    {
    }
}
