namespace torneTec.XIL.Testbench.EESPort.Common.Enums;

/// <summary>
/// Time point at which a message is sent.
/// </summary>
public enum MessageSendTimePoint
{
    /// <summary>Sent in its place in the message list.</summary>
    Default,

    /// <summary>Sent before the property block.</summary>
    BeforePropertyBlock,

    /// <summary>Sent at the reset time point.</summary>
    ResetIP,
}
