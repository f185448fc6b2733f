// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): editors, editor buttons, repository items and
// the enums/events the dialogs of part 050 call, built on plain WinForms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Plus, Minus, Delete, OK }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum CheckStyles { Standard, Radio, Style, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10 }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image)
        {
            Shortcut = shortcut;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image)
        {
            Shortcut = shortcut; ToolTip = toolTip;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, object appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image)
        {
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { button.Index = List.Count; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class ComboBoxItemCollection : CollectionBase
    {
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void Remove(object item) => List.Remove(item);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public char PlaceHolder { get; set; } = '_';
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings shared by grid cells and stand-alone editors.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Validating;
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal object Parse(object value) { var e = new ConvertEditValueEventArgs(value); ParseEditValue?.Invoke(this, e); return e.Value; }
        internal object Format(object value) { var e = new ConvertEditValueEventArgs(value); FormatEditValue?.Invoke(this, e); return e.Value; }
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public int MaxLength { get; set; }
        public bool HideSelection { get; set; } = true;
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool ShowPopupShadow { get; set; }
        public event EventHandler QueryPopUp;
        public event EventHandler Closed;
        internal void RaiseQueryPopUp(object sender) => QueryPopUp?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClosed(object sender) => Closed?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        /// <summary>The index of the button that acts (opens the list) when the editor's action key is pressed.</summary>
        public int ActionButtonIndex { get; set; }
        /// <summary>The key that closes the open list.</summary>
        public KeyShortcut CloseUpKey { get; set; }
        /// <summary>The width of the drop-down list (0: the editor's width).</summary>
        public int PopupFormWidth { get; set; }
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public PictureBoxSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>The text shown when the cell holds no image.</summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }

        /// <summary>Creates the repository item of the named editor ("ComboBoxEdit", "TextEdit"...), adds and returns it.</summary>
        public RepositoryItem Add(string editorName)
        {
            RepositoryItem item;
            switch (editorName)
            {
                case "ComboBoxEdit": item = new RepositoryItemComboBox(); break;
                case "ButtonEdit": item = new RepositoryItemButtonEdit(); break;
                case "CheckEdit": item = new RepositoryItemCheckEdit(); break;
                case "PictureEdit": item = new RepositoryItemPictureEdit(); break;
                case "SpinEdit": item = new RepositoryItemSpinEdit(); break;
                case "MemoExEdit": item = new RepositoryItemMemoExEdit(); break;
                case "TextEdit": item = new RepositoryItemTextEdit(); break;
                default: throw new ArgumentException("Unknown editor: " + editorName, nameof(editorName));
            }

            List.Add(item);
            return item;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: a WinForms control whose EditValue goes through its repository item.</summary>
    public class BaseEdit : Control
    {
        private readonly ToolTip toolTipControl = new ToolTip();
        private string toolTip;

        /// <summary>The tool tip shown over the editor.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; toolTipControl.SetToolTip(this, value); }
        }

        private object editValue;
        protected BaseEdit(RepositoryItem properties) { PropertiesCore = properties; }
        protected RepositoryItem PropertiesCore { get; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var changing = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                editValue = value;
                OnEditValueSet();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                PropertiesCore.RaiseEditValueChanged(this);
            }
        }
        protected virtual void OnEditValueSet() { }
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public UserLookAndFeelHolder LookAndFeel { get; } = new UserLookAndFeelHolder();
    }

    public class UserLookAndFeelHolder : DevExpress.LookAndFeel.UserLookAndFeel { }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Text box with the item's buttons to its right; a click raises ButtonClick.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Controls.Add(textBox);
            Height = 20;
            // The editor's own TextChanged follows its box's text, as the numeric edits and bindings listen to it.
            textBox.TextChanged += (s, e) => { IsModified = true; EditValue = textBox.Text; OnTextChanged(e); };
        }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;
        public override string Text { get => textBox.Text; set => textBox.Text = value; }
        protected override void OnEditValueSet()
        {
            string text = Convert.ToString(EditValue);
            if (textBox.Text != text) textBox.Text = text;
        }
        public void SelectAll() => textBox.SelectAll();
    }

    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
        }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;
        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }
        public event ButtonPressedEventHandler ButtonPressed
        {
            add => Properties.ButtonPressed += value;
            remove => Properties.ButtonPressed -= value;
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var button = new Button { Text = b.Caption ?? (b.Kind == ButtonPredefines.Ellipsis ? "..." : "v"), Width = 22, Enabled = b.Enabled, Image = b.Image };
                EditorButton current = b;
                button.Click += (s, e) => Properties.RaiseButtonClick(this, current);
                buttonPanel.Controls.Add(button);
            }
            textBox.ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly;
        }
        public void PerformClick(EditorButton button) => Properties.RaiseButtonClick(this, button);
    }

    /// <summary>Drop-down list of the item's Items; the chosen item is the EditValue.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        public event ButtonPressedEventHandler ButtonClick
        {
            add => ((RepositoryItemButtonEdit)PropertiesCore).ButtonClick += value;
            remove => ((RepositoryItemButtonEdit)PropertiesCore).ButtonClick -= value;
        }

        private readonly ComboBox comboBox = new ComboBox { Dock = DockStyle.Fill };
        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            Controls.Add(comboBox);
            Height = 21;
            comboBox.DropDown += (s, e) =>
            {
                if (Properties.PopupFormWidth > 0) comboBox.DropDownWidth = Properties.PopupFormWidth;
                Properties.RaiseQueryPopUp(this);
                comboBox.Items.Clear();
                foreach (object item in Properties.Items) comboBox.Items.Add(item);
            };
            comboBox.SelectedIndexChanged += (s, e) =>
            {
                EditValue = comboBox.SelectedItem;
                Properties.RaiseSelectedIndexChanged(this);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
        }
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get => EditValue; set => EditValue = value; }
        protected override void OnEditValueSet()
        {
            comboBox.Text = Convert.ToString(EditValue);
        }
        public override string Text { get => Convert.ToString(EditValue); set => EditValue = value; }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox { Dock = DockStyle.Fill };
        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            Controls.Add(checkBox);
            checkBox.CheckedChanged += (s, e) => { EditValue = checkBox.Checked; Properties.RaiseCheckedChanged(this); CheckedChanged?.Invoke(this, EventArgs.Empty); };
        }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropertiesCore;
        public event EventHandler CheckedChanged;
        public bool Checked { get => checkBox.Checked; set => checkBox.Checked = value; }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        public int MinSize { get; set; }
    }

    /// <summary>Two panels side by side with a movable splitter (on a WinForms SplitContainer).</summary>
    public class SplitContainerControl : SplitContainer, System.ComponentModel.ISupportInitialize
    {
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { if (value > 0) SplitterDistance = value; }
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            Panel1MinSize = Panel1.MinSize;
            Panel2MinSize = Panel2.MinSize;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeelHolder LookAndFeel { get; } = new UserLookAndFeelHolder();
    }

    public class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts in-place editors (the grid).</summary>
    public class EditorContainer : Control
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }
    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider provider = new ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public void SetError(Control control, string text) => provider.SetError(control, text);
        public void SetError(Control control, string text, ErrorType type) => provider.SetError(control, text);
        public string GetError(Control control) => provider.GetError(control);
        public void ClearErrors() => provider.Clear();
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
    }
}
