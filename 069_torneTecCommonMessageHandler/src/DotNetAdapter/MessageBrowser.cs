/*
 * A WinForms control that keeps a flat list of root messages and shows them as a tree rebuilt from
 * that list. Each tree node carries its message in Tag, and the children are added recursively one
 * level deeper. The optional filter is asked about every node together with its depth, and a
 * rejected node takes its whole subtree out of view. SetFilter only stores the filter, and
 * ApplyFilter rebuilds the tree with it. Adding a message appends its nodes at once, while
 * removing messages always rebuilds. A double-click passes the first linked parameter and the
 * screen point to the callback given at construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.MessageClient;

namespace torneTec.Common.MessageHandler.DotNetAdapter
{
    /// <summary>
    /// Message browser: a tree of the root messages added to it and their children, with each
    /// message's severity and text. Double-clicking a message with a linked parameter raises the
    /// product's LinkClick for that parameter.
    /// </summary>
    internal class MessageBrowser : UserControl, IMessageBrowser
    {
        /// <summary>
        /// Only the roots are held here, in the order they were added. The tree is always derived
        /// from this list.
        /// </summary>
        private readonly List<IMessage> messages = new List<IMessage>();
        private readonly TreeView tree = new TreeView();
        private readonly Action<IMessage, IParameterListItem, Point> linkClick;
        private MessageFilter filter;

        /// <summary>
        /// A browser that reports a double-click on a message with a linked parameter to
        /// <paramref name="linkClick"/> (with the screen point of the click).
        /// </summary>
        public MessageBrowser(Action<IMessage, IParameterListItem, Point> linkClick)
        {
            // The tree fills the control, and its double-click handler is the only route to the
            // link callback.
            this.linkClick = linkClick;
            tree.Dock = DockStyle.Fill;
            tree.NodeMouseDoubleClick += OnNodeDoubleClick;
            Controls.Add(tree);
        }

        public event EventHandler<EventArgs> BrowserMessagesCleared;

        public UserControl UserControl
        {
            get { return this; }
        }

        public MessageControlView MessageControlView { get; set; }

        public MessageBrowserViewStyle ViewStyle { get; set; }

        public bool ShowHelpButton { get; set; }

        public int NumberOfMessages
        {
            get { return messages.Count; }
        }

        public void AddMessage(IMessage message)
        {
            // Null and already-held messages are ignored. A new root is appended to the tree
            // without a rebuild, filtered by whatever filter is current.
            if (message != null && !messages.Contains(message))
            {
                messages.Add(message);
                AddNode(tree.Nodes, message, 0);
            }
        }

        public void RemoveMessages(IList<IMessage> toRemove)
        {
            // Only roots can be removed, because children are not held in the list. Removal never
            // raises BrowserMessagesCleared, even when the list ends up empty.
            messages.RemoveAll(toRemove.Contains);
            ApplyFilter();
        }

        public void ClearMessages()
        {
            messages.Clear();
            tree.Nodes.Clear();
            // The delegate is copied to a local so the null check and the call see the same
            // handler.
            EventHandler<EventArgs> handler = BrowserMessagesCleared;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void SetFilter(MessageFilter messageFilter)
        {
            // The tree keeps its current nodes until ApplyFilter or AddMessage runs with the new
            // filter.
            filter = messageFilter;
        }

        public void ApplyFilter()
        {
            // Redrawing is suspended while every node is dropped and rebuilt from the list.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (IMessage message in messages)
            {
                AddNode(tree.Nodes, message, 0);
            }
            tree.EndUpdate();
        }

        private void AddNode(TreeNodeCollection nodes, IMessage message, int level)
        {
            // Returning before the children are added means the children of a rejected message are
            // never shown, even when they would pass the filter. Roots are level 0, their children
            // level 1, and so on.
            if (filter != null && !filter(new FilterMessageData(message, level)))
            {
                return;
            }
            // The node text is the severity name, then ": ", then the message text in the current
            // UI culture.
            var node = new TreeNode(MessageFormatter.SeverityName(message.Data.Severity) + ": " + message.GetMessageText(CultureInfo.CurrentUICulture))
            {
                Tag = message,
            };
            nodes.Add(node);
            foreach (IMessage child in message.Children)
            {
                AddNode(node.Nodes, child, level + 1);
            }
        }

        private void OnNodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var message = e.Node.Tag as IMessage;
            // Only the first parameter with a non-empty LinkInfo counts. A node without any such
            // parameter does nothing on double-click.
            IParameterListItem link = message == null ? null : message.Data.Parameters.FirstOrDefault(p => !string.IsNullOrEmpty(p.LinkInfo));
            if (link != null)
            {
                // e.Location is relative to the tree, so it is turned into screen coordinates
                // before the callback gets it.
                linkClick(message, link, tree.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// A snapshot of id, depth and severity, which is all the filter is given about a message.
        /// </summary>
        private sealed class FilterMessageData : IFilterMessageData
        {
            public FilterMessageData(IMessage message, int level)
            {
                Id = message.Id;
                Level = level;
                Severity = message.Data.Severity;
            }

            public int Id { get; private set; }

            public int Level { get; private set; }

            public Severity Severity { get; private set; }
        }
    }
}
