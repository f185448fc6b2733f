namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;

/// <summary>
/// Root of the FIU data: hardware configurations (signals, drivers, potentials), the error
/// configuration and the real-time trace variables.
/// </summary>
public class FiuData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FiuData"/> class with empty parts.
    /// </summary>
    public FiuData()
    {
        this.HardwareConfigurations = new HardwareConfigurations(this);
        this.FiuErrorConfiguration = new ErrorConfiguration(this);
        this.RealTimeConfiguration = new RealTimeConfiguration();
    }

    /// <summary>Gets the hardware configurations.</summary>
    public HardwareConfigurations HardwareConfigurations { get; }

    /// <summary>Gets the error configuration.</summary>
    public ErrorConfiguration FiuErrorConfiguration { get; }

    /// <summary>Gets the real-time configuration (trace variables).</summary>
    public RealTimeConfiguration RealTimeConfiguration { get; }
}
