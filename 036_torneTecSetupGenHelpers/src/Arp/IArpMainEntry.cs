using System.Collections.Generic;

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// The ARP entry of a bootstrapper instance with the per-feature reference counts and the
    /// releases (DVDs) that reference the instance, both kept under its registry key.
    /// </summary>
    public interface IArpMainEntry : IArpEntry
    {
        string CreationTimestamp { get; }

        /// <summary>Releases read at session start (filled by the master setup).</summary>
        List<string> ReferencedReleaseList { get; set; }

        /// <summary>Feature reference counts read at session start (filled by the master setup).</summary>
        Dictionary<string, int> FeatureRefCounts { get; set; }

        List<string> GetReferencedRelasesFromRegistry();

        void SetReferencedReleaseToRegistry(string release);

        void ClearReferencedReleaseFromRegistry(string release);

        Dictionary<string, int> GetAllFeatureRefCountsFromRegistry();

        int GetFeatureRefCountFromRegistry(string feature);

        void IncrementFeatureRefCountRegistry(string feature);

        void DecrementFeatureRefCountRegistry(string feature);
    }
}
