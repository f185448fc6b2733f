namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// The signals of a hardware configuration, all on one driver.
/// </summary>
public class SignalList
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SignalList"/> class.
    /// </summary>
    public SignalList(HardwareConfiguration parentHardwareConfiguration, SimulatorType simulatorType, int driverId)
    {
        this.ParentHardwareConfiguration = parentHardwareConfiguration;
        this.SimulatorType = simulatorType;
        this.DriverId = driverId;
    }

    /// <summary>Gets the hardware configuration.</summary>
    public HardwareConfiguration ParentHardwareConfiguration { get; }

    /// <summary>Gets the simulator of the signals.</summary>
    public SimulatorType SimulatorType { get; }

    /// <summary>Gets the id of the driver of the signals.</summary>
    public int DriverId { get; }

    /// <summary>Gets the signals.</summary>
    public List<SignalBase> Signals { get; } = new List<SignalBase>();
}
