/*
 * Extends IConnection with five read-only detail lists: encryption, integrity check, max jitter,
 * max transfer time and reliability, each a nested type of AssemblyConnection.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    public interface IAssemblyConnection : IConnection
    {
        AssemblyConnection.EncrytionDetailList Encryption { get; }

        AssemblyConnection.IntegrityCheckDetailList IntegrityCheck { get; }

        AssemblyConnection.MaxJitterDetailList MaxJitter { get; }

        AssemblyConnection.MaxTransferTimeDetailList MaxTransferTime { get; }

        AssemblyConnection.ReliabilityDetailList Reliability { get; }
    }
}
