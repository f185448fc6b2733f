namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// One hardware configuration: a signal list on one driver.
/// </summary>
public class HardwareConfiguration
{
    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class and adds it to
    /// its parent.
    /// </summary>
    /// <param name="parent">The hardware configurations.</param>
    /// <param name="id">The configuration id.</param>
    /// <param name="simulatorType">The simulator of the signal list.</param>
    /// <param name="driverId">The id of the driver of the signal list.</param>
    public HardwareConfiguration(HardwareConfigurations parent, int id, SimulatorType simulatorType, int driverId)
    {
        this.ParentHardwareConfigurations = parent;
        this.Id = id;
        this.SignalList = new SignalList(this, simulatorType, driverId);
        parent.HardwareConfigurationsDict[id] = this;
    }

    /// <summary>Gets the configuration id.</summary>
    public int Id { get; }

    /// <summary>Gets the signal list.</summary>
    public SignalList SignalList { get; }

    /// <summary>Gets the hardware configurations.</summary>
    public HardwareConfigurations ParentHardwareConfigurations { get; }
}
