/*
 * Provides a tabbed properties dialog for a runnable entity. The General tab holds the symbol, a
 * read-only category, a concurrency flag and an address-method selector. Other tabs hold grids for
 * triggers, data accesses, calibration accesses, operations, mode switch access, wait points and
 * exclusive areas. Setting DataObject gathers related entity ids, asks the element pool for a
 * working copy, wraps it and points every grid's binding source at the wrapper's lists. Grid
 * buttons and in-cell combo edits call wrapper methods, then refresh the grid and usually re-read
 * the category. Apply pushes the copy back through the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Presentation element for RunnableValueElement
	/// </summary>
	[EntityType(typeof(RunnableValue))]
    public class RunnableValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
		#region Instance fields

		/// <summary>
		/// Working copy returned by the pool's OpenDialog in the DataObject setter. InitDialog
		/// wraps it, and the address-method selection dialog reads the project library from it.
		/// </summary>
		BaseElement entityCopy;

		/// <summary>
		/// Pool helper taken from BaseElement.Pool when DataObject is set. Cancel, Accept and Apply
		/// all call it, so those buttons rely on DataObject having been assigned first.
		/// </summary>
		IPoolDialogHelper iPool = null;

		/// <summary>
		/// Wrapper around entityCopy that every grid handler reads and changes. Many handlers test
		/// it for null because the controls and their events exist before DataObject is set.
		/// </summary>
		RunnableValueEntityWrapper editableEntity;
		/// <summary>
		/// Set from outside through DialogManager. It is passed to the selection dialogs and used
		/// by ShowSubDialog, which returns Cancel without showing anything while it is null.
		/// </summary>
		IDialogManager dialogManager;
		/// <summary>
		/// Only stored and returned through the ValidationManager property.
		/// </summary>
		IValidationManager validationManager;

		/// <summary>
		/// Holds the help context created by the most recent click on Help.
		/// </summary>
		IHelpContext helpContext = null;

		/// <summary>
		/// The four combo editors are created in CreateComboBoxEdits. The EditValueChanged handlers
		/// map a chosen item back to a value purely by its position in these editors' item lists.
		/// </summary>
		private RepositoryItemComboBox dataAccessEditAccessType;
		private RepositoryItemComboBox dataAccessEditDirection;
		private RepositoryItemComboBox operationEditMode;
		private RepositoryItemComboBox exlusiveAreaEditType;

		/// <summary>
		/// Designer component container; it owns the binding sources and the error provider, and
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Starts out bound to the wrapper type so that the designer bindings resolve.
		/// SetDataBinding replaces this with the actual wrapper instance.
		/// </summary>
		private CommonBindingSource bindingSourceGeneral;

		private LabelBaseControl labelSymbol;
		private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textControlCategory;
		private LabelBaseControl labelCategory;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textControlSymbolName;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkCanbeInvokedConcurrently;

		private TabPage tabPageTriggers;
		private CommonBindingSource bindingSourceTriggers;
		private GridButtonControl gridTriggers;
		private GridColumn gridTriggerColName;
		private GridColumn gridTriggerColType;
		private GridColumn gridTriggerColModeDisabling;
		private GridColumn gridTriggerColDescription;

		private TabPage tabPageDataAccesses;
		private GridButtonControl gridDataAccess;
        private GridColumn gridDataAccessImage;
        private GridColumn gridDataAccessElementName;
        private GridColumn gridDataAccessType;
		private GridColumn gridDataAccessDirection;
		private GridColumn gridDataAccessDataType;
		private GridColumn gridDataAccessDescription;
		private CommonBindingSource bindingSourceDataAccess;
		private RepositoryItemPictureEdit reposItemTriggerImage;
		private RepositoryItemPictureEdit reposItemDataAccessImage;
		private RepositoryItemPictureEdit reposItemOperationsImage;
		private DevExpress.XtraGrid.Columns.GridColumn gridTriggerColImage;
		private TabPage tabPageCalibration;
		private RepositoryItemPictureEdit reposItemCalibrationAccessImage;
        private TabPage tabPageOperations;
        private TabPage tabPageWaitPoints;
		private TabPage tabPageExclusiveAreas;
		private GridButtonControl gridWaitPoints;
		private GridColumn gridWaitPointsName;
		private GridColumn gridWaitPointsTrigger;
		private GridColumn gridWaitPointsTimeout;
		private GridColumn gridWaitPointsDescription;
		private CommonBindingSource bindingSourceWaitPoints;
		private GridButtonControl gridOperations;
		private GridColumn gridOpsImage;
		private GridColumn gridOpsCalledOps;
		private GridColumn gridOpsInvocation;
		private GridColumn gridOpsTimeOut;
		private GridColumn gridOpsDescription;
		private CommonBindingSource bindingSourceOperations;
		/// <summary>
		/// Gets bindingSourceGeneral as its data source in SetDataBinding, so it reports errors
		/// from the bound wrapper.
		/// </summary>
		private CommonErrorProvider errorProviderSymbol;
		private GridButtonControl gridCalibration;
		private GridColumn gridCalibrationImage;
		private GridColumn gridCalibrationElementName;
		private GridColumn gridCalibrationDataType;
		private GridColumn gridCalibrationDescription;
		private GridButtonControl gridExclAreas;
		private CommonBindingSource bindingSourceCalibration;
		private GridColumn gridExclAreasName;
		private GridColumn gridExclAreasType;
		private GridColumn gridExclAreasDescription;
		private CommonBindingSource bindingSourceExclAreas;
		private GridColumn gridDataAccessPort;
		private GridColumn gridCalibrationPort;
		private GridColumn gridOperationPort;
		private TabPage tabModSwitchAccess;
		/// <summary>
		/// Unlike the other sources, this one gets no item type in the constructor; SetDataBinding
		/// assigns the wrapper's mode declaration group access list to it directly.
		/// </summary>
		private CommonBindingSource bindingModeSwitchAccess;
		private GridButtonControl gridModeSwitchAccess;
		private GridColumn gridModeDeclarationAccessImage;
		private GridColumn gridModeDeclarationAccessPort;
		private GridColumn gridModeDeclarationAccessElement;
		private GridColumn gridModeDeclarationAccessDescription;
		private GridColumn gridDataAccessName;
		private GridColumn gridCalibrationName;
		private GridColumn gridOperationName;
		private GridColumn gridModeDeclarationAccessName;
        /// <summary>
        /// Read-only text box with three buttons: the ellipsis picks an element, delete clears it,
        /// and the local-element button opens the assigned element's dialog. The code enables these
        /// buttons differently depending on whether an element is assigned.
        /// </summary>
        private TextButtonControl textButtonSwAddrMethod;
        private Label label1;
		#endregion


		#region Constructor

		/// <summary>
		/// Constructor of the dialog class 
		/// </summary>
		public RunnableValueDialog()
		{
			// Starts true, so IsValid reports true until an Apply finds the wrapper invalid.
			isValid = true;

			// Must run before everything below, because each later line uses controls that
			// InitializeComponent creates.
			InitializeComponent();
			// With this false, moving focus into the form does not raise validation on the control
			// being left.
			CausesValidation = false;

			// Each binding source gets its item type first, so the grid columns can resolve
			// property names before any entity exists. SetDataBinding later swaps in the real
			// lists.
			bindingSourceGeneral.DataSource = typeof(RunnableValueEntityWrapper);
			bindingSourceDataAccess.DataSource = typeof(DataAccessDetailValueEntityWrapper);
			bindingSourceTriggers.DataSource = typeof(RteEventValueEntityWrapper);
			bindingSourceWaitPoints.DataSource = typeof(WaitPointValueEntityWrapper);
			bindingSourceOperations.DataSource = typeof(OperationAccessDetailValueEntityWrapper);		
			bindingSourceCalibration.DataSource = typeof(CalibrationAccessDetailValueEntityWrapper);

			// Grids bind to the binding sources rather than to the lists, so a later change of a
			// source's DataSource reaches the grid without rebinding it.
			gridDataAccess.Grid.DataSource = bindingSourceDataAccess;
			gridTriggers.Grid.DataSource = bindingSourceTriggers;
			gridWaitPoints.Grid.DataSource = bindingSourceWaitPoints;
			gridOperations.Grid.DataSource = bindingSourceOperations;
			gridModeSwitchAccess.Grid.DataSource = bindingModeSwitchAccess;
			gridExclAreas.Grid.DataSource = bindingSourceExclAreas;
			gridCalibration.Grid.DataSource = bindingSourceCalibration;

			// Six grids show New, New2 and Delete buttons; the wait points grid keeps its designer
			// setting.
			gridTriggers.ButtonContent = ButtonContentState.NewOrNew2OrDelete;
			gridModeSwitchAccess.ButtonContent = ButtonContentState.NewOrNew2OrDelete;
			gridOperations.ButtonContent = ButtonContentState.NewOrNew2OrDelete;
			gridExclAreas.ButtonContent = ButtonContentState.NewOrNew2OrDelete;
			gridDataAccess.ButtonContent = ButtonContentState.NewOrNew2OrDelete;
			gridCalibration.ButtonContent = ButtonContentState.NewOrNew2OrDelete;

			labelCategory.Text = EntitiesSoftwareSystemsPresentationResources.CategoryLabel;
			labelSymbol.Text = EntitiesSoftwareSystemsPresentationResources.SymbolLabel;
			checkCanbeInvokedConcurrently.Text = EntitiesSoftwareSystemsPresentationResources.InvokedConcurrentlyCheckBoxLabel;

			// The combo editors are created before the handlers are attached because
			// AttachEventHandlers subscribes to their EditValueChanged events. In the opposite
			// order those fields would still be null and the subscription would throw.
			CreateComboBoxEdits();
			AttachEventHandlers();
            // The selection button shows a glyph, taken from the default image of a ProjectLibrary
            // element.
            this.textButtonSwAddrMethod.ButtonKind = ButtonPredefines.Glyph;
            this.textButtonSwAddrMethod.ButtonControl.Image = (Image)BaseElement.DefaultImageOfElement<ProjectLibrary>();
		}
		#endregion

		/// <summary>
		/// Result of the last Apply: false when the wrapper reported itself invalid, true after a
		/// successful apply.
		/// </summary>
		bool isValid;

		/// <summary>
		/// Sets which of the Access and Direction columns can be edited for the focused row. For a
		/// variable row, Access follows the entity's writable check and Direction is locked. For
		/// any other kind, the two swap. With no accessed element, or an event message, both are
		/// locked. An index out of range, such as -1 when no row is focused, leaves the previous
		/// settings in place.
		/// </summary>
		private void GridDataAccess_FocusedRowChanged(object sender, EventArgs e)
		{
			int dataAccessIndex = gridDataAccess.SelectedDataSourceIndex;

			if (editableEntity != null && editableEntity.DataAccessList != null &&
				0 <= dataAccessIndex && dataAccessIndex < editableEntity.DataAccessList.Count)
			{
				DataAccessDetailValueEntityWrapper entityWrapper = editableEntity.DataAccessList[dataAccessIndex];
				// The negated cast test is true only when the accessed element is not an
				// EventMessageValue, so event message rows fall to the else branch and both
				// columns are locked.
				if (entityWrapper.AccessedElement != null && !(entityWrapper.AccessedElement as EventMessageValue != null))
				{
					if (entityWrapper.WrappedEntityType == DataAccessType.variable)
					{
						gridDataAccessType.OptionsColumn.AllowEdit = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
						gridDataAccessDirection.OptionsColumn.AllowEdit = false;
					}
					else
					{
						gridDataAccessType.OptionsColumn.AllowEdit = false;
						gridDataAccessDirection.OptionsColumn.AllowEdit = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
					}
				}
				else
				{
					gridDataAccessType.OptionsColumn.AllowEdit = false;
					gridDataAccessDirection.OptionsColumn.AllowEdit = false;
				}
			}		
		}

		/// <summary>
		/// Lets the Invocation and Timeout cells of the focused operation row be edited according
		/// to the entity's writable check. For a null row wrapper only Invocation is locked, and an
		/// out-of-range index changes nothing.
		/// </summary>
		private void GridOperations_FocusedRowChanged(object sender, EventArgs e)
		{
			int operationIndex = gridOperations.SelectedDataSourceIndex;

			if (editableEntity != null && editableEntity.Operations != null &&
				0 <= operationIndex && operationIndex < editableEntity.Operations.Count)
			{
				OperationAccessDetailValueEntityWrapper entityWrapper = editableEntity.Operations[operationIndex];
				if (entityWrapper != null)
				{
					gridOpsInvocation.OptionsColumn.AllowEdit = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
					gridOpsTimeOut.OptionsColumn.AllowEdit = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
				}
				else
				{
					gridOpsInvocation.OptionsColumn.AllowEdit = false;
				}
			}		
		}

		/// <summary>
		/// Lets the Type cell of the focused exclusive area row be edited according to the entity's
		/// writable check, and locks it for a null row wrapper. An out-of-range index leaves the
		/// column as it was.
		/// </summary>
		private void ExclusiveAreaEditType_FocusedChanged(object sender, EventArgs e)
		{
			int exclusiveAreaIndex = gridExclAreas.SelectedDataSourceIndex;

			if (editableEntity != null && editableEntity.ExlusiveAreas != null &&
				0 <= exclusiveAreaIndex && exclusiveAreaIndex < editableEntity.ExlusiveAreas.Count)
			{
				UsedExclusiveAreaDetailEntityWrapper entityWrapper = editableEntity.ExlusiveAreas[exclusiveAreaIndex];
				if (entityWrapper != null)
				{
					gridExclAreasType.OptionsColumn.AllowEdit = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
				}
				else
				{
					gridExclAreasType.OptionsColumn.AllowEdit = false;
				}
			}		
		}

		/// <summary>
		/// Writes the chosen access kind back to the selected data access, for variable rows only.
		/// Choosing the third item, at index 2, stores "Explicit, Implicit". Afterwards the
		/// Category box is re-read from the wrapper and the grid refreshed, so the read-only text
		/// shows what the wrapper now reports.
		/// </summary>
		private void DataAccessEditAccessType_EditValueChanged(object sender, System.EventArgs e)
		{
			int accessIndex = this.gridDataAccess.SelectedDataSourceIndex;
			// The sender is the in-place ComboBoxEdit that the grid created from the repository
			// item, which is why SelectedIndex is read from it.
			int selectedIndex = (sender as ComboBoxEdit).SelectedIndex;

			if (editableEntity != null && editableEntity.DataAccessList != null && 
				0 <= accessIndex && accessIndex < editableEntity.DataAccessList.Count)
			{
				List<DataAccessDetailValueEntityWrapper> entityList = editableEntity.DataAccessList;
				if (entityList[accessIndex].WrappedEntityType == DataAccessType.variable)
				{
					// The indices follow the item order set in CreateComboBoxEdits: 0 is Explicit,
					// 1 is Implicit and 2 is both. Any other index, such as -1, leaves Access
					// unchanged.
					if (selectedIndex == 0)
						entityList[accessIndex].Access = "Explicit";
					else if (selectedIndex == 1)
						entityList[accessIndex].Access = "Implicit";
					else if (selectedIndex == 2)
						entityList[accessIndex].Access = "Explicit, Implicit";
				}
			}

			textControlCategory.Text = editableEntity.Category;
			gridDataAccess.View.RefreshData();
		}

		/// <summary>
		/// Writes the chosen direction to the selected data access, for parameter rows only. Index
		/// 0 stores "Read", 1 stores "Write" and 2 stores "Read, Write"; any other index changes
		/// nothing.
		/// </summary>
		private void DataAccessEditDirection_EditValueChanged(object sender, System.EventArgs e)
		{
			int accessIndex = this.gridDataAccess.SelectedDataSourceIndex;
			int selectedIndex = (sender as ComboBoxEdit).SelectedIndex;

			if (editableEntity != null && editableEntity.DataAccessList != null &&
				0 <= accessIndex && accessIndex < editableEntity.DataAccessList.Count)
			{
				List<DataAccessDetailValueEntityWrapper> entityList = editableEntity.DataAccessList;
				if (entityList[accessIndex].WrappedEntityType == DataAccessType.parameter)
				{
					if (selectedIndex == 0)
						entityList[accessIndex].Direction = "Read";
					else if (selectedIndex == 1)
						entityList[accessIndex].Direction = "Write";
					else if (selectedIndex == 2)
						entityList[accessIndex].Direction = "Read, Write";
				}
			}
		}

		/// <summary>
		/// Maps by position: index 0 stores CanEnter and index 1 stores Within. This relies on the
		/// combo listing UsesString before RunsInString in CreateComboBoxEdits.
		/// </summary>
		private void ExclAreasType_EditValueChanged(object sender, System.EventArgs e)
		{
			int exclAreaIndex = this.gridExclAreas.SelectedDataSourceIndex;
			int selectedIndex = (sender as ComboBoxEdit).SelectedIndex;

			if (editableEntity != null && editableEntity.ExlusiveAreas != null && 
				0 <= exclAreaIndex && exclAreaIndex < editableEntity.ExlusiveAreas.Count)
			{
				List<UsedExclusiveAreaDetailEntityWrapper> entityList = 
					editableEntity.ExlusiveAreas;
				if (selectedIndex == 0)
					entityList[exclAreaIndex].Type = ExclusiveAreaUsageEnum.CanEnter.ToString();
				else if (selectedIndex == 1)
					entityList[exclAreaIndex].Type = ExclusiveAreaUsageEnum.Within.ToString();
			}
		}

		/// <summary>
		/// Index 0 stores Synchronous; every other index, including -1, stores Asynchronous. The
		/// category is re-read afterwards from the wrapper.
		/// </summary>
		private void OperationsMode_EditValueChanged(object sender, System.EventArgs e)
		{
			int opsIndex = this.gridOperations.SelectedDataSourceIndex;
			int selectedIndex = (sender as ComboBoxEdit).SelectedIndex;

			if (editableEntity != null && editableEntity.Operations != null && 
				0 <= opsIndex && opsIndex < editableEntity.Operations.Count)
			{
				List<OperationAccessDetailValueEntityWrapper> entityList = editableEntity.Operations;
				if (selectedIndex == 0)
					entityList[opsIndex].Invocation = OperationAccessTypeEnum.Synchronous.ToString();
				else
					entityList[opsIndex].Invocation = OperationAccessTypeEnum.Asynchronous.ToString();				
			}

			textControlCategory.Text = editableEntity.Category;
		}
		/// <summary>
		/// Acts only on a single selected row. The wrapper resolves the trigger event at the
		/// selected index, the event's own dialog is opened, and the grid is refreshed afterwards
		/// to show any changes made there.
		/// </summary>
		private void OnShowTriggerPropertyDialog(object sender, System.EventArgs e)
		{
			if (gridTriggers.View.SelectedRowsCount == 1)
			{
				RteEventValue eventValue = editableEntity.PropertiesOfRteEvent(
					this.gridTriggers.SelectedDataSourceIndex);
				if (eventValue != null)
				{
					ShowSubDialog(eventValue);
				}
				gridTriggers.View.RefreshData();
			}
		}
		/// <summary>
		/// Generic Properties handler, attached to the mode switch access grid. It reaches the list
		/// behind the sender grid's binding source, requires the selected index to be below Count,
		/// and opens the dialog for the item's ObjectForDialog. Every list item must therefore be
		/// an IDialogAvailable, or the cast throws.
		/// </summary>
		private void OnShowPropertyDialog(object sender, System.EventArgs e)
		{
			GridButtonControl gridButtonControl = sender as GridButtonControl;
			if (gridButtonControl != null && gridButtonControl.View.SelectedRowsCount == 1)
			{
				IList entityList =
					((CommonBindingSource)gridButtonControl.Grid.DataSource).DataSource as IList;
				if (entityList != null && entityList.Count > gridButtonControl.SelectedDataSourceIndex)
				{
					ShowSubDialog(((IDialogAvailable)
						entityList[gridButtonControl.SelectedDataSourceIndex]).ObjectForDialog);
				}
			}
		}

		/// <summary>
		/// For a single selected row, the wrapper returns the element the access points to and a
		/// dialog is opened for it. The category and the grid are then refreshed, because the edit
		/// may have changed what they show.
		/// </summary>
		private void OnShowDataAccessPropertyDialog(object sender, System.EventArgs e)
		{
			if (gridDataAccess.View.SelectedRowsCount == 1)
			{
				int index = gridDataAccess.SelectedDataSourceIndex;
				DataAccessType? accessType;
				BaseElement accessedElement =
					editableEntity.PropertiesOfAccessedElement(index, out accessType);
				if (accessedElement != null)
				{
					ShowSubDialog(accessedElement);
				}

				textControlCategory.Text = editableEntity.Category;
				gridDataAccess.View.RefreshData();
			}
		}

		/// <summary>
		/// Opens the dialog for the wait point behind the single selected row, then re-reads the
		/// category and refreshes the grid.
		/// </summary>
		private void OnShowWaitPointPropertyDialog(object sender, EventArgs e)
		{
			if (gridWaitPoints.View.SelectedRowsCount == 1)
			{
				WaitPointValue waitPointValue = editableEntity.PropertiesOfWaitPoint(
					this.gridWaitPoints.SelectedDataSourceIndex);
				if (waitPointValue != null)
				{
					ShowSubDialog(waitPointValue);
				}
				textControlCategory.Text = editableEntity.Category;
				gridWaitPoints.View.RefreshData();
			}		
		}

		/// <summary>
		/// Opens the dialog for the operation behind the single selected row and refreshes the
		/// grid. The category is re-read after the block, even when no row was handled.
		/// </summary>
		private void OnShowOperationsPropertyDialog(object sender, EventArgs e)
		{
			if (gridOperations.View.SelectedRowsCount == 1 && editableEntity != null)
			{
				OperationValue opsValue;
				int selectedIndex = gridOperations.SelectedDataSourceIndex;

				opsValue = editableEntity.PropertiesOfOperation(selectedIndex);

				if (opsValue != null)
				{
					ShowSubDialog(opsValue);
				}

				gridOperations.View.RefreshData();
			}

			textControlCategory.Text = editableEntity.Category;
		}
		
		/// <summary>
		/// The access kind reported by the wrapper chooses the target. For a variable, the access
		/// is cast to a port calibration access and its associated calibration element is shown.
		/// For a parameter, it is cast to an IBCalibrationAccessDetailValue and its associated
		/// parameter is shown. A failed cast or a null association opens nothing.
		/// </summary>
		private void OnShowCalibrationAccessPropertyDialog(object sender, EventArgs e)
		{
			if (editableEntity != null && gridCalibration.View.SelectedRowsCount == 1)
			{
				int index = gridCalibration.SelectedDataSourceIndex;
				CalibrationAccessDetailValue elementValue = null;
				CalibrationParameterType? calElementAccessType = null;
				elementValue = editableEntity.PropertiesOfCalibrationAccess(index,
					ref calElementAccessType);

				if (calElementAccessType == CalibrationParameterType.variable)
				{
					PortCalibrationAccessDetailValue portCalibrationAccess = 
						elementValue as PortCalibrationAccessDetailValue;
					CalibrationElementValue calElementValue = null;

					if (portCalibrationAccess != null)
					{
						if (portCalibrationAccess.AssociatedCalibrationParameter != null)
						{
							calElementValue =
								portCalibrationAccess.AssociatedCalibrationParameter;
						}
					}
					if (calElementValue != null)
					{
						ShowSubDialog(calElementValue);
					}
				}
				else if (calElementAccessType == CalibrationParameterType.parameter)
				{
					IBCalibrationAccessDetailValue iBCalibrationAccess =
						elementValue as IBCalibrationAccessDetailValue;
					if (iBCalibrationAccess != null)
					{
						IBCalibrationParameterValue iBCalibrationParameter =
							iBCalibrationAccess.AssociatedCalibrationParameter;
						if (iBCalibrationParameter != null)
						{
							ShowSubDialog(iBCalibrationParameter);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the dialog for the exclusive area behind the single selected row and refreshes the
		/// grid.
		/// </summary>
		private void OnShowExclusiveAreaPropertyDialog(object sender, EventArgs e)
		{
			if (gridExclAreas.View.SelectedRowsCount == 1 && editableEntity != null)
			{
				Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea exclArea;
				int selectedIndex = gridExclAreas.SelectedDataSourceIndex;
				exclArea = editableEntity.PropertiesOfExclusiveArea(selectedIndex);

				if (exclArea != null)
				{
					ShowSubDialog(exclArea);
				}

				gridExclAreas.View.RefreshData();
			}
		}

		/// <summary>
		/// Opens the trigger selection dialog 25 pixels right of and below this dialog's corner. On
		/// OK with a selection, the whole selection is handed to SetTriggerEvents. The grid is
		/// refreshed whether or not the user confirmed.
		/// </summary>
		private void OnAddTriggerClicked(object sender, System.EventArgs e)
		{
			if (editableEntity != null)
			{
				using (TriggerEventValueSelectionDialog dlg = new TriggerEventValueSelectionDialog(
					editableEntity.EditableEntity, null, dialogManager,
				    TriggerEventValueSelectionDialog.SelectedEventFilter.TriggerEvents))
				{
					dlg.StartPosition = FormStartPosition.Manual;
					dlg.Location = new Point(Location.X + 25, Location.Y + 25);
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK && dlg.SelectedEntityObjects != null)
					{
						editableEntity.SetTriggerEvents(dlg.SelectedEntityObjects);
					}
					gridTriggers.View.RefreshData();
				}
			}
		}

		/// <summary>
		/// Fills a selection dialog's tree from a builder over the entity and expands every node.
		/// On OK it passes the selected interface elements to the wrapper. The refresh sits outside
		/// the null check, so it runs on every click.
		/// </summary>
		private void OnAddModeDeclarationGroupAccessClicked(object sender, System.EventArgs e)
		{
			if (editableEntity != null)
			{
				using (AccessDetailSelectionDialog dlg = new AccessDetailSelectionDialog(575))
				{
					ModeDeclarationGroupValueTreeBuilder builder = new ModeDeclarationGroupValueTreeBuilder(editableEntity.EditableEntity);
					dlg.TreeView.ImageList = builder.TreeNodeImageList;
					dlg.TreeView.Nodes.Add(builder.RootNode);
					builder.RootNode.ExpandAll();

					dlg.StartPosition = FormStartPosition.Manual;
					dlg.Location = new Point(Location.X + 25, Location.Y + 25);

					DialogResult dlgResult = dlg.ShowDialog();
					if (dlgResult == DialogResult.OK)
					{
						editableEntity.SetSetModeDeclarationAccessDetails(dlg.GetSelectedInterfaceElements());
					}
				}
			}
			gridModeSwitchAccess.View.RefreshData();
		}

		/// <summary>
		/// Opens the data access selection dialog, offset like the others. On OK with a selection,
		/// the wrapper takes it through SetDataAccesses. The category and grid are then refreshed.
		/// </summary>
		private void OnAddDataAccessClicked(object sender, System.EventArgs e)
		{
            if (editableEntity != null)
            {
                using (DataAccessValueSelectionDialog dlg = new DataAccessValueSelectionDialog(
                                  editableEntity.EditableEntity, 
								  dialogManager))
				{
					dlg.StartPosition = FormStartPosition.Manual;
					dlg.Location = new Point(Location.X + 25, Location.Y + 25);
					DialogResult dlgResult = dlg.ShowDialog();
					if (dlgResult == DialogResult.OK && dlgResult == DialogResult.OK && dlg.SelectedEntityObjects != null)
					{
						editableEntity.SetDataAccesses(dlg.SelectedEntityObjects);
					}
				}
			}

			textControlCategory.Text = editableEntity.Category;
			gridDataAccess.View.RefreshData();
		}

		/// <summary>
		/// Opens the calibration access selection dialog, passing false as its third argument. On
		/// OK with a selection, the wrapper takes it through SetCalibrationAccesses, and the grid
		/// is refreshed inside the using block.
		/// </summary>
		private void OnAddCalibrationParamClicked(object sender, System.EventArgs e)
		{
            if (editableEntity != null)
            {
                using (CalibrationAccessValueSelectionDialog calSelDlg = new CalibrationAccessValueSelectionDialog(
									editableEntity.EditableEntity, 
									dialogManager,
									false))
				{
					calSelDlg.StartPosition = FormStartPosition.Manual;
					calSelDlg.Location = new Point(Location.X + 25, Location.Y + 25);
					DialogResult dlgResult = calSelDlg.ShowDialog();

					if (dlgResult == DialogResult.OK && calSelDlg.SelectedEntityObjects != null)
					{
						editableEntity.SetCalibrationAccesses(calSelDlg.SelectedEntityObjects);
					}

					gridCalibration.View.RefreshData();
				}
			}
		}

		/// <summary>
		/// The wrapper creates the new wait point, and its dialog opens at once so it can be filled
		/// in. If no wait point comes back, no dialog opens, but the category and grid are still
		/// refreshed.
		/// </summary>
		private void OnNewWaitPointClicked(object sender, EventArgs e)
		{			
			WaitPointValue waitPointValue = null;
			if (editableEntity != null)
			{
				waitPointValue = editableEntity.AddNewWaitPoint();
			}
			if (waitPointValue != null)
			{
				ShowSubDialog(waitPointValue);
			}
			textControlCategory.Text = editableEntity.Category;
			gridWaitPoints.View.RefreshData();
		}

		/// <summary>
		/// Opens the operation selection dialog. On OK the selected objects go to
		/// SetOperationAccesses. The category and grid are refreshed whatever the result.
		/// </summary>
		private void OnAddOperation(object sender, System.EventArgs e)
		{
            using (OperationAccessValueSelectionDialog dlg = new OperationAccessValueSelectionDialog(
                                        editableEntity.EditableEntity, 
										dialogManager))
			{
				dlg.StartPosition = FormStartPosition.Manual;
				dlg.Location = new Point(Location.X + 25, Location.Y + 25);
				DialogResult dlgResult = dlg.ShowDialog();

				if (dlgResult == DialogResult.OK)
				{
					editableEntity.SetOperationAccesses(dlg.SelectedEntityObjects);
				}

				textControlCategory.Text = editableEntity.Category;
				gridOperations.View.RefreshData();
			}
		}
		
		/// <summary>
		/// Opens the exclusive area selection dialog. On OK the selection replaces the current set
		/// instead of being merged with it. The grid reloads its whole data source afterwards,
		/// since the list it shows may have been cleared and rebuilt.
		/// </summary>
		private void OnAddExclusiveAreaDetailClicked(object sender, System.EventArgs e)
		{
            if (editableEntity != null)
            {
				using (ExclusiveAreaSelectionDialog dlg = new ExclusiveAreaSelectionDialog(
                                        editableEntity.EditableEntity, 
                                        dialogManager))
				{
					dlg.StartPosition = FormStartPosition.Manual;
					dlg.Location = new Point(Location.X + 25, Location.Y + 25);
					dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						// Both the entity's used-area details and the wrapper's list are cleared,
						// so that the two stay in step before each non-null selected area is added
						// again.
						editableEntity.EditableEntity.ClearUsedExclusiveAreaDetails();
						editableEntity.ExlusiveAreas.Clear();

						foreach (Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea excluAreaValue in dlg.SelectedExclusiveAreas)
						{
							if (excluAreaValue != null)
								editableEntity.AddUsedExclusiveAreaDetail(excluAreaValue);
						}
					}
					gridExclAreas.Grid.RefreshDataSource();
				}
			}
		}

		/// <summary>
		/// Removes the trigger at the grid's selected index through the wrapper, then refreshes the
		/// grid.
		/// </summary>
		private void OnRemoveTriggerClicked(object sender, System.EventArgs e)
		{
			if (editableEntity != null)
			{
				int trigIndex = this.gridTriggers.SelectedDataSourceIndex;
				editableEntity.RemoveTrigger(trigIndex);
			}

			gridTriggers.View.RefreshData();
		}

		/// <summary>
		/// Removes the wait point only when exactly one row is selected, then re-reads the category
		/// and refreshes the grid.
		/// </summary>
		private void OnDeleteWaitPointClicked(object sender, EventArgs e)
		{
			if (editableEntity != null && gridWaitPoints.View.SelectedRowsCount == 1)
			{
				editableEntity.RemoveWaitPoint(gridWaitPoints.SelectedDataSourceIndex);
			}
			textControlCategory.Text = editableEntity.Category;
			gridWaitPoints.View.RefreshData();
		}
		/// <summary>
		/// Removes the selected operation when exactly one row is selected, then re-reads the
		/// category and refreshes the grid.
		/// </summary>
		private void OnRemoveOperationClicked(object sender, System.EventArgs e)
		{
			if (editableEntity != null && gridOperations.View.SelectedRowsCount == 1)
			{
				editableEntity.RemoveOperation(gridOperations.SelectedDataSourceIndex);
			}
			textControlCategory.Text = editableEntity.Category;
			gridOperations.View.RefreshData();
		}

		/// <summary>
		/// Generic Delete handler, attached to the mode switch access grid. It passes the selected
		/// index and the list behind the sender grid to DeleteListChild, then refreshes that grid.
		/// </summary>
		private void OnRemoveClicked(object sender, System.EventArgs e)
		{
			GridButtonControl gridButtonControl = sender as GridButtonControl;
			if (gridButtonControl != null && gridButtonControl.View.SelectedRowsCount == 1)
			{
				IList entityList =
					((CommonBindingSource)gridButtonControl.Grid.DataSource).DataSource as IList;
				if (entityList != null && entityList.Count > gridButtonControl.SelectedDataSourceIndex)
				{
					editableEntity.DeleteListChild(gridButtonControl.SelectedDataSourceIndex, entityList);
					gridModeSwitchAccess.View.RefreshData();
				}
			}
		}

		/// <summary>
		/// Removes the selected data access when exactly one row is selected, then re-reads the
		/// category and refreshes the grid.
		/// </summary>
		private void OnRemoveAccessClicked(object sender, EventArgs e)
		{
			if (editableEntity != null && gridDataAccess.View.SelectedRowsCount == 1)
			{
				int index = gridDataAccess.SelectedDataSourceIndex;
				editableEntity.RemoveAccessDetail(index);
			}
			
			textControlCategory.Text = editableEntity.Category;
			gridDataAccess.View.RefreshData();
		}

		/// <summary>
		/// Removes the selected exclusive area detail when exactly one row is selected, then
		/// refreshes the grid.
		/// </summary>
		private void OnRemoveExclusiveAreaDetailClicked(object sender, EventArgs e)
		{
			if (editableEntity != null && gridExclAreas.View.SelectedRowsCount == 1)
			{
				int index = gridExclAreas.SelectedDataSourceIndex;
				editableEntity.RemoveExclusiveAreaDetail(index);
			}
			
			gridExclAreas.View.RefreshData();
		}

		/// <summary>
		/// Removes the selected calibration access detail when exactly one row is selected, then
		/// refreshes the grid.
		/// </summary>
		private void OnRemoveCalibrationAccessClicked(object sender, EventArgs e)
		{
			if (editableEntity != null && gridCalibration.View.SelectedRowsCount == 1)
			{
				int index = gridCalibration.SelectedDataSourceIndex;
				editableEntity.RemoveCalibrationAccessDetail(index);
			}
			gridCalibration.View.RefreshData();
		}

		private void KeyDown_Action(object sender, KeyEventArgs e)
		{
		}
		#region IEntityDialog Members

		/// <summary>
		/// Set the entity object to be represented by the dialog element.
		/// </summary>
		public override object DataObject
		{
			set
			{
				// Values that are not RunnableValue are ignored, so the dialog keeps whatever it
				// showed before.
				SoftwareSystems.InternalBehaviour.RunnableValue origEntity = value as SoftwareSystems.InternalBehaviour.RunnableValue;
                if (origEntity == null) return;
				// The pool is taken from BaseElement.Pool and cast to the dialog helper interface;
				// the cast throws if the pool does not implement it.
				iPool = (IPoolDialogHelper)BaseElement.Pool;
				// The ids of related elements are gathered from the object GetOriginalForPrefetch
				// returns. If that is null, the list stays empty and OpenDialog receives only the
				// entity.
				SoftwareSystems.InternalBehaviour.RunnableValue origCopy = (SoftwareSystems.InternalBehaviour.RunnableValue)iPool.GetOriginalForPrefetch(origEntity);
				List<IEntityId> similarList = new List<IEntityId>();
				if (origCopy != null)
				{
					if (origCopy.HasLibraryLink)
						similarList.Add(origCopy.LibraryElementLink);
					// When the owner is an InternalBehaviourEntityValue, the list gains the owner,
					// the owner's owner, its exclusive areas, its events with their disabled mode
					// targets, and both kinds of calibration parameters with their arrays and
					// wrapped variables.
					torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue ibe = origCopy.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue;
					if (ibe != null)
					{
						similarList.Add(ibe);
						similarList.Add(ibe.Owner);
						similarList.AddRange(ibe.ExclusiveAreas);
						similarList.AddRange(ibe.RteEvents);
						foreach (RteEventValue rteeValue in ibe.RteEvents)
						{
							similarList.AddRange(rteeValue.DisabledModes.AliveTargets);
						}
						similarList.AddRange(ibe.SharedCalibrationParameters);
						foreach (IBCalibrationParameterValue ibcValue in ibe.SharedCalibrationParameters)
						{
							similarList.Add(ibcValue.CalibrationArray);
							similarList.Add(ibcValue.CalibrationArray.WrappedVariable);

						}
						similarList.AddRange(ibe.PerInstanceCalibrationParameters);
						foreach (IBCalibrationParameterValue ibcValue in ibe.PerInstanceCalibrationParameters)
						{
							similarList.Add(ibcValue.CalibrationArray);
							similarList.Add(ibcValue.CalibrationArray.WrappedVariable);
						}

					}
					// Each data access contributes itself plus its interface element, the wrapped
					// variable, the data type, the owner two levels up and, for data elements
					// only, the measurement data.
					similarList.AddRange(origCopy.DataAccess);
					foreach (DataAccessDetailValue dataAccessDetailValue in origCopy.DataAccess)
					{
						similarList.Add(dataAccessDetailValue.AssociatedInterfaceElement);
						similarList.Add(dataAccessDetailValue.AssociatedInterfaceElement.WrappedVariable);
						similarList.Add(dataAccessDetailValue.AssociatedInterfaceElement.DataType);
						if(dataAccessDetailValue.AssociatedInterfaceElement as DataElementValue != null)
							similarList.Add(((DataElementValue)dataAccessDetailValue.AssociatedInterfaceElement).MeasurementData);
						similarList.Add(dataAccessDetailValue.AssociatedInterfaceElement.Owner);
						similarList.Add(dataAccessDetailValue.AssociatedInterfaceElement.Owner.Owner);
					}
					similarList.AddRange(origCopy.TriggerEvents);
					similarList.AddRange(origCopy.WaitPoints);
					similarList.AddRange(origCopy.OperationAccess);
					foreach (OperationAccessDetailValue opAccess in origCopy.OperationAccess)
					{
						similarList.Add(opAccess.AssociatedOperation);
						similarList.Add(opAccess.AssociatedOperation.Owner);
						similarList.Add(opAccess.AssociatedOperation.Owner.Owner);
					}
					similarList.AddRange(origCopy.UsedExclusiveAreasDetails);
					similarList.AddRange(origCopy.CalibrationAccess);
					// A calibration access adds a different chain depending on its runtime type:
					// port accesses add the parameter, array, variable, data type and two owners;
					// IBCalibrationAccessDetailValue accesses add the parameter, array, variable
					// and data type.
					foreach (CalibrationAccessDetailValue accessValue in origCopy.CalibrationAccess)
					{
						PortCalibrationAccessDetailValue pcValue =
							accessValue as PortCalibrationAccessDetailValue;
						if (pcValue != null)
						{
							similarList.Add(pcValue.AssociatedCalibrationParameter);
							similarList.Add(pcValue.AssociatedCalibrationParameter.CalibrationArrayValue);
							similarList.Add(pcValue.AssociatedCalibrationParameter.CalibrationArrayValue.WrappedVariable);
							similarList.Add(pcValue.AssociatedCalibrationParameter.CalibrationArrayValue.DataType);
							similarList.Add(pcValue.AssociatedCalibrationParameter.Owner);
							similarList.Add(pcValue.AssociatedCalibrationParameter.Owner.Owner);
						}
						IBCalibrationAccessDetailValue ibValue =
							accessValue as IBCalibrationAccessDetailValue;
						if (ibValue != null)
						{
							similarList.Add(ibValue.AssociatedCalibrationParameter);
							similarList.Add(ibValue.AssociatedCalibrationParameter.CalibrationArray);
							similarList.Add(ibValue.AssociatedCalibrationParameter.CalibrationArray.WrappedVariable);
							similarList.Add(ibValue.AssociatedCalibrationParameter.CalibrationArray.DataType);
						}
					}
					similarList.AddRange(origCopy.ModeDeclarationGroupAccess);
					foreach (ModeDeclarationGroupAccessDetailValue modeDeclAccess in origCopy.ModeDeclarationGroupAccess)
					{
						similarList.Add(modeDeclAccess.AssociatedModeDeclarationGroup);
						similarList.Add(modeDeclAccess.AssociatedModeDeclarationGroup.Owner);
						similarList.Add(modeDeclAccess.AssociatedModeDeclarationGroup.Owner.Owner);
					}
					similarList.AddRange(origCopy.UsedInterRunnableVariablesDetail);
					similarList.Add(origCopy.SwAddrMethod);
				}
				// The pool opens the dialog session for the entity with the collected ids and
				// returns the working copy that all editing uses.
				entityCopy = iPool.OpenDialog(origEntity, similarList) as SoftwareSystems.InternalBehaviour.RunnableValue;
				InitDialog();
			}
		}

		private void InitDialog()
		{
			// The working copy is turned into the wrapper through an explicit conversion. The
			// wrapper has to exist before SetDataBinding, which reads all of its lists.
			editableEntity =
				(RunnableValueEntityWrapper)(entityCopy as SoftwareSystems.InternalBehaviour.RunnableValue);
			base.DataObject = editableEntity;
			SetDataBinding();
			Text = editableEntity.DialogCaption;
		}
		#endregion

		#region Dialog interface implementation

		/// <summary>
		/// Reports the flag set by the last Apply: false after the wrapper rejected its state, true
		/// otherwise.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				return isValid;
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
		/// Delegates to the dialog manager with this dialog as owner. It returns Cancel without
		/// showing anything when no manager is set.
		/// </summary>
		public override DialogResult ShowSubDialog(object entity)
		{
			if (DialogManager != null)
			{
				 return dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;
		}

		/// <summary>
		/// Discards the pool's working session before the base class handles the cancel.
		/// </summary>
		public override void OnButtonCancelClicked(object sender, System.EventArgs e)
		{
			iPool.CancelDialog();
			base.OnButtonCancelClicked(sender, e);
		}

		/// <summary>
		/// The base class handles Accept first. Only when it succeeds is the pool session ended
		/// with CancelDialog; a failed accept leaves the session open so editing can go on.
		/// </summary>
		public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
		{
			bool result = base.OnButtonAcceptClicked(sender, e);
			if (result)
			{
				iPool.CancelDialog();
			}

			return result;
		}

		/// <summary>
		/// If the wrapper is invalid, the flag is cleared, the base handler runs, and nothing is
		/// written through the pool. Otherwise the pool applies the working copy, Apply is disabled
		/// until the next change, and the caption is refreshed.
		/// </summary>
		public override void OnButtonApplyClicked(object sender, System.EventArgs e)
		{
			if (!editableEntity.IsValid)
			{
				isValid = false;
				base.OnButtonApplyClicked(sender, e);   
				return;
			}
			try
			{
				isValid = true;
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				iPool.ApplyDialog();
				base.ButtonApply.Enabled = false;
				Text = editableEntity.DialogCaption;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Picks a help id from the selected tab while keeping the module and page fixed. A tab
		/// that matches none of the listed pages switches to another page and id. The numbers are
		/// passed to HelpManager unchanged.
		/// </summary>
		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int module = 101;
			int pageId = 730;
			int helpId = 0;
            if (this.tabControlInternal.SelectedTab == tabPageGeneral)
			{
				helpId = 530;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageTriggers)
			{
				helpId = 531;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageDataAccesses)
			{
				helpId = 532;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageCalibration)
			{
				helpId = 541;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageOperations)
			{
				helpId = 535;
			}
			else if (this.tabControlInternal.SelectedTab == tabModSwitchAccess)
			{
                helpId = 574;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageWaitPoints)
			{
				helpId = 537;
			}
			else if (this.tabControlInternal.SelectedTab == tabPageExclusiveAreas)
			{
				helpId = 539;
			}
			else
			{
				pageId = 130;
				helpId = 361;
			}
			helpContext = HelpManager.CreateHelpContext(module, pageId, helpId);
			// A null context from HelpManager means no help is shown.
			if (helpContext != null)
				helpContext.Show();
		}

		#endregion

		#region Methods

		#region Update dialog fields

		/// <summary>
		/// Attach event handlers to controls of the dialog.
		/// </summary>
		private void AttachEventHandlers()
		{
			// Called once from the constructor, so each handler is subscribed once. A second call
			// would make every button fire its handler twice.
			gridTriggers.PropertiesClicked += new System.EventHandler(OnShowTriggerPropertyDialog);
			gridWaitPoints.PropertiesClicked += new System.EventHandler(OnShowWaitPointPropertyDialog);
			gridDataAccess.PropertiesClicked += new System.EventHandler(OnShowDataAccessPropertyDialog);
			// The mode switch access grid uses the generic Properties and Delete handlers, which
			// find their list through the sender grid's binding source.
			gridModeSwitchAccess.PropertiesClicked += new System.EventHandler(OnShowPropertyDialog);
			gridOperations.PropertiesClicked += new System.EventHandler(OnShowOperationsPropertyDialog);
			gridCalibration.PropertiesClicked += new System.EventHandler(OnShowCalibrationAccessPropertyDialog);
			gridExclAreas.PropertiesClicked += new System.EventHandler(OnShowExclusiveAreaPropertyDialog);

			gridWaitPoints.NewClicked += new System.EventHandler(OnNewWaitPointClicked);
			gridOperations.NewClicked += new System.EventHandler(OnAddOperation);
			gridDataAccess.NewClicked += new System.EventHandler(OnAddDataAccessClicked);
			gridModeSwitchAccess.NewClicked += new System.EventHandler(OnAddModeDeclarationGroupAccessClicked);
			gridTriggers.NewClicked += new System.EventHandler(OnAddTriggerClicked);
			gridExclAreas.NewClicked += new System.EventHandler(OnAddExclusiveAreaDetailClicked);
			gridCalibration.NewClicked += new System.EventHandler(OnAddCalibrationParamClicked);

			gridWaitPoints.DeleteClicked += new System.EventHandler(OnDeleteWaitPointClicked);
			gridOperations.DeleteClicked += new System.EventHandler(OnRemoveOperationClicked);
			gridDataAccess.DeleteClicked += new System.EventHandler(OnRemoveAccessClicked);
			gridModeSwitchAccess.DeleteClicked += new System.EventHandler(OnRemoveClicked);
			gridTriggers.DeleteClicked += new System.EventHandler(OnRemoveTriggerClicked);
			gridExclAreas.DeleteClicked += new System.EventHandler(OnRemoveExclusiveAreaDetailClicked);
			gridCalibration.DeleteClicked += new System.EventHandler(OnRemoveCalibrationAccessClicked);

			// These handlers keep the per-column editability in line with the kind of the focused
			// row.
			gridDataAccess.View.FocusedRowChanged += new FocusedRowChangedEventHandler(GridDataAccess_FocusedRowChanged);
			gridOperations.View.FocusedRowChanged += new FocusedRowChangedEventHandler(GridOperations_FocusedRowChanged);
			gridExclAreas.View.FocusedRowChanged += new FocusedRowChangedEventHandler(ExclusiveAreaEditType_FocusedChanged);

			// These handlers write a combo choice straight back to the wrapper row behind the
			// grid's selected index.
			dataAccessEditAccessType.EditValueChanged += new EventHandler(DataAccessEditAccessType_EditValueChanged);
			dataAccessEditDirection.EditValueChanged += new EventHandler(DataAccessEditDirection_EditValueChanged);
			exlusiveAreaEditType.EditValueChanged += new EventHandler(ExclAreasType_EditValueChanged);
			operationEditMode.EditValueChanged += new EventHandler(OperationsMode_EditValueChanged);
			
		}

		private void CreateComboBoxEdits()
		{
			// These views start out editable so that the combo cells can open. SetDataBinding
			// later replaces this for every grid except exclusive areas, using the entity's
			// writable check.
			gridDataAccess.View.OptionsBehavior.Editable = true;
			gridCalibration.View.OptionsBehavior.Editable = true;
			gridModeSwitchAccess.View.OptionsBehavior.Editable = true;
			gridOperations.View.OptionsBehavior.Editable = true;
			gridExclAreas.View.OptionsBehavior.Editable = true;
			// Create access combobox editor

			dataAccessEditAccessType = new RepositoryItemComboBox();
			// The items here decide what each index means in
			// DataAccessEditAccessType_EditValueChanged: 0 Explicit, 1 Implicit, 2 "Explicit,
			// Implicit". Reordering them changes what gets stored.
			dataAccessEditAccessType.Items.AddRange(new string[] {CommunicationApproachType.Explicit.ToString(),
																 CommunicationApproachType.Implicit.ToString(),
																  "Explicit, Implicit"});
			// With the text editor disabled, only listed items can be chosen, so SelectedIndex
			// always refers to one of the items above or is -1.
			dataAccessEditAccessType.TextEditStyle = TextEditStyles.DisableTextEditor;
			gridDataAccess.Grid.RepositoryItems.Add(dataAccessEditAccessType);
			gridDataAccessType.ColumnEdit = dataAccessEditAccessType;

			// Create access combobox editor

			dataAccessEditDirection = (gridDataAccess.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox);
			dataAccessEditDirection.TextEditStyle = TextEditStyles.DisableTextEditor;
			dataAccessEditDirection.Items.AddRange(new string[] { "Read", "Write", "Read, Write" });
			gridDataAccessDirection.ColumnEdit = dataAccessEditDirection;

			// Create operation access editor

			operationEditMode = (gridOperations.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox);
			operationEditMode.TextEditStyle = TextEditStyles.DisableTextEditor;
			// Item order must stay Synchronous then Asynchronous, because
			// OperationsMode_EditValueChanged treats index 0 as synchronous and every other index
			// as asynchronous.
			operationEditMode.Items.AddRange(new string[] { OperationAccessTypeEnum.Synchronous.ToString(), 
			                                                OperationAccessTypeEnum.Asynchronous.ToString()});
			gridOpsInvocation.ColumnEdit = operationEditMode;

			// Create exclusive area combobox editor

			exlusiveAreaEditType = (gridExclAreas.Grid.RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox);
			exlusiveAreaEditType.TextEditStyle = TextEditStyles.DisableTextEditor;
			// Item order must stay UsesString then RunsInString, because
			// ExclAreasType_EditValueChanged maps index 0 to CanEnter and index 1 to Within.
			exlusiveAreaEditType.Items.AddRange(new object[] {UsedExclusiveAreaDetailEntityWrapper.UsesString, 
			                                                  UsedExclusiveAreaDetailEntityWrapper.RunsInString});
			gridExclAreasType.ColumnEdit = exlusiveAreaEditType;
		}

		/// <summary>
		/// Set data binding to editable entity for controls of the dialog.
		/// </summary>
		private void SetDataBinding()
		{
			// Does nothing until a wrapper exists.
			if (editableEntity != null)
			{
				// After the constructor this holds the wrapper type, so the branch runs and swaps
				// in the actual wrapper instance.
				if (bindingSourceGeneral.DataSource != null)
				{
					bindingSourceGeneral.DataSource = editableEntity;
					// These ActivateApply handlers are added on every call, whereas the two data
					// bindings below are added only when none exist yet.
					textControlSymbolName.TextChanged += new EventHandler(ActivateApply);
					textControlCategory.TextChanged+= new EventHandler(ActivateApply);
					checkCanbeInvokedConcurrently.CheckStateChanged += new EventHandler(ActivateApply);

					if (textControlSymbolName.DataBindings.Count == 0)
					{
						// OnPropertyChanged writes the symbol into the wrapper on every keystroke,
						// without waiting for focus to leave.
						textControlSymbolName.DataBindings.Add("Text", bindingSourceGeneral, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
					}
					// Category is copied rather than bound, which is why the handlers copy it
					// again after each change that goes through the wrapper.
					textControlCategory.Text = editableEntity.Category;
					

					if (checkCanbeInvokedConcurrently.DataBindings.Count == 0)
					{
						checkCanbeInvokedConcurrently.DataBindings.Add("Checked", bindingSourceGeneral, "CanBeInvokedConcurrently", true, DataSourceUpdateMode.OnPropertyChanged);
					}

					errorProviderSymbol.DataSource = bindingSourceGeneral;
				}

				if (bindingSourceDataAccess != null && editableEntity.DataAccessList != null)
				{
					// Each binding source gets its wrapper list only when that list is not null,
					// so a null list keeps the type placed in the constructor.
					bindingSourceDataAccess.DataSource = editableEntity.DataAccessList;					
				}

				bindingModeSwitchAccess.DataSource = editableEntity.ModeDeclarationGroupAccessDetails;

				if (bindingSourceTriggers != null && editableEntity.TriggerEventsList != null)
				{
					bindingSourceTriggers.DataSource = editableEntity.TriggerEventsList;
				}
				
				if (bindingSourceWaitPoints != null && editableEntity.WaitPoints != null)
				{
					bindingSourceWaitPoints.DataSource = editableEntity.WaitPoints;
				}
				if (bindingSourceOperations != null && editableEntity.Operations != null)
				{
					bindingSourceOperations.DataSource = editableEntity.Operations;
				}
				if (bindingSourceExclAreas != null && editableEntity.ExlusiveAreas != null)
				{
					bindingSourceExclAreas.DataSource = editableEntity.ExlusiveAreas;
				}
				if (bindingSourceCalibration != null && editableEntity.CalibrationAccessList != null)
				{
					bindingSourceCalibration.DataSource = editableEntity.CalibrationAccessList;
				}

				// Any data change in a grid enables Apply.
				gridDataAccess.DataChanged += new EventHandler(ActivateApply);
				gridWaitPoints.DataChanged += new EventHandler(ActivateApply);
				gridTriggers.DataChanged += new EventHandler(ActivateApply);
				gridOperations.DataChanged += new EventHandler(ActivateApply);
				gridModeSwitchAccess.DataChanged += new EventHandler(ActivateApply);
				gridExclAreas.DataChanged += new EventHandler(ActivateApply);
				gridCalibration.DataChanged += new EventHandler(ActivateApply);

				// Grid editability now follows the entity's writable check, replacing the true set
				// in CreateComboBoxEdits.
				gridDataAccess.View.OptionsBehavior.Editable = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
				gridOperations.View.OptionsBehavior.Editable = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
				gridModeSwitchAccess.View.OptionsBehavior.Editable = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
				gridCalibration.View.OptionsBehavior.Editable = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                this.textButtonSwAddrMethod.ButtonControl.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                // With an address method assigned, the box shows its name, the open button is
                // enabled, and the select button is disabled. Delete follows the writable check,
                // so choosing a new element first needs a delete.
                if (editableEntity.EditableEntity.SwAddrMethod != null)
                {
                    this.textButtonSwAddrMethod.Text = editableEntity.EditableEntity.SwAddrMethod.Name;
                    this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                    this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                    this.textButtonSwAddrMethod.ButtonDelete.Enabled = editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                // A change of the shown name, whether from selecting or deleting, enables Apply.
                this.textButtonSwAddrMethod.TextChanged += new EventHandler(ActivateApply);
			}		
		}

		public override void UpdateLibraryLinkStatus()
		{
			// When the entity's writable check fails, delete and select are disabled, and the open
			// button stays usable only if an address method is assigned.
			if (!editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable())
			{
				this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
				this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = (editableEntity.EditableEntity.SwAddrMethod != null);
				this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
			}

			// Each control below is locked according to its own writable check on the entity, so
			// single properties can be locked while others stay open.
			textControlSymbolName.ReadOnly = !editableEntity.EditableEntity.CheckIsSymbolWriteable();

			checkCanbeInvokedConcurrently.Enabled = editableEntity.EditableEntity.CheckIsCanBeInvokedConcurrentlyWriteable();

			gridTriggers.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreTriggerEventsWriteable()); //check for library link or read only

			// the Used Code elements grid is shared by Data access and Inter-Runnable-Variables. So it is only read-only when both, data access details and interrunnable variable details, are not writeable.
			gridDataAccess.ReadOnlyState(!editableEntity.EditableEntity.CheckAreDataAccessDetailsWriteable() &&
											!editableEntity.EditableEntity.CheckAreUsedInterRunnableVariableDetailsWriteable()); 
            
            gridModeSwitchAccess.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreCalibrationAccessDetailsWriteable());
            
            gridCalibration.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreCalibrationAccessDetailsWriteable());

			gridOperations.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreOperationAccessDetailsWriteable());

			gridWaitPoints.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreWaitPointsWriteable());

			gridExclAreas.ReadOnlyState(
				!editableEntity.EditableEntity.CheckAreUsedExclusiveAreaDetailsWriteable());

			// The base update runs last, after this dialog's own controls have been set.
			base.UpdateLibraryLinkStatus();
		}

        /// <summary>
        /// Clears the assigned address method and puts the buttons back into their unassigned
        /// state: select enabled, open and delete disabled.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            this.textButtonSwAddrMethod.Text = String.Empty;
            this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance((SoftwareSystems.CalMeas.SwAddrMethod)null);
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonControl.Enabled = true;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
        }

        /// <summary>
        /// Opens the address method selection over the working copy's project library. On OK, the
        /// choice is set only when no method is assigned or the chosen one differs. Choosing the
        /// same element again leaves the entity and the buttons untouched.
        /// </summary>
        private void OnButtonSelectElemntGroupClick()
        {
            using(LibraryElementSelectionDialog dlg = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(
                entityCopy.GetProject().ProjectLibrary, null, DialogManager))
            {
                DialogResult dlgResult = dlg.ShowDialog(this);

                if (dlgResult == DialogResult.OK)
                {
                    if (this.editableEntity.EditableEntity.SwAddrMethod == null ||
                        this.editableEntity.EditableEntity.SwAddrMethod != dlg.SelectedElement)
                    {
                        this.editableEntity.EditableEntity.SetNewSwAddrMethodInstance((SoftwareSystems.CalMeas.SwAddrMethod)dlg.SelectedElement);
                    
                        // The name is read back from the entity after the assignment, so the box
                        // shows what the entity now holds.
                        this.textButtonSwAddrMethod.Text = this.editableEntity.EditableEntity.SwAddrMethod.Name;

                        this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = true;
                        this.textButtonSwAddrMethod.ButtonControl.Enabled = false;
                        this.textButtonSwAddrMethod.ButtonDelete.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dialog of the assigned address method through the dialog manager, provided one
        /// is set.
        /// </summary>
        private void OnButtonSwAddrMethodLocalElementClick()
        {
            if (this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(this.editableEntity.EditableEntity.SwAddrMethod);
            }
        }
        #endregion
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases the component container, which owns the binding
			// sources and the error provider; the base class then disposes the rest.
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.bindingSourceGeneral = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textButtonSwAddrMethod = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textControlSymbolName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.checkCanbeInvokedConcurrently = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.labelSymbol = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelCategory = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textControlCategory = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.reposItemTriggerImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.reposItemDataAccessImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.reposItemOperationsImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.reposItemCalibrationAccessImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tabPageTriggers = new System.Windows.Forms.TabPage();
            this.gridTriggers = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridTriggerColImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTriggerColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTriggerColType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTriggerColModeDisabling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTriggerColDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceTriggers = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageDataAccesses = new System.Windows.Forms.TabPage();
            this.gridDataAccess = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.bindingSourceDataAccess = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridDataAccessImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessElementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataAccessDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.gridCalibration = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridCalibrationImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCalibrationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCalibrationPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCalibrationElementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCalibrationDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCalibrationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageOperations = new System.Windows.Forms.TabPage();
            this.gridOperations = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridOpsImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOperationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOperationPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOpsCalledOps = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOpsInvocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOpsTimeOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOpsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageWaitPoints = new System.Windows.Forms.TabPage();
            this.gridWaitPoints = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridWaitPointsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridWaitPointsTrigger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridWaitPointsTimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridWaitPointsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageExclusiveAreas = new System.Windows.Forms.TabPage();
            this.gridExclAreas = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridExclAreasName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridExclAreasType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridExclAreasDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceWaitPoints = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.bindingSourceOperations = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.errorProviderSymbol = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.bindingSourceCalibration = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.bindingSourceExclAreas = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.bindingModeSwitchAccess = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabModSwitchAccess = new System.Windows.Forms.TabPage();
            this.gridModeSwitchAccess = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.gridModeDeclarationAccessImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridModeDeclarationAccessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridModeDeclarationAccessPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridModeDeclarationAccessElement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridModeDeclarationAccessDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemTriggerImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDataAccessImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemOperationsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemCalibrationAccessImage)).BeginInit();
            this.tabPageTriggers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTriggers)).BeginInit();
            this.tabPageDataAccesses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataAccess)).BeginInit();
            this.tabPageCalibration.SuspendLayout();
            this.tabPageOperations.SuspendLayout();
            this.tabPageWaitPoints.SuspendLayout();
            this.tabPageExclusiveAreas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWaitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExclAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModeSwitchAccess)).BeginInit();
            this.tabModSwitchAccess.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.textControlCategory);
            this.tabPageGeneral.Controls.Add(this.labelCategory);
            this.tabPageGeneral.Controls.Add(this.checkCanbeInvokedConcurrently);
            this.tabPageGeneral.Controls.Add(this.textControlSymbolName);
            this.tabPageGeneral.Controls.Add(this.labelSymbol);
            this.tabPageGeneral.Controls.Add(this.textButtonSwAddrMethod);
            this.tabPageGeneral.Size = new System.Drawing.Size(544, 340);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonSwAddrMethod, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSymbol, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textControlSymbolName, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkCanbeInvokedConcurrently, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelCategory, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textControlCategory, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(538, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageTriggers);
            this.tabControlInternal.Controls.Add(this.tabPageDataAccesses);
            this.tabControlInternal.Controls.Add(this.tabPageCalibration);
            this.tabControlInternal.Controls.Add(this.tabPageOperations);
            this.tabControlInternal.Controls.Add(this.tabModSwitchAccess);
            this.tabControlInternal.Controls.Add(this.tabPageWaitPoints);
            this.tabControlInternal.Controls.Add(this.tabPageExclusiveAreas);
            this.tabControlInternal.Size = new System.Drawing.Size(552, 366);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageExclusiveAreas, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageWaitPoints, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabModSwitchAccess, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageOperations, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDataAccesses, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageTriggers, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(552, 388);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(552, 366);
            // 
            // textButtonSwAddrMethod
            // 
            this.textButtonSwAddrMethod.AccessibleName = "dsTextButton";
            this.textButtonSwAddrMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonSwAddrMethod.AutoSize = false;
            this.textButtonSwAddrMethod.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonSwAddrMethod.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonLocalElementControl.Enabled = false;
            this.textButtonSwAddrMethod.ButtonDelete.Enabled = false;
            this.textButtonSwAddrMethod.Location = new System.Drawing.Point(103, 183);
            this.textButtonSwAddrMethod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonSwAddrMethod.Name = "textButtonSwAddrMethod";
            this.textButtonSwAddrMethod.ReadOnly = true;
            this.textButtonSwAddrMethod.ShowDeleteButton = true;
            this.textButtonSwAddrMethod.ShowLocalElementButton = true;
            this.textButtonSwAddrMethod.Size = new System.Drawing.Size(245, 20);
            this.textButtonSwAddrMethod.TabIndex = 6;
            this.textButtonSwAddrMethod.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonSwAddrMethod.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            this.textButtonSwAddrMethod.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSwAddrMethodLocalElementClick);
            // 
            // textControlSymbolName
            // 
            this.textControlSymbolName.AccessibleName = "dsText";
            this.textControlSymbolName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlSymbolName.AutoSize = false;
            this.textControlSymbolName.Location = new System.Drawing.Point(103, 105);
            this.textControlSymbolName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textControlSymbolName.Name = "textControlSymbolName";
            this.textControlSymbolName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textControlSymbolName.Size = new System.Drawing.Size(235, 20);
            this.textControlSymbolName.TabIndex = 2;
            this.textControlSymbolName.Text = "textControl1";
            this.textControlSymbolName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlSymbolName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // checkCanbeInvokedConcurrently
            // 
            this.checkCanbeInvokedConcurrently.AccessibleName = "dsCheckBox";
            this.checkCanbeInvokedConcurrently.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkCanbeInvokedConcurrently.Checked = false;
            this.checkCanbeInvokedConcurrently.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkCanbeInvokedConcurrently.Location = new System.Drawing.Point(103, 157);
            this.checkCanbeInvokedConcurrently.Name = "checkCanbeInvokedConcurrently";
            this.checkCanbeInvokedConcurrently.Size = new System.Drawing.Size(185, 17);
            this.checkCanbeInvokedConcurrently.TabIndex = 5;
            this.checkCanbeInvokedConcurrently.Text = "checkCanbeInvokedConcurrently";
            // 
            // labelSymbol
            // 
            this.labelSymbol.AccessibleName = "dsLabel";
            this.labelSymbol.Location = new System.Drawing.Point(5, 109);
            this.labelSymbol.Name = "labelSymbol";
            this.labelSymbol.Size = new System.Drawing.Size(63, 13);
            this.labelSymbol.TabIndex = 1;
            this.labelSymbol.Text = "labelSymbol";
            // 
            // labelCategory
            // 
            this.labelCategory.AccessibleName = "dsLabel";
            this.labelCategory.Location = new System.Drawing.Point(5, 135);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(71, 13);
            this.labelCategory.TabIndex = 3;
            this.labelCategory.Text = "labelCategory";
            // 
            // textControlCategory
            // 
            this.textControlCategory.AccessibleName = "dsText";
            this.textControlCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlCategory.AutoSize = false;
            this.textControlCategory.Location = new System.Drawing.Point(103, 131);
            this.textControlCategory.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textControlCategory.Name = "textControlCategory";
            this.textControlCategory.ReadOnly = true;
            this.textControlCategory.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textControlCategory.Size = new System.Drawing.Size(235, 20);
            this.textControlCategory.TabIndex = 4;
            this.textControlCategory.Text = "textControl2";
            this.textControlCategory.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlCategory.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // reposItemTriggerImage
            // 
            this.reposItemTriggerImage.Name = "reposItemTriggerImage";
            // 
            // reposItemDataAccessImage
            // 
            this.reposItemDataAccessImage.Name = "reposItemDataAccessImage";
            // 
            // reposItemOperationsImage
            // 
            this.reposItemOperationsImage.Name = "reposItemOperationsImage";
            // 
            // reposItemCalibrationAccessImage
            // 
            this.reposItemCalibrationAccessImage.Name = "reposItemCalibrationAccessImage";
            // 
            // tabPageTriggers
            // 
            this.tabPageTriggers.Controls.Add(this.gridTriggers);
            this.tabPageTriggers.Location = new System.Drawing.Point(4, 22);
            this.tabPageTriggers.Name = "tabPageTriggers";
            this.tabPageTriggers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTriggers.Size = new System.Drawing.Size(534, 333);
            this.tabPageTriggers.TabIndex = 2;
            this.tabPageTriggers.Text = "Triggers";
            this.tabPageTriggers.UseVisualStyleBackColor = true;
            // 
            // gridTriggers
            // 
            this.gridTriggers.AutoSize = false;
            this.gridTriggers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTriggers.EnableGridMenu = true;
            this.gridTriggers.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTriggers.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridTriggers.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridTriggers.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridTriggers.Grid.Name = "GridBaseControl";
            this.gridTriggers.Grid.ShowOnlyPredefinedDetails = true;
            this.gridTriggers.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridTriggers.Grid.TabIndex = 0;
            this.gridTriggers.Location = new System.Drawing.Point(3, 3);
            this.gridTriggers.Name = "gridTriggers";
            this.gridTriggers.ShowMenuItemDelete = true;
            this.gridTriggers.ShowMenuItemNew = true;
            this.gridTriggers.ShowMenuItemNew2 = false;
            this.gridTriggers.ShowMenuItemProperties = true;
            this.gridTriggers.ShowMenuItemTypeProperties = false;
            this.gridTriggers.Size = new System.Drawing.Size(528, 327);
            this.gridTriggers.TabIndex = 0;
            // 
            // gridTriggers.View
            // 
            this.gridTriggers.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridTriggerColImage,
            this.gridTriggerColName,
            this.gridTriggerColType,
            this.gridTriggerColModeDisabling,
            this.gridTriggerColDescription});
            this.gridTriggers.View.GridControl = this.gridTriggers.Grid;
            this.gridTriggers.View.Name = "GridMainView";
            this.gridTriggers.View.OptionsBehavior.Editable = false;
            this.gridTriggers.View.OptionsCustomization.AllowFilter = false;
            this.gridTriggers.View.OptionsMenu.EnableColumnMenu = false;
            this.gridTriggers.View.OptionsNavigation.UseTabKey = false;
            this.gridTriggers.View.OptionsView.ShowGroupPanel = false;
            this.gridTriggers.View.OptionsView.ShowIndicator = false;
            // 
            // gridTriggerColImage
            // 
            this.gridTriggerColImage.ColumnEdit = this.reposItemTriggerImage;
            this.gridTriggerColImage.FieldName = "Image";
            this.gridTriggerColImage.Name = "gridTriggerColImage";
            this.gridTriggerColImage.OptionsColumn.ShowCaption = false;
            this.gridTriggerColImage.Visible = true;
            this.gridTriggerColImage.VisibleIndex = 0;
            this.gridTriggerColImage.Width = 20;
            // 
            // gridTriggerColName
            // 
            this.gridTriggerColName.Caption = "Name";
            this.gridTriggerColName.FieldName = "Name";
            this.gridTriggerColName.Name = "gridTriggerColName";
            this.gridTriggerColName.Visible = true;
            this.gridTriggerColName.VisibleIndex = 1;
            this.gridTriggerColName.Width = 117;
            // 
            // gridTriggerColType
            // 
            this.gridTriggerColType.Caption = "Event Type";
            this.gridTriggerColType.FieldName = "EventType";
            this.gridTriggerColType.Name = "gridTriggerColType";
            this.gridTriggerColType.Visible = true;
            this.gridTriggerColType.VisibleIndex = 2;
            this.gridTriggerColType.Width = 132;
            // 
            // gridTriggerColModeDisabling
            // 
            this.gridTriggerColModeDisabling.Caption = "Mode Disabling Dependencies";
            this.gridTriggerColModeDisabling.FieldName = "DisabledModes";
            this.gridTriggerColModeDisabling.Name = "gridTriggerColModeDisabling";
            this.gridTriggerColModeDisabling.Visible = true;
            this.gridTriggerColModeDisabling.VisibleIndex = 3;
            this.gridTriggerColModeDisabling.Width = 183;
            // 
            // gridTriggerColDescription
            // 
            this.gridTriggerColDescription.Caption = "Description";
            this.gridTriggerColDescription.FieldName = "Description";
            this.gridTriggerColDescription.Name = "gridTriggerColDescription";
            this.gridTriggerColDescription.Visible = true;
            this.gridTriggerColDescription.VisibleIndex = 4;
            this.gridTriggerColDescription.Width = 84;
            // 
            // tabPageDataAccesses
            // 
            this.tabPageDataAccesses.Controls.Add(this.gridDataAccess);
            this.tabPageDataAccesses.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataAccesses.Name = "tabPageDataAccesses";
            this.tabPageDataAccesses.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataAccesses.Size = new System.Drawing.Size(534, 333);
            this.tabPageDataAccesses.TabIndex = 3;
            this.tabPageDataAccesses.Text = "Data Access";
            this.tabPageDataAccesses.UseVisualStyleBackColor = true;
            // 
            // gridDataAccess
            // 
            this.gridDataAccess.AutoSize = false;
            this.gridDataAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataAccess.EnableGridMenu = true;
            this.gridDataAccess.Grid.DataSource = this.bindingSourceDataAccess;
            this.gridDataAccess.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataAccess.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridDataAccess.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridDataAccess.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridDataAccess.Grid.Name = "GridBaseControl";
            this.gridDataAccess.Grid.ShowOnlyPredefinedDetails = true;
            this.gridDataAccess.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridDataAccess.Grid.TabIndex = 0;
            this.gridDataAccess.Location = new System.Drawing.Point(3, 3);
            this.gridDataAccess.Name = "gridDataAccess";
            this.gridDataAccess.ShowMenuItemDelete = true;
            this.gridDataAccess.ShowMenuItemNew = true;
            this.gridDataAccess.ShowMenuItemNew2 = false;
            this.gridDataAccess.ShowMenuItemProperties = true;
            this.gridDataAccess.ShowMenuItemTypeProperties = false;
            this.gridDataAccess.Size = new System.Drawing.Size(528, 327);
            this.gridDataAccess.TabIndex = 0;
            // 
            // gridDataAccess.View
            // 
            this.gridDataAccess.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridDataAccessImage,
            this.gridDataAccessName,
            this.gridDataAccessPort,
            this.gridDataAccessElementName,
            this.gridDataAccessType,
            this.gridDataAccessDirection,
            this.gridDataAccessDataType,
            this.gridDataAccessDescription});
            this.gridDataAccess.View.GridControl = this.gridDataAccess.Grid;
            this.gridDataAccess.View.Name = "GridMainView";
            this.gridDataAccess.View.OptionsBehavior.Editable = false;
            this.gridDataAccess.View.OptionsCustomization.AllowFilter = false;
            this.gridDataAccess.View.OptionsMenu.EnableColumnMenu = false;
            this.gridDataAccess.View.OptionsNavigation.UseTabKey = false;
            this.gridDataAccess.View.OptionsView.ColumnAutoWidth = false;
            this.gridDataAccess.View.OptionsView.ShowGroupPanel = false;
            this.gridDataAccess.View.OptionsView.ShowIndicator = false;
            // 
            // gridDataAccessImage
            // 
            this.gridDataAccessImage.ColumnEdit = this.reposItemDataAccessImage;
            this.gridDataAccessImage.FieldName = "Image";
            this.gridDataAccessImage.Name = "gridDataAccessImage";
            this.gridDataAccessImage.OptionsColumn.AllowEdit = false;
            this.gridDataAccessImage.OptionsColumn.ShowCaption = false;
            this.gridDataAccessImage.Visible = true;
            this.gridDataAccessImage.VisibleIndex = 0;
            this.gridDataAccessImage.Width = 20;
            // 
            // gridDataAccessName
            // 
            this.gridDataAccessName.Caption = "Name";
            this.gridDataAccessName.FieldName = "EntityName";
            this.gridDataAccessName.Name = "gridDataAccessName";
            this.gridDataAccessName.Visible = true;
            this.gridDataAccessName.VisibleIndex = 1;
            this.gridDataAccessName.Width = 94;
            // 
            // gridDataAccessPort
            // 
            this.gridDataAccessPort.Caption = "Port";
            this.gridDataAccessPort.FieldName = "Port";
            this.gridDataAccessPort.Name = "gridDataAccessPort";
            this.gridDataAccessPort.OptionsColumn.AllowEdit = false;
            this.gridDataAccessPort.Visible = true;
            this.gridDataAccessPort.VisibleIndex = 2;
            this.gridDataAccessPort.Width = 64;
            // 
            // gridDataAccessElementName
            // 
            this.gridDataAccessElementName.Caption = "Element";
            this.gridDataAccessElementName.FieldName = "Name";
            this.gridDataAccessElementName.Name = "gridDataAccessElementName";
            this.gridDataAccessElementName.OptionsColumn.AllowEdit = false;
            this.gridDataAccessElementName.Visible = true;
            this.gridDataAccessElementName.VisibleIndex = 3;
            this.gridDataAccessElementName.Width = 102;
            // 
            // gridDataAccessType
            // 
            this.gridDataAccessType.Caption = "Access";
            this.gridDataAccessType.FieldName = "Access";
            this.gridDataAccessType.Name = "gridDataAccessType";
            this.gridDataAccessType.Visible = true;
            this.gridDataAccessType.VisibleIndex = 4;
            this.gridDataAccessType.Width = 78;
            // 
            // gridDataAccessDirection
            // 
            this.gridDataAccessDirection.Caption = "Direction";
            this.gridDataAccessDirection.FieldName = "Direction";
            this.gridDataAccessDirection.Name = "gridDataAccessDirection";
            this.gridDataAccessDirection.OptionsColumn.AllowEdit = false;
            this.gridDataAccessDirection.Visible = true;
            this.gridDataAccessDirection.VisibleIndex = 5;
            this.gridDataAccessDirection.Width = 58;
            // 
            // gridDataAccessDataType
            // 
            this.gridDataAccessDataType.Caption = "Data Type";
            this.gridDataAccessDataType.FieldName = "DataType";
            this.gridDataAccessDataType.Name = "gridDataAccessDataType";
            this.gridDataAccessDataType.OptionsColumn.AllowEdit = false;
            this.gridDataAccessDataType.OptionsColumn.ReadOnly = true;
            this.gridDataAccessDataType.Visible = true;
            this.gridDataAccessDataType.VisibleIndex = 6;
            this.gridDataAccessDataType.Width = 95;
            // 
            // gridDataAccessDescription
            // 
            this.gridDataAccessDescription.Caption = "Description";
            this.gridDataAccessDescription.FieldName = "Description";
            this.gridDataAccessDescription.Name = "gridDataAccessDescription";
            this.gridDataAccessDescription.Visible = true;
            this.gridDataAccessDescription.VisibleIndex = 7;
            this.gridDataAccessDescription.Width = 136;
            // 
            // tabPageCalibration
            // 
            this.tabPageCalibration.Controls.Add(this.gridCalibration);
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalibration.Size = new System.Drawing.Size(534, 333);
            this.tabPageCalibration.TabIndex = 4;
            this.tabPageCalibration.Text = "Calibration Access";
            this.tabPageCalibration.UseVisualStyleBackColor = true;
            // 
            // gridCalibration
            // 
            this.gridCalibration.AutoSize = false;
            this.gridCalibration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCalibration.EnableGridMenu = true;
            this.gridCalibration.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCalibration.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridCalibration.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCalibration.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCalibration.Grid.Name = "GridBaseControl";
            this.gridCalibration.Grid.ShowOnlyPredefinedDetails = true;
            this.gridCalibration.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridCalibration.Grid.TabIndex = 0;
            this.gridCalibration.Location = new System.Drawing.Point(3, 3);
            this.gridCalibration.Name = "gridCalibration";
            this.gridCalibration.ShowMenuItemDelete = true;
            this.gridCalibration.ShowMenuItemNew = true;
            this.gridCalibration.ShowMenuItemNew2 = false;
            this.gridCalibration.ShowMenuItemProperties = true;
            this.gridCalibration.ShowMenuItemTypeProperties = false;
            this.gridCalibration.Size = new System.Drawing.Size(528, 327);
            this.gridCalibration.TabIndex = 0;
            // 
            // gridCalibration.View
            // 
            this.gridCalibration.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCalibrationImage,
            this.gridCalibrationName,
            this.gridCalibrationPort,
            this.gridCalibrationElementName,
            this.gridCalibrationDataType,
            this.gridCalibrationDescription});
            this.gridCalibration.View.GridControl = this.gridCalibration.Grid;
            this.gridCalibration.View.Name = "GridMainView";
            this.gridCalibration.View.OptionsBehavior.Editable = false;
            this.gridCalibration.View.OptionsCustomization.AllowFilter = false;
            this.gridCalibration.View.OptionsMenu.EnableColumnMenu = false;
            this.gridCalibration.View.OptionsNavigation.UseTabKey = false;
            this.gridCalibration.View.OptionsView.ShowGroupPanel = false;
            this.gridCalibration.View.OptionsView.ShowIndicator = false;
            // 
            // gridCalibrationImage
            // 
            this.gridCalibrationImage.ColumnEdit = this.reposItemCalibrationAccessImage;
            this.gridCalibrationImage.FieldName = "Image";
            this.gridCalibrationImage.Name = "gridCalibrationImage";
            this.gridCalibrationImage.OptionsColumn.AllowEdit = false;
            this.gridCalibrationImage.OptionsColumn.ShowCaption = false;
            this.gridCalibrationImage.Visible = true;
            this.gridCalibrationImage.VisibleIndex = 0;
            this.gridCalibrationImage.Width = 20;
            // 
            // gridCalibrationName
            // 
            this.gridCalibrationName.Caption = "Name";
            this.gridCalibrationName.FieldName = "EntityName";
            this.gridCalibrationName.Name = "gridCalibrationName";
            this.gridCalibrationName.Visible = true;
            this.gridCalibrationName.VisibleIndex = 1;
            this.gridCalibrationName.Width = 91;
            // 
            // gridCalibrationPort
            // 
            this.gridCalibrationPort.Caption = "Port";
            this.gridCalibrationPort.FieldName = "Port";
            this.gridCalibrationPort.Name = "gridCalibrationPort";
            this.gridCalibrationPort.OptionsColumn.AllowEdit = false;
            this.gridCalibrationPort.Visible = true;
            this.gridCalibrationPort.VisibleIndex = 2;
            this.gridCalibrationPort.Width = 85;
            // 
            // gridCalibrationElementName
            // 
            this.gridCalibrationElementName.Caption = "Element";
            this.gridCalibrationElementName.FieldName = "Name";
            this.gridCalibrationElementName.Name = "gridCalibrationElementName";
            this.gridCalibrationElementName.OptionsColumn.AllowEdit = false;
            this.gridCalibrationElementName.Visible = true;
            this.gridCalibrationElementName.VisibleIndex = 3;
            this.gridCalibrationElementName.Width = 111;
            // 
            // gridCalibrationDataType
            // 
            this.gridCalibrationDataType.Caption = "Data Type";
            this.gridCalibrationDataType.FieldName = "DataType";
            this.gridCalibrationDataType.Name = "gridCalibrationDataType";
            this.gridCalibrationDataType.OptionsColumn.AllowEdit = false;
            this.gridCalibrationDataType.Visible = true;
            this.gridCalibrationDataType.VisibleIndex = 4;
            this.gridCalibrationDataType.Width = 111;
            // 
            // gridCalibrationDescription
            // 
            this.gridCalibrationDescription.Caption = "Description";
            this.gridCalibrationDescription.FieldName = "Description";
            this.gridCalibrationDescription.Name = "gridCalibrationDescription";
            this.gridCalibrationDescription.Visible = true;
            this.gridCalibrationDescription.VisibleIndex = 5;
            this.gridCalibrationDescription.Width = 118;
            // 
            // tabPageOperations
            // 
            this.tabPageOperations.Controls.Add(this.gridOperations);
            this.tabPageOperations.Location = new System.Drawing.Point(4, 22);
            this.tabPageOperations.Name = "tabPageOperations";
            this.tabPageOperations.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOperations.Size = new System.Drawing.Size(534, 333);
            this.tabPageOperations.TabIndex = 5;
            this.tabPageOperations.Text = "Operations";
            this.tabPageOperations.UseVisualStyleBackColor = true;
            // 
            // gridOperations
            // 
            this.gridOperations.AutoSize = false;
            this.gridOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOperations.EnableGridMenu = true;
            this.gridOperations.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOperations.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridOperations.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridOperations.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridOperations.Grid.Name = "GridBaseControl";
            this.gridOperations.Grid.ShowOnlyPredefinedDetails = true;
            this.gridOperations.Grid.Size = new System.Drawing.Size(538, 305);
            this.gridOperations.Grid.TabIndex = 0;
            this.gridOperations.Location = new System.Drawing.Point(3, 3);
            this.gridOperations.Name = "gridOperations";
            this.gridOperations.ShowMenuItemDelete = true;
            this.gridOperations.ShowMenuItemNew = true;
            this.gridOperations.ShowMenuItemNew2 = false;
            this.gridOperations.ShowMenuItemProperties = true;
            this.gridOperations.ShowMenuItemTypeProperties = false;
            this.gridOperations.Size = new System.Drawing.Size(538, 334);
            this.gridOperations.TabIndex = 0;
            // 
            // gridOperations.View
            // 
            this.gridOperations.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridOpsImage,
            this.gridOperationName,
            this.gridOperationPort,
            this.gridOpsCalledOps,
            this.gridOpsInvocation,
            this.gridOpsTimeOut,
            this.gridOpsDescription});
            this.gridOperations.View.GridControl = this.gridOperations.Grid;
            this.gridOperations.View.Name = "GridMainView";
            this.gridOperations.View.OptionsBehavior.Editable = false;
            this.gridOperations.View.OptionsCustomization.AllowFilter = false;
            this.gridOperations.View.OptionsMenu.EnableColumnMenu = false;
            this.gridOperations.View.OptionsNavigation.UseTabKey = false;
            this.gridOperations.View.OptionsView.ColumnAutoWidth = false;
            this.gridOperations.View.OptionsView.ShowGroupPanel = false;
            this.gridOperations.View.OptionsView.ShowIndicator = false;
            // 
            // gridOpsImage
            // 
            this.gridOpsImage.ColumnEdit = this.reposItemOperationsImage;
            this.gridOpsImage.FieldName = "Image";
            this.gridOpsImage.Name = "gridOpsImage";
            this.gridOpsImage.OptionsColumn.AllowEdit = false;
            this.gridOpsImage.OptionsColumn.ReadOnly = true;
            this.gridOpsImage.OptionsColumn.ShowCaption = false;
            this.gridOpsImage.Visible = true;
            this.gridOpsImage.VisibleIndex = 0;
            this.gridOpsImage.Width = 20;
            // 
            // gridOperationName
            // 
            this.gridOperationName.Caption = "Name";
            this.gridOperationName.FieldName = "EntityName";
            this.gridOperationName.Name = "gridOperationName";
            this.gridOperationName.Visible = true;
            this.gridOperationName.VisibleIndex = 1;
            this.gridOperationName.Width = 106;
            // 
            // gridOperationPort
            // 
            this.gridOperationPort.Caption = "Port";
            this.gridOperationPort.FieldName = "Port";
            this.gridOperationPort.Name = "gridOperationPort";
            this.gridOperationPort.OptionsColumn.AllowEdit = false;
            this.gridOperationPort.Visible = true;
            this.gridOperationPort.VisibleIndex = 2;
            this.gridOperationPort.Width = 92;
            // 
            // gridOpsCalledOps
            // 
            this.gridOpsCalledOps.Caption = "Operation";
            this.gridOpsCalledOps.FieldName = "OperationCalled";
            this.gridOpsCalledOps.Name = "gridOpsCalledOps";
            this.gridOpsCalledOps.OptionsColumn.AllowEdit = false;
            this.gridOpsCalledOps.OptionsColumn.ReadOnly = true;
            this.gridOpsCalledOps.Visible = true;
            this.gridOpsCalledOps.VisibleIndex = 3;
            this.gridOpsCalledOps.Width = 117;
            // 
            // gridOpsInvocation
            // 
            this.gridOpsInvocation.Caption = "Invocation";
            this.gridOpsInvocation.FieldName = "Invocation";
            this.gridOpsInvocation.Name = "gridOpsInvocation";
            this.gridOpsInvocation.Visible = true;
            this.gridOpsInvocation.VisibleIndex = 4;
            this.gridOpsInvocation.Width = 103;
            // 
            // gridOpsTimeOut
            // 
            this.gridOpsTimeOut.AppearanceCell.Options.UseTextOptions = true;
            this.gridOpsTimeOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridOpsTimeOut.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridOpsTimeOut.Caption = "Timeout (s)";
            this.gridOpsTimeOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridOpsTimeOut.FieldName = "Timeout";
            this.gridOpsTimeOut.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gridOpsTimeOut.Name = "gridOpsTimeOut";
            this.gridOpsTimeOut.Visible = true;
            this.gridOpsTimeOut.VisibleIndex = 5;
            this.gridOpsTimeOut.Width = 68;
            // 
            // gridOpsDescription
            // 
            this.gridOpsDescription.Caption = "Description";
            this.gridOpsDescription.FieldName = "Description";
            this.gridOpsDescription.Name = "gridOpsDescription";
            this.gridOpsDescription.Visible = true;
            this.gridOpsDescription.VisibleIndex = 6;
            this.gridOpsDescription.Width = 88;
            // 
            // tabPageWaitPoints
            // 
            this.tabPageWaitPoints.Controls.Add(this.gridWaitPoints);
            this.tabPageWaitPoints.Location = new System.Drawing.Point(4, 22);
            this.tabPageWaitPoints.Name = "tabPageWaitPoints";
            this.tabPageWaitPoints.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWaitPoints.Size = new System.Drawing.Size(534, 333);
            this.tabPageWaitPoints.TabIndex = 6;
            this.tabPageWaitPoints.Text = "Wait Points";
            this.tabPageWaitPoints.UseVisualStyleBackColor = true;
            // 
            // gridWaitPoints
            // 
            this.gridWaitPoints.AutoSize = false;
            this.gridWaitPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWaitPoints.EnableGridMenu = true;
            this.gridWaitPoints.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWaitPoints.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridWaitPoints.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridWaitPoints.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridWaitPoints.Grid.Name = "GridBaseControl";
            this.gridWaitPoints.Grid.ShowOnlyPredefinedDetails = true;
            this.gridWaitPoints.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridWaitPoints.Grid.TabIndex = 0;
            this.gridWaitPoints.Location = new System.Drawing.Point(3, 3);
            this.gridWaitPoints.Name = "gridWaitPoints";
            this.gridWaitPoints.ShowMenuItemDelete = true;
            this.gridWaitPoints.ShowMenuItemNew = true;
            this.gridWaitPoints.ShowMenuItemNew2 = false;
            this.gridWaitPoints.ShowMenuItemProperties = true;
            this.gridWaitPoints.ShowMenuItemTypeProperties = false;
            this.gridWaitPoints.Size = new System.Drawing.Size(528, 327);
            this.gridWaitPoints.TabIndex = 0;
            // 
            // gridWaitPoints.View
            // 
            this.gridWaitPoints.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridWaitPointsName,
            this.gridWaitPointsTrigger,
            this.gridWaitPointsTimeout,
            this.gridWaitPointsDescription});
            this.gridWaitPoints.View.GridControl = this.gridWaitPoints.Grid;
            this.gridWaitPoints.View.Name = "GridMainView";
            this.gridWaitPoints.View.OptionsBehavior.Editable = false;
            this.gridWaitPoints.View.OptionsCustomization.AllowFilter = false;
            this.gridWaitPoints.View.OptionsMenu.EnableColumnMenu = false;
            this.gridWaitPoints.View.OptionsNavigation.UseTabKey = false;
            this.gridWaitPoints.View.OptionsView.ShowGroupPanel = false;
            this.gridWaitPoints.View.OptionsView.ShowIndicator = false;
            // 
            // gridWaitPointsName
            // 
            this.gridWaitPointsName.Caption = "Name";
            this.gridWaitPointsName.FieldName = "Name";
            this.gridWaitPointsName.Name = "gridWaitPointsName";
            this.gridWaitPointsName.Visible = true;
            this.gridWaitPointsName.VisibleIndex = 0;
            // 
            // gridWaitPointsTrigger
            // 
            this.gridWaitPointsTrigger.Caption = "RTE Event";
            this.gridWaitPointsTrigger.FieldName = "TriggerEventName";
            this.gridWaitPointsTrigger.Name = "gridWaitPointsTrigger";
            this.gridWaitPointsTrigger.Visible = true;
            this.gridWaitPointsTrigger.VisibleIndex = 1;
            // 
            // gridWaitPointsTimeout
            // 
            this.gridWaitPointsTimeout.Caption = "Timeout (s)";
            this.gridWaitPointsTimeout.FieldName = "Timeout";
            this.gridWaitPointsTimeout.Name = "gridWaitPointsTimeout";
            this.gridWaitPointsTimeout.Visible = true;
            this.gridWaitPointsTimeout.VisibleIndex = 2;
            // 
            // gridWaitPointsDescription
            // 
            this.gridWaitPointsDescription.Caption = "Description";
            this.gridWaitPointsDescription.FieldName = "Description";
            this.gridWaitPointsDescription.Name = "gridWaitPointsDescription";
            this.gridWaitPointsDescription.Visible = true;
            this.gridWaitPointsDescription.VisibleIndex = 3;
            // 
            // tabPageExclusiveAreas
            // 
            this.tabPageExclusiveAreas.Controls.Add(this.gridExclAreas);
            this.tabPageExclusiveAreas.Location = new System.Drawing.Point(4, 22);
            this.tabPageExclusiveAreas.Name = "tabPageExclusiveAreas";
            this.tabPageExclusiveAreas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExclusiveAreas.Size = new System.Drawing.Size(534, 333);
            this.tabPageExclusiveAreas.TabIndex = 7;
            this.tabPageExclusiveAreas.Text = "Exclusive Areas";
            this.tabPageExclusiveAreas.UseVisualStyleBackColor = true;
            // 
            // gridExclAreas
            // 
            this.gridExclAreas.AutoSize = false;
            this.gridExclAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExclAreas.EnableGridMenu = true;
            this.gridExclAreas.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExclAreas.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridExclAreas.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridExclAreas.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridExclAreas.Grid.Name = "GridBaseControl";
            this.gridExclAreas.Grid.ShowOnlyPredefinedDetails = true;
            this.gridExclAreas.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridExclAreas.Grid.TabIndex = 0;
            this.gridExclAreas.Location = new System.Drawing.Point(3, 3);
            this.gridExclAreas.Name = "gridExclAreas";
            this.gridExclAreas.ShowMenuItemDelete = true;
            this.gridExclAreas.ShowMenuItemNew = true;
            this.gridExclAreas.ShowMenuItemNew2 = false;
            this.gridExclAreas.ShowMenuItemProperties = true;
            this.gridExclAreas.ShowMenuItemTypeProperties = false;
            this.gridExclAreas.Size = new System.Drawing.Size(528, 327);
            this.gridExclAreas.TabIndex = 0;
            // 
            // gridExclAreas.View
            // 
            this.gridExclAreas.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridExclAreasName,
            this.gridExclAreasType,
            this.gridExclAreasDescription});
            this.gridExclAreas.View.GridControl = this.gridExclAreas.Grid;
            this.gridExclAreas.View.Name = "GridMainView";
            this.gridExclAreas.View.OptionsBehavior.Editable = false;
            this.gridExclAreas.View.OptionsCustomization.AllowFilter = false;
            this.gridExclAreas.View.OptionsMenu.EnableColumnMenu = false;
            this.gridExclAreas.View.OptionsNavigation.UseTabKey = false;
            this.gridExclAreas.View.OptionsView.ShowGroupPanel = false;
            this.gridExclAreas.View.OptionsView.ShowIndicator = false;
            // 
            // gridExclAreasName
            // 
            this.gridExclAreasName.Caption = "Name";
            this.gridExclAreasName.FieldName = "Name";
            this.gridExclAreasName.Name = "gridExclAreasName";
            this.gridExclAreasName.OptionsColumn.AllowEdit = false;
            this.gridExclAreasName.OptionsColumn.ReadOnly = true;
            this.gridExclAreasName.Visible = true;
            this.gridExclAreasName.VisibleIndex = 0;
            // 
            // gridExclAreasType
            // 
            this.gridExclAreasType.AppearanceCell.Options.UseTextOptions = true;
            this.gridExclAreasType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridExclAreasType.Caption = "Type";
            this.gridExclAreasType.FieldName = "Type";
            this.gridExclAreasType.Name = "gridExclAreasType";
            this.gridExclAreasType.Visible = true;
            this.gridExclAreasType.VisibleIndex = 1;
            // 
            // gridExclAreasDescription
            // 
            this.gridExclAreasDescription.Caption = "Description";
            this.gridExclAreasDescription.FieldName = "Description";
            this.gridExclAreasDescription.Name = "gridExclAreasDescription";
            this.gridExclAreasDescription.OptionsColumn.AllowEdit = false;
            this.gridExclAreasDescription.OptionsColumn.ReadOnly = true;
            this.gridExclAreasDescription.Visible = true;
            this.gridExclAreasDescription.VisibleIndex = 2;
            // 
            // errorProviderSymbol
            // 
            this.errorProviderSymbol.ContainerControl = this;
            // 
            // tabModSwitchAccess
            // 
            this.tabModSwitchAccess.Controls.Add(this.gridModeSwitchAccess);
            this.tabModSwitchAccess.Location = new System.Drawing.Point(4, 22);
            this.tabModSwitchAccess.Name = "tabModSwitchAccess";
            this.tabModSwitchAccess.Padding = new System.Windows.Forms.Padding(3);
            this.tabModSwitchAccess.Size = new System.Drawing.Size(534, 333);
            this.tabModSwitchAccess.TabIndex = 8;
            this.tabModSwitchAccess.Text = "Mode Switch Access";
            this.tabModSwitchAccess.UseVisualStyleBackColor = true;
            // 
            // gridModeSwitchAccess
            // 
            this.gridModeSwitchAccess.AutoSize = false;
            this.gridModeSwitchAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridModeSwitchAccess.EnableGridMenu = true;
            this.gridModeSwitchAccess.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridModeSwitchAccess.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridModeSwitchAccess.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridModeSwitchAccess.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridModeSwitchAccess.Grid.Name = "GridBaseControl";
            this.gridModeSwitchAccess.Grid.ShowOnlyPredefinedDetails = true;
            this.gridModeSwitchAccess.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridModeSwitchAccess.Grid.TabIndex = 0;
            this.gridModeSwitchAccess.Location = new System.Drawing.Point(3, 3);
            this.gridModeSwitchAccess.Name = "gridModeSwitchAccess";
            this.gridModeSwitchAccess.ShowMenuItemDelete = true;
            this.gridModeSwitchAccess.ShowMenuItemNew = true;
            this.gridModeSwitchAccess.ShowMenuItemNew2 = false;
            this.gridModeSwitchAccess.ShowMenuItemProperties = true;
            this.gridModeSwitchAccess.ShowMenuItemTypeProperties = false;
            this.gridModeSwitchAccess.Size = new System.Drawing.Size(528, 327);
            this.gridModeSwitchAccess.TabIndex = 0;
            // 
            // gridModeSwitchAccess.View
            // 
            this.gridModeSwitchAccess.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridModeDeclarationAccessImage,
            this.gridModeDeclarationAccessName,
            this.gridModeDeclarationAccessPort,
            this.gridModeDeclarationAccessElement,
            this.gridModeDeclarationAccessDescription});
            this.gridModeSwitchAccess.View.GridControl = this.gridModeSwitchAccess.Grid;
            this.gridModeSwitchAccess.View.Name = "GridMainView";
            this.gridModeSwitchAccess.View.OptionsBehavior.Editable = false;
            this.gridModeSwitchAccess.View.OptionsCustomization.AllowFilter = false;
            this.gridModeSwitchAccess.View.OptionsMenu.EnableColumnMenu = false;
            this.gridModeSwitchAccess.View.OptionsNavigation.UseTabKey = false;
            this.gridModeSwitchAccess.View.OptionsView.ShowGroupPanel = false;
            this.gridModeSwitchAccess.View.OptionsView.ShowIndicator = false;
            // 
            // gridModeDeclarationAccessImage
            // 
            this.gridModeDeclarationAccessImage.AppearanceHeader.Options.UseImage = true;
            this.gridModeDeclarationAccessImage.ColumnEdit = this.reposItemOperationsImage;
            this.gridModeDeclarationAccessImage.FieldName = "Image";
            this.gridModeDeclarationAccessImage.Name = "gridModeDeclarationAccessImage";
            this.gridModeDeclarationAccessImage.OptionsColumn.AllowEdit = false;
            this.gridModeDeclarationAccessImage.OptionsColumn.ShowCaption = false;
            this.gridModeDeclarationAccessImage.Visible = true;
            this.gridModeDeclarationAccessImage.VisibleIndex = 0;
            this.gridModeDeclarationAccessImage.Width = 20;
            // 
            // gridModeDeclarationAccessName
            // 
            this.gridModeDeclarationAccessName.Caption = "Name";
            this.gridModeDeclarationAccessName.FieldName = "EntityName";
            this.gridModeDeclarationAccessName.Name = "gridModeDeclarationAccessName";
            this.gridModeDeclarationAccessName.Visible = true;
            this.gridModeDeclarationAccessName.VisibleIndex = 1;
            this.gridModeDeclarationAccessName.Width = 101;
            // 
            // gridModeDeclarationAccessPort
            // 
            this.gridModeDeclarationAccessPort.Caption = "Port";
            this.gridModeDeclarationAccessPort.FieldName = "Port";
            this.gridModeDeclarationAccessPort.Name = "gridModeDeclarationAccessPort";
            this.gridModeDeclarationAccessPort.OptionsColumn.AllowEdit = false;
            this.gridModeDeclarationAccessPort.Visible = true;
            this.gridModeDeclarationAccessPort.VisibleIndex = 2;
            this.gridModeDeclarationAccessPort.Width = 93;
            // 
            // gridModeDeclarationAccessElement
            // 
            this.gridModeDeclarationAccessElement.Caption = "Mode Declaration Group";
            this.gridModeDeclarationAccessElement.FieldName = "ModeDeclarationGroup";
            this.gridModeDeclarationAccessElement.Name = "gridModeDeclarationAccessElement";
            this.gridModeDeclarationAccessElement.OptionsColumn.AllowEdit = false;
            this.gridModeDeclarationAccessElement.Visible = true;
            this.gridModeDeclarationAccessElement.VisibleIndex = 3;
            this.gridModeDeclarationAccessElement.Width = 134;
            // 
            // gridModeDeclarationAccessDescription
            // 
            this.gridModeDeclarationAccessDescription.Caption = "Description";
            this.gridModeDeclarationAccessDescription.FieldName = "Description";
            this.gridModeDeclarationAccessDescription.Name = "gridModeDeclarationAccessDescription";
            this.gridModeDeclarationAccessDescription.Visible = true;
            this.gridModeDeclarationAccessDescription.VisibleIndex = 4;
            this.gridModeDeclarationAccessDescription.Width = 188;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "SwAddrMethod:";
            // 
            // RunnableValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(552, 423);
            this.Name = "RunnableValueDialog";
            this.Text = "RunnableValueDialog";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Action);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemTriggerImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemDataAccessImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemOperationsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemCalibrationAccessImage)).EndInit();
            this.tabPageTriggers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTriggers)).EndInit();
            this.tabPageDataAccesses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataAccess)).EndInit();
            this.tabPageCalibration.ResumeLayout(false);
            this.tabPageOperations.ResumeLayout(false);
            this.tabPageWaitPoints.ResumeLayout(false);
            this.tabPageExclusiveAreas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWaitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExclAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModeSwitchAccess)).EndInit();
            this.tabModSwitchAccess.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


    }
}
