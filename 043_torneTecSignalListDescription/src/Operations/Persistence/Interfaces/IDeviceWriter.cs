/*
 * Contract for serializing a device manager into one JSON object; the file argument defaults to
 * null.
 */
using torneTec.SignalListDescription.Data.Device;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IDeviceWriter
{
    JObject WriteDevices(IDeviceManager deviceManager, string? file = null);
}
