using System;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core.Messages
{
    /// <summary>
    /// Base of the messages of one severity: a RawMessage whose severity and dialog format their
    /// subclasses read and set in the message handler's terms.
    /// </summary>
    [Serializable]
    public abstract class SeverityMessage : RawMessage
    {
        protected SeverityMessage(Severity severity)
            : base(severity)
        {
        }

        public new MH.Severity Severity
        {
            get { return (MH.Severity)base.Severity; }
            set { base.Severity = (Core.Severity)value; }
        }

        public new MH.DialogFormat DialogFormat
        {
            get { return (MH.DialogFormat)base.DialogFormat; }
            set { base.DialogFormat = (Core.DialogFormat)value; }
        }
    }

    /// <summary>
    /// Base of the tool's error messages: a RawMessage of severity Error; the derived class sets
    /// module, code, dialog format and parameters.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessage : SeverityMessage
    {
        protected ErrorMessage()
            : base(Core.Severity.Error)
        {
        }
    }

    /// <summary>
    /// Base of the tool's warnings: severity Warning.
    /// </summary>
    [Serializable]
    public abstract class WarningMessage : SeverityMessage
    {
        protected WarningMessage()
            : base(Core.Severity.Warning)
        {
        }
    }

    /// <summary>
    /// Base of the tool's information messages: severity Information.
    /// </summary>
    [Serializable]
    public abstract class InfoMessage : SeverityMessage
    {
        protected InfoMessage()
            : base(Core.Severity.Information)
        {
        }
    }

    /// <summary>
    /// Base of the tool's severe errors: severity Fatal.
    /// </summary>
    [Serializable]
    public abstract class SevereErrorMessage : SeverityMessage
    {
        protected SevereErrorMessage()
            : base(Core.Severity.SevereError)
        {
        }
    }

    /// <summary>
    /// Base of errors of the tool's system (internal errors): severity CRISIS.
    /// </summary>
    [Serializable]
    public abstract class SystemErrorMessage : SeverityMessage
    {
        protected SystemErrorMessage()
            : base((Core.Severity)MH.Severity.CRISIS)
        {
        }
    }

    /// <summary>
    /// Base of the tool's trace messages: severity Trace, only logged.
    /// </summary>
    [Serializable]
    public abstract class TraceMessage : SeverityMessage
    {
        protected TraceMessage()
            : base((Core.Severity)MH.Severity.Trace)
        {
        }
    }
}
