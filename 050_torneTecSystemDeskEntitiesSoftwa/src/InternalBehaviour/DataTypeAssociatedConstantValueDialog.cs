/*
 * Edits a DataTypeAssociatedConstantValue in a WinForms property dialog, working on a copy of the
 * entity obtained from the pool. Setting DataObject opens that pooled copy and wraps it. It then
 * binds the numeric value control to the wrapper's Value and shows the data type name in a
 * text-button control. Apply writes the copy back through iPool.ApplyDialog, while Cancel, and
 * Accept when it succeeds, end the pool session with CancelDialog. DataObject must be set before
 * any button handler runs, since each of them dereferences iPool or editableEntity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.InternalBehaviour
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.Core;

    [EntityType(typeof(DataTypeAssociatedConstantValue))]
    public class DataTypeAssociatedConstantValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataTypeAssociatedConstantValueEntityWrapper editableEntity;
        /// <summary>
        /// Working copy returned by the pool's OpenDialog, not the instance passed to DataObject;
        /// edits stay here until ApplyDialog.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entityCopy;
        private torneTec.SystemDesk.Core.IHelpContext helpContext;
        /// <summary>
        /// Assigned only in the DataObject setter; the Cancel, Accept and Apply handlers all call
        /// it without a null check.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
        private System.ComponentModel.IContainer components;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonDatatype;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelDataType;
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatValue;
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit dsNumericFloat;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelValue;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;

        /// <summary>
        /// Starts true, becomes false when Apply finds the entity invalid, and returns to true on
        /// the next valid Apply; read through IsValid.
        /// </summary>
        private bool isValid;

        public DataTypeAssociatedConstantValueDialog()
            : base()
        {
            isValid = true;
            InitializeComponent();

            // With CausesValidation false, focus moving onto this form does not trigger WinForms
            // validation of the control that loses focus.
            CausesValidation = false;

            textButtonDatatype.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            textButtonDatatype.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;

            // The ellipsis button either opens the current data type's own dialog or lets the user
            // pick one; the delete button clears it.
            textButtonDatatype.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.TextButtonDataType_ButtonClick);
            textButtonDatatype.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteDataTypeClick);
        }

        public override Object DataObject
        {
            set
            {
                // Any other value is ignored, which leaves the dialog unbound with editableEntity
                // and iPool unset.
                if (value is DataTypeAssociatedConstantValue)
                {
                    iPool = (BaseElement.Pool as IPoolDialogHelper);
                    entityCopy = iPool.OpenDialog((IEntityId)(value as BaseElement), null) as BaseElement;

                    this.InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            editableEntity = (DataTypeAssociatedConstantValueEntityWrapper)(entityCopy as DataTypeAssociatedConstantValue);
            // The base dialog receives the wrapper rather than the raw copy, so shared tabs see
            // the same object the bindings use.
            base.DataObject = editableEntity;

            SetDatabinding();
        }

        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // Set the datasource if it differs from the entities instance
                if (commonBindingSource.DataSource != editableEntity)
                    commonBindingSource.DataSource = editableEntity;

                // The data type box has no binding; its text is set by hand here and in the button
                // handlers, and TextChanged enables Apply.
                if (textButtonDatatype.DataBindings.Count == 0)
                {
                    // Set datatype, if there is one.
                    if (editableEntity.DataType != null)
                        textButtonDatatype.Text = editableEntity.DataType.Name;

                    textButtonDatatype.TextChanged += new EventHandler(ActivateApply);
                }

                if (numericFloatValue.DataBindings.Count == 0)
                {
                    // With OnPropertyChanged, the wrapper's Value is updated as soon as
                    // NumericValue changes, not when the control loses focus.
                    numericFloatValue.DataBindings.Add("NumericValue", commonBindingSource, "Value", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                numericFloatValue.NumericValueChanged += new EventHandler(ActivateApply);

                commonErrorProvider.SetIconAlignment(numericFloatValue, ErrorIconAlignment.MiddleRight);
            }
        }

        public override void UpdateLibraryLinkStatus()
        {
            // Delete is enabled only when the data type is writeable. The ellipsis stays enabled
            // if there is a data type to open even when it is not writeable. For example, a
            // read-only link that has a data type gets delete off and ellipsis on.
            textButtonDatatype.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsDataTypeWriteable();
            textButtonDatatype.ButtonControl.Enabled = (editableEntity.DataType != null) || textButtonDatatype.ButtonDelete.Enabled;

            // The value becomes read-only whenever the constant is not writeable, regardless of
            // the data type state.
            numericFloatValue.ReadOnly = !editableEntity.EditableEntity.CheckIsConstantWriteable();

            base.UpdateLibraryLinkStatus();
        }

        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        private void TextButtonDataType_ButtonClick()
        {
            // When a data type is already set, the ellipsis opens that type's dialog instead of a
            // picker, so the user must delete it before choosing another.
            if (editableEntity.DataType != null)
            {
                ShowSubDialog(editableEntity.DataType);
                return;
            }

            using (LibraryElementSelectionDialog selectProjectDlg = LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(
                entityCopy.GetProject().ProjectLibrary,
                null,
                this.DialogManager))
            {

                // Closing the picker with anything but OK leaves the data type and the text
                // unchanged.
                if (selectProjectDlg.ShowDialog() == DialogResult.OK)
                {
                    if (selectProjectDlg.SelectedElement != null && selectProjectDlg.SelectedElement is DataType)
                    {
                        // ElementCheckResult is tested as a bool; a failed check shows its message
                        // and does not set the instance.
                        ElementCheckResult checkResult = editableEntity.EditableEntity.CheckSetDataTypeInstance(selectProjectDlg.SelectedElement as DataType);
                        if (checkResult)
                        {
                            editableEntity.EditableEntity.SetDataTypeInstance(selectProjectDlg.SelectedElement as DataType);
                        }
                        else
                        {
                            checkResult.Message.Submit().Display();
                        }

                        this.ActivateApply(null, null);
                        textButtonDatatype.Text = (selectProjectDlg.SelectedElement as DataType).Name;
                    }
                    else
                    {
                        // OK with no selection, or with something other than a DataType, clears
                        // the data type and the text.
                        editableEntity.DataType = null;
                        textButtonDatatype.Text = string.Empty;
                    }
                }

            }
        }

        private void OnButtonDeleteDataTypeClick()
        {
            // With no data type, nothing happens. Otherwise, clearing the text raises TextChanged,
            // which SetDatabinding wired to ActivateApply.
            if (editableEntity.DataType != null)
            {
                editableEntity.DataType = null;
                textButtonDatatype.Text = string.Empty;
            }
        }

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

        public IValidationManager ValidationManager
        {
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        /// <inheritdoc/>
        public override System.Windows.Forms.DialogResult ShowSubDialog(System.Object entity)
        {
            // Without a dialog manager no sub-dialog opens, and Cancel is returned.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }

        public override void OnButtonCancelClicked(System.Object sender, System.EventArgs e)
        {
            // The pooled copy is discarded before the base handler closes the dialog.
            iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool session ends only when the base accept reports success; on false the dialog
            // and its copy remain open.
            bool ok = base.OnButtonAcceptClicked(sender, e);
            if (ok)
            {
                iPool.CancelDialog();
            }
            return ok;
        }

        public override void OnButtonApplyClicked(System.Object sender, System.EventArgs e)
        {
            // An invalid entity skips ApplyDialog, and only the base apply handler runs, with
            // isValid set to false.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                // After the copy is written back, Apply is disabled and the caption is refreshed
                // from the wrapper.
                iPool.ApplyDialog();

                ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                // Runs even if ApplyDialog throws, so the wait cursor is always reset.
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            const int instanceId = 101;
            int elementId = 730;
            int helpId = 0;

            // The General tab yields the ids (101, 730, 678), and any other tab yields (101, 130,
            // 361).
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                helpId = 678;
            }
            else
            {
                elementId = 130;
                helpId = 361;
            }

            helpContext = HelpManager.CreateHelpContext(instanceId, elementId, helpId);
            // When no help context is created, nothing is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on explicit disposal, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textButtonDatatype = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.labelDataType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.numericFloatValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.dsNumericFloat = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.labelValue = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.numericFloatValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.numericFloatValue);
            this.tabPageGeneral.Controls.Add(this.labelValue);
            this.tabPageGeneral.Controls.Add(this.textButtonDatatype);
            this.tabPageGeneral.Controls.Add(this.labelDataType);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelDataType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonDatatype, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelValue, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericFloatValue, 0);
            // 
            // textButtonDatatype
            // 
            this.textButtonDatatype.AccessibleName = "dsTextButton";
            this.textButtonDatatype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonDatatype.AutoSize = false;
            this.textButtonDatatype.ButtonCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonDatatype.Location = new System.Drawing.Point(103, 105);
            this.textButtonDatatype.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonDatatype.Name = "textButtonDatatype";
            this.textButtonDatatype.ReadOnly = true;
            this.textButtonDatatype.ShowDeleteButton = true;
            this.textButtonDatatype.Size = new System.Drawing.Size(421, 20);
            this.textButtonDatatype.TabIndex = 5;
            this.textButtonDatatype.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ToolTipForButtonDelete = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ToolTipForButtonEllipsis = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelDataType
            // 
            this.labelDataType.AccessibleName = "dsLabel";
            this.labelDataType.Location = new System.Drawing.Point(6, 109);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(56, 13);
            this.labelDataType.TabIndex = 4;
            this.labelDataType.Text = "Data type:";
            // 
            // numericFloatValue
            // 
            this.numericFloatValue.AccessibleName = "dsNumericFloat";
            this.numericFloatValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericFloatValue.AutoSize = false;
            this.numericFloatValue.Controls.Add(this.dsNumericFloat);
            this.numericFloatValue.Location = new System.Drawing.Point(103, 131);
            this.numericFloatValue.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatValue.MaxValue = double.MaxValue;
            this.numericFloatValue.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatValue.Name = "numericFloatValue";
            this.numericFloatValue.NumericValue = 0;
            this.numericFloatValue.IsNaNAllowed = true;
            this.numericFloatValue.Size = new System.Drawing.Size(421, 20);
            this.numericFloatValue.TabIndex = 7;
            // 
            // dsNumericFloat
            // 
            this.dsNumericFloat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsNumericFloat.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dsNumericFloat.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Floating;
            this.dsNumericFloat.IsNaNAllowed = false;
            this.dsNumericFloat.IsNegativeInfinityAllowed = false;
            this.dsNumericFloat.IsPositiveInfinityAllowed = false;
            this.dsNumericFloat.Location = new System.Drawing.Point(0, 0);
            this.dsNumericFloat.Margin = new System.Windows.Forms.Padding(0);
            this.dsNumericFloat.MaxValue = double.MaxValue;
            this.dsNumericFloat.MinValue = double.MinValue;
            this.dsNumericFloat.Name = "dsNumericFloat";
            this.dsNumericFloat.NumericValue = 0;
            this.dsNumericFloat.Properties.AccessibleName = "dsNumericFloat";
            this.dsNumericFloat.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericFloat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dsNumericFloat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericFloat.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericFloat.Properties.Mask.EditMask = @"([+-]?[0-9]*((\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.dsNumericFloat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsNumericFloat.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericFloat.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericFloat.Properties.ValidateOnEnterKey = true;
            this.dsNumericFloat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dsNumericFloat.Size = new System.Drawing.Size(421, 20);
            this.dsNumericFloat.TabIndex = 0;
            // 
            // labelValue
            // 
            this.labelValue.AccessibleName = "dsLabel";
            this.labelValue.Location = new System.Drawing.Point(6, 135);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(37, 13);
            this.labelValue.TabIndex = 6;
            this.labelValue.Text = "Value:";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // DataTypeAssociatedConstantDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "DataTypeAssociatedConstantDialog";
            this.Text = "DataTypeAssociatedConstant Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.numericFloatValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericFloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
