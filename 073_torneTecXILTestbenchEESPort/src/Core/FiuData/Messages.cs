namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;

/// <summary>
/// The messages to transmit for one trigger of an error set, in sending order.
/// </summary>
public class Messages
{
    /// <summary>Gets the messages.</summary>
    public List<IMessageBase> MessageList { get; } = new List<IMessageBase>();

    /// <summary>Appends a message.</summary>
    public void Add(IMessageBase message) => this.MessageList.Add(message);

    /// <summary>Appends messages.</summary>
    public void AddRange(IEnumerable<IMessageBase> messages) => this.MessageList.AddRange(messages);
}
