namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

using System.Collections.Generic;

/// <summary>
/// Collects the FIU warnings for the port to report.
/// </summary>
public class MessageHandler
{
    private MessageHandler()
    {
    }

    /// <summary>Gets the instance.</summary>
    public static MessageHandler Instance { get; } = new MessageHandler();

    /// <summary>Gets the warnings raised so far.</summary>
    public List<string> Warnings { get; } = new List<string>();

    /// <summary>
    /// Records and logs the warning of the code.
    /// </summary>
    /// <param name="code">The warning code.</param>
    /// <param name="args">The arguments of its text.</param>
    public void CreateWarning(int code, params object[] args)
    {
        var message = FiuErrorTexts.Format(code, args);
        lock (this.Warnings)
        {
            this.Warnings.Add(message);
        }

        Logging.Write("Warning: {0}", message);
    }
}
