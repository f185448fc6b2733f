namespace torneTec.XIL.Testbench.EESPort.Common.Interfaces;

using System.Collections.Generic;

/// <summary>
/// A signal of a hardware configuration's signal list.
/// </summary>
public interface ISignalBase
{
    /// <summary>
    /// Gets the signal name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Gets the hardware module ids the signal is wired to.
    /// </summary>
    List<int> ModuleIds { get; }
}
