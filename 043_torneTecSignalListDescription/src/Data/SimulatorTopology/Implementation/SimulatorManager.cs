/*
 * Holds at most one current simulator topology: each Create call builds a new one, replaces the
 * previous one and returns it, and Clear drops it so SimulatorTopology reads null.
 */
namespace torneTec.SignalListDescription.Data.SimulatorTopology.Implementation;

internal class SimulatorManager : ISimulatorManager
{

    public ISimulatorTopology? SimulatorTopology { get; private set; }
    
    public ISimulatorTopology CreateSimulatorTopology(string topology)
    {
        return SimulatorTopology = new SimulatorTopology(topology);
    }

    public ISimulatorTopology CreateSimulatorTopology(string version,string topology)
    {
        return SimulatorTopology = new SimulatorTopology(version,topology);
    }

    public void Clear()
    {
        SimulatorTopology = null;
    }
}
