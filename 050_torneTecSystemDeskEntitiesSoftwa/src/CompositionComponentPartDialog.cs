using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// CompositionPart dialog to create and modify SoftwareComponent.CompositionPart instances.
    /// </summary>
    [EntityType(typeof(CompositionPart))]
    public class CompositionComponentPartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Type of CompositionPart
        private TextControl textType;
        #endregion

        #region Fields
        private BaseElement entityCopy = null;
        private IPoolDialogHelper iPool = null;
        private CompositionPartEntityWrapper editableEntity = null;
        #endregion

        #region lifecycle management

        /// <summary>
        /// Constructor for CompositionComponentPartDialog.
        /// </summary>
        public CompositionComponentPartDialog()
        {
            // Starts valid so IsValid is true until an apply finds the wrapper invalid.
            isValid = true;
            InitializeComponent();
            // Turned off so that leaving a control inside this form does not trigger validation
            // events.
            this.CausesValidation = false;
        }

        #endregion // lifecycle management

        #region IDialogBase Properties Members

        /// <summary>
        /// Sets the entity for the CompositionPart dialog.
        /// <remarks><b>Must be called.</b></remarks>
        /// </summary>
        private bool isValid;
        public override object DataObject
        {
            set
            {
                if (value is CompositionPart)
                {
                    // Any value that is not a CompositionPart is ignored: no pool copy is made,
                    // and iPool and editableEntity stay null.
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    //Get the selected compostion part.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }
        #endregion // IDialogBase Properties Members

        #region Dialog Init and Data Binding
        /// <summary>
        /// Common initialization method for specific element dialogs.
        /// </summary>
        private void InitDialog()
        {
            // The dialog edits a wrapper around the copy handed back by the pool, never the
            // CompositionPart that was passed in, so Cancel can drop edits and Apply can push them
            // through the pool.
            editableEntity = new CompositionPartEntityWrapper(entityCopy as CompositionPart);
            SetDatabinding();
            // The binding source is pointed at the wrapper before the base class receives it, so
            // the type field is bound by the time the base dialog fills its own controls.
            base.DataObject = editableEntity;
        }

        /// <summary>
        /// Event Handler for BindingComplete of CommonBindingSource
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Used to access the binding object and the state of the binding</param>
        private void OnInterface_BindingComplete(object sender, BindingCompleteEventArgs e)
        {

            // Only successful bindings get OnPropertyChanged updates and the tooltip; a failed or
            // unbound completion leaves the control's default update mode and the tooltip as it
            // was.
            if ((e.Binding.IsBinding) && (e.BindingCompleteState.Equals(BindingCompleteState.Success)))
            {
                // Set Update of Control to Property Changed (default for text boxes is Lost focus)
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;

                // Show the entity type as tool tip of the type control
                textType.ToolTip = editableEntity.EntityType;
            }
        }

        /// <summary>
        /// Set, Initialize, and Reset the Data Binding for the CommonBindingSource
        /// </summary>
        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // Assign only when the wrapper differs, so re-running setup does not reset a
                // binding source that already points at this wrapper.
                if (commonBindingSource.DataSource != editableEntity)
                {
                    commonBindingSource.DataSource = editableEntity;
                }

                // The Text binding is added only once; a repeated SetDatabinding keeps the
                // existing binding, which reads through commonBindingSource and so follows a
                // changed DataSource.
                if (textType.DataBindings.Count == 0)
                {
                    textType.DataBindings.Add("Text", commonBindingSource, "EntityType", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                // BindingComplete is subscribed each time this runs with a non-null wrapper, so a
                // second call adds the handler again and it fires twice per binding; the
                // DataSource and DataBindings steps above are guarded against repeats, this one is
                // not.
                commonBindingSource.BindingComplete += new BindingCompleteEventHandler(OnInterface_BindingComplete);
            }
        }

        #endregion // Dialog Init and Data Binding
        #region IDialogBase Dialog Buttons Methods
        /// <summary>
        /// True=OK to apply changes, False=Not OK to apply changes
        /// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        /// <summary>
        /// Shows the subdialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The result.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                // Without a dialog manager a sub-dialog is reported as cancelled instead of being
                // shown.
                return dialogManager.ShowDialog(entity, this);
            }
            else
                return DialogResult.Cancel;
        }

        /// <summary>
        /// Instructs Pool dialog helper to cancel the dialog thereby calling
        /// the CancelCompositionPartDialog method
        /// </summary>
        /// <param name="sender">The sender - not used.</param>
        /// <param name="e">The EventArg.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is ended before the base handler runs its own cancel handling.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Instructs Pool dialog helper to cancel the dialog thereby calling
        /// the CancelCompositionPartDialog method
        /// </summary>
        /// <param name="sender">The sender - not used.</param>
        /// <param name="e">The EventArg.</param>
        /// <returns>The result.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool resultOk = base.OnButtonAcceptClicked(sender, e);
            if (resultOk)
            {
                // After a successful accept, the pool session is closed with CancelDialog rather
                // than ApplyDialog; when the base accept fails, the session stays open and the
                // dialog keeps its edits.
                iPool.CancelDialog();
            }
            return resultOk;
        }

        /// <summary>
        /// Instructs SystemDesk Pool dialog helper to apply the changes on the selected CompositionPart object 
        /// thereby calling the ApplyCompositionPartDialog method
        /// </summary>
        /// <param name="sender">The sender - not used.</param>
        /// <param name="e">The EventArg.</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            //If the name is invalid.
            if (!editableEntity.IsValid)
            {
                // An invalid wrapper sets isValid to false, which IsValid reports, and skips
                // ApplyDialog; the base apply handler still runs so it can react to that state.
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                // isValid is reset first so one failed apply does not keep the dialog invalid once
                // the entity passes again.
                isValid = true;
                //Apply the changes.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // The Apply button is disabled and the caption refreshed only after ApplyDialog
                // returns; if it throws, both are left untouched and only the cursor is restored.
                iPool.ApplyDialog();

                //Set applybuttons enabled to false
                base.ButtonApply.Enabled = false;

                // Update dialog title
                base.Text = editableEntity.DialogCaption;
            }
            finally
            {
                // Runs even when ApplyDialog throws, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the dialog help.
        /// </summary>
        /// <param name="sender">The sender - not used.</param>
        /// <param name="e">The EventArg.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Get the ID of the dialog to call.
            int classId = (int)HelpIdConstants.HelpId.DisplayConfig;
            // Get the method's ID to call.
            int methodId = (int)HelpIdConstants.HelpId.DisplayConfigSetupHelp;
            int subdialogId = 0;
            // The General tab uses the setup help method; every other tab uses the folder help
            // method with the reference subdialog ID, so a new tab falls into the reference branch
            // unless it gets its own case.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                subdialogId = (int)HelpIdConstants.HelpId.DialogCompositionComponentPartGeneral;
            }
            else
            {
                methodId = (int)HelpIdConstants.HelpId.DisplayConfigFolderHelp;
                subdialogId = (int)HelpIdConstants.HelpId.DialogCompositionComponentPartReference;
            }

            // CreateHelpContext may return null, which the check below handles, so help then does
            // nothing.
            helpContext = HelpManager.CreateHelpContext(classId, methodId, subdialogId);

            // Invoke the helpcontext if not null.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion // IDialogBase Methods

        #region Windows Forms Designer Components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IHelpContext helpContext;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // textType
            // 
            this.textType.AccessibleName = "dsText";
            this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textType.AutoSize = false;
            this.textType.Location = new System.Drawing.Point(103, 105);
            this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textType.Size = new System.Drawing.Size(422, 20);
            this.textType.TabIndex = 9;
            this.textType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textType.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelType
            // 
            labelType.AccessibleName = "dsLabel";
            labelType.Location = new System.Drawing.Point(6, 109);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(34, 13);
            labelType.TabIndex = 10;
            labelType.Text = "Type:";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(labelType);
            this.tabPageGeneral.Controls.Add(this.textType);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelType, 0);
            // 
            // CompositionComponentPartDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "CompositionComponentPartDialog";
            this.Text = "CompositionPartDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
