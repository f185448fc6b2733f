namespace torneTec.XIL.Testbench.EESPort.Common.Interfaces;

using System;
using System.Collections.Generic;

/// <summary>
/// Transfer interface between a driver and its FIU hardware (the line the messages go over).
/// </summary>
public interface IHardwareTransferInterface : IDisposable
{
    /// <summary>Gets a value indicating whether the line is connected.</summary>
    bool IsConnected { get; }

    /// <summary>Gets the id of the driver the interface belongs to.</summary>
    int ParentDriverId { get; }

    /// <summary>Gets the hardware module ids that answered the last reset.</summary>
    List<int> AvailableHardwareModuleIds { get; }

    /// <summary>Connects the line.</summary>
    void Connect();

    /// <summary>Disconnects the line.</summary>
    void Disconnect();

    /// <summary>Activates the interface.</summary>
    void Activate();

    /// <summary>Deactivates the interface.</summary>
    void Deactivate();

    /// <summary>Sends a message.</summary>
    void SendMessage(IMessageBase message, bool emptyReceiveQueue);

    /// <summary>Sends a reset message and tells whether the module answered.</summary>
    bool SendResetMessage(IMessageBase message, bool emptyReceiveQueue);

    /// <summary>Resets the hardware and checks that the modules of the signals answered.</summary>
    void ResetHardware(List<ISignalBase> signals = null);
}
