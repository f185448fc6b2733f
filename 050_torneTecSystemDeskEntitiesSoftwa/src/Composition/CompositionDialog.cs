using System;
using System.Windows.Forms;
using System.ComponentModel;

using torneTec.SystemDesk.DialogFoundation.DialogBase;
using DevExpress.XtraGrid.Views.Base;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Composition
{
    /// <summary>
    /// This dialog class is used for presentation 
    /// of all properties of all relevant elements 
    /// within the Entities API for Assembly SWC types.
    /// </summary>
//BeginCodeCoverage
    [torneTec.SystemDesk.Components.EntityType(typeof(CompositionType))]
//EndCodeCoverage
//BeginCodeCoverage
    [torneTec.SystemDesk.Components.EntityType(typeof(Diagrams.GraphicalCompositionTypeDiagram))]
//EndCodeCoverage
    public partial class CompositionDialog : GeneralAdvancedTabDialog, torneTec.SystemDesk.Components.IPropertiesDialog
    {
        #region fields

        /// <summary>
        /// This is the working copy of the edited element. InitDialog wraps it, and it must be a
        /// CompositionType for the wrapper to receive a non-null value.
        /// </summary>
        private EntityFoundation.Core.BaseElement entityCopy;
        /// <summary>
        /// Cancel, Accept and Apply call this without a null check, so it must be assigned before
        /// any of those buttons can be clicked. Both Cancel and a successful Accept end by calling
        /// CancelDialog on it.
        /// </summary>
        private torneTec.SystemDesk.Components.Pool.IPoolDialogHelper iPool; // for dialog apply
        /// <summary>
        /// This stays null until InitDialog runs. The Delete and New handlers check for null, but
        /// the Properties handlers and Apply dereference it directly.
        /// </summary>
        private CompositonEntityWrapper editableEntity;
        /// <summary>
        /// When this is null, ShowSubDialog returns Cancel without opening anything. Component
        /// property edits then never trigger a reload of the connection grids.
        /// </summary>
        private torneTec.SystemDesk.Components.IDialogManager dialogManager;
        /// <summary>
        /// The value is only stored and returned here; nothing in this class reads it otherwise.
        /// </summary>
        private torneTec.SystemDesk.Components.IValidationManager validationManager;

        /// <summary>
        /// Help Context device for User Manual
        /// </summary>
//BeginCodeCoverage
        private torneTec.SystemDesk.Core.IHelpContext helpContext = null;
//EndCodeCoverage
        private IContainer components;
        #endregion

        #region constructors

        /// <summary>
        /// default constructor of UserInterface for Entities API
        /// </summary>
//BeginCodeCoverage
        public CompositionDialog()
//EndCodeCoverage
        {
            // The dialog reports itself valid until an Apply finds the wrapper invalid. Apply sets
            // the flag again on every call, so one failed Apply does not stick once the data is
            // valid.
            isValid = true;
            this.InitializeComponent();
            // The form itself does not trigger Validating events on focus change. Validity is
            // checked through the wrapper when Apply is clicked.
            this.CausesValidation = false;
            // Event handlers are attached once, here, and stay for the life of the dialog. Only
            // the ports grid gets a New handler; components and connections cannot be created from
            // this dialog.
            this.gridButtonPorts.NewClicked += new EventHandler(this.OnNewPortClicked);
            this.gridButtonPorts.DeleteClicked += new EventHandler(this.OnDeletePortClicked);
            this.gridButtonPorts.PropertiesClicked += new EventHandler(this.OnShowPortPropertyClicked);
            // The components grid handles Delete, Properties and Type Properties, but it has no
            // New handler.
            this.gridButtonComponents.DeleteClicked += new EventHandler(this.OnDeleteComponentClicked);
            this.gridButtonComponents.TypePropertiesClicked += new EventHandler(this.OnShowComponentTypePropertiesClicked);
            this.gridButtonComponents.PropertiesClicked += new EventHandler(this.OnShowComponentPropertyClicked);
            // Assembly connections can be deleted or opened in a subdialog. No New handler is
            // attached.
            this.gridButtonAssemblyConnections.DeleteClicked += new EventHandler(this.OnDeleteAssemblyConnectionClicked);
            this.gridButtonAssemblyConnections.PropertiesClicked += new EventHandler(this.OnShowAssemblyConnectionPropertyClicked);
            // The delegation connections grid only supports Delete. It has no Properties or New
            // handler, which matches its menu setup in InitializeComponent.
            this.gridButtonDelegationConnections.DeleteClicked += new EventHandler(this.OnDeleteDelegationConnectionClicked);
            // This repeats the separator setting at runtime for the delegation grid, the same way
            // InitializeComponent sets it for the ports grid.
            this.gridButtonDelegationConnections.menuStripControl.ShowToolStripSeparator = false;
        }

        #endregion

        #region properties

        /// <summary>
        /// This method loads the editing data to dialog.
        /// </summary>
//BeginCodeCoverage
        private void InitDialog()
//EndCodeCoverage
        {
            // Every edit in this dialog goes to the copy held in entityCopy, wrapped here, so grid
            // changes stay out of the model until Apply runs through the pool helper. If
            // entityCopy is not a CompositionType, the as-cast hands null to the wrapper.
            editableEntity = new CompositonEntityWrapper(entityCopy as CompositionType);
            //This setting enables data binding of IsValid property
            DataObject = editableEntity;
            // This call must come after editableEntity is assigned, because SetDataBinding reads
            // it and binds nothing while it is null.
            this.SetDataBinding();
        }

        /// <summary>
        /// Holds the value returned by IsValid.
        /// </summary>
//BeginCodeCoverage
        private bool isValid;
//EndCodeCoverage
//BeginCodeCoverage
        public override bool IsValid
//EndCodeCoverage
        {
//BeginCodeCoverage
            get { return isValid; }
//EndCodeCoverage
        }

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager.</value>
//BeginCodeCoverage
        public torneTec.SystemDesk.Components.IDialogManager DialogManager
//EndCodeCoverage
        {
//BeginCodeCoverage
            get { return dialogManager; }
//EndCodeCoverage
//BeginCodeCoverage
            set { dialogManager = value; }
//EndCodeCoverage
        }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
//BeginCodeCoverage
        public torneTec.SystemDesk.Components.IValidationManager ValidationManager
//EndCodeCoverage
        {
//BeginCodeCoverage
            get { return this.validationManager; }
//EndCodeCoverage
//BeginCodeCoverage
            set { this.validationManager = value; }
//EndCodeCoverage
        }

        /// <summary>
        /// Binds the grids to the lists of the edited entity
        /// and activates the Apply button when their data changes.
        /// </summary>
//BeginCodeCoverage
        private void SetDataBinding()
//EndCodeCoverage
        {
            // With no wrapper the grids stay unbound and the Apply button is never hooked to data
            // changes.
            if (editableEntity == null) return;
            this.commonBindingSourcePorts.DataSource = editableEntity.Ports;
            // Each time SetDataBinding runs it attaches ActivateApply again. A second call would
            // make every data change fire ActivateApply twice, so this method is meant to run once
            // per dialog.
            this.gridButtonPorts.DataChanged += new EventHandler(this.ActivateApply);
            this.commonBindingSourceComponents.DataSource = editableEntity.Components;
            this.gridButtonComponents.DataChanged += new EventHandler(this.ActivateApply);
            this.commonBindingSourceAssemblyConnection.DataSource = editableEntity.AssemblyConnections;
            this.gridButtonAssemblyConnections.DataChanged += new EventHandler(this.ActivateApply);
            this.commonBindingSourceDelegationConnection.DataSource = editableEntity.DelegationConnections;
            this.gridButtonDelegationConnections.DataChanged += new EventHandler(this.ActivateApply);
        }
        #endregion

        #region event handling

        #region bottomButtonClicked
        /// <summary>
        /// This method opens the subdialog for the clicked object
        /// when the properties button is clicked.
        /// It opens the subdialog for the port that is shown in the grid.
        /// </summary>
//BeginCodeCoverage
        private void OnShowPortPropertyClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
            // Is one port selected?
//BeginCodeCoverage
            if (this.gridButtonPorts.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                PortElement subDialog = editableEntity.PropertiesOfPort(
                    this.gridButtonPorts.SelectedDataSourceIndex);
//EndCodeCoverage
//BeginCodeCoverage
                if (subDialog != null)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    this.ShowSubDialog(subDialog);
//EndCodeCoverage
                }

//BeginCodeCoverage
                this.gridButtonPorts.View.RefreshData();
//EndCodeCoverage
            }
        }

