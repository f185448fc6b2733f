using System;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>The context menu of the dialogs' lists; callers add their own items (AddNewItem).</summary>
    public class MenuStripControl : ContextMenuStrip
    {
        private readonly ToolStripSeparator separator = new ToolStripSeparator();

        /// <summary>Which items a list's menu offers.</summary>
        [Flags]
        public enum MenuItemFlags
        {
            None = 0,
            AddBefore = 1,
            Delete = 2,
            Properties = 4,
            TypePropertiesActive = 8,
            ShowMenuItemDelete = 16
        }

        /// <summary>Whether a separator stands before the items added by callers.</summary>
        public bool ShowToolStripSeparator
        {
            get { return separator.Available; }
            set { separator.Available = value; }
        }

        /// <summary>Adds an item with the text at the end (after a separator for the first one) and returns it.</summary>
        public ToolStripMenuItem AddNewItem(string text, bool visible, bool enabled)
        {
            if (!Items.Contains(separator))
            {
                Items.Add(separator);
            }

            ToolStripMenuItem item = new ToolStripMenuItem(text) { Available = visible, Enabled = enabled };
            Items.Add(item);
            return item;
        }
    }
}
