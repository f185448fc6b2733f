/*
 * Contract for reading a simulator topology from a JSON object with a simulator manager, returning
 * the resulting topology.
 */
using torneTec.SignalListDescription.Data.SimulatorTopology;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface ISimulatorTopologyReader
{
    ISimulatorTopology ReadSimulatorTopology(JObject simulatorTopologyObject, ISimulatorManager simulatorManager);
}
