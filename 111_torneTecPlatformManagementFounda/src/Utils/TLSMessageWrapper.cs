using System;
using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// A message wrapper whose open contexts are kept per thread (thread-local storage) and shared by
    /// every TLS message wrapper on that thread: what a platform submits through its own wrapper while
    /// platform management holds a context open on the same thread (e.g. during a verification) is
    /// placed under that context, and the context learns how prominently it was asked to be shown.
    /// </summary>
    public class TLSMessageWrapper
    {
        [ThreadStatic]
        private static List<TLSExtendedContext> openContexts;

        private readonly IMessageHandler handler;
        private System.Windows.Forms.IWin32Window parentWindow;

        public TLSMessageWrapper(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            handler = MessageHandlerFactory.CreateMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
        }

        /// <summary>The contexts open on this thread, outermost first.</summary>
        internal static List<TLSExtendedContext> OpenContexts
        {
            get { return openContexts ?? (openContexts = new List<TLSExtendedContext>()); }
        }

        public void SetParentWindowHandle(System.Windows.Forms.IWin32Window parentWindow)
        {
            this.parentWindow = parentWindow;
        }

        /// <summary>Opens a context under <paramref name="contextMessage"/>, submitted with the first message submitted in it.</summary>
        public IContext CreateContext(BaseMessage contextMessage)
        {
            return CreateContext(contextMessage, false, null);
        }

        /// <summary>
        /// Opens a context under <paramref name="contextMessage"/>, which is submitted only with the
        /// first message submitted in it (a context that received no message writes nothing); when
        /// it closes, <paramref name="showMessageBrowser"/> is asked with <paramref name="useReportMode"/>
        /// (it has no message browser to show the messages in).
        /// </summary>
        public IContext CreateContext(BaseMessage contextMessage, bool useReportMode, Func<bool, IContext, bool> showMessageBrowser)
        {
            return Open(contextMessage, useReportMode, showMessageBrowser, null);
        }

        /// <summary>
        /// Opens a context whose message is submitted only when a first message is submitted in it;
        /// when it closes after that and <paramref name="showMessageBrowser"/> agrees, its messages are
        /// shown in <paramref name="messageBrowser"/>.
        /// </summary>
        public IContext CreateLazyContext(BaseMessage contextMessage, Func<bool, IContext, bool> showMessageBrowser, IMessageBrowserDialog messageBrowser)
        {
            return Open(contextMessage, true, showMessageBrowser, messageBrowser);
        }

        /// <summary>Submits the message under the innermost context open on this thread, without displaying it.</summary>
        public void Submit(BaseMessage message)
        {
            List<TLSExtendedContext> contexts = OpenContexts;
            TLSExtendedContext current = contexts.Count == 0 ? null : contexts[contexts.Count - 1];
            IMessage parent = current == null ? null : current.SubmitOwnMessage();
            handler.SubmitMessage(message, parent);
            foreach (TLSExtendedContext context in contexts)
            {
                context.Reported(message.DialogFormat);
            }
        }

        private TLSExtendedContext Open(BaseMessage contextMessage, bool useReportMode, Func<bool, IContext, bool> showMessageBrowser,
            IMessageBrowserDialog messageBrowser)
        {
            var context = new TLSExtendedContext(handler, contextMessage, useReportMode, showMessageBrowser, messageBrowser, parentWindow);
            OpenContexts.Add(context);
            return context;
        }
    }

    /// <summary>
    /// A context of <see cref="TLSMessageWrapper"/>: whether its message has been submitted and the most
    /// prominent way a message submitted in it asked to be shown.
    /// </summary>
    public sealed class TLSExtendedContext : IContext
    {
        private readonly IMessageHandler handler;
        private readonly BaseMessage message;
        private readonly bool useReportMode;
        private readonly Func<bool, IContext, bool> showMessageBrowser;
        private readonly IMessageBrowserDialog messageBrowser;
        private readonly System.Windows.Forms.IWin32Window parentWindow;

        internal TLSExtendedContext(IMessageHandler handler, BaseMessage message, bool useReportMode, Func<bool, IContext, bool> showMessageBrowser,
            IMessageBrowserDialog messageBrowser, System.Windows.Forms.IWin32Window parentWindow)
        {
            this.handler = handler;
            this.message = message;
            this.useReportMode = useReportMode;
            this.showMessageBrowser = showMessageBrowser;
            this.messageBrowser = messageBrowser;
            this.parentWindow = parentWindow;
        }

        public IMessage ContextMessage { get; private set; }

        /// <summary>Whether the context's message has been submitted (a message was submitted in it).</summary>
        public bool IsSubmitted
        {
            get { return ContextMessage != null; }
        }

        /// <summary>The most prominent display asked for by a message submitted in the context (LogOnly while none was).</summary>
        public DialogFormatIdentifier LowestReportedDialogFormat { get; private set; } = DialogFormatIdentifier.LogOnly;

        /// <summary>Submits the context's message (under the enclosing context of the thread) unless it was already.</summary>
        internal IMessage SubmitOwnMessage()
        {
            if (ContextMessage == null)
            {
                List<TLSExtendedContext> contexts = TLSMessageWrapper.OpenContexts;
                int index = contexts.IndexOf(this);
                TLSExtendedContext enclosing = index > 0 ? contexts[index - 1] : null;
                IMessage parent = enclosing == null ? null : enclosing.SubmitOwnMessage();
                ContextMessage = handler.SubmitMessage(message, parent);
            }
            return ContextMessage;
        }

        /// <summary>A message of the format was submitted in the context.</summary>
        internal void Reported(DialogFormat format)
        {
            DialogFormatIdentifier identifier = Identify(format);
            if (identifier < LowestReportedDialogFormat)
            {
                LowestReportedDialogFormat = identifier;
            }
        }

        /// <summary>Closes the context (and those opened in it and left open); shows its messages when asked to.</summary>
        public void Dispose()
        {
            List<TLSExtendedContext> contexts = TLSMessageWrapper.OpenContexts;
            int index = contexts.IndexOf(this);
            if (index < 0)
            {
                return;
            }
            contexts.RemoveRange(index, contexts.Count - index);
            if (ContextMessage != null && messageBrowser != null && showMessageBrowser != null && showMessageBrowser(useReportMode, this))
            {
                messageBrowser.Show(ContextMessage, parentWindow, ContextMessage.Data.ModuleName);
            }
        }

        /// <summary>Formats only logged: LogOnly; the error list: MessageBrowser; all others are dialogs.</summary>
        private static DialogFormatIdentifier Identify(DialogFormat format)
        {
            switch (format)
            {
                case DialogFormat.None:
                case DialogFormat.TraceOnly:
                case DialogFormat.ShowToolLog:
                case DialogFormat.TipAndLog:
                    return DialogFormatIdentifier.LogOnly;
                case DialogFormat.ShowInErrorList:
                    return DialogFormatIdentifier.MessageBrowser;
                default:
                    return DialogFormatIdentifier.Dialog;
            }
        }
    }
}