//BeginCodeCoverage
        private void OnDeletePortClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.editableEntity != null && this.gridButtonPorts.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.editableEntity.RemovePort(this.gridButtonPorts.SelectedDataSourceIndex);

                // Delegation connections are rebuilt from the entity after a port is removed, so
                // their grid no longer lists rows that point at the removed port. The assembly
                // connection grid is not reloaded here.
                editableEntity.LoadDelegationConnections();
                this.gridButtonDelegationConnections.View.RefreshData();
//EndCodeCoverage
            }
//BeginCodeCoverage
            this.gridButtonPorts.View.RefreshData();
//EndCodeCoverage
        }

        /// <summary>
        /// This method opens the subdialog for a new object
        /// when the New button is clicked.
        /// It opens the subdialog for a new port.
        /// </summary>
//BeginCodeCoverage
        private void OnNewPortClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.editableEntity != null)
//EndCodeCoverage
            {
//BeginCodeCoverage
                PortElement subDialog = this.editableEntity.AddNewPort();
//EndCodeCoverage
//BeginCodeCoverage
                if (subDialog != null)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    this.gridButtonPorts.View.RefreshData();
//EndCodeCoverage
                    // show the new port dialog
//BeginCodeCoverage
                    this.ShowSubDialog(subDialog);
//EndCodeCoverage
                }

