using System;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents
{
    using System.Drawing;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour;


    /// <summary>
    /// Represents a dialog to edit ModeSwitchedAckEvent types.
    /// </summary>
    [EntityType(typeof(ModeSwitchedAckEventValue))]
    public class ModeSwitchedAckEventValueDialog : RteEventValueBaseDialog, IPropertiesDialog
    {
        /// <summary>
        ///   entity copy
        /// </summary>
        private ModeSwitchedAckEventValue entityCopy;
        private ModeSwitchedAckEventValueEntityWrapper editableEntity;
        /// <summary>
        /// The i pool
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// The dialog manager
        /// </summary>
        private IDialogManager dialogManager;
        /// <summary>
        /// The validation manager
        /// </summary>
        private IValidationManager validationManager;
        /// <summary>
        /// The help context
        /// </summary>
        private IHelpContext helpContext;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventValueDialog"/> class.
        /// </summary>
        public ModeSwitchedAckEventValueDialog()
        {
            // Designer setup runs first so the base dialog's controls exist before any data is
            // bound to them.
            this.InitializeComponent();

            this.CausesValidation = false;
        }

        /// <summary>
        /// Gets or sets the data object that is to be edited or displayed in the dialog.
        /// </summary>
        public override object DataObject
        {
            // Values of any other type are ignored, so the dialog keeps whatever it was bound to
            // before.
            set
            {
                if (value is ModeSwitchedAckEventValue)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The pool hands out a copy of the entity; all edits go to this copy until it
                    // is applied or cancelled.
                    this.entityCopy =
                        this.iPool.OpenDialog(value as BaseElement, null) as ModeSwitchedAckEventValue;
                    // The wrapper is what the base dialog and the bindings see, so base.DataObject
                    // must be set from it, not from the raw value.
                    this.editableEntity = (ModeSwitchedAckEventValueEntityWrapper)this.entityCopy;
                    base.DataObject = this.editableEntity;
                    // Binding runs after base.DataObject is set so the trees are built from the
                    // current wrapper.
                    this.SetDatabinding();

                    // The caption comes from the wrapper, so it replaces the designer title
                    // whenever a matching value is assigned.
                    this.Text = this.editableEntity.DialogCaption;
                }
            }
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
        public IDialogManager DialogManager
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
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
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

        /// <summary>
        /// Method to start a subdialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The DialogResult.s</returns>
        public DialogResult ShowSubDialog(object entity)
        {
            // With no dialog manager set, a subdialog is never shown and the caller gets Cancel.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity);
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Called when button accept is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        /// <returns></returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // called when OK has been pressed
            // 1: tell the editor to check the data and signal success
            // 2: if success, then close
            var retVal = base.OnButtonAcceptClicked(sender, e);

            // The pool dialog is released only when the base accept succeeded; on failure the copy
            // stays open so the user can keep editing.
            if (retVal)
            {
                this.iPool.CancelDialog();
            }

            return retVal;
        }

        /// <summary>
        /// Called when button apply is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Mode declarations are pushed into the wrapper before IsValid is read, so validation
            // sees the current selection.
            this.editableEntity.SetModeDeclarations(this.modeDeclaration);
            if (!this.editableEntity.IsValid)
            {
                // On invalid input the base handler still runs with isValid false, and the pool
                // copy is not applied.
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;

                // The wait cursor covers the pool apply; the finally block restores the default
                // cursor even if the apply throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.iPool.ApplyDialog();
                // Apply is disabled only after a successful pool apply, so a throwing apply leaves
                // it enabled.
                base.ButtonApply.Enabled = false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the databinding.
        /// </summary>
        private void SetDatabinding()
        {
            if (this.editableEntity != null)
            {
                // The data source is only reassigned when it differs, avoiding a rebind to the
                // same object.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                CommonEventValueTreeOperations.InitTree(this.treeViewSelection, this.editableEntity);
                // The mode disabling tree is loaded before its nodes are checked, because checking
                // needs the nodes to exist.
                this.LoadModeDisablingTree(this.editableEntity.EditableEntity);
                this.CheckNodesAfterLoad(null, this.editableEntity.ModeDisabling);
            }
        }

        /// <summary>
        /// Called when button help is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int helpSystemID = 101;
            int helpObjectID = 730;
            int helpTarget = 0;
            // The help target depends on the selected tab; any tab other than the first two passes
            // target 0.
            if (this.tabControlInternal.SelectedIndex == 0)
            {
                helpTarget = 564;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                helpTarget = 551;
            }

            this.helpContext =
                HelpManager.CreateHelpContext(helpSystemID, helpObjectID, helpTarget);

            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Called when button cancel is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // called when Cancel has been pressed
            this.iPool.CancelDialog();
            // The pool dialog is cancelled before the base handler so the edit copy is discarded
            // first.
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Called when a treeview node has been clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
            // Only nodes tagged with an access detail set the mode switch point; clicks on other
            // nodes change nothing and leave Apply as it was.
            if (this.editableEntity != null && e.Node.Tag is ModeDeclarationGroupAccessDetailValue)
            {
                this.editableEntity.ModeSwitchPoint = e.Node.Tag as ModeDeclarationGroupAccessDetailValue;
                this.ActivateApply(null, null);
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="T:System.Windows.Forms.Control"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSelectionTree
            // 
            this.labelSelectionTree.Size = new System.Drawing.Size(101, 13);
            this.labelSelectionTree.Text = "Select mode switch point:";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);

            // 
            // ModeSwitchedAckeEventDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "ModeSwitchedAckeEventDialog";
            this.Text = "Mode Switched Acknowledge Event";
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
