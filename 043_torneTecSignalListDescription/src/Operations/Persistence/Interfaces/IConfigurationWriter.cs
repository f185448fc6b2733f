/*
 * Contract for serializing a configuration manager's contents into a JSON array.
 */
using torneTec.SignalListDescription.Data.Configuration;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IConfigurationWriter
{
    JArray WriteConfigurations(IConfigurationManager configurationManager);
}
