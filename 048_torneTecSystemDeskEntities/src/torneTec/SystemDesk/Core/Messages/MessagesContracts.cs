using System;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core.Messages
{
    /// <summary>
    /// Base of the tool's question messages: severity Question (the diagrams' question messages
    /// derive from it). It belongs with the other severity bases of SystemDesk.Core, which has none.
    /// </summary>
    [Serializable]
    internal abstract class QuestionMessage : SeverityMessage
    {
        protected QuestionMessage()
            : base((Core.Severity)MH.Severity.Question)
        {
        }
    }
}
