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
}
