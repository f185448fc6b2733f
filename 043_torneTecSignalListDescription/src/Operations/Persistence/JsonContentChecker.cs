using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence;

/// <summary>
/// Helper class to validate the content of JSON files for HIL system descriptions.
/// </summary>
internal static class JsonContentChecker
{
    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidSystemDescriptionContent(string fileExtension, JObject data)
    {
        if (fileExtension == Resources.JsonFileExtension)
        {
            // A generic JSON file passes if any one of these four parts has content. Mappings or
            // simulator topology alone are not enough.
            return !IsConfigurationsPartEmpty(data) ||
                   !IsDevicePartEmpty(data) ||
                   !IsPotentialsPartEmpty(data) ||
                   !IsHilSystemPartEmpty(data);
        }
        else if (fileExtension == Resources.ProjectFileExtension)
        {
            // Only the other parts are checked, so a project file with no configurations at all is
            // also accepted.
            return IsNonConfigurationPartEmpty(data);
        }
        else if (fileExtension == Resources.DeviceFileExtension)
        {
            // Only the other parts are checked, so a device file with no devices, loads or
            // potentials is also accepted.
            return IsNonDevicePartEmpty(data);
        }
        else if (fileExtension == Resources.HilSystemFileExtension)
        {
            // Simulator topology is not checked here, so a HIL system file may carry it.
            return IsNonHilPartEmpty(data);
        }
        else if (fileExtension == Resources.SignalMappingFileExtension)
        {
            // Only the other parts are checked, so an empty mapping file is also accepted.
            return IsNonMappingPartEmpty(data);
        }

        // Any extension not listed above is rejected.
        return false;
    }

    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidDeviceContent(string fileExtension, JObject data)
    {
        if (fileExtension == Resources.DeviceFileExtension)
        {
            return IsNonDevicePartEmpty(data);
        }
        else if (fileExtension == Resources.JsonFileExtension)
        {
            // A full single-file configuration fills several sections at once, so it is accepted
            // here before the exclusivity check below, which it would otherwise fail.
            if (IsValidFullConfigurationSingleFile(data))
            {
                return true;
            }

            // A plain JSON device file must hold devices, loads or potentials, and must leave
            // configurations, mappings, HIL system and simulator topology empty. For example, two
            // devices plus one configuration entry gives false.
            return (!IsDevicePartEmpty(data) || !IsPotentialsPartEmpty(data)) && IsNonDevicePartEmpty(data);
        }

        // Only the device extension and the generic JSON extension are accepted for device
        // content.
        return false;
    }

    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidHilSystemContent(string fileExtension, JObject data)
    {
        if (fileExtension == Resources.HilSystemFileExtension)
        {
            return IsNonHilPartEmpty(data);
        }
        else if (fileExtension == Resources.JsonFileExtension)
        {
            if (IsValidFullConfigurationSingleFile(data))
            {
                return true;
            }

            // Unless it is a full single-file configuration, a plain JSON HIL file needs HIL
            // system content. Simulator topology may accompany it.
            return !IsHilSystemPartEmpty(data) && IsNonHilPartEmpty(data);
        }

        // Only the HIL system extension and the generic JSON extension are accepted for HIL system
        // content.
        return false;
    }

    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidHilMappingContent(string fileExtension, JObject data)
    {
        if (fileExtension == Resources.SignalMappingFileExtension)
        {
            return IsNonMappingPartEmpty(data);
        }
        else if (fileExtension == Resources.JsonFileExtension)
        {
            if (IsValidFullConfigurationSingleFile(data))
            {
                return true;
            }

            // Unless it is a full single-file configuration, a plain JSON mapping file needs
            // mappings and no device, potential, configuration, HIL system or topology content.
            return !IsMappingsPartEmpty(data) && IsNonMappingPartEmpty(data);
        }

        return false;
    }

    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidConfigurationsContent(string fileExtension, JObject data)
    {
        if (fileExtension == Resources.ProjectFileExtension)
        {
            return IsNonConfigurationPartEmpty(data);
        }
        else if (fileExtension == Resources.JsonFileExtension)
        {
            if (IsValidFullConfigurationSingleFile(data))
            {
                return true;
            }

            // Unless it is a full single-file configuration, a plain JSON project needs
            // configurations and nothing from the other parts.
            return !IsConfigurationsPartEmpty(data) && IsNonConfigurationPartEmpty(data);
        }

        return false;
    }

