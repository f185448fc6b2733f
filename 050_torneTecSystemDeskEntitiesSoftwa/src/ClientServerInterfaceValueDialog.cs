/*
 * Edits a client-server interface value inside a dialog with General, Operations, Application
 * Errors and ComSpec tabs. Setting DataObject gets a pool helper, stores either a pool copy or the
 * passed value, and calls InitDialog. InitDialog wraps that object and binds the grids and General
 * controls through the three binding sources. Edits in the grids, controls and ComSpec control
 * call ActivateApply. Apply commits through iPool.ApplyDialog only when the wrapper is valid,
 * while Accept and Cancel call iPool.CancelDialog.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	[global::torneTec.SystemDesk.Components.EntityType(typeof(ClientServerInterfaceValue))]
	public partial class ClientServerInterfaceValueDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, torneTec.SystemDesk.Components.IPropertiesDialog
	{
		/// <summary>
		/// Holds the object the dialog edits: the pool's copy when canCopied is true, or the passed
		/// object itself when it is false.
		/// </summary>
		private BaseElement entityCopy;
		private global::torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
		private global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ClientServerInterfaceValueEntityWrapper editableEntity;

		private global::torneTec.SystemDesk.Components.IDialogManager dialogManager;
		private global::torneTec.SystemDesk.Components.IValidationManager validationManager;
		private global::torneTec.SystemDesk.Core.IHelpContext helpContext;
		private global::torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider errProvider;

		/// <summary>
		/// Set to false when Apply finds the wrapper invalid, and back to true on a valid Apply.
		/// IsValid returns it.
		/// </summary>
		private bool isValid;
		/// <summary>
		/// Defaults to true in the parameterless constructor. Only the overloaded constructor can
		/// turn copying off.
		/// </summary>
		private bool canCopied;

		#region constructor
		public ClientServerInterfaceValueDialog()
		{
			this.isValid = true;
			this.canCopied = true;

			InitializeComponent();

			this.CausesValidation = false;

			//
			// event handlers
			//
			InitEvenHandlers();

			// Offers only the two InterfaceClass values. The drop-down is disabled, so the mode
			// bound in SetDataBinding is shown but cannot be changed here.
			dropDownInterfaceMode.AddRange(new object[] {
				InterfaceClass.Required,
				InterfaceClass.Provided });
			dropDownInterfaceMode.Enabled = false;

			// Created inside the components container, so the designer Dispose releases it with
			// the other components.
			errProvider = new global::torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
			errProvider.ContainerControl = this;
		}

		public ClientServerInterfaceValueDialog(bool canCopied) : this()
		{
			// this() has already run and set canCopied to true, so this assignment overrides that
			// default.
			this.canCopied = canCopied;
		}


		private void InitEvenHandlers()
		{
			//
			// event handlers
			//
			gridOperations.NewClicked						+= OnOperationsNewClicked;
			gridOperations.DeleteClicked					+= OnOperationsDeleteClicked;
			gridOperations.PropertiesClicked				+= OnShowOperationsPropertiesDialog;

			gridApplicationErrors.NewClicked				+= OnApplicationErrorsNewClicked;
			gridApplicationErrors.DeleteClicked				+= OnApplicationErrorsDeleteClicked;
			gridApplicationErrors.PropertiesClicked			+= OnShowApplicationErrorsPropertiesDialog;

			// Changes made on the ComSpec tab enable Apply just as grid and field edits do.
			this.interfaceValueComSpecControl.DataChanged += this.ActivateApply;
		}
		#endregion

		#region BaseDialog Events
		public override object DataObject
		{
			set
			{
				// Values of any other type are ignored, which leaves the dialog uninitialized.
				if (value is ClientServerInterfaceValue)
				{
					iPool = BaseElement.Pool as global::torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
					if (this.canCopied)
					{
						this.entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
					}
					else
					{
						this.entityCopy = value as BaseElement;
					}
					this.InitDialog();
				}
			}
		}

		private void InitDialog()
		{
			// Converts the edited ClientServerInterfaceValue into its wrapper. Every later grid
			// and field operation goes through editableEntity.
			editableEntity = (ClientServerInterfaceValueEntityWrapper)(this.entityCopy as ClientServerInterfaceValue);
			base.DataObject = editableEntity;
            
			SetDataBinding();
			
            // The ComSpec tab only applies to Required interfaces. For Provided ones the tab page
            // is removed from the tab control and is not added back.
            if (editableEntity.EditableEntity.InterfaceMode == InterfaceClass.Required)
            {
                this.interfaceValueComSpecControl.OperationValues = editableEntity.Operations;
                this.interfaceValueComSpecControl.ShowComSpecs = editableEntity.EditableEntity.InterfaceMode == InterfaceClass.Required;
            }
            else
            {
                this.tabControlInternal.Controls.Remove(this.tabPageComSpec);
            }
        }

		public override bool IsValid { get { return this.isValid; } }

		public TabControl GetTabControl
		{
			get
			{
				return tabControlInternal;
			}
		}
		#endregion

		#region IPropertiesDialog Members
		public global::torneTec.SystemDesk.Components.IDialogManager DialogManager
		{
			get
			{
				return this.dialogManager;
			}
			set
			{
				this.dialogManager = value;
				// Forwarded so that subdialogs opened from the ComSpec control use the same dialog
				// manager.
				this.interfaceValueComSpecControl.DialogManager = value;
			}
		}

		public global::torneTec.SystemDesk.Components.IValidationManager ValidationManager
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
		#endregion

		#region Open Subdialog
		/// <summary>
		/// Returns Cancel without showing anything when no manager is set. The grid handlers here
		/// ignore the result.
		/// </summary>
		public override DialogResult ShowSubDialog(object entity)
		{
			if (DialogManager != null)
			{
				return dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;
		}
		#endregion

		#region Base Dialogueevents
		public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			// Ends the pool dialog session before the base class handles the cancel.
			iPool.CancelDialog();
			base.OnButtonCancelClicked(sender, e);
		}


		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			bool result = base.OnButtonAcceptClicked(sender, e);
			// The pool session is ended only when the base accept returns true.
			if (result) iPool.CancelDialog();
			return result;
		}

		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			// An invalid wrapper marks the dialog invalid and lets the base handle Apply, but
			// nothing is committed to the pool.
			if (!editableEntity.IsValid)
			{
				this.isValid = false;
				base.OnButtonApplyClicked(sender, e);
				return;
			}

			try
			{
				this.isValid = true;
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				// Shows the wait cursor during the pool commit. The finally block restores the
				// default cursor even if ApplyDialog throws. Apply stays disabled until the next
				// ActivateApply, and the caption is refreshed from the wrapper.
				this.iPool.ApplyDialog();
				ButtonApply.Enabled = false;
				this.Text = this.editableEntity.DialogCaption;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int dialogId = 101;
			int helpTopic = 730;
			int pageId = 0;

			// Picks the help page from the selected tab. For example, the Operations tab gives
			// (101, 730, 311). Any tab not listed, such as ComSpec, falls to topic 130 and page
			// 361.
			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				pageId = 310;
			}
			else if (tabControlInternal.SelectedTab == tabPageOperations)
			{
				pageId = 311;
			}
			else if (tabControlInternal.SelectedTab == tabPageApplicationErrors)
			{
				pageId = 312;
			}
			else
			{
				helpTopic = 130;
				pageId = 361;
			}

			helpContext = HelpManager.CreateHelpContext(dialogId, helpTopic, pageId);
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}
		#endregion

		#region Operations Gridpopupevents
		private void OnOperationsNewClicked(object sender, EventArgs e)
		{
			if (editableEntity != null)
			{
				OperationValue operationValue = editableEntity.AddNewOperation();
				if (operationValue != null)
				{
					gridOperations.View.RefreshData();

					ShowSubDialog(operationValue);
                    // After the subdialog, the wrapper is re-derived from its entity and the
                    // binding sources are pointed at it again. Each SetDataBinding call also
                    // subscribes the grid DataChanged handlers once more.
                    this.editableEntity = (ClientServerInterfaceValueEntityWrapper)this.editableEntity.EditableEntity;
                    
                    this.SetDataBinding();
				}
				gridOperations.View.RefreshData();

				// The application-error list is reloaded from the wrapper, and the ComSpec control
				// receives the current operations, whether or not an operation was added.
				editableEntity.LoadApplicationErrors();
				gridApplicationErrors.View.RefreshData();
                this.interfaceValueComSpecControl.OperationValues = editableEntity.Operations;
            }
        }

		private void OnOperationsDeleteClicked(object sender, EventArgs e)
		{
			if (editableEntity != null)
			{
				// Removes only when exactly one row is selected. It passes the data-source index
				// rather than the visual row position.
				if (gridOperations.View.SelectedRowsCount == 1)
				{
					editableEntity.RemoveOperation(gridOperations.SelectedDataSourceIndex);
				}
			}

			gridOperations.View.RefreshData();
            this.interfaceValueComSpecControl.OperationValues = editableEntity.Operations;
		}

		private void OnShowOperationsPropertiesDialog(object sender, EventArgs e)
		{
			if (gridOperations.View.SelectedRowsCount == 1)
			{
				// A null result skips the subdialog, but the grids and the ComSpec operations are
				// still refreshed.
				OperationValue operationValue = editableEntity.PropertiesOfOperation(gridOperations.SelectedDataSourceIndex);
				if (operationValue != null)
				{
					ShowSubDialog(operationValue);
				}

				gridOperations.View.RefreshData();

				editableEntity.LoadApplicationErrors();
				gridApplicationErrors.View.RefreshData();
                this.interfaceValueComSpecControl.OperationValues = editableEntity.Operations;
            }
        }
		#endregion

		#region ApplicationErrors Gridpopupevents
		private void OnApplicationErrorsNewClicked(object sender, EventArgs e)
		{
			if (editableEntity != null)
			{
				ApplicationError field = editableEntity.AddNewApplicationError();
				if (field != null)
				{
					gridApplicationErrors.View.RefreshData();

					ShowSubDialog(field);
				}
				gridApplicationErrors.View.RefreshData();
			}
		}

		private void OnApplicationErrorsDeleteClicked(object sender, EventArgs e)
		{
			if (editableEntity != null)
			{
				if (gridApplicationErrors.View.SelectedRowsCount == 1)
				{
					editableEntity.RemoveApplicationError(gridApplicationErrors.SelectedDataSourceIndex);
				}
			}

			gridApplicationErrors.View.RefreshData();
		}

		/// <summary>
		/// Also wired to double-clicks on the tab control and on GridBaseControl. Whatever the
		/// sender, it acts on the selection in gridApplicationErrors.
		/// </summary>
		private void OnShowApplicationErrorsPropertiesDialog(object sender, EventArgs e)
		{
			if (gridApplicationErrors.View.SelectedRowsCount == 1)
			{
				ApplicationError field = editableEntity.PropertiesOfApplicationError(gridApplicationErrors.SelectedDataSourceIndex);
				if (field != null)
				{
					ShowSubDialog(field);
				}

				gridApplicationErrors.View.RefreshData();
			}
		}
		#endregion

		#region Load / Save / Default data
		//----------- LOAD / DEFAULT DATA DIALOG OPEN CLOSE ----------------
		private void SetDataBinding()
		{
			// With no wrapper, nothing is bound and no handlers are attached.
			if (editableEntity != null)
			{
				commonBindingSourceOperations.DataSource = editableEntity.Operations;
				commonBindingSourceApplicationErrors.DataSource = editableEntity.ApplicationErrors;
				commonBindingSourceService.DataSource = editableEntity;

				gridOperations.DataChanged += this.ActivateApply;
				gridApplicationErrors.DataChanged += this.ActivateApply;

				errProvider.DataSource = commonBindingSourceService;

				errProvider.SetIconAlignment(textAutosarName, ErrorIconAlignment.MiddleRight);
				// The negative padding moves the error icon inside the right edge of the text box.
				errProvider.SetIconPadding(textAutosarName, -18);

				// The Count checks prevent a second binding to the same property on repeated
				// calls, which WinForms rejects. Existing bindings follow the new wrapper because
				// commonBindingSourceService.DataSource is reassigned.
				if (textAutosarName.DataBindings.Count == 0)
				{
					textAutosarName.DataBindings.Add("Text", commonBindingSourceService, "ARPortName", false, DataSourceUpdateMode.OnPropertyChanged);
					textAutosarName.TextChanged += this.ActivateApply;
				}

				if (dropDownInterfaceMode.DataBindings.Count == 0)
				{
					// Formatting is enabled here so the InterfaceMode value is shown as the
					// drop-down's selected item.
					dropDownInterfaceMode.DataBindings.Add("SelectedItem", commonBindingSourceService, "InterfaceMode", true, DataSourceUpdateMode.OnPropertyChanged);
					dropDownInterfaceMode.SelectedIndexChanged += this.ActivateApply;
				}

				if (checkControlIsService.DataBindings.Count == 0)
				{
					checkControlIsService.DataBindings.Add("Checked", commonBindingSourceService, "IsService", false, DataSourceUpdateMode.OnPropertyChanged);
					checkControlIsService.CheckStateChanged += this.ActivateApply;
				}
			}
		}

        /// <summary>
        /// Enables the name and service fields and sets the grids read-only according to the
        /// entity's writeability checks, then lets the base class update its own controls.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
		{
			this.textAutosarName.Enabled = editableEntity.EditableEntity.CheckIsARPortNameWriteable();
			this.checkControlIsService.Enabled = editableEntity.EditableEntity.CheckIsIsServiceWriteable();
			gridApplicationErrors.ReadOnlyState(!editableEntity.EditableEntity.CheckAreApplicationErrorsWriteable());
			gridOperations.ReadOnlyState(!editableEntity.EditableEntity.CheckAreOperationValuesWriteable());
			base.UpdateLibraryLinkStatus();
		}
		#endregion
	}
}
