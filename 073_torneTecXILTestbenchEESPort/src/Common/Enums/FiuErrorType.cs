namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Type of a FIU error.
/// </summary>
public enum FiuErrorType
{
    /// <summary>Signal silenced.</summary>
    Silence,

    /// <summary>Signal silenced with a faulty value.</summary>
    SilenceFaulty,

    /// <summary>Constant value.</summary>
    ConstantValue,

    /// <summary>PWM high or low time.</summary>
    PwmHighTimeOrLowTime,

    /// <summary>PWM duty cycle.</summary>
    PwmDuty,

    /// <summary>Voltage or current.</summary>
    VoltageOrCurrent,

    /// <summary>Reluctor voltage.</summary>
    ReluctorVoltage,

    /// <summary>Intermittent error (duty cycle and frequency).</summary>
    Intermittent,

    /// <summary>Intermittent error, normally closed.</summary>
    IntermittentNormallyClosed,

    /// <summary>Short to battery, positive pole.</summary>
    SHORT_TO_BATTERY_POSITIVE,

    /// <summary>Short to battery, negative pole.</summary>
    SHORT_TO_BATTERY_NEGATIVE,

    /// <summary>Short to ground.</summary>
    SHORT_TO_GROUND,

    /// <summary>Short to ground, positive pole.</summary>
    SHORT_TO_GROUND_POSITIVE,

    /// <summary>Short to ground, negative pole.</summary>
    SHORT_TO_GROUND_NEGATIVE,

    /// <summary>Short to pull-up, positive pole.</summary>
    SHORT_TO_PU_POSITIVE,

    /// <summary>Short to pull-up, negative pole.</summary>
    SHORT_TO_PU_NEGATIVE,

    /// <summary>Overcurrent-less, positive pole.</summary>
    OVERCURRENT_LESS_POSITIVE,

    /// <summary>Overcurrent-less, negative pole.</summary>
    OVERCURRENT_LESS_NEGATIVE,
}
