namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;

/// <summary>
/// Mapping of the hardware configurations: the potentials by mapping name.
/// </summary>
public class Mapping
{
    /// <summary>Gets the potentials by mapping name.</summary>
    public Dictionary<string, Potential> InternalPotentialMappings { get; } = new Dictionary<string, Potential>();
}
