using System.Collections.Generic;

namespace torneTec.Common.MessageHandler.MessageClient
{
    /// <summary>
    /// The message handler of a host application: it connects the process to the message service
    /// with the host's log file and language resources, and submits messages with every field given.
    /// </summary>
    public interface IMessageHandlerAdvanced
    {
        /// <summary>
        /// Connects in-process as the host of module <paramref name="moduleName"/>: from now on
        /// messages go to <paramref name="logFilePath"/> (while logging is on) instead of the console.
        /// </summary>
        void InitializeInProc(int mainModuleNumber, int subModuleNumber, string moduleName, string logFilePath,
            IEnumerable<string> resourcePaths);

        /// <summary>
        /// Settings and log of the connected product; null before InitializeInProc.
        /// </summary>
        IProductInformation ProductInfo { get; }

        void AddResourcePath(string resourcePath);

        /// <summary>
        /// Disconnects the host; later messages go to the console again.
        /// </summary>
        void DestroyMessageHandler();

        /// <summary>
        /// Submits a message under <paramref name="parent"/> (or as a root message when null).
        /// </summary>
        IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogFormat,
            IList<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName);

        DialogResultCode DisplayMessages(IMessage mainMessage, IMessage detailMessages, string caption);
    }
}
