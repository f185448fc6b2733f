namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// A trigger of an error set. A new trigger registers itself in its set's transmit messages as
/// its own time trigger, with an empty message list. Triggers compare by their type, so a trigger
/// of a later error set finds what was sent under the same kind of trigger of an earlier set.
/// </summary>
public class FiuTrigger
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuTrigger"/> class.
    /// </summary>
    public FiuTrigger(FiuErrorSet parentFiuErrorSet, FiuTriggerType fiuTriggerType)
    {
        this.ParentFiuErrorSet = parentFiuErrorSet;
        this.FiuTriggerType = fiuTriggerType;
        parentFiuErrorSet.TransmitMessages[this] = new Dictionary<FiuTrigger, Messages> { { this, new Messages() } };
    }

    /// <summary>Gets the error set.</summary>
    public FiuErrorSet ParentFiuErrorSet { get; }

    /// <summary>Gets the trigger type.</summary>
    public FiuTriggerType FiuTriggerType { get; }

    /// <inheritdoc />
    public override bool Equals(object obj) => obj is FiuTrigger other && other.FiuTriggerType == this.FiuTriggerType;

    /// <inheritdoc />
    public override int GetHashCode() => (int)this.FiuTriggerType;
}
