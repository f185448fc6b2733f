/*
 * Contract for serializing a HIL system manager's contents into one JSON object.
 */
using torneTec.SignalListDescription.Data.HilSystem;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IHilSystemWriter
{
    JObject WriteHilSystem(IHilSystemManager hilSystemManager);
}
