namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

using System;

/// <summary>
/// Raises FIU system errors by code.
/// </summary>
public static class FiuExceptionHandler
{
    /// <summary>
    /// Logs and throws the FIU system error of the code.
    /// </summary>
    /// <param name="code">The error code.</param>
    /// <param name="args">The arguments of its text.</param>
    /// <exception cref="FiuSystemException">Always.</exception>
    public static void ThrowFiuSystemException(int code, params object[] args)
    {
        ThrowFiuSystemException(code, null, args);
    }

    /// <summary>
    /// Logs and throws the FIU system error of the code, caused by another exception.
    /// </summary>
    /// <param name="code">The error code.</param>
    /// <param name="innerException">The cause.</param>
    /// <param name="args">The arguments of its text.</param>
    /// <exception cref="FiuSystemException">Always.</exception>
    public static void ThrowFiuSystemException(int code, Exception innerException, params object[] args)
    {
        var message = FiuErrorTexts.Format(code, args);
        Logging.Write("Error: {0}", message);
        throw new FiuSystemException(code, message, innerException);
    }
}
