/*
 * Routes off-simulation messages into an in-process message handler, nests them under a stack of
 * context messages, and echoes some severities to the console. Initialize must succeed first: it
 * picks a log file, starts the handler, configures product info, hooks link clicks and registers
 * the URL link manager. Until then Submit, SubmitDisplay, CreateMessageBrowserControl and
 * EncodeParameterLinkInfo throw. Submit wraps each message in an OffSimBaseMessage and forwards
 * it, normally with the stack top as parent, then pushes, resets or pops the stack by message
 * type. Root messages go to the live browser control or its history buffer, and link clicks build
 * a context menu from the matching link managers.
 */
namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal {
    using torneTec.Common.MessageHandler;
    using torneTec.Common.MessageHandler.DotNetAdapter;
    using torneTec.Common.MessageHandler.Exceptions;
    using torneTec.Common.MessageHandler.MessageClient;
    using torneTec.Veos.Common.Components.MessageBrowserPanel.Internal.Controls;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
    using Severity = torneTec.Veos.Common.Libraries.VeosTypes.Severity;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

	class MessageBrowserPanelPart : IMessageBrowserPanel
	{
        /// <summary>
        /// Product information of the handler, kept after Initialize so DisplayMessage can set the
        /// help button flag.
        /// </summary>
        private IProductInformation prodInfo;
		/// <summary>
		/// Last control returned by CreateMessageBrowserControl; root messages go to it only while
		/// it is not disposed.
		/// </summary>
		private MessageBrowserPanelControl messageBrowserPanelControl = null;
		/// <summary>
		/// Set only at the end of a successful Initialize and cleared by Terminate; the public
		/// entry points check it.
		/// </summary>
		private bool messageHandlerIsInitialized = false;
		private string applicationModuleName = null;
		/// <summary>
		/// Context stack: its top is the default parent for forwarded messages, so a pushed message
		/// nests the later ones under it.
		/// </summary>
		private Stack<IMessage> currentMessageStack = new Stack<IMessage>();
		/// <summary>
		/// Consulted in list order; Initialize registers the URL manager, the only one added here.
		/// </summary>
		private List<IParameterLinkManager> parameterLinkManagers = new List<IParameterLinkManager>();

        private IMessageHandlerAdvanced messageHandler;

        public string LogFilePath { get; private set; }

        /// <summary>
        /// Throws if called twice. A MessageServiceConnectException is swallowed, leaving the panel
        /// uninitialized, so later calls throw their not-initialized error.
        /// </summary>
        public void Initialize(int mainModuleNumber, int subModuleNumber, string moduleName, string logFileDirectory)
        {
            if (messageHandlerIsInitialized)
            {
                throw new MessageBrowserPanelException("MessageBrowserPanel is already initialized.");
            }
            try
            {
                applicationModuleName = moduleName;
                // Creates the directory, including missing parents, before a log path is built in
                // it.
                if (!Directory.Exists(logFileDirectory))
                {
                    Directory.CreateDirectory(logFileDirectory);
                }
                LogFilePath = Path.Combine(logFileDirectory, moduleName + ".log");

                // Find valid log file name
                int index;
                // Probes up to 100 names: an existing file that cannot be opened moves on to the
                // next candidate. For module Viewer with Viewer.log locked, the tries are
                // Viewer0.log, then Viewer1.log and so on; a file that is absent or opens is taken
                // at once. If every try fails, the last candidate set in the loop is kept.
                for (index = 0; index < 100; ++index)
                {
                    try
                    {
                        if (File.Exists(LogFilePath))
                        {
                            // Opening and closing at once only tests whether the file is free;
                            // FileMode.Open never creates it.
                            FileStream file = new FileStream(LogFilePath, FileMode.Open);
                            file.Close();
                        }
                        break;
                    }
                    catch
                    {
                        LogFilePath = Path.Combine(logFileDirectory, moduleName + index.ToString(CultureInfo.InvariantCulture) + ".log");
                    }
                }

                messageHandler = new MessageHandlerAdvanced();
                
                // Resource paths
                FileInfo executableFileInfo = new FileInfo(Application.ExecutablePath);
                // Resources sit beside the executable's folder, so both that folder and its parent
                // must exist.
                if (executableFileInfo.Directory == null || executableFileInfo.Directory.Parent == null)
                {
                    throw new Exception("Installation error");
                }
                string baseDir = executableFileInfo.Directory.Parent.FullName;
                // With the executable in <base>\bin, the one resource path is <base>\Messages.
                IEnumerable<string> resourcePaths = new[]
                {
                    Path.Combine(baseDir, @"Messages")
                };

                // Initialize the message handler
                messageHandler.InitializeInProc(mainModuleNumber, subModuleNumber, moduleName, LogFilePath, resourcePaths);

                // Set product info
                prodInfo = messageHandler.ProductInfo;
                prodInfo.ProductName = moduleName;
                // Link clicks in displayed messages are routed to OnLinkClick, which builds the
                // parameter context menu.
                prodInfo.LinkClick += OnLinkClick;
                prodInfo.WriteProductLogHeader("", true, false);
                prodInfo.MessageCreationMode = MessageCreateMode.SetMessageText;
                prodInfo.MessageControlView = MessageControlView.Controlled;
                prodInfo.Logging = true;
                prodInfo.Serialize = false;
                prodInfo.DisplayMode = DisplayMode.Graphical;
                prodInfo.DialogsTopMost = false;

                // Create URL parameter link manager
                parameterLinkManagers.Add(new UrlParameterLinkManager());

                // Set last, so any exception above leaves the panel uninitialized.
                messageHandlerIsInitialized = true;
                
            }
            catch (MessageServiceConnectException)
            {
                return;
            }
        }

        /// <summary>
        /// Checks only that a handler exists, not the initialized flag.
        /// </summary>
        public void AddMessageResourcePath(string messageResourcePath)
        {
            if (messageHandler != null)
            {
                messageHandler.AddResourcePath(messageResourcePath);
            }
        }

        /// <summary>
        /// Writes a terminator to the log and destroys the handler. Failures there are ignored, so
        /// the fields are reset anyway and Initialize can run again.
        /// </summary>
        public void Terminate()
        {
            if (messageHandler != null)
            {
                IProductInformation prodInfo = messageHandler.ProductInfo;

                try
                {
                    if (prodInfo != null)
                    {
                        prodInfo.WriteProductLogTerminator(string.Format("{0} disconnected", applicationModuleName));
                    }
                    messageHandler.DestroyMessageHandler();
                }
                catch (Exception)
                {
                }

                messageHandler = null;
                messageHandlerIsInitialized = false;
            }
        }


        /// <summary>
        /// Each call creates a new control and replaces the stored reference, so root messages go
        /// to the latest one.
        /// </summary>
        public Control CreateMessageBrowserControl()
        {
            if (!messageHandlerIsInitialized)
            {
                throw new MessageBrowserPanelException("MessageBrowserPanel is not initialized.");
            }

            messageBrowserPanelControl = new MessageBrowserPanelControl(messageHandler, this);
            return messageBrowserPanelControl;
        }

        /// <summary>
        /// SIMPLE forwards without changing the context. PUSH forwards and makes the result the new
        /// context. ROOT submits with no parent and resets the stack to it. POP forwards an
        /// optional last message under the current context and then drops the top. Any other type
        /// forwards nothing, and the console line is then skipped because forwardedMessage stays
        /// null.
        /// </summary>
        public void Submit(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            if (!messageHandlerIsInitialized)
            {
                throw new MessageBrowserPanelException("MessageBrowserPanel is not initialized.");
            }

            IMessage forwardedMessage = null;

            switch (messageType)
            {
                case OffSimMessageType.SIMPLE:
                    forwardedMessage = ForwardMessage(new OffSimBaseMessage(message), null);
                    break;
                case OffSimMessageType.PUSH:
                    forwardedMessage = ForwardMessage(new OffSimBaseMessage(message), null);
                    SetContext(forwardedMessage);
                    break;
                case OffSimMessageType.ROOT:
                    forwardedMessage = ForwardRootMessage(new OffSimBaseMessage(message));
                    SetRootContext(forwardedMessage);
                    break;
                case OffSimMessageType.POP:
                    // A POP may carry no message, in which case only the stack is popped.
                    if (message != null)
                    {
                        forwardedMessage = ForwardMessage(new OffSimBaseMessage(message), null);
                    }
                    RemoveContext();
                    break;
                default:
                    break;
            }

            OutputToConsole(message, forwardedMessage);

            return;
        }

        /// <summary>
        /// Forwards the message under the current context and shows it in a dialog captioned with
        /// its module name plus " Message"; returns the result code of that dialog.
        /// </summary>
        public DialogResultCode SubmitDisplay(IOffSimRawMessage message)
        {
            if (!messageHandlerIsInitialized)
            {
                throw new MessageBrowserPanelException("MessageBrowserPanel is not initialized.");
            }

            IMessage forwardedMessage = ForwardMessage(new OffSimBaseMessage(message), null);

            return DisplayMessage(forwardedMessage, forwardedMessage.Data.ModuleName + " Message");
        }

		/// <summary>
		/// Uses the first manager that claims the link type and returns an empty string when none
		/// does. For type url and a path object, the URL manager yields
		/// &lt;url&gt;path&lt;/url&gt;.
		/// </summary>
		public string EncodeParameterLinkInfo(string linkType, object linkObject)
		{
            if (!messageHandlerIsInitialized)
            {
                throw new MessageBrowserPanelException("MessageBrowserPanel is not initialized.");
            }

			foreach (IParameterLinkManager manag in parameterLinkManagers)
			{
				if (manag.SupportsLinkType(linkType))
				{
					return manag.EncodeParameterLinkInfo(linkObject);
				}
			}
		    return string.Empty;
		}

        /// <summary>
        /// Public reset: empties the stack only, without adding any message to the browser.
        /// </summary>
        public void SetRootContext()
        {
            while (currentMessageStack.Count > 0)
            {
                currentMessageStack.Pop();
            }
        }

        /// <summary>
        /// Makes message the sole stack entry, since SetContext pushes onto the now empty stack,
        /// and shows it in the browser.
        /// </summary>
        private void SetRootContext(IMessage message)
        {
            while (currentMessageStack.Count > 0)
            {
                currentMessageStack.Pop();
            }

            SetContext(message);

            // so that these messages show immediately at the top of the Message Browser Control
            if (messageBrowserPanelControl != null && !messageBrowserPanelControl.IsDisposed)
            {
                messageBrowserPanelControl.AddMessage(message);
            }
            else
            {
                // Without a live control, the message is kept in the shared history buffer.
                MessageBrowserPanelControl.HistoryBuffer.Add(message);
            }
        }

        /// <summary>
        /// Popping an empty stack is skipped, so an extra POP does nothing.
        /// </summary>
        private void RemoveContext()
        {
            if (currentMessageStack.Count > 0)
            {
                currentMessageStack.Pop();
            }
        }

        /// <summary>
        /// Submits with no parent and the message's own module numbers; only an empty module name
        /// is filled from the application's.
        /// </summary>
        private IMessage ForwardRootMessage(BaseMessage message)
        {
            if (!messageHandlerIsInitialized)
            {
                return null;
            }

            //- Select Module Name
            string moduleForMessage;
            if (!string.IsNullOrEmpty(message.ModuleName))
            {
                moduleForMessage = message.ModuleName;
            }
            else
            {
                moduleForMessage = applicationModuleName;
            }

            var result = messageHandler.SubmitChildMessage(message.MessageCode, message.Severity,
                                   message.DialogFormat, message.Parameters, null,
                                   message.MainModuleNumber, message.SubModuleNumber, moduleForMessage);

            return result;
        }

        /// <summary>
        /// Submits message as a child of parent, or of the stack top when parent is null, and
        /// returns the handler's new message (null before Initialize).
        /// </summary>
        private IMessage ForwardMessage(BaseMessage message, IMessage parent)
        {
            if (!messageHandlerIsInitialized)
            {
                return null;
            }

            //- Select Parent
            if ((parent == null) && (currentMessageStack.Count > 0))
            {
                parent = currentMessageStack.Peek();
            }

            //- Select main module number
            int mainModuleNumber;
            // A module number of -1 is taken from the parent: with parent numbers 12/3 and message
            // numbers -1/-1, the child gets 12/3. Without a parent, -1 is passed on.
            if ((message.MainModuleNumber == -1) && (parent != null))
            {
                mainModuleNumber = parent.Data.MessageCode.UniqueMessageId.MainModuleNumber;
            }
            else
            {
                mainModuleNumber = message.MainModuleNumber;
            }

            //- Select sub module number
            int subModuleNumber;
            if ((message.SubModuleNumber == -1) && (parent != null))
            {
                subModuleNumber = parent.Data.MessageCode.UniqueMessageId.SubModuleNumber;
            }
            else
            {
                subModuleNumber = message.SubModuleNumber;
            }

            //- Select Module Name
            string moduleForMessage;
            // Both fallback branches use the application module name; only a non-empty name of the
            // message's own overrides it.
            if (string.IsNullOrEmpty(message.ModuleName) && (parent != null))
            {
                moduleForMessage = applicationModuleName;
            }
            else if (!string.IsNullOrEmpty(message.ModuleName))
            {
                moduleForMessage = message.ModuleName;
            }
            else
            {
                moduleForMessage = applicationModuleName;
            }

            var result = messageHandler.SubmitChildMessage(message.MessageCode, message.Severity,
                                   message.DialogFormat, message.Parameters, parent,
                                   mainModuleNumber, subModuleNumber, moduleForMessage);


            // if parent is root message remove context
            if ((parent == null) && (message.DialogFormat != DialogFormat.NoDialog))
            {
                SetRootContext(result);
                RemoveContext();
            }

            return result;
        }

        /// <summary>
        /// On an empty stack the message is pushed. If it is already on the stack, entries are
        /// popped until it is on top: for stack A,B,C with C on top, SetContext(A) pops C and B.
        /// Otherwise it is pushed.
        /// </summary>
        private void SetContext(IMessage message)
        {
            if (currentMessageStack.Count == 0)
            {
                currentMessageStack.Push(message);
                return;
            }

            if (currentMessageStack.Contains(message))
            {
                while (currentMessageStack.Count > 0)
                {
                    if (message == currentMessageStack.Peek())
                    {
                        return;
                    }
                    currentMessageStack.Pop();
                }
            }
            else
            {
                currentMessageStack.Push(message);
            }
        }

        /// <summary>
        /// Passes the message as the second argument only when it has children. Before Initialize
        /// it returns the message's default button, and for a null message it returns Cancel.
        /// </summary>
        private DialogResultCode DisplayMessage(IMessage mainMessage, string caption)
        {
            if (messageHandlerIsInitialized && mainMessage != null)
            {
                DialogResultCode resultCode;
                if (mainMessage.Children.Count == 0)
                {
                    resultCode = messageHandler.DisplayMessages(mainMessage, null, caption);
                }
                else
                {
                    resultCode = messageHandler.DisplayMessages(mainMessage, mainMessage, caption);
                }

                prodInfo.ShowHelpButton = true;
                return resultCode;
            }
            if (mainMessage != null)
            {
                return mainMessage.DefaultButton;
            }

            return DialogResultCode.Cancel;
        }

        //This code shows a context menu with the options that the IParameterLinkManagers add
        private void OnLinkClick(object sender, LinkEventArgs e)
        {
            // The sender is cast; anything that is not an IMessage gives null.
            IMessage message = sender as IMessage;
            IParameterListItem parameter = e.Parameter;

            if (string.IsNullOrEmpty(parameter.LinkInfo))
            {
                return;
            }

            string typeTag;
            // Link info must start with '<' and contain '>' after it. For <url>a.txt</url>,
            // IndexOf('>') is 4, and Substring(1, 3) gives the tag url.
            if (parameter.LinkInfo.StartsWith("<") && parameter.LinkInfo.IndexOf('>') > 0)
            {
                typeTag = parameter.LinkInfo.Substring(1, parameter.LinkInfo.IndexOf('>') - 1);
            }
            else
            {
                MessageBox.Show("Invalid link information for message parameter: \"" + parameter.LinkInfo + "\"", "Error in link information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var contextMenuStrip = new ContextMenuStrip
                                        {
                                            RenderMode = ToolStripRenderMode.System
                                        };
            bool contextLinkFound = false;

            // Every matching manager adds items, not just the first.
            foreach (IParameterLinkManager manager in parameterLinkManagers)
            {
                if (manager.SupportsLinkType(typeTag))
                {
					contextLinkFound = true;
					manager.AddContextMenuItems(message, parameter, contextMenuStrip);
                }
            }

			if (!contextLinkFound)
			{
				return;
			}

            // A matching manager may add nothing, for example for a URL whose path and every
            // ancestor folder are missing, so an empty menu is not shown.
            if (contextMenuStrip.Items.Count > 0)
            {
                contextMenuStrip.Show(e.XCoord, e.YCoord);
            }
        }

    /// <summary>
    /// Only INFORM, WARNING, ERROR, FATAL_ERROR and CRISIS are printed, with en-US text. Warnings
    /// print yellow; the three error levels print red and are labelled ERROR. The format pads the
    /// severity to 8 and the module name to 20 characters, left aligned, before the text, and
    /// ResetColor restores the console afterwards.
    /// </summary>
    private static void OutputToConsole(IOffSimRawMessage message, IMessage submittedMessage)
    {
        if (submittedMessage != null && message != null)
        {
            if (message.Severity == Severity.INFORM
                || message.Severity == Severity.WARNING
                || message.Severity == Severity.ERROR
                || message.Severity == Severity.FATAL_ERROR
                || message.Severity == Severity.CRISIS)
            {
                string messageText = submittedMessage.GetMessageText(CultureInfo.GetCultureInfo("en-us"));

                Severity printSeverity = message.Severity;
                if (printSeverity == Severity.WARNING)
                {
                    System.Console.ForegroundColor = ConsoleColor.Yellow;
                }
                if (printSeverity == Severity.ERROR
                    || printSeverity == Severity.FATAL_ERROR
                    || printSeverity == Severity.CRISIS)
                {
                    System.Console.ForegroundColor = ConsoleColor.Red;
                    printSeverity = Severity.ERROR;
                }
                // String.Format is a used to print text with proper allignment
                string consoleMessage = string.Format("{0,-8} {1,-20} {2}", printSeverity, message.ModuleName, messageText);
                System.Console.WriteLine(consoleMessage);
                System.Console.ResetColor();
            }
        }
    }
	}
}
