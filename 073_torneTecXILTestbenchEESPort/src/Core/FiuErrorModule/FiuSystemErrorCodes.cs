namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

/// <summary>
/// Named FIU system error codes (the texts are in <see cref="FiuErrorTexts"/>).
/// </summary>
public enum FiuSystemErrorCodes
{
    /// <summary>The signal's load type does not match the error's load type.</summary>
    LoadTypeMismatch = 236,

    /// <summary>The error's potential does not exist.</summary>
    PotentialDoesNotExist = 237,

    /// <summary>More than two double interruptions on one driver.</summary>
    TripleFiuUsage = 238,

    /// <summary>Duty cycle outside its range.</summary>
    FiuErrorDutyCycleOutsideRange = 239,

    /// <summary>Frequency outside its range.</summary>
    FiuErrorFrequencyOutsideRange = 240,

    /// <summary>Duty or pause time outside its range.</summary>
    FiuErrorTimeSequenceOutsideRange = 241,
}
