namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;

/// <summary>
/// A signal of a signal list: where it is wired (module ids and channels), its type and options,
/// and the errors the hardware layer allows on it.
/// </summary>
public class SignalBase : ISignalBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SignalBase"/> class and adds it to its list.
    /// </summary>
    /// <param name="parentSignalList">The signal list.</param>
    /// <param name="name">The signal name.</param>
    public SignalBase(SignalList parentSignalList, string name)
    {
        this.ParentSignalList = parentSignalList;
        this.Name = name;
        this.DefaultMappingName = name;
        parentSignalList.Signals.Add(this);
    }

    /// <summary>Gets the signal name.</summary>
    public string Name { get; }

    /// <summary>Gets or sets the mapping name the signal is known by.</summary>
    public string DefaultMappingName { get; set; }

    /// <summary>Gets the signal list.</summary>
    public SignalList ParentSignalList { get; }

    /// <summary>Gets or sets the signal type.</summary>
    public FiuSignalType FiuSignalType { get; set; }

    /// <summary>Gets the hardware module ids.</summary>
    public List<int> ModuleIds { get; } = new List<int>();

    /// <summary>Gets the module channels.</summary>
    public List<int> ModuleChannels { get; } = new List<int>();

    /// <summary>Gets the custom properties of the hardware description (e.g. "fiu_options").</summary>
    public Dictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();

    /// <summary>Gets the failure classes the hardware allows on the signal (decimal strings).</summary>
    public List<string> AllowedFailureClasses { get; } = new List<string>();

    /// <summary>Gets the allowed error categories with their allowed load types.</summary>
    public Dictionary<FiuErrorCategory, List<FiuLoadType>> AllowedFailures { get; } = new Dictionary<FiuErrorCategory, List<FiuLoadType>>();

    /// <summary>Gets the allowed error types.</summary>
    public List<FiuErrorType> AllowedFiuErrorTypes { get; } = new List<FiuErrorType>();
}
