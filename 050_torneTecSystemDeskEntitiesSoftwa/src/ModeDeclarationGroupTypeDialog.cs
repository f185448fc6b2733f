/*
 * Lets the user edit a ModeDeclarationGroupType entity on a General tab and a Modes tab, which
 * shows the entity's mode declarations in a grid. Setting DataObject either opens a pool copy of
 * the entity through IPoolDialogHelper.OpenDialog or takes the entity itself. It then wraps the
 * entity in a ModeDeclarationGroupTypeEntityWrapper and binds that wrapper's mode list to the
 * grid. The grid's New, Delete and Properties buttons change the list through the wrapper and open
 * sub-dialogs through the DialogManager. Ticking an Initial Parameter cell makes that row the
 * single default. Apply pushes changes through the pool, while Cancel and a successful Accept call
 * the pool's CancelDialog; these handlers use iPool and editableEntity, which only DataObject
 * sets.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region using

    using System;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    #endregion

    [EntityType(typeof(ModeDeclarationGroupType))]
    public class ModeDeclarationGroupTypeDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region member
        /// <summary>
        /// The entity being edited: the pool copy when canCopied is true, otherwise the object that
        /// was passed in.
        /// </summary>
        BaseElement entityCopy;
        IPoolDialogHelper iPool;
        /// <summary>
        /// Holds the wrapper that the grid and base dialog bind to; it stays null until DataObject
        /// receives a ModeDeclarationGroupType.
        /// </summary>
        ModeDeclarationGroupTypeEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext = null;
        private System.ComponentModel.IContainer components;
        private TabPage tabControlModes;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceModes;
        private DialogFoundation.ComplexControls.GridButtonControl gridButtonControlModes;
        private GridColumn gridColumnImage;
        private GridColumn gridColumnName;
        private GridColumn gridColumnInitialParameter;
        private GridColumn gridColumnDescription;
        private RepositoryItemPictureEdit repositoryItemModeImage;
        private RepositoryItemCheckEdit repositoryItemCheckEditInitialParameter;
        #endregion

        #region Constructor
        /// <summary>
        /// This is the default ctor. Usually we use the copy ctor to allow for cancellable dialogs. 
        /// </summary>
        public ModeDeclarationGroupTypeDialog()
        {
            // IsValid reports true until an Apply finds invalid data, and the default constructor
            // edits a pool copy.
            isValid = true;
            canCopied = true;
            this.InitializeComponent();
            this.CausesValidation = false;

            //event handling
            this.gridButtonControlModes.NewClicked += new System.EventHandler(this.OnAddNewModeDeclaration);
            this.gridButtonControlModes.DeleteClicked += new System.EventHandler(this.OnRemoveModeDeclaration);
            this.gridButtonControlModes.PropertiesClicked += new System.EventHandler(this.OnShowModePropertyDialog);
            // Overrides the designer's Editable = false. Columns[2] is gridColumnInitialParameter,
            // following the AddRange order; Name and Description stay read-only through their own
            // AllowEdit = false.
            this.gridButtonControlModes.GridMainView.OptionsBehavior.Editable = true;
            this.gridButtonControlModes.GridMainView.Columns[2].OptionsColumn.AllowEdit = true;
            // Hooked to CellValueChanging, so the handler runs as soon as the checkbox is toggled,
            // before the cell value is committed.
            this.gridButtonControlModes.View.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnEditDefaultMode);
        }

        bool isValid;
        bool canCopied;

        /// <summary>
        /// We want cancellable dialogs - thus we use the copy-ctor.
        /// </summary>
        /// <param name="canCopied">Whether the entity is copied before it is edited.</param>
        public ModeDeclarationGroupTypeDialog(bool canCopied)
            : this()
        {
            // With false, DataObject skips the pool copy and edits the passed entity directly.
            this.canCopied = canCopied;
        }

        /// <summary>
        /// Changes the default mode to the edited mode.
        /// </summary>
        private void OnEditDefaultMode(object sender, CellValueChangedEventArgs e)
        {
            // The column is matched by the Name string set in InitializeComponent, so renaming
            // that column silently disables this handler.
            if (e.Column.Name == "gridColumnInitialParameter")
            {
                // set all default values to false
                int editedRow = e.RowHandle;
                int rCount = this.gridButtonControlModes.View.RowCount;
                // Clears the checkbox on every other row; for example, with 3 rows and row 1
                // ticked, rows 0 and 2 are set to false.
                for (int i = 0; i < rCount; ++i)
                {
                    if (i != editedRow)
                    {
                        this.gridButtonControlModes.View.SetRowCellValue(i, this.gridColumnInitialParameter, false);
                    }
                }

                if (this.editableEntity != null)
                {
                    // set current default value to true
                    this.editableEntity.SetDefaultMode(this.gridButtonControlModes.View.GetDataSourceRowIndex(editedRow));
                }

                // Re-reads the bound values so the grid reflects the wrapper's default mode.
                this.gridButtonControlModes.View.RefreshData();
            }
        }

        /// <summary>
        /// Opens the properties dialog to edit a mode.
        /// </summary>
        private void OnShowModePropertyDialog(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; with none or several selected, nothing
            // happens.
            if (this.gridButtonControlModes.View.SelectedRowsCount == 1)
            {
                InterfaceElements.ModeDeclaration mode = editableEntity.PropertiesOfModeDeclaration(this.gridButtonControlModes.SelectedDataSourceIndex);
                if (mode != null)
                {
                    this.ShowSubDialog(mode);
                }

                // Refreshes so that edits made in the sub-dialog appear in the grid.
                this.gridButtonControlModes.View.RefreshData();
            }
        }

        /// <summary>
        /// Add a new mode.
        /// </summary>
        private void OnAddNewModeDeclaration(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                // The wrapper creates and adds the mode, and a sub-dialog then opens on it; the
                // grid is refreshed even when no mode was returned.
                var newMode = editableEntity.AddNewModeDeclaration();
                if (newMode != null)
                {
                    if (newMode != null)
                    {
                        this.ShowSubDialog(newMode);
                    }
                }

                this.gridButtonControlModes.View.RefreshData();
            }
        }

        /// <summary>
        /// Removes a mode.
        /// </summary>
        private void OnRemoveModeDeclaration(object sender, EventArgs e)
        {
            if (editableEntity != null && this.gridButtonControlModes.View.SelectedRowsCount == 1)
            {
                // Removes the mode at the selected row's data-source index.
                editableEntity.RemoveModeDeclaration(this.gridButtonControlModes.SelectedDataSourceIndex);
                this.gridButtonControlModes.View.RefreshData();
            }
            this.gridButtonControlModes.View.RefreshData();
        }
        #endregion

        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored and leave the dialog unchanged.
                if (value is ModeDeclarationGroupType)
                {
                    // Read from BaseElement's static Pool with an "as" cast, so iPool is null if
                    // that pool does not implement IPoolDialogHelper.
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    if (canCopied)
                    {
                        // cancellable - hand over the open dialog's entityCopy
                        this.entityCopy = iPool.OpenDialog((value as BaseElement), null) as BaseElement;
                    }
                    else
                    {
                        // edit the entity directly - usually we copy the entity to allow for cancellable dialogs.
                        this.entityCopy = value as BaseElement;
                    }
                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// This routine actually sets the dialog's DataObject. This way we ensure that all data set previously is not lost.
        /// </summary>
        private void InitDialog()
        {
            // The wrapper must exist before SetDataBinding runs, because binding reads
            // editableEntity.ModeDeclarationList.
            this.editableEntity = new ModeDeclarationGroupTypeEntityWrapper(this.entityCopy as ModeDeclarationGroupType);
            base.DataObject = this.editableEntity;
            this.SetDataBinding();
        }

        /// <summary>
        /// Gets whether the values last applied in the dialog were valid.
        /// </summary>
        /// <returns>True if the last applied values were valid.</returns>
        public override bool IsValid
        {
            get { return isValid; }
        }

        #region IPropertiesDialog
        public IDialogManager DialogManager
        {
            get { return this.dialogManager; }
            set { this.dialogManager = value; }
        }

        public IValidationManager ValidationManager
        {
            get { return this.validationManager; }
            set { this.validationManager = value; }
        }
        #endregion

        #region event handling
        /// <summary>
        /// Opens a subdialog to edit a base element. This method is used to handle all event procedures. 
        /// </summary>
        /// <param name="entity">An object of a basel element.</param>
        /// <returns>The result of the subdialog.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a DialogManager, nothing is shown and Cancel is returned.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Calls the pool's CancelDialog before the base class handles the button.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // CancelDialog runs only when the base reports the update succeeded; otherwise the
            // pool is left untouched.
            bool isUpdated = base.OnButtonAcceptClicked(sender, e);
            if (isUpdated)
            {
                this.iPool.CancelDialog();
            }
            return isUpdated;
        }

        /// <summary>
        /// Applies entered values and keeps the dialog open.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper reports invalid data, the dialog marks itself invalid, lets the
            // base apply handling run and skips ApplyDialog.
            if (!editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // Shows a wait cursor during ApplyDialog; the finally block restores the default
                // cursor even if ApplyDialog throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Show();

                this.iPool.ApplyDialog();
                // Disables Apply after a successful apply; SetDataBinding wires grid DataChanged
                // to ActivateApply. The caption is re-read in case the name changed.
                base.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the help topic for the current tab being shown in the dialog.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The storage ID is fixed, and the other two IDs depend on the selected tab. General
            // gives 730/420 and Modes gives 730/421; any other tab gives 130/361.
            const int linkStorageID = 101;
            int htmlHelpID = 730;
            int contextHelpID = 0;

            //select the HTML doc ID according to the selected tab 
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                contextHelpID = 420;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabControlModes)
            {
                contextHelpID = 421;
            }
            else
            {
                //default is the advanced tab of the generic entity dialog
                htmlHelpID = 130;
                contextHelpID = 361;
            }
            //create help context with determined ID's and show
            this.helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(linkStorageID, htmlHelpID, contextHelpID);
            // CreateHelpContext can return null, and then no help is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }
        #endregion
        private void SetDataBinding()
        {
            // The designer sets DataSource to a type, so it is non-null here; this line swaps it
            // for the wrapper's live mode list.
            if ((editableEntity != null) && (this.commonBindingSourceModes.DataSource != null))
            {
                this.commonBindingSourceModes.DataSource = editableEntity.ModeDeclarationList;
                // Each call adds another DataChanged subscription.
                this.gridButtonControlModes.DataChanged += new EventHandler(this.ActivateApply);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components held in the container, such as the binding
            // source, before base disposal.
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
            this.components = new System.ComponentModel.Container();
            this.tabControlModes = new System.Windows.Forms.TabPage();
            this.gridButtonControlModes = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceModes = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.repositoryItemCheckEditInitialParameter = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemModeImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInitialParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabControlModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInitialParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemModeImage)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Size = new System.Drawing.Size(532, 338);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(526, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabControlModes);
            this.tabControlInternal.Size = new System.Drawing.Size(540, 364);
            this.tabControlInternal.Controls.SetChildIndex(this.tabControlModes, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(540, 386);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(540, 364);
            // 
            // tabControlModes
            // 
            this.tabControlModes.Controls.Add(this.gridButtonControlModes);
            this.tabControlModes.Location = new System.Drawing.Point(4, 22);
            this.tabControlModes.Name = "tabControlModes";
            this.tabControlModes.Padding = new System.Windows.Forms.Padding(3);
            this.tabControlModes.Size = new System.Drawing.Size(532, 338);
            this.tabControlModes.TabIndex = 2;
            this.tabControlModes.Text = "Modes";
            this.tabControlModes.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlModes
            // 
            this.gridButtonControlModes.AutoSize = false;
            this.gridButtonControlModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModes.EnableGridMenu = true;
            // 
            // gridButtonControlModes.Grid
            // 
            this.gridButtonControlModes.Grid.DataSource = this.commonBindingSourceModes;
            this.gridButtonControlModes.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModes.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlModes.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModes.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlModes.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlModes.Grid.Name = "GridBaseControl";
            this.gridButtonControlModes.Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditInitialParameter});
            this.gridButtonControlModes.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlModes.Grid.Size = new System.Drawing.Size(526, 303);
            this.gridButtonControlModes.Grid.TabIndex = 0;
            this.gridButtonControlModes.Location = new System.Drawing.Point(3, 3);
            this.gridButtonControlModes.Name = "gridButtonControlModes";
            this.gridButtonControlModes.ShowMenuItemDelete = true;
            this.gridButtonControlModes.ShowMenuItemNew = true;
            this.gridButtonControlModes.ShowMenuItemProperties = true;
            this.gridButtonControlModes.Size = new System.Drawing.Size(526, 332);
            this.gridButtonControlModes.TabIndex = 0;
            // 
            // gridButtonControlModes.View
            // 
            this.gridButtonControlModes.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnName,
            this.gridColumnInitialParameter,
            this.gridColumnDescription});
            this.gridButtonControlModes.View.GridControl = ((DevExpress.XtraGrid.GridControl)(this.gridButtonControlModes.Grid));
            this.gridButtonControlModes.View.Name = "GridMainView";
            this.gridButtonControlModes.View.OptionsBehavior.Editable = false;
            this.gridButtonControlModes.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlModes.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlModes.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlModes.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlModes.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceModes
            // 
            this.commonBindingSourceModes.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ModeDeclarationEntityWrapper);
            // 
            // repositoryItemCheckEditInitialParameter
            // 
            this.repositoryItemCheckEditInitialParameter.Name = "repositoryItemCheckEditInitialParameter";
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemModeImage;
            this.gridColumnImage.FieldName = "ModeDeclarationImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 20;
            // 
            // repositoryItemModeImage
            // 
            this.repositoryItemModeImage.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "ModeDeclarationName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 167;
            // 
            // gridColumnInitialParameter
            // 
            this.gridColumnInitialParameter.Caption = "Initial Parameter";
            this.gridColumnInitialParameter.ColumnEdit = this.repositoryItemCheckEditInitialParameter;
            this.gridColumnInitialParameter.FieldName = "ModeDeclarationDefault";
            this.gridColumnInitialParameter.Name = "gridColumnInitialParameter";
            this.gridColumnInitialParameter.Visible = true;
            this.gridColumnInitialParameter.VisibleIndex = 2;
            this.gridColumnInitialParameter.Width = 167;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "ModeDeclarationDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.OptionsColumn.ReadOnly = true;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 3;
            this.gridColumnDescription.Width = 170;
            // 
            // ModeDeclarationGroupTypeDialog
            // 
            this.ClientSize = new System.Drawing.Size(540, 421);
            this.Name = "ModeDeclarationGroupTypeDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabControlModes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInitialParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemModeImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
