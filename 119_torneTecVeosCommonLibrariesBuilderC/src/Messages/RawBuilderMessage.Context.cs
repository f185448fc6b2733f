using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.BuilderCore.Messages
{
    /// <summary>
    /// Message contexts: a message submitted with context groups the messages that follow it until
    /// the context is removed, and records whether one of them was an error.
    /// </summary>
    public partial class RawBuilderMessage
    {
        private static readonly object ContextLock = new object();
        private static readonly Stack<RawBuilderMessage> Contexts = new Stack<RawBuilderMessage>();

        private bool autoRemoveContext;

        /// <summary>
        /// Whether an error or critical message was submitted while this message was the open context.
        /// </summary>
        public bool HasErrors { get; private set; }

        /// <summary>
        /// Submits this message and opens its context. With autoRemove the context ends when the
        /// next context opens; without it, only RemoveContext ends it.
        /// </summary>
        public RawBuilderMessage SubmitWithContext(bool autoRemove)
        {
            lock (ContextLock)
            {
                while (Contexts.Count > 0 && Contexts.Peek().autoRemoveContext)
                {
                    Contexts.Pop();
                }

                autoRemoveContext = autoRemove;
                Contexts.Push(this);
            }

            OffSimMessageForwarder.SetRootContext(this);
            return this;
        }

        /// <summary>
        /// Marks the open contexts when the message is an error.
        /// </summary>
        internal static void MarkContextOnError(IOffSimRawMessage message)
        {
            var raw = message as OffSimRawMessage;
            if (raw == null || (raw.Severity != Severity.Error && raw.Severity != Severity.Critical))
            {
                return;
            }

            lock (ContextLock)
            {
                foreach (var context in Contexts)
                {
                    context.HasErrors = true;
                }
            }
        }

        private static void EndContext()
        {
            lock (ContextLock)
            {
                if (Contexts.Count > 0)
                {
                    Contexts.Pop();
                }
            }
        }
    }
}
