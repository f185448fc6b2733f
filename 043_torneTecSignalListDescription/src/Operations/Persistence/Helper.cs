using System.Data;
using System.IO;
using System.Reflection;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using NJsonSchema;

namespace torneTec.SignalListDescription.Operations.Persistence;

/// <summary>
/// Shared checks and conversions of the readers and writers: property lookup with error reports,
/// name and connector checks, enum texts and the schema validation of a whole file.
/// </summary>
internal static class Helper
{
    private static readonly Dictionary<string, JsonSchema> Schemas = new Dictionary<string, JsonSchema>();

    /// <summary>
    /// The file being read; every error reported while reading names it.
    /// </summary>
    public static string CurrentFileName { get; set; }

    /// <summary>
    /// Gets the property <paramref name="key"/> of <paramref name="jObject"/> as a <typeparamref name="T"/>.
    /// With a <paramref name="path"/>, a missing property or one of another kind is reported at that path;
    /// without one, the lookup is silent.
    /// </summary>
    public static bool TryGetValue<T>(JObject jObject, string key, out T value, string path = null)
        where T : JToken
    {
        value = null;
        if (jObject == null || !jObject.TryGetValue(key, out JToken token))
        {
            Report(path, key, ErrorType.MissingFieldError);
            return false;
        }

        value = token as T;
        if (value == null)
        {
            Report(path, key, ErrorType.InvalidDataType);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Hands the property <paramref name="key"/>, converted to <typeparamref name="T"/>, to <paramref name="setter"/>.
    /// A missing or null property gives false; one that does not convert is reported and gives false.
    /// </summary>
    public static bool TrySetProperty<T>(JObject jObject, string key, Action<T> setter, string path = null)
    {
        if (jObject == null || !jObject.TryGetValue(key, out JToken token) || token.Type == JTokenType.Null)
        {
            return false;
        }

        T value;
        try
        {
            value = token.ToObject<T>();
        }
        catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is ArgumentException || exception is Newtonsoft.Json.JsonException)
        {
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataType, exception,
                new ValidationOutputData { FileName = CurrentFileName, PropertyName = key, PropertyPath = path });
            return false;
        }

        setter(value);
        return true;
    }

    /// <summary>
    /// String form of <see cref="TrySetProperty{T}(JObject, string, Action{T}, string)"/>.
    /// </summary>
    public static bool TrySetProperty(JObject jObject, string key, Action<string> setter, string path = null)
    {
        return TrySetProperty<string>(jObject, key, setter, path);
    }

