namespace torneTec.SignalListDescription.Operations;

/// <summary>
///     Kind of error types that are used when an operation fails to execute.
/// </summary>
public enum ErrorType
{
    /// <summary>
    ///     The value with the provided data type is not present.
    ///     eg. type "Boolean" has a value "YES"
    /// </summary>
    InvalidDataType,

    /// <summary>
    ///     The value with the provided data type is not present.
    ///     eg. when type "Boolean" has a value "YES"
    /// </summary>
    InvalidPropertyValue,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.Linq.JProperty" /> is null or empty.
    /// </summary>
    EmptyNameProperty,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JsonReader" /> is throwing an <see cref="Newtonsoft.Json.JsonReaderException" />
    /// </summary>
    JsonReaderException,

    /// <summary>
    ///     <see cref="System.ArgumentOutOfRangeException" /> is getting thrown while reading certain schema values.
    /// </summary>
    ArgumentOutOfRangeException,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JsonWriter" /> is throwing an <see cref="System.ArgumentOutOfRangeException" />
    /// </summary>
    WriteArgumentOutOfRangeException,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JsonWriter" /> is throwing an <see cref="Newtonsoft.Json.JsonWriterException" />
    /// </summary>
    JsonWriterException,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JProperty" /> is having an unsolvable issue
    /// </summary>
    InvalidPropertyError,

    /// <summary>
    ///     The <see cref="Data.HilSystem.IHilSignalGroup" /> and <see cref="Data.Device.ISignalGroup" /> mapping is invalid.
    /// </summary>
    InvalidHilSignalGroupMapping,

    /// <summary>
    ///     Any exception that can not be handled is present under this type.
    /// </summary>
    UnHandledException,

    /// <summary>
    ///     The <see cref="System.FormatException" /> is getting thrown when input string is not of a correct format.
    /// </summary>
    FormatException,

    /// <summary>
    ///     The <see cref="System.InvalidCastException" /> is getting thrown when token can not be converted to any type.
    /// </summary>
    InvalidCastException,

    /// <summary>
    ///     The <see cref="System.OverflowException" /> is getting thrown if value is not between 1 and "<see cref="int.MaxValue" />.
    /// </summary>
    OverflowException,

    /// <summary>
    ///     The <see cref="System.IO.InvalidDataException" /> is getting thrown if value is not between 1 and "<see cref="int.MaxValue" />.
    /// </summary>
    InvalidDataException,

    /// <summary>
    ///     The <see cref="DuplicateNameException" /> is getting thrown if duplicate values are getting present in the schema
    ///     file.
    /// </summary>
    DuplicateNameException,

    /// <summary>
    ///     The <see cref="System.UnauthorizedAccessException" /> is getting thrown when file can not be accessed.
    /// </summary>
    UnauthorizedAccessException,

    /// <summary>
    ///     The <see cref="System.IO.PathTooLongException" /> is getting thrown when file or directory name has exceeded the
    ///     maximum length.
    /// </summary>
    PathTooLongException,

    /// <summary>
    ///     The <see cref="System.IO.IOException" /> is getting thrown while operation is going to be executed on IO stream.
    /// </summary>
    IoException,

    /// <summary>
    ///     The <see cref="System.SystemException" /> is getting thrown due to any system exception eg. unable to find directory.
    /// </summary>
    SystemException,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JProperty" /> is having a duplicate connector value
    /// </summary>
    DuplicateConnectorValue,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JProperty" /> is having a multiple slashes in a connector value
    /// </summary>
    MultipleSlashConnectorValue,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JProperty" /> connector value is not a valid connection enum
    /// </summary>
    InvalidConnectionEnumValue,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.JProperty" /> hil signal type is invalid
    /// </summary>
    InvalidHilSignalType,

    /// <summary>
    ///     Invalid data is presented e.g. for integer type value.
    /// </summary>
    FormatError,

    /// <summary>
    ///     The <see cref="System.ArgumentNullException" /> is getting thrown when the portNumbers does not contain any port
    ///     numbers.
    /// </summary>
    ArgumentNullException,

    /// <summary>
    ///     The required key in a schema file is missing.
    /// </summary>
    MissingFieldError,

    /// <summary>
    ///     The <see cref="System.ArgumentNullException" /> is getting thrown when the schema version does not contain any
    ///     schema version.
    /// </summary>
    SchemaVersionNullException,

    /// <summary>
    ///     The <see cref="ReferencePort.Port" /> is having a duplicate value in a signal port number.
    /// </summary>
    DuplicateReferencePort,

    /// <summary>
    ///     The <see cref="SchemaErrorType" /> is having unsolvable schemaerror type.
    /// </summary>
    InvalidFileMessage,

    /// <summary>
    ///     The <see cref="Newtonsoft.Json.Linq.JProperty" /> name value is having an invalid value
    /// </summary>
    InvalidNameValueProperty,

    /// <summary>
    ///     The <see cref="Data.Device.IDevice" /> background color value is having an invalid value
    /// </summary>
    InvalidDeviceBackgroundColor,

    /// <summary>
    ///     The <see cref="Device.PhysicalAttributes" /> value is invalid.
    /// </summary>
    InvalidPhysicalAttributes,

    /// <summary>
    ///     The <see cref="Device.PortType" /> value is invalid.
    /// </summary>
    InvalidSignalPortType,

    /// <summary>
    /// Members have no explicit values, so each one's number follows its position. Adding or
    /// reordering entries above this point changes the numeric value of every later member,
    /// including this one.
    /// </summary>
    SchemaError,

    /// <summary>
    ///     The <see cref="System.OutOfMemoryException" /> is getting thrown while reading certain schema values.
    /// </summary>
    OutOfMemoryException,

    /// <summary>
    ///     The <see cref="System.ArgumentNullException" /> is getting thrown while reading certain schema values.
    /// </summary>
    DuplicateUniquePropertyValue,

    /// <summary>
    ///     The <see cref="System.ArgumentOutOfRangeException" /> is getting thrown while reading certain schema values.
    /// </summary>
    OutOfRangePropertyValue,

    /// <summary>
    ///     The <see cref="System.ArgumentNullException" /> is getting thrown because Potentials are not mapped to any FiO
    ///     channel.
    /// </summary>
    IncorrectDeviceSignalMapping,

    /// <summary>
    ///     The <see cref="System.ArgumentNullException" /> is getting thrown because signals are not mapped to any FiO
    ///     channel.
    /// </summary>
    IncorrectLoadSignalMapping,

    /// <summary>
    /// The content provided should be like a file.
    /// </summary>
    InvalidContentForFileType
}
