/*
 * A properties dialog for a PortArgumentListValue. Setting DataObject opens a working copy through
 * the pool, wraps it, and binds the general-tab controls and the argument grid to that wrapper.
 * Checkbox edits and grid actions change the copy and enable Apply. Apply checks the wrapper's
 * IsValid before pushing the copy through the pool, while Cancel, and Accept when it succeeds, end
 * the pool session. DataObject must be set first, because UpdateLibraryLinkStatus and the button
 * handlers use editableEntity and iPool without null checks.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Dialog is a interface for altering items of the entity <see cref="PortArgumentListValue"/>.
	/// </summary>
	[EntityType(typeof(PortArgumentListValue))]
	public partial class PortArgumentListValueDialog : GeneralEmptyAdvancedTabDialog, IPropertiesDialog
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PortArgumentListValueDialog()
		{
			// Starting as true lets IsValid report valid before any Apply has run.
			isValid = true;
			InitializeComponent();

			CausesValidation = false;

			// The grid actions are wired once here, and each handler checks editableEntity, so
			// clicks made before DataObject is set do nothing.
			gridButtonControlArguments.NewClicked += OnGridButtonControlArguments_NewClicked;
			gridButtonControlArguments.PropertiesClicked += OnGridButtonControlArguments_PropertiesClicked;
			gridButtonControlArguments.DeleteClicked += OnGridButtonControlArguments_DeleteClicked;
		}

		#region Members

		private BaseElement entityCopy = null;

		private IPoolDialogHelper iPool = null;

		private PortArgumentListValueEntityWrapper editableEntity = null;

		private IDialogManager dialogManager = null;

		private IValidationManager validationManager = null;

		private bool isValid;

		#endregion

		public override object DataObject
		{
			set
			{
				// Values of any other type are ignored and leave the dialog unbound.
				if (value is PortArgumentListValue)
				{
					iPool = BaseElement.Pool as IPoolDialogHelper;
					// All edits go to the copy returned here, and Apply, Accept and Cancel settle
					// it later through the same iPool.
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					InitDialog();
				}
			}
		}

		/// <summary>
		/// Initializes the dialog, getting the entity wrapper and setting data binding.
		/// </summary>
		private void InitDialog()
		{
			// The base class and every binding see the wrapper, not the raw copy.
			editableEntity = (PortArgumentListValueEntityWrapper)(entityCopy as PortArgumentListValue);
			base.DataObject = editableEntity;

			SetDataBinding();

			VisibleAuthorControl = false;
		}

		/// <summary>
		/// Sets data binding between entity <see cref="PortArgumentListValue"/> and controls.
		/// </summary>
		private void SetDataBinding()
		{
			// Each step first checks for existing state, so a second call adds no duplicate
			// bindings and attaches no second ActivateApply handler.
			if (editableEntity != null)
			{
				if (commonBindingSource.DataSource != editableEntity)
				{
					commonBindingSource.DataSource = editableEntity;
				}

				if (commonBindingSourceArguments.DataSource != editableEntity.ArgumentList)
				{
					commonBindingSourceArguments.DataSource = editableEntity.ArgumentList;
				}

				gridButtonControlArguments.GridBaseControl.DataSource = commonBindingSourceArguments;

				if (textServerInterface.DataBindings.Count == 0)
				{
					// The Never update mode makes this a display-only binding, matching the
					// read-only text box.
					textServerInterface.DataBindings.Add("Text", commonBindingSource, "ServerInterface", true, DataSourceUpdateMode.Never);
				}

				if (checkEnableTakeAddress.DataBindings.Count == 0)
				{
					// OnPropertyChanged writes to the copy as soon as the box toggles, and
					// DataChanged then enables Apply.
					checkEnableTakeAddress.DataBindings.Add("Checked", commonBindingSource, "EnableTakeAddress", true, DataSourceUpdateMode.OnPropertyChanged);
					checkEnableTakeAddress.DataChanged += ActivateApply;
				}

				if (checkindirectApi.DataBindings.Count == 0)
				{
					checkindirectApi.DataBindings.Add("Checked", commonBindingSource, "IndirectApi", true, DataSourceUpdateMode.OnPropertyChanged);
					checkindirectApi.DataChanged += ActivateApply;
				}
			}
		}

		/// <summary>
		/// See <see cref="torneTec.SystemDesk.DialogFoundation.DialogBase.BaseDialog"/>.
		/// </summary>
		public override void UpdateLibraryLinkStatus()
		{
			// Each control is enabled only when the entity reports its property writable, and the
			// grid becomes read-only when the arguments are not writable.
			checkEnableTakeAddress.Enabled = editableEntity.EditableEntity.CheckIsEnableTakeAddressWriteable();
			checkindirectApi.Enabled = editableEntity.EditableEntity.CheckIsIndirectApiWriteable();
			gridButtonControlArguments.ReadOnlyState(!editableEntity.EditableEntity.CheckAreArgumentsWriteable());
			base.UpdateLibraryLinkStatus();
		}

		#region GridButtonControl eventhandler

		private void OnGridButtonControlArguments_NewClicked(object sender, EventArgs e)
		{
			if (editableEntity != null)
			{
				// The new argument is added to the copy before its sub-dialog opens. Apply is
				// enabled whenever one is created, whatever the sub-dialog returns.
				DataTypeAssociatedConstantValue argumentNew = editableEntity.AddNewArgument();

				if (argumentNew != null)
				{
					ShowSubDialog(argumentNew);

					ActivateApply(null, null);
				}

				// The refresh makes the grid show list changes made through the wrapper.
				gridButtonControlArguments.View.RefreshData();
			}
		}

		private void OnGridButtonControlArguments_PropertiesClicked(object sender, EventArgs e)
		{
			// Only a single selected row is acted on. SelectedDataSourceIndex maps that row to its
			// index in the argument list.
			if (gridButtonControlArguments.View.SelectedRowsCount == 1 && editableEntity != null)
			{
				DataTypeAssociatedConstantValue argumentEdit = editableEntity.GetArgumentAt(gridButtonControlArguments.SelectedDataSourceIndex);

				if (argumentEdit != null)
				{
					ShowSubDialog(argumentEdit);
				}

				gridButtonControlArguments.View.RefreshData();
			}
		}

		private void OnGridButtonControlArguments_DeleteClicked(object sender, EventArgs e)
		{
			if (gridButtonControlArguments.View.SelectedRowsCount == 1 && editableEntity != null)
			{
				// Apply is enabled only when the wrapper reports that the removal succeeded.
				bool ok = editableEntity.RemoveArgumentAt(gridButtonControlArguments.SelectedDataSourceIndex);

				if (ok)
				{
					ActivateApply(null, null);
				}

				gridButtonControlArguments.View.RefreshData();
			}
		}

		#endregion

		#region IDialog

		/// <summary>
		/// Returns true if the data of the dialog is valid.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				return isValid;
			}
		}

		/// <summary>
		///  See <see cref="IPropertiesDialog" />.
		/// </summary>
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
		///  See <see cref="IPropertiesDialog" />.
		/// </summary>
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

		/// <summary>
		///  See <see cref="IPropertiesDialog" />.
		/// </summary>
		public override DialogResult ShowSubDialog(object entity)
		{
			// Without a DialogManager no sub-dialog opens and Cancel is returned.
			if (DialogManager != null)
			{
				return dialogManager.ShowDialog(entity, this);
			}

			return DialogResult.Cancel;
		}

		/// <summary>
		/// Event handler for cancel button. Close dialog without saving.
		/// </summary>
		/// <seealso cref="BaseDialog.OnButtonCancelClicked"/>
		public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			// The pool session is discarded before the base handler closes the dialog.
			iPool.CancelDialog();

			base.OnButtonCancelClicked(sender, e);
		}

		/// <summary>
		/// Event handler for accept button. Applies changes & closes dialog.
		/// </summary>
		/// <seealso cref="GeneralDialog.OnButtonAcceptClicked"/>
		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			bool ret = base.OnButtonAcceptClicked(sender, e);

			if (ret)
			{
				// The session ends only when the base accept succeeds; on failure the dialog and
				// its session stay open.
				iPool.CancelDialog();
			}

			return ret;
		}

		/// <summary>
		/// Event handler for apply button. Applies changes.
		/// </summary>
		/// <seealso cref="BaseDialog.OnButtonApplyClicked"/>
		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			// If the wrapper is invalid, IsValid turns false and the base apply handler runs, but
			// nothing is applied to the pool.
			if (editableEntity.IsValid != true)
			{
				isValid = false;

				base.OnButtonApplyClicked(sender, e);

				return;
			}

			try
			{
				isValid = true;

				// The wait cursor covers ApplyDialog, and the finally block restores the default
				// cursor even if ApplyDialog throws.
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();

				iPool.ApplyDialog();

				// Apply stays disabled until the next change, and the caption is refreshed from
				// the wrapper after applying.
				ButtonApply.Enabled = false;

				Text = editableEntity.DialogCaption;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Event handler for help button.
		/// </summary>
		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			int helpFileID = 101;
			int helpPageID = ProjectDescriptionHelpPageIDDialogBase;
			int helpLinkID = 0;

			// The help link depends on the selected tab. Indexes 0 and 1 use base-class constants,
			// and any other index switches to a fixed page and link: a third tab (index 2) gives
			// page 130 and link 361.
			if (tabControlInternal.SelectedIndex == 0)
			{
				helpLinkID = ProjectDescriptionHelpLinkIDPropertiesTabAppearance;
			}
			else if (tabControlInternal.SelectedIndex == 1)
			{
				helpLinkID = ProjectDescriptionHelpLinkIDPropertiesTabDescription;
			}
			else
			{
				helpPageID = 130;
				helpLinkID = 361;
			}

			IHelpContext helpContext = HelpManager.CreateHelpContext(helpFileID, helpPageID, helpLinkID);

			// Help is shown only if the manager returned a context.
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}

		#endregion
	}
}
