namespace torneTec.Veos.Common.Components
{
    using System.Windows.Forms;
    using torneTec.Common.MessageHandler;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    /// <summary>
    /// The message browser panel as a component host sees it: an in-process message handler that
    /// logs the component messages to a file and shows them in a browser control.
    /// </summary>
    public interface IMessageBrowserPanel
    {
        /// <summary>The log file chosen by <see cref="Initialize"/>.</summary>
        string LogFilePath { get; }

        /// <summary>Starts the message handler for the application module and opens its log file in the directory.</summary>
        void Initialize(int mainModuleNumber, int subModuleNumber, string moduleName, string logFileDirectory);

        void AddMessageResourcePath(string messageResourcePath);

        /// <summary>Writes the log terminator and ends the message handler.</summary>
        void Terminate();

        /// <summary>A new browser control showing the messages.</summary>
        Control CreateMessageBrowserControl();

        /// <summary>Submits a message as a simple message, a new context, a root message, or ends the current context.</summary>
        void Submit(IOffSimRawMessage message, OffSimMessageType messageType);

        /// <summary>Submits a message and shows it in a dialog; returns the button chosen.</summary>
        DialogResultCode SubmitDisplay(IOffSimRawMessage message);

        /// <summary>Link info for a message parameter of the given link type ("url"); empty for an unknown type.</summary>
        string EncodeParameterLinkInfo(string linkType, object linkObject);

        /// <summary>Ends every open message context.</summary>
        void SetRootContext();
    }
}
