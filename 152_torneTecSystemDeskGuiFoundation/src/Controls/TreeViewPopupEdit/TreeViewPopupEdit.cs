using System;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit
{
    /// <summary>
    /// A drop-down editor whose popup shows a tree: raises PopupOpening before the popup opens and
    /// ValidateSelection before a picked item becomes the selection (a cancelled validation keeps the old one).
    /// </summary>
    public class TreeViewPopupEdit : Control
    {
        public event OpenPopupEventHandler PopupOpening;

        public event EventHandler<ValidateSelectionEventArgs> ValidateSelection;

        public object SelectedItem { get; private set; }

        /// <summary>Opens the popup.</summary>
        public void OpenPopup()
        {
            PopupOpening?.Invoke(this, new OpenPopupEventArgs());
        }

        /// <summary>Picks an item; it becomes the selection unless a handler cancels it. True when taken.</summary>
        public bool Select(object item)
        {
            var args = new ValidateSelectionEventArgs(item);
            ValidateSelection?.Invoke(this, args);
            if (args.Cancel)
            {
                return false;
            }
            SelectedItem = item;
            return true;
        }

        public class ValidateSelectionEventArgs : EventArgs
        {
            public ValidateSelectionEventArgs(object selectedItem)
            {
                SelectedItem = selectedItem;
            }

            public object SelectedItem { get; }

            public bool Cancel { get; set; }
        }
    }
}
