namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

/// <summary>
/// A driver: the link to one piece of FIU hardware.
/// </summary>
public abstract class DriverBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DriverBase"/> class and adds it to the drivers.
    /// </summary>
    protected DriverBase(Drivers parentDrivers, int id)
    {
        this.ParentDrivers = parentDrivers;
        this.Id = id;
        parentDrivers.DriverList.Add(this);
    }

    /// <summary>Gets the driver id.</summary>
    public int Id { get; }

    /// <summary>Gets the drivers.</summary>
    public Drivers ParentDrivers { get; }
}
