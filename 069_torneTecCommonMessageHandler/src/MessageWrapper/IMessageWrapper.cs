using System;
using torneTec.Common.MessageHandler.ComAdapter;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// A context opened by <see cref="IMessageWrapper.CreateContext"/>: messages submitted while it is
    /// open are placed under its message. Disposing it closes it.
    /// </summary>
    public interface IContext : IDisposable
    {
        /// <summary>
        /// The context's own message once submitted: null until a message has been submitted in it.
        /// </summary>
        IMessage ContextMessage { get; }
    }

    /// <summary>
    /// Submits the messages of one module, nesting them under the contexts the caller opens, and
    /// shows those whose dialog format asks for a dialog.
    /// </summary>
    public partial interface IMessageWrapper
    {
        /// <summary>
        /// Submits a message and, when its dialog format asks for one, displays it; returns the
        /// button chosen as the number of its <see cref="DialogResultCode"/> (the numbers of
        /// System.Windows.Forms.DialogResult), None when nothing was displayed.
        /// </summary>
        int Submit(BaseMessage message);

        /// <summary>
        /// Submits a message given by code, severity and dialog format numbers, like
        /// <see cref="Submit(BaseMessage)"/>.
        /// </summary>
        int Submit(int messageCode, int severity, int dialogFormat, IComParameterList parameters, int mainModuleNumber,
            int subModuleNumber, string moduleName);

        /// <summary>
        /// Submits a message without displaying it.
        /// </summary>
        void SubmitAndForget(BaseMessage message);

        void SubmitAndForget(int messageCode, int severity, int dialogFormat, IComParameterList parameters, int mainModuleNumber,
            int subModuleNumber, string moduleName);

        /// <summary>
        /// Submits a log entry of module <paramref name="moduleName"/> with main module number
        /// <paramref name="mainModuleNumber"/> and code <paramref name="messageCode"/>.
        /// </summary>
        void SubmitAndForget(MessageTarget target, SeverityType severityType, Milestone milestone, IComParameterList parameters,
            int mainModuleNumber, int messageCode, string moduleName);

        /// <summary>
        /// Opens a context under <paramref name="contextMessage"/>, which is submitted only when a
        /// first message is submitted in it, so a context that received no message writes nothing.
        /// </summary>
        IContext CreateContext(BaseMessage contextMessage);

        /// <summary>
        /// Opens a context whose message is submitted only when a first message is submitted in
        /// it, so a context in which nothing happened leaves no trace.
        /// </summary>
        IContext CreateLazyContext(BaseMessage contextMessage);

        /// <summary>
        /// As <see cref="CreateLazyContext(BaseMessage)"/>; when the context closes after its
        /// message was submitted, <paramref name="showMessageBrowser"/> is asked (with true and the
        /// context) whether to show the collected messages in <paramref name="messageBrowser"/>.
        /// </summary>
        IContext CreateLazyContext(BaseMessage contextMessage, Func<bool, IContext, bool> showMessageBrowser,
            IMessageBrowserDialog messageBrowser);

        /// <summary>
        /// Sets the window that owns the dialogs and browser windows shown from now on.
        /// </summary>
        void SetParentWindowHandle(System.Windows.Forms.IWin32Window parentWindow);

        void SetParentWindowHandle(WinFormsReplacement.IWin32Window parentWindow);

        void SetParentWindowHandle1(IntPtr parentWindowHandle);
    }
}
