using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>A text box with a tool tip and a background colour of its own while read-only.</summary>
    public class TextControl : TextBox
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;
        private Color readOnlyBackColor = SystemColors.Control;

        public string ToolTip
        {
            get { return toolTipText; }
            set { toolTipText = value; toolTip.SetToolTip(this, value); }
        }

        public string ToolTipTitle
        {
            get { return toolTip.ToolTipTitle; }
            set { toolTip.ToolTipTitle = value; }
        }

        public Color ReadOnlyBackColor
        {
            get { return readOnlyBackColor; }
            set { readOnlyBackColor = value; if (ReadOnly) BackColor = value; }
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            BackColor = ReadOnly ? readOnlyBackColor : SystemColors.Window;
            base.OnReadOnlyChanged(e);
        }
    }

    /// <summary>
    /// A read-only text with up to three buttons: the main (ellipsis) button to pick an element, a button to
    /// create a local element and a delete button.
    /// </summary>
    public class TextButtonControl : UserControl
    {
        public delegate void ButtonClickHandler();

        private readonly TextControl text = new TextControl { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        private readonly ToolTip toolTip = new ToolTip();
        private ButtonPredefines buttonKind = ButtonPredefines.Ellipsis;
        private bool readOnly;

        public TextButtonControl()
        {
            ButtonControl = new Button { Name = "ButtonControl", Width = 24, Text = "..." };
            ButtonLocalElementControl = new Button { Name = "ButtonLocalElementControl", Width = 24, Visible = false };
            ButtonDelete = new Button { Name = "ButtonDelete", Width = 24, Text = "X", Visible = false };
            buttons.Controls.AddRange(new Control[] { ButtonControl, ButtonLocalElementControl, ButtonDelete });
            // The buttons take the field's height; laid out as text before an (absent) image, Mono shows their captions below the font's height plus 8 px too.
            foreach (Button button in buttons.Controls)
            {
                button.Margin = Padding.Empty;
                button.TextImageRelation = TextImageRelation.TextBeforeImage;
            }
            buttons.SizeChanged += (s, e) =>
            {
                foreach (Control button in buttons.Controls)
                {
                    button.Height = buttons.Height;
                }
            };
            Controls.Add(text);
            Controls.Add(buttons);
            Height = 22;
            ButtonControl.Click += (s, e) =>
            {
                ButtonEllipsisClick?.Invoke();
                ButtonClick?.Invoke(this, new ButtonPressedEventArgs(new EditorButton(buttonKind)));
            };
            ButtonLocalElementControl.Click += (s, e) => ButtonLocalElementClick?.Invoke();
            ButtonDelete.Click += (s, e) => ButtonDeleteClick?.Invoke();
            text.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                DataChanged?.Invoke(this, e);
            };
        }

        public event ButtonClickHandler ButtonEllipsisClick;

        /// <summary>Raised with the pressed button when the main (ellipsis) button is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raised when the shown text changes (an element was chosen or removed).</summary>
        public event EventHandler DataChanged;

        public event ButtonClickHandler ButtonLocalElementClick;

        public event ButtonClickHandler ButtonDeleteClick;

        public Button ButtonControl { get; }

        public Button ButtonLocalElementControl { get; }

        public Button ButtonDelete { get; }

        public override string Text
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        /// <summary>The text is never typed into (it is always read-only here); the buttons stay usable.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>The owner sets the delete and local element buttons' Enabled itself; this control enables none on its own.</summary>
        public void SetNoAutomaticEnabling()
        {
        }

        public Color ReadOnlyBackColor
        {
            get { return text.ReadOnlyBackColor; }
            set { text.ReadOnlyBackColor = value; }
        }

        public ButtonPredefines ButtonKind
        {
            get { return buttonKind; }
            set
            {
                buttonKind = value;
                ButtonControl.Text = value == ButtonPredefines.Ellipsis ? "..." : value == ButtonPredefines.Close ? "X" : ButtonCaption;
            }
        }

        public string ButtonCaption
        {
            get { return ButtonControl.Tag as string; }
            set { ButtonControl.Tag = value; if (buttonKind == ButtonPredefines.Glyph) ButtonControl.Text = value; }
        }

        public string ButtonLocalElementCaption
        {
            get { return ButtonLocalElementControl.Text; }
            set { ButtonLocalElementControl.Text = value; }
        }

        public bool ShowDeleteButton
        {
            get { return ButtonDelete.Visible; }
            set { ButtonDelete.Visible = value; }
        }

        public bool ShowLocalElementButton
        {
            get { return ButtonLocalElementControl.Visible; }
            set { ButtonLocalElementControl.Visible = value; }
        }

        public string ToolTip
        {
            get { return text.ToolTip; }
            set { text.ToolTip = value; }
        }

        public string ToolTipTitle
        {
            get { return text.ToolTipTitle; }
            set { text.ToolTipTitle = value; }
        }

        public string ToolTipForButtonEllipsis
        {
            get { return toolTip.GetToolTip(ButtonControl); }
            set { toolTip.SetToolTip(ButtonControl, value); }
        }

        public string ToolTipForButtonDelete
        {
            get { return toolTip.GetToolTip(ButtonDelete); }
            set { toolTip.SetToolTip(ButtonDelete, value); }
        }

        public string ToolTipForButtonLocalElement
        {
            get { return toolTip.GetToolTip(ButtonLocalElementControl); }
            set { toolTip.SetToolTip(ButtonLocalElementControl, value); }
        }
    }

    /// <summary>A check box that raises DataChanged when the user changes it; it fits its size to its text (the designers set no AutoSize for it).</summary>
    public class CheckControl : CheckBox
    {
        public CheckControl()
        {
            AutoSize = true;
        }

        public event EventHandler DataChanged;

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            DataChanged?.Invoke(this, e);
        }
    }

    /// <summary>A drop-down list; TextEditStyles other than Standard keep the user from typing.</summary>
    public class DropDownControl : ComboBox
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;
        private TextEditStyles dropDownStyle;
        private bool readOnly;

        public event EventHandler DataChanged;

        public new TextEditStyles DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; base.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>A regular expression the typed text must match (for an editable drop-down).</summary>
        public string RegExMask { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Enabled = !value; }
        }

        public ImageList SmallImages { get; set; }

        /// <summary>Adds the entries to the list.</summary>
        public void AddRange(System.Collections.ICollection items)
        {
            foreach (object item in items)
            {
                Items.Add(item);
            }
        }

        public string ToolTip
        {
            get { return toolTipText; }
            set { toolTipText = value; toolTip.SetToolTip(this, value); }
        }

        public string ToolTipTitle
        {
            get { return toolTip.ToolTipTitle; }
            set { toolTip.ToolTipTitle = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            DataChanged?.Invoke(this, e);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(RegExMask) && dropDownStyle == TextEditStyles.Standard
                && !System.Text.RegularExpressions.Regex.IsMatch(Text, "^(" + RegExMask + ")$"))
            {
                e.Cancel = true;
            }

            base.OnValidating(e);
        }
    }
}