//BeginCodeCoverage
                this.gridButtonPorts.View.RefreshData();
//EndCodeCoverage
            }
        }

        /// <summary>
        /// This method removes the selected component
        /// when the Delete button is clicked.
        /// </summary>
//BeginCodeCoverage
        private void OnDeleteComponentClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.editableEntity != null && this.gridButtonComponents.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.editableEntity.RemoveComponent(this.gridButtonComponents.SelectedDataSourceIndex);
                // Removing a component can affect both assembly and delegation connections, so
                // both connection lists are reloaded, not just the component grid.
                this.RefreshConnectorGrids();
//EndCodeCoverage
            }
//BeginCodeCoverage
            this.gridButtonComponents.View.RefreshData();
//EndCodeCoverage
        }
        /// <summary>
        /// This method refreshes the assembly connection and delegation connection grids.
        /// It is called when the number or type of parts changes.
        /// </summary>
//BeginCodeCoverage
        private void RefreshConnectorGrids()
//EndCodeCoverage
        {
            // Load connections
//BeginCodeCoverage
            this.editableEntity.LoadAssemblyConnections();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.RefreshData();
//EndCodeCoverage
            // Load connections
//BeginCodeCoverage
            this.editableEntity.LoadDelegationConnections();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.RefreshData();
//EndCodeCoverage
        }
        /// <summary>
        /// This method opens the subdialog for the clicked object
        /// when the Properties button is clicked.
        /// It opens the subdialog for the component that is shown in the grid.
        /// </summary>
//BeginCodeCoverage
        private void OnShowComponentPropertyClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.gridButtonComponents.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                SoftwareComponentPart subDialog =
                    this.editableEntity.PropertiesOfComponent(
                    this.gridButtonComponents.SelectedDataSourceIndex);
//EndCodeCoverage
//BeginCodeCoverage
                if (subDialog != null && this.ShowSubDialog(subDialog) == DialogResult.OK)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    this.RefreshConnectorGrids();
//EndCodeCoverage
                }

//BeginCodeCoverage
                this.gridButtonComponents.View.RefreshData();
//EndCodeCoverage
            }
        }
        /// <summary>
        /// This method opens the subdialog for the type of the clicked component
        /// when the Type Properties button is clicked.
        /// </summary>
//BeginCodeCoverage
        private void OnShowComponentTypePropertiesClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
            // Is one component selected?
//BeginCodeCoverage
            if (this.gridButtonComponents.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                SoftwareComponentType subDialog = null;
//EndCodeCoverage
                // Is the part component type set?
//BeginCodeCoverage
                SoftwareComponentPart part =
                    this.editableEntity.PropertiesOfComponent(
                    this.gridButtonComponents.SelectedDataSourceIndex);
//EndCodeCoverage
//BeginCodeCoverage
                if (part != null && part.SoftwareComponentEntityType != null)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    subDialog = part.SoftwareComponentEntityType;
//EndCodeCoverage
                }
//BeginCodeCoverage
                if (subDialog != null)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    this.ShowSubDialog(subDialog);
//EndCodeCoverage
                    // Load connections
//BeginCodeCoverage
                    this.RefreshConnectorGrids();
//EndCodeCoverage
                }

//BeginCodeCoverage
                this.gridButtonComponents.View.RefreshData();
//EndCodeCoverage
            }
        }

//BeginCodeCoverage
        private void OnDeleteAssemblyConnectionClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.editableEntity != null && this.gridButtonAssemblyConnections.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.editableEntity.RemoveAssemblyConnection(this.gridButtonAssemblyConnections.SelectedDataSourceIndex);
//EndCodeCoverage
            }
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.RefreshData();
//EndCodeCoverage
        }
        /// <summary>
        /// This method opens the subdialog for the clicked object
        /// when the Properties button is clicked.
        /// It opens the subdialog for the assembly connection that is shown in the grid.
        /// </summary>
//BeginCodeCoverage
        private void OnShowAssemblyConnectionPropertyClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
            // Is one connection selected?
//BeginCodeCoverage
            if (this.gridButtonAssemblyConnections.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                AssemblyConnection subDialog =
                    this.editableEntity.PropertiesOfAssemblyConnection(
                    this.gridButtonAssemblyConnections.SelectedDataSourceIndex);
//EndCodeCoverage
//BeginCodeCoverage
                if (subDialog != null)
//EndCodeCoverage
                {
//BeginCodeCoverage
                    this.ShowSubDialog(subDialog);
//EndCodeCoverage
                }

//BeginCodeCoverage
                this.gridButtonAssemblyConnections.View.RefreshData();
//EndCodeCoverage
            }
        }


