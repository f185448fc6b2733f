using System;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Base of the tool's own messages: a message handler message whose severity and dialog
    /// format are given in the tool's terms (<see cref="Core.Severity"/>, <see cref="Core.DialogFormat"/>)
    /// and kept as the handler's values of the same meaning.
    /// </summary>
    [Serializable]
    public partial class RawMessage : MH.BaseMessage
    {
        public RawMessage()
        {
        }

        public RawMessage(Severity severity)
            : base((MH.Severity)severity)
        {
        }

        public new Severity Severity
        {
            get { return (Severity)base.Severity; }
            set { base.Severity = (MH.Severity)value; }
        }

        public new DialogFormat DialogFormat
        {
            get { return (DialogFormat)base.DialogFormat; }
            set { base.DialogFormat = (MH.DialogFormat)value; }
        }
    }
}
