/*
 * Contract for reading a potentials JSON object with a device manager and a source file name,
 * returning the potentials.
 */
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces.Potentials;

internal interface IPotentialsReader
{
    IPotentials ReadPotentials(JObject potentialsObject, IDeviceManager deviceManager, string fileName);
}
