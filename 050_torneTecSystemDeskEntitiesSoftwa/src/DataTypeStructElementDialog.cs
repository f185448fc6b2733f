/*
 * Edits one data type struct element: its data type and optional local minimum and maximum values.
 * Assigning DataObject gets the element from the pool's OpenDialog and wraps it. The wrapper is
 * bound to the two number fields, and the data type is shown in a text-button control whose
 * buttons open a selection dialog or clear it. Apply writes the edits back through the pool's
 * ApplyDialog. Accept and Cancel both end the pool session with CancelDialog, and Accept does so
 * only when the base class accepts.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [EntityType(typeof(DataTypeStructElement))]
    public class DataTypeStructElementDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Element returned by the pool's OpenDialog; the wrapper and the data type selection both
        /// work on it.
        /// </summary>
        private BaseElement entityCopy;
        private IDialogManager dialogManager;
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Result of the last Apply attempt, exposed through IsValid. It starts true, so a dialog
        /// that was never applied counts as valid.
        /// </summary>
        private bool isValid;
        private DataTypeStructElementEntityWrapper editableEntity;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        internal NumericFloatControl numericFloatMaxValue;
        internal NumericFloatControl numericFloatMinValue;
        private IContainer components = null;
        private LabelBaseControl labelBaseDataType;
        private LabelBaseControl labelBaseControl1;
        private LabelBaseControl labelBaseControl3;
        private TextButtonControl textButtonDataType;

        /// <summary>
        /// The tooltips and button glyph are set after InitializeComponent, because that method
        /// assigns placeholder tooltips and an Ellipsis button kind that would otherwise overwrite
        /// them.
        /// </summary>
        public DataTypeStructElementDialog()
        {
            this.isValid = true;
            this.InitializeComponent();
            base.CausesValidation = false;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonDataType.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();
        }

        /// <summary>
        /// A limit field becomes read-only only when the element rejects a trial limit and no local
        /// value is set for that side. A value that already exists stays editable, so the user can
        /// still change or remove it.
        /// </summary>
        private void EnableMinMax()
        {
            this.numericFloatMinValue.ReadOnly = !this.editableEntity.EditableEntity.CheckSetLocalMinValue(new Limit(4.0)) && (this.editableEntity.EditableEntity.LocalMinValue == null);
            this.numericFloatMaxValue.ReadOnly = !this.editableEntity.EditableEntity.CheckSetLocalMaxValue(new Limit(4.0)) && (this.editableEntity.EditableEntity.LocalMaxValue == null);
        }

        /// <summary>
        /// Must run after entityCopy is set. The consistency check comes after binding and resets
        /// the wrapper's values, so invalid stored limits are cleared and a message is shown before
        /// the user sees them.
        /// </summary>
        private void InitDialog()
        {
            this.editableEntity = new DataTypeStructElementEntityWrapper(this.entityCopy as DataTypeStructElement);
            base.DataObject = this.editableEntity;
            this.SetDataBinding();
            ElementCheckResult result = this.editableEntity.EditableEntity.CheckLimitConsistencyToDataType();
            if (!result)
            {
                result.Message.Submit().Display();
                this.editableEntity.EditableEntity.LocalMaxValue = null;
                this.editableEntity.EditableEntity.LocalMinValue = null;
            }
            this.EnableMinMax();
        }

        /// <summary>
        /// An invalid wrapper leaves the pool untouched and passes the click to the base class with
        /// isValid false. A valid one is applied, the Apply button is disabled until the next
        /// change, and the caption is refreshed from the wrapper. The finally block restores the
        /// cursor even if ApplyDialog throws.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
            else
            {
                try
                {
                    this.isValid = true;
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    this.iPool.ApplyDialog();
                    base.ButtonApply.Enabled = false;
                    this.Text = this.editableEntity.DialogCaption;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The pool session ends only when the base class reports acceptance; on false the dialog
        /// stays open with its session intact.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool flag = base.OnButtonAcceptClicked(sender, e);
            if (flag)
            {
                this.iPool.CancelDialog();
            }
            return flag;
        }

        /// <summary>
        /// The pool session is ended before the base class handles the cancel.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// The second and third values passed to CreateHelpContext depend on the tab. The General
        /// tab changes the third value, and the tab at index 1 changes both. Any other tab keeps
        /// the initial values, with the third one 0. A null context is silently ignored.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int id = 0x65;
            int num2 = 730;
            int num3 = 0;
            if (this.tabControlInternal.SelectedTab == base.tabPageGeneral)
            {
                num3 = 330;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                num2 = 130;
                num3 = 0x169;
            }
            this.helpContext = HelpManager.CreateHelpContext(id, num2, num3);
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// The selection dialog is preselected with the current data type's entity type, or with
        /// nothing if no type is set. A rejected choice only shows the check message and leaves the
        /// text unchanged.
        /// </summary>
        private void OnDataTypeClick()
        {
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(this.entityCopy.GetProject().ProjectLibrary, this.editableEntity.EditableEntity.DataType == null ? null : this.editableEntity.EditableEntity.DataType.DataTypeEntityType, this.DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ElementCheckResult result = this.editableEntity.EditableEntity.TrySetDataType((DataType)dialog.SelectedElement);
                    if (!result)
                    {
                        result.Message.Submit().Display();
                    }
                    else
                    {
                        this.textButtonDataType.Text = this.editableEntity.EditableEntity.DataType.Name;
                    }
                }
            }
            // The limit fields are reloaded from the wrapper even when the dialog is cancelled or
            // the choice is rejected, since a data type change may have changed the stored limits.
            this.numericFloatMinValue.Text = this.editableEntity.LocalMinValue;
            this.numericFloatMaxValue.Text = this.editableEntity.LocalMaxValue;
            this.EnableMinMax();
        }

        /// <summary>
        /// Clearing happens only when a data type is set, but the limit fields' read-only state is
        /// always recalculated.
        /// </summary>
        private void OnDeleteDataTypeClick()
        {
            if (this.editableEntity.DataType != null)
            {
                this.editableEntity.DataType = null;
                this.textButtonDataType.Text = string.Empty;
            }
            this.EnableMinMax();
        }

        /// <summary>
        /// Does nothing without a wrapper. A faulty data type shows a placeholder text instead of
        /// its name. Bindings are added only when a field has none, so binding twice does not
        /// create duplicates. OnPropertyChanged pushes each edit to the wrapper as the text
        /// changes, not when focus leaves the field.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                if (this.editableEntity.EditableEntity.DataType != null)
                {
                    if (!this.editableEntity.EditableEntity.DataType.IsFaulty)
                    {
                        this.textButtonDataType.Text = this.editableEntity.DataTypeName;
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
                this.textButtonDataType.TextChanged += new EventHandler(this.ActivateApply);
                if (this.numericFloatMinValue.DataBindings.Count == 0)
                {
                    this.numericFloatMinValue.DataBindings.Add("Text", this.editableEntity, "LocalMinValue", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                if (this.numericFloatMaxValue.DataBindings.Count == 0)
                {
                    this.numericFloatMaxValue.DataBindings.Add("Text", this.editableEntity, "LocalMaxValue", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Returns Cancel without showing anything when no dialog manager has been assigned.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout setup. SetChildIndex moves each control to index 0 in turn, so the last control
        /// moved ends up at the front of the z-order. The number fields are named after the wrapper
        /// properties they are bound to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.textButtonDataType = new TextButtonControl();
            this.labelBaseDataType = new LabelBaseControl();
            this.labelBaseControl3 = new LabelBaseControl();
            this.numericFloatMinValue = new NumericFloatControl();
            this.labelBaseControl1 = new LabelBaseControl();
            this.numericFloatMaxValue = new NumericFloatControl();
            base.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.numericFloatMinValue.SuspendLayout();
            this.numericFloatMaxValue.SuspendLayout();
            base.SuspendLayout();
            base.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            base.tabPageGeneral.Controls.Add(this.numericFloatMaxValue);
            base.tabPageGeneral.Controls.Add(this.labelBaseControl3);
            base.tabPageGeneral.Controls.Add(this.labelBaseDataType);
            base.tabPageGeneral.Controls.Add(this.numericFloatMinValue);
            base.tabPageGeneral.Controls.Add(this.textButtonDataType);
            base.tabPageGeneral.Size = new Size(0x216, 340);
            base.tabPageGeneral.Controls.SetChildIndex(this.textButtonDataType, 0);
            base.tabPageGeneral.Controls.SetChildIndex(this.numericFloatMinValue, 0);
            base.tabPageGeneral.Controls.SetChildIndex(this.labelBaseDataType, 0);
            base.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl3, 0);
            base.tabPageGeneral.Controls.SetChildIndex(base.nameDescriptionControl, 0);
            base.tabPageGeneral.Controls.SetChildIndex(this.numericFloatMaxValue, 0);
            base.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabControlInternal.Size = new Size(0x21e, 0x16e);
            this.panelMain.Size = new Size(0x21e, 0x184);
            this.panelContents.Size = new Size(0x21e, 0x16e);
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonDataType.AutoSize = false;
            this.textButtonDataType.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonDataType.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.Location = new Point(0x67, 0x69);
            this.textButtonDataType.MaximumSize = new Size(0x2710, 20);
            this.textButtonDataType.Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = false;
            this.textButtonDataType.Size = new Size(0x1a6, 20);
            this.textButtonDataType.TabIndex = 1;
            this.textButtonDataType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnDeleteDataTypeClick);
            this.textButtonDataType.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnDataTypeClick);
            this.labelBaseDataType.AccessibleName = "dsLabel";
            this.labelBaseDataType.Location = new Point(6, 0x6d);
            this.labelBaseDataType.Name = "labelBaseDataType";
            this.labelBaseDataType.Size = new Size(0x38, 13);
            this.labelBaseDataType.TabIndex = 2;
            this.labelBaseDataType.Text = "Data type:";
            this.labelBaseControl3.AccessibleName = "dsLabel";
            this.labelBaseControl3.Location = new Point(6, 0x87);
            this.labelBaseControl3.Name = "labelBaseControl3";
            this.labelBaseControl3.Size = new Size(0x3b, 13);
            this.labelBaseControl3.TabIndex = 9;
            this.labelBaseControl3.Text = "Min. value:";
            this.numericFloatMinValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMinValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numericFloatMinValue.AutoSize = false;
            this.numericFloatMinValue.Location = new Point(0x67, 0x83);
            this.numericFloatMinValue.MaximumSize = new Size(0x2710, 20);
            this.numericFloatMinValue.MaxValue = double.MaxValue;
            this.numericFloatMinValue.MinimumSize = new Size(20, 20);
            this.numericFloatMinValue.Name = "LocalMinValue";
            this.numericFloatMinValue.NumericNullableValue = 0.0;
            this.numericFloatMinValue.NumericValue = 0.0;
            this.numericFloatMinValue.Size = new Size(0xb3, 20);
            this.numericFloatMinValue.TabIndex = 8;
            this.numericFloatMinValue.Text = "0";
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new Point(6, 0x9e);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new Size(0x3e, 13);
            this.labelBaseControl1.TabIndex = 11;
            this.labelBaseControl1.Text = "Max. value:";
            this.numericFloatMaxValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMaxValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numericFloatMaxValue.AutoSize = false;
            this.numericFloatMaxValue.Location = new Point(0x67, 0x9a);
            this.numericFloatMaxValue.MaximumSize = new Size(0x2710, 20);
            this.numericFloatMaxValue.MaxValue = double.MaxValue;
            this.numericFloatMaxValue.MinimumSize = new Size(20, 20);
            this.numericFloatMaxValue.Name = "LocalMaxValue";
            this.numericFloatMaxValue.NumericNullableValue = 0.0;
            this.numericFloatMaxValue.NumericValue = 0.0;
            this.numericFloatMaxValue.Size = new Size(0xb3, 20);
            this.numericFloatMaxValue.TabIndex = 10;
            this.numericFloatMaxValue.Text = "0";
            base.ClientSize = new Size(0x21e, 0x1a7);
            base.Name = "DataTypeStructElementDialog";
            this.Text = "DataTypeStructElementDialog";
            base.tabPageGeneral.ResumeLayout(false);
            base.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.numericFloatMinValue.ResumeLayout(false);
            this.numericFloatMaxValue.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        public torneTec.SystemDesk.Components.IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }

        /// <summary>
        /// Values that are not a DataTypeStructElement are ignored. The pool must be fetched before
        /// OpenDialog, and InitDialog must follow the assignment of entityCopy.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is DataTypeStructElement)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    DataTypeStructElement element = value as DataTypeStructElement;
                    this.entityCopy = this.iPool.OpenDialog(element, null) as BaseElement;
                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Only stored and returned here; nothing in this dialog reads it.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }
            set
            {
                this.validationManager = value;
            }
        }
    }
}
