/*
 * Turns a configuration manager's configurations into a JSON array, with one object per
 * configuration holding its name, its file list and its HIL mapping group names. File entries that
 * fail the URL check are logged but still written, and mapping group names are de-duplicated
 * before output.
 */
using torneTec.SignalListDescription.Data.Configuration;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    /// <summary>
    /// Serializes _.slx configurations in a JSON format.
    /// </summary>
    public class ConfigurationsWriter : IConfigurationWriter
    {
        /// <summary>
        /// Configurations serialization.
        /// </summary>
        /// <param name="configurationManager">Configurations manager.</param>
        /// <returns>Serialized configurations object.</returns>
        public JArray WriteConfigurations(IConfigurationManager configurationManager)
        {
            // This stays null when the manager has no configuration collection, so callers get
            // null rather than an empty array, while an empty collection gives [].
            JArray configurationsArray = null;

            if (configurationManager.Configurations != null)
            {
                configurationsArray = [];

                foreach (IConfiguration configuration in configurationManager.Configurations)
                {
                    JObject configurationObject = [];

                    Helper.IsValidNameProperty(configuration.ConfigurationName, Resources.ConfigurationName);
                    configurationObject[Resources.ConfigurationName] = configuration.ConfigurationName;

                    // With no file set, the files property is left out of the object entirely
                    // rather than written as an empty array.
                    if (configuration.Files != null)
                    {
                        JArray configurationFilesArray = [];

                        foreach (string file in configuration.Files)
                        {
                            // A file that fails the check is logged and then still added on the
                            // next line, so the output keeps every entry.
                            if (!Helper.IsValidConfigurationFileUrl(file))
                            {
                                var outputData = new ValidationOutputData { PropertyName = Resources.Configuration_Files };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyValue, outputData);
                            }
                            configurationFilesArray.Add(file);
                        }
                        configurationObject[Resources.Configuration_Files] = configurationFilesArray;
                    }

                    // Copying to a JArray wraps each name in a JValue, and Distinct compares those
                    // by value, so G1, G2, G1 yields G1 and G2 in first-seen order.
                    JArray hilMappingArray = new(configuration.HilMappingGroups.Cast<object>().ToArray());
                    // Unlike the files property, the mapping groups property is always written, as
                    // [] when there are no names.
                    JArray hilMappingGroupsArray = [];

                    foreach (var item in hilMappingArray.Distinct().Select(hilMapping => (string)hilMapping))
                    {
                        Helper.IsValidNameProperty(item, Resources.Configuration_HilMappingGroups);
                        // A null name stays null after the cast and is left out, but only after it
                        // has been passed to the name check.
                        if (item != null)
                            hilMappingGroupsArray.Add(item);
                    }
                    //Assigning hilMappingGroup names
                    configurationObject[Resources.Configuration_HilMappingGroups] = hilMappingGroupsArray;
                    configurationsArray.Add(configurationObject);
                }
            }
            return configurationsArray;
        }
    }
}
