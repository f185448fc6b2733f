namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

using System;
using System.Diagnostics;
using System.Globalization;

/// <summary>
/// Log of the EESPort core, written to the trace listeners while enabled.
/// </summary>
public static class Logging
{
    /// <summary>Gets or sets a value indicating whether logging is on.</summary>
    public static bool Enabled { get; set; }

    /// <summary>
    /// Writes a line; without arguments the text is written as it is.
    /// </summary>
    /// <param name="format">The text or format.</param>
    /// <param name="args">The arguments.</param>
    public static void Write(string format, params object[] args)
    {
        if (!Enabled)
        {
            return;
        }

        var text = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} EESPort: {1}", DateTime.Now, text));
    }
}
