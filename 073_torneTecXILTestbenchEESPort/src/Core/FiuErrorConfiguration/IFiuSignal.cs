namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;
using torneTec.XIL.Testbench.EESPort.Interfaces.Extended;

/// <summary>
/// A signal of a FIU error.
/// </summary>
public interface IFiuSignal
{
    /// <summary>Gets the signal of the hardware configuration.</summary>
    ISignalBase SignalBase { get; }

    /// <summary>Gets the error the signal belongs to.</summary>
    IFiuError ParentFiuError { get; }

    /// <summary>Gets or sets the failure class id the hardware layer worked out.</summary>
    int FiuFailureClassID { get; set; }

    /// <summary>Gets the load type.</summary>
    FiuLoadType FiuLoadType { get; }

    /// <summary>Gets the mapping name of the signal.</summary>
    string MappingName { get; }
}
