/*
 * Edits a DataTypeStructElementValue through a working copy that the pool dialog helper opens when
 * DataObject is set, wrapped so the data type text button and the min/max numeric controls can
 * bind to it. The data type can be picked from the project library, created or edited as an
 * embedded value, or removed, and each of these paths ends by calling EnableMinMax so the limit
 * fields follow the new type. Apply commits the copy via iPool.ApplyDialog only when the wrapper
 * reports itself valid, while cancel, and accept once the base accepts, end the pool session with
 * CancelDialog. Most handlers dereference iPool or editableEntity, so DataObject must be set
 * before the dialog is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(DataTypeStructElementValue))]
    public class DataTypeStructElementValueDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// The element returned by iPool.OpenDialog for the value handed to DataObject; InitDialog
        /// converts it into the wrapper that the controls edit.
        /// </summary>
        private BaseElement entityCopy = null;
        /// <summary>
        /// Stays null until DataObject receives a DataTypeStructElementValue; apply, accept and
        /// cancel all call through it.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
        private DataTypeStructElementValueEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// Starts true, is set false when apply finds the wrapper invalid, and is set true again at
        /// the start of a valid apply; IsValid returns it.
        /// </summary>
        private bool isValid = true;

        /// <summary>
        /// Creates a new dialog.
        /// </summary>        
        public DataTypeStructElementValueDialog()
        {
            InitializeComponent();
            this.CausesValidation = false;
      
            // These replace the UnSpecified tooltips that InitializeComponent assigns, so they
            // must run after it.
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // The ellipsis button shows the ProjectLibrary image because OnDataTypeClick picks the
            // type from the project library.
            this.textButtonDataType.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }

        /// <summary>
        /// Sets the entity object.
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Any other value is ignored, which leaves the dialog unbound and its fields null.
                if (value is DataTypeStructElementValue)
                {
                    // The pool must implement IPoolDialogHelper; the as-cast yields null
                    // otherwise.
                    iPool = BaseElement.Pool as torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            // base.DataObject receives the wrapper rather than the raw copy, so the base dialog
            // works on the same object as the bindings.
            editableEntity = (DataTypeStructElementValueEntityWrapper)(entityCopy as DataTypeStructElementValue);
            base.DataObject = editableEntity;

            SetDataBinding();
            // Runs after SetDataBinding, so the controls are bound before the limits may be
            // cleared; ElementCheckResult is tested directly as a bool.
            ElementCheckResult checkResult = editableEntity.EditableEntity.CheckLimitConsistencyToDataType();
            // An inconsistent read-only entity keeps its limits and shows no message.
            if (!checkResult && editableEntity.EditableEntity.IsWriteable)
            {
                checkResult.Message.Submit().Display();
                editableEntity.EditableEntity.LocalMaxValue = null;
                editableEntity.EditableEntity.LocalMinValue = null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the dialog is valid for closing.
        /// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

        /// <summary>
        /// Gets or sets the dialog manager instance.
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return dialogManager;
            }
            set
            {
                dialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the validation manager instance.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                if (editableEntity.EditableEntity.DataType != null)
                {
                    if (editableEntity.EditableEntity.DataType.IsFaulty == false)
                    {
                        // Shows the wrapper's DataTypeName for a usable library type, a "not
                        // available" text for a faulty one, and an empty text when no library type
                        // is set.
                        this.textButtonDataType.Text = editableEntity.DataTypeName;
                    }
                    else
                    {
                        this.textButtonDataType.Text = EntitiesSoftwareSystemsPresentationResources.DataTypeNotAvailable;
                    }
                }
                else
                {
                    this.textButtonDataType.Text = string.Empty;
                }
                // Subscribed only after the initial text is set, so loading the entity does not
                // enable Apply.
                textButtonDataType.TextChanged += new EventHandler(ActivateApply);
                // Selecting a library type is blocked while an embedded DataTypeValue exists.
                this.textButtonDataType.ButtonControl.Enabled = (editableEntity.DataTypeValue == null);

                // The Count check keeps a second DataObject assignment from binding the same
                // control twice; updates reach the wrapper on every property change.
                if (numericFloatMinValue.DataBindings.Count == 0)
                {
                    numericFloatMinValue.DataBindings.Add("Text", editableEntity, "LocalMinValue", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                if (numericFloatMaxValue.DataBindings.Count == 0)
                {
                    numericFloatMaxValue.DataBindings.Add("Text", editableEntity, "LocalMaxValue", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Updates the dialog depending on the library link status
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // When the data type is not writeable, select and delete are disabled, and the local
            // element button is disabled too only when no library DataType is set.
            base.UpdateLibraryLinkStatus();

            //check if the embedded data type or the data type is writable
            if (!editableEntity.EditableEntity.CheckIsDataTypeWriteable())
            {
                //disable the select... button
                textButtonDataType.ButtonDelete.Enabled = false;
                textButtonDataType.ButtonControl.Enabled = false;
                //disable the local element button
                if (editableEntity.EditableEntity.DataType == null) // embedded type?
                {
                    textButtonDataType.ButtonLocalElementControl.Enabled = false;
                }
            }
            // Limit editability is re-evaluated after the link status changes.
            EnableMinMax();
        }

        /// <summary>
        /// Shows the 'change...' dialog for the specified element.
        /// </summary>
        /// <param name="entity">The element that should be changed.</param>
        /// <returns>The DialogResult.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            // Without a dialog manager the sub-dialog counts as cancelled.
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Event handler for the cancel button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arguments.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Ends the pool session before the base closes the dialog.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Event handler for the accept button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arguments.</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool session ends only when the base accepts; otherwise the dialog stays open
            // with its copy.
            bool applied = base.OnButtonAcceptClicked(sender, e);
            if (applied)
            {
                iPool.CancelDialog();
            }
            return applied;
        }


        /// <summary>
        /// Event handler for the apply button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arguments.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper still lets the base apply logic run, but nothing is committed to
            // the pool.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                // The wait cursor covers ApplyDialog, and the finally block restores it even if
                // the apply throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                iPool.ApplyDialog();

                // Apply stays disabled until ActivateApply fires on the next change, and the
                // caption is refreshed from the wrapper.
                base.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler for the help button.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arguments.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int startPage = 101;
            int currentPage = 730;
            int currentFunction = 0;

            // On the General tab the help is page 730 with function 330; on the tab at index 1 it
            // is page 130 with function 361; any other tab keeps page 730 with function 0.
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                currentFunction = 330;
            }
            else if (tabControlInternal.SelectedIndex == 1) //Advanced
            {
                currentPage = 130;
                currentFunction = 361;
            }

            helpContext = HelpManager.CreateHelpContext(startPage, currentPage, currentFunction);
            // When no help context is created, nothing is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Releases all resources used by the DataTypeStructElementValueDialog
        /// </summary>
        /// <param name="disposing">disposing indicator</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textButtonDataType = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.labelBaseDataType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelBaseControl3 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.numericFloatMinValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.numericFloatMaxValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.numericFloatMinValue.SuspendLayout();
            this.numericFloatMaxValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.numericFloatMaxValue);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl3);
            this.tabPageGeneral.Controls.Add(this.labelBaseDataType);
            this.tabPageGeneral.Controls.Add(this.numericFloatMinValue);
            this.tabPageGeneral.Controls.Add(this.textButtonDataType);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonDataType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericFloatMinValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseDataType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl3, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericFloatMaxValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(542, 366);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 388);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 366);
            // 
            // textButtonDataType
            // 
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonDataType.AutoSize = false;
            this.textButtonDataType.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonDataType.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.Location = new System.Drawing.Point(103, 105);
            this.textButtonDataType.MaximumSize = new System.Drawing.Size(10000, 22);
            this.textButtonDataType.Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = true;
            this.textButtonDataType.Size = new System.Drawing.Size(422, 22);
            this.textButtonDataType.TabIndex = 1;
            this.textButtonDataType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnDeleteDataTypeClick);
            this.textButtonDataType.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnDataTypeClick);
            this.textButtonDataType.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDataTypeLocalElementClick);
            // 
            // labelBaseDataType
            // 
            this.labelBaseDataType.AccessibleName = "dsLabel";
            this.labelBaseDataType.Location = new System.Drawing.Point(6, 109);
            this.labelBaseDataType.Name = "labelBaseDataType";
            this.labelBaseDataType.Size = new System.Drawing.Size(56, 13);
            this.labelBaseDataType.TabIndex = 2;
            this.labelBaseDataType.Text = "Data type:";
            // 
            // labelBaseControl3
            // 
            this.labelBaseControl3.AccessibleName = "dsLabel";
            this.labelBaseControl3.Location = new System.Drawing.Point(6, 137);
            this.labelBaseControl3.Name = "labelBaseControl3";
            this.labelBaseControl3.Size = new System.Drawing.Size(59, 13);
            this.labelBaseControl3.TabIndex = 9;
            this.labelBaseControl3.Text = "Min. value:";
            // 
            // numericFloatMinValue
            // 
            this.numericFloatMinValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericFloatMinValue.AutoSize = false;
            this.numericFloatMinValue.Location = new System.Drawing.Point(103, 133);
            this.numericFloatMinValue.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatMinValue.MaxValue = 1.7976931348623157E+308;
            this.numericFloatMinValue.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatMinValue.Name = "numericFloatMinValue";
            this.numericFloatMinValue.NumericNullableValue = ((double?)(0D));
            this.numericFloatMinValue.NumericValue = 0;
            this.numericFloatMinValue.Size = new System.Drawing.Size(179, 20);
            this.numericFloatMinValue.TabIndex = 8;
            this.numericFloatMinValue.Text = "0";
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(6, 163);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(62, 13);
            this.labelBaseControl1.TabIndex = 11;
            this.labelBaseControl1.Text = "Max. value:";
            // 
            // numericFloatMaxValue
            // 
            this.numericFloatMaxValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericFloatMaxValue.AutoSize = false;
            this.numericFloatMaxValue.Location = new System.Drawing.Point(103, 159);
            this.numericFloatMaxValue.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatMaxValue.MaxValue = 1.7976931348623157E+308;
            this.numericFloatMaxValue.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatMaxValue.Name = "numericFloatMaxValue";
            this.numericFloatMaxValue.NumericNullableValue = ((double?)(0D));
            this.numericFloatMaxValue.NumericValue = 0;
            this.numericFloatMaxValue.Size = new System.Drawing.Size(179, 20);
            this.numericFloatMaxValue.TabIndex = 10;
            this.numericFloatMaxValue.Text = "0";
            // 
            // DataTypeStructElementValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "DataTypeStructElementValueDialog";
            this.Text = "DataTypeStructElementDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.numericFloatMinValue.ResumeLayout(false);
            this.numericFloatMaxValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseDataType;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonDataType;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1;
        internal torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatMaxValue;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl3;
        internal torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatMinValue;

        private void EnableMinMax()
        {
            // Probes with a trial Limit(4d) whether a local minimum may be set at all, and the max
            // field reuses that answer, so both fields are read-only or editable together.
            numericFloatMinValue.ReadOnly = !editableEntity.EditableEntity.CheckSetLocalMinValue(new Limit(4d));
            numericFloatMaxValue.ReadOnly = numericFloatMinValue.ReadOnly;
        }

        /// <summary>
        /// Edits the embedded data type, creating one first if none exists. A newly created type is
        /// deleted unless its dialog returns OK. Every other outcome, including cancelling the edit
        /// of an existing type, updates the text, enables Apply and disables the ellipsis button.
        /// </summary>
        private void OnButtonDataTypeLocalElementClick()
        {
            // Without a dialog manager only EnableMinMax runs.
            if (this.DialogManager != null)
            {
                DataTypeValue embeddedDataType = editableEntity.DataTypeValue;
                bool newCreated = false;
                if (embeddedDataType == null) //No type defined so create one
                {
                    newCreated = true;
                    embeddedDataType = editableEntity.SetNewDataType();
                }

                DialogResult result = this.DialogManager.ShowDialog(embeddedDataType);
                if (result != System.Windows.Forms.DialogResult.OK && newCreated)
                {
                    embeddedDataType.Delete();
                }
                else
                {
                    this.textButtonDataType.Text = embeddedDataType.Name;
                    this.ActivateApply(null, null);
                    this.textButtonDataType.ButtonControl.Enabled = false;
                }

                // Limits that no longer fit the type are cleared, and the controls are set
                // directly from the wrapper.
                if (!editableEntity.EditableEntity.CheckLimitConsistencyToDataType())
                {
                    editableEntity.LocalMinValue = null;
                    editableEntity.LocalMaxValue = null;
                    this.numericFloatMinValue.Text = editableEntity.LocalMinValue;
                    this.numericFloatMaxValue.Text = editableEntity.LocalMaxValue;
                }
            }
            EnableMinMax();
        }

        private void OnDataTypeClick()
        {
            // The selection dialog lists data types from the project library of the entity's
            // project.
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(editableEntity.EditableEntity.GetProject().ProjectLibrary, null, DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The selected type is checked first and set only if the check passes; a
                    // refusal shows the check message and leaves the type unchanged.
                    ElementCheckResult checkResult = editableEntity.EditableEntity.CheckSetDataTypeInstance((DataType)dialog.SelectedElement);
                    if (!checkResult)
                    {
                        checkResult.Message.Submit().Display();
                    }
                    else
                    {
                        editableEntity.EditableEntity.SetDataTypeInstance((DataType)dialog.SelectedElement);
                        this.textButtonDataType.Text = editableEntity.EditableEntity.DataType.Name;
                        this.textButtonDataType.ButtonControl.Enabled = false;
                    }
                }
            }
            // The limit controls are refreshed from the wrapper after every outcome, including a
            // cancelled selection.
            this.numericFloatMinValue.Text = editableEntity.LocalMinValue;
            this.numericFloatMaxValue.Text = editableEntity.LocalMaxValue;
            EnableMinMax();
        }

        private void OnDeleteDataTypeClick()
        {
            // Only an embedded DataTypeValue is cleared here; the ellipsis button is re-enabled in
            // every case.
            if (editableEntity.DataTypeValue != null)
            {
                editableEntity.DataTypeValue = null;
                this.textButtonDataType.Text = string.Empty;
            }
            this.textButtonDataType.ButtonControl.Enabled = true;
            EnableMinMax();
        }
    }
}
