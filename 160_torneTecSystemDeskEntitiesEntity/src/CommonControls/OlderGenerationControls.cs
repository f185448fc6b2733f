namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    // The older dialogs find these controls in this namespace; they are the dialog foundation's controls.

    /// <summary>Major.Minor.Build.Revision of a version (the dialog foundation's version control).</summary>
    public class VersionControl : torneTec.SystemDesk.DialogFoundation.ComplexControls.VersionControl
    {
    }

    /// <summary>A tree node with a third (indeterminate) check state (the dialog foundation's node).</summary>
    public class ThreeStateTreeNode : torneTec.SystemDesk.DialogFoundation.Controls.ThreeStateTreeNode
    {
        public ThreeStateTreeNode()
        {
        }

        public ThreeStateTreeNode(string text) : base(text)
        {
        }
    }

    /// <summary>A selection form with OK, Cancel and Help (the dialog foundation's selection form).</summary>
    public class BaseSelectionDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.BaseSelectionDialog
    {
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>A tree view that keeps its selected node shown as selected while the focus is elsewhere.</summary>
    public class SelectionRetainedTreeView : torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl
    {
        public SelectionRetainedTreeView()
        {
            HideSelection = false;
        }

        public SelectionRetainedTreeView(System.ComponentModel.IContainer container) : base(container)
        {
            HideSelection = false;
        }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A text box for a number: it takes only keys that can be part of a number of its input type, and a value that
    /// does not parse or lies outside MinValue..MaxValue (NaN only while NaNAllowed) is marked at the box and not
    /// accepted when the focus leaves.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>What the box accepts.</summary>
        public enum InputTypeEnum
        {
            Integer,
            IntegerTypeInput,
            Real
        }

        public NumericTextBox()
        {
        }

        public NumericTextBox(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }

        public InputTypeEnum InputType { get; set; } = InputTypeEnum.Real;

        public double MinValue { get; set; } = double.MinValue;

        public double MaxValue { get; set; } = double.MaxValue;

        public bool NaNAllowed { get; set; }

        /// <summary>Whether the text is a number the box accepts.</summary>
        public bool IsValidValue
        {
            get
            {
                double value;
                if (InputType == InputTypeEnum.Real)
                {
                    if (!double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return false;
                    if (double.IsNaN(value)) return NaNAllowed;
                }
                else
                {
                    long integer;
                    if (!long.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out integer)) return false;
                    value = integer;
                }

                return value >= MinValue && value <= MaxValue;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool allowed = char.IsControl(c) || char.IsDigit(c) || c == '-' || c == '+';
            if (InputType == InputTypeEnum.Real)
            {
                allowed = allowed || c == 'e' || c == 'E' || CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(c) >= 0 || (NaNAllowed && "NaN".IndexOf(c) >= 0);
            }

            e.Handled = !allowed;
            base.OnKeyPress(e);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            bool valid = string.IsNullOrEmpty(Text) || IsValidValue;
            errorProvider.SetError(this, valid ? string.Empty : string.Format(CultureInfo.CurrentCulture, "Enter a number from {0} to {1}.", MinValue, MaxValue));
            e.Cancel = !valid;
            base.OnValidating(e);
        }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The window's system menu (Win32): a property dialog removes its entries, so it has none to offer.</summary>
    public static class SystemMenu
    {
        private const uint MF_BYPOSITION = 0x400;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32.dll")]
        private static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

        /// <summary>Removes all entries of the window's system menu.</summary>
        public static void RemoveMenu(IntPtr handle)
        {
            IntPtr menu = GetSystemMenu(handle, false);
            if (menu == IntPtr.Zero)
            {
                return;
            }

            for (int position = GetMenuItemCount(menu) - 1; position >= 0; position--)
            {
                RemoveMenu(menu, (uint)position, MF_BYPOSITION);
            }
        }
    }
}
