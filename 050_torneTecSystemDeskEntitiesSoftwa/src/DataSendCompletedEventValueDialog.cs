using System;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using System.Windows.Forms;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Dialog for editing DataSendCompletedEventValue.
	/// </summary>
	[EntityType(typeof(DataSendCompletedEventValue))]
	public class DataSendCompletedEventValueDialog : RteEventValueBaseDialog
	{
		#region Member  
		private IPoolDialogHelper						iPool;
		private BaseElement								entityCopy;
		private DataSendCompletedEventValueEntityWrapper	editableEntity;
		private IHelpContext							helpContext;
		private System.ComponentModel.IContainer			components;
		#endregion

		#region Constructor  
		/// <summary>
		/// Initializes a new instance of the DataSendCompletedEventDialog class.
		/// </summary>
		public DataSendCompletedEventValueDialog()
		{
			InitializeComponent();
			this.CausesValidation = false;
		}
		#endregion

		#region Properties and methods  

		/// <summary>
		/// The entity to edit.
		/// </summary>
		public override object DataObject
		{
			set
			{
				if (value is DataSendCompletedEventValue)
				{
					//start a transaction
					iPool = Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
					// The dialog edits the copy returned by OpenDialog, never the passed entity,
					// so nothing reaches the original until ApplyDialog runs.
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					// create entity wrapper object
					editableEntity = (DataSendCompletedEventValueEntityWrapper)(entityCopy as DataSendCompletedEventValue);
					base.DataObject = editableEntity;

					SetDatabinding();
					this.Text = editableEntity.DialogCaption;
				}
			}
		}

		/// <summary>
		/// Set entity wrapper datasource to databindingsource and
		/// set controls databinding to datasource.
		/// </summary>
		private void SetDatabinding()
		{
			// DataObject only assigns the wrapper when the value type matches, so this guard keeps
			// a dialog with no entity from binding anything.
			if (editableEntity != null)
			{
				// Databind entity object
				if (commonBindingSource.DataSource != editableEntity)
				{
					commonBindingSource.DataSource = editableEntity;
				}

				// Databind Runnable
				if (textRunnable.DataBindings.Count == 0)
				{
					// The Count check binds the runnable text only once, so a second DataObject
					// assignment does not add a duplicate binding or a second TextChanged handler.
					textRunnable.DataBindings.Add("Text", commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
					textRunnable.TextChanged += ActivateApply;
				}

                // The tree must be filled before a node can be selected in it, so these two calls
                // keep this order.
                LoadTreeOnFirstTab();
				SetTreeSelectedNode();

                // The mode disabling tree is built from the unwrapped entity, while the checked
                // nodes below come from the wrapper's ModeDisabling.
                LoadModeDisablingTree((DataSendCompletedEventValue)editableEntity.EditableEntity);

                this.CheckNodesAfterLoad(null, editableEntity.ModeDisabling);
			}
		}
		#endregion

		#region Database interactive methods  
		/// <summary>
		/// Executed after cancel button has been clicked.
		/// </summary>
		public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			iPool.CancelDialog();
			base.OnButtonCancelClicked(sender, e);
		}

		/// <summary>
		/// Executed after OK button has been clicked.
		/// </summary>
		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			bool ret = base.OnButtonAcceptClicked(sender, e);
			if (ret)
			{
				// Accept also ends the pool transaction with CancelDialog, but only when the base
				// accept reports success; on failure the transaction stays open and the dialog
				// keeps its copy.
				iPool.CancelDialog();
			}
			return ret;
		}

		/// <summary>
		/// Executed after apply button has been clicked
		/// </summary>
		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			// The chosen mode declarations are pushed to the wrapper before IsValid is read, so
			// validation sees the current tree state.
			editableEntity.SetModeDeclarations(modeDeclaration);

			if (!editableEntity.IsValid)
			{
				// On invalid input the base apply runs with isValid false and ApplyDialog is
				// skipped, leaving the copy unapplied.
				this.isValid = false;
				base.OnButtonApplyClicked(sender, e);
				return;
			}

			isValid = true;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				// ApplyDialog writes the copy back; Apply is then disabled until ActivateApply
				// fires again, and the caption is refreshed from the entity.
				iPool.ApplyDialog();
				this.ButtonApply.Enabled = false;
				this.Text = editableEntity.DialogCaption;
			}
			finally
			{
				// The finally block restores the default cursor even when ApplyDialog throws.
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region HelpContext

		/// <summary>
		/// Executed after help button has been clicked..
		/// </summary>
		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int cmdGroup = 101;
			int cmdId = 730;
			// Any tab other than the two named ones falls back to index 0.
			int helpIndex = 0;		// 0 . Index Content into the Help file

			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				helpIndex = 554;	// General Tab Help Context 
			}
			else if (tabControlInternal.SelectedTab == tabPageModeDisabling)
			{
				helpIndex = 555;	// Mode disabling Tab Help Context 
			}

			helpContext = HelpManager.CreateHelpContext(cmdGroup, cmdId, helpIndex);
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}
		#endregion HelpContext

		/// <summary>
		/// Loads all EventMessages and DataElements below the InternalBehaviour to treeViewSelection.
		/// </summary>
        protected override void LoadTreeOnFirstTab()
		{
            if (this.editableEntity != null)
            {
                // The tree is only loaded when the entity's owner is an
                // InternalBehaviourEntityValue; otherwise the selection tree stays as it was.
                InternalBehaviourEntityValue rightSibling = (this.editableEntity.EditableEntity).Owner as InternalBehaviourEntityValue;
                if (rightSibling != null)
                {
                    CommonEventValueTreeOperations.LoadEventMessageAndDataElementTreeBelowInternalBehaviour(this.treeViewSelection, rightSibling);
                }
            }
		}

		/// <summary>
		/// Sets the selected node in the treeview. 
		/// </summary>
		protected override void SetTreeSelectedNode()
		{
            // The cast runs before the null test on editableEntity, so entityCopy must already
            // hold a DataSendCompletedEventValue here.
            if (((DataSendCompletedEventValue)entityCopy).DataSendPoint != null && editableEntity != null)
            {
                CommonEventValueTreeOperations.SelectDataElementBelowRunnable(this.treeViewSelection, editableEntity.DataSendPoint);
            }
		}

		/// <summary>
		/// Called after a node was clicked left.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
		{
            // Only nodes tagged with a DataAccessDetailValue change the data send point; clicks on
            // any other node are ignored and do not enable Apply.
            if (this.editableEntity != null && e.Node.Tag is DataAccessDetailValue)
            {
                this.editableEntity.DataSendPoint = e.Node.Tag as DataAccessDetailValue;
                base.ActivateApply(null, null);
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			this.labelSelectionTree.Text = "Select data access:";
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
			// 
			// DataSendCompletedEventDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.Name = "DataSendCompletedEventDialog";
			this.Text = "Data Send Completed Event";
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
