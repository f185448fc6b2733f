namespace torneTec.XIL.Testbench.EESPort.Interfaces.Extended;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

/// <summary>
/// A FIU error: an error type and category applied to one or more signals.
/// </summary>
public interface IFiuError
{
    /// <summary>Gets the error type.</summary>
    FiuErrorType FiuErrorType { get; }

    /// <summary>Gets the error category.</summary>
    FiuErrorCategory FiuErrorCategory { get; }

    /// <summary>Gets the signals of the error.</summary>
    List<IFiuSignal> Signals { get; }

    /// <summary>Gets the duration in µs.</summary>
    double Duration { get; }

    /// <summary>Gets the duty cycle in percent (intermittent errors).</summary>
    double DutyCycle { get; }

    /// <summary>Gets the frequency in Hz (intermittent errors).</summary>
    double Frequency { get; }

    /// <summary>Gets the name of the potential mapping the error uses.</summary>
    string PotentialMapping { get; }

    /// <summary>Gets the potential named by <see cref="PotentialMapping"/>, or null.</summary>
    Potential Potential { get; }

    /// <summary>Gets the error set the error belongs to.</summary>
    FiuErrorSet ParentFiuErrorSet { get; }
}
