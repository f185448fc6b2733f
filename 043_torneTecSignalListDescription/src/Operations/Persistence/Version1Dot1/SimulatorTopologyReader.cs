/*
 * Reads the simulator topology section by storing its whole JSON text in the manager, which
 * replaces any earlier topology; a Version property, when present, is passed along for parsing.
 */
using torneTec.SignalListDescription.Data.SimulatorTopology;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot1;

internal class SimulatorTopologyReader : ISimulatorTopologyReader
{
    public ISimulatorTopology ReadSimulatorTopology(JObject simulatorTopologyObject,
        ISimulatorManager simulatorManager)
    {
        // An object with no properties yields an empty topology string and the default version.
        if (!simulatorTopologyObject.HasValues)
        {
            return simulatorManager.CreateSimulatorTopology(string.Empty);
        }

        if (!simulatorTopologyObject.TryGetValue("Version", out var version))
        {
            return simulatorManager.CreateSimulatorTopology(simulatorTopologyObject.ToString());
        }

        // The Version property also stays inside the stored text, since the whole object is
        // serialized.
        return simulatorManager.CreateSimulatorTopology(version.Value<string>()!,
            simulatorTopologyObject.ToString());
    }
}
