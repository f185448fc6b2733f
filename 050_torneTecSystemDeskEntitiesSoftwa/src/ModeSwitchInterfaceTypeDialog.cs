/*
 * A Windows Forms properties dialog for a ModeSwitchInterfaceType entity. Setting DataObject gets
 * a working entity, either a copy opened through the pool or the passed entity itself. It wraps
 * that entity in a ModeSwitchInterfaceTypeEntityWrapper and binds the "Is service" checkbox and
 * the mode declaration group grid to it. The grid's buttons add, remove or open the properties of
 * group parts through the wrapper, and enable Apply when something changed. Apply writes edits
 * through the pool when the wrapper is valid, while Cancel and a successful Accept end the pool
 * session. DataObject must be set before the buttons are used, because the handlers read
 * editableEntity, entityCopy and iPool.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Components.Pool;


    /// <summary>
    /// The ModeSwitchInterfaceTypeDialog dialog.
    /// </summary>
    [EntityType(typeof(ModeSwitchInterfaceType))]
    public class ModeSwitchInterfaceTypeDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Entity being edited: the object returned by the pool's OpenDialog when canCopied is
        /// true, otherwise the entity passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Taken from BaseElement.Pool each time DataObject is set; Apply, Accept and Cancel all go
        /// through it.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper around entityCopy that the bindings, the grid handlers and base.DataObject all
        /// share.
        /// </summary>
        private ModeSwitchInterfaceTypeEntityWrapper editableEntity;

        /// <summary>
        /// Set from outside through DialogManager; ShowSubDialog needs it to open anything, and the
        /// Add handler passes it to the selection dialog.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// Only stored and returned by the ValidationManager property.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Holds the help context last created by OnButtonHelpClicked.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;



        /// <summary>
        /// Initializes a new instance of the ModeSwitchInterfaceTypeDialog class.
        /// </summary>
        public ModeSwitchInterfaceTypeDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            isValid = true;
            // Defaults to copying, so DataObject opens a pool copy unless the bool constructor
            // turns this off.
            canCopied = true;
            InitializeComponent();

            // No validation at beginning!!!
            CausesValidation = false;

            // The handlers are attached after InitializeComponent because the grid control exists
            // only once it has run.
            gridButtonControlModeDeclaration.NewClicked += new EventHandler(this.OnGridButtonControlModeDeclaration_AddClicked);
            gridButtonControlModeDeclaration.DeleteClicked += new System.EventHandler(this.OnGridButtonControlModeDeclaration_RemoveClicked);
            gridButtonControlModeDeclaration.PropertiesClicked += new EventHandler(this.OnGridButtonControlModeDeclaration_PropertiesClicked);
            this.gridButtonControlModeDeclaration.TypePropertiesClicked += new System.EventHandler(this.OnGridButtonControlModeDeclaration_TypePropertiesClicked);
        }

        /// <summary>
        /// Value reported by IsValid; it starts true and each Apply sets it from the wrapper's
        /// IsValid.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Chooses in DataObject between editing a pool copy and editing the passed entity
        /// directly.
        /// </summary>
        private bool canCopied;

        /// <summary>
        /// Chains to the default constructor, so controls and handlers are built first and the copy
        /// choice is overwritten afterwards.
        /// </summary>
        public ModeSwitchInterfaceTypeDialog(bool canCopied):this()
        {
            this.canCopied = canCopied;
        }


        /// <summary>
        /// DataObject property.
        /// Called in entity's ShowProperties method!
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored and leave the dialog unbound.
                if (value is ModeSwitchInterfaceType)
                {
                    iPool = BaseElement.Pool as IPoolDialogHelper ;
                    if(canCopied == true)
                    {
                        // OpenDialog is called with a null second argument, and its result, cast
                        // to BaseElement, becomes the object that all later edits touch.
                        this.entityCopy = (iPool.OpenDialog(value as BaseElement , null) as BaseElement);
                    }
                    else
                    {
                        // Without copying, edits go straight to the given entity.
                        this.entityCopy = value as BaseElement;
                    }
                    // InitDialog must follow the assignment because it wraps entityCopy.
                    this.InitDialog();
                }
                
            }
        }

        /// <summary>
        /// Initialize dialog entries after data object has been assigned.
        /// </summary>
        private void InitDialog()
        {
            this.editableEntity = new ModeSwitchInterfaceTypeEntityWrapper(this.entityCopy as ModeSwitchInterfaceType);
            // The base dialog receives the wrapper, not the raw entity, so the base's own controls
            // edit through the same wrapper.
            base.DataObject = this.editableEntity;

            this.SetDataBinding();
            // The designer hides the type-properties menu item; it is shown only once an entity is
            // bound.
            gridButtonControlModeDeclaration.ShowMenuItemTypeProperties = true;
        }

        /// <summary>
        /// Sets all necessary data biding.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                commonBindingSource.DataSource = this.editableEntity;
                // The binding and the CheckStateChanged hook are added only the first time, so
                // setting DataObject again does not duplicate them. Toggling the box then enables
                // Apply.
                if (checkIsService.DataBindings.Count == 0)
                {
                    checkIsService.DataBindings.Add("Checked", this.commonBindingSource, "IsService", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.checkIsService.CheckStateChanged += new System.EventHandler(this.ActivateApply);
                }
                // The grid source is reassigned on every call, so it always shows the current
                // wrapper's groups.
                commonBindingSourceModeDeclarations.DataSource = this.editableEntity.ModeDeclarationGroups;
            }
        }

        private void OnGridButtonControlModeDeclaration_TypePropertiesClicked(object sender, System.EventArgs e)
        {
            // Acts only when exactly one row is selected; SelectedDataSourceIndex is used as the
            // index into the wrapper's group parts.
            if (gridButtonControlModeDeclaration.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart part = this.editableEntity.GetModeDesclarationGroupPartAt(gridButtonControlModeDeclaration.SelectedDataSourceIndex);
                if (part != null)
                {
                    // Opens the part's type rather than the part, and skips parts whose
                    // TypeElement is not a ModeDeclarationGroupType.
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType elementType = part.TypeElement as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType;
                    if (elementType != null)
                    {
                        this.ShowSubDialog(elementType);
                    }
                    // The grid is refreshed whatever the sub-dialog returned, so edits made there
                    // show up.
                    this.gridButtonControlModeDeclaration.View.RefreshData();
                }
            }
        }

        private void OnGridButtonControlModeDeclaration_PropertiesClicked(object sender, System.EventArgs e)
        {
            if (gridButtonControlModeDeclaration.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart part = this.editableEntity.GetModeDesclarationGroupPartAt(gridButtonControlModeDeclaration.SelectedDataSourceIndex);
                if (part != null)
                    this.ShowSubDialog(part);
                // The grid is refreshed even when no sub-dialog opened.
                this.gridButtonControlModeDeclaration.View.RefreshData();
            }

        }

        private void OnGridButtonControlModeDeclaration_RemoveClicked(object sender, System.EventArgs e)
        {
            if (this.gridButtonControlModeDeclaration.View.SelectedRowsCount == 1 && this.editableEntity != null)
            {
                // Apply is enabled only when the wrapper reports that a part was removed.
                if (this.editableEntity.RemoveModeDeclarationGroupPart(gridButtonControlModeDeclaration.SelectedDataSourceIndex))
                    this.ActivateApply(null, null);
                this.gridButtonControlModeDeclaration.View.RefreshData();
            }
        }

        private void OnGridButtonControlModeDeclaration_AddClicked(object sender, System.EventArgs e)
        {
            // The entity's project is passed to the selection dialog.
            Project prj = this.entityCopy.GetProject();
            using (ModeDeclarationGroupSelectionDialog dlgModeGroupSelection = new ModeDeclarationGroupSelectionDialog(this,  null, this.dialogManager,prj))
            {
            System.Windows.Forms.DialogResult result = dlgModeGroupSelection.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Only an OK result gets here; the selection is cast to ModeDeclarationGroupType,
                // and a null part from the wrapper leaves Apply unchanged.
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart part = this.editableEntity.AddExistingModeDesclarationGroupType(dlgModeGroupSelection.SelectedElement as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType);
                if (part != null)
                    this.ActivateApply(null, null);
                this.gridButtonControlModeDeclaration.View.RefreshData();
            }
            }
        }

        /// <summary>
        /// Impelmentation of IPropertisDialog
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Reflects the outcome of the last Apply, not a fresh check.
                return this.isValid;
            }
        }

        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }

        public IValidationManager ValidationManager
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

        /// <summary>
        /// Delegates to the dialog manager with this dialog as owner; without a manager, nothing
        /// opens and the result is Cancel.
        /// </summary>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            // Ends the pool session before the base cancel handling runs.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments</param>
        public override bool OnButtonAcceptClicked(object sender, System.EventArgs e)
        {

            // The base handles Accept first; the pool session is ended only when it succeeds, so a
            // failed Accept keeps the dialog and session open.
            bool retValue = base.OnButtonAcceptClicked(sender, e);
            if(retValue)
            {
                this.iPool.CancelDialog();
            }
            return retValue;
        }



        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments</param>
        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            // If the wrapper is invalid, isValid is set to false and the base apply handling runs
            // instead of the pool apply.
            if (this.editableEntity.IsValid == false)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
            else
            {
                try
                {
                    this.isValid = true;
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    // Valid edits are written through the pool, then Apply is disabled until the
                    // next change. The caption is reread from the wrapper so it shows the applied
                    // state.
                    this.iPool.ApplyDialog();
                    this.ButtonApply.Enabled = false;
                    this.Text = this.editableEntity.DialogCaption;
                }
                finally
                {
                    // Runs in finally, so the cursor is reset even if ApplyDialog throws.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Called if user clicked help button.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The topic stays fixed while the subtopic and file depend on the tab. For example,
            // the General tab gives 101/730/325, the mode tab 101/730/326, and any other tab
            // 101/130/361.
            int idTopic = 101;
            int idSubtopic = 730;
            int idHelpFile = 0;
            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                idHelpFile = 325;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageModeDeclarationGroups)
            {
                idHelpFile = 326;
            }
            else
            {
                idSubtopic = 130;
                idHelpFile = 361;
            }
            this.helpContext = HelpManager.CreateHelpContext(idTopic, idSubtopic, idHelpFile);
            // When no context is created, nothing is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True, if managed resources should be disposed; otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code



        /// <summary>
        /// Tab that hosts the mode declaration group grid; OnButtonHelpClicked compares it with the
        /// selected tab.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageModeDeclarationGroups;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkIsService;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceModeDeclarations;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlModeDeclaration;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;


        /// <summary>
        /// This is a required method for Windows forms designer support - do not use the
        /// code editor to modify the content of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageModeDeclarationGroups = new System.Windows.Forms.TabPage();
            this.gridButtonControlModeDeclaration = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceModeDeclarations = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageModeDeclarationGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclarations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.checkIsService);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageModeDeclarationGroups);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageModeDeclarationGroups, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // tabPageModeDeclarationGroups
            // 
            this.tabPageModeDeclarationGroups.Controls.Add(this.gridButtonControlModeDeclaration);
            this.tabPageModeDeclarationGroups.Location = new System.Drawing.Point(4, 22);
            this.tabPageModeDeclarationGroups.Name = "tabPageModeDeclarationGroups";
            this.tabPageModeDeclarationGroups.Size = new System.Drawing.Size(534, 333);
            this.tabPageModeDeclarationGroups.TabIndex = 2;
            this.tabPageModeDeclarationGroups.Text = "Mode Declaration Groups";
            this.tabPageModeDeclarationGroups.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlModeDeclaration
            // 
            this.gridButtonControlModeDeclaration.AutoSize = false;
            this.gridButtonControlModeDeclaration.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.ImageOnly;
            this.gridButtonControlModeDeclaration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModeDeclaration.EnableGridMenu = true;
            // 
            // gridButtonControlModeDeclaration.Grid
            // 
            this.gridButtonControlModeDeclaration.Grid.DataSource = this.commonBindingSourceModeDeclarations;
            this.gridButtonControlModeDeclaration.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModeDeclaration.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlModeDeclaration.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModeDeclaration.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlModeDeclaration.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlModeDeclaration.Grid.Name = "GridBaseControl";
            this.gridButtonControlModeDeclaration.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlModeDeclaration.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControlModeDeclaration.Grid.TabIndex = 0;
            this.gridButtonControlModeDeclaration.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModeDeclaration.Name = "gridButtonControlModeDeclaration";
            this.gridButtonControlModeDeclaration.ShowMenuItemDelete = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemNew = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemNew2 = false;
            this.gridButtonControlModeDeclaration.ShowMenuItemProperties = true;
            this.gridButtonControlModeDeclaration.ShowMenuItemTypeProperties = false;
            this.gridButtonControlModeDeclaration.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControlModeDeclaration.TabIndex = 0;
            // 
            // gridButtonControlModeDeclaration.View
            // 
            this.gridButtonControlModeDeclaration.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.gridButtonControlModeDeclaration.View.GridControl = this.gridButtonControlModeDeclaration.Grid;
            this.gridButtonControlModeDeclaration.View.Name = "GridMainView";
            this.gridButtonControlModeDeclaration.View.OptionsBehavior.Editable = false;
            this.gridButtonControlModeDeclaration.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlModeDeclaration.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlModeDeclaration.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlModeDeclaration.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlModeDeclaration.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Name";
            this.gridColumn3.FieldName = "EntityName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Modes";
            this.gridColumn1.FieldName = "Modes";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Description";
            this.gridColumn4.FieldName = "Description";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // checkIsService
            // 
            this.checkIsService.AccessibleName = "dsCheckBox";
            this.checkIsService.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkIsService.Checked = false;
            this.checkIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkIsService.Location = new System.Drawing.Point(103, 105);
            this.checkIsService.Name = "checkIsService";
            this.checkIsService.Size = new System.Drawing.Size(71, 17);
            this.checkIsService.TabIndex = 1;
            this.checkIsService.Text = "Is service";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Library Element";
            this.gridColumn2.FieldName = "LibraryElementName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // ModeSwitchInterfaceTypeDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "ModeSwitchInterfaceTypeDialog";
            this.Text = "Mode Switch Interface Type";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageModeDeclarationGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModeDeclaration.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclarations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Description column, shown at index 3 in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Library element name column, shown at index 2 in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

    }
}
