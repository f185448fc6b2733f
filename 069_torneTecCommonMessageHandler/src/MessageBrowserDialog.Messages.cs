using System.Windows.Forms;

namespace torneTec.Common.MessageHandler
{
    public partial interface IMessageBrowserDialog
    {
        /// <summary>
        /// Adds a message with its children and shows the window (owned by <paramref name="owner"/>
        /// when given).
        /// </summary>
        void Show(IMessage message, IWin32Window owner, string caption);
    }
}
