namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// A potential (relay or power) of a signal list, with the FIU options and the module channels
/// the negative pole is switched to.
/// </summary>
public class Potential
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Potential"/> class.
    /// </summary>
    public Potential(SignalList parentSignalList, PotentialType type, uint fiuOptions)
    {
        this.ParentSignalList = parentSignalList;
        this.Type = type;
        this.FiuOptions = fiuOptions;
    }

    /// <summary>Gets the signal list.</summary>
    public SignalList ParentSignalList { get; }

    /// <summary>Gets the potential type.</summary>
    public PotentialType Type { get; }

    /// <summary>Gets the FIU options word.</summary>
    public uint FiuOptions { get; }

    /// <summary>Gets the module ids.</summary>
    public List<int> FiuModuleId { get; } = new List<int>();

    /// <summary>Gets the module channels.</summary>
    public List<int> FiuModuleChannel { get; } = new List<int>();
}
