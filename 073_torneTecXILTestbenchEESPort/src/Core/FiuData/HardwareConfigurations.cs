namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The hardware configurations of the FIU data, with the drivers and the potential mapping they
/// share. Enumerating gives the configurations.
/// </summary>
public class HardwareConfigurations : IEnumerable<HardwareConfiguration>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareConfigurations"/> class.
    /// </summary>
    /// <param name="parentFiuData">The FIU data.</param>
    public HardwareConfigurations(FiuData parentFiuData)
    {
        this.ParentFiuData = parentFiuData;
        this.Mapping = new Mapping();
        this.Drivers = new Drivers(this);
    }

    /// <summary>Gets the FIU data.</summary>
    public FiuData ParentFiuData { get; }

    /// <summary>Gets the potential mapping.</summary>
    public Mapping Mapping { get; }

    /// <summary>Gets the drivers.</summary>
    public Drivers Drivers { get; }

    /// <summary>Gets the hardware configurations by id.</summary>
    public Dictionary<int, HardwareConfiguration> HardwareConfigurationsDict { get; } = new Dictionary<int, HardwareConfiguration>();

    /// <inheritdoc />
    public IEnumerator<HardwareConfiguration> GetEnumerator() => this.HardwareConfigurationsDict.Values.GetEnumerator();

    /// <inheritdoc />
    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
}
