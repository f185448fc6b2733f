/*
 * The handler of a host application. InitializeInProc first checks that the log file can be
 * opened, then replaces the default module handler, creates the product information and connects
 * the shared InProcMessageService. Submitting and displaying messages are passed straight to the
 * ModuleMessageHandler. Each created browser sends its link clicks to the LinkClick event of the
 * ProductInformation that was current when the browser was created. ProductInformation writes its
 * log header and terminator through the same static service, and its Logging flag lives there too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using torneTec.Common.MessageHandler.DotNetAdapter;
using torneTec.Common.MessageHandler.Exceptions;

namespace torneTec.Common.MessageHandler.MessageClient
{
    /// <summary>
    /// The message handler of a host application (see <see cref="IMessageHandlerAdvanced"/>); it also
    /// creates message browsers that show the messages it submits.
    /// </summary>
    public class MessageHandlerAdvanced : IMessageHandlerAdvanced, IMessageGUIHandler
    {
        /// <summary>
        /// Until InitializeInProc runs, submissions go through this handler, built with module
        /// numbers -1 and no module name.
        /// </summary>
        private ModuleMessageHandler handler = new ModuleMessageHandler(-1, -1, null);
        /// <summary>
        /// This is null before InitializeInProc and after DestroyMessageHandler, so ProductInfo
        /// returns null then.
        /// </summary>
        private ProductInformation productInfo;

        public IProductInformation ProductInfo
        {
            get { return productInfo; }
        }

        public void InitializeInProc(int mainModuleNumber, int subModuleNumber, string moduleName, string logFilePath,
            IEnumerable<string> resourcePaths)
        {
            // Append mode creates a missing file without truncating an existing one. The stream is
            // closed again at once, and other readers and writers are allowed meanwhile.
            try
            {
                // The log must be writable; opening it now reports a bad path at connection time.
                using (new FileStream(logFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                }
            }
            catch (Exception ex)
            {
                // Any failure to open the file is wrapped. Handler, product information and
                // service connection then stay as they were.
                throw new MessageServiceConnectException("Cannot open the message log '" + logFilePath + "'.", ex);
            }
            // The module handler and product information are replaced before the service connects,
            // and the log check has already passed at this point.
            handler = new ModuleMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
            productInfo = new ProductInformation { ProductName = moduleName };
            InProcMessageService.Connect(logFilePath, resourcePaths);
        }

        public void AddResourcePath(string resourcePath)
        {
            InProcMessageService.AddResourcePath(resourcePath);
        }

        public void DestroyMessageHandler()
        {
            InProcMessageService.Disconnect();
            // The module handler is kept, so later submissions still go through it. Only the
            // product information and the service connection are dropped.
            productInfo = null;
        }

        public IMessage SubmitChildMessage(int messageCode, Severity severity, DialogFormat dialogFormat,
            IList<IParameterListItem> parameters, IMessage parent, int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            return handler.Submit(messageCode, severity, dialogFormat, parameters, parent, mainModuleNumber, subModuleNumber, moduleName);
        }

        public DialogResultCode DisplayMessages(IMessage mainMessage, IMessage detailMessages, string caption)
        {
            return handler.DisplayMessages(mainMessage, detailMessages, caption);
        }

        public IMessageBrowser CreateMessageBrowser(IList<IMessage> messages)
        {
            // The product information is captured now. A browser created before InitializeInProc
            // ignores link clicks, and one created before a later re-initialization still reports
            // to the old instance.
            ProductInformation info = productInfo;
            var browser = new MessageBrowser((message, parameter, point) =>
            {
                if (info != null)
                {
                    info.OnLinkClick(message, new LinkEventArgs(parameter, point.X, point.Y));
                }
            });
            // AddMessage skips null entries and duplicates, so the browser can hold fewer messages
            // than the list given.
            foreach (IMessage message in messages)
            {
                browser.AddMessage(message);
            }
            return browser;
        }
    }

    /// <summary>
    /// Settings and log of the connected product.
    /// </summary>
    internal class ProductInformation : IProductInformation
    {
        public string ProductName { get; set; }

        public event EventHandler<LinkEventArgs> LinkClick;

        public MessageCreateMode MessageCreationMode { get; set; }

        public MessageControlView MessageControlView { get; set; }

        /// <summary>
        /// Nothing is stored here. The flag belongs to the static service, so every instance reads
        /// and sets the same value.
        /// </summary>
        public bool Logging
        {
            get { return InProcMessageService.Logging; }
            set { InProcMessageService.Logging = value; }
        }

        public bool Serialize { get; set; }

        public DisplayMode DisplayMode { get; set; }

        public bool DialogsTopMost { get; set; }

        public bool ShowHelpButton { get; set; }

        public void WriteProductLogHeader(string productInfo, bool clearLog, bool showMessage)
        {
            string path = InProcMessageService.LogFilePath;
            // The log is emptied only when asked and when the service has a log path.
            if (clearLog && path != null)
            {
                File.WriteAllText(path, string.Empty);
            }
            // The header is the Common message 12 (ProductLogHeader): product, info and time.
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // The time is local time in a fixed "yyyy-MM-dd HH:mm:ss" form. The parameters go in
            // the order product name, info, time.
            var header = new MessageData(12, Severity.Information, DialogFormat.None,
                new IParameterListItem[] { new ParameterListItem(ProductName, null), new ParameterListItem(productInfo, null), new ParameterListItem(time, null) },
                0, 0, "Common");
            // Invariant culture keeps the log text the same whatever the UI language is.
            string text = MessageFormatter.Text(header, CultureInfo.InvariantCulture);
            InProcMessageService.WriteLog(text);
            // The header is echoed to the console only when showMessage is set and a log path
            // exists.
            if (showMessage && path != null)
            {
                Console.Out.WriteLine(text);
            }
        }

        public void WriteProductLogTerminator(string text)
        {
            // The terminator is the Common message 13 (ProductLogTerminator): product, text and time.
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            var terminator = new MessageData(13, Severity.Information, DialogFormat.None,
                new IParameterListItem[] { new ParameterListItem(ProductName, null), new ParameterListItem(text, null), new ParameterListItem(time, null) },
                0, 0, "Common");
            InProcMessageService.WriteLog(MessageFormatter.Text(terminator, CultureInfo.InvariantCulture));
        }

        internal void OnLinkClick(IMessage message, LinkEventArgs e)
        {
            EventHandler<LinkEventArgs> handler = LinkClick;
            if (handler != null)
            {
                // The message, not this object, is passed as the sender.
                handler(message, e);
            }
        }
    }
}
