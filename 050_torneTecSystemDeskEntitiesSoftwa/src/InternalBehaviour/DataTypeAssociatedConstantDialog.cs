/*
 * Shows and edits one data type associated constant in a tabbed properties dialog. The DataObject
 * setter asks the pool, used as IPoolDialogHelper, for an edit object for the given entity and
 * wraps it. The wrapper's Value is bound to the numeric editor, and its data type name is shown in
 * a read-only text-button control. Apply validates the wrapper, then calls ApplyDialog on the
 * pool. Accept calls CancelDialog only after the base accept succeeds, and Cancel calls it always.
 * Because iPool is assigned only in the DataObject setter, that setter must run before any button
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.InternalBehaviour
{
    /// <summary>
    /// Dialog for data type associated constants.
    /// This dialog provides the standard dialog for display and editing purposes.
    /// </summary>
    [EntityType(typeof(DataTypeAssociatedConstant))]
    public class DataTypeAssociatedConstantDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Object returned by iPool.OpenDialog for the entity passed to DataObject; the wrapper,
        /// the bindings and the data type handlers all act on it.
        /// </summary>
        private BaseElement entityCopy = null;
        /// <summary>
        /// Assigned only in the DataObject setter; the Cancel, Accept and Apply handlers use it
        /// without a null check.
        /// </summary>
        private IPoolDialogHelper iPool;
        private DataTypeAssociatedConstantEntityWrapper editableEntity = null;
        private IDialogManager dialogManager = null;
        private IValidationManager validationManager = null;
        private IHelpContext helpContext = null;

        private IContainer components;
        private TextButtonControl textButtonDatatype;
        private LabelBaseControl labelDataType;
        private NumericFloatControl numericFloatValue;
        private NumericFloatTextEdit dsNumericFloat;
        private LabelBaseControl labelValue;
        private CommonBindingSource commonBindingSource;
        private CommonErrorProvider commonErrorProvider;

        /// <summary>
        /// Creates a new control.
        /// </summary>
        public DataTypeAssociatedConstantDialog()
        {
            isValid = true;
            InitializeComponent();
            CausesValidation = false;

            // These run after InitializeComponent, which sets both tooltips to the UnSpecified
            // resource; reversing the order would leave the placeholders showing.
            textButtonDatatype.ToolTipForButtonDelete =
                Properties.EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            textButtonDatatype.ToolTipForButtonEllipsis =
                Properties.EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
        }

        /// <summary>
        /// Set by OnButtonApplyClicked: false when the wrapper reports invalid, true before
        /// ApplyDialog runs; it starts true, so IsValid is true before any apply.
        /// </summary>
        bool isValid = true;
        ///<summary>
        ///Sets the data object this dialog is bound to.
        ///</summary>
        override public object DataObject
        {
            set
            {
                // Values of any other type are ignored and leave the dialog unbound.
                if (value is DataTypeAssociatedConstant)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog((IEntityId)(value as BaseElement), null) as BaseElement;
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// Common dialog logic. The first thing which should be called by your implementation is to set the current
        /// edit copy you work one, create the access wrapper 
        /// </summary>
        private void InitDialog()
        {
            // wrap the copy with its access wrapper
            editableEntity = new DataTypeAssociatedConstantEntityWrapper(entityCopy as DataTypeAssociatedConstant);

            // The base dialog receives the wrapper, not the raw edit object.
            base.DataObject = editableEntity;

            // do the data binding stuff

            #region Data binding

            SetDatabinding();

            #endregion
        }

        /// <summary>
        /// Checking DataBindings.Count keeps a repeated call from binding the same property twice,
        /// which a WinForms ControlBindingsCollection rejects with an exception.
        /// </summary>
        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // make sure the binding on my source is set to "my" object
                if (commonBindingSource.DataSource != editableEntity)
                {
                    commonBindingSource.DataSource = editableEntity;
                }

                // The data type field is never bound, so its text is filled from DataType.Name
                // here and kept current by the select and delete handlers.
                if (textButtonDatatype.DataBindings.Count == 0)
                {
                    if (editableEntity.DataType != null)
                    {
                        textButtonDatatype.Text = editableEntity.DataType.Name;
                    }
                    // Attached after the initial Text assignment, so filling the field does not
                    // itself enable Apply.
                    textButtonDatatype.TextChanged += new EventHandler(this.ActivateApply);
                }

                if (numericFloatValue.DataBindings.Count == 0)
                {
                    // With OnPropertyChanged, each NumericValue change is written at once to the
                    // wrapper's Value, not only when focus leaves the control.
                    numericFloatValue.DataBindings.Add("NumericValue", commonBindingSource, "Value",
                        true, DataSourceUpdateMode.OnPropertyChanged);
                }
                numericFloatValue.NumericValueChanged += new EventHandler(this.ActivateApply);

                
                // The error provider's DataSource is the same binding source, so its icon for this
                // field appears at the right edge.
                commonErrorProvider.SetIconAlignment(numericFloatValue,ErrorIconAlignment.MiddleRight);

            }
        }

        /// <summary>
        /// Gets whether the last apply found the entity valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Gets/sets the DialogManager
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
        /// Gets/sets the ValidationManager
        /// </summary>
        public IValidationManager ValidationManager
        {
            set
            {
                this.validationManager = value;
            }
            get
            {
                return this.validationManager;
            }
        }

        /// <summary>
        /// Opens an additional dialog
        /// </summary>
        /// <param name="entity"></param>
        public override DialogResult ShowSubDialog(Object entity)
        {
            // Without a dialog manager no sub-dialog opens and Cancel is returned.
            if (DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }

            return DialogResult.Cancel;
        }

        ///<summary>
        /// Closes the dialog.
        /// Puts the copied entity back to pool.
        ///<summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        ///<summary>
        /// Closes the dialog.
        /// Applies entity changes and puts the copied entity back to pool.
        ///<summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // CancelDialog runs only when the base accept returns true; on false the dialog stays
            // open and the pool keeps the edit object.
            bool ret = base.OnButtonAcceptClicked(sender, e);
            if (ret)
            {
                iPool.CancelDialog();
            }
            return ret;

        }

        ///<summary>
        /// Applies the changes to the entity.
        ///<summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper marks the dialog invalid and defers to the base handler, skipping
            // ApplyDialog, so nothing is pushed to the pool.
            if (!editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // Apply stays disabled until ActivateApply fires on the next edit, and the caption
                // is reread from the wrapper.
                ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // The finally block restores the cursor even if ApplyDialog throws; isValid has
                // already been set to true by then.
                Cursor.Current = Cursors.Default;
            }
        }

        ///<summary>
        /// Displays the help for the entitys depending on the current tab control selection.
        ///<summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // General tab yields (101, 730, 678); any other tab yields (101, 130, 361).
            int helpId = 101;
            int contextId = 730;
            int windowsId = 0;

            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                windowsId = 678;
            }
            else
            {
                contextId = 130;
                windowsId = 361;
            }
            helpContext = HelpManager.CreateHelpContext(helpId, contextId, windowsId);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        ///<summary>
        /// Select a Datatype
        ///<summary>
        private void OnButtonDatatypeSelectClick()
        {
            // The project library comes from the edit object, and its current type's
            // DataTypeEntityType is passed, or null when no type is set.
            using (LibraryElementSelectionDialog libSel = LibraryElementSelectionDialog.
                CreateDataTypeSelectionDialog(editableEntity.EditableEntity.GetProject().ProjectLibrary,
                editableEntity.EditableEntity.DataType == null ? null : editableEntity.EditableEntity.DataType.DataTypeEntityType, DialogManager))
            {
                if (libSel.ShowDialog(this) == DialogResult.OK)
                {
                    // Runs only on OK, and the cast requires SelectedElement to be a DataType;
                    // setting Text raises TextChanged, which enables Apply.
                    this.editableEntity.EditableEntity.SetDataTypeInstance((DataType)libSel.SelectedElement);
                    textButtonDatatype.Text = editableEntity.DataTypeName;
                }
            }
        }

        ///<summary>
        /// Deletes the current Datatype
        ///<summary>
        private void OnButtonDatatypeDeleteClick()
        {
            // Clearing the type empties the text, and that TextChanged event enables Apply.
            editableEntity.DataType = null;
            textButtonDatatype.Text = string.Empty;
        }

        /// <summary>
        /// Releases the resources used by the dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, the error provider and the inner numeric editor,
            // so they are released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the general tab. The inner editor's regex mask allows an optional sign,
        /// digits, a comma decimal separator and an exponent, for example "-1,5E3". It disallows
        /// NaN and both infinities even though the outer control sets IsNaNAllowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.textButtonDatatype = new TextButtonControl();
            this.labelDataType = new LabelBaseControl();
            this.numericFloatValue = new NumericFloatControl();
            this.dsNumericFloat = new NumericFloatTextEdit(this.components);
            this.labelValue = new LabelBaseControl();
            this.commonBindingSource = new CommonBindingSource(this.components);
            this.commonErrorProvider = new CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.numericFloatValue.SuspendLayout();
            ((ISupportInitialize)(this.dsNumericFloat.Properties)).BeginInit();
            ((ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((ISupportInitialize)(this.commonErrorProvider)).BeginInit();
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
            this.textButtonDatatype.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonDatatype.AutoSize = false;
            this.textButtonDatatype.ButtonCaption = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ButtonKind = ButtonPredefines.Close;
            this.textButtonDatatype.Location = new Point(103, 105);
            this.textButtonDatatype.MaximumSize = new Size(10000, 20);
            this.textButtonDatatype.Name = "textButtonDatatype";
            this.textButtonDatatype.ReadOnly = true;
            this.textButtonDatatype.ShowDeleteButton = true;
            this.textButtonDatatype.Size = new Size(421, 20);
            this.textButtonDatatype.TabIndex = 5;
            this.textButtonDatatype.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDatatype.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDatatypeDeleteClick);
            this.textButtonDatatype.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDatatypeSelectClick);
            // 
            // labelDataType
            // 
            this.labelDataType.AccessibleName = "dsLabel";
            this.labelDataType.Location = new Point(6, 109);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new Size(56, 13);
            this.labelDataType.TabIndex = 4;
            this.labelDataType.Text = "Data type:";
            // 
            // numericFloatValue
            // 
            this.numericFloatValue.AccessibleName = "dsNumericFloat";
            this.numericFloatValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numericFloatValue.AutoSize = false;
            this.numericFloatValue.Controls.Add(this.dsNumericFloat);
            this.numericFloatValue.Location = new Point(103, 131);
            this.numericFloatValue.MaximumSize = new Size(10000, 20);
            this.numericFloatValue.MaxValue = double.MaxValue;
            this.numericFloatValue.MinimumSize = new Size(20, 20);
            this.numericFloatValue.Name = "numericFloatValue";
            this.numericFloatValue.NumericValue = 0d;
            this.numericFloatValue.IsNaNAllowed = true;
            this.numericFloatValue.Size = new Size(421, 20);
            this.numericFloatValue.TabIndex = 7;
            // 
            // dsNumericFloat
            // 
            this.dsNumericFloat.Dock = DockStyle.Fill;
            this.dsNumericFloat.EditValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dsNumericFloat.InputType = NumericFloatInputType.Decimal;
            this.dsNumericFloat.IsNaNAllowed = false;
            this.dsNumericFloat.IsNegativeInfinityAllowed = false;
            this.dsNumericFloat.IsPositiveInfinityAllowed = false;
            this.dsNumericFloat.Location = new Point(0, 0);
            this.dsNumericFloat.Margin = new Padding(0);
            this.dsNumericFloat.MaxValue = double.MaxValue;
            this.dsNumericFloat.MinValue = double.MinValue;
            this.dsNumericFloat.Name = "dsNumericFloat";
            this.dsNumericFloat.NumericValue = 0d;
            this.dsNumericFloat.Properties.AccessibleName = "dsNumericFloat";
            this.dsNumericFloat.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericFloat.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.dsNumericFloat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericFloat.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericFloat.Properties.Mask.EditMask = "([+-]?[0-9]*((\\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.dsNumericFloat.Properties.Mask.MaskType = MaskType.RegEx;
            this.dsNumericFloat.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericFloat.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericFloat.Properties.ValidateOnEnterKey = true;
            this.dsNumericFloat.RightToLeft = RightToLeft.No;
            this.dsNumericFloat.Size = new Size(421, 20);
            this.dsNumericFloat.TabIndex = 0;
            // 
            // labelValue
            // 
            this.labelValue.AccessibleName = "dsLabel";
            this.labelValue.Location = new Point(6, 135);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new Size(37, 13);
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
            this.ClientSize = new Size(542, 421);
            this.Name = "DataTypeAssociatedConstantDialog";
            this.Text = "DataTypeAssociatedConstant Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.numericFloatValue.ResumeLayout(false);
            ((ISupportInitialize)(this.dsNumericFloat.Properties)).EndInit();
            ((ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