//BeginCodeCoverage
        private void OnDeleteDelegationConnectionClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.editableEntity != null && this.gridButtonDelegationConnections.View.SelectedRowsCount == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.editableEntity.RemoveDelegationConnection(this.gridButtonDelegationConnections.SelectedDataSourceIndex);
//EndCodeCoverage
            }
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.RefreshData();
//EndCodeCoverage
        }

        #region "Implementation of dialog buttons and menu items"
        /// <summary>
        /// This method is called when any subdialog is shown.
        /// </summary>
        /// <returns>Dialog result value.</returns>
//BeginCodeCoverage
        public override DialogResult ShowSubDialog(Object entity)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (this.DialogManager != null)
//EndCodeCoverage
            {
//BeginCodeCoverage
                return this.dialogManager.ShowDialog(entity, this);
//EndCodeCoverage
            }
            else
//BeginCodeCoverage
            {
//BeginCodeCoverage
                return DialogResult.Cancel;
//EndCodeCoverage
            }
        }

        /// <summary>
        /// This method is called when the Cancel button is clicked.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
//BeginCodeCoverage
        public override void OnButtonCancelClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            this.iPool.CancelDialog();
//EndCodeCoverage
//BeginCodeCoverage
            base.OnButtonCancelClicked(sender, e);
//EndCodeCoverage
        }

        /// <summary>
        /// This method is called when the OK button is clicked.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">EventArgs that contains the event data.</param>
        /// <returns>the result of the base accept handling</returns>
//BeginCodeCoverage
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            bool OKOrApply = base.OnButtonAcceptClicked(sender, e);
//EndCodeCoverage
//BeginCodeCoverage
            if (OKOrApply)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.iPool.CancelDialog();
//EndCodeCoverage
            }
//BeginCodeCoverage
            return OKOrApply;
//EndCodeCoverage
        }

        /// <summary>
        /// This method is called when the Apply button is clicked.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event EventArgs.</param>
//BeginCodeCoverage
        public override void OnButtonApplyClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (!this.editableEntity.IsValid)
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.isValid = false;
//EndCodeCoverage
//BeginCodeCoverage
                base.OnButtonApplyClicked(sender, e);
//EndCodeCoverage
//BeginCodeCoverage
                return;
//EndCodeCoverage
            }
//BeginCodeCoverage
            try
//EndCodeCoverage
            {
//BeginCodeCoverage
                this.isValid = true;
//EndCodeCoverage
                // Cursor settings
//BeginCodeCoverage
                Cursor.Current = Cursors.WaitCursor;
//EndCodeCoverage
//BeginCodeCoverage
                Cursor.Show();
//EndCodeCoverage
//BeginCodeCoverage
                this.iPool.ApplyDialog();
//EndCodeCoverage
                // Disable Apply button
//BeginCodeCoverage
                this.ButtonApply.Enabled = false;
//EndCodeCoverage
                // Update title
//BeginCodeCoverage
                this.Text = this.editableEntity.DialogCaption;
//EndCodeCoverage
            }
//BeginCodeCoverage
            finally
//EndCodeCoverage
            {
//BeginCodeCoverage
                Cursor.Current = Cursors.Default;
//EndCodeCoverage
            }
        }

        /// <summary>
        /// This event handling method is called when the Help button is clicked.
        /// </summary>
        /// <param name="sender">Object sender.</param>
        /// <param name="e">Event EventArgs.</param>
//BeginCodeCoverage
        public override void OnButtonHelpClicked(object sender, EventArgs e)
//EndCodeCoverage
        {
//BeginCodeCoverage
            int mainContext = 101;
//EndCodeCoverage
//BeginCodeCoverage
            int virtualPage = 730; // Type
//EndCodeCoverage
//BeginCodeCoverage
            int context = 0;
//EndCodeCoverage
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 0)
//EndCodeCoverage
            {
//BeginCodeCoverage
                context = 450; // type ports tab
//EndCodeCoverage
            }
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 1)
//EndCodeCoverage
            {
//BeginCodeCoverage
                context = 441; // Type
//EndCodeCoverage
            }
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 2)
//EndCodeCoverage
            {
//BeginCodeCoverage
                context = 451; // Type Components tab
//EndCodeCoverage
            }
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 3)
//EndCodeCoverage
            {
//BeginCodeCoverage
                context = 452; // Type Assembly connection tab
//EndCodeCoverage
            }
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 4)
//EndCodeCoverage
            {
//BeginCodeCoverage
                context = 453; // Type Delegation connection tab
//EndCodeCoverage
            }
