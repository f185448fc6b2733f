using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
#pragma warning disable 618
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This attribute links the dialog to ClientServerInterfacePart entities.
	/// </summary>
	[torneTec.SystemDesk.Components.EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart))]
	public class ClientServerInterfacePartDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GeneralAdvancedTabDialog, torneTec.SystemDesk.Components.IPropertiesDialog
	{
		
		#region Constants, enums, structs, delegates

		#endregion	//	Constants, enums, structs, delegates
		
		#region Private fields

		/// <summary>
		/// This is the pool's working copy of the entity, not the original object.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entityCopy; //Copy  of original data
		
		private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
		
		/// <summary>
		/// The  two-way bind wrapper around copy instance. Editable props are available if corresponding extended partial wrapper  exists
		/// </summary>
		private torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ClientServerInterfacePartEntityWrapper editableEntity;
		
		/// <summary>
		/// Used for invocation of dialogs for other project objects.
		/// </summary>
		/// <remarks>It is forbidden to use this field from code. Use the property <see cref="DialogManager"/>.</remarks>
		private torneTec.SystemDesk.Components.IDialogManager dialogManager;
		
		/// <summary>
		/// Used to add or remove validation messages.
		/// </summary>
		/// <remarks>It is forbidden to use this field from code. Use the property <see cref="ValidationManager"/>.</remarks>
		private torneTec.SystemDesk.Components.IValidationManager validationManager;
		
		/// <summary>
		/// This field contains a instance that can be used to open the help content for this dialog.
		/// </summary>
		/// <remarks>It is forbidden to use this field from code.</remarks>
		private torneTec.SystemDesk.Core.IHelpContext helpContext;
		
		/// <summary>
		/// This field indicates whether the dialog is valid.
		/// </summary>
		/// <remarks>It is forbidden to use this data field from code. Use the property <see cref="IsValid"/>.</remarks>
		private bool isValid;

		private System.ComponentModel.IContainer components;
		#endregion	//	Private fields
		
		#region Constructors, destructors
		///<summary>// The constructor. </summary>
		public ClientServerInterfacePartDialog()
		{
			this.isValid = true;
			this.InitializeComponent();
			// Validation is turned off for the dialog itself. Leaving a field with invalid input
			// therefore never blocks focus, and validity is checked only on Apply.
			this.CausesValidation = false;
			this.textAutosarName.TextChanged += new System.EventHandler(this.ActivateApply);
			this.gridButtonControl.SetGridMenuItems(MenuStripControl.MenuItemFlags.Delete);
			this.gridButtonControl.ButtonContent = ButtonContentState.TextOnly;
			gridButtonControl.PropertiesClicked += OnOpenElementClicked;
			this.commonBindingSource.BindingComplete += this.OnInterface_BindingComplete;
			this.commonErrorProvider.SetIconAlignment(this.textAutosarName, ErrorIconAlignment.MiddleRight);
			// A negative padding puts the error icon inside the right edge of the name box rather
			// than beyond it.
			this.commonErrorProvider.SetIconPadding(this.textAutosarName, -18);
			// Edits made in the ComSpec control enable Apply in the same way as typing a new name.
			interfacePartComSpecControl.DataChanged += ActivateApply;
		}
		
		
		private void OnInterface_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
            
			if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
			{
				// Once a binding has pushed its first value, later property changes on the wrapper
				// refresh the control immediately instead of waiting for validation. The tooltip
				// is refreshed at the same point so it always matches the bound type text.
				e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
				textType.ToolTip = editableEntity.EntityType;
			}
		}
		#endregion	//Constructors, destructors
		#region Public properties

		/// <summary>
		/// This property accesses the internal data object of the dialog. 
		/// </summary>
		/// <remarks>Do not modify the data object in any way besides of direct data consistency operations. The data object belongs to the core and will be reset as
		/// soon as the control is changed.</remarks>
		public override System.Object DataObject
		{
			set
			{
				if ( value is torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart )
				{
					this.iPool = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool as torneTec.SystemDesk.Components.Pool.IPoolDialogHelper;
					// The dialog never edits the entity it was given. The pool hands back a
					// working copy, and every binding below targets that copy until Apply or
					// Accept. Values of any other type are ignored, so the dialog keeps its
					// previous state.
					this.entityCopy = this.iPool.OpenDialog(value as torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, null) as torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
					this.InitDialog();
				}
			}
		}
		/// <summary>
		/// Init UI
		/// </summary>
		private void InitDialog()
		{
			// The wrapper must exist before SetDataBinding, because every binding and the
			// operations grid read their data through it.
			editableEntity = new ClientServerInterfacePartEntityWrapper(entityCopy as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart);
			base.DataObject = editableEntity;
			SetDataBinding();
		    // The mode is shown but cannot be changed here, whatever value the binding holds.
		    dropDownInterfaceMode.Enabled = false; //unchangeable for pPorts
			// A part whose mode is None has no communication specs, so the ComSpec tab is removed.
			// The return also leaves the ComSpec control without an interface part or operation
			// list.
			if (editableEntity.EditableEntity.InterfaceMode == InterfaceClass.Provided)
			{
				tabControlInternal.Controls.Remove(tabPageComSpec);
				return;
			}
            interfacePartComSpecControl.InterfacePart = editableEntity.EditableEntity;
		    interfacePartComSpecControl.OperationsParts = editableEntity.InterfaceElements;
		}

		/// <summary>
		/// Defines  the  data binding for  controls. Note that some properties (such as SelectedItem, DataSource) needs to be set
		///  when all related properties are set
		///   (ex: Items for DropDown), otherwise expect the  exceptions.
		/// </summary>
		private void SetDataBinding()
		{
			if (editableEntity != null)
			{
				// The data source is reassigned only when it changes, so calling this again does
				// not reset the bindings.
				if (this.commonBindingSource.DataSource != editableEntity)
				{
					this.commonBindingSource.DataSource = editableEntity;
				}

				// The items must be loaded before the SelectedItem binding is added. Otherwise the
				// bound value would have no matching item. Clearing first keeps repeated calls
				// from adding duplicates.
				this.dropDownInterfaceMode.Items.Clear();
				this.dropDownInterfaceMode.AddRange(Enum.GetValues(typeof (InterfaceClass)));

				// Each binding is added only when the control has none yet. This lets the method
				// run again for a new entity without bindings piling up or throwing on a duplicate
				// property.
				if (this.dropDownInterfaceMode.DataBindings.Count == 0)
				{
					this.dropDownInterfaceMode.DataBindings.Add("SelectedItem", this.commonBindingSource, "InterfaceMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				}

				if (this.textAutosarName.DataBindings.Count == 0)
				{
					this.textAutosarName.DataBindings.Add("Text", this.commonBindingSource, "ArPortName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				}

				if (this.textType.DataBindings.Count == 0)
				{
					this.textType.DataBindings.Add("Text", this.commonBindingSource, "EntityType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				}


				if (this.commonBindingSourceOperation.DataSource != editableEntity.InterfaceElements)
				{
					this.commonBindingSourceOperation.DataSource = editableEntity.InterfaceElements;
				}

				this.gridButtonControl.GridBaseControl.DataSource = commonBindingSourceOperation;
				// The tooltip repeats the type text because the read-only box may be too narrow to
				// show it in full.
				textType.ToolTip = editableEntity.EntityType;
			}
		}

		
		
		/// <summary>
		/// Gets a value indicating whether the dialog is valid.
		/// The dialog is valid if it contains all settings required to execute the defined task or to be placed in the corresponding context.
		/// </summary>
		/// <returns><c>true</c> if the dialog is valid; otherwise, <c>false</c>.</returns>
		public override bool IsValid
		{
			get
			{
				return this.isValid;
			}
		}

		/// <summary>
		/// Assigns a dialog manager to the dialog. The dialog can use this instance to invoke dialogs for other project objects from inside the dialog.
		/// </summary>
		/// <value>An instance of a dialog manager. The instance is valid until an other value is assigned to this property.</value>
		public torneTec.SystemDesk.Components.IDialogManager DialogManager
		{
			get
			{
				return this.dialogManager;
			}
			set
			{
				this.dialogManager = value;
				// The ComSpec control gets the same manager, so it can open its own sub-dialogs.
				interfacePartComSpecControl.DialogManager = value;
			}
		}

		/// <summary>
		/// Assigns a validation manager to the dialog. The dialog can use this instance to add or remove validation messages.
		/// </summary>
		/// <value>An instance of a validation manager. The instance is valid until an other value is assigned to this property.</value>
		public torneTec.SystemDesk.Components.IValidationManager ValidationManager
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
		#endregion	//	Public properties
		
		/// <summary>
		/// This method shows the dialog for the specified entity. When you open a dialog for another object, the dialog manager executes any changes of the current
		/// dialog and increases the dialog nesting depth depth. The following rules determine whether dialogs are nested or new instances of the dialog are opened:
		/// <list>
		/// <item>When a dialog for an object and its descendant is opened, then the dialogs are nested (for example the dialog for an interface and the included interface part objjects).</item>
		/// <item>When dialogs for objects of the same type (for example two interfaces) is opened, then the dialogs are nested.</item>
		/// <item>When a dialog for an object and its ancestor is opened, multiple instances of 
		///       the dialogs are opened (for example the dialog for an interface and for the included data types).</item>
		/// </list>
		/// </summary>
		/// <param name="entity">Entity to show in the dialog.</param>
		public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
		{
			// Without a dialog manager no nested dialog can be opened, and the call reports
			// Cancel.
			if (this.DialogManager != null)
			{
				return this.dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;

		}
		#region Button handling
		/// <summary>
		/// Called when the cancel button is clicked.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Data with event data.</param>
		public override void OnButtonCancelClicked(object sender, System.EventArgs e)
		{
			// The pool dialog session is discarded before the base closes the form, so unapplied
			// edits on the copy are dropped.
			this.iPool.CancelDialog();

			base.OnButtonCancelClicked(sender, e);
		}

		/// <summary>
		/// Called when the OK button is clicked.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Data with event data.</param>
		public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
		{
			bool result = base.OnButtonAcceptClicked(sender, e);
			if (result)
			{
			    // The pool session is closed only when the base accepted. A rejected accept leaves
			    // the copy open so the user can correct it.
			    this.iPool.CancelDialog();
			}
			return result;
		}

		/// <summary>
		/// Called when the Apply button is clicked.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Data with event data.</param>
		public override void OnButtonApplyClicked(object sender, System.EventArgs e)
		{
			// An invalid copy is not written back. The flag is cleared and the base handler runs
			// so the dialog can react to the failure.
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
				// This commits the working copy to the pool. Apply is then disabled until the next
				// edit, and the caption is refreshed because the name may have changed.
				this.iPool.ApplyDialog();
				this.ButtonApply.Enabled = false;
				Text = editableEntity.DialogCaption;
			}
			finally
			{
				// The default cursor comes back even if writing to the pool throws.
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Called when the Help button is clicked.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Data with event data.</param>
		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int moduleId = 101; // SystemDesk Manual
			int pageId = 730; // Browsing Classes chapter: Interface dialogs
			int contextId = 0;
			// The help context follows the selected tab. Any tab not listed falls back to the
			// generic page.
			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				contextId = 318;
			}
			else if (tabControlInternal.SelectedTab == tabPageOperations)
			{
				contextId = 311;
			}
            else if (tabControlInternal.SelectedTab == tabPageComSpec)
			{
                contextId = 670;
			}
            else
			{
				pageId = 130; //Generic page
				contextId = 361;
			}

			helpContext = HelpManager.CreateHelpContext(moduleId, pageId, contextId);
			// No help is shown when the help manager returns no context.
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}
		#endregion
		
		#region Grid
		/// <summary>
		/// Implements the Properties item in the grid context menu.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Data with event data.</param>
		
		private void OnOpenElementClicked(object sender, System.EventArgs e)
		{
			// The Properties action opens a dialog only when exactly one row is selected and an
			// entity is loaded.
			if (this.gridButtonControl.View.SelectedRowsCount == 1 && this.editableEntity != null)
			{
				// The grid's data source index is mapped back through the wrapper. Rows whose
				// element is not an Operation open nothing.
				Operation element = editableEntity.GetElementAt(gridButtonControl.SelectedDataSourceIndex) as Operation;
				if (element != null)
				{
					this.ShowSubDialog(element);
				}
			    // The grid is refreshed even when no dialog opened, so a nested dialog's edits to
			    // names or types appear in the list.
			    this.gridButtonControl.View.RefreshData();

			}
		}

		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabPageOperations = new System.Windows.Forms.TabPage();
			this.gridButtonControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.commonBindingSourceOperation = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
			this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
			this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
			this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
			this.tabPageComSpec = new System.Windows.Forms.TabPage();
			this.interfacePartComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl();
			torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dSLabel1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dSLabel2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dSLabel3 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.tabPageOperations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
			this.tabPageComSpec.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.textAutosarName);
			this.tabPageGeneral.Controls.Add(this.textType);
			this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
			this.tabPageGeneral.Controls.Add(dSLabel3);
			this.tabPageGeneral.Controls.Add(dSLabel2);
			this.tabPageGeneral.Controls.Add(dSLabel1);
			this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
			this.tabPageGeneral.Controls.SetChildIndex(dSLabel1, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(dSLabel2, 0);
			this.tabPageGeneral.Controls.SetChildIndex(dSLabel3, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
			// 
			// tabControlInternal
			// 
			this.tabControlInternal.Controls.Add(this.tabPageOperations);
			this.tabControlInternal.Controls.Add(this.tabPageComSpec);
			this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageOperations, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
			// 
			// panelMain
			// 
			this.panelMain.Size = new System.Drawing.Size(542, 383);
			// 
			// panelContents
			// 
			this.panelContents.Size = new System.Drawing.Size(542, 361);
			// 
			// dSLabel1
			// 
			dSLabel1.AccessibleName = "dsLabel";
			dSLabel1.Location = new System.Drawing.Point(6, 109);
			dSLabel1.Name = "labelType";
			dSLabel1.Size = new System.Drawing.Size(34, 13);
			dSLabel1.TabIndex = 1;
			dSLabel1.Text = "Type:";
			// 
			// dSLabel2
			// 
			dSLabel2.AccessibleName = "dsLabel";
			dSLabel2.Location = new System.Drawing.Point(6, 135);
			dSLabel2.Name = "labelAutosarName";
			dSLabel2.Size = new System.Drawing.Size(91, 13);
			dSLabel2.TabIndex = 2;
			dSLabel2.Text = "AUTOSAR name:";
			// 
			// dSLabel3
			// 
			dSLabel3.AccessibleName = "dsLabel";
			dSLabel3.Location = new System.Drawing.Point(6, 161);
			dSLabel3.Name = "labelInterfaceMode";
			dSLabel3.Size = new System.Drawing.Size(81, 13);
			dSLabel3.TabIndex = 3;
			dSLabel3.Text = "Interface mode:";
			// 
			// tabPageOperations
			// 
			this.tabPageOperations.Controls.Add(this.gridButtonControl);
			this.tabPageOperations.Location = new System.Drawing.Point(4, 22);
			this.tabPageOperations.Name = "tabPageOperations";
			this.tabPageOperations.Size = new System.Drawing.Size(534, 333);
			this.tabPageOperations.TabIndex = 2;
			this.tabPageOperations.Text = "Operations";
			this.tabPageOperations.UseVisualStyleBackColor = true;
			// 
			// gridButtonControl
			// 
			this.gridButtonControl.AutoSize = false;
			this.gridButtonControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControl.EnableGridMenu = true;

			this.gridButtonControl.Grid.DataSource = this.commonBindingSourceOperation;
			this.gridButtonControl.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControl.Grid.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.gridButtonControl.Grid.Location = new System.Drawing.Point(0, 0);
			this.gridButtonControl.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridButtonControl.Grid.LookAndFeel.UseWindowsXPTheme = true;
			this.gridButtonControl.Grid.Name = "GridBaseControl";
			this.gridButtonControl.Grid.ShowOnlyPredefinedDetails = true;
			this.gridButtonControl.Grid.Size = new System.Drawing.Size(534, 304);
			this.gridButtonControl.Grid.TabIndex = 0;

			this.gridButtonControl.Location = new System.Drawing.Point(0, 0);
			this.gridButtonControl.Name = "gridButtonControl";

			this.gridButtonControl.ShowMenuItemDelete = true;
			this.gridButtonControl.ShowMenuItemNew = true;
			this.gridButtonControl.ShowMenuItemNew2 = false;

			this.gridButtonControl.ShowMenuItemProperties = true;
			this.gridButtonControl.ShowMenuItemTypeProperties = false;
			this.gridButtonControl.Size = new System.Drawing.Size(534, 333);

			this.gridButtonControl.TabIndex = 0;

			this.gridButtonControl.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						this.gridColumn1,
						this.gridColumn2});
			this.gridButtonControl.View.GridControl = this.gridButtonControl.Grid;
			this.gridButtonControl.View.Name = "GridMainView";
			this.gridButtonControl.View.OptionsBehavior.Editable = false;
			this.gridButtonControl.View.OptionsCustomization.AllowFilter = false;
			this.gridButtonControl.View.OptionsMenu.EnableColumnMenu = false;
			this.gridButtonControl.View.OptionsNavigation.UseTabKey = false;
			this.gridButtonControl.View.OptionsView.ShowGroupPanel = false;
			this.gridButtonControl.View.OptionsView.ShowIndicator = false;
			this.commonBindingSourceOperation.DataSource = typeof (torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.OperationEntityWrapper);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Name";
			this.gridColumn1.FieldName = "EntityName";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Type";
			this.gridColumn2.FieldName = "ElementType";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// dropDownInterfaceMode
			// 
			this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
			this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.dropDownInterfaceMode.AutoSize = false;
			this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 157);
			this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
			this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
			this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
			this.dropDownInterfaceMode.ReadOnly = false;
			this.dropDownInterfaceMode.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.SelectedIndex = -1;
			this.dropDownInterfaceMode.SelectedItem = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.SelectedValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
			this.dropDownInterfaceMode.TabIndex = 3;
			// 
			// textType
			// 
			this.textType.AccessibleName = "dsText";
			this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.textType.AutoSize = false;
			this.textType.Location = new System.Drawing.Point(103, 105);
			this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
			this.textType.Name = "textType";
			this.textType.ReadOnly = true;
			this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
			this.textType.Size = new System.Drawing.Size(423, 20);
			this.textType.TabIndex = 1;
			this.textType.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textType.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// textAutosarName
			// 
			this.textAutosarName.AccessibleName = "dsText";
			this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.textAutosarName.AutoSize = false;
			this.textAutosarName.Location = new System.Drawing.Point(103, 131);
			this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
			this.textAutosarName.Name = "textAutosarName";
			this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
			this.textAutosarName.Size = new System.Drawing.Size(423, 20);
			this.textAutosarName.TabIndex = 2;
			this.textAutosarName.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textAutosarName.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// commonErrorProvider
			// 
			this.commonErrorProvider.ContainerControl = this;
			this.commonErrorProvider.DataSource = this.commonBindingSource;
			// 
			// tabPageComSpec
			// 
			this.tabPageComSpec.Controls.Add(this.interfacePartComSpecControl);
			this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
			this.tabPageComSpec.Name = "tabPageComSpec";
			this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageComSpec.Size = new System.Drawing.Size(534, 335);
			this.tabPageComSpec.TabIndex = 3;
			this.tabPageComSpec.Text = "ComSpec";
			this.tabPageComSpec.UseVisualStyleBackColor = true;
			// 
			// interfacePartComSpecControl
			// 
			this.interfacePartComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.interfacePartComSpecControl.Location = new System.Drawing.Point(3, 3);
			this.interfacePartComSpecControl.Name = "interfacePartComSpecControl";
			this.interfacePartComSpecControl.Size = new System.Drawing.Size(528, 329);
			this.interfacePartComSpecControl.TabIndex = 0;
			// 
			// ClientServerInterfacePartDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 423);
			this.Name = "ClientServerInterfacePartDialog";
			this.Text = "ClientServerInterfacePartDialog";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			this.tabPageOperations.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
			this.tabPageComSpec.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.TabPage tabPageOperations;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
		torneTec.SystemDesk.DialogFoundation.Controls.TextControl textType;
		torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
		torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceOperation;
		torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControl;
		private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
		private System.Windows.Forms.TabPage tabPageComSpec;
		private InterfacePartComSpecControl interfacePartComSpecControl;
	}
}
#pragma warning restore 618
