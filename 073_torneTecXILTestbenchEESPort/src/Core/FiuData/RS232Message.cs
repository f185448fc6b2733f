namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;

/// <summary>
/// A message to an EES module: the data sent, the checksum reply expected, wait times and the
/// trace variable values to write around it.
/// </summary>
public class RS232Message : IMessageBase
{
    /// <summary>Gets or sets the message type.</summary>
    public MessageType Type { get; set; }

    /// <summary>Gets or sets the id of the module the message is for.</summary>
    public int ModuleId { get; set; }

    /// <summary>Gets or sets the data sent (only the low byte goes out).</summary>
    public int SendData { get; set; }

    /// <summary>Gets or sets the checksum reply expected.</summary>
    public int ReceiveData { get; set; }

    /// <summary>Gets or sets a value indicating whether a checksum reply is read.</summary>
    public bool ReceiveCheckSumme { get; set; }

    /// <summary>Gets or sets a value indicating whether a version byte is read.</summary>
    public bool ReceiveVersion { get; set; }

    /// <summary>Gets or sets the least time in ms since the last message that waited.</summary>
    public int WaitTimeAfterUpdateMessage { get; set; }

    /// <summary>Gets or sets the wait time in ms after a reset.</summary>
    public int WaitTimeAfterResetMessage { get; set; }

    /// <summary>Gets or sets the trace values written before the message.</summary>
    public Tracing TracingPreUpdate { get; set; }

    /// <summary>Gets or sets the trace values written after the message.</summary>
    public Tracing TracingPostUpdate { get; set; }
}
