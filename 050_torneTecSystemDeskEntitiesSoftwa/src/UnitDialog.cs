using System;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region PublicClasses
    #region UnitDialog
    /// <summary>
    /// Description of UnitDialog.
    /// </summary>
    [EntityType(typeof(UnitValue))]
    [EntityType(typeof(Unit))]
    public class UnitDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region private variables
        /// <summary>
        /// BaseElement entity this dialog operates on.
        /// </summary>
        private BaseElement entityCopy = null;

        /// <summary>
        /// IPoolDialogHelper is used to support synchronous dialog support.
        /// </summary>
        private IPoolDialogHelper iPool = null;

        /// <summary>
        /// IEntityWrapper interface is used for 2-way databinding.
        /// </summary>
        private UnitWrapperBase editableEntity = null;

        /// <summary>
        /// The IDialogManager interface of the dialog manager.
        /// </summary>
        private IDialogManager dialogManager = null;

        /// <summary>
        /// The IValidationManager interface of the validation manager.
        /// </summary>
        private IValidationManager validationManager = null;

        /// <summary>
        /// The IHelpContext interface of help manager.
        /// Help messages are displayed within the MessageView output window.
        /// </summary>
        private IHelpContext helpContext = null;

        /// <summary>
        /// This flag signals a dialog Apply if true.
        /// </summary>
        private bool isValid = true;

        /// <summary>
        /// Indicates whether to use an entity copy or not. If not, directly modify the
        /// entity.
        /// Mainly used to open read-only dialogs for library entities.
        /// </summary>
        private readonly bool dontCopy = false;

        private System.Collections.Generic.List<UnitFactorItem> numerator;
        private System.Collections.Generic.List<UnitFactorItem> denominator;

        private System.ComponentModel.IContainer components = null;
        private UnitValueControl unitValueControl1;
        private LabelBaseControl labelPreview;
        private UnitPreviewControl unitPreviewControl1;
        private System.Windows.Forms.TextBox displayNameBox;
        private System.Windows.Forms.Label label1;

        #endregion

        #region Constructors
        /// <summary>
        /// Standard constructor
        /// </summary>
        public UnitDialog()
        {
            // isValid starts true so that a freshly opened dialog can be applied.
            isValid = true;
            InitializeComponent();

            // CausesValidation is off, so focus changes do not trigger validation events. Validity
            // is checked through IsValid instead.
            CausesValidation = false;

            numerator = new System.Collections.Generic.List<UnitFactorItem>();
            denominator = new System.Collections.Generic.List<UnitFactorItem>();

            // Any data change in the value control enables Apply.
            unitValueControl1.DataChanged += ActivateApply;
            unitValueControl1.BindungComplete += new BindingCompleteEventHandler(this.unitValueControl1_BindungComplete);
        }

        /// <summary>
        /// Constructor. This constructor should only be called for the
        /// library dialog variant because it does not use an entity copy
        /// but access the entity directly.
        /// </summary>
        /// <param name="dontCopy">True to suppress the generation of and entity copy.</param>
        public UnitDialog(bool dontCopy) : this()
        {
            this.dontCopy = dontCopy;
        }
        #endregion

        /// <summary>
        /// Generates an entity copy. All changes are done on the entity copy until an
        /// Accept or Apply takes place.
        /// </summary>
        public override object DataObject
        {
            // The value must be a BaseElement. Without dontCopy, the pool creates the working copy
            // that all edits go to until Apply or Accept. With dontCopy, the original is edited
            // directly and iPool stays null.
            set
            {
                if (dontCopy == true)
                {
                    // Activate without entity copy (use original instance for editing).
                    // Mainly used for disabled instance dialogs or for a read-only 
                    // library dialog.
                    entityCopy = (BaseElement)value;
                }
                else
                {
                    // Activate with entity copy that is created by the pool dialog helper.
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                }

                InitDialog();
            }
        }

        private void InitDialog()
        {
            // The wrapper must exist before binding, because both the base dialog and
            // unitValueControl1 bind to it.
            editableEntity = UnitWrapperBase.CreateWrapper((NamedEntity)entityCopy);
            base.DataObject = editableEntity;

            unitValueControl1.DataObject = editableEntity;
            SetDatabinding();
        }

        /// <summary>
        /// Default dialogs work with the result that the dialog is valid.
        /// </summary>
        /// <remarks>A subclass should override this property and return 'false'
        /// if there is something wrong with the current user input.</remarks>
        public override bool IsValid
        {
            // Apply is allowed only when both this dialog's own flag and the unit value control
            // report valid input.
            get { return isValid && unitValueControl1.IsValid; }
        }

        private void SetDatabinding()
        {
            // The preview is built once from the initial values. Later changes arrive through
            // unitValueControl1_BindungComplete.
            UpdatePreview();
            UpdateLibraryLinkStatusForBasicControls();

            // Existing bindings are cleared first so that setting DataObject again does not add a
            // second binding to the same property. OnPropertyChanged writes each keystroke to the
            // wrapper.
            displayNameBox.DataBindings.Clear();
            displayNameBox.DataBindings.Add("Text", editableEntity, "DisplayName", true, DataSourceUpdateMode.OnPropertyChanged);
            // The display name is read-only when the synchronized property of the copy is not
            // writable, such as for a library-linked entity.
            displayNameBox.ReadOnly = !entityCopy.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Each completed binding from the value control rebuilds the whole preview from the
        /// wrapper.
        /// </summary>
        private void unitValueControl1_BindungComplete(object sender, BindingCompleteEventArgs e)
        {
            UpdatePreview();
        }

        #region private methods

        private void UpdatePreview()
        {
            if (editableEntity != null)
            {
                // The lists are cleared and refilled on every update. The preview control keeps
                // references to these same instances and may append a "1" to the numerator.
                numerator.Clear();
                denominator.Clear();
                // Factor and Offset are set before the lists so that UpdateNumerator and
                // UpdateDenominator see the new values when deciding to blank them. A factor of 1
                // hides the factor box and an offset of 0 hides the offset box.
                unitPreviewControl1.Factor = editableEntity.Gradient.ToString();
                unitPreviewControl1.Offset = editableEntity.Offset.ToString();
                ExtractValue("m", editableEntity.Meter);
                ExtractValue("kg", editableEntity.Kilogram);
                ExtractValue("s", editableEntity.Second);
                ExtractValue("A", editableEntity.Ampere);
                ExtractValue("K", editableEntity.Kelvin);
                ExtractValue("mol", editableEntity.Mole);
                ExtractValue("cd", editableEntity.Candela);
                // Denominator must be assigned before Numerator: UpdateNumerator checks the
                // denominator count to decide whether to insert a leading "1", so the reverse
                // order would test the previous denominator.
                unitPreviewControl1.Denominator = denominator;
                unitPreviewControl1.Numerator = numerator;
            }
        }

        /// <summary>
        /// Adds one base unit to the fraction by the sign of its exponent. An exponent of 0 adds
        /// nothing. For example, Meter = 2 adds "m" and a superscript "2 ", Second = -1 adds "s "
        /// to the denominator, and Kilogram = -3 adds "kg" and a superscript "3 " below the line.
        /// </summary>
        private void ExtractValue(string unit, int value)
        {
            if (value >= 1)
            {
                if (value > 1)
                {

                    numerator.Add(new UnitFactorItem(unit, UnitFactorItem.DisplayType.Normal));
                    // The trailing space separates this factor from the next one. For exponent 1
                    // the space goes after the unit text itself.
                    numerator.Add(new UnitFactorItem(value.ToString() + " ", UnitFactorItem.DisplayType.Superscript));
                }
                else
                {
                    numerator.Add(new UnitFactorItem(unit + " ", UnitFactorItem.DisplayType.Normal));
                }
            }
            else if (value < 0)
            {
                if (value < -1)
                {
                    denominator.Add(new UnitFactorItem(unit, UnitFactorItem.DisplayType.Normal));
                    // The denominator shows the magnitude only, because the fraction line already
                    // expresses the negative sign.
                    denominator.Add(new UnitFactorItem(Math.Abs(value).ToString() + " ", UnitFactorItem.DisplayType.Superscript));
                }
                else
                {
                    denominator.Add(new UnitFactorItem(unit + " ", UnitFactorItem.DisplayType.Normal));
                }
            }

        }
        #endregion
        #region IPropertiesDialog Members

        /// <summary>
        /// The IDialogManager interface of the dialog manager.
        /// </summary>
        public IDialogManager DialogManager
        {
            set
            {
                dialogManager = value;
            }
            get
            {
                return dialogManager;
            }
        }

        /// <summary>
        /// The IValidationManager interface of the validation manager.
        /// </summary>
        public IValidationManager ValidationManager
        {
            set
            {
                validationManager = value;
            }
            get
            {
                return validationManager;
            }
        }

        /// <summary>
        /// Processes any sub-dialog requests.
        /// </summary>
        /// <param name="entity">The corresponding entity.</param>
        /// <returns>The dialog result that describes how the dialog was closed.</returns>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                // Without a dialog manager, sub-dialogs are treated as cancelled.
                return dialogManager.ShowDialog(entity, this);
            }

            return System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion


        #region Event handler
        /// <summary>
        /// OnButtonCancelClicked event handler is invoked when Cancel button is pressed.
        /// Cancels all changes and restores the original entity.
        /// </summary>
        /// <param name="sender">The object, which triggered this event.</param>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            // Set unchanged entity before closing.
            iPool?.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// OnButtonAcceptClicked event handler is invoked when Accept button is pressed.
        /// </summary>
        /// <param name="sender">The object, which triggered this event.</param>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        /// <returns>True to close the Accept dialog, false if the dialog must not be closed.</returns>
        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // Set entity before closing.
            bool result = base.OnButtonAcceptClicked(sender, e);
            // The pool is released only when the base handler allows the dialog to close.
            // Otherwise the working copy stays open for further editing.
            if (result == true)
            {
                iPool?.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// OnButtonApplyClicked event handler is invoked when Apply button is pressed.
        /// </summary>
        /// <param name="sender">The object, which triggered this event.</param>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid input records the failure in isValid and defers to the base handler without
            // touching the pool, so the entity keeps its previous state.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                // isValid is reset here so that a failed earlier Apply no longer blocks a later
                // valid one.
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Apply changes to the entity. Without a copy (dontCopy) the edits went to the
                // original itself and iPool stays null; the pool then saves them by a flush.
                if (dontCopy)
                    BaseElement.Pool.Flush();
                else
                    iPool.ApplyDialog();

                // Disable Apply button.
                ButtonApply.Enabled = false;
                // The caption is refreshed after applying because it is derived from the entity's
                // current values.
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// OnButtonHelpClicked event handler is invoked when Help button is pressed.
        /// </summary>
        /// <param name="sender">The object, which triggered this event.</param>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            int regId = 101;
            int elemId = 730;
            int tabId = 0;
            // The help context is chosen by the selected tab. The General tab uses one tab id, and
            // any other tab uses a different element and tab id.
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                tabId = 350;
            }
            else
            {
                elemId = 130;
                tabId = 361;
            }
            helpContext = HelpManager.CreateHelpContext(regId, elemId, tabId);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion Event handler

        #region IHasLibraryLinkStatus members
        /// <summary>
        /// Updates widgets according to the current library link status(read-only or writable).
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            base.UpdateLibraryLinkStatus();

            UpdateLibraryLinkStatusForBasicControls();
            // Writability is read from the wrapped entity, so a change in link status also
            // switches the name box and the unit value control between read-only and editable.
            displayNameBox.ReadOnly = !editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
            unitValueControl1.SetReadOnly(!editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());

        }

        #endregion IHasLibraryLinkStatus members

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPreview = new LabelBaseControl();
            this.unitValueControl1 = new UnitValueControl();
            this.unitPreviewControl1 = new UnitPreviewControl();
            this.label1 = new System.Windows.Forms.Label();
            this.displayNameBox = new System.Windows.Forms.TextBox();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.displayNameBox);
            this.tabPageGeneral.Controls.Add(this.unitValueControl1);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.labelPreview);
            this.tabPageGeneral.Controls.Add(this.unitPreviewControl1);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
            this.tabPageGeneral.Controls.SetChildIndex(this.unitPreviewControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelPreview, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.unitValueControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.displayNameBox, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 383);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 361);
            // 
            // labelPreview
            // 
            this.labelPreview.AccessibleName = "dsLabel";
            this.labelPreview.Location = new System.Drawing.Point(6, 217);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(48, 13);
            this.labelPreview.TabIndex = 4;
            this.labelPreview.Text = "Preview:";
            // 
            // unitValueControl1
            // 
            this.unitValueControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.unitValueControl1.Location = new System.Drawing.Point(3, 129);
            this.unitValueControl1.Name = "unitValueControl1";
            this.unitValueControl1.Size = new System.Drawing.Size(528, 69);
            this.unitValueControl1.TabIndex = 3;
            // 
            // unitPreviewControl1
            // 
            this.unitPreviewControl1.Location = new System.Drawing.Point(69, 217);
            this.unitPreviewControl1.MinimumSize = new System.Drawing.Size(150, 40);
            this.unitPreviewControl1.Name = "unitPreviewControl1";
            this.unitPreviewControl1.Size = new System.Drawing.Size(289, 50);
            this.unitPreviewControl1.TabIndex = 2;
            this.unitPreviewControl1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Display name:";
            // 
            // displayNameBox
            // 
            this.displayNameBox.Location = new System.Drawing.Point(103, 105);
            this.displayNameBox.Name = "displayNameBox";
            this.displayNameBox.Size = new System.Drawing.Size(422, 20);
            this.displayNameBox.TabIndex = 2;
            // 
            // UnitDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "UnitDialog";
            this.Text = "Unit Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion // UnitDialog
    #region UnitPreviewControl
    /// <summary>
    /// Shows a unit as factor × numerator over denominator + offset. The lists and values are
    /// supplied by the owner.
    /// </summary>
    public class UnitPreviewControl : BaseComplexUserControl
    {
        #region private constants
        private const short SUPERSCRIPT = 5;
        private const short SUBSCRIPT = -5;
        #endregion

        #region private variables

        private System.Collections.Generic.List<UnitFactorItem> numerator;
        private System.Collections.Generic.List<UnitFactorItem> denominator;
        private double offset;
        private double factor;

        private System.ComponentModel.IContainer components = null;
        private RichTextBoxControl richTextBoxNumerator;
        private RichTextBoxControl richTextBoxDenominator;
        private FractionLine fractionLine1;
        private System.Windows.Forms.Panel panel1;
        private RichTextBoxControl richTextBoxFactor;
        private RichTextBoxControl richTextBoxOffset;

        #endregion private variables

        /// <summary>
        /// Initializes the UnitPreviewControl.
        /// </summary>
        public UnitPreviewControl()
        {
            //  This call is required by the Gui Designer.
            InitializeComponent();

            richTextBoxNumerator.BackColor = DefaultBackColor;
            richTextBoxDenominator.BackColor = DefaultBackColor;

            richTextBoxNumerator.BorderStyle = BorderStyle.None;
            richTextBoxDenominator.BorderStyle = BorderStyle.None;

            // The preview starts empty with no fraction line until the first lists are assigned.
            fractionLine1.Visible = false;
            richTextBoxOffset.Text = "";
            richTextBoxFactor.Text = "";
            richTextBoxDenominator.Visible = false;

            richTextBoxFactor.BackColor = richTextBoxFactor.BackColor;
            richTextBoxFactor.BorderStyle = BorderStyle.None;
            richTextBoxOffset.BorderStyle = BorderStyle.None;
            SetControlBackColor();

        }

        /// <summary>
        /// Sets the numerator.
        /// </summary>
        /// <value>The numerator.</value>
        public System.Collections.Generic.List<UnitFactorItem> Numerator
        {
            set
            {
                numerator = value;
                UpdateNumerator();
                // Alignment is applied after the text is written, so it affects the inserted
                // content.
                richTextBoxNumerator.SelectionAlignment = HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Sets the denominator.
        /// </summary>
        /// <value>The denominator.</value>
        public System.Collections.Generic.List<UnitFactorItem> Denominator
        {
            set
            {
                denominator = value;
                UpdateDenominator();
                richTextBoxDenominator.SelectionAlignment = HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Sets the factor.
        /// </summary>
        /// <value>The factor.</value>
        public string Factor
        {
            set
            {
                // An empty string leaves the previous text and parsed value untouched.
                if (value != "")
                {
                    richTextBoxFactor.Text = value + " ×";
                    // The parsed value is kept only to decide whether the box is hidden. If
                    // parsing fails, the previous value is replaced by 0.
                    double.TryParse(value, out factor);
                }
            }
        }

        /// <summary>
        /// Sets the offset value.
        /// </summary>
        /// <value>The offset.</value>
        public string Offset
        {
            set
            {
                if (value != "")
                {
                    richTextBoxOffset.Text = " + " + value;
                    double.TryParse(value, out offset);
                }
            }
        }

        /// <summary>
        /// Updates the numerator.
        /// </summary>
        private void UpdateNumerator()
        {
            richTextBoxNumerator.ResetText();

            // When only negative exponents exist, a "1" is inserted so that, for example, s^-1
            // reads as 1 over s. This modifies the list the caller passed in. With no factors at
            // all, both rows stay empty.
            if (numerator.Count == 0 && denominator != null && denominator.Count > 0)
            {
                numerator.Add(new UnitFactorItem("1", UnitFactorItem.DisplayType.Normal));
            }

            foreach (UnitFactorItem uf in numerator)
            {
                if (uf.TextType == UnitFactorItem.DisplayType.Superscript)
                {
                    // Each item's offset is set before its text is inserted, because SelectedText
                    // takes the current selection formatting. Superscript raises the text by 5 and
                    // subscript lowers it by 5.
                    richTextBoxNumerator.SelectionCharOffset = SUPERSCRIPT;
                }
                else if (uf.TextType == UnitFactorItem.DisplayType.Subscript)
                {
                    richTextBoxNumerator.SelectionCharOffset = SUBSCRIPT;
                }
                else
                {
                    richTextBoxNumerator.SelectionCharOffset = 0;
                }
                richTextBoxNumerator.SelectedText = uf.Text;

            }
            // Both Update methods repeat this check, so the factor and offset boxes are blanked
            // whichever list is assigned last.
            if (offset == 0)
            {
                richTextBoxOffset.Text = string.Empty;
            }
            if (factor == 1)
            {
                richTextBoxFactor.Text = string.Empty;
            }
        }

        /// <summary>
        /// Updates the denominator.
        /// </summary>
        private void UpdateDenominator()
        {
            richTextBoxDenominator.ResetText();

            // With an empty denominator, the fraction line and the lower box are hidden so the
            // preview reads as a plain product.
            if (denominator.Count > 0)
            {
                fractionLine1.Visible = true;
                richTextBoxDenominator.Visible = true;
            }
            else
            {
                fractionLine1.Visible = false;
                richTextBoxDenominator.Visible = false;
            }
            foreach (UnitFactorItem uf in denominator)
            {
                if (uf.TextType == UnitFactorItem.DisplayType.Superscript)
                {
                    richTextBoxDenominator.SelectionCharOffset = SUPERSCRIPT;
                }
                else if (uf.TextType == UnitFactorItem.DisplayType.Subscript)
                {
                    richTextBoxDenominator.SelectionCharOffset = SUBSCRIPT;
                }
                else
                {
                    richTextBoxDenominator.SelectionCharOffset = 0;
                }
                richTextBoxDenominator.SelectedText = uf.Text;

            }
            if (offset == 0)
            {
                richTextBoxOffset.Text = string.Empty;
            }
            if (factor == 1)
            {
                richTextBoxFactor.Text = string.Empty;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBoxNumerator = new RichTextBoxControl();
            this.richTextBoxDenominator = new RichTextBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBoxOffset = new RichTextBoxControl();
            this.richTextBoxFactor = new RichTextBoxControl();
            this.fractionLine1 = new FractionLine();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxNumerator
            // 
            this.richTextBoxNumerator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.richTextBoxNumerator.AutoSize = false;
            this.richTextBoxNumerator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.richTextBoxNumerator.Location = new System.Drawing.Point(74, 0);
            this.richTextBoxNumerator.Name = "richTextBoxNumerator";
            this.richTextBoxNumerator.ReadOnly = true;
            this.richTextBoxNumerator.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.richTextBoxNumerator.Size = new System.Drawing.Size(208, 20);
            this.richTextBoxNumerator.TabIndex = 0;
            // 
            // richTextBoxDenominator
            // 
            this.richTextBoxDenominator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.richTextBoxDenominator.AutoSize = false;
            this.richTextBoxDenominator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.richTextBoxDenominator.Location = new System.Drawing.Point(74, 29);
            this.richTextBoxDenominator.Name = "richTextBoxDenominator";
            this.richTextBoxDenominator.ReadOnly = true;
            this.richTextBoxDenominator.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.richTextBoxDenominator.Size = new System.Drawing.Size(208, 20);
            this.richTextBoxDenominator.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.richTextBoxOffset);
            this.panel1.Controls.Add(this.richTextBoxFactor);
            this.panel1.Controls.Add(this.richTextBoxNumerator);
            this.panel1.Controls.Add(this.richTextBoxDenominator);
            this.panel1.Controls.Add(this.fractionLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 50);
            this.panel1.TabIndex = 3;
            // 
            // richTextBoxOffset
            // 
            this.richTextBoxOffset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.richTextBoxOffset.AutoSize = false;
            this.richTextBoxOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.richTextBoxOffset.Location = new System.Drawing.Point(288, 16);
            this.richTextBoxOffset.Name = "richTextBoxOffset";
            this.richTextBoxOffset.ReadOnly = true;
            this.richTextBoxOffset.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.richTextBoxOffset.Size = new System.Drawing.Size(69, 19);
            this.richTextBoxOffset.TabIndex = 6;
            // 
            // richTextBoxFactor
            // 
            this.richTextBoxFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.richTextBoxFactor.AutoSize = false;
            this.richTextBoxFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.richTextBoxFactor.Location = new System.Drawing.Point(2, 16);
            this.richTextBoxFactor.Name = "richTextBoxFactor";
            this.richTextBoxFactor.ReadOnly = true;
            this.richTextBoxFactor.Size = new System.Drawing.Size(69, 18);
            this.richTextBoxFactor.TabIndex = 5;
            this.richTextBoxFactor.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fractionLine1
            // 
            this.fractionLine1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fractionLine1.Location = new System.Drawing.Point(74, 20);
            this.fractionLine1.Name = "fractionLine1";
            this.fractionLine1.Size = new System.Drawing.Size(208, 7);
            this.fractionLine1.TabIndex = 2;
            // 
            // UnitPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(150, 40);
            this.Name = "UnitPreviewControl";
            this.Size = new System.Drawing.Size(358, 53);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Represents on element in the Unit element list
    /// </summary>
    public class UnitFactorItem
    {
        #region variables
        private string text;
        private DisplayType textType;
        #endregion variables
        #region ctor
        /// <summary>
        /// Selects the vertical offset used when an item is written into the preview.
        /// </summary>
        public enum DisplayType
        {
            ///<summary>
            /// Text will be displayes normal
            ///</summary>
            Normal = 0,
            ///<summary>
            /// Text will be displayed in superscript ("hochgestellt").
            ///</summary>
            Superscript = 1,
            ///<summary>
            /// Text will be displayed in subscript ("tiefgestellt").
            ///</summary>
            Subscript = 2
        }

        public UnitFactorItem(string text, DisplayType type)
        {
            this.text = text;
            this.textType = type;
        }
        #endregion

        #region public
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public DisplayType TextType
        {
            get
            {
                return textType;
            }
            set
            {
                textType = value;
            }
        }
        #endregion
    }
    #endregion UnitPreviewControl

    #endregion PublicClasses
}
