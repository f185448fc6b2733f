using System;
using System.Linq;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    /// How far a client may act on the simulator, from no access up to exclusive access. The
    /// native access restriction service knows three grades (no access, read, full); Read and
    /// Full are its names for ReadOnly and ReadWrite.
    /// </summary>
    [DataContract]
    public enum AccessLevel
    {
        [EnumMember] NoAccess = 0,
        [EnumMember] ReadOnly = 1,
        Read = ReadOnly,
        [EnumMember] ReadWrite = 2,
        Full = ReadWrite,
        [EnumMember] Exclusive = 3,
    }

    /// <summary>
    /// Identifies a client of the simulator: its host (host id, network id, name), its process
    /// and thread and the user account it runs under.
    /// </summary>
    public interface IClientInfo
    {
        uint[] HostId { get; }
        uint[] NetworkId { get; }
        uint ProcessId { get; }
        uint ThreadId { get; }
        string HostName { get; }
        string ProcessName { get; }
        string WinUserAccountName { get; }
    }

    /// <summary>
    /// A client of the simulator as it connects or as the access restriction service lists it;
    /// two infos are the same client when host, network, process and thread match.
    /// </summary>
    [DataContract]
    public class ClientInfo : IClientInfo
    {
        public ClientInfo()
        {
            HostId = new uint[2];
            NetworkId = new uint[4];
        }

        [DataMember] public uint[] HostId { get; set; }
        [DataMember] public uint[] NetworkId { get; set; }
        [DataMember] public uint ProcessId { get; set; }
        [DataMember] public uint ThreadId { get; set; }
        [DataMember] public string HostName { get; set; }
        [DataMember] public string ProcessName { get; set; }
        [DataMember] public string WinUserAccountName { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as IClientInfo;
            return other != null
                && HostId.SequenceEqual(other.HostId)
                && NetworkId.SequenceEqual(other.NetworkId)
                && ProcessId == other.ProcessId
                && ThreadId == other.ThreadId;
        }

        public override int GetHashCode()
        {
            return HostId.Aggregate(17, (hash, part) => hash * 31 + (int)part) ^ (int)ProcessId ^ ((int)ThreadId << 16);
        }

        public override string ToString()
        {
            return string.Format("{0}@{1} ({2}, process {3})", WinUserAccountName, HostName, ProcessName, ProcessId);
        }
    }

    /// <summary>
    /// The settings of a simulation a client reads or changes.
    /// </summary>
    [DataContract]
    public enum SimulationSetting
    {
        [EnumMember] SimulationId,
        [EnumMember] SimulationName,
        [EnumMember] State,
        [EnumMember] CurrentTime,
        [EnumMember] StepTime,
        [EnumMember] PauseTime,
        [EnumMember] StopTime,
        [EnumMember] EnableRealTimeSimulation,
        [EnumMember] RealTimeAccelerationFactor,
        [EnumMember] EnableLogging,
        [EnumMember] EnableBusLogging,
    }

    /// <summary>
    /// The settings of one VPU a client changes: the drift and offset of its clock.
    /// </summary>
    [DataContract]
    public enum VpuSetting
    {
        [EnumMember] Drift,
        [EnumMember] Offset,
    }
}
