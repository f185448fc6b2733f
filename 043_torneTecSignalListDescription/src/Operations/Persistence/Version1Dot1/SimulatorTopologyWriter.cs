/*
 * Turns the manager's stored topology text back into a JSON object, or an empty object when there
 * is no topology or its text is empty; text that is not a JSON object makes JObject.Parse throw.
 */
using torneTec.SignalListDescription.Data.SimulatorTopology;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot1;

internal class SimulatorTopologyWriter : ISimulatorTopologyWriter
{
    public JObject WriteSimulatorTopology(ISimulatorManager simulatorManager)
    {
        return !string.IsNullOrEmpty(simulatorManager.SimulatorTopology?.Topology)
            ? JObject.Parse(simulatorManager.SimulatorTopology.Topology)
            : new JObject();
    }
}
