using System.Collections.Generic;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Submitting a message by itself, and sub-messages that explain it (a message hierarchy).
    /// </summary>
    public partial class RawMessage
    {
        private readonly List<RawMessage> children = new List<RawMessage>();

        /// <summary>
        /// The sub-messages added with <see cref="AddChild"/>, in the order added.
        /// </summary>
        public IList<RawMessage> Children
        {
            get { return children; }
        }

        /// <summary>
        /// Adds a sub-message below this one.
        /// </summary>
        public void AddChild(RawMessage child)
        {
            if (child != null)
            {
                children.Add(child);
            }
        }

        /// <summary>
        /// Hands this message on through the <see cref="MessageForwarder"/>.
        /// </summary>
        public IMessage Submit()
        {
            return MessageForwarder.Submit(this);
        }
    }
}
