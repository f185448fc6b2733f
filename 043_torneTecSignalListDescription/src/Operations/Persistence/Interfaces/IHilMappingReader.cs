/*
 * Contract for reading HIL mapping groups from a JSON object using a device manager and a HIL
 * system manager.
 */
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HilSystem;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IHilMappingReader
{
    string MappingFileName { get; set; }

    /// <summary>
    /// Returns nothing, so any result reaches callers only through the two managers.
    /// </summary>
    void ReadHilMappingGroups(JObject hilMappingGroupObject, IDeviceManager deviceManager,
        IHilSystemManager hilSystemManager);
}
