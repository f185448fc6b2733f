using System;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core.Messages
{
    /// <summary>
    /// Base of the tool's error messages: severity Error; the derived class sets module, code,
    /// dialog format and parameters.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessage : MH.BaseMessage
    {
        protected ErrorMessage()
            : base(MH.Severity.Error)
        {
        }
    }

    /// <summary>
    /// Base of the tool's warnings: severity Warning.
    /// </summary>
    [Serializable]
    public abstract class WarningMessage : MH.BaseMessage
    {
        protected WarningMessage()
            : base(MH.Severity.Warning)
        {
        }
    }

    /// <summary>
    /// Base of the tool's information messages: severity Information.
    /// </summary>
    [Serializable]
    public abstract class InfoMessage : MH.BaseMessage
    {
        protected InfoMessage()
            : base(MH.Severity.Information)
        {
        }
    }

    /// <summary>
    /// Base of the tool's severe errors: severity Fatal.
    /// </summary>
    [Serializable]
    public abstract class SevereErrorMessage : MH.BaseMessage
    {
        protected SevereErrorMessage()
            : base(MH.Severity.Fatal)
        {
        }
    }

    /// <summary>
    /// Base of errors of the tool's system (internal errors): severity CRISIS.
    /// </summary>
    [Serializable]
    public abstract class SystemErrorMessage : MH.BaseMessage
    {
        protected SystemErrorMessage()
            : base(MH.Severity.CRISIS)
        {
        }
    }

    /// <summary>
    /// Base of the tool's trace messages: severity Trace, only logged.
    /// </summary>
    [Serializable]
    public abstract class TraceMessage : MH.BaseMessage
    {
        protected TraceMessage()
            : base(MH.Severity.Trace)
        {
        }
    }
}
