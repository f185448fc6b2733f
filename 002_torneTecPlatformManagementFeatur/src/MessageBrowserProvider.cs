/*
 * Lazily creates one message browser dialog, caches it, and reuses it for adding messages and for
 * showing until the user closes it; closing clears the cache, so the next call creates a fresh
 * dialog. Creation is moved onto the STA thread when the caller is on another thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.Common.Automation;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <inheritdoc cref="IMessageBrowserProvider" />
    public class MessageBrowserProvider : FeatureProviderBase, IMessageBrowserProvider
    {
        /// <summary>
        /// Null until first use and again after the dialog has been closed.
        /// </summary>
        private IMessageBrowserDialog _messageBrowser = null;

        #region FeatureProviderBase overrides
        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
        #endregion

        #region documented at interface(s)

        /// <inheritdoc />
        public void AddMessages(IEnumerable<IMessage> messages)
        {
            if (_messageBrowser == null)
                _messageBrowser = GetMessageBrowser();

            _messageBrowser.MessageBrowser.AddMessages(messages);
        }

        /// <inheritdoc />
        public void Show(IntPtr owner)
        {
            if (_messageBrowser == null)
                _messageBrowser = GetMessageBrowser();

            var componentServices = ServiceProviderAccess.GetType<IComponentServices>();

            // Owner precedence is the given handle if non-zero, then the application window when
            // IComponentServices is registered, and otherwise IntPtr.Zero.
            _messageBrowser.Show(owner != IntPtr.Zero ? owner : componentServices?.ApplicationWindow ?? IntPtr.Zero);
        }

        #endregion

        #region private methods

        private IMessageBrowserDialog GetMessageBrowser()
        {
            // Off the STA thread, this method calls itself again through the invoker, so the
            // dialog is always constructed on the STA thread.
            if (STAInvokerAccess.STAInvoker.InvokeRequired)
                return STAInvokerAccess.STAInvoker.Call(GetMessageBrowser);

            var mb = MessageDialogService.CreateMessageBrowserDialog();

            mb.MessageBrowser.ViewStyle = MessageBrowserViewStyle.DistinctProductBlocks;
            mb.ShowCloseButton = true;

            mb.Closed += MessageBrowser_Closed;

            return mb;
        }

        private void MessageBrowser_Closed(IMessageBrowserDialog obj)
        {
            // Detaches the handler so the closed dialog keeps no reference to this provider, then
            // drops the cache.
            obj.Closed -= MessageBrowser_Closed;
            _messageBrowser = null;
        }
        #endregion
    }
}
