namespace torneTec.XIL.Testbench.EESPort.Common.Interfaces;

using torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// A message sent to the FIU hardware.
/// </summary>
public interface IMessageBase
{
    /// <summary>
    /// Gets or sets the message type.
    /// </summary>
    MessageType Type { get; set; }
}
