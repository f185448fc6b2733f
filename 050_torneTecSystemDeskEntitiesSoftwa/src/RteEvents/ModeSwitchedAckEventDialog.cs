using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEvents;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents
{
    /// <summary>
    /// Implementation of RTE event mode switched ack dialog.
    /// </summary>
    [EntityType(typeof(ModeSwitchedAckEvent))]
    public class ModeSwitchedAckEventDialog : RteEventBaseDialog, IPropertiesDialog
    {
        /// <summary>
        /// Editable copy of the entity to be edited.
        /// </summary>
        private ModeSwitchedAckEventEntityWrapper editableEntity;

        /// <summary>
        /// Pool helper.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// Dialog manager for showing sub dialogs.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// Validation manager.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Help context of this dialog.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Container for components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventDialog"/> class.
        /// </summary>
        public ModeSwitchedAckEventDialog()
        {
            InitializeComponent();
            // Turning off CausesValidation keeps this form's validation from blocking focus
            // changes.
            this.CausesValidation = false;
        }

        #region Properties

        /// <summary>
        /// Data Object property.
        /// </summary>
        /// <value>The data object.</value>
        public override object DataObject
        {
            set
            {
                // Only a ModeSwitchedAckEvent opens a pool session and binds the controls; any
                // other value is ignored, so the fields stay as they were.
                if (value is ModeSwitchedAckEvent)
                {
                    // iPool must be set before any button handler runs, because Apply, Accept and
                    // Cancel all call into it without a null check.
                    iPool = BaseElement.Pool as IPoolDialogHelper;

                    // The pool hands back a separate copy of the element, so edits stay on the
                    // copy until ApplyDialog commits them or CancelDialog discards them.
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as ModeSwitchedAckEvent;
                    editableEntity = (ModeSwitchedAckEventEntityWrapper)(entityCopy as ModeSwitchedAckEvent);

                    // The wrapper, not the raw element, goes to the base dialog, so base
                    // validation and binding see the same object the tree edits.
                    base.DataObject = editableEntity;

                    // Binding has to follow the assignment to editableEntity, since SetDatabinding
                    // does nothing while that field is null.
                    SetDatabinding();

                    this.Text = editableEntity.DialogCaption;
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
                return dialogManager;
            }

            set
            {
                dialogManager = value;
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
                return validationManager;
            }

            set
            {
                validationManager = value;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Shows the sub dialog.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Dialog Result</returns>
        public DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager the sub dialog is reported as cancelled, so callers treat
            // it as if no change was made.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity);
            }
            else
            {
                return DialogResult.Cancel;
            }
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Handles the Click event of the buttonAccept control.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        /// <returns>true if the dialog closes - otherwise false</returns>
        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            bool returnValue = base.OnButtonAcceptClicked(sender, e);

            // The pool session is ended only when the base handler reports that the dialog closes;
            // otherwise the user can keep editing the same copy.
            if (returnValue)
            {
                iPool.CancelDialog();
            }

            return returnValue;
        }

        /// <summary>
        /// Handles the Click event of the buttonApply control.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            // An invalid entity is never applied: the base handler only gets isValid set to false,
            // and the pool copy stays uncommitted.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                Cursor.Show();

                // On success Apply is disabled until the next change, and the caption is read
                // again because applying may change it.
                iPool.ApplyDialog();

                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                // The cursor is reset even if ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Sets the databinding of the controls with data adapter and data source.
        /// </summary>
        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // Reassigning DataSource rebinds every control, so it happens only when the object
                // has changed.
                if (commonBindingSource.DataSource != editableEntity)
                {
                    // only if data source has changed.
                    commonBindingSource.DataSource = editableEntity;
                }

                // The selection tree is built first, then the mode disabling tree, then node
                // checks are applied, because the checks need nodes that are already loaded.
                CommonEventTreeOperations.InitTree(treeViewSelection, editableEntity);
                LoadModeDisablingTree(editableEntity.EditableEntity);
                CheckNodesAfterLoad();
            }
        }

        /// <summary>
        /// Called when the helpButton is clicked.
        /// </summary>
        /// <param name="sender">Object of the ClickedEvent</param>
        /// <param name="e">EventArgs</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int providerPluginId = 101;
            int targetTopicId = 730;
            int secondLevelTopicId = 0;

            // The topic depends on the selected tab: index 0 and 1 each pick their own
            // second-level topic, and every other tab keeps 0.
            if (this.tabControlInternal.SelectedIndex == 0)
            {
                secondLevelTopicId = 564;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                secondLevelTopicId = 551;
            }

            helpContext = HelpManager.CreateHelpContext(providerPluginId, targetTopicId, secondLevelTopicId);
            // CreateHelpContext may return null, in which case no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Sets the mode switch point of the edited event from the clicked node.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
            // Only nodes tagged with a ModeDeclarationGroupAccessDetail set the switch point;
            // clicks on grouping nodes change nothing.
            if (editableEntity != null && e.Node.Tag is ModeDeclarationGroupAccessDetail)
            {
                editableEntity.ModeSwitchPoint = e.Node.Tag as ModeDeclarationGroupAccessDetail;
                // Any new switch point counts as an unapplied change, so Apply is enabled.
                ActivateApply(null, null);
            }
        }

        /// <summary>
        /// Called when the cancelButton is clicked.
        /// </summary>
        /// <param name="sender">Object of the ClickedEvent</param>
        /// <param name="e">EventArgs</param>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            // The pool session ends before the base handler closes the form, so uncommitted edits
            // on the copy are dropped.
            iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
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

        #endregion
    }
}
