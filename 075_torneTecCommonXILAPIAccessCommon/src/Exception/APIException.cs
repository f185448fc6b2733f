using torneTec.Common.XILAPIAccess.Exception;

namespace torneTec.Common.XILAPIAccess.Common.Exception;

/// <summary>
/// An error reported by the XIL API test bench, with its error code.
/// </summary>
public class APIException : System.Exception
{
    public APIException(string message, ErrorCode code) : base(message)
    {
        Code = code;
    }

    public ErrorCode Code { get; }
}
