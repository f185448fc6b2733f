namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Types concerning schema validation errors that can occur when loading or saving a signal list editor file.
/// </summary>
public enum ValidationErrorType
{
    /// <summary>
    ///     Invalid or duplicate value has been found while validating the schema.
    /// </summary>
    Duplicate,

    /// <summary>
    ///     Value has to be between 1 and <see cref="int.MaxValue" />.
    /// </summary>
    InvalidRange,

    /// <summary>
    ///     Name is empty. Empty data is not allowed.
    /// </summary>
    NullOrEmpty,

    /// <summary>
    ///     Invalid data is presented e.g. for integer type value.
    /// </summary>
    InvalidFormat
}
