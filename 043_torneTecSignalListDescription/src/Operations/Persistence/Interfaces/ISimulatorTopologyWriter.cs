/*
 * Contract for serializing a simulator manager's topology into one JSON object.
 */
using torneTec.SignalListDescription.Data.SimulatorTopology;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface ISimulatorTopologyWriter
{
    JObject WriteSimulatorTopology(ISimulatorManager simulatorManager);
}
