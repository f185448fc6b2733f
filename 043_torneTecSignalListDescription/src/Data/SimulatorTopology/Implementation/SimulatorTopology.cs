/*
 * Immutable pair of a version and raw topology text; the version falls back to 1.0.0 when none is
 * given or the string fails Version.TryParse, so "abc" yields 1.0.0.
 */
namespace torneTec.SignalListDescription.Data.SimulatorTopology.Implementation;

internal class SimulatorTopology : ISimulatorTopology
{
    private readonly Version defaultVersion = new(1, 0, 0);
    internal SimulatorTopology(string topology)
    {
        Version = defaultVersion;
        Topology = topology;
    }

    internal SimulatorTopology(string versionString,string topology)
    {
        Version = Version.TryParse(versionString, out var parsedVersion) ? parsedVersion : defaultVersion;

        Topology = topology;
    }

    public Version Version { get; }
    
    public string Topology { get; }
}
