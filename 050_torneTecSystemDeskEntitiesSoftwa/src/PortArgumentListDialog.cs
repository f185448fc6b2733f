/*
 * Edits a port argument list through a tabbed properties dialog. Assigning DataObject obtains a
 * working copy of the entity from the pool dialog helper, wraps it, and binds the General tab
 * controls and the Arguments grid to that wrapper. Grid button events add, open or remove argument
 * constants on the wrapper, and opened entries appear in sub-dialogs through the dialog manager.
 * Apply commits the copy through the pool while the wrapper is valid, and Cancel or a successful
 * Accept ends the pool dialog, so iPool must be set before any button handler runs.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <exclude/>
	[EntityType(typeof(PortArgumentList))]
	public partial class PortArgumentListDialog : GeneralEmptyAdvancedTabDialog, IPropertiesDialog
	{
		#region IPropertiesDialog Members
		/// <summary>
		/// Gets or sets content to be edited by dialog.
		/// </summary>
		public override object DataObject
		{
			set
			{
				// Any value that is not a PortArgumentList is ignored, which leaves the dialog
				// unbound and iPool unset.
				if (value is PortArgumentList)
				{
					this.iPool = BaseElement.Pool as IPoolDialogHelper;
					// The dialog edits the element returned by OpenDialog rather than the passed
					// value, and changes reach the model only through ApplyDialog.
					this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
					InitDialog();
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the controls in the dialog contain valid input.
		/// </summary>
		public override bool IsValid
		{
			get { return this.isValid; }
		}

		/// <summary>
		/// Gets or sets the dialog manager.
		/// </summary>
		public IDialogManager DialogManager
		{
			get { return this.dialogManager; }
			set { this.dialogManager = value; }
		}

		/// <summary>
		/// Gets or sets the validation manager.
		/// </summary>
		public IValidationManager ValidationManager
		{
			get { return this.validationManager; }
			set { this.validationManager = value; }
		}

		public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
		{
			// The property is tested but the field is used for the call; both read the same value.
			if (DialogManager != null)
			{
				return dialogManager.ShowDialog(entity, this);
			}

			// With no dialog manager, no sub-dialog opens and callers receive Cancel.
			return System.Windows.Forms.DialogResult.Cancel;
		}

        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {
            // The pool dialog is ended only when the base accept reports success, so a rejected
            // accept keeps the editing session open.
            bool res = base.OnButtonAcceptClicked(sender, e);

            if (res == true)
            {
                this.iPool.CancelDialog();
            }

            return res;
        }

        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            // The wrapper's validity decides the branch, and its result is stored in isValid for
            // the IsValid property.
            if (this.editableEntity.IsValid)
            {
                this.isValid = true;
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    System.Windows.Forms.Cursor.Show();
                    this.iPool.ApplyDialog();

                    // Apply is disabled after a commit so that only a later change, through
                    // ActivateApply, enables it again.
                    this.ButtonApply.Enabled = false;
                    this.Text = this.editableEntity.DialogCaption;
                }
                finally
                {
                    // Runs even if ApplyDialog throws, so the wait cursor set above never stays
                    // on.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
        }

		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int sectionID = 101;
			int chapterID = 730;
			int topicID = 0;

			// The topic depends on the selected tab. For example, with tab index 1 the help
			// context is (101, 730, 516), and any index other than 0 or 1 switches the chapter to
			// 130 with topic 361.
			if (tabControlInternal.SelectedIndex == 0)
			{
				topicID = 515;
			}
			else if (tabControlInternal.SelectedIndex == 1)
			{
				topicID = 516;
			}
			else
			{
				chapterID = 130;
				topicID = 361;
			}

			IHelpContext helpContext = HelpManager.CreateHelpContext(sectionID, chapterID, topicID);
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="PortArgumentListDialog"/> class.
		/// </summary>
		public PortArgumentListDialog()
		{
			// isValid starts true so that IsValid reports valid before any Apply has run.
			this.isValid = true;
			InitializeComponent();
			CausesValidation = false;

			// Grid button handlers are attached once here, while data bindings are added later in
			// SetDataBinding once an entity is known.
			gridButtonControlArguments.NewClicked += new EventHandler(OnGridButtonControlArguments_NewClicked);
			gridButtonControlArguments.PropertiesClicked += new EventHandler(OnGridButtonControlArguments_PropertiesClicked);
			gridButtonControlArguments.DeleteClicked += new EventHandler(OnGridButtonControlArguments_DeleteClicked);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// entityCopy is the pool's working copy, and editableEntity wraps that same copy for
		/// binding and argument edits.
		/// </summary>
		private bool isValid;
		private BaseElement entityCopy;
		private IPoolDialogHelper iPool;
		private PortArgumentListEntityWrapper editableEntity;
		private IDialogManager dialogManager;
		private IValidationManager validationManager;

        #region Functionality

        private void InitDialog()
		{
			// Runs on every DataObject assignment, so each call replaces the wrapper with a new
			// one around the current copy.
			this.editableEntity = new PortArgumentListEntityWrapper(this.entityCopy as PortArgumentList);
			base.DataObject = this.editableEntity;
			SetDataBinding();
			this.VisibleAuthorControl = false;
		}

		private void SetDataBinding()
		{
			if (this.editableEntity != null)
			{
				// Data sources are reassigned only when they differ, which avoids needless
				// rebinding when SetDataBinding runs again.
				if (this.commonBindingSource.DataSource != this.editableEntity)
				{
					this.commonBindingSource.DataSource = this.editableEntity;
				}
				if (this.commonBindingSourceArguments.DataSource != this.editableEntity.ArgumentList)
				{
					this.commonBindingSourceArguments.DataSource = this.editableEntity.ArgumentList;
				}
				this.gridButtonControlArguments.GridBaseControl.DataSource = this.commonBindingSourceArguments;

                // An empty binding collection marks the first call. This keeps bindings and
                // DataChanged handlers from being added twice, which would otherwise fire
                // ActivateApply more than once per change.
                if (this.textServerInterface.DataBindings.Count == 0)
				{
					// DataSourceUpdateMode.Never makes the interface text display-only, so nothing
					// typed here is written back to the wrapper.
					this.textServerInterface.DataBindings.Add("Text", this.commonBindingSource, "ServerInterface", true, System.Windows.Forms.DataSourceUpdateMode.Never);
				}
                if (this.checkEnableTakeAddress.DataBindings.Count == 0)
				{
                    // OnPropertyChanged writes each toggle straight to the wrapper, and
                    // DataChanged then enables Apply.
                    this.checkEnableTakeAddress.DataBindings.Add("Checked", this.commonBindingSource, "EnableTakeAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.checkEnableTakeAddress.DataChanged += new System.EventHandler(this.ActivateApply);
				}
                if (this.checkindirectApi.DataBindings.Count == 0)
				{
                    this.checkindirectApi.DataBindings.Add("Checked", this.commonBindingSource, "IndirectApi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.checkindirectApi.DataChanged += new System.EventHandler(this.ActivateApply);
				}
			}
		}

				private void OnGridButtonControlArguments_NewClicked(object sender, System.EventArgs e)
        {
            if (this.editableEntity != null)
            {
                // A null result means no argument was added, so no sub-dialog opens, but the grid
                // still refreshes.
                DataTypeAssociatedConstant newArgument = this.editableEntity.AddNewArgument();
                if (newArgument != null)
                {
                    this.ShowSubDialog(newArgument);
                }
                this.gridButtonControlArguments.View.RefreshData();
            }
        }

        private void OnGridButtonControlArguments_PropertiesClicked(object sender, System.EventArgs e)
        {
            // Properties and Delete act only when exactly one row is selected.
            if (this.gridButtonControlArguments.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                // SelectedDataSourceIndex gives the row's position in the bound argument list,
                // which is the index the wrapper expects.
                DataTypeAssociatedConstant currentArgument = this.editableEntity.GetArgumentAt(this.gridButtonControlArguments.SelectedDataSourceIndex);
                if (currentArgument != null)
                {
                    this.ShowSubDialog(currentArgument);
                }
                this.gridButtonControlArguments.View.RefreshData();
            }
        }

        private void OnGridButtonControlArguments_DeleteClicked(object sender, System.EventArgs e)
        {
            if (this.gridButtonControlArguments.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                // Apply is enabled only when the wrapper reports a removal, and the grid is
                // refreshed either way.
                if (this.editableEntity.RemoveArgumentAt(this.gridButtonControlArguments.SelectedDataSourceIndex))
                {
                    ActivateApply(null, null);
                }
                this.gridButtonControlArguments.View.RefreshData();
            }
        }

        #endregion
    }
}
