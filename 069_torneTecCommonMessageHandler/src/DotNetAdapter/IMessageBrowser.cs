using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.MessageClient;

namespace torneTec.Common.MessageHandler.DotNetAdapter
{
    /// <summary>
    /// Creates the WinForms controls that show messages.
    /// </summary>
    public interface IMessageGUIHandler
    {
        /// <summary>
        /// A new message browser showing <paramref name="messages"/> with their children.
        /// </summary>
        IMessageBrowser CreateMessageBrowser(IList<IMessage> messages);
    }

    /// <summary>
    /// A control listing messages as a tree (each root message with its children), filtered by a
    /// caller's filter.
    /// </summary>
    public interface IMessageBrowser
    {
        UserControl UserControl { get; }

        MessageControlView MessageControlView { get; set; }

        MessageBrowserViewStyle ViewStyle { get; set; }

        bool ShowHelpButton { get; set; }

        /// <summary>
        /// Number of root messages in the browser, shown or filtered out.
        /// </summary>
        int NumberOfMessages { get; }

        /// <summary>
        /// Raised after <see cref="ClearMessages"/> emptied the browser.
        /// </summary>
        event EventHandler<EventArgs> BrowserMessagesCleared;

        void AddMessage(IMessage message);

        void RemoveMessages(IList<IMessage> messages);

        void ClearMessages();

        /// <summary>
        /// Sets the filter that decides which messages are shown; each root message is asked
        /// before its children.
        /// </summary>
        void SetFilter(MessageFilter filter);

        /// <summary>
        /// Shows again the messages the filter lets through.
        /// </summary>
        void ApplyFilter();
    }

    /// <summary>
    /// Decides whether a message is shown.
    /// </summary>
    public delegate bool MessageFilter(IFilterMessageData filterData);

    /// <summary>
    /// What a filter learns of a message: its id, its depth (0 for a root message) and severity.
    /// </summary>
    public interface IFilterMessageData
    {
        int Id { get; }

        int Level { get; }

        Severity Severity { get; }
    }
}