//BeginCodeCoverage
            if (this.tabControlInternal.SelectedIndex == 5)
//EndCodeCoverage
            {
//BeginCodeCoverage
                virtualPage = 130; // Entity
//EndCodeCoverage
//BeginCodeCoverage
                context = 361; // Entity Assembly
//EndCodeCoverage
            }

//BeginCodeCoverage
            helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(mainContext, virtualPage, context);
//EndCodeCoverage
//BeginCodeCoverage
            if (helpContext != null)
//EndCodeCoverage
            {
//BeginCodeCoverage
                helpContext.Show();
//EndCodeCoverage
            }
        }
        #endregion

        #endregion

        #region overrides

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
//BeginCodeCoverage
        protected override void Dispose(bool disposing)
//EndCodeCoverage
        {
//BeginCodeCoverage
            if (disposing && components != null)
//EndCodeCoverage
            {
//BeginCodeCoverage
                components.Dispose();
//EndCodeCoverage
            }
//BeginCodeCoverage
            base.Dispose(disposing);
//EndCodeCoverage
        }
        #endregion

        #endregion

        #region Implementation

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
//BeginCodeCoverage
        private void InitializeComponent()
//EndCodeCoverage
        {
//BeginCodeCoverage
            this.components = new System.ComponentModel.Container();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts = new System.Windows.Forms.TabPage();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts = new GridButtonControl();
//EndCodeCoverage
//BeginCodeCoverage
            this.commonBindingSourcePorts = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents = new System.Windows.Forms.TabPage();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents = new GridButtonControl();
//EndCodeCoverage
//BeginCodeCoverage
            this.commonBindingSourceComponents = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections = new System.Windows.Forms.TabPage();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections = new GridButtonControl();
//EndCodeCoverage
//BeginCodeCoverage
            this.commonBindingSourceAssemblyConnection = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1 = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1 = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2 = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2 = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections = new System.Windows.Forms.TabPage();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections = new GridButtonControl();
//EndCodeCoverage
//BeginCodeCoverage
            this.commonBindingSourceDelegationConnection = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort = new DevExpress.XtraGrid.Columns.GridColumn();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageGeneral.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            this.panelMain.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            this.panelContents.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePorts)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.Grid)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.View)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceComponents)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.Grid)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.View)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceAssemblyConnection)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.SuspendLayout();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.Grid)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.View)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDelegationConnection)).BeginInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.SuspendLayout();
//EndCodeCoverage
            // 
            // tabControlInternal
            // 
//BeginCodeCoverage
            this.tabControlInternal.Controls.Add(this.tabPagePorts);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.Add(this.tabPageComponents);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.Add(this.tabPageAssemblyConnections);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.Add(this.tabPageDelegationConnections);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDelegationConnections, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageAssemblyConnections, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComponents, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePorts, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
//EndCodeCoverage
            // 
            // tabPagePorts
            // 
//BeginCodeCoverage
            this.tabPagePorts.Controls.Add(this.gridButtonPorts);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.Location = new System.Drawing.Point(4, 22);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.Name = "tabPagePorts";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.Padding = new System.Windows.Forms.Padding(3);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.Size = new System.Drawing.Size(534, 333);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.TabIndex = 2;
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.Text = "Ports";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.UseVisualStyleBackColor = true;
//EndCodeCoverage
            // 
            // gridButtonPorts
            // 
//BeginCodeCoverage
            this.gridButtonPorts.AutoSize = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.EnableGridMenu = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.DataSource = this.commonBindingSourcePorts;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.Location = new System.Drawing.Point(0, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.Name = "GridBaseControl";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.ShowOnlyPredefinedDetails = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.Size = new System.Drawing.Size(528, 298);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Grid.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Location = new System.Drawing.Point(3, 3);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Name = "gridButtonPorts";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ShowMenuItemDelete = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ShowMenuItemNew = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ShowMenuItemNew2 = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ShowMenuItemProperties = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ShowMenuItemTypeProperties = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.menuStripControl.ShowToolStripSeparator = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.Size = new System.Drawing.Size(528, 327);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.NewProp;
//EndCodeCoverage
            // 
            // GridMainView
            // 
//BeginCodeCoverage
            this.gridButtonPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPortsImage,
            this.gridColumnPortsName,
            this.gridColumnPortsInterfaces,
            this.gridColumnPortsDescription});
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.GridControl = this.gridButtonPorts.Grid;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.Name = "GridMainView";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsBehavior.Editable = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsCustomization.AllowFilter = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsMenu.EnableColumnMenu = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsNavigation.UseTabKey = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsView.ShowGroupPanel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonPorts.View.OptionsView.ShowIndicator = false;
//EndCodeCoverage
            // 
            // gridColumnPortsImage
            // 
