/*
 * Contract for serializing a device manager's potentials into one JSON object; the file argument
 * defaults to null.
 */
using torneTec.SignalListDescription.Data.Device;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces.Potentials;

internal interface IPotentialsWriter
{
    JObject WritePotentials(IDeviceManager deviceManager, string? file = null);
}
