/*
 * Edits a composition value in a tabbed dialog with four grids: ports, component instances,
 * assembly connections and delegation connections. InitDialog turns the entity copy into a
 * CompositionValueEntityWrapper, and SetDataBinding points each grid's binding source at one of
 * the wrapper's lists. The grid menu handlers act on the wrapper by the selected data-source index
 * and then refresh the affected grids. Removing a port or component also reloads the connection
 * lists, because connections refer to them. Apply, Accept and Cancel pass the outcome to the pool
 * helper, while Help picks a help topic from the selected tab.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Composition
{
    [EntityType(typeof(SoftwareSystem))]
    [EntityType(typeof(CompositionValue))]
    [EntityType(typeof(EcuSoftwareCompositionValue))]
    [EntityType(typeof(Diagrams.GraphicalCompositionValueDiagram))]
    public class CompositionComponentValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Private Members
        /// <summary>
        /// Source entity for the dialog; InitDialog converts it to the wrapper only when it is a
        /// CompositionValue, otherwise the wrapper becomes null.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Pool helper that receives ApplyDialog on a valid Apply and CancelDialog on Cancel or a
        /// successful Accept.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper whose Ports, Components, AssemblyConnections and DelegationConnections lists
        /// feed the four grids; every edit handler goes through it.
        /// </summary>
        private CompositionValueEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// Starts true and is set only by OnButtonApplyClicked; the IsValid override returns it.
        /// </summary>
        private bool isValid = true;
        #endregion

        #region Designer Members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPagePorts;
        private System.Windows.Forms.TabPage tabPageComponents;
        private System.Windows.Forms.TabPage tabPageAssemblyConnections;
        private System.Windows.Forms.TabPage tabPageDelegationConnections;
        private GridButtonControl gridButtonPorts;
        private GridColumn gridColumnPortsName;
        private GridColumn gridColumnPortsImage;
        private GridColumn gridColumnPortsInterfaces;
        private GridColumn gridColumnPortsDescription;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridButtonControl gridButtonComponents;
        private GridColumn gridColumnComponentImage;
        private GridColumn gridColumnComponentsName;
        private GridColumn gridColumnComponentsCategory;
        private GridColumn gridColumnComponentsLibraryElement;
        private GridColumn gridColumnComponentsDescription;
        private GridButtonControl gridButtonAssemblyConnections;
        private GridColumn gridColumnAssemblyConnectionsComponent1;
        private GridColumn gridColumnAssemblyConnectionsPort1;
        private GridColumn gridColumnAssemblyConnectionsComponent2;
        private GridColumn gridColumnAssemblyConnectionsPort2;
        private GridButtonControl gridButtonDelegationConnections;
        private GridColumn gridColumnDelegationConnectionsDelegationPort;
        private GridColumn gridColumnDelegationConnectionsComponent;
        private GridColumn gridColumnDelegationConnectionsPort;
        private CommonBindingSource commonBindingSourcePorts;
        private CommonBindingSource commonBindingSourceComponents;
        private CommonBindingSource commonBindingSourceAssemblyConnection;
        private CommonBindingSource commonBindingSourceDelegationConnection;
        #endregion

        #region Construktor
        /// <summary>
        /// Creates a new instance of an <see cref="CompositionComponentValueDialog"/>.
        /// </summary>
        public CompositionComponentValueDialog()
        {
            // The designer must build the grids first, since the subscriptions below reach into
            // gridButton controls it creates.
            InitializeComponent();
            // Turns off WinForms focus-change validation for the form, so leaving a control does
            // not raise validation.
            CausesValidation = false;

            // Only the ports grid gets a New handler, and its designer setting hides the New menu
            // item.
            gridButtonPorts.NewClicked += new EventHandler(this.OnNewPortClicked);
            gridButtonPorts.DeleteClicked += new EventHandler(this.OnDeletePortClicked);
            gridButtonPorts.PropertiesClicked += new EventHandler(this.OnShowPortPropertyClicked);

            // The components grid has no New handler, so components can only be deleted or opened
            // here.
            gridButtonComponents.DeleteClicked += new EventHandler(this.OnDeleteComponentClicked);
            gridButtonComponents.PropertiesClicked += new EventHandler(this.OnShowComponentPropertyClicked);

            gridButtonAssemblyConnections.DeleteClicked += new EventHandler(this.OnDeleteAssemblyConnectionClicked);
            // Hides the context menu separator, as the designer already does for the ports and
            // components grids.
            gridButtonAssemblyConnections.menuStripControl.ShowToolStripSeparator = false;
            gridButtonAssemblyConnections.PropertiesClicked += new EventHandler(this.OnShowAssemblyConnectionPropertyClicked);

            // The delegation grid only supports delete; its designer setting also hides the
            // Properties item.
            gridButtonDelegationConnections.DeleteClicked += new EventHandler(this.OnDeleteDelegationConnectionClicked);
            gridButtonDelegationConnections.menuStripControl.ShowToolStripSeparator = false;
        }
        #endregion

        #region Init Dialog
        /// <summary>
        /// Intializes dialog content.
        /// Use SetDataBinding method to assign all the data controls with the appropriate business
        /// object properties visualized in the dialog. <br/>
        /// SetDataBinding called inside.
        ///</summary>
        private new void InitDialog()
        {
            // The cast turns the copy into the wrapper; if entityCopy is not a CompositionValue,
            // the as yields null and SetDataBinding binds nothing.
            editableEntity = (CompositionValueEntityWrapper)(entityCopy as CompositionValue);
            // DataObject is set before binding so the base dialog already refers to the wrapper
            // when the grids are filled.
            DataObject = editableEntity;

            SetDataBinding();
        }
        #endregion

        #region IPropertiesDialog Members
        /// <summary>
        /// Returns true if the dialog is evaluated, otherwise false.
        /// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IDialogManager"/>.
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IValidationManager"/>.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }
        #endregion

        #region Data Binding
        /// <summary>Databindung einstellen</summary>
        private new void SetDataBinding()
        {
            // With a null wrapper the grids keep their design-time sources and no DataChanged
            // handlers are attached.
            if (editableEntity != null)
            {
                this.commonBindingSourcePorts.DataSource = editableEntity.Ports;
                // Any data change in a grid calls ActivateApply, so edits enable the Apply button.
                gridButtonPorts.DataChanged += ActivateApply;

                this.commonBindingSourceComponents.DataSource = editableEntity.Components;
                gridButtonComponents.DataChanged += ActivateApply;

                this.commonBindingSourceAssemblyConnection.DataSource = editableEntity.AssemblyConnections;
                gridButtonAssemblyConnections.DataChanged += ActivateApply;

                this.commonBindingSourceDelegationConnection.DataSource = editableEntity.DelegationConnections;
                gridButtonDelegationConnections.DataChanged += ActivateApply;

                // for the custom composition, i.e. ECUs, the ports are not allowed.
                if (editableEntity.EditableEntity is EcuSoftwareCompositionValue)
                {
                    // ECU compositions get no ports buttons; the designer sets None for every
                    // composition, so this line repeats that state here.
                    this.gridButtonPorts.ButtonContent = ButtonContentState.None;
                }
            }
        }

        /// <summary>
        /// Sets each grid's read-only state from the writeability checks. The ports grid becomes
        /// read-only only when all four checks are false; for example, writeable component values
        /// alone keep it editable. The cast to SoftwareComponentValue throws if EditableEntity is
        /// of another type.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            //-----------------------------------------------------------------
            // Ports / PortValues tab
            //-----------------------------------------------------------------
            this.gridButtonPorts.ReadOnlyState(
                !((SoftwareComponentValue)editableEntity.EditableEntity).CheckArePortValuesWriteable()
                && !editableEntity.EditableEntity.CheckAreCalibrationComponentValuesWriteable()
                && !editableEntity.EditableEntity.CheckAreCompositionValuesWriteable()
                && !editableEntity.EditableEntity.CheckAreSoftwareComponentValuesWriteable());

            //-----------------------------------------------------------------
            // Components / ComponentValues tab
            //-----------------------------------------------------------------
            this.gridButtonComponents.ReadOnlyState(
                !(editableEntity.EditableEntity.CheckAreAtomicSoftwareComponentValuesWriteable()));

            //-----------------------------------------------------------------
            // Assembly Connections tab
            //-----------------------------------------------------------------
            this.gridButtonAssemblyConnections.ReadOnlyState(
                !(editableEntity.EditableEntity.CheckAreAssemblyConnectionsWriteable()));

            //-----------------------------------------------------------------
            // Delegation Connections tab
            //-----------------------------------------------------------------
            this.gridButtonDelegationConnections.ReadOnlyState(
                !(editableEntity.EditableEntity.CheckAreDelegationConnectionsWriteable()));

            // The base class runs after the four grids are set up, so its own status update comes
            // last.
            base.UpdateLibraryLinkStatus();
        }
        #endregion

        #region Popup menu event handlers for gridButtonPorts
        /// <summary>
        /// Opens the selected port value in a sub-dialog. The action runs only when exactly one row
        /// is selected, and the grid is refreshed afterwards to show any edits.
        /// </summary>
        private void OnShowPortPropertyClicked(object sender, EventArgs e)
        {
            if (gridButtonPorts.View.SelectedRowsCount == 1)
            {
                // SelectedDataSourceIndex is the row's position in the bound list, which stays
                // valid after sorting in the view.
                PortValue selectedValue = this.editableEntity.PropertiesOfPortValue(this.gridButtonPorts.SelectedDataSourceIndex);

                if (selectedValue != null)
                {
                    ShowSubDialog(selectedValue);
                }

                gridButtonPorts.View.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected port and then reloads delegation connections, since they are built
        /// from ports and could show a removed one. The ports grid is refreshed even when nothing
        /// was removed.
        /// </summary>
        private void OnDeletePortClicked(object sender, EventArgs e)
        {
            if (editableEntity != null && this.gridButtonPorts.View.SelectedRowsCount == 1)
            {
                editableEntity.RemovePortValue(this.gridButtonPorts.SelectedDataSourceIndex);
                editableEntity.LoadDelegationConnections();
                this.gridButtonDelegationConnections.View.RefreshData();
            }

            this.gridButtonPorts.View.RefreshData();
        }

        /// <summary>
        /// Adds a port through the wrapper and opens its sub-dialog right away. The first refresh
        /// makes the new row appear before the modal dialog; the second shows what the dialog
        /// changed.
        /// </summary>
        private void OnNewPortClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                PortValue selectedValue = editableEntity.AddNewPortValue();
                if (selectedValue != null)
                {
                    this.gridButtonPorts.View.RefreshData();
                    ShowSubDialog(selectedValue);
                }

                this.gridButtonPorts.View.RefreshData();
            }
        }
        #endregion

        #region Popup menu event handlers for gridButtonComponents
        /// <summary>
        /// Removes the selected component instance, then reloads both connection lists through
        /// RefreshConnectorGrids, because assembly and delegation connections can point at it.
        /// </summary>
        private void OnDeleteComponentClicked(object sender, EventArgs e)
        {
            if (editableEntity != null && this.gridButtonComponents.View.SelectedRowsCount == 1)
            {
                editableEntity.RemoveComponent(this.gridButtonComponents.SelectedDataSourceIndex);
                RefreshConnectorGrids();
            }
            this.gridButtonComponents.View.RefreshData();
        }

        /// <summary>
        /// Calls me when something has happened to component values.  This forces
        /// us to update the connection grids which may refer to changed/deleted components.
        /// </summary>
        private void RefreshConnectorGrids()
        {
            this.editableEntity.LoadAssemblyConnections();
            this.gridButtonAssemblyConnections.View.RefreshData();

            this.editableEntity.LoadDelegationConnections();
            this.gridButtonDelegationConnections.View.RefreshData();
        }

        /// <summary>
        /// Opens the selected component value and reloads the connection grids only when the
        /// sub-dialog returns OK. Without a dialog manager, ShowSubDialog returns Cancel and
        /// nothing is reloaded.
        /// </summary>
        private void OnShowComponentPropertyClicked(object sender, EventArgs e)
        {
            if (this.gridButtonComponents.View.SelectedRowsCount == 1)
            {
                ValueElement selectedValue = this.editableEntity.PropertiesOfComponent(this.gridButtonComponents.SelectedDataSourceIndex);

                if (selectedValue != null)
                {
                    if (ShowSubDialog(selectedValue) == DialogResult.OK)
                    {
                        RefreshConnectorGrids();
                    }
                }

                this.gridButtonComponents.View.RefreshData();
            }
        }

        /// <summary>
        /// Same lookup as the component properties handler, but the connection grids are reloaded
        /// whatever the sub-dialog returns.
        /// </summary>
        private void OnShowComponentTypePropertiesClicked(object sender, EventArgs e)
        {
            if (this.gridButtonComponents.View.SelectedRowsCount == 1)
            {
                ValueElement selectedValue = this.editableEntity.PropertiesOfComponent(this.gridButtonComponents.SelectedDataSourceIndex);

                if (selectedValue != null)
                {
                    ShowSubDialog(selectedValue);
                    RefreshConnectorGrids();
                }

                this.gridButtonComponents.View.RefreshData();
            }
        }
        #endregion

        #region Popup menu event handlers for gridButtonAssemblyConnections
        /// <summary>
        /// Removes the selected assembly connection by its bound-list index; other grids are not
        /// touched because nothing else is derived from these connections.
        /// </summary>
        private void OnDeleteAssemblyConnectionClicked(object sender, EventArgs e)
        {
            if (editableEntity != null && this.gridButtonAssemblyConnections.View.SelectedRowsCount == 1)
            {
                editableEntity.RemoveAssemblyConnection(this.gridButtonAssemblyConnections.SelectedDataSourceIndex);
            }
            this.gridButtonAssemblyConnections.View.RefreshData();
        }

        /// <summary>
        /// Opens the selected assembly connection value in a sub-dialog and then refreshes the grid
        /// so changed ports or components are shown.
        /// </summary>
        private void OnShowAssemblyConnectionPropertyClicked(object sender, EventArgs e)
        {
            if (this.gridButtonAssemblyConnections.View.SelectedRowsCount == 1)
            {
                AssemblyConnectionValue selectedValue = this.editableEntity.PropertiesOfAssemblyConnection(this.gridButtonAssemblyConnections.SelectedDataSourceIndex);

                if (selectedValue != null)
                {
                    if (this.dialogManager != null) this.dialogManager.ExistsDialog(selectedValue);
                    ShowSubDialog(selectedValue);
                }

                this.gridButtonAssemblyConnections.View.RefreshData();
            }
        }
        #endregion

        #region Popup menu event handlers for gridButtonDelegationConnections
        /// <summary>
        /// Removes the selected delegation connection; the action needs exactly one selected row
        /// and a non-null wrapper.
        /// </summary>
        private void OnDeleteDelegationConnectionClicked(object sender, EventArgs e)
        {
            if (editableEntity != null && this.gridButtonDelegationConnections.View.SelectedRowsCount == 1)
            {
                editableEntity.RemoveDelegationConnection(this.gridButtonDelegationConnections.SelectedDataSourceIndex);
            }
            this.gridButtonDelegationConnections.View.RefreshData();
        }
        #endregion

        #region ShowSubDialog
        /// <summary>
        /// Shows a drill-down dialog.
        /// </summary>
        /// <param name="entity">The <see cref="Entity"/> to show in the dialog.</param>
        public override DialogResult ShowSubDialog(object entity)
        {
            // All drill-down handlers go through here; without a dialog manager nothing opens and
            // Cancel is returned, which callers treat as "no change".
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            else
            {
                return DialogResult.Cancel;
            }
        }
        #endregion

        #region ButtonHandlers

        /// <summary>
        /// The method called when the Cancel button is pressed.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool is cancelled before the base handler runs.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// The method called when the Accept button is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base handler decides whether accepting succeeded; only then is the pool told via
            // CancelDialog, and a failed Accept leaves the pool as it was.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                iPool.CancelDialog();
            }
            return result;
        }

        /// <summary>
        /// Method called when the Apply Button is clicked
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            //Validation.
            if (!editableEntity.IsValid)
            {
                // An invalid wrapper stores false in isValid and defers to the base Apply handler,
                // without applying the pool.
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                // A wait cursor is shown while the pool applies; the finally block restores the
                // default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // Apply is disabled until the next DataChanged calls ActivateApply, and the
                // caption is re-read because applying can change the entity's name.
                base.ButtonApply.Enabled = false;
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Method called when the Help Button gets clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Help ids default to the values below; tab index picks the topic, e.g. tab 0 of an
            // ECU composition gives 681, otherwise 450, and tab 5 also changes the page id. Other
            // indexes keep topic 0.
            int docid = 101;
            int pageid = 730;
            int topic = 0;

            if (tabControlInternal.SelectedIndex == 0)
            {
                if (editableEntity.EditableEntity is EcuSoftwareCompositionValue)
                {
                    topic = 681;
                }
                else
                {
                    topic = 450;
                }
            }
            else if (tabControlInternal.SelectedIndex == 1)
            {
                topic = 441;
            }
            else if (tabControlInternal.SelectedIndex == 2)
            {
                topic = 451;
            }
            else if (tabControlInternal.SelectedIndex == 3)
            {
                topic = 452;
            }
            else if (tabControlInternal.SelectedIndex == 4)
            {
                topic = 453;
            }
            else if (tabControlInternal.SelectedIndex == 5)
            {
                pageid = 130;
                topic = 361;
            }

            // CreateHelpContext can yield null, so Show runs only when a context was created; the
            // result is stored in helpContext.
            helpContext = HelpManager.CreateHelpContext(docid, pageid, topic);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the four binding sources created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four extra tab pages with a read-only, unfiltered grid on each, and moves the
        /// tabs to the order General, Ports, Components, Assembly Connections, Delegation
        /// Connections through repeated SetChildIndex(…, 0). The column FieldNames must match the
        /// wrapper item property names or cells stay empty. The components binding source is given
        /// the ComponentValueEntityWrapper type only as a design-time schema; SetDataBinding
        /// replaces it. Layout and init are suspended and resumed in pairs so the grids are set up
        /// in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPagePorts = new System.Windows.Forms.TabPage();
            this.gridButtonPorts = new GridButtonControl();
            this.commonBindingSourcePorts = new CommonBindingSource(this.components);
            this.gridColumnPortsImage = new GridColumn();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.gridColumnPortsName = new GridColumn();
            this.gridColumnPortsInterfaces = new GridColumn();
            this.gridColumnPortsDescription = new GridColumn();
            this.repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
            this.tabPageComponents = new System.Windows.Forms.TabPage();
            this.gridButtonComponents = new GridButtonControl();
            this.commonBindingSourceComponents = new CommonBindingSource(this.components);
            this.gridColumnComponentImage = new GridColumn();
            this.gridColumnComponentsName = new GridColumn();
            this.gridColumnComponentsCategory = new GridColumn();
            this.gridColumnComponentsLibraryElement = new GridColumn();
            this.gridColumnComponentsDescription = new GridColumn();
            this.tabPageAssemblyConnections = new System.Windows.Forms.TabPage();
            this.gridButtonAssemblyConnections = new GridButtonControl();
            this.commonBindingSourceAssemblyConnection = new CommonBindingSource(this.components);
            this.gridColumnAssemblyConnectionsComponent1 = new GridColumn();
            this.gridColumnAssemblyConnectionsPort1 = new GridColumn();
            this.gridColumnAssemblyConnectionsComponent2 = new GridColumn();
            this.gridColumnAssemblyConnectionsPort2 = new GridColumn();
            this.tabPageDelegationConnections = new System.Windows.Forms.TabPage();
            this.gridButtonDelegationConnections = new GridButtonControl();
            this.commonBindingSourceDelegationConnection = new CommonBindingSource(this.components);
            this.gridColumnDelegationConnectionsDelegationPort = new GridColumn();
            this.gridColumnDelegationConnectionsComponent = new GridColumn();
            this.gridColumnDelegationConnectionsPort = new GridColumn();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPagePorts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.tabPageComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceComponents)).BeginInit();
            this.tabPageAssemblyConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceAssemblyConnection)).BeginInit();
            this.tabPageDelegationConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDelegationConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPagePorts);
            this.tabControlInternal.Controls.Add(this.tabPageComponents);
            this.tabControlInternal.Controls.Add(this.tabPageAssemblyConnections);
            this.tabControlInternal.Controls.Add(this.tabPageDelegationConnections);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDelegationConnections, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageAssemblyConnections, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComponents, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePorts, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // tabPagePorts
            // 
            this.tabPagePorts.Controls.Add(this.gridButtonPorts);
            this.tabPagePorts.Location = new System.Drawing.Point(4, 22);
            this.tabPagePorts.Name = "tabPagePorts";
            this.tabPagePorts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePorts.Size = new System.Drawing.Size(534, 333);
            this.tabPagePorts.TabIndex = 2;
            this.tabPagePorts.Text = "Ports";
            this.tabPagePorts.UseVisualStyleBackColor = true;
            // 
            // gridButtonPorts
            // 
            this.gridButtonPorts.AutoSize = false;
            this.gridButtonPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonPorts.EnableGridMenu = true;
            this.gridButtonPorts.Grid.DataSource = this.commonBindingSourcePorts;
            this.gridButtonPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonPorts.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonPorts.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonPorts.Grid.Name = "GridBaseControl";
            this.gridButtonPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonPorts.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridButtonPorts.Grid.TabIndex = 0;
            this.gridButtonPorts.Location = new System.Drawing.Point(3, 3);
            this.gridButtonPorts.Name = "gridButtonPorts";
            this.gridButtonPorts.ShowMenuItemDelete = false;
            this.gridButtonPorts.ShowMenuItemNew = false;
            this.gridButtonPorts.ShowMenuItemNew2 = false;
            this.gridButtonPorts.ShowMenuItemProperties = true;
            this.gridButtonPorts.ShowMenuItemTypeProperties = false;
            this.gridButtonPorts.menuStripControl.ShowToolStripSeparator = false;
            this.gridButtonPorts.Size = new System.Drawing.Size(528, 327);
            this.gridButtonPorts.TabIndex = 0;
            this.gridButtonPorts.ButtonContent = ButtonContentState.None;
            this.gridButtonPorts.View.Columns.AddRange(new GridColumn[] {
                this.gridColumnPortsImage,
                this.gridColumnPortsName,
                this.gridColumnPortsInterfaces,
                this.gridColumnPortsDescription});
            this.gridButtonPorts.View.GridControl = this.gridButtonPorts.Grid;
            this.gridButtonPorts.View.Name = "GridMainView";
            this.gridButtonPorts.View.OptionsBehavior.Editable = false;
            this.gridButtonPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonPorts.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumnPortsImage
            // 
            this.gridColumnPortsImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnPortsImage.FieldName = "PortValueImage";
            this.gridColumnPortsImage.Name = "gridColumnPortsImage";
            this.gridColumnPortsImage.Visible = true;
            this.gridColumnPortsImage.OptionsColumn.ShowCaption = false;
            this.gridColumnPortsImage.VisibleIndex = 0;
            this.gridColumnPortsImage.Width = 21;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnPortsName
            // 
            this.gridColumnPortsName.Caption = "Name";
            this.gridColumnPortsName.FieldName = "PortValueName";
            this.gridColumnPortsName.Name = "gridColumnPortsName";
            this.gridColumnPortsName.Visible = true;
            this.gridColumnPortsName.VisibleIndex = 1;
            this.gridColumnPortsName.Width = 107;
            // 
            // gridColumnPortsInterfaces
            // 
            this.gridColumnPortsInterfaces.Caption = "Interface";
            this.gridColumnPortsInterfaces.FieldName = "PortValueInterfaceName";
            this.gridColumnPortsInterfaces.Name = "gridColumnPortsInterfaces";
            this.gridColumnPortsInterfaces.Visible = true;
            this.gridColumnPortsInterfaces.VisibleIndex = 2;
            this.gridColumnPortsInterfaces.Width = 200;
            // 
            // gridColumnPortsDescription
            // 
            this.gridColumnPortsDescription.Caption = "Description";
            this.gridColumnPortsDescription.FieldName = "PortValueDescription";
            this.gridColumnPortsDescription.Name = "gridColumnPortsDescription";
            this.gridColumnPortsDescription.Visible = true;
            this.gridColumnPortsDescription.VisibleIndex = 3;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // tabPageComponents
            // 
            this.tabPageComponents.Controls.Add(this.gridButtonComponents);
            this.tabPageComponents.Location = new System.Drawing.Point(4, 22);
            this.tabPageComponents.Name = "tabPageComponents";
            this.tabPageComponents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComponents.Size = new System.Drawing.Size(534, 333);
            this.tabPageComponents.TabIndex = 3;
            this.tabPageComponents.Text = "Components";
            this.tabPageComponents.UseVisualStyleBackColor = true;
            // 
            // gridButtonComponents
            // 
            this.gridButtonComponents.AutoSize = false;
            this.gridButtonComponents.ButtonContent = ButtonContentState.Delete;
            this.gridButtonComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonComponents.EnableGridMenu = true;
            this.gridButtonComponents.Grid.DataSource = this.commonBindingSourceComponents;
            this.gridButtonComponents.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonComponents.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonComponents.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonComponents.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonComponents.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonComponents.Grid.Name = "GridBaseControl";
            this.gridButtonComponents.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonComponents.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridButtonComponents.Grid.TabIndex = 0;
            this.gridButtonComponents.Location = new System.Drawing.Point(3, 3);
            this.gridButtonComponents.Name = "gridButtonComponents";
            this.gridButtonComponents.ShowMenuItemDelete = false;
            this.gridButtonComponents.ShowMenuItemNew = false;
            this.gridButtonComponents.ShowMenuItemNew2 = false;
            this.gridButtonComponents.ShowMenuItemProperties = true;
            this.gridButtonComponents.ShowMenuItemTypeProperties = false;
            this.gridButtonComponents.menuStripControl.ShowToolStripSeparator = false;
            this.gridButtonComponents.Size = new System.Drawing.Size(528, 327);
            this.gridButtonComponents.TabIndex = 0;
            this.gridButtonComponents.ButtonContent = ButtonContentState.Delete;
            this.gridButtonComponents.View.Columns.AddRange(new GridColumn[] {
                this.gridColumnComponentImage,
                this.gridColumnComponentsName,
                this.gridColumnComponentsCategory,
                this.gridColumnComponentsLibraryElement,
                this.gridColumnComponentsDescription});
            this.gridButtonComponents.View.GridControl = this.gridButtonComponents.Grid;
            this.gridButtonComponents.View.Name = "GridMainView";
            this.gridButtonComponents.View.OptionsBehavior.Editable = false;
            this.gridButtonComponents.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonComponents.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonComponents.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonComponents.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonComponents.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceComponents
            // 
            this.commonBindingSourceComponents.DataSource = typeof(ComponentValueEntityWrapper);
            // 
            // gridColumnComponentImage
            // 
            this.gridColumnComponentImage.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnComponentImage.FieldName = "ComponentImage";
            this.gridColumnComponentImage.Name = "gridColumnComponentImage";
            this.gridColumnComponentImage.Visible = true;
            this.gridColumnComponentImage.OptionsColumn.ShowCaption = false;
            this.gridColumnComponentImage.VisibleIndex = 0;
            this.gridColumnComponentImage.Width = 30;
            // 
            // gridColumnComponentsName
            // 
            this.gridColumnComponentsName.Caption = "Name";
            this.gridColumnComponentsName.FieldName = "ComponentName";
            this.gridColumnComponentsName.Name = "gridColumnComponentsName";
            this.gridColumnComponentsName.Visible = true;
            this.gridColumnComponentsName.VisibleIndex = 1;
            this.gridColumnComponentsName.Width = 51;
            // 
            // gridColumnComponentsCategory
            // 
            this.gridColumnComponentsCategory.Caption = "Category";
            this.gridColumnComponentsCategory.FieldName = "ComponentCategory";
            this.gridColumnComponentsCategory.Name = "gridColumnComponentsCategory";
            this.gridColumnComponentsCategory.Visible = true;
            this.gridColumnComponentsCategory.VisibleIndex = 2;
            this.gridColumnComponentsCategory.Width = 146;
            // 
            // gridColumnComponentsLibraryElement
            // 
            this.gridColumnComponentsLibraryElement.Caption = "Library Element";
            this.gridColumnComponentsLibraryElement.FieldName = "ComponentLibraryElement";
            this.gridColumnComponentsLibraryElement.Name = "gridColumnComponentsLibraryElement";
            this.gridColumnComponentsLibraryElement.Visible = true;
            this.gridColumnComponentsLibraryElement.VisibleIndex = 3;
            // 
            // gridColumnComponentsDescription
            // 
            this.gridColumnComponentsDescription.Caption = "Description";
            this.gridColumnComponentsDescription.FieldName = "ComponentDescription";
            this.gridColumnComponentsDescription.Name = "gridColumnComponentsDescription";
            this.gridColumnComponentsDescription.Visible = true;
            this.gridColumnComponentsDescription.VisibleIndex = 4;
            this.gridColumnComponentsDescription.Width = 110;
            // 
            // tabPageAssemblyConnections
            // 
            this.tabPageAssemblyConnections.Controls.Add(this.gridButtonAssemblyConnections);
            this.tabPageAssemblyConnections.Location = new System.Drawing.Point(4, 22);
            this.tabPageAssemblyConnections.Name = "tabPageAssemblyConnections";
            this.tabPageAssemblyConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAssemblyConnections.Size = new System.Drawing.Size(534, 333);
            this.tabPageAssemblyConnections.TabIndex = 4;
            this.tabPageAssemblyConnections.Text = "Assembly Connections";
            this.tabPageAssemblyConnections.UseVisualStyleBackColor = true;
            // 
            // gridButtonAssemblyConnections
            // 
            this.gridButtonAssemblyConnections.AutoSize = false;
            this.gridButtonAssemblyConnections.ButtonContent = ButtonContentState.Delete;
            this.gridButtonAssemblyConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonAssemblyConnections.EnableGridMenu = true;
            this.gridButtonAssemblyConnections.Grid.DataSource = this.commonBindingSourceAssemblyConnection;
            this.gridButtonAssemblyConnections.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonAssemblyConnections.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonAssemblyConnections.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonAssemblyConnections.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonAssemblyConnections.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonAssemblyConnections.Grid.Name = "GridBaseControl";
            this.gridButtonAssemblyConnections.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonAssemblyConnections.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridButtonAssemblyConnections.Grid.TabIndex = 0;
            this.gridButtonAssemblyConnections.Location = new System.Drawing.Point(3, 3);
            this.gridButtonAssemblyConnections.Name = "gridButtonAssemblyConnections";
            this.gridButtonAssemblyConnections.ShowMenuItemDelete = true;
            this.gridButtonAssemblyConnections.ShowMenuItemNew = false;
            this.gridButtonAssemblyConnections.ShowMenuItemNew2 = false;
            this.gridButtonAssemblyConnections.ShowMenuItemProperties = true;
            this.gridButtonAssemblyConnections.ShowMenuItemTypeProperties = false;
            this.gridButtonAssemblyConnections.Size = new System.Drawing.Size(528, 327);
            this.gridButtonAssemblyConnections.TabIndex = 0;
            this.gridButtonAssemblyConnections.View.Columns.AddRange(new GridColumn[] {
                this.gridColumnAssemblyConnectionsComponent1,
                this.gridColumnAssemblyConnectionsPort1,
                this.gridColumnAssemblyConnectionsComponent2,
                this.gridColumnAssemblyConnectionsPort2});
            this.gridButtonAssemblyConnections.View.GridControl = this.gridButtonAssemblyConnections.Grid;
            this.gridButtonAssemblyConnections.View.Name = "GridMainView";
            this.gridButtonAssemblyConnections.View.OptionsBehavior.Editable = false;
            this.gridButtonAssemblyConnections.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonAssemblyConnections.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonAssemblyConnections.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonAssemblyConnections.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonAssemblyConnections.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumnAssemblyConnectionsComponent1
            // 
            this.gridColumnAssemblyConnectionsComponent1.Caption = "Component";
            this.gridColumnAssemblyConnectionsComponent1.FieldName = "AssemblyConnectionFirstComponent";
            this.gridColumnAssemblyConnectionsComponent1.Name = "gridColumnAssemblyConnectionsComponent1";
            this.gridColumnAssemblyConnectionsComponent1.Visible = true;
            this.gridColumnAssemblyConnectionsComponent1.VisibleIndex = 0;
            this.gridColumnAssemblyConnectionsComponent1.Width = 128;
            // 
            // gridColumnAssemblyConnectionsPort1
            // 
            this.gridColumnAssemblyConnectionsPort1.Caption = "Port";
            this.gridColumnAssemblyConnectionsPort1.FieldName = "AssemblyConnectionFirstPort";
            this.gridColumnAssemblyConnectionsPort1.Name = "gridColumnAssemblyConnectionsPort1";
            this.gridColumnAssemblyConnectionsPort1.Visible = true;
            this.gridColumnAssemblyConnectionsPort1.VisibleIndex = 1;
            this.gridColumnAssemblyConnectionsPort1.Width = 117;
            // 
            // gridColumnAssemblyConnectionsComponent2
            // 
            this.gridColumnAssemblyConnectionsComponent2.Caption = "Component";
            this.gridColumnAssemblyConnectionsComponent2.FieldName = "AssemblyConnectionSecondComponent";
            this.gridColumnAssemblyConnectionsComponent2.Fixed = FixedStyle.Right;
            this.gridColumnAssemblyConnectionsComponent2.Name = "gridColumnAssemblyConnectionsComponent2";
            this.gridColumnAssemblyConnectionsComponent2.Visible = true;
            this.gridColumnAssemblyConnectionsComponent2.VisibleIndex = 2;
            this.gridColumnAssemblyConnectionsComponent2.Width = 154;
            // 
            // gridColumnAssemblyConnectionsPort2
            // 
            this.gridColumnAssemblyConnectionsPort2.Caption = "Port";
            this.gridColumnAssemblyConnectionsPort2.FieldName = "AssemblyConnectionSecondPort";
            this.gridColumnAssemblyConnectionsPort2.Fixed = FixedStyle.Right;
            this.gridColumnAssemblyConnectionsPort2.Name = "gridColumnAssemblyConnectionsPort2";
            this.gridColumnAssemblyConnectionsPort2.Visible = true;
            this.gridColumnAssemblyConnectionsPort2.VisibleIndex = 3;
            this.gridColumnAssemblyConnectionsPort2.Width = 125;
            // 
            // tabPageDelegationConnections
            // 
            this.tabPageDelegationConnections.Controls.Add(this.gridButtonDelegationConnections);
            this.tabPageDelegationConnections.Location = new System.Drawing.Point(4, 22);
            this.tabPageDelegationConnections.Name = "tabPageDelegationConnections";
            this.tabPageDelegationConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDelegationConnections.Size = new System.Drawing.Size(534, 333);
            this.tabPageDelegationConnections.TabIndex = 5;
            this.tabPageDelegationConnections.Text = "Delegation Connections";
            this.tabPageDelegationConnections.UseVisualStyleBackColor = true;
            // 
            // gridButtonDelegationConnections
            // 
            this.gridButtonDelegationConnections.AutoSize = false;
            this.gridButtonDelegationConnections.ButtonContent = ButtonContentState.Delete;
            this.gridButtonDelegationConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonDelegationConnections.EnableGridMenu = true;
            this.gridButtonDelegationConnections.Grid.DataSource = this.commonBindingSourceDelegationConnection;
            this.gridButtonDelegationConnections.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonDelegationConnections.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonDelegationConnections.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonDelegationConnections.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonDelegationConnections.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonDelegationConnections.Grid.Name = "GridBaseControl";
            this.gridButtonDelegationConnections.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonDelegationConnections.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridButtonDelegationConnections.Grid.TabIndex = 0;
            this.gridButtonDelegationConnections.Location = new System.Drawing.Point(3, 3);
            this.gridButtonDelegationConnections.Name = "gridButtonDelegationConnections";
            this.gridButtonDelegationConnections.ShowMenuItemDelete = true;
            this.gridButtonDelegationConnections.ShowMenuItemNew = false;
            this.gridButtonDelegationConnections.ShowMenuItemNew2 = false;
            this.gridButtonDelegationConnections.ShowMenuItemProperties = false;
            this.gridButtonDelegationConnections.ShowMenuItemTypeProperties = false;
            this.gridButtonDelegationConnections.Size = new System.Drawing.Size(528, 327);
            this.gridButtonDelegationConnections.TabIndex = 0;
            this.gridButtonDelegationConnections.View.Columns.AddRange(new GridColumn[] {
                this.gridColumnDelegationConnectionsDelegationPort,
                this.gridColumnDelegationConnectionsComponent,
                this.gridColumnDelegationConnectionsPort});
            this.gridButtonDelegationConnections.View.GridControl = this.gridButtonDelegationConnections.Grid;
            this.gridButtonDelegationConnections.View.Name = "GridMainView";
            this.gridButtonDelegationConnections.View.OptionsBehavior.Editable = false;
            this.gridButtonDelegationConnections.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonDelegationConnections.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonDelegationConnections.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonDelegationConnections.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonDelegationConnections.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumnDelegationConnectionsDelegationPort
            // 
            this.gridColumnDelegationConnectionsDelegationPort.Caption = "Delegation Port";
            this.gridColumnDelegationConnectionsDelegationPort.FieldName = "DelegationConnectionDelegationPort";
            this.gridColumnDelegationConnectionsDelegationPort.Fixed = FixedStyle.Left;
            this.gridColumnDelegationConnectionsDelegationPort.Name = "gridColumnDelegationConnectionsDelegationPort";
            this.gridColumnDelegationConnectionsDelegationPort.Visible = true;
            this.gridColumnDelegationConnectionsDelegationPort.VisibleIndex = 0;
            this.gridColumnDelegationConnectionsDelegationPort.Width = 150;
            // 
            // gridColumnDelegationConnectionsComponent
            // 
            this.gridColumnDelegationConnectionsComponent.Caption = "Component";
            this.gridColumnDelegationConnectionsComponent.FieldName = "DelegationConnectionComponent";
            this.gridColumnDelegationConnectionsComponent.Name = "gridColumnDelegationConnectionsComponent";
            this.gridColumnDelegationConnectionsComponent.Visible = true;
            this.gridColumnDelegationConnectionsComponent.VisibleIndex = 1;
            this.gridColumnDelegationConnectionsComponent.Width = 180;
            // 
            // gridColumnDelegationConnectionsPort
            // 
            this.gridColumnDelegationConnectionsPort.Caption = "Port";
            this.gridColumnDelegationConnectionsPort.FieldName = "DelegationConnectionSecondPort";
            this.gridColumnDelegationConnectionsPort.Name = "gridColumnDelegationConnectionsPort";
            this.gridColumnDelegationConnectionsPort.Visible = true;
            this.gridColumnDelegationConnectionsPort.VisibleIndex = 2;
            this.gridColumnDelegationConnectionsPort.Width = 120;
            // 
            // CompositionComponentValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "CompositionComponentValueDialog";
            this.Text = "CompositionDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPagePorts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonPorts.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.tabPageComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonComponents.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceComponents)).EndInit();
            this.tabPageAssemblyConnections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonAssemblyConnections.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceAssemblyConnection)).EndInit();
            this.tabPageDelegationConnections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonDelegationConnections.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDelegationConnection)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