//BeginCodeCoverage
            this.gridColumnPortsImage.ColumnEdit = this.repositoryItemPictureEdit1;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.FieldName = "AssemblyPortImage";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.Name = "gridColumnPortsImage";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.OptionsColumn.ShowCaption = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.VisibleIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsImage.Width = 21;
//EndCodeCoverage
            // 
            // repositoryItemPictureEdit1
            // 
//BeginCodeCoverage
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
//EndCodeCoverage
            // 
            // gridColumnPortsName
            // 
//BeginCodeCoverage
            this.gridColumnPortsName.Caption = "Name";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName.FieldName = "AssemblyPortName";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName.Name = "gridColumnPortsName";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName.VisibleIndex = 1;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsName.Width = 107;
//EndCodeCoverage
            // 
            // gridColumnPortsInterfaces
            // 
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.Caption = "Interface";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.FieldName = "AssemblyPortInterfaceName";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.Name = "gridColumnPortsInterfaces";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.VisibleIndex = 2;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsInterfaces.Width = 200;
//EndCodeCoverage
            // 
            // gridColumnPortsDescription
            // 
//BeginCodeCoverage
            this.gridColumnPortsDescription.Caption = "Description";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsDescription.FieldName = "AssemblyPortDescription";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsDescription.Name = "gridColumnPortsDescription";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsDescription.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnPortsDescription.VisibleIndex = 3;
//EndCodeCoverage
            // 
            // repositoryItemPictureEdit2
            // 
//BeginCodeCoverage
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
//EndCodeCoverage
            // 
            // tabPageComponents
            // 
//BeginCodeCoverage
            this.tabPageComponents.Controls.Add(this.gridButtonComponents);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.Location = new System.Drawing.Point(4, 22);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.Name = "tabPageComponents";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.Padding = new System.Windows.Forms.Padding(3);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.Size = new System.Drawing.Size(534, 333);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.TabIndex = 3;
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.Text = "Components";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.UseVisualStyleBackColor = true;
//EndCodeCoverage
            // 
            // gridButtonComponents
            // 
//BeginCodeCoverage
            this.gridButtonComponents.AutoSize = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.TypeProp;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.EnableGridMenu = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.DataSource = this.commonBindingSourceComponents;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.Location = new System.Drawing.Point(0, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.LookAndFeel.UseWindowsXPTheme = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.Name = "GridBaseControl";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.ShowOnlyPredefinedDetails = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.Size = new System.Drawing.Size(528, 298);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Grid.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Location = new System.Drawing.Point(3, 3);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Name = "gridButtonComponents";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ShowMenuItemDelete = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ShowMenuItemNew = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ShowMenuItemNew2 = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ShowMenuItemProperties = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ShowMenuItemTypeProperties = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.Size = new System.Drawing.Size(528, 327);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.NewProp;
//EndCodeCoverage
            // 
            // GridMainView
            // 
//BeginCodeCoverage
            this.gridButtonComponents.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnComponentImage,
            this.gridColumnComponentsName,
            this.gridColumnComponentsCategory,
            this.gridColumnComponentsLibraryElement,
            this.gridColumnComponentsDescription});
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.GridControl = this.gridButtonComponents.Grid;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.Name = "GridMainView";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsBehavior.Editable = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsCustomization.AllowFilter = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsMenu.EnableColumnMenu = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsNavigation.UseTabKey = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsView.ShowGroupPanel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonComponents.View.OptionsView.ShowIndicator = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.commonBindingSourceComponents.DataSource = typeof(SoftwareSystems.EntityWrappers.ComponentEntityWrapper);
//EndCodeCoverage
            // 
            // gridColumnComponentImage
            // 
//BeginCodeCoverage
            this.gridColumnComponentImage.ColumnEdit = this.repositoryItemPictureEdit2;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.FieldName = "ComponentImage";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.Name = "gridColumnComponentImage";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.OptionsColumn.ShowCaption = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.VisibleIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentImage.Width = 30;
//EndCodeCoverage
            // 
            // gridColumnComponentsName
            // 
//BeginCodeCoverage
            this.gridColumnComponentsName.Caption = "Name";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName.FieldName = "ComponentName";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName.Name = "gridColumnComponentsName";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName.VisibleIndex = 1;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsName.Width = 51;
//EndCodeCoverage
            // 
            // gridColumnComponentsCategory
            // 
//BeginCodeCoverage
            this.gridColumnComponentsCategory.Caption = "Category";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory.FieldName = "ComponentCategory";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory.Name = "gridColumnComponentsCategory";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory.VisibleIndex = 2;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsCategory.Width = 146;
//EndCodeCoverage
            // 
            // gridColumnComponentsLibraryElement
            // 
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.Caption = "Library Element";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.FieldName = "ComponentLibraryElement";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.Name = "gridColumnComponentsLibraryElement";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.VisibleIndex = 3;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsLibraryElement.Width = 110;
//EndCodeCoverage
            // 
            // gridColumnComponentsDescription
            // 
