namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// The error configuration of the FIU data: its error sets in activation order.
/// </summary>
public class ErrorConfiguration
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorConfiguration"/> class.
    /// </summary>
    public ErrorConfiguration(FiuData parentFiuData)
    {
        this.ParentFiuData = parentFiuData;
    }

    /// <summary>Gets the FIU data.</summary>
    public FiuData ParentFiuData { get; }

    /// <summary>Gets or sets the configuration name.</summary>
    public string Name { get; set; }

    /// <summary>Gets the custom properties (e.g. "DisconnectFailrail").</summary>
    public Dictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();

    /// <summary>Gets the error sets.</summary>
    public List<FiuErrorSet> FiuErrorSets { get; } = new List<FiuErrorSet>();
}
