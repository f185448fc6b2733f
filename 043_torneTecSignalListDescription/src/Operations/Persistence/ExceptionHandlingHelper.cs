using System.Diagnostics;

namespace torneTec.SignalListDescription.Operations.Persistence;

/// <summary>
/// Reports the errors and caught exceptions of reading and writing a system description to the
/// trace listeners the host has registered.
/// </summary>
internal static class ExceptionHandlingHelper
{
    /// <summary>
    /// Reports an error found in the data.
    /// </summary>
    /// <returns>The reported message.</returns>
    public static string HandleErrorLog(ErrorType errorType, ValidationOutputData outputData)
    {
        string message = Format(errorType, outputData, null);
        Trace.TraceError(message);
        return message;
    }

    /// <summary>
    /// Reports an exception caught while reading or writing the data.
    /// </summary>
    /// <returns>The reported message.</returns>
    public static string HandleExceptionLog(ErrorType errorType, Exception exception, ValidationOutputData outputData)
    {
        string message = Format(errorType, outputData, exception);
        Trace.TraceError(message);
        return message;
    }

    private static string Format(ErrorType errorType, ValidationOutputData outputData, Exception exception)
    {
        var text = new System.Text.StringBuilder(errorType.ToString());
        if (!string.IsNullOrEmpty(outputData?.FileName))
        {
            text.Append(" in '").Append(outputData.FileName).Append('\'');
        }

        if (!string.IsNullOrEmpty(outputData?.PropertyName))
        {
            text.Append(", property '").Append(outputData.PropertyName).Append('\'');
        }

        if (!string.IsNullOrEmpty(outputData?.PropertyPath))
        {
            text.Append(" at '").Append(outputData.PropertyPath).Append('\'');
        }

        if (exception != null)
        {
            text.Append(": ").Append(exception.Message);
        }

        return text.ToString();
    }
}
