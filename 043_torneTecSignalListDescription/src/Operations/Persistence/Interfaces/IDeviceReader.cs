/*
 * Contract for building devices or loads from JSON objects, with a device manager passed in, and
 * returning the built device.
 */
using torneTec.SignalListDescription.Data.Device;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IDeviceReader
{
    string DeviceFileName { get; set; }

    IDevice ReadDevice(JObject deviceObject, IDeviceManager deviceManager);

    IDevice ReadLoad(JObject deviceObject, IDeviceManager deviceManager);
}
