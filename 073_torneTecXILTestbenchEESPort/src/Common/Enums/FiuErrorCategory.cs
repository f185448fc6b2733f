namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Category of a FIU error. The failure class table and the hardware layer each name the two
/// categories whose class depends on the partner signal's type: the table as LOW_SIDE_SWITCH and
/// OVERCURRENT_LESS, the hardware layer as BothShortedWithSignal and ValueShortedWithSignal. They
/// are the same two values.
/// </summary>
public enum FiuErrorCategory
{
    /// <summary>Signal and value shorted with another signal.</summary>
    BothShortedWithSignal,

    /// <summary>Same as <see cref="BothShortedWithSignal"/>.</summary>
    LOW_SIDE_SWITCH = BothShortedWithSignal,

    /// <summary>Value shorted with another signal.</summary>
    ValueShortedWithSignal,

    /// <summary>Same as <see cref="ValueShortedWithSignal"/>.</summary>
    OVERCURRENT_LESS = ValueShortedWithSignal,

    /// <summary>Signal cut off.</summary>
    CutOff,

    /// <summary>Short between two signals of one error (ground).</summary>
    Ground,

    /// <summary>Interruption through the relay potential.</summary>
    Interruption,

    /// <summary>Intermittent interruption.</summary>
    IntermittentInterruption,

    /// <summary>Short through a resistance to the error's potential.</summary>
    Resistance,

    /// <summary>Intermittent resistance.</summary>
    IntermittentResistance,

    /// <summary>Interruption over a failrail.</summary>
    DoubleInterruption,

    /// <summary>Low differential.</summary>
    LOW_DIFF,

    /// <summary>High short circuit.</summary>
    HIGH_SC,

    /// <summary>Low short circuit.</summary>
    LOW_SC,

    /// <summary>High differential.</summary>
    HIGH_DIFF,

    /// <summary>Open load.</summary>
    OPENLOAD,

    /// <summary>High current.</summary>
    HIGH_CURRENT,

    /// <summary>Stuck at.</summary>
    STUCK_AT,
}
