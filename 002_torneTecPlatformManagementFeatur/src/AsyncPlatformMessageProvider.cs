/*
 * Routes platform messages asynchronously into a MessageSubmission sink that can show them in a
 * message browser dialog over the application window. Create reads the ShowMessageDialogs setting,
 * wires the sink's delegates to this provider's methods and fields, adds the sink to the
 * MessageDispatcher and starts it, then listens for GUI insertion to capture the window handle.
 * The browser dialog is built on demand on the STA thread and dropped when it closes. Dispose
 * removes the sink and stops the dispatcher once no sinks are left.
 */
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.MessageHandling;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.MessageHandling;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.MessageHandling;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using System;
using System.Linq;
using System.Xml;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.Common.Automation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class AsyncPlatformMessageProvider : FeatureProviderBase
    {
        private readonly MessageSubmission messageSubmit = new MessageSubmission();
        private IMessageBrowserDialog messageBrowser;
        /// <summary>
        /// Stays IntPtr.Zero until the GUI-insertion event supplies the application window; the
        /// sink reads it through a lambda, so later values are picked up.
        /// </summary>
        private IntPtr _windowHandle = IntPtr.Zero;

        /// <summary>
        /// Set from the ShowMessageDialogs configuration node; false when the node is absent.
        /// </summary>
        private bool _displayDialogsConfiguration;

        public override bool Create(object featureManager, object configuration)
        {
            bool created = base.Create(featureManager, configuration);

            if (created)
            {
                ReadConfiguration(configuration);

                messageSubmit.DisplayDialogs = (DisplayDialogs);
                messageSubmit.MessageBrowser = (GetMessageBrowser);
                messageSubmit.WindowHandle = () => _windowHandle;
                messageSubmit.SortCriteria = MessageSortCriteria.Time;
                messageSubmit.maxContextAge = 5000;
                messageSubmit.OverallContextMessage = () => { return new ParentCheckErrorMessages(); };
                // Builds a per-message context message from the message's platform alias,
                // alongside the single overall context message above.
                messageSubmit.SortContextMessage = (IPlatformMessage msg) => { return new ParentCheckErrorMessage(msg.PlatformInfo.MessageAlias); };

                MessageDispatcher.AddMessageSink(messageSubmit);
                MessageDispatcher.Start();

                if (featureManager is IComponentStateEvents coEvents)
                {
                    coEvents.OnInsertGUIElements += CoEvents_OnInsertGUIElements;                        
                }

            }

            return created;
        }

        protected override int SubModuleNumber
        {
            get { return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        protected override void Dispose(bool disposing)
        {
            MessageDispatcher.RemoveMessageSink(messageSubmit);
            // The dispatcher is stopped only when this was the last registered sink, so any
            // remaining sinks keep receiving messages.
            if (MessageDispatcher.GetMessageSinks().Count() == 0)
            {
                MessageDispatcher.Stop();
            }

            base.Dispose(disposing);
            if (FeatureManager is IComponentStateEvents coEvents)
            {
                coEvents.OnInsertGUIElements -= CoEvents_OnInsertGUIElements;
            }
        }

        private void ReadConfiguration(object configuration)
        {
            if (configuration is XmlElement xmlElement && xmlElement.HasChildNodes)
            {
                foreach (XmlNode node in xmlElement.ChildNodes)
                {
                    if (node.NodeType != XmlNodeType.Comment && node.Name == "ShowMessageDialogs")
                    {
                        // The text is parsed as an integer and any nonzero value means true: "1"
                        // gives true, "0" gives false, and non-numeric text throws
                        // FormatException. With repeated nodes the last one wins.
                        _displayDialogsConfiguration = Convert.ToBoolean(int.Parse(node.InnerText));
                    }
                }
            }
        }

        private void CoEvents_OnInsertGUIElements(object sender, ComponentStateEventArgs e)
        {
            var csvc = ServiceProviderAccess.GetType<IComponentServices>();
            if (csvc != null)
            {
                // If the component services are not available, the handle keeps its previous
                // value.
                _windowHandle = csvc.ApplicationWindow;
            }
        }

        private IMessageBrowserDialog GetMessageBrowser()
        {
            // A new dialog is built only when none is cached and dialogs are enabled; otherwise
            // the cached dialog or null is returned.
            if (messageBrowser == null && this.DisplayDialogs())
            {
                // Make sure this is called on the main thread
                if (STAInvokerAccess.STAInvoker.InvokeRequired)
                {
                    // Reruns this method on the STA thread, where the else branch stores the new
                    // dialog in messageBrowser; the return below reads that field.
                    STAInvokerAccess.STAInvoker.Call<IMessageBrowserDialog>(GetMessageBrowser);
                }
                else
                {
                    messageBrowser = MessageDialogService.CreateMessageBrowserDialog();
                    messageBrowser.MessageBrowser.ViewStyle = MessageBrowserViewStyle.MessageContent;
                    messageBrowser.ShowCloseButton = true;
                    messageBrowser.Closed += MessageBrowser_Closed;
                }
            }
            return messageBrowser;
        }

        private void MessageBrowser_Closed(IMessageBrowserDialog obj)
        {
            obj.Closed -= MessageBrowser_Closed;
            // Clearing the cache lets the next GetMessageBrowser call build a fresh dialog.
            messageBrowser = null;
        }

        private bool DisplayDialogs()
        {
            bool result = false;
            if (_displayDialogsConfiguration)
            {
                result = true;
                // With the configuration on, the settings provider has the final say when present;
                // without it the result stays true. Example: config 1 and
                // DisplayPlatformMessageDialogs false gives false.
                if (FeatureManager.GetFeature(PlatformManagementConstants.PlatformManagementSettingsProvider) is IPlatformManagementSettingsInternal pm)
                {
                    result = pm.DisplayPlatformMessageDialogs;
                }
            }

            return result;
        }


    }

}
