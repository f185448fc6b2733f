namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents;

    #endregion

    /// <summary>
    /// A dialog to edit the attributes of an <see cref="OperationInvokedEvent" />
    /// </summary>
    [EntityType(typeof(OperationInvokedEvent))]
    public class OperationInvokedEventDialog : RteEventBaseDialog
    {
        /// <summary>
        /// Pool helper that opened the working copy; set only in the DataObject setter, so cancel,
        /// accept and apply assume that setter ran first.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper around the pool's working copy; the controls bind to it, not to the event passed
        /// in.
        /// </summary>
        private OperationInvokedEventEntityWrapper editableEntity;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationInvokedEventDialog" /> class.
        /// </summary>
        public OperationInvokedEventDialog()
        {
            this.InitializeComponent();
            // Validation is left off so closing or switching focus is never blocked by a bound
            // control; validity is checked through the wrapper on apply instead.
            this.CausesValidation = false;
        }

        /// <summary>
        ///  Gets or sets the data object used by the dialog.
        /// </summary>
        /// <value>The data object.</value>
        /// <remarks>torneTec.SystemDesk.Entities.OperationInvokedEvent</remarks>
        public override object DataObject
        {
            set
            {
                // check data object parameter for null
                if (value is OperationInvokedEvent)
                {
                    // The dialog edits a copy handed out by the pool, not the model object, so
                    // nothing reaches the model until ApplyDialog is called.
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    this.entityCopy = (RteEvent)this.iPool.OpenDialog((BaseElement)value, null);
                    // The copy returned by OpenDialog is expected to be an OperationInvokedEvent;
                    // any other type makes the "as" cast give null to the wrapper.
                    this.editableEntity = new OperationInvokedEventEntityWrapper(this.entityCopy as OperationInvokedEvent);

                    // The base receives the wrapper, so shared base logic works on the same object
                    // the controls bind to.
                    base.DataObject = this.editableEntity;

                    // Bindings are made only after the wrapper exists, because SetDatabinding does
                    // nothing while it is null.
                    this.SetDatabinding();

                    this.Text = this.editableEntity.DialogCaption;
                }
            }
        }

        /// <summary>
        /// Sets databinding of the controls to the entity wrapper.
        /// </summary>
        private void SetDatabinding()
        {
            if (this.editableEntity != null)
            {
                // Reassigning the same source would make the binding source reset every bound
                // control, so it is set only when it changes.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                // textRunnable
                if (this.textRunnable.DataBindings.Count == 0)
                {
                    this.textRunnable.DataBindings.Add("Text", this.commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.textRunnable.TextChanged += this.ActivateApply;
                }

                // treeViewSelection
                CommonEventTreeOperations.InitTree(this.treeViewSelection, this.editableEntity);

				// The mode-disabling tree is filled from the entity inside the wrapper, after the
				// operation tree, and CheckNodesAfterLoad then marks its nodes.
				this.LoadModeDisablingTree(this.editableEntity.EditableEntity);

                this.CheckNodesAfterLoad();
                
            }
        }

        /// <summary>
        /// Gets called if the cancel button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Releases the pool's working copy before the base closes the dialog, so no unapplied
            // edits remain open in the pool.
            this.iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Gets called if the accept button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        /// <returns><c>true</c> when dialog was accepted</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base decides whether the dialog may close; the pool copy is released only when
            // it returns true, so a rejected accept keeps the edits.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// Gets called if the apply button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper goes to the base with isValid false and stops there, so
            // ApplyDialog never writes invalid data into the model.
            if (!this.editableEntity.IsValid)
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
                // Writes the working copy into the model; Apply is then disabled until the next
                // edit calls ActivateApply again.
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;

                // Dialogs caption changes after apply so set it
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // The cursor is reset in finally so an exception from ApplyDialog does not leave
                // the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets called if the help button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int contextID = 101; // Help context ID for FibexProjects
            int chapterKeywordId = 730; // Help context ID for RTE Events
            int sectionNumber = 0;   // Help context section number for RTE events

            // The section follows the selected tab; with no match it stays 0.
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                sectionNumber = 560;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDisabling)
            {
                sectionNumber = 561;
            }

			IHelpContext helpContext;
			helpContext = HelpManager.CreateHelpContext(contextID, chapterKeywordId, sectionNumber);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// clicked selection treeview node
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
            if (this.editableEntity != null)
            {
                // Only operation nodes change the association; clicks on any other node are
                // ignored and leave Apply as it was.
                if (e.Node.Tag is InterfaceOperationContainer)
                {
                    InterfaceOperationContainer ioContainer = (InterfaceOperationContainer)e.Node.Tag;
                    this.editableEntity.AssociatedInterfaceOperation = ioContainer;

                    this.ActivateApply(null, null);
                }
            }
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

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
            this.labelSelectionTree.Size = new System.Drawing.Size(92, 13);
            this.labelSelectionTree.Text = "Select operations:";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            //
            // OperationInvokedEventDialog
            //
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "OperationInvokedEventDialog";
            this.Text = "Operation Invoked Event";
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
