/*
 * Contract for loading configuration entries from a JSON array into a configuration manager.
 */
using torneTec.SignalListDescription.Data.Configuration;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Interfaces;

internal interface IConfigurationReader
{
    void ReadConfigurations(JArray configurationsObject, IConfigurationManager configurationsManager);
}
