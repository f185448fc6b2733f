namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// The trace variables of the real-time application that show the error state.
/// </summary>
public class RealTimeConfiguration
{
    /// <summary>Gets the ErrorActivated variable.</summary>
    public uint ErrorActivated { get; private set; }

    /// <summary>Gets the ErrorSwitching variable.</summary>
    public uint ErrorSwitching { get; private set; }

    /// <summary>Gets the ActiveErrorSet variable.</summary>
    public uint ActiveErrorSet { get; private set; }

    /// <summary>Sets the ErrorActivated variable.</summary>
    public void SetErrorActivatedVariable(uint value) => this.ErrorActivated = value;

    /// <summary>Sets the ErrorSwitching variable.</summary>
    public void SetErrorSwitchingVariable(uint value) => this.ErrorSwitching = value;

    /// <summary>Sets the ActiveErrorSet variable.</summary>
    public void SetActiveErrorSetVariable(uint value) => this.ActiveErrorSet = value;
}
