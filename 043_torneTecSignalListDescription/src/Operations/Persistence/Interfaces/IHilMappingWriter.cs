/*
 * Contract for turning a device manager's HIL mapping groups into a sequence of JSON tokens.
 */
using System.Collections.Generic;
using torneTec.SignalListDescription.Data.Device;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IHilMappingWriter
{
    IEnumerable<JToken> WriteHilMappingGroups(IDeviceManager deviceManager);
}
