namespace torneTec.Common.XILAPIAccess.Exception;

/// <summary>
/// Error codes of <see cref="Common.Exception.APIException"/>; sent over the wire as their numbers, so
/// client and server share these values.
/// </summary>
public enum ErrorCode
{
    Unknown = 0,
    InvalidState = 1,
    NotConfigured = 2,
    FileNotFound = 3,
    VariableNotFound = 4,
    TaskNotFound = 5,
    CaptureNotFound = 6
}
