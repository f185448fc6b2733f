using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.DialogFoundation.DialogBase
{
    /// <summary>Which buttons the dialog's button strip shows.</summary>
    public enum ButtonStripContent
    {
        /// <summary>OK, Cancel, Apply and Help.</summary>
        All,
        AcceptCancelHelp,
        ButtonAcceptAndCancel,
        OK,
        OkCancelHelp,
        /// <summary>OK, Cancel and Help (as OkCancelHelp).</summary>
        OK__CANCEL__HELP,
        OwnerSelect
    }

    /// <summary>
    /// The base of all property dialogs: a content area above a button strip with OK (Accept), Cancel, Apply and
    /// Help. Derived dialogs override the OnButton...Clicked handlers; Apply is enabled by ActivateApply when the
    /// user changes data.
    /// </summary>
    public class GenericDialog : Form
    {
        private readonly FlowLayoutPanel buttonStrip;
        private ButtonStripContent buttonStripContentState = ButtonStripContent.All;
        private object dataObject;
        private IList dataObjects;

        /// <summary>Set false by a failed Apply; true while the input is usable.</summary>
        protected bool isValid = true;

        /// <summary>The area above the button strip.</summary>
        protected Panel panelMain;

        /// <summary>The content area of the dialog inside panelMain (where the tab control or the controls go).</summary>
        protected Panel panelContents;

        public GenericDialog()
        {
            // The size the dialogs' designers lay their pages out on: anchored controls keep their margins to it.
            ClientSize = new System.Drawing.Size(542, 423);
            panelMain = new Panel { Name = "panelMain", Dock = DockStyle.Fill };
            panelContents = new Panel { Name = "panelContents", Dock = DockStyle.Fill };
            panelMain.Controls.Add(panelContents);
            Controls.Add(panelMain);
            ButtonAccept = new Button { Name = "ButtonAccept", Text = "OK", Width = 80 };
            ButtonCancel = new Button { Name = "ButtonCancel", Text = "Cancel", Width = 80, DialogResult = DialogResult.None };
            ButtonApply = new Button { Name = "ButtonApply", Text = "Apply", Width = 80, Enabled = false };
            ButtonHelp = new Button { Name = "ButtonHelp", Text = "Help", Width = 80 };
            buttonStrip = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36, Name = "buttonStrip" };
            buttonStrip.Controls.AddRange(new Control[] { ButtonHelp, ButtonApply, ButtonCancel, ButtonAccept });
            Controls.Add(buttonStrip);
            panelMain.BringToFront();

            ButtonAccept.Click += (s, e) =>
            {
                if (OnButtonAcceptClicked(s, e))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            ButtonCancel.Click += (s, e) => OnButtonCancelClicked(s, e);
            ButtonApply.Click += (s, e) => OnButtonApplyClicked(s, e);
            ButtonHelp.Click += (s, e) => OnButtonHelpClicked(s, e);

            AcceptButton = ButtonAccept;
            CancelButton = ButtonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public Button ButtonAccept { get; }

        public Button ButtonCancel { get; }

        public Button ButtonApply { get; }

        public Button ButtonHelp { get; }

        /// <summary>The help topic key of the dialog.</summary>
        public string HelpKey { get; set; }

        /// <summary>Which buttons the strip shows.</summary>
        public ButtonStripContent ButtonStripContentState
        {
            get { return buttonStripContentState; }
            set
            {
                buttonStripContentState = value;
                ButtonApply.Visible = value == ButtonStripContent.All;
                ButtonHelp.Visible = value != ButtonStripContent.ButtonAcceptAndCancel && value != ButtonStripContent.OK && value != ButtonStripContent.OwnerSelect;
                ButtonCancel.Visible = value != ButtonStripContent.OK;
            }
        }

        /// <summary>The entity (or its wrapper) the dialog shows; a wrapper's DialogCaption (its element type and name) titles the dialog.</summary>
        public virtual object DataObject
        {
            get { return dataObject; }
            set
            {
                dataObject = value;
                if (value != null && TypeDescriptor.GetProperties(value)["DialogCaption"]?.GetValue(value) is string caption)
                {
                    Text = caption;
                }
            }
        }

        /// <summary>The entities a list dialog shows.</summary>
        public virtual IList DataObjects
        {
            get { return dataObjects; }
            set { dataObjects = value; }
        }

        /// <summary>Whether the input can be applied; a derived dialog returns false for bad input.</summary>
        public virtual bool IsValid
        {
            get { return isValid; }
        }

        /// <summary>Whether the entered data is valid (a derived dialog sets it after checking its fields).</summary>
        public bool IsValidData
        {
            get { return isValid; }
            set { isValid = value; }
        }

        /// <summary>Whether the dialog only shows its data (a change of it never enables Apply).</summary>
        public bool ReadOnlyState { get; set; }

        /// <summary>Enables Apply after a change of the dialog's data.</summary>
        public virtual void ActivateApply(object sender, EventArgs e)
        {
            ButtonApply.Enabled = !ReadOnlyState;
        }

        /// <summary>Writes pending control values into their data sources.</summary>
        public virtual void Apply()
        {
            ValidateChildren();
        }

        /// <summary>Accept: applies pending changes and reports whether the dialog may close.</summary>
        public virtual bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            if (!IsValid)
            {
                return false;
            }

            if (ButtonApply.Enabled)
            {
                OnButtonApplyClicked(sender, e);
            }

            return IsValid;
        }

        /// <summary>Apply: the base writes pending values and disables Apply when the input is valid.</summary>
        public virtual void OnButtonApplyClicked(object sender, EventArgs e)
        {
            Apply();
            if (IsValid)
            {
                ButtonApply.Enabled = false;
            }
        }

        /// <summary>Cancel: closes the dialog without applying.</summary>
        public virtual void OnButtonCancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Help: the base opens the topic given by HelpKey, if any.</summary>
        public virtual void OnButtonHelpClicked(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpKey))
            {
                Help.ShowHelp(this, HelpKey);
            }
        }

        /// <summary>Opens the property dialog of a related entity through the dialog manager.</summary>
        public virtual DialogResult ShowSubDialog(object entity)
        {
            IDialogManager manager = (this as IPropertiesDialog)?.DialogManager;
            return manager != null ? manager.ShowDialog(entity, this) : DialogResult.Cancel;
        }

        /// <summary>Updates the controls for a read-only (library-linked) entity; the base has nothing to update.</summary>
        public virtual void UpdateLibraryLinkStatus()
        {
        }

        /// <summary>Updates the basic (name, description) controls for a read-only entity; nothing to update in the base.</summary>
        public virtual void UpdateLibraryLinkStatusForBasicControls()
        {
        }
    }

    /// <summary>A dialog whose content is one tab control without predefined pages.</summary>
    public class EmptyTabDialog : GenericDialog
    {
        protected TabControl tabControlInternal;

        public EmptyTabDialog()
        {
            tabControlInternal = new TabControl { Name = "tabControlInternal", Dock = DockStyle.Fill };
            panelContents.Controls.Add(tabControlInternal);
        }

        /// <summary>The dialog's tab control (a selection dialog shows it as its property pane).</summary>
        public TabControl GetTabControl
        {
            get { return tabControlInternal; }
        }
    }

    /// <summary>A tab dialog with a General page.</summary>
    public class GeneralTabDialog : EmptyTabDialog
    {
        protected TabPage tabPageGeneral;

        /// <summary>The Name/Description box at the top of the General page; null in a dialog without it.</summary>
        protected ComplexControls.NameDescriptionControl nameDescriptionControl;

        public GeneralTabDialog()
            : this(true)
        {
        }

        /// <summary>A General page with or without the Name/Description box at its top.</summary>
        protected GeneralTabDialog(bool withNameDescription)
        {
            tabPageGeneral = new TabPage { Name = "tabPageGeneral", Text = "General", UseVisualStyleBackColor = true };
            // Its size on the 542x423 dialog: the fields a derived dialog anchors on it keep their margins to it.
            tabPageGeneral.Size = new Size(535, 362);
            if (withNameDescription)
            {
                nameDescriptionControl = new ComplexControls.NameDescriptionControl { Name = "nameDescriptionControl", Dock = DockStyle.Top, Height = 100 };
                tabPageGeneral.Controls.Add(nameDescriptionControl);
                nameDescriptionControl.DataChanged += ActivateApply;
            }

            tabControlInternal.TabPages.Add(tabPageGeneral);
        }

        /// <summary>Setting the data object also shows its name and description.</summary>
        public override object DataObject
        {
            get { return base.DataObject; }
            set
            {
                base.DataObject = value;
                if (nameDescriptionControl != null)
                {
                    nameDescriptionControl.DataObject = value;
                }
            }
        }
    }

    /// <summary>
    /// A tab dialog with a General and an (empty) Advanced page. Its dialogs lay their own fields out from the top of
    /// the General page, so it has no Name/Description box there; GeneralAdvancedTabDialog has one.
    /// </summary>
    public class GeneralEmptyAdvancedTabDialog : GeneralTabDialog
    {
        /// <summary>The help page of the dialogs (topic file 730 of help file 101) and its anchors of the General and Advanced tabs.</summary>
        protected const int ProjectDescriptionHelpPageIDDialogBase = 730;
        protected const int ProjectDescriptionHelpLinkIDPropertiesTabAppearance = 360;
        protected const int ProjectDescriptionHelpLinkIDPropertiesTabDescription = 361;

        protected TabPage tabPageAdvanced;

        public GeneralEmptyAdvancedTabDialog()
            : this(false)
        {
        }

        /// <summary>The General and Advanced pages, the General page with or without the Name/Description box.</summary>
        protected GeneralEmptyAdvancedTabDialog(bool withNameDescription)
            : base(withNameDescription)
        {
            tabPageAdvanced = new TabPage { Name = "tabPageAdvanced", Text = "Advanced", UseVisualStyleBackColor = true };
            tabControlInternal.TabPages.Add(tabPageAdvanced);
        }

        /// <summary>Whether the Advanced page shows the author block (a derived dialog hides it for elements without one).</summary>
        public bool VisibleAuthorControl { get; set; } = true;
    }

    /// <summary>A tab dialog with a General page showing the Name/Description box and an Advanced page.</summary>
    public class GeneralAdvancedTabDialog : GeneralEmptyAdvancedTabDialog
    {
        public GeneralAdvancedTabDialog()
            : base(true)
        {
        }
    }
}
