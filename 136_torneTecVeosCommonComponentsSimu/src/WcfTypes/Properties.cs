/*
 * Defines data contracts for sending to clients: the running simulation's settings and state, the
 * loaded system's description and the details of each VPU, plus the exception the simulator kernel
 * raises. Each class implements its matching interface and marks every property with DataMember,
 * so all of them are serialized. A property added without that attribute would be left out of the
 * message. SimulatorKernelException keeps the protected serialization constructor so the exception
 * can be rebuilt after it has been serialized.
 */
using System;
using System.Runtime.Serialization;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes
{
    /// <summary>Settings and state of the running simulation as sent to clients.</summary>
    [DataContract]
    public class SimulationProperties : ISimulationProperties
    {
        /// <summary>
        /// These contracts enforce no unit or range on the time values, so sender and receiver must
        /// agree on their meaning.
        /// </summary>
        [DataMember] public double CurrentTime { get; set; }
        [DataMember] public bool EnableBusLogging { get; set; }
        [DataMember] public bool EnableLogging { get; set; }
        [DataMember] public bool EnableRealTimeSimulation { get; set; }
        [DataMember] public double PauseTime { get; set; }
        [DataMember] public double RealTimeAccelerationFactor { get; set; }
        /// <summary>
        /// Guid.Empty is the value a receiver sees when the sender leaves this unset.
        /// </summary>
        [DataMember] public Guid SimulationId { get; set; }
        [DataMember] public string SimulationName { get; set; }
        [DataMember] public SimulatorState State { get; set; }
        [DataMember] public double StepTime { get; set; }
        [DataMember] public double StopTime { get; set; }
    }

    /// <summary>The loaded simulation system as sent to clients.</summary>
    [DataContract]
    public class SimulationSystemProperties : ISimulationSystemProperties
    {
        [DataMember] public string Author { get; set; }
        [DataMember] public DateTime BuildTime { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string FilePath { get; set; }
        [DataMember] public Guid Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    /// <summary>One VPU of the loaded simulation system as sent to clients.</summary>
    [DataContract]
    public class VpuProperties : IVpuProperties
    {
        [DataMember] public Guid Id { get; set; }
        [DataMember] public uint ApplicationId { get; set; }
        [DataMember] public string Hash { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Author { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public DateTime BuildTime { get; set; }
        [DataMember] public int XcpPort1 { get; set; }
        [DataMember] public int XcpPort2 { get; set; }
        [DataMember] public bool HasXcp { get; set; }
        [DataMember] public bool HasDsDaq { get; set; }
        [DataMember] public uint BaudRate { get; set; }
        [DataMember] public bool HasMotionService { get; set; }
        [DataMember] public bool HasRtt { get; set; }
        [DataMember] public uint SerialComPortId { get; set; }
        [DataMember] public double Drift { get; set; }
        [DataMember] public double Offset { get; set; }
    }
}

namespace torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes.Exceptions
{
    /// <summary>Thrown when the simulator kernel rejects a request.</summary>
    [Serializable]
    public class SimulatorKernelException : OffSimBaseException
    {
        public SimulatorKernelException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure as InnerException for callers that unwrap it.
        /// </summary>
        public SimulatorKernelException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The serializer needs this constructor for Serializable exceptions; it restores only the
        /// base state, because this class adds no fields.
        /// </summary>
        protected SimulatorKernelException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
