using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.DotNetAdapter;

namespace torneTec.Common.MessageHandler
{
    public partial interface IMessageBrowserDialog
    {
        /// <summary>Whether the window has a Close button.</summary>
        bool ShowCloseButton { get; set; }

        /// <summary>Shows the window with the messages added so far, owned by the window of the handle (none for zero).</summary>
        void Show(IntPtr owner);
    }

    internal partial class MessageBrowserDialog
    {
        public bool ShowCloseButton { get; set; }

        /// <summary>The window shown, null while none is.</summary>
        internal Form Window => window;

        public void Show(IntPtr owner)
        {
            if (window != null)
            {
                window.Activate();
                return;
            }

            window = new Form { Text = "Messages", Width = 640, Height = 400 };
            window.Controls.Add(browser);
            if (ShowCloseButton)
            {
                var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
                close.Click += (sender, e) => window.Close();
                window.Controls.Add(close);
            }

            window.FormClosed += (sender, e) =>
            {
                window.Controls.Remove(browser);
                window = null;
                Closed?.Invoke(this);
            };
            if (owner != IntPtr.Zero)
            {
                window.Show(new Win32Owner(owner));
            }
            else
            {
                window.Show();
            }
        }

        private sealed class Win32Owner : IWin32Window
        {
            public Win32Owner(IntPtr handle)
            {
                Handle = handle;
            }

            public IntPtr Handle { get; }
        }
    }

    /// <summary>Adds several messages to a message browser.</summary>
    public static class MessageBrowserExtensions
    {
        /// <summary>Adds the messages, each with its children, in order.</summary>
        public static void AddMessages(this IMessageBrowser browser, IEnumerable<IMessage> messages)
        {
            foreach (var message in messages)
            {
                browser.AddMessage(message);
            }
        }
    }
}
