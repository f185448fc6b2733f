namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using System.IO.Ports;

/// <summary>
/// Driver of EES module hardware on an RS232 line: the port settings and the reset messages of
/// its modules.
/// </summary>
public class RS232Driver : DriverBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="RS232Driver"/> class and adds it to the drivers.
    /// </summary>
    public RS232Driver(Drivers parentDrivers, int id, string comPort)
        : base(parentDrivers, id)
    {
        this.COMPort = comPort;
    }

    /// <summary>Gets or sets the COM port name.</summary>
    public string COMPort { get; set; }

    /// <summary>Gets or sets the baud rate.</summary>
    public int BaudRate { get; set; } = 9600;

    /// <summary>Gets or sets the parity.</summary>
    public Parity Parity { get; set; } = Parity.None;

    /// <summary>Gets or sets the stop bits.</summary>
    public StopBits StopBits { get; set; } = StopBits.One;

    /// <summary>Gets or sets the data bits.</summary>
    public int DataBits { get; set; } = 8;

    /// <summary>Gets the reset messages, one per hardware module.</summary>
    public List<RS232Message> ResetMessages { get; } = new List<RS232Message>();
}
