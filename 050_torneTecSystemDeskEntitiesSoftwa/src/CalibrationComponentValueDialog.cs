/*
 * Edits a calibration component value and its port values, which are listed in a grid on a Ports
 * tab. Setting DataObject either opens a pool working copy, together with the linked entities
 * gathered for prefetch, or uses the given entity directly. It then wraps the entity and binds the
 * wrapper's port list to the grid. The grid's add, delete and properties buttons go through the
 * wrapper and open port sub-dialogs through the dialog manager. Apply, Accept and Cancel pass
 * through to the pool when one is held, so DataObject must be set before the grid buttons do any
 * work.
 */
using System.Windows.Forms;
using Core = torneTec.SystemDesk.Core;
using DialogBase = torneTec.SystemDesk.DialogFoundation.DialogBase;
using ENT = torneTec.SystemDesk.Entities;
using EntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;
using Generic = System.Collections.Generic;
using System;
using SCOMP = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using EW = torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using DPool = torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using DevExpress.XtraGrid.Views.Grid;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation 
{
	/// <summary>
	/// Dialog for the type SCOMP::CalibrationComponentValue.
	/// </summary>
	[torneTec.SystemDesk.Components.EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentValue))]
	public class CalibrationComponentValueDialog : DialogBase.GeneralAdvancedTabDialog, torneTec.SystemDesk.Components.IPropertiesDialog
	{
		/// <summary>
		/// This is the pool copy when canCopied is true, otherwise the caller's own entity;
		/// InitDialog converts it into the wrapper.
		/// </summary>
		private BaseElement entityCopy;
		/// <summary>
		/// This stays null until DataObject is set with canCopied true.
		/// </summary>
		private IPoolDialogHelper iPool;
		/// <summary>
		/// The wrapper through which port rows are read, added, removed and fetched by index; it is
		/// null until DataObject receives a CalibrationComponentValue.
		/// </summary>
		private EW::CalibrationComponentValueEntityWrapper editableEntity;
		private torneTec.SystemDesk.Components.IDialogManager dialogManager;
		private torneTec.SystemDesk.Components.IValidationManager validationManager;
		private Core::IHelpContext helpContext;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPageCalibrationPorts;
		private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridCalibrationPorts;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnInterfaces;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
		private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCalibration;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

		/// <summary>
		/// Starts true; Apply sets it from the wrapper's IsValid and the IsValid property reports
		/// it.
		/// </summary>
		private bool isValid;
		/// <summary>
		/// DataObject reads this to choose between a pool copy and direct editing; it defaults to
		/// true.
		/// </summary>
		private bool canCopied;

		/// <summary>
		/// Constructor of dialog.
		/// </summary>
		public CalibrationComponentValueDialog()
		{
			isValid = true;
			canCopied = true;

			InitializeComponent();
			CausesValidation = false;

			// These handlers are wired once, before any entity is bound; the add and delete
			// handlers only refresh the grid until editableEntity is set.
			this.gridCalibrationPorts.NewClicked += new System.EventHandler(this.OnAddNewCalibrationPort);
			this.gridCalibrationPorts.DeleteClicked += new System.EventHandler(this.OnDeleteCalibrationPort);
			this.gridCalibrationPorts.PropertiesClicked += new System.EventHandler(this.OnShowPortPropertyDialog);
		}

		/// <summary>
		/// Passing false makes DataObject edit the given entity itself and never open a pool copy.
		/// </summary>
		public CalibrationComponentValueDialog(bool canCopied)
			: this()
		{
			this.canCopied = canCopied;
		}

		private void OnShowPortPropertyDialog(object sender, System.EventArgs e)
		{
			// This acts only when exactly one row is selected; the row's data-source index picks
			// the port from the wrapper.
			if (this.gridCalibrationPorts.View.SelectedRowsCount == 1)
			{                    
				ENT::SoftwareSystems.Port.PortValue port = editableEntity.PropertiesOfCalibrationPort(this.gridCalibrationPorts.SelectedDataSourceIndex);
				if (port != null)
				{
					this.ShowSubDialog(port);
				}
				// Refreshes after the sub-dialog returns so edits to the port show in the grid.
				this.gridCalibrationPorts.View.RefreshData();
			}
		}

		private void OnDeleteCalibrationPort(object sender, System.EventArgs e)
		{
			if (this.editableEntity != null)
			{
				if (this.gridCalibrationPorts.View.SelectedRowsCount == 1)
				{
					editableEntity.RemoveCalibrationPort(this.gridCalibrationPorts.SelectedDataSourceIndex);
				}
			}
			// The refresh runs even when nothing was removed.
			this.gridCalibrationPorts.View.RefreshData();
		}

		private void OnAddNewCalibrationPort(object sender, System.EventArgs e)
		{
			if (this.editableEntity != null)
			{
				ENT::SoftwareSystems.Port.PortValue port = editableEntity.AddNewCalibrationPort();
				if (port != null)
				{
					// Refreshing first makes the new row visible behind the sub-dialog, and the
					// second refresh picks up changes made inside it.
					this.gridCalibrationPorts.View.RefreshData();
					this.ShowSubDialog(port);
				}
				this.gridCalibrationPorts.View.RefreshData();
			}
		}

		/// <summary>
		/// Gets or sets the associated entity as an object.
		/// </summary>
		override public object DataObject
		{
			set
			{
				SCOMP::CalibrationComponentValue originalEntity = value as SCOMP::CalibrationComponentValue;
				// A null value or one of another type is ignored, and the dialog stays unbound.
				if (originalEntity == null) return;
				if (this.canCopied)
				{
                    // The pool must be held here because Cancel, Accept and Apply all call back
                    // into it; without this branch they skip their pool calls.
                    iPool = (IPoolDialogHelper)EntityFoundation.Core.BaseElement.Pool;
					// When no original is found, links stays empty and only the entity itself is
					// opened.
					SCOMP::CalibrationComponentValue originEntity = (SCOMP::CalibrationComponentValue)iPool.GetOriginalForPrefetch(originalEntity);
					// For example, a component with a library link that is not type-only
					// synchronized and has two ports, each with an interface that has a library
					// link, collects 2 + 2 + 2×2 = 8 ids.
					Generic::List< IEntityId > links = new Generic::List< IEntityId >();
					if (originEntity != null)
					{
						if (originEntity.HasLibraryLink)
						{
							links.Add((IEntityId) originEntity.LibraryElementLink);
							if (!originEntity.IsTypeOnlySynchronized)
							{
								links.Add((IEntityId) originEntity.PartElementLink);
							}
						}

						links.AddRange(originEntity.PortValues);
						foreach (ENT::SoftwareSystems.Port.PortValue p in originEntity.PortValues)
						{
							ENT::SoftwareSystems.Interface.InterfaceValue iFValue = p.InterfaceValue;
							if (iFValue != null)
							{
								links.Add(p.InterfaceValue);
								if (iFValue.HasLibraryLink)
								{
									links.Add((IEntityId)p.InterfaceValue.LibraryElementLink);
								}
							}
						}
					}
                    this.entityCopy = (SCOMP::CalibrationComponentValue)iPool.OpenDialog(originalEntity, links);
				}
				else
				{
					this.entityCopy = originalEntity;
				}
				// InitDialog runs on both paths, so the wrapper and binding are built whether or
				// not a copy was made.
				InitDialog();
			}
		}

		private void InitDialog()
		{
			// base.DataObject receives the wrapper, not the raw entity.
			this.editableEntity = (EW::CalibrationComponentValueEntityWrapper)(this.entityCopy as SCOMP::CalibrationComponentValue);
			base.DataObject = this.editableEntity;

			// This must follow the wrapper assignment, because SetDataBinding does nothing while
			// editableEntity is null.
			SetDataBinding();
		}

		/// <summary>
		/// Gets the content of dialog.
		/// </summary>
		public override bool IsValid
		{
			get
			{
				return isValid;
			}
		}

		/// <summary>
		/// Gets or sets the used dialog manager.
		/// </summary>
		public torneTec.SystemDesk.Components.IDialogManager DialogManager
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
		/// Gets or sets the used validation manager.
		/// </summary>
		public torneTec.SystemDesk.Components.IValidationManager ValidationManager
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
		/// Shows a dialog from the type of the specified property editor entity.
		/// </summary>
		/// <param name="entity">Entity to show the dialog for.</param>
		/// <returns><B>System.Windows.Forms.DialogResult</B> of sub dialog.</returns>
		public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
		{
			// Without a dialog manager, no sub-dialog opens and Cancel is reported.
			if (DialogManager != null)
			{
				return dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;
		}

		/// <summary>
		/// Reacts to the pressing of the Cancel button.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Arguments of this event.</param>
		public override void OnButtonCancelClicked(object sender, System.EventArgs e)
		{
			// The pool is cancelled before the base handling runs.
			if (this.iPool != null)
			{
				this.iPool.CancelDialog();
			}
			base.OnButtonCancelClicked(sender, e);
		}

		/// <summary>
		/// Reacts to the pressing of the Accept button of the dialog.
		/// If the entity was modified, the new Name is checked.If there are no naming conflicts, the control is hidden and the OK event is generated.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Arguments of this event.</param>
		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			// Base handling runs first, and the pool's CancelDialog is called only when it returns
			// true, so a rejected accept leaves the pool state untouched.
			bool rval = base.OnButtonAcceptClicked(sender, e);
			if (rval && this.iPool != null)
			{
				this.iPool.CancelDialog();
			}
			return rval;
		}

		/// <summary>
		/// Reacts to the pressing of the Apply button.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Arguments of this event.</param>
		public override void OnButtonApplyClicked(object sender, System.EventArgs e)
		{
			// When the wrapper is invalid, the dialog is marked invalid and handed to the base,
			// and the pool apply is skipped.
			if (!this.editableEntity.IsValid)
			{
				this.isValid = false;
				base.OnButtonApplyClicked(sender, e);
				return;
			}

			try
			{
				this.isValid = true;
				// The wait cursor covers the pool apply, and the finally block restores the
				// default cursor even if ApplyDialog throws.
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				if (this.iPool != null)
				{
					this.iPool.ApplyDialog();
				}
				// Apply stays disabled until a grid DataChanged event calls ActivateApply again;
				// the caption is reread from the wrapper because apply may change it.
				this.ButtonApply.Enabled = false;
				this.Text = this.editableEntity.DialogCaption;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Shows the help dialog. 
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Arguments of this event.</param>
		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			// Topic and window ids are fixed while the page id follows the selected tab; any other
			// tab gets a different window and page pair.
			int topicId = 101;
			int windowId = 730;
			int pageId = 0;

			if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
			{
				pageId = 460;
			}
			else if (this.tabControlInternal.SelectedTab == this.tabPageCalibrationPorts)
			{
				pageId = 461;
			}
			else
			{
				windowId = 130;
				pageId = 361;
			}
			this.helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(topicId, windowId, pageId);
			// CreateHelpContext may return null, and then no help is shown.
			if (this.helpContext != null)
			{
				this.helpContext.Show();
			}
		}

		/// <summary>
		/// Perform the data binding.
		/// </summary>
		private void SetDataBinding()
		{
			if (this.editableEntity != null)
			{
				// The wrapper's CalibrationPorts list replaces the design-time type that
				// InitializeComponent set as the data source.
				this.commonBindingSourceCalibration.DataSource = this.editableEntity.CalibrationPorts;

				// After binding, any grid data change routes to ActivateApply so Apply becomes
				// available again.
				this.gridCalibrationPorts.DataChanged += new System.EventHandler(this.ActivateApply);
			}
		}

		/// <summary>
		/// Update controls regarding LibraryLink alteration.
		/// </summary>
		public override void UpdateLibraryLinkStatus()
		{
			// The port grid turns read-only when the wrapped entity reports its port values as not
			// writeable.
			this.gridCalibrationPorts.ReadOnlyState(!editableEntity.EditableEntity.CheckArePortValuesWriteable());
			// base should always called as last method in this method
			base.UpdateLibraryLinkStatus();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the binding source created in InitializeComponent, so disposing it
			// releases that source as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.tabPageCalibrationPorts = new System.Windows.Forms.TabPage();
			this.gridCalibrationPorts = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.commonBindingSourceCalibration = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnInterfaces = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			this.tabPageCalibrationPorts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibration)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControlInternal
			// 
			this.tabControlInternal.Controls.Add(this.tabPageCalibrationPorts);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibrationPorts, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// tabPageCalibrationPorts
			// 
			this.tabPageCalibrationPorts.Controls.Add(this.gridCalibrationPorts);
			this.tabPageCalibrationPorts.Location = new System.Drawing.Point(4, 22);
			this.tabPageCalibrationPorts.Name = "tabPageCalibrationPorts";
			this.tabPageCalibrationPorts.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCalibrationPorts.Size = new System.Drawing.Size(534, 333);
			this.tabPageCalibrationPorts.TabIndex = 2;
			this.tabPageCalibrationPorts.Text = "Ports";
			this.tabPageCalibrationPorts.UseVisualStyleBackColor = true;
			// 
			// gridCalibrationPorts
			// 
			this.gridCalibrationPorts.AutoSize = false;
			this.gridCalibrationPorts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCalibrationPorts.EnableGridMenu = true;
			// 
			// 
			// 
			this.gridCalibrationPorts.Grid.DataSource = this.commonBindingSourceCalibration;
			this.gridCalibrationPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCalibrationPorts.Grid.EmbeddedNavigator.Name = "";
			this.gridCalibrationPorts.Grid.Location = new System.Drawing.Point(0, 0);
			this.gridCalibrationPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridCalibrationPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
			this.gridCalibrationPorts.Grid.Name = "GridBaseControl";
			this.gridCalibrationPorts.Grid.ShowOnlyPredefinedDetails = true;
			this.gridCalibrationPorts.Grid.Size = new System.Drawing.Size(528, 298);
			this.gridCalibrationPorts.Grid.TabIndex = 0;
			this.gridCalibrationPorts.Location = new System.Drawing.Point(3, 3);
			this.gridCalibrationPorts.Name = "gridCalibrationPorts";
			this.gridCalibrationPorts.Size = new System.Drawing.Size(528, 327);
			this.gridCalibrationPorts.TabIndex = 0;
			// 
			// 
			// 
			this.gridCalibrationPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnName,
            this.gridColumnInterfaces,
            this.gridColumnDescription});
			this.gridCalibrationPorts.View.GridControl = this.gridCalibrationPorts.Grid;
			this.gridCalibrationPorts.View.Name = "GridMainView";
			this.gridCalibrationPorts.View.OptionsBehavior.Editable = false;
			this.gridCalibrationPorts.View.OptionsCustomization.AllowFilter = false;
			this.gridCalibrationPorts.View.OptionsMenu.EnableColumnMenu = false;
			this.gridCalibrationPorts.View.OptionsNavigation.UseTabKey = false;
			this.gridCalibrationPorts.View.OptionsView.ShowGroupPanel = false;
			this.gridCalibrationPorts.View.OptionsView.ShowIndicator = false;
			// 
			// commonBindingSourceCalibration
			// 
			this.commonBindingSourceCalibration.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.PortValueEntityWrapper);
			// 
			// gridColumnImage
			// 
			this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
			this.gridColumnImage.FieldName = "PortValueImage";
			this.gridColumnImage.Name = "gridColumnImage";
			this.gridColumnImage.Visible = true;
			this.gridColumnImage.OptionsColumn.ShowCaption = false;
			this.gridColumnImage.VisibleIndex = 0;
			this.gridColumnImage.Width = 20;
			// 
			// gridColumnName
			// 
			this.gridColumnName.Caption = "Name";
			this.gridColumnName.FieldName = "PortValueName";
			this.gridColumnName.Name = "gridColumnName";
			this.gridColumnName.Visible = true;
			this.gridColumnName.VisibleIndex = 1;
			this.gridColumnName.Width = 154;
			// 
			// gridColumnInterfaces
			// 
			this.gridColumnInterfaces.Caption = "Interface";
			this.gridColumnInterfaces.FieldName = "PortValueInterfaceName";
			this.gridColumnInterfaces.Name = "gridColumnInterfaces";
			this.gridColumnInterfaces.Visible = true;
			this.gridColumnInterfaces.VisibleIndex = 2;
			this.gridColumnInterfaces.Width = 154;
			// 
			// gridColumnDescription
			// 
			this.gridColumnDescription.Caption = "Description";
			this.gridColumnDescription.FieldName = "PortValueDescription";
			this.gridColumnDescription.Name = "gridColumnDescription";
			this.gridColumnDescription.Visible = true;
			this.gridColumnDescription.VisibleIndex = 3;
			this.gridColumnDescription.Width = 154;
			// 
			// CalibrationComponentValueDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.MinimumSize = new System.Drawing.Size(500, 450);
			this.Name = "CalibrationComponentValueDialog";
			this.Text = "CalibrationComponentValue";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			this.tabPageCalibrationPorts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCalibrationPorts.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibration)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
