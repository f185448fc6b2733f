using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

using torneTec.SystemDesk.Components;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Lists all <see cref="OperationPart"/>s of an 
    /// <see cref="ClientServerInterfaceType"/> operations.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    internal class ClientServerOperations : BaseGridControl
    {
        #region Private Fields
        /// <summary>
        /// Holds the editable operations.
        /// </summary>
        private OperationList editableOperations;
        /// <summary>
        /// Holds the current selected operationPart.
        /// </summary>
        private OperationPart operationPart;

        /// <summary>
        /// The list where this ClientServer operations are hold for representation.
        /// </summary>
        private List<WrapOperations> wrapOperationList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private ToolTipController tipOperations;
        private GridColumn colWrapEcuConfig;
        private GridColumn colNameGui;
        private GridColumn colWrapDescription;
        #endregion

        #region Construction
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        public ClientServerOperations()
        {
            // Builds the designer-created columns and tooltip controller; the operation list is
            // created afterwards, so the grid binding in GridItemsLoad must not run before this
            // constructor has finished.
            this.InitializeComponent();

            // Init for Binding
            this.wrapOperationList = new List<WrapOperations>();
        }
        #endregion

        #region Private Attributes
        /// <summary>
        /// Returns a IList which is used to bind to grid.
        /// </summary>
        public override IList WrapperList
        {
            get
            {
                // This is the same list instance that is bound to the grid, so it must be cleared
                // and refilled in place rather than replaced, or the grid keeps showing the old
                // list.
                return this.wrapOperationList;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Handles the PropertyChanged event of the assigned osOperation object. If DataChanged is
        /// subscribed, the event handler will forward the event request to this subscriber.
        /// </summary>
        /// <param name="sender">Contains the sender object that raised the event.</param>
        /// <param name="e">Contains event data of the event.</param>
        private void OperationEntityType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The event is forwarded only when a subscriber is set; with no subscriber an edit of
            // an operation raises nothing here.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// This method shows the property dialog of
        /// the passed operationPart.
        /// </summary>
        /// <param name="operationPart">Holds the operationPart.</param>
        private void ShowOperationPropertyDialog(OperationPart operationPart)
        {
            if (this.ContainerObject != null)
            {
                IServiceProvider iServiceProvider = this.ContainerObject as IServiceProvider;
                if (iServiceProvider != null)
                {
                    // The dialog opens only when the container object provides an IDialogManager;
                    // otherwise the operation is still added or selected, but no dialog appears.
                    IDialogManager idm = iServiceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
                    if (idm != null)
                    {
                        List<Object> toEdit = new List<Object>(1);
                        toEdit.Add(operationPart);

                        idm.ShowDialog(toEdit);
                    }
                }
            }
        }
        #endregion

        #region Abstract Class Implementation

        /// <summary>
        /// This is the way to add new elements to the container list.
        /// </summary>
        protected override void AddNewElement()
        {
            OperationPart operationElement = null;

            if (this.editableOperations != null)
            {
                // The list decides whether a new operation may be added; when the check fails or
                // AddNewOperation returns null, the grid is left unchanged.
                if (this.editableOperations.CheckAddNewOperation(null))
                {
                    operationElement = this.editableOperations.AddNewOperation();
                }
                if (operationElement != null)
                {
                    operationElement.PropertyChanged +=
                        new PropertyChangedEventHandler(this.OperationEntityType_PropertyChanged);

                    // The wrapper is appended at the same position as the new entry in
                    // editableOperations, so row indexes in the grid stay equal to indexes in the
                    // operation list.
                    this.wrapOperationList.Add(new WrapOperations(operationElement));
                    // The grid is refreshed before the dialog opens, so the new row is already
                    // visible while its properties are being edited.
                    this.dataView.RefreshData();
                    this.ShowOperationPropertyDialog(operationElement);
                }
            }
        }

        /// <summary>
        /// The row index is used on both lists, so the operation is removed from the entity list
        /// and from the wrapper list at the same position; the entity decides whether it may be
        /// deleted.
        /// </summary>
        protected override void DeleteElement(int rowIndex)
        {
            if ((this.editableOperations != null) &&
                (this.editableOperations[rowIndex].CheckDelete(null)))
            {
                this.editableOperations.RemoveAt(rowIndex);
                this.wrapOperationList.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// For <see cref="BaseGridControl"/> abstract class implementation needed.
        /// This is the way to modify existing items inside the component.
        /// </summary>
        /// <param name="rowIndex">Index of selected element</param>
        protected override void ModifyElement(int rowIndex)
        {
            // The row index is assumed to be a valid position in editableOperations, because the
            // wrappers are built in the same order as the operations.
            OperationPart op = (this.editableOperations != null) ? this.editableOperations[rowIndex] : null;
            
            if (op != null)
            {
                this.ShowOperationPropertyDialog(op);
            }
        }

        /// <summary>
        /// Here the bindingList gets filled with the GUI wrapper objects to bind it to the gui.
        /// </summary>
        protected override void LoadWrapper()
        {
            // Every call adds one more handler to ListChanged and to each operation's
            // PropertyChanged, so loading the same list again means each change is reported more
            // than once.
            this.editableOperations.ListChanged +=
                new ListChangedEventHandler(this.EditableListChanged);

            // The bound list is cleared and refilled rather than recreated, because the grid holds
            // a reference to this instance.
            this.wrapOperationList.Clear();
            foreach (OperationPart operation in this.editableOperations)
            {
                operation.PropertyChanged +=
                    new PropertyChangedEventHandler(this.OperationEntityType_PropertyChanged);

                this.wrapOperationList.Add(new WrapOperations(operation));
            }
        }

        /// <summary>
        /// Loads the necessary items in the GUI.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // The column lookups below use the wrapper's property names, so they need the data
            // source to be set first and fail if a property is renamed.
            this.grdData.DataSource = this.wrapOperationList;

            // Make visible 
            this.dataView.Columns["NameGui"].VisibleIndex = 0;
            this.dataView.Columns["Arguments"].VisibleIndex = 1;
            this.dataView.Columns["ApplicationErrors"].VisibleIndex = 2;
            this.dataView.Columns["DescriptionGui"].VisibleIndex = 3;

            // Set Names
            this.dataView.Columns["NameGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Name;
            this.dataView.Columns["DescriptionGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Description;
            
            // No Editing directly in gui
            this.dataView.Columns["DescriptionGui"].OptionsColumn.AllowEdit = false;
            this.dataView.Columns["Arguments"].OptionsColumn.AllowEdit = false;
            this.dataView.Columns["ApplicationErrors"].OptionsColumn.AllowEdit = false;
            this.dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;

            //no filtering and sorting
            this.dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            this.dataView.Columns["Arguments"].OptionsFilter.AllowFilter = false;
            this.dataView.Columns["ApplicationErrors"].OptionsFilter.AllowFilter = false;
            this.dataView.Columns["DescriptionGui"].OptionsFilter.AllowFilter = false;

            // Remove error column
            this.dataView.Columns["Error"].Visible = false;

            // Load Menues
            this.LoadButtonsContextMenus();
        }

        /// <summary>
        /// Forces the grid to read the wrappers again, for example after an operation was edited in
        /// its own dialog.
        /// </summary>
        public void RefreshGrid()
        {
            if (this.dataView != null)
            {
                this.dataView.RefreshData();
            }
        }

        /// <summary>
        /// <see cref="BaseGridControl"/>
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return this.editableOperations;
            }

            set
            {
                // Anything that is not an OperationList becomes null and the wrappers are not
                // reloaded, so the grid keeps its earlier rows.
                this.editableOperations = value as OperationList;
                if (this.editableOperations != null)
                {
                    this.LoadWrapper();
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ClientServerOperations));
            this.colWrapEcuConfig = new GridColumn();
            this.colNameGui = new GridColumn();
            this.colWrapDescription = new GridColumn();
            this.tipOperations = new ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // colWrapEcuConfig
            // 
            resources.ApplyResources(this.colWrapEcuConfig, "colWrapEcuConfig");
            this.colWrapEcuConfig.Name = "colWrapEcuConfig";
            // 
            // colNameGui
            // 
            resources.ApplyResources(this.colNameGui, "colNameGui");
            this.colNameGui.Name = "colNameGui";
            this.colNameGui.OptionsColumn.ReadOnly = true;
            // 
            // colWrapDescription
            // 
            resources.ApplyResources(this.colWrapDescription, "colWrapDescription");
            this.colWrapDescription.Name = "colWrapDescription";
            this.colWrapDescription.OptionsColumn.ReadOnly = true;
            // 
            // ClientServerOperations
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ClientServerOperations";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
