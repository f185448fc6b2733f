using System.Collections.Generic;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ValidationRulesBase.Messages
{
    /// <summary>
    /// A message and the messages nested under it (shown as its children in the message browser).
    /// </summary>
    public class BaseMessageHierarchy
    {
        private readonly List<BaseMessageHierarchy> childMessages = new List<BaseMessageHierarchy>();

        public BaseMessageHierarchy(BaseMessage message)
        {
            Message = message;
        }

        public BaseMessage Message { get; private set; }

        public List<BaseMessageHierarchy> ChildMessages
        {
            get { return childMessages; }
        }

        public BaseMessageHierarchy AddChild(BaseMessage message)
        {
            BaseMessageHierarchy child = new BaseMessageHierarchy(message);
            childMessages.Add(child);
            return child;
        }

        /// <summary>The messages of the severity in this hierarchy, this message included.</summary>
        public int CountRecursive(Severity severity)
        {
            int count = (Message != null && Message.Severity == severity) ? 1 : 0;
            foreach (BaseMessageHierarchy child in childMessages)
                count += child.CountRecursive(severity);
            return count;
        }
    }
}