//BeginCodeCoverage
            this.gridColumnComponentsDescription.Caption = "Description";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription.FieldName = "ComponentDescription";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription.Name = "gridColumnComponentsDescription";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription.VisibleIndex = 4;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnComponentsDescription.Width = 110;
//EndCodeCoverage
            // 
            // tabPageAssemblyConnections
            // 
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Controls.Add(this.gridButtonAssemblyConnections);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Location = new System.Drawing.Point(4, 22);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Name = "tabPageAssemblyConnections";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Padding = new System.Windows.Forms.Padding(3);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Size = new System.Drawing.Size(534, 333);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.TabIndex = 4;
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.Text = "Assembly Connections";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.UseVisualStyleBackColor = true;
//EndCodeCoverage
            // 
            // gridButtonAssemblyConnections
            // 
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.AutoSize = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.TypeProp;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.EnableGridMenu = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.DataSource = this.commonBindingSourceAssemblyConnection;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.Location = new System.Drawing.Point(0, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.LookAndFeel.UseWindowsXPTheme = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.Name = "GridBaseControl";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.ShowOnlyPredefinedDetails = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.Size = new System.Drawing.Size(528, 298);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Grid.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Location = new System.Drawing.Point(3, 3);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Name = "gridButtonAssemblyConnections";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ShowMenuItemDelete = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ShowMenuItemNew = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ShowMenuItemNew2 = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ShowMenuItemProperties = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.ShowMenuItemTypeProperties = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.Size = new System.Drawing.Size(528, 327);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.TabIndex = 0;
//EndCodeCoverage
            // 
            // GridMainView
            // 
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAssemblyConnectionsComponent1,
            this.gridColumnAssemblyConnectionsPort1,
            this.gridColumnAssemblyConnectionsComponent2,
            this.gridColumnAssemblyConnectionsPort2});
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.GridControl = this.gridButtonAssemblyConnections.Grid;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.Name = "GridMainView";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsBehavior.Editable = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsCustomization.AllowFilter = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsMenu.EnableColumnMenu = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsNavigation.UseTabKey = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsView.ShowGroupPanel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonAssemblyConnections.View.OptionsView.ShowIndicator = false;
//EndCodeCoverage
            // 
            // gridColumnAssemblyConnectionsComponent1
            // 
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.Caption = "Component";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.FieldName = "AssemblyConnectionFirstComponent";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.Name = "gridColumnAssemblyConnectionsComponent1";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.VisibleIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent1.Width = 128;
//EndCodeCoverage
            // 
            // gridColumnAssemblyConnectionsPort1
            // 
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.Caption = "Port";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.FieldName = "AssemblyConnectionFirstPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.Name = "gridColumnAssemblyConnectionsPort1";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.VisibleIndex = 1;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort1.Width = 117;
//EndCodeCoverage
            // 
            // gridColumnAssemblyConnectionsComponent2
            // 
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.Caption = "Component";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.FieldName = "AssemblyConnectionSecondComponent";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.Name = "gridColumnAssemblyConnectionsComponent2";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.VisibleIndex = 2;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsComponent2.Width = 154;
//EndCodeCoverage
            // 
            // gridColumnAssemblyConnectionsPort2
            // 
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.Caption = "Port";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.FieldName = "AssemblyConnectionSecondPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.Name = "gridColumnAssemblyConnectionsPort2";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.VisibleIndex = 3;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnAssemblyConnectionsPort2.Width = 125;
//EndCodeCoverage
            // 
            // tabPageDelegationConnections
            // 
//BeginCodeCoverage
            this.tabPageDelegationConnections.Controls.Add(this.gridButtonDelegationConnections);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.Location = new System.Drawing.Point(4, 22);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.Name = "tabPageDelegationConnections";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.Padding = new System.Windows.Forms.Padding(3);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.Size = new System.Drawing.Size(534, 333);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.TabIndex = 5;
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.Text = "Delegation Connections";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.UseVisualStyleBackColor = true;
//EndCodeCoverage
            // 
            // gridButtonDelegationConnections
            // 