    /// <summary>
    /// Checks if the the given JSON object file has valid content for the file type of a system description.
    /// </summary>
    /// <param name="fileExtension">The file extension of the file. It determines the file to check.</param>
    /// <param name="data">The JSON object to check.</param>
    /// <returns>True for valid file content for the specified file type, otherwise false.</returns>
    public static bool IsValidSimulatorTopologyContent(string fileExtension, JObject data)
    {
        // Simulator topology uses the HIL system file extension. Such a file is accepted when the
        // device, potential, configuration and mapping parts are empty, so HIL system content may
        // sit beside the topology.
        if (fileExtension == Resources.HilSystemFileExtension)
        {
            return IsNonSimulatorTopologyPartEmpty(data);
        }
        else if (fileExtension == Resources.JsonFileExtension)
        {
            if (IsValidFullConfigurationSingleFile(data))
            {
                return true;
            }

            // Unless it is a full single-file configuration, a plain JSON file needs a non-empty
            // topology object and no device, potential, configuration or mapping content. HIL
            // system content is still allowed.
            return !IsSimulatorTopologyPartEmpty(data) && IsNonSimulatorTopologyPartEmpty(data);
        }

        return false;
    }

    /// <summary>
    /// Checks if the given data is valid for <see cref="Resources.AutomationInterfaceId_FullConfigSingleFile"/>.
    /// </summary>
    /// <param name="data">The <see cref="JObject"/> containing the data to check.</param>
    /// <returns>True for validity, else false.</returns>
    public static bool IsValidFullConfigurationSingleFile(JObject data)
    {
        // All four emptiness checks run up front. A valid full file needs device or potential
        // content, HIL system content and configurations.
        bool isDevicePartEmpty = IsDevicePartEmpty(data);
        bool isPotentialsPartEmpty = IsPotentialsPartEmpty(data);
        bool isHilSystemPartEmpty = IsHilSystemPartEmpty(data);
        bool isConfigurationsPartEmpty = IsConfigurationsPartEmpty(data);
        bool isMappingNull = data.TryGetValue(Resources.Configuration_HilMappingGroups, out var mapping);

        return ((!isDevicePartEmpty || !isPotentialsPartEmpty)
               && !isHilSystemPartEmpty
               && !isConfigurationsPartEmpty
               && isMappingNull);
    }

