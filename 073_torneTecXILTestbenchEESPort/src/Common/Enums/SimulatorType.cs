namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Simulator a signal list belongs to.
/// </summary>
public enum SimulatorType
{
    /// <summary>EES module hardware on an RS232 line.</summary>
    Eesmodul,

    /// <summary>SCALEXIO FIU hardware.</summary>
    SCALEXIO,
}
