/*
 * The module-side wrapper. It builds BaseMessages from COM-style integer arguments and submits
 * them through an IMessageHandler from the factory, with the innermost open context as parent. The
 * contexts list works as a stack, with the last entry the innermost. A context's own message
 * reaches the handler only when something is first submitted inside it, and the enclosing contexts
 * are submitted before it, so the parent chain is complete. Disposing a context closes it together
 * with every context opened later. It may also show a message browser dialog for the context's
 * message, parented to the window set last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.MessageWrapper.WinFormsReplacement;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// The message wrapper of one module (see <see cref="IMessageWrapper"/>). Contexts nest: each
    /// open context is the parent of what is submitted until it closes; a context's own message is
    /// submitted with the first message submitted in it.
    /// </summary>
    public partial class MessageWrapper : IMessageWrapper
    {
        private readonly IMessageHandler handler;
        /// <summary>
        /// The contexts are kept in opening order, and the last entry is the parent of the next
        /// submission.
        /// </summary>
        private readonly List<Context> contexts = new List<Context>();
        private System.Windows.Forms.IWin32Window parentWindow;

        public MessageWrapper(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            handler = MessageHandlerFactory.CreateMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
        }

        public int Submit(BaseMessage message)
        {
            IMessage submitted = SubmitAndForgetMessage(message);
            // Shows a dialog only when the message was actually submitted and its format shows
            // one. Otherwise the result is DialogResultCode.None as an int.
            if (submitted == null || !DialogFormats.ShowsDialog(message.DialogFormat))
            {
                return (int)DialogResultCode.None;
            }
            // The submitted message is given as both main and detail message, with no caption.
            return (int)handler.DisplayMessages(submitted, submitted, null);
        }

        public int Submit(int messageCode, int severity, int dialogFormat, IComParameterList parameters, int mainModuleNumber,
            int subModuleNumber, string moduleName)
        {
            // The integer severity and dialog format are cast straight to the enums.
            return Submit(NumberedMessage(messageCode, (Severity)severity, (DialogFormat)dialogFormat, parameters, mainModuleNumber, subModuleNumber, moduleName));
        }

        public void SubmitAndForget(BaseMessage message)
        {
            SubmitAndForgetMessage(message);
        }

        public void SubmitAndForget(int messageCode, int severity, int dialogFormat, IComParameterList parameters, int mainModuleNumber,
            int subModuleNumber, string moduleName)
        {
            SubmitAndForgetMessage(NumberedMessage(messageCode, (Severity)severity, (DialogFormat)dialogFormat, parameters, mainModuleNumber, subModuleNumber, moduleName));
        }

        /// <summary>
        /// Severity None and DialogFormat None mean a log entry never opens a dialog, even through
        /// Submit.
        /// </summary>
        public void SubmitAndForget(MessageTarget target, SeverityType severityType, Milestone milestone, IComParameterList parameters,
            int mainModuleNumber, int messageCode, string moduleName)
        {
            // A log entry is never a dialog and has no grade; its sub module is left to the handler.
            SubmitAndForgetMessage(NumberedMessage(messageCode, Severity.None, DialogFormat.None, parameters, mainModuleNumber, -1, moduleName));
        }

        public IContext CreateContext(BaseMessage contextMessage)
        {
            // This context is lazy as well; its message waits for the first submission. Without a
            // browser or callback, its Dispose never shows a dialog.
            var context = new Context(this, contextMessage, null, null);
            contexts.Add(context);
            return context;
        }

        public IContext CreateLazyContext(BaseMessage contextMessage)
        {
            return CreateLazyContext(contextMessage, null, null);
        }

        public IContext CreateLazyContext(BaseMessage contextMessage, Func<bool, IContext, bool> showMessageBrowser,
            IMessageBrowserDialog messageBrowser)
        {
            var context = new Context(this, contextMessage, showMessageBrowser, messageBrowser);
            contexts.Add(context);
            return context;
        }

        public void SetParentWindowHandle(System.Windows.Forms.IWin32Window parentWindow)
        {
            this.parentWindow = parentWindow;
        }

        public void SetParentWindowHandle(WinFormsReplacement.IWin32Window parentWindow)
        {
            // Only the handle is kept, wrapped in Win32WindowImpl, and null clears the parent
            // window.
            this.parentWindow = parentWindow == null ? null : new Win32WindowImpl(parentWindow.Handle);
        }

        public void SetParentWindowHandle1(IntPtr parentWindowHandle)
        {
            // The handle is always wrapped, even a zero handle.
            parentWindow = new Win32WindowImpl(parentWindowHandle);
        }

        /// <summary>
        /// Submits under the innermost open context, first submitting the messages of lazy
        /// contexts that have not been submitted yet.
        /// </summary>
        private IMessage SubmitAndForgetMessage(BaseMessage message)
        {
            if (message == null)
            {
                return null;
            }
            // With contexts A then B open and neither submitted, submitting M first submits A with
            // no parent, then B under A, then M under B.
            Context current = contexts.Count == 0 ? null : contexts[contexts.Count - 1];
            IMessage parent = current == null ? null : current.SubmitOwnMessage();
            return handler.SubmitMessage(message, parent);
        }

        private static BaseMessage NumberedMessage(int messageCode, Severity severity, DialogFormat dialogFormat, IComParameterList parameters,
            int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            // Parameters are appended in the order the list gives them. A null list leaves the
            // message without parameters.
            var message = new BaseMessage(severity, dialogFormat, mainModuleNumber, subModuleNumber, messageCode, moduleName);
            if (parameters != null)
            {
                message.Parameters.AddRange(parameters.Items);
            }
            return message;
        }

        private sealed class Context : IContext
        {
            private readonly MessageWrapper owner;
            private readonly BaseMessage message;
            private readonly Func<bool, IContext, bool> showMessageBrowser;
            private readonly IMessageBrowserDialog messageBrowser;

            public Context(MessageWrapper owner, BaseMessage message, Func<bool, IContext, bool> showMessageBrowser,
                IMessageBrowserDialog messageBrowser)
            {
                this.owner = owner;
                this.message = message;
                this.showMessageBrowser = showMessageBrowser;
                this.messageBrowser = messageBrowser;
            }

            /// <summary>
            /// This stays null until something is submitted inside the context, so a context
            /// nothing was submitted in never reaches the handler.
            /// </summary>
            public IMessage ContextMessage { get; private set; }

            /// <summary>
            /// Submits the context's message (under the enclosing context) unless it was already.
            /// </summary>
            public IMessage SubmitOwnMessage()
            {
                if (ContextMessage == null)
                {
                    // The position is looked up each time. A context that has already been closed
                    // gets index -1 and would be submitted without a parent.
                    int index = owner.contexts.IndexOf(this);
                    Context enclosing = index > 0 ? owner.contexts[index - 1] : null;
                    IMessage parent = enclosing == null ? null : enclosing.SubmitOwnMessage();
                    ContextMessage = owner.handler.SubmitMessage(message, parent);
                }
                return ContextMessage;
            }

            /// <summary>
            /// Closes the context, and any context opened in it and left open.
            /// </summary>
            public void Dispose()
            {
                // Disposing twice, or disposing an inner context after its outer one was closed,
                // finds no entry and does nothing, not even show the dialog.
                int index = owner.contexts.IndexOf(this);
                if (index < 0)
                {
                    return;
                }
                // This context and every later one are removed, which also closes inner contexts
                // left open.
                owner.contexts.RemoveRange(index, owner.contexts.Count - index);
                var dialog = messageBrowser as MessageBrowserDialog;
                // The dialog appears only if the context's message was submitted, the browser is a
                // MessageBrowserDialog and the callback, given true and this context, returns
                // true.
                if (ContextMessage != null && dialog != null && showMessageBrowser != null && showMessageBrowser(true, this))
                {
                    dialog.Show(ContextMessage, owner.parentWindow, ContextMessage.Data.ModuleName);
                }
            }
        }
    }
}