    /// <summary>
    /// Checks if the configuration's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for empty configuration's part, else false.</returns>
    public static bool IsConfigurationsPartEmpty(JObject json)
    {
        if (!json.TryGetValue(Resources.Configurations, out var configurationsPart))
        {
            return true;
        }

        // A key that is present counts as empty unless its value is an array with at least one
        // entry. An object, a scalar or a JSON null therefore counts as empty.
        if ((configurationsPart as JArray)?.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if the device's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for empty device's part, else false.</returns>
    public static bool IsDevicePartEmpty(JObject json)
    {
        // A missing devices-and-loads section counts as empty rather than invalid.
        if (!json.TryGetValue(Resources.Configuration_DevicesAndLoads, out var deviceAndLoadPart))
        {
            return true;
        }

        // The JToken indexer gives null for a missing key, and the cast gives null for a value
        // that is not an array. Either way that list counts as empty.
        var devices = deviceAndLoadPart[Resources.Configuration_Devices] as JArray;
        var loads = deviceAndLoadPart[Resources.Configuration_Loads] as JArray;

        // One non-empty list is enough: two loads and no devices count as content.
        if (devices?.Count > 0 || loads?.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if the potential's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for potential's part, else false.</returns>
    public static bool IsPotentialsPartEmpty(JObject json)
    {
        if (!json.TryGetValue(Resources.Potentials, out var potentialPart))
        {
            return true;
        }

        var potentials = potentialPart?[Resources.Potential_Signals] as JArray;
        if (potentials == null || potentials.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if the signal mapping's, stimulus group's and/or HIL mapping's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for signal mapping's, stimulus group's and/or HIL mapping's part, else false.</returns>
    public static bool IsMappingsPartEmpty(JObject json)
    {
        // A missing mapping key counts as empty.
        if (!json.TryGetValue(Resources.Configuration_HilMappingGroups, out var mappingPart))
        {
            return true;
        }

        // An empty group array counts as empty. Otherwise only the first group is looked at, so
        // entries in later groups are not counted.
        if (mappingPart is JArray mappings && mappings.Count == 0)
        {
            return true;
        }

        var hilMappinGroup = mappingPart?[0];
        var hilMappings = hilMappinGroup?[Resources.HilMappingGroup_HilMappings] as JArray;
        var potentialHilMappings = hilMappinGroup?[Resources.HilMappingGroup_PotentialHilMappings] as JArray;
        // The group counts as content if either its HIL mappings or its potential HIL mappings
        // hold at least one entry.
        if (hilMappings?.Count > 0 || potentialHilMappings?.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if the HIL system's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for HIL system's part, else false.</returns>
    public static bool IsHilSystemPartEmpty(JObject json)
    {
        if (!json.TryGetValue(Resources.Configuration_HilSystem, out var systemPart))
        {
            return true;
        }

        // Potentials are read here under the same key as the top-level potentials section, but
        // from inside the HIL system object. This is separate from the potentials part checked by
        // IsPotentialsPartEmpty.
        var hilSignalGroups = systemPart[Resources.HilSystem_HilSignalGroups] as JArray;
        var potentials = systemPart[Resources.Potentials] as JArray;
        var fiuBoards = systemPart[Resources.HilSystem_FiuBoards] as JArray;
        var ioBoards = systemPart[Resources.HilSystem_IoBoards] as JArray;
        var units = systemPart[Resources.HilSystem_Units] as JArray;

        // Any one of the five arrays with an entry makes the HIL system part non-empty. Arrays
        // that are missing or not arrays count as empty.
        if (hilSignalGroups?.Count > 0 || potentials?.Count > 0 || fiuBoards?.Count > 0 || ioBoards?.Count > 0 || units?.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if the simulator topology's part is empty.
    /// </summary>
    /// <param name="json">The JSON object containing the JSON input data to validate.</param>
    /// <returns>True for simulator topology's part, else false.</returns>
    public static bool IsSimulatorTopologyPartEmpty(JObject json)
    {
        // A missing topology key counts as empty.
        if (!json.TryGetValue(Resources.Configuration_SimulatorTopology, out var systemTopologyPart))
        {
            return true;
        }

        // Topology is expected to be an object, and any property counts as content, even one whose
        // value is empty. An array value counts as empty.
        if ((systemTopologyPart as JObject)?.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if any part than the configuration, mapping, HIL system, or simulator topology part is empty.
    /// </summary>
    /// <param name="json">The JSON input data to validate.</param>
    /// <returns>True for configuration, mapping, HIL system and simulator topology part, else false.</returns>
    private static bool IsNonDevicePartEmpty(JObject json) =>
        IsConfigurationsPartEmpty(json) && IsMappingsPartEmpty(json) && IsHilSystemPartEmpty(json) && IsSimulatorTopologyPartEmpty(json);

    /// <summary>
    /// Checks if any part than the device, load, potential, configuration, or mapping part is empty.
    /// </summary>
    /// <param name="json">The JSON input data to validate.</param>
    /// <returns>True for device, load, potential, configuration and mapping part, else false.</returns>
    private static bool IsNonHilPartEmpty(JObject json) =>
        IsDevicePartEmpty(json) && IsPotentialsPartEmpty(json) && IsConfigurationsPartEmpty(json) && IsMappingsPartEmpty(json);

    /// <summary>
    /// Checks if any part than the device, load, potential, configuration, HIL system, or simulator topology part is empty.
    /// </summary>
    /// <param name="json">The JSON input data to validate.</param>
    /// <returns>True for device, load, potential, configuration, HIL system and simulator topology part, else false.</returns>
    private static bool IsNonMappingPartEmpty(JObject json) =>
        IsDevicePartEmpty(json) && IsPotentialsPartEmpty(json) && IsConfigurationsPartEmpty(json) && IsHilSystemPartEmpty(json) && IsSimulatorTopologyPartEmpty(json);

    /// <summary>
    /// Checks if any part than the device, load, potential, mapping, HIL system, or simulator topology part is empty.
    /// </summary>
    /// <param name="json">The JSON input data to validate.</param>
    /// <returns>True for device, load, potential, mapping, HIL system, and simulator topology part. else false.</returns>
    private static bool IsNonConfigurationPartEmpty(JObject json) =>
        IsDevicePartEmpty(json) && IsPotentialsPartEmpty(json) && IsMappingsPartEmpty(json) && IsHilSystemPartEmpty(json) && IsSimulatorTopologyPartEmpty(json);

    /// <summary>
    /// Checks if any part than the configuration, device, load, potential, or mapping part is empty.
    /// </summary>
    /// <param name="json">The JSON input data to validate.</param>
    /// <returns>True for configuration, device, load, potential, and mapping part. else false.</returns>
    private static bool IsNonSimulatorTopologyPartEmpty(JObject json) =>
        IsConfigurationsPartEmpty(json) && IsDevicePartEmpty(json) && IsPotentialsPartEmpty(json) && IsMappingsPartEmpty(json);
}
