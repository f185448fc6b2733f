/*
 * Rebuilds configurations from a JSON array into a configuration manager, with one JSON object per
 * configuration. Each object needs a string name, which goes through name validation before the
 * manager creates the configuration. The object's file list and HIL mapping group names are then
 * copied onto that configuration. A wrong value type or a missing mapping-group list is logged and
 * reading carries on. Any exception ends the whole loop and is logged once.
 */
using torneTec.SignalListDescription.Data.Configuration;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    /// <summary>
    /// Deserializes _.slx configurations from a JSON format.
    /// </summary>
    public class ConfigurationsReader : IConfigurationReader
    {
        /// <summary>
        /// Configurations deserialization.
        /// </summary>
        /// <param name="configurationsObject">Configurations data in JArray.</param>
        /// <param name="configurationsManager">Related configurations manager.</param>
        public void ReadConfigurations(JArray configurationsObject, IConfigurationManager configurationsManager)
        {
            ValidationOutputData outputData;
            // The try spans the whole loop, so one exception stops reading of every configuration
            // after it, while those already created stay in the manager.
            try
            {
                // Cast throws InvalidCastException on an element that is not an object, such as a
                // bare string, and that lands in the general catch below.
                foreach (JObject configurationObject in (configurationsObject).Cast<JObject>())
                {
                    if (Helper.TryGetValue(configurationObject, Resources.ConfigurationName, out JToken configurationName))
                    {
                        // An object whose name is missing or not a string, for example the number
                        // 5, is skipped without any log entry.
                        if (configurationName is JValue configurationNameValue && configurationNameValue.Value is string)
                        {
                            string configurationNameProperty = (string)configurationNameValue.Value;
                            Helper.NameValidation(configurationNameProperty, Resources.ConfigurationName);

                            //Create new configurations
                            IConfiguration configuration = configurationsManager.CreateConfiguration(configurationNameProperty);

                            if (configurationObject.TryGetValue(Resources.Configuration_Files, out JToken filesArray))
                            {
                                //Assigning configuration files
                                if (filesArray is JArray filesArrayValue)
                                {
                                    // The set is replaced rather than appended to, so only the
                                    // files read here are kept, and duplicate entries such as
                                    // "a.json" twice collapse to one.
                                    configuration.Files = new HashSet<string>();
                                    foreach (var item in (filesArrayValue).Values<JValue>())
                                    {
                                        // JSON null entries are dropped, and other scalars such as
                                        // numbers are stored in their ToString form.
                                        if (item.Value != null)
                                            configuration.Files.Add(item.Value.ToString());
                                    }
                                }
                                else
                                {
                                    // A files value that is not an array is logged, and reading
                                    // moves on to the mapping groups without assigning files.
                                    outputData = new ValidationOutputData
                                    {
                                        PropertyName = Resources.Configuration_Files
                                    };
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outputData);
                                }
                            }

                            //Assigning configuration's hilMappingGroups names.
                            if (configurationObject.TryGetValue(Resources.Configuration_HilMappingGroups, out JToken hilMappingGroups))
                            {
                                //Assigning hilMappingGroups
                                if (hilMappingGroups is JArray hilMappingArrayValue)
                                {
                                    // Unlike Files, group names are added to the collection the
                                    // new configuration already holds instead of to a fresh one.
                                    foreach (var item in (hilMappingArrayValue).Values<JValue>())
                                    {
                                        if (item.Value != null)
                                            configuration.HilMappingGroups.Add(item.Value.ToString());
                                    }

                                }
                                else
                                {
                                    outputData = new ValidationOutputData
                                    {
                                        PropertyName = Resources.Configuration_HilMappingGroups
                                    };
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outputData);
                                }
                            }
                            else
                            {
                                // The configuration was already created above, so it stays in the
                                // manager without mapping groups while the missing property is
                                // logged.
                                outputData = new ValidationOutputData { PropertyName = Resources.Missing_HilMappingGroups };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyError, outputData);
                            }
                        }
                    }

                }
            }
            catch (DuplicateNameException ex)
            {
                // Duplicate names get their own error type, tagged with the name property, while
                // every other exception is reported against the configurations section as a whole.
                outputData = new ValidationOutputData
                {
                    PropertyName = Resources.ConfigurationName
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, outputData);
            }
            catch (Exception ex)
            {
                outputData = new ValidationOutputData
                {
                    PropertyName = Resources.Configurations
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, outputData);
            }
        }
    }
}
