namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

using System;

/// <summary>
/// A FIU system error with its code.
/// </summary>
public class FiuSystemException : Exception
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuSystemException"/> class.
    /// </summary>
    public FiuSystemException(int errorCode, string message, Exception innerException = null)
        : base(message, innerException)
    {
        this.ErrorCode = errorCode;
    }

    /// <summary>Gets the error code.</summary>
    public int ErrorCode { get; }
}
