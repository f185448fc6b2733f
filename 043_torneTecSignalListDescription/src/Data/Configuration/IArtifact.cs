/*
 * Describes an object that exposes a readable and writable storage key.
 */
using torneTec.Atlas.Core.Interfaces;

namespace torneTec.SignalListDescription.Data.Configuration
{
    public interface IArtifact
    {
        IStorageKey StorageKey { get; set; }
    }
}
