/*
 * Shows a properties dialog for a resource consumption or its value counterpart, with a grid
 * listing its memory sections. Setting DataObject opens a dialog session on the entity pool, wraps
 * the returned entity through ResourceConsumptionWrapperBase.CreateWrapper and binds the grid to
 * the wrapper's MemorySections. DataObject must therefore be set before any button or grid handler
 * runs. Cancel, accept and apply are forwarded to the pool's IPoolDialogHelper, and single memory
 * sections open in sub-dialogs through the IDialogManager. After each grid action the data source
 * is rebound so the grid shows the current list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
	///<summary>
	/// This class is the implementation of the dialog defined in the file
	///<c>ResourceConsumptionDialog.cs</c>. It is intended to
	/// be used as a properties dialog of a <see cref='ResourceConsumption'/> 
	/// in SystemDesk.
	///</summary>
	[EntityType(typeof(ResourceConsumption))]	
	[EntityType(typeof(ResourceConsumptionValue))]
	public partial class ResourceConsumptionDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
		#region private members

		/// <summary>
		/// Null until the DataObject setter runs; the Apply handler and the grid handlers read it,
		/// so they depend on that order.
		/// </summary>
		private ResourceConsumptionWrapperBase wrapper;
		/// <summary>
		/// Used by ShowSubDialog; while it is null, no sub-dialog opens.
		/// </summary>
		private IDialogManager dialogManager;

		#endregion

		#region constructor

		public ResourceConsumptionDialog()
			: base()
		{
			this.InitializeComponent();

			// buttons ok, cancel, apply and help don't check
			// inputs while their Click event is handled.
			base.CausesValidation = false;

			// memory section data grid buttons
			this.gridButtonControlMemorySections.NewClicked += new EventHandler(this.OnMemorySectionNewClicked);
			this.gridButtonControlMemorySections.DeleteClicked += new EventHandler(this.OnMemorySectionDeleteClicked);
			this.gridButtonControlMemorySections.PropertiesClicked += new EventHandler(this.OnMemorySectionPropertiesClicked);

		}
		#endregion

		#region public methods and properties

		public override object DataObject
		{
			// value must be an IEntityId. The pool's OpenDialog returns the entity to edit for
			// that id, and CreateWrapper picks the wrapper type from that entity's runtime class.
			set
			{
				// initialize the dialog controls 
				this.wrapper = ResourceConsumptionWrapperBase.CreateWrapper((NamedEntity)((IPoolDialogHelper)NamedEntity.Pool).OpenDialog((IEntityId)value, null));

				// the memory sections are the grid data source
				this.gridButtonControlMemorySections.Grid.DataSource = this.wrapper.MemorySections as IList;

				// the grid is read-only if the synchronized properties are not writable
				this.gridButtonControlMemorySections.ReadOnlyState(!wrapper.EditableEntity.CheckIsSynchronizedPropertyWritable());

				// The base dialog receives the wrapper, not the raw id.
				base.DataObject = wrapper;
			}
		}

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
		/// Always returns null, and assignments are ignored.
		/// </summary>
		public IValidationManager ValidationManager
		{
			get
			{
				return null;
			}
			set
			{
				return;
			}
		}
		#endregion

		#region protected methods and properties

		public override DialogResult ShowSubDialog(object entity)
		{
			// Without a dialog manager, no sub-dialog is shown and Cancel is returned.
			if (DialogManager != null)
				return dialogManager.ShowDialog(entity, this);
			else
				return DialogResult.Cancel;
		}

		public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			((IPoolDialogHelper)NamedEntity.Pool).CancelDialog();
			// The pool's CancelDialog runs before the base cancel handling.
			base.OnButtonCancelClicked(sender, e);
		}

		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			// The base accept handling runs first. CancelDialog is called on the pool only when
			// that handling returns true, and the same flag is returned unchanged.
			bool isOkClicked = base.OnButtonAcceptClicked(sender, e);
			if (isOkClicked)
				((IPoolDialogHelper)NamedEntity.Pool).CancelDialog();

			return isOkClicked;
		}

		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			// An invalid wrapper goes to the base apply handler instead, so the pool's ApplyDialog
			// is not called.
			if (!wrapper.IsValid)
			{
				base.OnButtonApplyClicked(sender, e);
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					Cursor.Show();

					((IPoolDialogHelper)NamedEntity.Pool).ApplyDialog();

					// After a successful apply, the Apply button is disabled and the caption is
					// refreshed from the wrapper.
					this.ButtonApply.Enabled = false;
					this.Text = wrapper.DialogCaption;

				}
				finally
				{
					// Runs even if ApplyDialog throws, so the wait cursor is always reset.
					Cursor.Current = Cursors.Default;
				}
			}
		}

		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			// The help context depends on the selected tab. General uses page 686 and Memory
			// Sections uses 687, both under modal 730, and any other tab falls back to modal 130
			// with page 361.
			int modalId = 730;
			int pageId;

			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				pageId = 686;
			}
			else if (tabControlInternal.SelectedTab == tabPageMemorySections)
			{
				pageId = 687;
			}
			else
			{
				// unknown tab page
				modalId = 130;
				pageId = 361;
			}

			IHelpContext helpCtx = HelpManager.CreateHelpContext(
				101, modalId, pageId);

			// A null context is skipped, so no help is shown in that case.
			if (helpCtx != null)
			{
				helpCtx.Show();
			}
		}
		#endregion

		/////////////////////////////////////////////////////
		// internal methods
		/////////////////////////////////////////////////////

		private void OnMemorySectionNewClicked(object sender, System.EventArgs e)
		{
			// The new section is added to the entity before the sub-dialog opens, and the dialog
			// result is ignored. This method does not remove the section when the sub-dialog is
			// cancelled.
			ShowSubDialog(this.wrapper.CreateNewMemorySection());
			// Clearing DataSource before reassigning the same list makes the grid rebind and pick
			// up rows added or removed; RefreshData then reloads the view.
			this.gridButtonControlMemorySections.Grid.DataSource = null;
			this.gridButtonControlMemorySections.Grid.DataSource = wrapper.MemorySections as IList;
			this.gridButtonControlMemorySections.View.RefreshData();
		}

		private void OnMemorySectionDeleteClicked(object sender, System.EventArgs e)
		{
			// Acts only when exactly one row is selected, and does nothing for none or several.
			// SelectedDataSourceIndex maps that row to its position in MemorySections, and the
			// element there is deleted.
			if (this.gridButtonControlMemorySections.View.SelectedRowsCount == 1)
			{
				((BaseElement)(((IList)wrapper.MemorySections)[this.gridButtonControlMemorySections.SelectedDataSourceIndex])).Delete();

				this.gridButtonControlMemorySections.Grid.DataSource = null;
				this.gridButtonControlMemorySections.Grid.DataSource = wrapper.MemorySections as IList;
				this.gridButtonControlMemorySections.View.RefreshData();
			}
		}

		private void OnMemorySectionPropertiesClicked(object sender, System.EventArgs e)
		{
			// Same single-row rule as delete. The grid is rebound afterwards because edits in the
			// sub-dialog can change what it shows.
			if (this.gridButtonControlMemorySections.View.SelectedRowsCount == 1)
			{
				ShowSubDialog(((IList)wrapper.MemorySections)[this.gridButtonControlMemorySections.SelectedDataSourceIndex]);
				this.gridButtonControlMemorySections.Grid.DataSource = null;
				this.gridButtonControlMemorySections.Grid.DataSource = wrapper.MemorySections as IList;
				this.gridButtonControlMemorySections.View.RefreshData();
			}
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// internal base class
	//////////////////////////////////////////////////////////////////////////
	internal abstract class ResourceConsumptionWrapperBase : NamedEntityWrapper<NamedEntity>
	{
		//////////////////////////////////////////////////////////////////////////
		// access to internal wrapped datum
		//////////////////////////////////////////////////////////////////////////
		internal abstract NamedEntity CreateNewMemorySection();

		/// <summary>
		/// The dialog binds this list to the grid and indexes it with the grid's
		/// SelectedDataSourceIndex, so its order must match the rows shown.
		/// </summary>
		internal abstract IEntityList MemorySections { get; }

		//////////////////////////////////////////////////////////////////////////
		// constructor
		//////////////////////////////////////////////////////////////////////////
		protected ResourceConsumptionWrapperBase(NamedEntity resConsumption)
			: base(resConsumption)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		// helper methods
		//////////////////////////////////////////////////////////////////////////
		internal static ResourceConsumptionWrapperBase CreateWrapper(NamedEntity resConsumptionValue)
		{
			// Any other type is cast to ResourceConsumptionValue and throws InvalidCastException
			// if it is not one.
			SoftwareSystems.Implementation.ResourceConsumption resConsumption = resConsumptionValue as SoftwareSystems.Implementation.ResourceConsumption;
			if (resConsumption != null)
				return new ResourceConsumptionWrapper(resConsumption);
			else
				return new ResourceConsumptionValueWrapper((ResourceConsumptionValue)resConsumptionValue);
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// ResourceConsumptionValue Wrapper
	//////////////////////////////////////////////////////////////////////////
	internal class ResourceConsumptionValueWrapper : ResourceConsumptionWrapperBase
	{
		//////////////////////////////////////////////////////////////////////////
		// constructor
		//////////////////////////////////////////////////////////////////////////
		public ResourceConsumptionValueWrapper(ResourceConsumptionValue entity)
			: base(entity)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		// access methods
		//////////////////////////////////////////////////////////////////////////
		internal override NamedEntity CreateNewMemorySection()
		{
			// Adds the new section to the value entity right away and returns it, so the caller
			// can open it in a sub-dialog.
			return ((ResourceConsumptionValue)EditableEntity).AddNewMemorySection();
		}

		internal override IEntityList MemorySections
		{
			get { return ((ResourceConsumptionValue)EditableEntity).MemorySections; }
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// ResourceConsumption Wrapper
	//////////////////////////////////////////////////////////////////////////
	internal class ResourceConsumptionWrapper : ResourceConsumptionWrapperBase
	{
		//////////////////////////////////////////////////////////////////////////
		// constructor
		//////////////////////////////////////////////////////////////////////////
		public ResourceConsumptionWrapper(ResourceConsumption entity)
			: base(entity)
		{
		}

		//////////////////////////////////////////////////////////////////////////
		// access methods
		//////////////////////////////////////////////////////////////////////////
		internal override NamedEntity CreateNewMemorySection()
		{
			// Same as the value wrapper, but on a ResourceConsumption entity.
			return ((ResourceConsumption)EditableEntity).AddNewMemorySection();
		}

		internal override IEntityList MemorySections
		{
			get { return ((ResourceConsumption)EditableEntity).MemorySections; }
		}
	}
}
