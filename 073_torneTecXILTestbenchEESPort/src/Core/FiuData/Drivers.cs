namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The drivers of the hardware configurations.
/// </summary>
public class Drivers
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Drivers"/> class.
    /// </summary>
    public Drivers(HardwareConfigurations parentHardwareConfigurations)
    {
        this.ParentHardwareConfigurations = parentHardwareConfigurations;
    }

    /// <summary>Gets the hardware configurations.</summary>
    public HardwareConfigurations ParentHardwareConfigurations { get; }

    /// <summary>Gets the drivers.</summary>
    public List<DriverBase> DriverList { get; } = new List<DriverBase>();

    /// <summary>
    /// Gets the driver with the id.
    /// </summary>
    /// <param name="id">The driver id.</param>
    /// <returns>The driver, or null.</returns>
    public DriverBase GetDriverbyID(int id) => this.DriverList.FirstOrDefault(driver => driver.Id == id);
}
