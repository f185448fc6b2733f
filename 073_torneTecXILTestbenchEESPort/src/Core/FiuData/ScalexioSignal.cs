namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// A signal on SCALEXIO FIU hardware.
/// </summary>
public class ScalexioSignal : SignalBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ScalexioSignal"/> class and adds it to its list.
    /// </summary>
    public ScalexioSignal(SignalList parentSignalList, string name)
        : base(parentSignalList, name)
    {
    }
}
