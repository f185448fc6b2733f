namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// An error set: errors activated together, and the messages to transmit per trigger and time
/// trigger.
/// </summary>
public class FiuErrorSet
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuErrorSet"/> class and adds it to the
    /// configuration.
    /// </summary>
    public FiuErrorSet(ErrorConfiguration parentFiuErrorConfiguration, string name)
    {
        this.ParentFiuErrorConfiguration = parentFiuErrorConfiguration;
        this.Name = name;
        parentFiuErrorConfiguration.FiuErrorSets.Add(this);
    }

    /// <summary>Gets the error configuration.</summary>
    public ErrorConfiguration ParentFiuErrorConfiguration { get; }

    /// <summary>Gets the set name.</summary>
    public string Name { get; }

    /// <summary>Gets or sets a value indicating whether the set was already downloaded.</summary>
    public bool Downloaded { get; set; }

    /// <summary>Gets the errors.</summary>
    public List<FiuError> FiuErrors { get; } = new List<FiuError>();

    /// <summary>Gets the custom properties (e.g. "DisconnectFailrail").</summary>
    public Dictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();

    /// <summary>Gets the messages to transmit per trigger and time trigger.</summary>
    public Dictionary<FiuTrigger, Dictionary<FiuTrigger, Messages>> TransmitMessages { get; } = new Dictionary<FiuTrigger, Dictionary<FiuTrigger, Messages>>();
}
