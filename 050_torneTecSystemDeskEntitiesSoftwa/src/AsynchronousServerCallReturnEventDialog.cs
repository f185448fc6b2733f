using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    ///Dialog for editing of asynchronous server call return event.
    /// </summary>
    [EntityType(typeof(AsynchronousServerCallReturnEvent))]
    public class AsynchronousServerCallReturnEventDialog : RteEventBaseDialog
    {
        #region Private Methods

        private IPoolDialogHelper iPool;

        private AsynchronousServerCallReturnEventEntityWrapper editableEntity = null;

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// The constructor of a dialog for editing the asynchronous client server call return event.
        /// </summary>
        public AsynchronousServerCallReturnEventDialog()
        {
            InitializeComponent();
            // Validation is turned off so that closing or cancelling is not blocked by control
            // validation; validity is checked through the entity wrapper on Apply instead.
            CausesValidation = false;
        }

        /// <summary>
        /// Data Object which must be an entityCopy of the AsynchronousServerCallReturnEvent.
        /// </summary>
        /// <value>The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent">AsynchronousServerCallReturnEvent</see>.</value>
        public override object DataObject
        {
            // Only an AsynchronousServerCallReturnEvent is accepted; any other value is ignored,
            // so the pool, the entity copy and the bindings stay unset and later calls on iPool or
            // editableEntity can fail.
            set
            {
                if (value is AsynchronousServerCallReturnEvent)
                {
                    this.iPool = Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
                    // The dialog edits the copy returned by the pool, not the passed entity;
                    // changes reach the model only through ApplyDialog, and CancelDialog discards
                    // the copy.
                    this.entityCopy = (RteEvent)iPool.OpenDialog((IEntityId)(value as BaseElement), null);

                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Initializes the entity wrapper and the data bindings of the dialog.
        /// </summary>
        private void InitDialog()
        {
            this.editableEntity = new AsynchronousServerCallReturnEventEntityWrapper(this.entityCopy as AsynchronousServerCallReturnEvent);
            // The base dialog receives the wrapper rather than the raw copy, so shared base
            // behaviour works on the same object the bindings use.
            base.DataObject = this.editableEntity;

            this.SetDatabinding();
        }

        /// <summary>
        /// Binds all needed controls to DataSet.
        /// </summary>
        private void SetDatabinding()
        {
            if (editableEntity != null)
            {
                // DataObject can be set more than once; reassigning the same source would reset
                // the binding source needlessly.
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;
                }
                // The binding and the TextChanged handler are added only once, so a second
                // DataObject assignment neither throws on a duplicate Text binding nor enables
                // Apply twice per change.
                if (this.textRunnable.DataBindings.Count == 0)
                {
                    this.textRunnable.DataBindings.Add("Text", this.commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.textRunnable.TextChanged += new EventHandler(this.ActivateApply);
                }
                CommonEventTreeOperations.InitTree(this.treeViewSelection, editableEntity);
                this.LoadModeDisablingTree(this.editableEntity.EditableEntity);
                // Nodes are checked only after the mode disabling tree has been loaded, because
                // the nodes to check must exist first.
                this.CheckNodesAfterLoad();
            }
        }

        #endregion

        #region Clicked Events

        /// <summary>
        /// Occurs when control button "Cancel" is clicked
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Occured Event</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pooled copy is released before the base closes the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Occurs when control button "OK" is clicked
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Occured Event</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool copy is released only when accepting succeeded; on failure the dialog stays
            // open with its copy intact so the user can correct the input.
            bool success = base.OnButtonAcceptClicked(sender, e);
            if (success)
            {
                this.iPool.CancelDialog();
            }
            return success;
        }

        /// <summary>
        /// Occurs when control button "Apply" is clicked
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Occured Event</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid entity is never applied to the pool; the base call with isValid false
            // handles the rejection.
            if (!editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Apply is disabled only after ApplyDialog returns; if it throws, Apply stays
                // enabled and the finally block still restores the cursor.
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                // The caption is refreshed because applying can change the name shown in it.
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Occurs when control button "Help" is clicked
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Occured Event</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Help file and topic are fixed for this dialog; only the context varies with the
            // selected tab, and it stays 0 when neither known tab is selected.
            int helpFile = 101;
            int topicId = 730;
            int helpContext = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                // Help topic for general dialog tab:
                helpContext = 550;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                // Help topic for mode disabling dialog tab:
                helpContext = 551;
            }

            IHelpContext help = HelpManager.CreateHelpContext(helpFile, topicId, helpContext);
            if (help != null)
            {
                help.Show();
            }
        }

        #endregion

        /// <summary>
        /// Called when a node is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A TreeViewEventArgs.</param>
        protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
            if (this.editableEntity != null)
            {
                // Only operation access detail nodes set the call point; clicks on other nodes,
                // such as grouping nodes, change nothing.
                if (e.Node.Tag is OperationAccessDetail)
                {
                    this.editableEntity.ServerCallPoint = (OperationAccessDetail)e.Node.Tag;
                    // Apply is enabled directly because setting the call point does not go through
                    // a bound control that would raise TextChanged.
                    this.ActivateApply(null, null);
                }
            }
        }  

        #region Designer

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True to release managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer
        /// <summary>
        ///This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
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
            this.labelSelectionTree.Size = new System.Drawing.Size(94, 13);
            this.labelSelectionTree.Text = "Select Operations:";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            // 
            // AsynchronousServerCallReturnEventDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "AsynchronousServerCallReturnEventDialog";
            this.Text = "Asynchronous Server Call Return Event";
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        #endregion
    }
}
