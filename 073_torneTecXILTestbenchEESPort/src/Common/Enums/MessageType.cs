namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Kind of a message sent to the FIU hardware. The first four are RS232 (EES module) messages,
/// the others SCALEXIO FIU messages.
/// </summary>
public enum MessageType
{
    /// <summary>Channel set message: switches an error on or off.</summary>
    ChannelSet,

    /// <summary>Reset message: clears a module and asks for its checksum reply.</summary>
    Reset,

    /// <summary>Power message: never sent, only written to the ActiveErrorSet trace variable.</summary>
    Power,

    /// <summary>Synchronous message.</summary>
    SyncMessage,

    /// <summary>Asynchronous message.</summary>
    AsyncMessage,

    /// <summary>SCALEXIO synchronous message.</summary>
    SclxSyncMessage,

    /// <summary>Dynamic configuration (timing sequence of intermittent errors).</summary>
    DynamicConfiguration,

    /// <summary>FIU output message (one per failure).</summary>
    FiuOutputMessage,

    /// <summary>Applies the settings of the FIU output messages sent before it.</summary>
    FiuOutputMessageApplySetting,

    /// <summary>Starts the applied settings.</summary>
    FiuOutputMessageStart,
}
