namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Interfaces.Extended;

/// <summary>
/// A signal of a FIU error, with its load type.
/// </summary>
public class FiuSignal : IFiuSignal
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuSignal"/> class and adds it to the error.
    /// </summary>
    public FiuSignal(FiuError parentFiuError, SignalBase signalBase, FiuLoadType fiuLoadType)
    {
        this.ParentFiuError = parentFiuError;
        this.SignalBase = signalBase;
        this.FiuLoadType = fiuLoadType;
        this.MappingName = signalBase.DefaultMappingName;
        parentFiuError.Signals.Add(this);
    }

    /// <inheritdoc />
    public ISignalBase SignalBase { get; }

    /// <inheritdoc />
    public IFiuError ParentFiuError { get; }

    /// <inheritdoc />
    public int FiuFailureClassID { get; set; }

    /// <inheritdoc />
    public FiuLoadType FiuLoadType { get; }

    /// <inheritdoc />
    public string MappingName { get; }
}
