namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Type of the trigger that activates an error set.
/// </summary>
public enum FiuTriggerType
{
    /// <summary>Activated at once (time trigger).</summary>
    Time,

    /// <summary>Open circuit event.</summary>
    OpenCircuit,

    /// <summary>Digital signal change event.</summary>
    DigitalSignal,

    /// <summary>External trigger.</summary>
    External,
}