//BeginCodeCoverage
            this.gridButtonDelegationConnections.AutoSize = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.TypeProp;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.EnableGridMenu = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.DataSource = this.commonBindingSourceDelegationConnection;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.Location = new System.Drawing.Point(0, 0);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.LookAndFeel.UseWindowsXPTheme = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.Name = "GridBaseControl";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.ShowOnlyPredefinedDetails = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.Size = new System.Drawing.Size(528, 298);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Grid.TabIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Location = new System.Drawing.Point(3, 3);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Name = "gridButtonDelegationConnections";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ShowMenuItemDelete = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ShowMenuItemNew = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ShowMenuItemNew2 = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ShowMenuItemProperties = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.ShowMenuItemTypeProperties = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.Size = new System.Drawing.Size(528, 327);
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.TabIndex = 0;
//EndCodeCoverage
            // 
            // GridMainView
            // 
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDelegationConnectionsDelegationPort,
            this.gridColumnDelegationConnectionsComponent,
            this.gridColumnDelegationConnectionsPort});
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.GridControl = this.gridButtonDelegationConnections.Grid;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.Name = "GridMainView";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsBehavior.Editable = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsCustomization.AllowFilter = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsMenu.EnableColumnMenu = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsNavigation.UseTabKey = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsView.ShowGroupPanel = false;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridButtonDelegationConnections.View.OptionsView.ShowIndicator = false;
//EndCodeCoverage
            // 
            // gridColumnDelegationConnectionsDelegationPort
            // 
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.Caption = "Delegation Port";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.FieldName = "DelegationConnectionDelegationPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.Name = "gridColumnDelegationConnectionsDelegationPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.VisibleIndex = 0;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsDelegationPort.Width = 150;
//EndCodeCoverage
            // 
            // gridColumnDelegationConnectionsComponent
            // 
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.Caption = "Component";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.FieldName = "DelegationConnectionComponent";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.Name = "gridColumnDelegationConnectionsComponent";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.VisibleIndex = 1;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsComponent.Width = 180;
//EndCodeCoverage
            // 
            // gridColumnDelegationConnectionsPort
            // 
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.Caption = "Port";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.FieldName = "DelegationConnectionSecondPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.Name = "gridColumnDelegationConnectionsPort";
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.Visible = true;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.VisibleIndex = 2;
//EndCodeCoverage
//BeginCodeCoverage
            this.gridColumnDelegationConnectionsPort.Width = 120;
//EndCodeCoverage
            // 
            // CompositionDialog
            // 
//BeginCodeCoverage
            this.ClientSize = new System.Drawing.Size(542, 416);
//EndCodeCoverage
//BeginCodeCoverage
            this.Name = "CompositionDialog";
//EndCodeCoverage
//BeginCodeCoverage
            this.Text = "CompositionDialog";
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageGeneral.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabControlInternal.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            this.panelMain.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            this.panelContents.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPagePorts.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePorts)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageComponents.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.Grid)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.View)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceComponents)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageAssemblyConnections.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.Grid)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.View)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceAssemblyConnection)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.tabPageDelegationConnections.ResumeLayout(false);
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.Grid)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.View)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDelegationConnection)).EndInit();
//EndCodeCoverage
//BeginCodeCoverage
            this.ResumeLayout(false);
//EndCodeCoverage
        }

        /// <summary>
        /// The tab pages are added in this order and then re-sorted with SetChildIndex, which
        /// leaves the child order as General, Ports, Components, Assembly Connections, Delegation
        /// Connections. OnButtonHelpClicked chooses its help context from the selected tab index,
        /// so reordering the tabs changes which help page opens.
        /// </summary>
        private TabPage tabPagePorts;
        private TabPage tabPageComponents;
        private TabPage tabPageAssemblyConnections;
        private TabPage tabPageDelegationConnections;
        /// <summary>
        /// Each GridButtonControl combines a grid, its main view and a button or menu strip.
        /// Handlers use View.SelectedRowsCount == 1 as a guard, so multi-selection or an empty
        /// selection makes Delete and Properties do nothing except refresh the view.
        /// </summary>
        private GridButtonControl gridButtonPorts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortsImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortsInterfaces;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortsDescription;
        /// <summary>
        /// These are picture editors for the image columns. The first is used by the port image
        /// column and the second by the component image column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridButtonControl gridButtonComponents;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponentImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponentsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponentsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponentsLibraryElement;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponentsDescription;
        /// <summary>
        /// Both second-end columns of this grid are fixed to the right, so the second component and
        /// port stay visible when the grid scrolls horizontally.
        /// </summary>
        private GridButtonControl gridButtonAssemblyConnections;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssemblyConnectionsComponent1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssemblyConnectionsPort1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssemblyConnectionsComponent2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssemblyConnectionsPort2;
        /// <summary>
        /// In this grid the delegation port column is fixed to the left, so it stays visible during
        /// horizontal scrolling.
        /// </summary>
        private GridButtonControl gridButtonDelegationConnections;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelegationConnectionsDelegationPort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelegationConnectionsComponent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelegationConnectionsPort;
        /// <summary>
        /// Each binding source is created with the components container and is disposed along with
        /// it in Dispose. Their DataSource is replaced with the wrapper's lists in SetDataBinding.
        /// </summary>
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePorts;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceComponents;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceAssemblyConnection;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceDelegationConnection;
        #endregion
    }
}