    /// <summary>
    /// Throws <see cref="InvalidDataException"/> for a null, empty or blank name.
    /// </summary>
    public static void NameValidation(string name, string propertyName, string path = null)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            throw new InvalidDataException($"Property '{propertyName}' must not be empty" + (string.IsNullOrEmpty(path) ? "." : $" at '{path}'."));
        }
    }

    /// <summary>
    /// Reports a null, empty or blank name before it is written, and tells whether the name is valid.
    /// </summary>
    public static bool IsValidNameProperty(string name, string propertyName)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            ExceptionHandlingHelper.HandleErrorLog(ErrorType.EmptyNameProperty, new ValidationOutputData { PropertyName = propertyName });
            return false;
        }

        return true;
    }

    /// <summary>
    /// Reports a connector pin whose connector holds the separator or whose pin holds a backslash
    /// or a comma, and tells whether the pin is valid.
    /// </summary>
    public static bool ConnectorSlashValidation(ConnectorPin? connectorPin, string propertyName)
    {
        if (connectorPin is ConnectorPin pin && pin.Connector != null && pin.Pin != null && pin.ContainsInvalidCharacters())
        {
            ExceptionHandlingHelper.HandleErrorLog(ErrorType.MultipleSlashConnectorValue,
                new ValidationOutputData { FileName = CurrentFileName, PropertyName = propertyName, PropertyPath = pin.ToString() });
            return false;
        }

        return true;
    }

    /// <summary>
    /// Throws <see cref="InvalidDataException"/> when one connector pin stands twice.
    /// </summary>
    public static void ConnectorDuplicateValidation(ConnectorPin[] connectorPins, string propertyName)
    {
        var duplicate = (connectorPins ?? Array.Empty<ConnectorPin>())
            .GroupBy(pin => pin.ToString())
            .FirstOrDefault(group => group.Count() > 1);
        if (duplicate != null)
        {
            throw new InvalidDataException($"Connector pin '{duplicate.Key}' stands more than once in '{propertyName}'.");
        }
    }

    /// <summary>
    /// Reports each reference port that stands more than once, and tells whether all are unique.
    /// </summary>
    public static bool ReferencePortsDuplicateValidation(ReferencePort[] referencePorts, string propertyName, string path)
    {
        bool isUnique = true;
        foreach (var duplicate in referencePorts.GroupBy(port => (port.SignalGroupName, port.SignalName)).Where(group => group.Count() > 1))
        {
            isUnique = false;
            ExceptionHandlingHelper.HandleErrorLog(ErrorType.DuplicateReferencePort,
                new ValidationOutputData { FileName = CurrentFileName, PropertyName = propertyName, PropertyPath = $"{path}/{duplicate.Key.SignalGroupName}/{duplicate.Key.SignalName}" });
        }

        return isUnique;
    }

    public static string BackgroundColorEnumToString(DeviceBackgroundColor backgroundColor) => backgroundColor.ToString();

    /// <summary>
    /// Gives <see cref="DeviceBackgroundColor.None"/> for a text that names no colour.
    /// </summary>
    public static DeviceBackgroundColor ConvertBackgroundColorStringToEnum(string backgroundColor)
    {
        return !string.IsNullOrEmpty(backgroundColor)
               && !char.IsDigit(backgroundColor[0]) && backgroundColor[0] != '-'
               && Enum.TryParse(backgroundColor, out DeviceBackgroundColor color)
               && Enum.IsDefined(typeof(DeviceBackgroundColor), color)
            ? color
            : DeviceBackgroundColor.None;
    }

    public static string ConnectionEnumToString(ConnectionEnum connection) => connection.ToString();

    /// <summary>
    /// A configuration file entry must be a non-blank relative or absolute path.
    /// </summary>
    public static bool IsValidConfigurationFileUrl(string file)
    {
        return !string.IsNullOrWhiteSpace(file) && file.IndexOfAny(Path.GetInvalidPathChars()) < 0;
    }

    /// <summary>
    /// Validates <paramref name="data"/> against the schema of <paramref name="version"/> when
    /// required and reports each schema error for <paramref name="fileName"/>.
    /// </summary>
    /// <returns>True when the data has schema errors.</returns>
    public static bool HasSchemaErrors(bool isSchemaValidationRequired, JObject data, string version, string fileName)
    {
        if (!isSchemaValidationRequired)
        {
            return false;
        }

        if (ValidateFileAgainstSchema(data, version, out IList<string> messages))
        {
            return false;
        }

        foreach (var message in messages)
        {
            ExceptionHandlingHelper.HandleErrorLog(ErrorType.SchemaError, new ValidationOutputData { FileName = fileName, PropertyName = message });
        }

        return true;
    }

    /// <summary>
    /// Validates <paramref name="data"/> against the schema shipped for <paramref name="version"/>.
    /// An unknown version throws <see cref="ArgumentOutOfRangeException"/>.
    /// </summary>
    public static bool ValidateFileAgainstSchema(JObject data, string version, out IList<string> messages)
    {
        var errors = GetSchema(version).Validate(data.ToString());
        messages = errors.Select(error => $"{error.Kind}: {error.Path}").ToList();
        return messages.Count == 0;
    }

    private static JsonSchema GetSchema(string version)
    {
        lock (Schemas)
        {
            if (!Schemas.TryGetValue(version, out JsonSchema schema))
            {
                string resourceName = $"{typeof(Helper).Namespace.Replace(".Operations.Persistence", ".Properties.Schema")}.SignalList_{version}.schema.json";
                using Stream stream = typeof(Helper).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName)
                    ?? throw new ArgumentOutOfRangeException(Resources.SchemaVersion + " " + version);
                using var reader = new StreamReader(stream);
                schema = JsonSchema.FromJsonAsync(reader.ReadToEnd()).GetAwaiter().GetResult();
                Schemas[version] = schema;
            }

            return schema;
        }
    }

    private static void Report(string path, string key, ErrorType errorType)
    {
        if (path != null)
        {
            ExceptionHandlingHelper.HandleErrorLog(errorType, new ValidationOutputData { FileName = CurrentFileName, PropertyName = key, PropertyPath = path });
        }
    }
}
