/*
 * Edits a mode switch event value inside a pool dialog transaction. The DataObject setter opens
 * the transaction, wraps the returned copy, binds the controls to the wrapper and fills both
 * trees. Later clicks and button handlers use the fields that setter stores. Apply validates the
 * wrapper and then commits through the pool. Cancel, and Accept when the base accept returns true,
 * end the session with CancelDialog.
 */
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
	/// Dialog for editing ModeSwitchEventValue.
	/// </summary>
	[EntityType(typeof(ModeSwitchEventValue))]
	public class ModeSwitchEventValueDialog : RteEventValueBaseDialog
	{
		#region Member  
		/// <summary>
		/// Pool helper that owns the dialog transaction; it stays null until DataObject is set with
		/// a ModeSwitchEventValue, so the button handlers need that setter to have run first.
		/// </summary>
		private IPoolDialogHelper							iPool;
		/// <summary>
		/// Working copy returned by OpenDialog; edits go to this copy, not to the object passed in.
		/// </summary>
		private BaseElement									entityCopy;
		private ModeSwitchEventValueEntityWrapper			editableEntity;
		private IHelpContext							helpContext;
		private System.ComponentModel.IContainer			components;
		/// <summary>
		/// Lists every ModeActivationKind value and is bound to the wrapper's Activation property.
		/// </summary>
		private DropDownControl								dropDownActivation;
		#endregion

		#region Constructor  
		/// <summary>
		/// Initializes a new instance of the ModeSwitchEventDialog class.
		/// </summary>
		public ModeSwitchEventValueDialog()
		{
			InitializeComponent();
			this.CausesValidation = false;
		}
		#endregion

		#region Properties and methods 

		#region Properties and methods 
		/// <summary>
		/// The entity to edit.
		/// </summary>
		public override object DataObject
		{
			set
			{
				// Values of any other type are ignored, and the fields keep their previous state.
				if (value is ModeSwitchEventValue)
				{
					//start a transaction
					iPool = Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;
					// OpenDialog starts the transaction and returns the copy that the dialog
					// edits.
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					// create entity wrapper object
					editableEntity = new ModeSwitchEventValueEntityWrapper(entityCopy as ModeSwitchEventValue);
					// The base dialog gets the wrapper before binding and tree loading run.
					base.DataObject = editableEntity;

					SetDataBinding();
					this.Text = editableEntity.DialogCaption;
				}
			}
		}

		/// <summary>
		/// Set entity wrapper datasource to databindingsource and
		/// set controls databinding to datasource.
		/// </summary>
		private void SetDataBinding()
		{
			// Databind entity object
			if (commonBindingSource.DataSource != editableEntity)
			{
				// Comparing first avoids resetting the binding source when the same wrapper is
				// assigned again.
				commonBindingSource.DataSource = editableEntity;
			}

			// The count check stops a second binding being added on a repeated setter call;
			// WinForms throws if two bindings target the same property.
			if (textRunnable.DataBindings.Count == 0)
			{
				textRunnable.DataBindings.Add("Text", commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
				textRunnable.TextChanged += ActivateApply;
			}

			// enum item to dropdown choicelist
			dropDownActivation.Items.Clear();
			// Items are refilled before binding, so SelectedItem can match one of the enum values.
			dropDownActivation.AddRange(Enum.GetValues(typeof(ModeActivationKind)));

			// Databind Activation
			if (dropDownActivation.DataBindings.Count == 0)
			{
				// OnPropertyChanged writes each new selection to the wrapper immediately.
				dropDownActivation.DataBindings.Add("SelectedItem", commonBindingSource, "Activation", true, DataSourceUpdateMode.OnPropertyChanged);
			}
	
            // The tree is loaded before a node is selected, because selection searches the loaded
            // nodes.
            LoadTreeOnFirstTab();
            SetTreeSelectedNode();

            this.LoadModeDisablingTree((ModeSwitchEventValue)this.editableEntity.EditableEntity);

            this.CheckNodesAfterLoad(null, editableEntity.ModeDisabling);
		}
		#endregion

        /// <summary>
        /// Enables or disables controls that allow entity modifications.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
			// The control is read-only exactly when the activation write check returns false.
			dropDownActivation.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsActivationWriteable();

            base.UpdateLibraryLinkStatus();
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
				iPool.CancelDialog();
			}
			return ret;
		}

		/// <summary>
		/// Executed after apply button has been clicked
		/// </summary>
		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			editableEntity.SetModeDeclarations(modeDeclaration);

			// An invalid entity only marks the dialog invalid and defers to the base apply;
			// ApplyDialog is skipped.
			if (!editableEntity.IsValid)
			{
				this.isValid = false;
				base.OnButtonApplyClicked(sender, e);
				return;
			}

			isValid = true;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				// Commits the transaction, then disables Apply and refreshes the caption from the
				// wrapper.
				iPool.ApplyDialog();
				this.ButtonApply.Enabled = false;
				this.Text = editableEntity.DialogCaption;
			}
			finally
			{
				// Runs even if ApplyDialog throws, so the wait cursor is always reset.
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
			int helpIndex = 0;		// 0 . Index Content into the Help file

			// The help index depends on the tab: 556 for General, 557 for Mode disabling,
			// otherwise 0.
			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				helpIndex = 556;	// General Tab Help Context 
			}
			else if (tabControlInternal.SelectedTab == tabPageModeDisabling)
			{
				helpIndex = 557;	// Mode disabling Tab Help Context 
			}

			// If no help context is created, nothing is shown.
			helpContext = HelpManager.CreateHelpContext(cmdGroup, cmdId, helpIndex);
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}
		#endregion HelpContext
        
		/// <summary>
		/// Loads all ModeSwitchPoints below the InternalBehaviour of the selected SwComponentType to treeViewSelection.
		/// </summary>
		protected override void LoadTreeOnFirstTab()
		{
            if (this.editableEntity != null)
            {
                // The tree stays empty when the owner is not an InternalBehaviourEntityValue.
                InternalBehaviourEntityValue rightSibling = ((ModeSwitchEventValue)this.editableEntity.EditableEntity).Owner as InternalBehaviourEntityValue;
                if (rightSibling != null)
                {
                    CommonEventValueTreeOperations.LoadModeDisablingTree(this.treeViewSelection, rightSibling);
                }
            }
		}

		/// <summary>
		/// Sets the selected node in the treeview. 
		/// </summary>
		protected override void SetTreeSelectedNode()
		{
			// The null test reads the copy's Mode, while the selection uses the wrapper's Mode.
			if (((ModeSwitchEventValue)entityCopy).Mode != null && this.editableEntity != null)
            {
                CommonEventValueTreeOperations.SelectModeDeclaration(this.treeViewSelection, this.editableEntity.Mode);
            }
		}

		/// <summary>
		/// Called after a node was clicked left.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
		{
            // Clicks on nodes whose Tag is not a ModeDeclarationValue change nothing.
            if (this.editableEntity != null && e.Node.Tag is ModeDeclarationValue)
            {
                this.editableEntity.Mode = e.Node.Tag as ModeDeclarationValue;
                // This is the same handler that is wired to textRunnable.TextChanged.
                base.ActivateApply(null, null);
            }

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer.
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
			this.dropDownActivation = new DropDownControl();
			torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelActivation = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.SuspendLayout();
			// 
			// textRunnable
			// 
			this.textRunnable.TabIndex = 1;
			// 
			// labelSelectionTree
			// 
			this.labelSelectionTree.Location = new System.Drawing.Point(8, 160);
			this.labelSelectionTree.Size = new System.Drawing.Size(74, 13);
			this.labelSelectionTree.Text = "Select modes:";
			// 
			// treeViewSelection
			// 
			this.treeViewSelection.Location = new System.Drawing.Point(6, 179);
			this.treeViewSelection.Size = new System.Drawing.Size(522, 148);
			this.treeViewSelection.TabIndex = 3;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(labelActivation);
			this.tabPageGeneral.Controls.Add(this.dropDownActivation);
			this.tabPageGeneral.Controls.SetChildIndex(this.dropDownActivation, 0);
			this.tabPageGeneral.Controls.SetChildIndex(labelActivation, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
			// 
			// labelActivation
			// 
			labelActivation.AccessibleName = "dsLabel";
			labelActivation.Location = new System.Drawing.Point(8, 135);
			labelActivation.Name = "labelActivation";
			labelActivation.Size = new System.Drawing.Size(57, 13);
			labelActivation.TabIndex = 5;
			labelActivation.Text = "Activation:";
			// 
			// dropDownActivation
			// 
			this.dropDownActivation.AccessibleName = "dsDropDown";
			this.dropDownActivation.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dropDownActivation.AutoSize = false;
			this.dropDownActivation.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.dropDownActivation.Location = new System.Drawing.Point(103, 131);
			this.dropDownActivation.MaximumSize = new System.Drawing.Size(10000, 20);
			this.dropDownActivation.MinimumSize = new System.Drawing.Size(30, 20);
			this.dropDownActivation.Name = "dropDownActivation";
			this.dropDownActivation.ReadOnly = false;
			this.dropDownActivation.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownActivation.SelectedIndex = -1;
			this.dropDownActivation.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownActivation.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownActivation.Size = new System.Drawing.Size(210, 20);
			this.dropDownActivation.TabIndex = 2;
			// 
			// ModeSwitchEventDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.Name = "ModeSwitchEventDialog";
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
