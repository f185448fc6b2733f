/*
 * Shows the inter-runnable variables of an internal behaviour in a grid bound to one
 * WrapInterRunnableVariable per variable. Setting DataObjects takes an InterRunnableVariableList
 * and calls LoadWrapper, which builds the wrappers and subscribes to the list and to each
 * variable. AddNewElement and DeleteElement change the entity list and the wrapper list together,
 * by the same index. Grid rows are mapped back to entities through the data source row index, so
 * both lists must keep the same order. The data type cell opens a selection dialog, and the add
 * and modify buttons open an editor; both come from the IDialogManager that containerObject
 * supplies as an IServiceProvider. InternalBehaviour must be set before a variable is added,
 * because each new variable is created with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using PresentationResources = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region InternalBehaviourInterrunnableVariable

    /// <summary>
    /// Grid control that maintains the wrapper list itself on add and delete, instead of relying
    /// only on list change events.
    /// </summary>
    internal class InternalBehaviourInterrunnableVariable : BaseGridControl
    {
        #region members

        // constants
        private const int length = 80;
        /// <summary>
        /// length is the width for the name, type and description columns (80); width is used only
        /// for the access column (60).
        /// </summary>
        private const int width = 60;
        /// <summary>
        /// Wrapper property names bound as grid columns; a mismatch makes the column lookups in
        /// GridItemsLoad fail.
        /// </summary>
        private const string accessTypeColumnField = "WrapAccess";
        private const string dataTypeColumnField = "WrapDataType";

        /// <summary>
        /// Reference to InternalBehaviour shown by the data control.
        /// </summary>
        private InternalBehaviourEntity internalBehaviour;

        /// <summary>
        /// Wrapper list.
        /// </summary>
        private List<WrapInterRunnableVariable> wrapInterRunnableVariableList;

        /// <summary>
        /// InterrunnableVariable additions are applied to this list, 
        /// which is connected to the real InterRunnableVariables-list.
        /// </summary>
        private InternalBehaviourEntity.InterRunnableVariableList editableInterrunnableVariableList;

        // counter for name generation
        private static int nameCount = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;
        #endregion

        #region  InternalBehaviourInterrunnableVariable()

        /// <summary>
        /// Constructor.
        /// </summary>
        public InternalBehaviourInterrunnableVariable()
        {
            InitializeComponent();
            // Creates new wrapper lists.
            wrapInterRunnableVariableList = new List<WrapInterRunnableVariable>();
        }
        #endregion

        #region DataObjects

        /// <summary>
        /// List of data objects.
        /// </summary>
        public override IList DataObjects
        {
            set
            {
                if (value != null)
                {
                    // A value of any other type leaves the list null, and nothing is loaded.
                    editableInterrunnableVariableList = value as InternalBehaviourEntity.InterRunnableVariableList;
                    if (editableInterrunnableVariableList != null)
                    {
                        // Runs before the wrappers are built from this list.
                        editableInterrunnableVariableList.ShallowCopyOfChilds();
                        // Wrappers are rebuilt, but handlers are added again, so setting
                        // DataObjects twice duplicates the handlers.
                        LoadWrapper();
                    }
                }
            }
        }
        #endregion

        #region WrapperList

        /// <summary>
        /// List of wrapper objects.
        /// </summary>
        public override IList WrapperList
        {
            get
            {
                return wrapInterRunnableVariableList;
            }
        }
        #endregion

        #region InternalBehaviour

        /// <summary>
        /// Internal behaviour.
        /// </summary>
        public InternalBehaviourEntity InternalBehaviour
        {
            get
            {
                return internalBehaviour;
            }
            set
            {
                internalBehaviour = value;
            }
        }

        #endregion

        #region InterRunnableVariable_PropertyChanged (object sender, PropertyChangedEventArgs e)

        /// <summary>
        ///  Handles the events of an InterRunnableVariable.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Some event data.</param>
        private void InterRunnableVariable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes any property change of a watched variable on to listeners of this control.
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }
        #endregion

        #region Event Handlers

        private void DataTypeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The sender and button arguments are ignored; the dialog always works on the focused
            // row's variable.
            ShowDataTypeDialog();
        }

        #endregion Event Handlers

        #region Private Methodes

        /// <summary>
        /// Performs showing of data type selection dialog.
        /// </summary>
        private void ShowDataTypeDialog()
        {
            // Null when no data row is focused, in which case no dialog is shown.
            InterRunnableVariable selectedIRV = GetSelectedInterrunnableVariable();
            if (containerObject != null && selectedIRV != null)
            {
                DataType.DataTypeSelection selection = null;
                IServiceProvider serviceProvider = containerObject as IServiceProvider;
                IDialogManager idialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
                if (idialogManager != null)
                {
                    // Marks a data type created only to seed the dialog, so it can be dropped
                    // again on cancel.
                    bool isTemporary = false;

                    List<Object> list = new List<Object>(1);
                    // determine the type of data
                    if (selectedIRV.DataType != null && selectedIRV.DataType.CheckGetDataTypeEntityType())
                    {
                        // An existing, resolvable data type seeds the dialog with its entity type
                        // and preselects the current part.
                        selection = new DataType.DataTypeSelection(selectedIRV.DataType.DataTypeEntityType);
                        if (selection != null)
                        {
                            selection.SelectedPart = selectedIRV.DataTypeGui;
                        }
                        list.Add(selection);
                    }
                    else
                    {
                        isTemporary = true;
                        // Without a usable data type, a new one is attached to the variable, and a
                        // new local type named from resources is preselected.
                        DataTypePart dataTypePart = selectedIRV.SetNewDataType();
                        if (dataTypePart != null && dataTypePart.DataTypeEntityType != null)
                        {
                            selection = new DataType.DataTypeSelection(dataTypePart.DataTypeEntityType);
                            selection.SelectedType = new DataType(PresentationResources.NewLocalDataType);
                            list.Add(selection);
                        }
                    }
                    // show the dialog
                    DialogResult result = idialogManager.ShowDialog(list);

                    // add the DataType to the EntityModel
                    if (result != DialogResult.OK || !editableInterrunnableVariableList.IsWriteable)
                    {
                        if (isTemporary)
                        {
                            selectedIRV.DataType = null;
                        }
                        return;
                    }
                    selection = list.Count > 0 ? list[0] as DataType.DataTypeSelection : null;
                    // The choice is applied only when a type was picked, the variable's data type
                    // still resolves, and the picked type is not deleted; otherwise the data type
                    // is cleared below.
                    if (selection != null && selection.SelectedType != null &&
                        selectedIRV.DataType.CheckGetDataTypeEntityType() && !selection.SelectedType.IsDeleted)
                    {
                        // Choosing the type already in use changes nothing.
                        if (selectedIRV.DataType.DataTypeEntityType != selection.SelectedType)
                        {
                            if (selection.SelectedType.Owner != null)
                            {
                                selectedIRV.SetDataTypeInstance(selection.SelectedType);
                            }
                            else if (selection.SelectedType.Owner == null)
                            {
                                selectedIRV.SetDataTypeInstance(selection.SelectedType);
                            }
                        }
                    }
                    else
                    {
                        // Clears the data type even if the variable had one before the dialog.
                        selectedIRV.DataType = null;
                    }
                    if (dataChanged != null)
                    {
                        // Listeners get a null sender and null arguments here, not the changed
                        // variable.
                        DataChanged(null, null);
                    }
                    // Repaints the type cell, since the grid's plain List source does not report
                    // the change.
                    dataView.RefreshData();
                }
            }
        }

        private InterRunnableVariable GetSelectedInterrunnableVariable()
        {
            // A negative handle means no ordinary data row is focused, for example a group row or
            // no focus.
            int rowHandle = dataView.FocusedRowHandle;
            InterRunnableVariable selectedIRV = null;
            if (rowHandle >= 0)
            {
                // Converts the view row, which can differ after sorting, to the index in the
                // wrapper list; that index is reused on the entity list, so both lists must share
                // order.
                int rowIndex = this.dataView.GetDataSourceRowIndex(rowHandle);
                if (rowIndex >= 0)
                {                    
                    selectedIRV = this.editableInterrunnableVariableList[rowIndex];
                }
            }
            return selectedIRV;
        }

        /// <summary>
        /// Performs data type selection.
        /// </summary>
        /// <param name="interRunnableVariable">InterRunnableVariable to be modified</param>
        private void ModifyInterRunnableVariable(InterRunnableVariable interRunnableVariable)
        {
            // Passes the variable itself to the dialog manager, unlike ShowDataTypeDialog, which
            // passes a DataTypeSelection; the dialog result is not used.
            if (containerObject != null)
            {
                IServiceProvider serviceProvider = containerObject as IServiceProvider;
                if (serviceProvider != null)
                {
                    IDialogManager idialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
                    List<Object> list = new List<Object>(1);
                    if (interRunnableVariable != null)
                    {
                        list.Add(interRunnableVariable);
                        idialogManager.ShowDialog(list);
                    }
                }
            }
        }
        #endregion

        #region AddNewElement ()

        /// <summary>
        /// Action to perform when the add button was clicked.
        /// </summary>
        protected override void AddNewElement()
        {
            string name = string.Empty;
            // nameCount is static, so every instance of this control shares it for the life of the
            // process; the first add anywhere gives "irv1", the next "irv2".
            nameCount++;
            name = "irv" + nameCount;
            // cretae check-message-container
            EntityMessageContainer emc = new EntityMessageContainer();
            // Created with the current InternalBehaviour; the counter was already raised, so if
            // CheckAdd rejects "irv3" the next attempt is named "irv4".
            InterRunnableVariable newInterRunnableVariable = new InterRunnableVariable(name, internalBehaviour);
            // check the add
            if (this.editableInterrunnableVariableList.CheckAdd(newInterRunnableVariable, emc))
            {
                // The wrapper is added together with the entity so both lists stay in step.
                this.editableInterrunnableVariableList.Add(newInterRunnableVariable);
                if (newInterRunnableVariable != null)
                {
                    // listen to changes
                    newInterRunnableVariable.PropertyChanged += new PropertyChangedEventHandler(InterRunnableVariable_PropertyChanged);
                    // Creates a wrapper for the new interrunnableVariable and adds it to the wrappers list.
                    WrapInterRunnableVariable newWrapInterRunnableVariableList = new WrapInterRunnableVariable(newInterRunnableVariable);
                    // Appended at the end, matching Add on the entity list, so row indexes in both
                    // lists stay equal.
                    wrapInterRunnableVariableList.Add(newWrapInterRunnableVariableList);
                    // The grid is refreshed before the editor opens so the new row is already
                    // visible.
                    dataView.RefreshData();
                    ModifyInterRunnableVariable(newInterRunnableVariable);
                }
            }
        }
        #endregion

        #region DeleteElement ()

        /// <summary>
        /// Action to perform when the delete button was clicked.
        /// </summary>
        /// <param name="rowIndex">index of the selected item</param>
        protected override void DeleteElement(int rowIndex)
        {
            // remove from list
            if (this.editableInterrunnableVariableList != null)
            {
                // Both lists are cut at the same index; removing from only one would shift every
                // later row onto the wrong entity.
                wrapInterRunnableVariableList.RemoveAt(rowIndex);
                this.editableInterrunnableVariableList.RemoveAt(rowIndex);
            }
        }
        #endregion

        #region ModifyElement ()

        /// <summary>
        /// Action to perform when the modify button was clicked.
        /// </summary>
        /// <param name="rowIndex">index of the selected item</param>
        protected override void ModifyElement(int rowIndex)
        {
            // rowIndex is used on the entity list, which holds the same order as the wrapper list
            // the grid shows.
            InterRunnableVariable selectedItem = this.editableInterrunnableVariableList[rowIndex];
            if (selectedItem != null)
            {
                // show the element selection dialog once again
                ModifyInterRunnableVariable(selectedItem);
            }
            // Refreshes even when no item was found, so edits made in the dialog appear in the
            // grid.
            dataView.RefreshData();
        }
        #endregion

        #region GridItemsLoad()

        /// <summary>
        /// Loads the data source into the grid and configures the table style.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // The grid binds to the wrappers, so column names below are WrapInterRunnableVariable
            // properties.
            grdData.DataSource = wrapInterRunnableVariableList;
            this.GridDataView();

            // set the visibleIndex to indicate the desired order and the width of the columns
            dataView.Columns["NameGui"].Width = length;
            dataView.Columns["NameGui"].VisibleIndex = 0;
            dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            // Names are generated by AddNewElement and cannot be edited in the grid.
            dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;

            dataView.Columns[dataTypeColumnField].Caption = PresentationResources.Type;
            dataView.Columns[dataTypeColumnField].Width = length;
            dataView.Columns[dataTypeColumnField].VisibleIndex = 1;
            dataView.Columns[dataTypeColumnField].OptionsFilter.AllowFilter = false;
            RepositoryItemButtonEdit DataTypeEdit = new RepositoryItemButtonEdit();
            DataTypeEdit.ButtonClick += new ButtonPressedEventHandler(this.DataTypeEdit_ButtonClick);
            // The text is read-only with the editor disabled, so the data type can change only
            // through the button and ShowDataTypeDialog.
            DataTypeEdit.ReadOnly = true;
            DataTypeEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            dataView.Columns[dataTypeColumnField].ColumnEdit = DataTypeEdit;

            dataView.Columns[accessTypeColumnField].Caption = PresentationResources.Access;
            dataView.Columns[accessTypeColumnField].Width = width;
            dataView.Columns[accessTypeColumnField].VisibleIndex = 2;
            dataView.Columns[accessTypeColumnField].OptionsFilter.AllowFilter = false;

            // The combo offers exactly two enum values and DisableTextEditor blocks free text, so
            // Access can only hold one of them.
            RepositoryItemComboBox access = new RepositoryItemComboBox();
            access.Items.Add(ExclusiveAreaUsageEnum.Explicit);
            access.Items.Add(ExclusiveAreaUsageEnum.Implicit);
            access.TextEditStyle = TextEditStyles.DisableTextEditor;
            dataView.Columns[accessTypeColumnField].ColumnEdit = access;

            dataView.Columns["WrapDescription"].Width = length;
            dataView.Columns["WrapDescription"].VisibleIndex = 3;
            dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;
            dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;
        }
        #endregion

        #region LoadWrapper ()

        /// <summary>
        /// Loads the wrapper objects.
        /// </summary>
        protected override void LoadWrapper()
        {
            // List changes go to EditableListChanged; adds and deletes made by this control also
            // update the wrapper list directly.
            editableInterrunnableVariableList.ListChanged += new ListChangedEventHandler(this.EditableListChanged);
            // Clearing before refilling lets a new list replace the wrappers of an earlier one.
            wrapInterRunnableVariableList.Clear();
            foreach (InterRunnableVariable interRunnableVariable in editableInterrunnableVariableList)
            {
                wrapInterRunnableVariableList.Add(new WrapInterRunnableVariable(interRunnableVariable));
                // listen to changes
                interRunnableVariable.PropertyChanged += new PropertyChangedEventHandler(InterRunnableVariable_PropertyChanged);
            }
        }
        #endregion

        #region Dispose(bool disposing)

        /// <summary>
        /// Designer components are released only on an explicit Dispose (disposing true), not from
        /// a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourInterrunnableVariable));
            this.colWrapEcuConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // InternalBehaviourInterrunnableVariable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InternalBehaviourInterrunnableVariable";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
    #endregion
}
