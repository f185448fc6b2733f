using System;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.DotNetAdapter;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// A window with a message browser, in which a message wrapper shows the messages it collected.
    /// </summary>
    public partial interface IMessageBrowserDialog
    {
        IMessageBrowser MessageBrowser { get; }

        /// <summary>
        /// Raised when the window has been closed.
        /// </summary>
        event Action<IMessageBrowserDialog> Closed;
    }

    /// <summary>
    /// How a message browser is laid out: Default as a panel, DialogView as a window of its own,
    /// DistinctProductBlocks with the messages of each product apart, MessageContent with their text only.
    /// </summary>
    public enum MessageBrowserViewStyle
    {
        Default,
        DialogView,
        DistinctProductBlocks,
        MessageContent,
    }

    /// <summary>
    /// A click on a parameter link in a message dialog: the parameter's link information.
    /// </summary>
    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkInfo)
        {
            LinkInfo = linkInfo;
        }

        public string LinkInfo { get; private set; }
    }

    /// <summary>
    /// Creates message browser windows and reports link clicks in them.
    /// </summary>
    public static class MessageDialogService
    {
        /// <summary>
        /// Raised with the message as sender when a parameter link in a message window is clicked.
        /// </summary>
        public static event EventHandler<LinkClickedEventArgs> LinkClicked;

        public static IMessageBrowserDialog CreateMessageBrowserDialog()
        {
            return new MessageBrowserDialog();
        }

        internal static void OnLinkClicked(IMessage message, IParameterListItem parameter)
        {
            EventHandler<LinkClickedEventArgs> handler = LinkClicked;
            if (handler != null)
            {
                handler(message, new LinkClickedEventArgs(parameter.LinkInfo));
            }
        }
    }

    /// <summary>
    /// The window of <see cref="MessageDialogService.CreateMessageBrowserDialog"/>. It is created
    /// on first show, so a dialog that never receives messages opens no window.
    /// </summary>
    internal partial class MessageBrowserDialog : IMessageBrowserDialog
    {
        private readonly MessageBrowser browser = new MessageBrowser((message, parameter, point) => MessageDialogService.OnLinkClicked(message, parameter));
        private Form window;

        public IMessageBrowser MessageBrowser
        {
            get { return browser; }
        }

        public event Action<IMessageBrowserDialog> Closed;

        /// <summary>
        /// Adds a message with its children and shows the window (owned by <paramref name="owner"/>
        /// when given).
        /// </summary>
        public void Show(IMessage message, IWin32Window owner, string caption)
        {
            browser.AddMessage(message);
            if (window == null)
            {
                window = new Form { Text = caption, Width = 640, Height = 400 };
                window.Controls.Add(browser);
                window.FormClosed += (sender, e) =>
                {
                    window.Controls.Remove(browser);
                    window = null;
                    Action<IMessageBrowserDialog> closed = Closed;
                    if (closed != null)
                    {
                        closed(this);
                    }
                };
                window.Show(owner);
            }
        }
    }
}
