namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// Driver of SCALEXIO FIU hardware.
/// </summary>
public class SCLXDriver : DriverBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SCLXDriver"/> class and adds it to the drivers.
    /// </summary>
    public SCLXDriver(Drivers parentDrivers, int id)
        : base(parentDrivers, id)
    {
    }

    /// <summary>
    /// Creates an empty message for this driver.
    /// </summary>
    /// <returns>The message.</returns>
    public SCLXMessage CreateMessage() => new SCLXMessage(this.Id);
}
