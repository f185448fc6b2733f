/*
 * Turns serialized JSON system-description text into entries in the device, HIL-system, hardware,
 * configuration and simulator managers. Each public entry point records the file name in the
 * shared Helper.CurrentFileName, then parses and validates the input through ParseJsonAndValidate.
 * It next picks version-specific readers in GetReaders and hands each top-level JSON node to the
 * matching private Read helper. Problems in the data are logged through ReportError, and
 * exceptions are caught at the entry point and logged through ReportException, so callers see no
 * exceptions from the read methods. When a PropertyValidationException occurs, the
 * system-description and device paths remove what the failed file had already added to the
 * managers.
 */
namespace torneTec.SignalListDescription.Operations.Persistence
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Data.Configuration;
    using Data.Device;
    using Data.Device.Potentials;
    using Data.HardwareTopology;
    using Data.HilSystem;
    using Data.SimulatorTopology;
    using Interfaces;
    using Interfaces.Potentials;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Class for SLDX file format deserialization operations.
    /// </summary>
    public static class Deserializer
    {
        /// <summary>
        /// Reads the system description including devices, loads, potentials, hil system and its saved mappings and configurations.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="deviceManager">The DeviceManager.</param>
        /// <param name="hilSystemManager">The HilSystemManager.</param>
        /// <param name="hardwareManager">The hardware manager.</param>
        /// <param name="configurationManager">The ConfigurationManager.</param>
        /// <param name="simulatorManager">The SimulatorManager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadSystemDescription(Stream input, IDeviceManager deviceManager, IHilSystemManager hilSystemManager, IHardwareManager hardwareManager, IConfigurationManager configurationManager = null, ISimulatorManager simulatorManager = null, bool isSchemaValidationRequired = true)
        {
            // Only a FileStream carries a name; any other stream yields an empty name, which is
            // then stamped on every element read and used to match elements for removal.
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            // Must be set before parsing, because ParseFileStreamData and ValidateParsedData read
            // the file name from this shared static rather than from a parameter.
            Helper.CurrentFileName = fileName;
            // Stays false unless a non-null configuration manager is given and the data has a
            // Configurations node; while false, missing DevicesAndLoads, HilSystem or
            // HilMappingGroups nodes are each reported.
            bool isConfigurationsProcessed = false;
            try
            {
                // A system description file may carry any of the listed extensions; the content
                // check only runs for file streams whose extension is in this list.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.DeviceFileExtension, Properties.Resources.HilSystemFileExtension, Properties.Resources.SignalMappingFileExtension, Properties.Resources.ProjectFileExtension, Properties.Resources.JsonFileExtension },
                     JsonContentChecker.IsValidSystemDescriptionContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                // A null result means parsing succeeded but the content check, the version check
                // or schema validation failed, and that failure has already been reported.
                if (data == null || version == null)
                {
                    return;
                }

                // An unknown version throws ArgumentOutOfRangeException here, which falls to the
                // general catch below and is logged as an unhandled exception.
                GetReaders(version, out IDeviceReader deviceReader, out IHilSystemReader hilSystemReader, out IHilMappingReader hilMappingReader, out IConfigurationReader configurationReader, out ISimulatorTopologyReader simulatorTopologyReader, out IPotentialsReader potentialsReader);

                // Example: a file with Configurations but no HilSystem node, read with a
                // configuration manager, logs nothing for the missing node; read without one, it
                // logs InvalidPropertyError for it.
                if (configurationManager != null && data.TryGetValue(Properties.Resources.Configurations, out _))
                {
                    // this bool will be required during "Configuration_DevicesAndLoads", "Configuration_HilSystem", "Configuration_HilMappingGroups" parsing
                    isConfigurationsProcessed = true;
                }

                if (deviceManager != null)
                {
                    // One counter spans devices, then loads, then potentials, so their Position
                    // values form a single sequence across the whole file.
                    int deviceCounter = 0;
                    ReadDevicesAndLoads(data, deviceReader, fileName, deviceManager, isConfigurationsProcessed, ref deviceCounter);
                    // Runs after devices and loads so that the potentials entry is positioned
                    // after every device and load read from this file.
                    ReadPotentials(data, potentialsReader, fileName, deviceManager, ref deviceCounter);
                }

                // A null hilSystemManager or hardwareManager takes the same branch as a missing
                // node, so it is reported unless configurations were found.
                ReadHilSystem(data, hilSystemManager, hardwareManager, hilSystemReader, fileName, isConfigurationsProcessed);

                // Runs after devices and the HIL system, so the managers handed to the mapping
                // reader already hold what this file defined.
                ReadHilMappingGroups(data, hilSystemManager, deviceManager, hilMappingReader, fileName, isConfigurationsProcessed);

                // Configurations and simulator topology are optional here: a missing node or a
                // null manager is skipped without any report.
                ReadConfigurations(data, configurationManager, configurationReader, fileName);

                ReadSimulatorTopology(data, simulatorManager, simulatorTopologyReader, fileName);
            }
            catch (PropertyValidationException)
            {
                // Rolls back what this file added: the HIL system manager is emptied entirely, and
                // devices and potential signals are removed only when their File matches this file
                // name. Nothing is logged in this handler.
                hilSystemManager.Clear();
                RemoveElementsFromFaultyFile(deviceManager, fileName);
            }
            catch (JsonReaderException exc)
            {
                // The JSON reader message is passed in the property-name slot of the output data.
                ReportException(fileName, exc, ErrorType.JsonReaderException, exc.Message);
            }
            catch (ArgumentNullException exc)
            {
                // The parameter name of the failing argument is logged as the property name.
                ReportException(fileName, exc, ErrorType.ArgumentNullException, exc.ParamName);
            }
            catch (InvalidCastException exc)
            {
                // Arrays whose elements are not JSON objects end up here, because the
                // Cast<JObject> loops throw on them.
                ReportException(fileName, exc, ErrorType.InvalidCastException);
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                // Catches everything not matched above, including an unsupported schema version
                // from GetReaders.
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Reads the system description which contains only devices and loads.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="deviceManager">The DeviceManager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadDevices(Stream input, IDeviceManager deviceManager, bool isSchemaValidationRequired = true)
        {
            // Same naming rule as ReadSystemDescription: a non-file stream produces an empty file
            // name.
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            Helper.CurrentFileName = fileName;
            try
            {
                // Only device-file extensions get the content check; for a file with any other
                // extension the content check is skipped and only the version and schema checks
                // apply.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.DeviceFileExtension, Properties.Resources.JsonFileExtension }, JsonContentChecker.IsValidDeviceContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                if (data == null || version == null)
                {
                    return;
                }

                // Only the device and potentials readers are used; for versions before the
                // potentials reader exists that reader is null.
                GetReaders(version, out IDeviceReader deviceReader, out _, out _, out _, out _, out IPotentialsReader potentialsReader);

                // Uses the overload of ReadDevicesAndLoads that treats a missing DevicesAndLoads
                // node as an InvalidPropertyError instead of skipping it.
                int deviceCounter = 0;
                ReadDevicesAndLoads(data, deviceReader, fileName, deviceManager, ref deviceCounter);
                ReadPotentials(data, potentialsReader, fileName, deviceManager, ref deviceCounter);
            }
            catch (PropertyValidationException)
            {
                // Only device-manager content is rolled back here; this entry point has no HIL
                // system to clear.
                RemoveElementsFromFaultyFile(deviceManager, fileName);
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Reads the HIL system.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="hilSystemManager">The HilSystemManager.</param>
        /// <param name="hardwareTopology">The hardware manager.</param>
        /// <param name="simulatorManager">The SimulatorManager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadHilSystem(Stream input, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology, ISimulatorManager simulatorManager = null, bool isSchemaValidationRequired = true)
        {
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            Helper.CurrentFileName = fileName;
            try
            {
                // Hil system files share their extension with the simulator topology entry point,
                // so the content check function decides which content is accepted.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.HilSystemFileExtension, Properties.Resources.JsonFileExtension }, JsonContentChecker.IsValidHilSystemContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                if (data == null || version == null)
                {
                    return;
                }

                // Simulator topology is read from the same file; for version 1.0.0 its reader is
                // null and the topology step is skipped.
                GetReaders(version, out _, out IHilSystemReader hilSystemReader, out _, out _, out ISimulatorTopologyReader simulatorTopologyReader, out _);

                // This overload always reports a missing HilSystem node, since a HIL system file
                // has no configurations to excuse it.
                ReadHilSystem(data, hilSystemManager, hardwareTopology, hilSystemReader, fileName);

                ReadSimulatorTopology(data, simulatorManager, simulatorTopologyReader, fileName);
            }
            catch (PropertyValidationException)
            {
                // A failed property validation empties the HIL system manager, dropping anything
                // already read from this file.
                hilSystemManager.Clear();
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Reads the HIL mapping.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="deviceManager">The DeviceManager.</param>
        /// <param name="hilSystemManager">The HilSystemManager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadHilMapping(Stream input, IDeviceManager deviceManager, IHilSystemManager hilSystemManager, bool isSchemaValidationRequired = true)
        {
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            Helper.CurrentFileName = fileName;
            try
            {
                // Accepts only signal-mapping files by extension, plus the generic JSON extension.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.SignalMappingFileExtension, Properties.Resources.JsonFileExtension },
                    JsonContentChecker.IsValidHilMappingContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                if (data == null || version == null)
                {
                    return;
                }

                // The mapping reader is the same class for 1.0.0 and 1.1.0 and changes only at
                // 1.2.0.
                GetReaders(version, out _, out _, out IHilMappingReader hilMappingReader, out _, out _, out _);

                // Requires both managers to be non-null and the HilMappingGroups node to be
                // present; otherwise an InvalidPropertyError is logged.
                ReadHilMappingGroups(data, hilSystemManager, deviceManager, hilMappingReader, fileName);
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Reads the configuration.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="configurationManager">The configuration manager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadConfiguration(Stream input, IConfigurationManager configurationManager, bool isSchemaValidationRequired = true)
        {
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            Helper.CurrentFileName = fileName;
            try
            {
                // Configurations are read from project files, or from files with the generic JSON
                // extension.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.ProjectFileExtension, Properties.Resources.JsonFileExtension },
                    JsonContentChecker.IsValidConfigurationsContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                if (data == null || version == null)
                {
                    return;
                }

                // Every supported version currently yields the same configurations reader class.
                GetReaders(version, out _, out _, out _, out IConfigurationReader configurationReader, out _, out _);

                ReadConfigurations(data, configurationManager, configurationReader, fileName);
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Reads the simulator topology.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="simulatorManager">The simulator manager.</param>
        /// <param name="isSchemaValidationRequired">If schema validation is required set to true else false.</param>
        public static void ReadSimulatorTopology(Stream input, ISimulatorManager simulatorManager, bool isSchemaValidationRequired = true)
        {
            string fileName = input is FileStream ? ((FileStream)input).Name : string.Empty;
            Helper.CurrentFileName = fileName;
            try
            {
                // Uses the HIL system file extension, because the topology is stored inside HIL
                // system files.
                var result = ParseJsonAndValidate(input, new List<string> { Properties.Resources.HilSystemFileExtension, Properties.Resources.JsonFileExtension },
                    JsonContentChecker.IsValidSimulatorTopologyContent, isSchemaValidationRequired);
                JObject data = result.data;
                string version = result.version;
                if (data == null || version == null)
                {
                    return;
                }

                // For version 1.0.0 the topology reader is null, so the call below finds nothing
                // to read and returns silently.
                GetReaders(version, out _, out _, out _, out _, out ISimulatorTopologyReader simulatorTopologyReader, out _);

                ReadSimulatorTopology(data, simulatorManager, simulatorTopologyReader, fileName);
            }
            catch (OutOfMemoryException exc)
            {
                ReportException(fileName, exc, ErrorType.OutOfMemoryException);
            }
            catch (IOException exc)
            {
                ReportException(fileName, exc, ErrorType.IoException);
            }
            catch (Exception exc)
            {
                ReportException(fileName, exc, ErrorType.UnHandledException);
            }
        }

        /// <summary>
        /// Validates the content.
        /// </summary>
        /// <param name="input">The input system description file.</param>
        /// <param name="version">The version.</param>
        /// <param name="messages">The messages.</param>
        /// <returns>True if valid else false.</returns>
        public static bool ValidateContent(Stream input, out string version, out IList<string> messages)
        {
            // Unlike the read entry points, this method neither sets Helper.CurrentFileName nor
            // reports errors; the results are returned to the caller instead.
            try
            {
                JObject data;

                // Disposing the StreamReader also closes the caller's stream, so the stream cannot
                // be read again after this call.
                using (StreamReader reader = new StreamReader(input))
                {
                    data = JObject.Parse(reader.ReadToEnd());
                }

                // A missing version key yields null through the null-conditional operator instead
                // of throwing.
                version = data[Properties.Resources.SchemaVersion]?.ToString();

                if (string.IsNullOrWhiteSpace(version))
                {
                    messages = new List<string> { "Invalid schema version" };
                    return false;
                }

                // The outcome and messages come entirely from the schema validator for the given
                // version.
                return Helper.ValidateFileAgainstSchema(data, version, out messages);
            }
            catch (JsonReaderException exc)
            {
                version = null;
                messages = new List<string> { exc.Message };
                return false;
            }
            catch (ArgumentOutOfRangeException exc)
            {
                // An ArgumentOutOfRangeException raised while validating is turned into a single
                // message; control then reaches the final return false.
                version = null;
                messages = new List<string> { exc.Message };
            }

            return false;
        }

        private static void GetReaders(string version, out IDeviceReader deviceReader, out IHilSystemReader hilSystemReader, out IHilMappingReader hilMappingReader, out IConfigurationReader configurationReader, out ISimulatorTopologyReader simulatorTopologyReader, out IPotentialsReader potentialReader)
        {
            // Maps a schema version string to one reader per section; the match is exact, so "1.2"
            // or "v1.2.0" reaches the default branch.
            switch (version)
            {
                // Version 1.0.0 has no simulator topology or potentials readers, so both are null
                // and callers must check before using them.
                case "1.0.0":
                    deviceReader = new Version1.DeviceReader();
                    hilSystemReader = new Version1.HilSystemReader();
                    hilMappingReader = new Version1.HilMappingReader();
                    configurationReader = new Version1.ConfigurationsReader();
                    simulatorTopologyReader = null;
                    potentialReader = null;
                    break;
                // Version 1.1.0 adds the simulator topology reader and a newer device reader, but
                // keeps the 1.0.0 HIL system and mapping readers.
                case "1.1.0":
                    deviceReader = new Version1Dot1.DeviceReader();
                    hilSystemReader = new Version1.HilSystemReader();
                    hilMappingReader = new Version1.HilMappingReader();
                    configurationReader = new Version1.ConfigurationsReader();
                    simulatorTopologyReader = new Version1Dot1.SimulatorTopologyReader();
                    potentialReader = null;
                    break;
                // Version 1.2.0 is the only version with a potentials reader, and it has newer HIL
                // system and mapping readers.
                case "1.2.0":
                    deviceReader = new Version1Dot1.DeviceReader();
                    hilSystemReader = new Version1Dot2.HilSystemReader();
                    hilMappingReader = new Version1Dot2.HilMappingReader();
                    configurationReader = new Version1.ConfigurationsReader();
                    simulatorTopologyReader = new Version1Dot1.SimulatorTopologyReader();
                    potentialReader = new Version1Dot2.Potentials.PotentialsReader();
                    break;
                // The key name and version text together become the exception's parameter name,
                // for example the schema-version key followed by "2.0.0".
                default:
                    throw new ArgumentOutOfRangeException(Properties.Resources.SchemaVersion + " " + version);
            }
        }

        /// <summary>
        /// Overload used for full system descriptions, where a missing node is tolerated if the
        /// file holds configurations.
        /// </summary>
        private static void ReadDevicesAndLoads(JObject data, IDeviceReader deviceReader, string fileName, IDeviceManager deviceManager, bool isConfigurationFile, ref int deviceCounter)
        {
            // DevicesAndLoads node might not be present in a system description file.
            if (data.TryGetValue(Properties.Resources.Configuration_DevicesAndLoads, out JToken devicesAndLoadsNode))
            {
                ReadDevicesAndLoadsCore(devicesAndLoadsNode, deviceReader, fileName, deviceManager, ref deviceCounter);
            }
            else
            {
                // A missing node is reported here as a FormatError, whereas the device-file
                // overload reports it as an InvalidPropertyError.
                if (!isConfigurationFile)
                {
                    // Proper error message (which tells which property value is missing) will be logged while reading hilMappingGroups
                    ReportError(fileName, Properties.Resources.Configuration_DevicesAndLoads, ErrorType.FormatError);
                }
            }
        }

        /// <summary>
        /// Overload used for device files, where the DevicesAndLoads node is mandatory.
        /// </summary>
        private static void ReadDevicesAndLoads(JObject data, IDeviceReader deviceReader, string fileName, IDeviceManager deviceManager, ref int deviceCounter)
        {
            // DevicesAndLoads node must be present in a device description file. So return with error message : if (present) continue; else show error and return;
            if (data.TryGetValue(Properties.Resources.Configuration_DevicesAndLoads, out JToken devicesAndLoadsNode))
            {
                ReadDevicesAndLoadsCore(devicesAndLoadsNode, deviceReader, fileName, deviceManager, ref deviceCounter);
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_DevicesAndLoads, ErrorType.InvalidPropertyError);
                return;
            }
        }

        /// <summary>
        /// Shared by both overloads, so both apply the same data-type check and the same
        /// device-then-load order.
        /// </summary>
        private static void ReadDevicesAndLoadsCore(JToken devicesAndLoadsNode, IDeviceReader deviceReader, string fileName, IDeviceManager deviceManager, ref int deviceCounter)
        {
            // Set before any device is read, so the reader has the current file name while it
            // reads each device.
            deviceReader.DeviceFileName = fileName;

            // The node must be a JSON object; an array or a scalar value is reported as
            // InvalidDataType and nothing is read.
            if (devicesAndLoadsNode is JObject devicesAndLoads)
            {
                // Devices are numbered before loads, so with two devices and one load the
                // Positions are 0, 1 and 2.
                ReadDevices(DeviceType.Device, devicesAndLoads, devicesAndLoadsNode, deviceReader, fileName, deviceManager, ref deviceCounter);
                ReadDevices(DeviceType.Load, devicesAndLoads, devicesAndLoadsNode, deviceReader, fileName, deviceManager, ref deviceCounter);
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_DevicesAndLoads, ErrorType.InvalidDataType);
                return;
            }
        }

        /// <summary>
        /// Reads one array, devices or loads, from the DevicesAndLoads object and stamps each
        /// element the reader returns with this file and the next position.
        /// </summary>
        private static void ReadDevices(DeviceType deviceType, JObject devicesAndLoads, JToken devicesAndLoadsNode, IDeviceReader deviceReader, string fileName, IDeviceManager deviceManager, ref int deviceCounter)
        {
            string propName;
            Func<JObject, IDeviceManager, IDevice> readFunc;

            // Chooses the property name and the reader method together, so a device array is
            // always read with ReadDevice and a load array with ReadLoad.
            switch (deviceType)
            {
                case DeviceType.Device:
                    propName = Properties.Resources.Configuration_Devices;
                    readFunc = deviceReader.ReadDevice;
                    break;
                case DeviceType.Load:
                    propName = Properties.Resources.Configuration_Loads;
                    readFunc = deviceReader.ReadLoad;
                    break;
                // Not reached from ReadDevicesAndLoadsCore, which passes only Device and Load.
                default:
                    throw new ArgumentOutOfRangeException(nameof(deviceType), deviceType, "Only device and load types are supported for this operation");
            }

            // A missing Devices or Loads property is silently skipped here; the node's JSON path
            // is passed along to the lookup.
            if (Helper.TryGetValue(devicesAndLoads, propName, out JToken jDeviceArray, devicesAndLoadsNode.Path))
            {
                if (jDeviceArray is JArray jDevices)
                {
                    // Cast throws InvalidCastException at the first element that is not a JSON
                    // object, which stops the loop partway.
                    foreach (JObject jDevice in jDevices.Cast<JObject>())
                    {
                        // The reader receives the device manager and returns the created device,
                        // or null if it produced none.
                        IDevice dev = readFunc(jDevice, deviceManager);
                        // Null results do not advance the counter, so positions stay contiguous:
                        // if the second of three devices returns null, the other two get Positions
                        // 0 and 1.
                        if (dev != null)
                        {
                            dev.File = fileName;
                            dev.Position = deviceCounter;
                            deviceCounter += 1;
                        }
                    }
                }
                else
                {
                    ReportError(fileName, propName, ErrorType.InvalidDataType);
                }
            }
        }

        /// <summary>
        /// Potentials are optional; a missing node or a node that is not an object is skipped with
        /// no report.
        /// </summary>
        private static void ReadPotentials(JObject data, IPotentialsReader potentialsReader, string fileName, IDeviceManager deviceManager, ref int deviceCounter)
        {
            if (data.TryGetValue(Properties.Resources.Potentials, out JToken potentialsNode))
            {
                if (potentialsNode is JObject jpotentials)
                {
                    // The reader receives the device manager and file name; the returned
                    // potentials object takes the next position after all devices and loads.
                    IPotentials potentials = potentialsReader.ReadPotentials(jpotentials, deviceManager, fileName);
                    if (potentials != null)
                    {
                        potentials.Position = deviceCounter;
                        deviceCounter += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Overload for full system descriptions; presence of configurations suppresses the report
        /// for a missing node or null managers.
        /// </summary>
        private static void ReadHilSystem(JObject data, IHilSystemManager hilSystemManager, IHardwareManager hardwareManager, IHilSystemReader hilSystemReader, string fileName, bool isConfigurationFile)
        {
            // HilSystem node might not be present in system description file.
            if (hilSystemManager != null && hardwareManager != null && data.TryGetValue(Properties.Resources.Configuration_HilSystem, out JToken hilSystemNode))
            {
                ReadHilSystemCore(hilSystemNode, hilSystemManager, hardwareManager, hilSystemReader, fileName);
            }
            else
            {
                // Reached both when the node is missing and when either manager is null.
                if (!isConfigurationFile)
                {
                    // Proper error message (which tells which property value is missing) will be logged while reading hilMappingGroups
                    ReportError(fileName, Properties.Resources.Configuration_HilSystem, ErrorType.InvalidPropertyError);
                }
            }
        }

        /// <summary>
        /// Overload for HIL system files, where the node and both managers are required.
        /// </summary>
        private static void ReadHilSystem(JObject data, IHilSystemManager hilSystemManager, IHardwareManager hardwareManager, IHilSystemReader hilSystemReader, string fileName)
        {
            // HilSystem node must be present in hil system file. So return with error message : if (present) continue; else show error and return;
            if (hilSystemManager != null && hardwareManager != null && data.TryGetValue(Properties.Resources.Configuration_HilSystem, out JToken hilSystemNode))
            {
                ReadHilSystemCore(hilSystemNode, hilSystemManager, hardwareManager, hilSystemReader, fileName);
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_HilSystem, ErrorType.InvalidPropertyError);
                return;
            }
        }

        /// <summary>
        /// Shared by both overloads: the file name is set on the reader before reading, and the
        /// node must be a JSON object.
        /// </summary>
        private static void ReadHilSystemCore(JToken hilSystemNode, IHilSystemManager hilSystemManager, IHardwareManager hardwareManager, IHilSystemReader hilSystemReader, string fileName)
        {
            hilSystemReader.HilSystemFileName = fileName;
            // Any non-object node is reported as InvalidDataType, and the managers are left
            // unchanged.
            if (hilSystemNode is JObject hilSystemInformation)
            {
                hilSystemReader.ReadHilSystem(hilSystemInformation, hilSystemManager, hardwareManager);
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_HilSystem, ErrorType.InvalidDataType);
                return;
            }
        }

        /// <summary>
        /// Overload for full system descriptions; the mapping groups node is optional when
        /// configurations are present.
        /// </summary>
        private static void ReadHilMappingGroups(JObject data, IHilSystemManager hilSystemManager, IDeviceManager deviceManager, IHilMappingReader hilMappingReader, string fileName, bool isConfigurationFile)
        {
            // HilMappingGroups node might not be present in system description file.
            if (deviceManager != null && hilSystemManager != null && data.TryGetValue(Properties.Resources.Configuration_HilMappingGroups, out JToken hilMappingGroupsNode))
            {
                ReadHilMappingGroupsCore(hilMappingGroupsNode, hilSystemManager, deviceManager, hilMappingReader, fileName);
            }
            else
            {
                // Reached both when the node is missing and when either manager is null.
                if (!isConfigurationFile)
                {
                    // Proper error message (which tells which property value is missing) will be logged while reading hilMappingGroups
                    ReportError(fileName, Properties.Resources.Configuration_HilMappingGroups, ErrorType.InvalidPropertyError);
                }
            }
        }

        /// <summary>
        /// Overload for mapping files, where the node and both managers are required.
        /// </summary>
        private static void ReadHilMappingGroups(JObject data, IHilSystemManager hilSystemManager, IDeviceManager deviceManager, IHilMappingReader hilMappingReader, string fileName)
        {
            // HilMappingGroups node must be present in hil mapping file. So return with error message : if (present) continue; else show error and return;
            if (deviceManager != null && hilSystemManager != null && data.TryGetValue(Properties.Resources.Configuration_HilMappingGroups, out JToken hilMappingGroupsNode))
            {
                ReadHilMappingGroupsCore(hilMappingGroupsNode, hilSystemManager, deviceManager, hilMappingReader, fileName);
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_HilMappingGroups, ErrorType.InvalidPropertyError);
                return;
            }
        }

        /// <summary>
        /// The node must be a JSON array; each element is passed on to the mapping reader one at a
        /// time.
        /// </summary>
        private static void ReadHilMappingGroupsCore(JToken hilMappingGroupsNode, IHilSystemManager hilSystemManager, IDeviceManager deviceManager, IHilMappingReader hilMappingReader, string fileName)
        {
            hilMappingReader.MappingFileName = fileName;
            if (hilMappingGroupsNode is JArray jHilMappingGroups)
            {
                // Groups are read in array order, and a non-object element throws
                // InvalidCastException at that point.
                foreach (JObject jHilMappingGroup in jHilMappingGroups.Cast<JObject>())
                {
                    hilMappingReader.ReadHilMappingGroups(jHilMappingGroup, deviceManager, hilSystemManager);
                }
            }
            else
            {
                ReportError(fileName, Properties.Resources.Configuration_HilMappingGroups, ErrorType.InvalidDataType);
                return;
            }
        }

        /// <summary>
        /// Requires a JSON array; an object or scalar value is reported as InvalidDataType, while a
        /// missing node or a null manager is skipped.
        /// </summary>
        private static void ReadConfigurations(JObject data, IConfigurationManager configurationManager, IConfigurationReader configurationReader, string fileName)
        {
            // Configurations node might not be present in a system description file.
            if (configurationManager != null && data.TryGetValue(Properties.Resources.Configurations, out JToken configurationsNode))
            {
                // The whole array is handed to the reader in a single call.
                if (configurationsNode is JArray configurations)
                {
                    configurationReader.ReadConfigurations(configurations, configurationManager);
                }
                else
                {
                    ReportError(fileName, Properties.Resources.Configurations, ErrorType.InvalidDataType);
                    return;
                }
            }
        }

        /// <summary>
        /// Also skips silently when the reader is null, which is the case for schema version 1.0.0.
        /// </summary>
        private static void ReadSimulatorTopology(JObject data, ISimulatorManager simulatorManager, ISimulatorTopologyReader simulatorTopologyReader, string fileName)
        {
            // Simulator topology node might not be present in a system description file.
            if (simulatorManager != null && simulatorTopologyReader != null && data.TryGetValue(Properties.Resources.Configuration_SimulatorTopology, out JToken simulatorTopologyNode))
            {
                // Only a JSON object is accepted; any other token type is reported as
                // InvalidDataType.
                if (simulatorTopologyNode is JObject simulatorTopologyJObject)
                {
                    simulatorTopologyReader.ReadSimulatorTopology(simulatorTopologyJObject, simulatorManager);
                }
                else
                {
                    ReportError(fileName, Properties.Resources.Configuration_SimulatorTopology, ErrorType.InvalidDataType);
                }
            }
        }

        /// <summary>
        /// Removal matches on exact, case-sensitive equality of the stored File with the given
        /// name; elements from other files remain.
        /// </summary>
        private static void RemoveElementsFromFaultyFile(IDeviceManager deviceManager, string fileName)
        {
            // Loops over copies, because removing changes the manager's collections.
            foreach (IDevice device in deviceManager.Devices.ToList())
            {
                // The static string.Equals also matches when both values are null.
                if (string.Equals(device.File, fileName))
                {
                    deviceManager.RemoveDevice(device);
                }
            }

            // Potential signals are matched by File in the same way as devices.
            foreach (IPotentialSignal potential in deviceManager.PotentialSignals.ToList())
            {
                if (string.Equals(potential.File, fileName))
                {
                    deviceManager.RemovePotentialSignal(potential);
                }
            }
        }

        /// <summary>
        /// Logs an error tied to a file alone, with no property name.
        /// </summary>
        private static void ReportError(string fileName, ErrorType errorType)
        {
            ValidationOutputData outputData = new ValidationOutputData { FileName = fileName };
            ExceptionHandlingHelper.HandleErrorLog(errorType, outputData);
        }

        /// <summary>
        /// Logs an error tied to a file and a property; the property slot may also hold a formatted
        /// message, as in ValidateParsedData.
        /// </summary>
        private static void ReportError(string fileName, string propertyName, ErrorType errorType)
        {
            ValidationOutputData outputData = new ValidationOutputData { FileName = fileName, PropertyName = propertyName };
            ExceptionHandlingHelper.HandleErrorLog(errorType, outputData);
        }

        /// <summary>
        /// Logs a caught exception; propertyName is optional and may carry extra detail, such as a
        /// parameter name or a reader message.
        /// </summary>
        private static void ReportException(string fileName, Exception exception, ErrorType errorType, string propertyName = null)
        {
            ValidationOutputData outputData = new ValidationOutputData { FileName = fileName, PropertyName = propertyName };
            ExceptionHandlingHelper.HandleExceptionLog(errorType, exception, outputData);
        }

        /// <summary>
        /// Returns (null, null) whenever the data should not be processed; callers check for that
        /// before choosing readers.
        /// </summary>
        private static (JObject data, string version) ParseJsonAndValidate(Stream input, List<string> validExtensions, Func<string, JObject, bool> contentCheckFunction, bool isSchemaValidationRequired)
        {
            // Only file streams have an extension to check, so only they can get the content-type
            // check.
            if (input is FileStream fileStream)
            {
                // if the input is a file, we perform content type checking and schema validation
                return ParseFileStreamData(fileStream, validExtensions, contentCheckFunction, isSchemaValidationRequired);
            }
            else
            {
                // if the input is a stream, only schema validation is performed
                return ParseStreamData(input, isSchemaValidationRequired);
            }
        }

        /// <summary>
        /// Parses the whole stream into memory, then checks the version and, if required, the
        /// schema.
        /// </summary>
        private static (JObject data, string version) ParseStreamData(Stream input, bool isSchemaValidationRequired)
        {
            JObject data;

            // Disposing the reader closes the input stream as well, so the stream cannot be read
            // again after this call.
            using (StreamReader reader = new StreamReader(input))
            {
                data = JObject.Parse(reader.ReadToEnd());
            }

            // The version is the schema-version property as text; if the key is missing, the
            // result is null and ValidateParsedData reports it.
            var version = data[Properties.Resources.SchemaVersion]?.ToString();
            if (!ValidateParsedData(version, isSchemaValidationRequired, data))
            {
                return (null, null);
            }

            return (data, version);
        }

        /// <summary>
        /// Runs the content check for known extensions and then applies the same version and schema
        /// checks as ParseStreamData.
        /// </summary>
        private static (JObject data, string version) ParseFileStreamData(FileStream input, List<string> knownExtensions, Func<string, JObject, bool> contentCheckFunction, bool isSchemaValidationRequired)
        {
            // The extension comes from the shared current file name, which the entry point set
            // from this same stream's Name.
            string extension = Path.GetExtension(Helper.CurrentFileName);

            // Case-sensitive comparison, so an extension differing only in letter case counts as
            // unknown and takes the unchecked path.
            if (!knownExtensions.Any(knownExtension => extension == knownExtension))
            {
                // if we do not know this extension, we simply read it and assume that it is a torneTec system description file
                return ParseStreamData(input, isSchemaValidationRequired);
            }

            // content type checking only if the input is a file and if the extension is from one of the known valid extensions
            JObject data;

            // Parses before the content check, because the check function inspects the parsed
            // object together with the extension.
            using (StreamReader reader = new StreamReader(input))
            {
                data = JObject.Parse(reader.ReadToEnd());
            }

            // For example, content that does not suit a device-file extension fails here and is
            // reported as InvalidContentForFileType.
            if (!contentCheckFunction(extension, data))
            {
                ReportError(Helper.CurrentFileName, ErrorType.InvalidContentForFileType);
                return (null, null);
            }

            // Content check passed; the version and schema checks follow exactly as for plain
            // streams.
            var version = data[Properties.Resources.SchemaVersion]?.ToString();
            if (!ValidateParsedData(version, isSchemaValidationRequired, data))
            {
                return (null, null);
            }

            return (data, version);
        }

        /// <summary>
        /// Returns false after reporting when the version is missing or blank, or when schema
        /// checking finds errors.
        /// </summary>
        private static bool ValidateParsedData(string version, bool isSchemaValidationRequired, JObject data)
        {
            // Whitespace-only versions are rejected here, as are missing ones.
            if (string.IsNullOrWhiteSpace(version))
            {
                string outputMessage = string.Format(Properties.Resources.MissingValue, Properties.Resources.SchemaVersion);
                ReportError(Helper.CurrentFileName, outputMessage, ErrorType.SchemaVersionNullException);
                return false;
            }

            // The isSchemaValidationRequired flag is passed to Helper.HasSchemaErrors, which
            // decides whether the schema is checked and reports any errors it finds for the
            // current file.
            return !Helper.HasSchemaErrors(isSchemaValidationRequired, data, version, Helper.CurrentFileName);
        }
    }
}
