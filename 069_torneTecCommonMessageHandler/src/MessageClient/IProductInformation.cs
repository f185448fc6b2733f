using System;

namespace torneTec.Common.MessageHandler.MessageClient
{
    /// <summary>
    /// How the connected product shows and logs its messages.
    /// </summary>
    public interface IProductInformation
    {
        string ProductName { get; set; }

        /// <summary>
        /// Raised with the message as sender when a parameter link of a shown message is clicked.
        /// </summary>
        event EventHandler<LinkEventArgs> LinkClick;

        /// <summary>
        /// Writes the header that opens the product's log: product name, <paramref name="productInfo"/>
        /// and the time. With <paramref name="clearLog"/> the log is started afresh.
        /// </summary>
        void WriteProductLogHeader(string productInfo, bool clearLog, bool showMessage);

        /// <summary>
        /// Writes the line that closes the product's log.
        /// </summary>
        void WriteProductLogTerminator(string text);

        MessageCreateMode MessageCreationMode { get; set; }

        MessageControlView MessageControlView { get; set; }

        /// <summary>
        /// Whether submitted messages are written to the log file.
        /// </summary>
        bool Logging { get; set; }

        bool Serialize { get; set; }

        DisplayMode DisplayMode { get; set; }

        bool DialogsTopMost { get; set; }

        bool ShowHelpButton { get; set; }
    }

    /// <summary>
    /// Whether a message gets its text when it is created, or only when it is shown.
    /// </summary>
    public enum MessageCreateMode
    {
        SetMessageText,
    }

    /// <summary>
    /// How a message browser arranges its messages.
    /// </summary>
    public enum MessageControlView
    {
        Controlled,
        ShowGroupedMessages,
    }

    /// <summary>
    /// Whether messages are shown in windows or written as text.
    /// </summary>
    public enum DisplayMode
    {
        Graphical,
    }

    /// <summary>
    /// A click on a parameter link: the parameter and the screen point of the click.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
        public LinkEventArgs(IParameterListItem parameter, int xCoord, int yCoord)
        {
            Parameter = parameter;
            XCoord = xCoord;
            YCoord = yCoord;
        }

        public IParameterListItem Parameter { get; private set; }

        public int XCoord { get; private set; }

        public int YCoord { get; private set; }
    }
}
