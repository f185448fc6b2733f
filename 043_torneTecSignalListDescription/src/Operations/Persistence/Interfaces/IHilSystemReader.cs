/*
 * Contract for reading a HIL system JSON object using a HIL system manager and a hardware manager.
 */
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IHilSystemReader
{
    string HilSystemFileName { get; set; }

    /// <summary>
    /// Returns nothing, so any result reaches callers only through the two managers.
    /// </summary>
    void ReadHilSystem(JObject hilSystemObject, IHilSystemManager hilSystemManager,
        IHardwareManager hardwareTopology);
}
