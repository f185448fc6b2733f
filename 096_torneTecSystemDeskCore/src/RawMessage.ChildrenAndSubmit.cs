using System.Collections.Generic;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Submitting a message of the tool, with the messages collected as its children.
    /// </summary>
    public partial class RawMessage
    {
        [System.NonSerialized]
        private List<RawMessage> children;

        /// <summary>
        /// The messages added with <see cref="AddChild"/>, in the order added.
        /// </summary>
        public IList<RawMessage> Children
        {
            get { return this.children ?? (this.children = new List<RawMessage>()); }
        }

        /// <summary>
        /// Adds a message that is submitted under this one (as its detail) when this one is.
        /// </summary>
        public void AddChild(RawMessage child)
        {
            if (child == null)
            {
                return;
            }
            if (this.children == null)
            {
                this.children = new List<RawMessage>();
            }
            this.children.Add(child);
        }

        /// <summary>
        /// Hands the message on (under the current context) and then its children under it;
        /// returns the submitted message.
        /// </summary>
        public IMessage Submit()
        {
            IMessage submitted = MessageForwarder.Submit(this);
            if (this.children != null && submitted != null)
            {
                MessageForwarder.SetContext(submitted);
                try
                {
                    foreach (RawMessage child in this.children)
                    {
                        child.Submit();
                    }
                }
                finally
                {
                    MessageForwarder.RemoveContext();
                }
            }
            return submitted;
        }
    }

    /// <summary>
    /// Showing a submitted message.
    /// </summary>
    public static class SubmittedMessageExtensions
    {
        /// <summary>
        /// Displays the submitted message with its children as details; returns the button chosen.
        /// </summary>
        public static DialogResultCode Display(this IMessage message)
        {
            return MessageForwarder.DisplayMessage(message);
        }
    }
}
