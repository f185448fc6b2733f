namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Interfaces.Extended;

/// <summary>
/// A FIU error of an error set.
/// </summary>
public class FiuError : IFiuError
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuError"/> class and adds it to the set.
    /// </summary>
    public FiuError(FiuErrorSet parentFiuErrorSet, FiuErrorType fiuErrorType, FiuErrorCategory fiuErrorCategory)
    {
        this.ParentFiuErrorSet = parentFiuErrorSet;
        this.FiuErrorType = fiuErrorType;
        this.FiuErrorCategory = fiuErrorCategory;
        parentFiuErrorSet.FiuErrors.Add(this);
    }

    /// <inheritdoc />
    public FiuErrorSet ParentFiuErrorSet { get; }

    /// <inheritdoc />
    public FiuErrorType FiuErrorType { get; }

    /// <inheritdoc />
    public FiuErrorCategory FiuErrorCategory { get; }

    /// <inheritdoc />
    public List<IFiuSignal> Signals { get; } = new List<IFiuSignal>();

    /// <summary>Gets or sets a value indicating whether the error was already downloaded.</summary>
    public bool Downloaded { get; set; }

    /// <inheritdoc />
    public double Duration { get; set; }

    /// <inheritdoc />
    public double DutyCycle { get; set; }

    /// <inheritdoc />
    public double Frequency { get; set; }

    /// <inheritdoc />
    public string PotentialMapping { get; set; }

    /// <summary>
    /// Gets the potential named by <see cref="PotentialMapping"/> in the FIU data's mapping, or
    /// null when there is none.
    /// </summary>
    public Potential Potential
    {
        get
        {
            var potentials = this.ParentFiuErrorSet.ParentFiuErrorConfiguration.ParentFiuData.HardwareConfigurations.Mapping.InternalPotentialMappings;
            return this.PotentialMapping != null && potentials.TryGetValue(this.PotentialMapping, out var potential) ? potential : null;
        }
    }
}
