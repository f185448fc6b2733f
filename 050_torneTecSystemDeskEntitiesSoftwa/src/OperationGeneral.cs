#region File Header

//-----------------------------------------------------------------------
// Description:
//  A user control to display the General informations about the operation types,
//  application errors and operation Arguments.
//-----------------------------------------------------------------------

#endregion

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ClientServer;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// A user control to display the General informations about the operation types.
    /// </summary>
    internal class OperationGeneral : UserControl, IPropertyUserControl
    {
        #region Private fields
        /// <summary>
        /// Event is fired if one of the subordinate controls is changed.
        /// </summary>
        private EventHandler dataChanged;

        /// <summary>
        /// Host object set from outside through ContainerObject; TypeButtonEdit_ButtonClick casts
        /// it to IServiceProvider to look up the IDialogManager that shows the data type selection.
        /// </summary>
        private object containerObject;

        /// <summary>
        /// Binding source to connect the applied Operation part.
        /// </summary>
        private CommonBindingSource generalBindingSource;

        /// <summary>
        /// Holds the operation part which should be displayed or edited
        /// </summary>
        private OperationPart editableOperationPart;

        /// <summary>
        /// List contains all the Arguments of the selected operationPart
        /// </summary>
        private List<WrapOperationArguments> wrapOperationArgumentList;

        /// <summary>
        /// List contains all the application errors of the selected operationPart
        /// </summary>
        private List<WrapApplicationErrors> wrapApplicationErrorList;

        /// <summary>
        /// Owns the components created with it in InitializeComponent (the image list, the tooltip
        /// controller and both context menus), so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the up and down arrow images shown on btnUP and btnDown.
        /// </summary>
        private System.Windows.Forms.ImageList imgDirectionButtons;
        /// <summary>
        /// One tooltip controller shared by the arguments grid and the application errors grid.
        /// </summary>
        private DevExpress.Utils.ToolTipController tipOperations;
        /// <summary>
        /// Shows the general fields of the operation part; BindToGeneralInfo connects it to
        /// generalBindingSource, and its IsValid is part of this control's IsValid.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation generalInformation;
        /// <summary>
        /// Context menu of the errors grid; UpdateErrorsContextMenu enables its two items from the
        /// row count.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmnuApplicationErrors;
        private System.Windows.Forms.ToolStripMenuItem cmnuAdd;
        private System.Windows.Forms.ToolStripMenuItem cmnuRemove;
        /// <summary>
        /// Context menu of the arguments grid; UpdateArgumentsContextMenu enables its items and
        /// attaches it to grdArguments.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmnuArguments;
        private System.Windows.Forms.ToolStripMenuItem cmnuNew;
        private System.Windows.Forms.ToolStripMenuItem cmnuDelete;
        /// <summary>
        /// Panel1 holds the arguments grid with its four buttons, Panel2 the application errors
        /// grid with its two buttons.
        /// </summary>
        private System.Windows.Forms.SplitContainer gridContainer;
        private System.Windows.Forms.Button btnRemove;
        /// <summary>
        /// The Enabled state of btnAdd is read as the switch for the whole errors part: while it is
        /// false, UpdateErrorsContextMenu turns both menu items off.
        /// </summary>
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Shows wrapApplicationErrorList, which ApplicationErrorsGridIntializing sets as its data
        /// source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdApplicationErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwApplicationErrors;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private System.Windows.Forms.Label lblApplicationErros;
        private System.Windows.Forms.Label lblArguments;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUP;
        /// <summary>
        /// The Enabled state of btnNew is read as the switch for the arguments part by
        /// UpdateArgumentsContextMenu and UpdateArrowButtons.
        /// </summary>
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDown;
        /// <summary>
        /// Shows wrapOperationArgumentList, which ArgumentsGridIntializing sets as its data source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdArguments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwArguments;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationGeneral"/> class.
        /// </summary>
        public OperationGeneral()
        {
            // Must run first, because every following step reaches the grids, buttons and menus
            // created there.
            InitializeComponent();

            // The data sources and column layout are set before the menus are updated, since
            // UpdateArgumentsContextMenu reads RowCount and may lock the columns.
            ArgumentsGridIntializing();
            ApplicationErrorsGridIntializing();

            // Both lists are still empty here, so only New and Add end up enabled, and only if
            // their buttons are enabled.
            UpdateArgumentsContextMenu();
            UpdateErrorsContextMenu();

            // Both arrows share one handler that tells them apart by sender; the four command
            // buttons likewise share Btn_Click.
            btnUP.Click += ArrowBtn_Click;
            btnDown.Click += ArrowBtn_Click;

            btnNew.Click += Btn_Click;
            btnDelete.Click += Btn_Click;

            btnAdd.Click += Btn_Click;
            btnRemove.Click += Btn_Click;
            // Sets the starting state of the arrows from the focus of the still empty grid.
            UpdateArrowButtons();
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the data changed event.
        /// </summary>
        /// <value>The dataChanged event.</value>
        public EventHandler DataChanged
        {
            // DataChanged is a plain delegate property, not an event: assigning it replaces any
            // handler set before, and every change handler in this class invokes it only when it
            // is not null.
            get
            {
                return dataChanged;
            }

            set
            {
                dataChanged = value;
            }
        }

        /// <summary>
        /// Must hold an IServiceProvider by the time the DataType button of a row is pressed; see
        /// TypeButtonEdit_ButtonClick.
        /// </summary>
        public object ContainerObject
        {
            get
            {
                return this.containerObject;
            }

            set
            {
                this.containerObject = value;
            }
        }
        #endregion

        #region Private Mehtods

        /// <summary>
        /// Runs when the button of a DataType cell is pressed. It takes the argument at the focused
        /// row, opens a DataTypeSelection through the dialog manager and writes the choice back to
        /// the argument. A type created just for the dialog is removed again on cancel, and an
        /// empty choice sets the argument's DataType to null.
        /// </summary>
        private void TypeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTypeSelection singleSelBox = null;
            IServiceProvider serviceProvider = containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            // Without a dialog manager from the container the click does nothing.
            if(dialogManager != null)
            {
                // ShowDialog takes a list of selection boxes; exactly one box is passed.
                List<object> selBoxList = new List<object>(1);

                // A negative handle means no data row is focused, as in an empty grid.
                if(editableOperationPart.ArgumentsGui != null &&
                    gvwArguments.FocusedRowHandle >= 0)
                {
                    // The row handle is used directly as an index into ArgumentsGui, which holds
                    // because sorting is off and the grid rows stay in list order.
                    OperationArgument arg = editableOperationPart.ArgumentsGui[gvwArguments.FocusedRowHandle];
                    if(arg != null)
                    {
                        // Records whether the type was created here, so that a cancel can undo it.
                        bool newTypeWasCreated = false;
                        // If the argument already has a type with an entity type, the dialog opens
                        // on that entity type with the current type preselected.
                        if(arg.DataType != null && arg.DataType.CheckGetDataTypeEntityType() && arg.DataType.DataTypeEntityType != null)
                        {
                            singleSelBox = new DataTypeSelection(arg.DataType.DataTypeEntityType);
                            if(singleSelBox != null)
                            {
                                singleSelBox.SelectedPart = arg.DataTypeGui;
                            }
                        }
                        else
                        {
                            // Otherwise a new data type is created on the argument, given the
                            // default local type name from the resources, and offered in the
                            // dialog.
                            newTypeWasCreated = true;
                            DataTypePart newType = arg.SetNewDataType();
                            if(newType != null && newType.DataTypeEntityType != null)
                            {
                                newType.DataTypeEntityTypeGui.NameGui = EntitiesSoftwareSystemsPresentationResources.NewLocalDataType;
                                singleSelBox = new DataTypeSelection(newType.DataTypeEntityType);
                            }
                        }

                        selBoxList.Add(singleSelBox);
                        // On OK the box is read back from the first list entry, since the result
                        // is taken from the list handed to the dialog manager.
                        if(dialogManager.ShowDialog(selBoxList) == DialogResult.OK)
                        {
                            singleSelBox = selBoxList[0] as DataTypeSelection;
                        }
                        else
                        {
                            // A cancel leaves an existing type untouched but removes the type that
                            // was created above.
                            if(newTypeWasCreated)
                            {
                                arg.DataType = null;
                            }
                            return;
                        }

                        // Set the intern application data type of the argument
                        if(singleSelBox == null)
                        {
                            // Without a box there is nothing to take; the argument loses its type
                            // and the row is repainted.
                            arg.DataType = null;
                            gvwArguments.RefreshData();
                            return;
                        }
                        DataType selectedDataType = singleSelBox.SelectedType;
                        // if no type was selected then the intern baseType is discard
                        if(selectedDataType == null)
                        {
                            arg.DataType = null;
                            gvwArguments.RefreshData();
                            return;
                        }

                        // link the new application data type and set the datatype of the argument
                        if(selectedDataType.Owner != null &&
                            selectedDataType.CheckGetOwningLibraryFolder())
                        {
                            // Reached for a type with an owner only when
                            // CheckGetOwningLibraryFolder succeeds.
                            arg.SetDataTypeInstance(selectedDataType);
                        }
                        else if(selectedDataType.Owner == null)
                        {
                            // A type without owner is taken directly; an owned type that fails the
                            // check leaves the argument's type as it was.
                            arg.SetDataTypeInstance(selectedDataType);
                        }
                        // Repaints the DataType cell after any of the cases above.
                        gvwArguments.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Initialize the datamember, columns and events of the controls of the Arguments group.
        /// </summary>
        private void ArgumentsGridIntializing()
        {
            // The wrapper list is the grid's data source; LoadArguments fills it and every add,
            // delete or move below changes it and ArgumentsGui by the same index, then calls
            // RefreshData.
            wrapOperationArgumentList = new List<WrapOperationArguments>();
            grdArguments.DataSource = wrapOperationArgumentList;
            // Tab leaves the grid instead of moving between cells.
            gvwArguments.OptionsNavigation.UseTabKey = false;

            // initialize the columns
            gvwArguments.Columns["Number"].VisibleIndex = 0;
            gvwArguments.Columns["NameGui"].VisibleIndex = 1;
            gvwArguments.Columns["Direction"].VisibleIndex = 2;
            gvwArguments.Columns["DataType"].VisibleIndex = 3;
            gvwArguments.Columns["DescriptionGui"].VisibleIndex = 4;

            gvwArguments.Columns["Number"].Caption = EntitiesSoftwareSystemsPresentationResources.No;
            gvwArguments.Columns["NameGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Name;
            gvwArguments.Columns["Direction"].Caption = EntitiesSoftwareSystemsPresentationResources.Direction;
            gvwArguments.Columns["DataType"].Caption = EntitiesSoftwareSystemsPresentationResources.BaseType;
            gvwArguments.Columns["DescriptionGui"].Caption =
                EntitiesSoftwareSystemsPresentationResources.Description;

            gvwArguments.Columns["Number"].OptionsFilter.AllowAutoFilter = false;
            gvwArguments.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            gvwArguments.Columns["Direction"].OptionsFilter.AllowFilter = false;
            gvwArguments.Columns["DataType"].OptionsFilter.AllowFilter = false;
            gvwArguments.Columns["DescriptionGui"].OptionsFilter.AllowFilter = false;

            // The wrapper's Error column is hidden.
            gvwArguments.Columns["Error"].Visible = false;
            // Number is read-only in the grid; only MoveArgumentUp and MoveArgumentDown change it.
            gvwArguments.Columns["Number"].OptionsColumn.AllowEdit = false;

            gvwArguments.Columns["Number"].Width = 10;
            gvwArguments.Columns["NameGui"].Width = 50;
            gvwArguments.Columns["Direction"].Width = 30;
            gvwArguments.Columns["DataType"].Width = 35;

            // Sorting is off for each shown column so the grid row order stays the list order;
            // DeleteArguments, the move methods and the type dialog all use the focused row handle
            // as an index into both lists.
            gvwArguments.Columns["Number"].OptionsColumn.AllowSort = DefaultBoolean.False;
            gvwArguments.Columns["NameGui"].OptionsColumn.AllowSort = DefaultBoolean.False;
            gvwArguments.Columns["Direction"].OptionsColumn.AllowSort = DefaultBoolean.False;
            gvwArguments.Columns["DataType"].OptionsColumn.AllowSort = DefaultBoolean.False;
            gvwArguments.Columns["DescriptionGui"].OptionsColumn.AllowSort = DefaultBoolean.False;

            // repository item to edit the argument direction with the combobox
            RepositoryItemComboBox argDirectionCheckButton = grdArguments.RepositoryItems.Add(
                "ComboBoxEdit") as RepositoryItemComboBox;
            // The text box is disabled, so a direction can only be one of the three enum values
            // added below.
            argDirectionCheckButton.TextEditStyle = TextEditStyles.DisableTextEditor;
            argDirectionCheckButton.Items.Add(ArgumentModeEnum.IN);
            argDirectionCheckButton.Items.Add(ArgumentModeEnum.INOUT);
            argDirectionCheckButton.Items.Add(ArgumentModeEnum.OUT);
            gvwArguments.Columns["Direction"].ColumnEdit = argDirectionCheckButton;

            // repository item to edit the argument BaseType with the outlookBar
            RepositoryItemButtonEdit argBaseTypeButtonEdit = grdArguments.RepositoryItems.Add(
                "ButtonEdit") as RepositoryItemButtonEdit;
            // The cell shows the type read-only; it is changed only through the button, which
            // TypeButtonEdit_ButtonClick handles.
            gvwArguments.Columns["DataType"].ColumnEdit = argBaseTypeButtonEdit;
            argBaseTypeButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            argBaseTypeButtonEdit.ReadOnly = true;
            argBaseTypeButtonEdit.ButtonClick += TypeButtonEdit_ButtonClick;
        }

        /// <summary>
        /// Initialize the datamember and columns of the controls of the ErrorRef group.
        /// </summary>
        private void ApplicationErrorsGridIntializing()
        {
            // Same pattern as the arguments grid: the wrapper list is the data source and
            // LoadApplicationErrors fills it.
            wrapApplicationErrorList = new List<WrapApplicationErrors>();
            grdApplicationErrors.DataSource = wrapApplicationErrorList;
            gvwApplicationErrors.OptionsNavigation.UseTabKey = false;

            // initialize the columns
            gvwApplicationErrors.Columns["NameGui"].VisibleIndex = 0;
            gvwApplicationErrors.Columns["ErrorCodeGui"].VisibleIndex = 1;
            gvwApplicationErrors.Columns["DescriptionGui"].VisibleIndex = 2;

            // Only name, error code and description are shown.
            gvwApplicationErrors.Columns["ErrorKind"].Visible = false;
            gvwApplicationErrors.Columns["TemporalBehaviour"].Visible = false;
            gvwApplicationErrors.Columns["Error"].Visible = false;

            gvwApplicationErrors.Columns["NameGui"].Width = 50;
            gvwApplicationErrors.Columns["ErrorCodeGui"].Width = 30;

            // Every shown column is read-only; the error list changes only through Add and Remove.
            gvwApplicationErrors.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            gvwApplicationErrors.Columns["ErrorCodeGui"].OptionsColumn.AllowEdit = false;
            gvwApplicationErrors.Columns["DescriptionGui"].OptionsColumn.AllowEdit = false;

            gvwApplicationErrors.Columns["NameGui"].Caption =
                EntitiesSoftwareSystemsPresentationResources.Name;
            gvwApplicationErrors.Columns["ErrorCodeGui"].Caption =
                EntitiesSoftwareSystemsPresentationResources.ErrorCode;
            gvwApplicationErrors.Columns["DescriptionGui"].Caption =
                EntitiesSoftwareSystemsPresentationResources.Description;
        }

        /// <summary>
        /// The menu commands run the same methods as the buttons; afterwards the menu items and the
        /// arrows are recomputed from the new row count and focus.
        /// </summary>
        private void CmnuArguments_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == cmnuNew)
            {
                CreateNewArguments();
            }
            else if (e.ClickedItem == cmnuDelete)
            {
                DeleteArguments();
            }
            UpdateArgumentsContextMenu();
            UpdateArrowButtons();
        }

        /// <summary>
        /// Same as for the arguments menu; the arrows are not touched, as they belong to the
        /// arguments grid.
        /// </summary>
        private void CmnuApplicationErrors_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == cmnuAdd)
            {
                AddApplicationErrors();
            }
            else if (e.ClickedItem == cmnuRemove)
            {
                RemoveApplicationErrors();
            }
            UpdateErrorsContextMenu();
        }

        /// <summary>
        /// Method removes the marked errors.
        /// </summary>
        private void RemoveApplicationErrors()
        {
            // Stays null if no live reference matches; then only the grid row goes away.
            ObjectReference removedApplicationErrorRef = null;
            int focusRow = gvwApplicationErrors.FocusedRowHandle;
            if (focusRow >= 0)
            {
                // The grid handle is turned into an index into the wrapper list. The matching
                // entry of PossibleErrors is found by counting the live error references, as
                // LoadApplicationErrors builds the wrapper list.
                int rowIndex = gvwApplicationErrors.GetDataSourceRowIndex(focusRow);
                if (rowIndex >= 0)
                {
                    // The wrapper is removed first; rowIndex is kept and used below against
                    // PossibleErrors, which is still unchanged at that point.
                    wrapApplicationErrorList.RemoveAt(rowIndex);

                    gvwApplicationErrors.RefreshData();
                    // Focus keeps its position, or moves up one when the last row was removed:
                    // removing row 2 of 3 leaves 2 rows and focus on row 1, and removing the only
                    // row leaves handle -1.
                    if (focusRow < gvwApplicationErrors.RowCount)
                    {
                        gvwApplicationErrors.FocusedRowHandle = focusRow;
                    }
                    else
                    {
                        gvwApplicationErrors.FocusedRowHandle = focusRow - 1;
                    }

                    if (editableOperationPart.OperationEntityType != null)
                    {
                        // The reference is located by position among the live error references
                        // before it is removed, so this must run before any other change to
                        // PossibleErrors.
                        int liveIndex = -1;
                        for (int index = 0; index < editableOperationPart.OperationEntityType.PossibleErrors.Count; index++)
                        {
                            ObjectReference errorRef = editableOperationPart.OperationEntityType.PossibleErrors[index];
                            // Dead references and targets that are not ApplicationError are
                            // skipped, as in LoadApplicationErrors. Example: references [A, dead,
                            // B] give rows [A, B]; rowIndex 1 skips the dead entry and picks B at
                            // the third reference.
                            if (errorRef.IsAlive && errorRef.Target as ApplicationError != null)
                            {
                                liveIndex++;
                                if (liveIndex == rowIndex)
                                {
                                    removedApplicationErrorRef = errorRef;
                                    break;
                                }
                            }
                        }

                        // Only the reference found is removed; if none matched, PossibleErrors is
                        // left as it is.
                        if (removedApplicationErrorRef != null)
                        {
                            editableOperationPart.OperationEntityType.PossibleErrors.Remove(
                                removedApplicationErrorRef);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// with help of a treeview functionality the user can select existing
        /// applicationErrors. The method collect the notSelected Errors and link the 
        /// to clientServer interfaceType.
        /// </summary>
        private void AddApplicationErrors()
        {
            // get the errors from the  ClientServerInterface afterwards find and remove 
            // all really used APPLICATIONERRORS
            ClientServerInterfaceType parentInterface = ((OperationPart)this.editableOperationPart).Owner as ClientServerInterfaceType;
            // The candidates start as every error of the owning ClientServerInterfaceType; if the
            // owner is of another type the list stays empty and the dialog still opens.
            IList errorList = new List<ApplicationError>();
            if (parentInterface != null)
            {
                foreach (ApplicationError possibleErrorRef in parentInterface.PossibleErrors)
                {
                    errorList.Add(possibleErrorRef);
                }
            }

            // get the linked application errors and remove these items from the collcetion,
            // because this application errors are selected.
            if (this.editableOperationPart.OperationEntityType != null)
            {
                // Errors already linked are taken out by Id, so the dialog offers only errors that
                // are not linked yet.
                foreach (ObjectReference appErrorRef in editableOperationPart.OperationEntityType.PossibleErrors)
                {
                    if (appErrorRef.IsAlive)
                    {
                        RemoveApplicationErrors(errorList, appErrorRef.Target);
                    }
                }
            }

            // create and initialize a treeview
            ApplicationErrorsSelectionDialog errorSelectionDialog = new ApplicationErrorsSelectionDialog();
            // The three help IDs are passed as they stand.
            errorSelectionDialog.setHelpIDs(101, 730, 669);
            errorSelectionDialog.clientServerInterfaceInstance = parentInterface;
            // The dialog gets the interface and the remaining candidates.
            errorSelectionDialog.LoadTreeView(errorList);

            TreeNode tNode = null;
            ApplicationError appError = null;
            DialogResult selectionDialogResult = errorSelectionDialog.ShowDialog();
            if (selectionDialogResult == DialogResult.OK)
            {
                for (int index = 0; index < errorSelectionDialog.SelectedNodes.Count; index++)
                {
                    tNode = errorSelectionDialog.SelectedNodes[index] as TreeNode;
                    // Only nodes at tree level 1 are taken as errors; other levels, and level-1
                    // nodes whose Tag is not an ApplicationError, are skipped.
                    if (tNode.Level != 1) continue;

                    appError = tNode.Tag as ApplicationError;
                    if (appError == null) continue;

                    // Each chosen error gets a grid row, which is then focused; the new reference
                    // is added to PossibleErrors only when an operation entity type exists.
                    wrapApplicationErrorList.Add(new WrapApplicationErrors(appError));

                    gvwApplicationErrors.RefreshData();
                    gvwApplicationErrors.FocusedRowHandle = gvwApplicationErrors.RowCount - 1;
                    ObjectReference reference = new ObjectReference(appError);
                    if (editableOperationPart.OperationEntityType != null)
                    {
                        editableOperationPart.OperationEntityType.PossibleErrors.Add(reference);
                    }
                }
            }
        }


        /// <summary>
        /// Method removes the belonging linked error and the error in the errorList.
        /// </summary>
        /// <param name="errorList">List of errors</param>
        /// <param name="applicationError">the error which are removed</param>
        private void RemoveApplicationErrors(IList errorList, IIdentifiable applicationError)
        {
            // A null list or error leaves the list unchanged.
            if (errorList == null || applicationError == null)
            {
                return;
            }

            ApplicationError removedApplicationError = null;
            // The first entry with the same Id is taken; the removal happens after the loop has
            // ended, and any later entry with the same Id stays.
            foreach (ApplicationError listApplicationError in errorList)
            {
                if (listApplicationError.Id == applicationError.Id)
                {
                    removedApplicationError = listApplicationError;
                    break;
                }
            }

            if (removedApplicationError != null)
            {
                errorList.Remove(removedApplicationError);
            }
        }

        /// <summary>
        /// Called after every change of focus or row count; while btnNew is disabled the arrows
        /// keep their state.
        /// </summary>
        private void UpdateArrowButtons()
        {
            if (!btnNew.Enabled)
            {
                return;
            }
            // Up is disabled on the first row, Down on the last.
            btnUP.Enabled = !gvwArguments.IsFirstRow;
            btnDown.Enabled = !gvwArguments.IsLastRow;
        }

        /// <summary>
        /// Method enable and disable the commands of the applicationErrors contextmenu.
        /// </summary>
        private void UpdateErrorsContextMenu()
        {
            // While btnAdd is disabled, both menu items are turned off and the buttons keep their
            // state.
            if (!btnAdd.Enabled)
            {
                cmnuAdd.Enabled = false;
                cmnuRemove.Enabled = false;
                return;
            }
            // Add is available whenever the part is enabled; Remove needs at least one row.
            if (gvwApplicationErrors.RowCount >= 1)
            {
                cmnuAdd.Enabled = true;
                cmnuRemove.Enabled = true;
                btnAdd.Enabled = true;
                btnRemove.Enabled = true;
            }
            else
            {
                cmnuAdd.Enabled = true;
                cmnuRemove.Enabled = false;
                btnAdd.Enabled = true;
                btnRemove.Enabled = false;
            }

            // Attaches the errors menu to the errors grid on each call that gets past the check
            // above.
            grdApplicationErrors.ContextMenuStrip = cmnuApplicationErrors;
        }

        /// <summary>
        /// Method enables or disables the commands of the argument contextmenu,
        /// </summary>
        private void UpdateArgumentsContextMenu()
        {
            // While btnNew is disabled the arguments are read-only: both menu items are off and
            // every column of the grid is made non-editable.
            if (!btnNew.Enabled)
            {
                cmnuNew.Enabled = false;
                cmnuDelete.Enabled = false;
                for (int index = 0; index < gvwArguments.Columns.Count; index++)
                {
                    gvwArguments.Columns[index].OptionsColumn.AllowEdit = false;
                }
                return;
            }
            // Same rule as for the errors: New is always available here, Delete needs at least one
            // row.
            if (gvwArguments.RowCount >= 1)
            {
                cmnuNew.Enabled = true;
                cmnuDelete.Enabled = true;
                btnNew.Enabled = true;
                btnDelete.Enabled = true;
            }
            else
            {
                cmnuNew.Enabled = true;
                cmnuDelete.Enabled = false;
                btnNew.Enabled = true;
                btnDelete.Enabled = false;
            }

            // Attaches the arguments menu to the arguments grid, replacing the menu
            // InitializeComponent assigns; this is skipped on the read-only path above.
            grdArguments.ContextMenuStrip = cmnuArguments;
        }

        /// <summary>
        /// Method creates a new argument in the arguments of the operation.
        /// </summary>
        private void CreateNewArguments()
        {
            // The argument is created by ArgumentsGui itself; a missing collection or a null
            // result adds nothing.
            OperationArgument newArgument = null;
            if (editableOperationPart.ArgumentsGui != null)
            {
                newArgument = editableOperationPart.ArgumentsGui.AddNewArgument();
                if (newArgument != null)
                {
                    // Appended at the end of both lists so their indices stay aligned; the wrapper
                    // gets the shared list.
                    wrapOperationArgumentList.Add(new WrapOperationArguments(newArgument,
                                                                             wrapOperationArgumentList));

                    gvwArguments.RefreshData();
                    // The new last row receives the focus.
                    gvwArguments.FocusedRowHandle = gvwArguments.RowCount - 1;

                    // Edits of the new argument reach DataChanged, like those of the arguments
                    // loaded in LoadArguments.
                    newArgument.PropertyChanged += Argument_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Method deletes the current argument from the arguments of the operation.
        /// </summary>
        private void DeleteArguments()
        {
            int focusRow = gvwArguments.FocusedRowHandle;

            // Don't do anything if somewhere at the bottom behind the table is clicked
            if (focusRow < 0)
            {
                return;
            }

            if (editableOperationPart.ArgumentsGui == null)
            {
                return;
            }

            // The same index is removed from both lists, which relies on the unsorted grid order;
            // focus then follows the same rule as in RemoveApplicationErrors, so deleting the only
            // row leaves handle -1.
            editableOperationPart.ArgumentsGui.RemoveAt(focusRow);
            wrapOperationArgumentList.RemoveAt(focusRow);
            gvwArguments.RefreshData();
            if (focusRow < gvwArguments.RowCount)
            {
                gvwArguments.FocusedRowHandle = focusRow;
            }
            else
            {
                gvwArguments.FocusedRowHandle = focusRow - 1;
            }
        }
        /// <summary>
        /// Method views the Elements of the selected OperationsParts.
        /// </summary>
        private void BindToDatasources()
        {
            // Order matters: EditableCopies subscribes to the part and prepares ArgumentsGui
            // before the binding source and both grids are filled from it.
            EditableCopies();     // make copies of the right side types
            // and set property changed event

            // Binding sources creation if necessary
            CreateBindingSources();

            // The general fields are bound first, then the two lists are loaded.
            BindToGeneralInfo();
            // load Arguments 
            LoadArguments();
            // load application errors 
            LoadApplicationErrors();
        }

        /// <summary>
        /// Method loads all argument of the selected operationType.
        /// </summary>
        private void LoadArguments()
        {
            // ArgumentsGui is dereferenced without a null check, so every part passed in must have
            // it set; adds, removes and moves in it are forwarded to DataChanged.
            editableOperationPart.ArgumentsGui.ListChanged += ArgumentsGui_ListChanged;
            // Cleared so that a new DataObjects value replaces the rows instead of adding to them.
            wrapOperationArgumentList.Clear();
            foreach (OperationArgument argument in editableOperationPart.ArgumentsGui)
            {
                wrapOperationArgumentList.Add(new WrapOperationArguments(argument, wrapOperationArgumentList));

                argument.PropertyChanged += Argument_PropertyChanged;

                // Changes of the argument's type are forwarded too, when the argument has a type
                // and CheckGetDataType succeeds.
                if (argument.DataType != null && argument.CheckGetDataType())
                {
                    argument.DataType.PropertyChanged += Argument_PropertyChanged;
                }
            }

            gvwArguments.RefreshData();

            // Recomputes the argument commands for the new row count.
            UpdateArgumentsContextMenu();
        }

        /// <summary>
        /// Event is called when a property of the argument element is changed.
        /// The value is to be used by the subordinate bindingManager to reload the source.
        /// </summary>
        /// <param name="sender">Sender of the Event</param>
        /// <param name="e">PropertyChanged Eventargs with the name of the changed properties</param>
        private void Argument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the original sender and event arguments unchanged.
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Raised for adds, removes and moves in ArgumentsGui, including those done by the move
        /// methods.
        /// </summary>
        private void ArgumentsGui_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Method loads all possible errors of the selected operationType.
        /// </summary>
        private void LoadApplicationErrors()
        {
            // Cleared and refreshed first, so the grid is empty even when the part has no
            // operation entity type.
            wrapApplicationErrorList.Clear();
            gvwApplicationErrors.RefreshData();
            // Set list changed event
            if (editableOperationPart.OperationEntityType != null)
            {
                editableOperationPart.OperationEntityType.PossibleErrors.ListChanged += PossibleErrors_ListChanged;
                ApplicationError appError = null;
                for (int index = 0; index < editableOperationPart.OperationEntityType.PossibleErrors.Count; index++)
                {
                    // Only live references to ApplicationError objects become rows;
                    // RemoveApplicationErrors counts references with the same filter to map a row
                    // back to its reference.
                    if (editableOperationPart.OperationEntityType.PossibleErrors[index].IsAlive)
                    {
                        appError = editableOperationPart.OperationEntityType.PossibleErrors[index].Target as ApplicationError;
                        if (appError != null)
                        {
                            wrapApplicationErrorList.Add(new WrapApplicationErrors(appError));
                        }
                    }
                }
                gvwApplicationErrors.RefreshData();
                // Inside the check: without an operation entity type the error commands keep their
                // previous state.
                UpdateErrorsContextMenu();
            }
        }

        /// <summary>
        /// Event is called when the list of the possible errors is changed.
        /// </summary>
        /// <param name="sender">Sender of the Event</param>
        /// <param name="e">ListChanged Eventargs</param>
        private void PossibleErrors_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }
        /// <summary>
        /// Method creates the binding sources for the controls.
        /// </summary>
        private void CreateBindingSources()
        {
            // A new binding source is created on each call and replaces the previous one;
            // BeginInit and EndInit wrap the setting of its data source.
            generalBindingSource = new CommonBindingSource();
            generalBindingSource.BeginInit();
            generalBindingSource.DataSource = editableOperationPart;
            generalBindingSource.EndInit();
        }

        /// <summary>
        /// Method creates the copies from the right side types of all control groups
        /// and set the new modifyed event.
        /// </summary>
        private void EditableCopies()
        {
            // Property changes of the operation part itself are forwarded to DataChanged.
            editableOperationPart.PropertyChanged += EditableOperationType_PropertyChanged;

            if (editableOperationPart.ArgumentsGui != null)
            {
                // Runs before LoadArguments enumerates this collection.
                editableOperationPart.ArgumentsGui.ShallowCopyOfChilds();
            }
        }

        /// <summary>
        /// Event is called when a property of the argument element is changed.
        /// The value is to be used by the subordinate bindingManager to reload the source.
        /// </summary>
        /// <param name="sender">Sender of the Event</param>
        /// <param name="e">PropertyChanged Eventargs with the name of the changed properties</param>
        private void EditableArguments_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Event is called when a property of the operationType is changed.
        /// The value is to be used by the subordinate bindingManager to reload the source.
        /// </summary>
        /// <param name="sender">Sender of the Event</param>
        /// <param name="e">PropertyChanged Eventargs with the name of the changed properties</param>
        private void EditableOperationType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Method binds the applicationType to the generalInfo control.
        /// </summary>
        private void BindToGeneralInfo()
        {
            // Only a guard; BindToDatasources always creates the source before calling this.
            if (generalBindingSource != null)
            {
                this.generalInformation.BindingControls(generalBindingSource);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent; keeps the arrows in step with the focus, including focus
        /// set by code after adds, deletes and moves.
        /// </summary>
        private void GvwArgumentsFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateArrowButtons();
        }

        private void ArrowBtn_Click(object sender, EventArgs e)
        {
            if (sender == btnUP)
            {
                MoveArgumentUp();
            }
            else if (sender == btnDown)
            {
                MoveArgumentDown();
            }
        }

        /// <summary>
        /// Method moves down an item from the list.
        /// </summary>
        private void MoveArgumentDown()
        {
            // Example for focusRow 0 of 3: the first wrapper, Number 1, moves to index 1 and
            // becomes 2, and the wrapper moved up to index 0 goes from 2 to 1.
            int focusRow = gvwArguments.FocusedRowHandle;

            //dragRow is already on the end
            if (focusRow < 0 || focusRow >= gvwArguments.RowCount - 1)
            {
                return;
            }

            // edit editableWrapScriptArgument
            WrapOperationArguments dragScriptArg = wrapOperationArgumentList[focusRow];
            wrapOperationArgumentList.RemoveAt(focusRow);
            dragScriptArg.Number = dragScriptArg.Number + 1;
            wrapOperationArgumentList.Insert(focusRow + 1, dragScriptArg);
            dragScriptArg = wrapOperationArgumentList[focusRow];
            dragScriptArg.Number = dragScriptArg.Number - 1;

            // The grid is refreshed from the wrapper list before ArgumentsGui is reordered in the
            // same way.
            gvwArguments.RefreshData();

            //edit editableScriptArgument
            OperationArgument dragArgument = editableOperationPart.ArgumentsGui[focusRow];
            // ArgumentsGui is moved the same way so its order matches the grid; its ListChanged
            // then raises DataChanged.
            editableOperationPart.ArgumentsGui.RemoveAt(focusRow);
            editableOperationPart.ArgumentsGui.Insert(focusRow + 1, dragArgument);
            // Focus follows the moved row, which raises FocusedRowChanged and so updates the
            // arrows.
            gvwArguments.FocusedRowHandle = focusRow + 1;
        }

        /// <summary>
        /// Method moves up an item from the list.
        /// </summary>
        private void MoveArgumentUp()
        {
            // The first row, or no focused row, has nothing to move up.
            if (gvwArguments.FocusedRowHandle < 1)
            {
                return;
            }

            int focusRow = gvwArguments.FocusedRowHandle;

            // edit editableWrapScriptArgument
            WrapOperationArguments dragScriptArg = wrapOperationArgumentList[focusRow];
            wrapOperationArgumentList.RemoveAt(focusRow);
            // Here the numbers are set outright, as index plus one: for focusRow 2 the moved
            // wrapper goes to index 1 with Number 2, and the one pushed to index 2 gets Number 3.
            dragScriptArg.Number = focusRow;
            wrapOperationArgumentList.Insert(focusRow - 1, dragScriptArg);
            dragScriptArg = wrapOperationArgumentList[focusRow];
            dragScriptArg.Number = focusRow + 1;
            gvwArguments.RefreshData();

            //edit editableScriptArgument
            OperationArgument dragArgument = editableOperationPart.ArgumentsGui[focusRow];
            editableOperationPart.ArgumentsGui.RemoveAt(focusRow);
            editableOperationPart.ArgumentsGui.Insert(focusRow - 1, dragArgument);
            // Focus follows the moved row, as in MoveArgumentDown.
            gvwArguments.FocusedRowHandle = focusRow - 1;
        }

        /// <summary>
        /// Event handler is called if one of the buttons is clicked.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            // Same dispatch as the two context menus; only the argument commands refresh the
            // arrows.
            if (sender == btnNew)
            {
                CreateNewArguments();
                UpdateArgumentsContextMenu();
                UpdateArrowButtons();
            }
            else if (sender == btnDelete)
            {
                DeleteArguments();
                UpdateArgumentsContextMenu();
                UpdateArrowButtons();
            }
            else if (sender == btnAdd)
            {
                AddApplicationErrors();
                UpdateErrorsContextMenu();
            }
            else if (sender == btnRemove)
            {
                RemoveApplicationErrors();
                UpdateErrorsContextMenu();
            }
        }

        /// <summary>
        /// Raised while the user is still editing a cell, before the value is committed; the
        /// delegate gets null instead of the event arguments.
        /// </summary>
        private void GvwArgumentsCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, null);
            }
        }
        #endregion

        #region IPropertyUserControl members
        /// <summary>
        /// Gets or sets the data objects to be displayed by the user control.
        /// </summary>
        /// <value>The data objects.</value>
        public IList DataObjects
        {
            // The getter always returns null; the setter is the only way data enters the control.
            get
            {
                return null;
            }

            set
            {
                IList list = value;
                // A null or empty list changes nothing, and only the first entry is used; if that
                // entry is not an OperationPart the field becomes null and nothing is bound.
                if (list != null && list.Count > 0)
                {
                    this.editableOperationPart = list[0] as OperationPart;
                    if (this.editableOperationPart != null)
                    {
                        BindToDatasources();
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                // Valid only if the general information control is valid and
                // EntityBaseWrapper.IsValid accepts both wrapper lists.
                return generalInformation.IsValid &&
                       EntityBaseWrapper.IsValid(this.wrapApplicationErrorList) &&
                       EntityBaseWrapper.IsValid(this.wrapOperationArgumentList);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance supports multi edit.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance supports multi edit; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsMultiEdit
        {
            get
            {
                // Only one operation part is edited at a time, matching DataObjects, which uses
                // only the first entry.
                return false;
            }
        }
        #endregion

        #region Handles Envent       

        /// <summary>
        /// Attached to the Paint event of Panel2 in InitializeComponent; it draws nothing.
        /// </summary>
        private void gridContainer_Panel2_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion        

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the child controls in Controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, applies their texts and layout from the resources, and wires
        /// the context menu and grid view events; the constructor's grid setup depends on this
        /// having run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationGeneral));
            this.imgDirectionButtons = new System.Windows.Forms.ImageList(this.components);
            this.tipOperations = new DevExpress.Utils.ToolTipController(this.components);
            this.cmnuArguments = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.cmnuApplicationErrors = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.gridContainer = new System.Windows.Forms.SplitContainer();
            this.grdArguments = new DevExpress.XtraGrid.GridControl();
            this.gvwArguments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblArguments = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.lblApplicationErros = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.grdApplicationErrors = new DevExpress.XtraGrid.GridControl();
            this.gvwApplicationErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmnuArguments.SuspendLayout();
            this.cmnuApplicationErrors.SuspendLayout();
            this.gridContainer.Panel1.SuspendLayout();
            this.gridContainer.Panel2.SuspendLayout();
            this.gridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdApplicationErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwApplicationErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // imgDirectionButtons
            // 
            this.imgDirectionButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDirectionButtons.ImageStream")));
            this.imgDirectionButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDirectionButtons.Images.SetKeyName(0, "ARW07UP.ICO");
            this.imgDirectionButtons.Images.SetKeyName(1, "ARW07DN.ICO");
            // 
            // cmnuArguments
            // 
            this.cmnuArguments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew,
            this.cmnuDelete});
            this.cmnuArguments.Name = "contextMenuStrip1";
            this.cmnuArguments.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuArguments, "cmnuArguments");
            this.cmnuArguments.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmnuArguments_ItemClicked);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            resources.ApplyResources(this.cmnuNew, "cmnuNew");
            // 
            // cmnuDelete
            // 
            this.cmnuDelete.Name = "cmnuDelete";
            resources.ApplyResources(this.cmnuDelete, "cmnuDelete");
            // 
            // generalInformation
            // 
            resources.ApplyResources(this.generalInformation, "generalInformation");
            this.generalInformation.DataObjects = null;
            this.generalInformation.Name = "generalInformation";
            // 
            // cmnuApplicationErrors
            // 
            this.cmnuApplicationErrors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuAdd,
            this.cmnuRemove});
            this.cmnuApplicationErrors.Name = "contextMenu";
            this.cmnuApplicationErrors.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuApplicationErrors, "cmnuApplicationErrors");
            this.cmnuApplicationErrors.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmnuApplicationErrors_ItemClicked);
            // 
            // cmnuAdd
            // 
            this.cmnuAdd.Name = "cmnuAdd";
            resources.ApplyResources(this.cmnuAdd, "cmnuAdd");
            // 
            // cmnuRemove
            // 
            this.cmnuRemove.Name = "cmnuRemove";
            resources.ApplyResources(this.cmnuRemove, "cmnuRemove");
            // 
            // gridContainer
            // 
            resources.ApplyResources(this.gridContainer, "gridContainer");
            this.gridContainer.Name = "gridContainer";
            // 
            // gridContainer.Panel1
            // 
            this.gridContainer.Panel1.Controls.Add(this.grdArguments);
            this.gridContainer.Panel1.Controls.Add(this.lblArguments);
            this.gridContainer.Panel1.Controls.Add(this.btnDelete);
            this.gridContainer.Panel1.Controls.Add(this.btnUP);
            this.gridContainer.Panel1.Controls.Add(this.btnNew);
            this.gridContainer.Panel1.Controls.Add(this.btnDown);
            // 
            // gridContainer.Panel2
            // 
            this.gridContainer.Panel2.Controls.Add(this.lblApplicationErros);
            this.gridContainer.Panel2.Controls.Add(this.btnRemove);
            this.gridContainer.Panel2.Controls.Add(this.grdApplicationErrors);
            this.gridContainer.Panel2.Controls.Add(this.btnAdd);
            this.gridContainer.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.gridContainer_Panel2_Paint);
            this.gridContainer.TabStop = false;
            // 
            // grdArguments
            // 
            resources.ApplyResources(this.grdArguments, "grdArguments");
            this.grdArguments.ContextMenuStrip = this.cmnuApplicationErrors;
            this.grdArguments.EmbeddedNavigator.Name = "";
            this.grdArguments.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.grdArguments.MainView = this.gvwArguments;
            this.grdArguments.Name = "grdArguments";
            this.grdArguments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.grdArguments.ToolTipController = this.tipOperations;
            this.grdArguments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwArguments});
            // 
            // gvwArguments
            // 
            this.gvwArguments.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwArguments.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwArguments.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvwArguments.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvwArguments.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvwArguments.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.gvwArguments.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvwArguments.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwArguments.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvwArguments.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvwArguments.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.Empty.Options.UseBackColor = true;
            this.gvwArguments.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwArguments.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwArguments.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvwArguments.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvwArguments.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvwArguments.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.gvwArguments.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvwArguments.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.gvwArguments.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwArguments.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwArguments.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvwArguments.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvwArguments.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvwArguments.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvwArguments.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvwArguments.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvwArguments.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvwArguments.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwArguments.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvwArguments.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvwArguments.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwArguments.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvwArguments.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.GroupRow.Options.UseFont = true;
            this.gvwArguments.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwArguments.Appearance.HeaderPanel.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            this.gvwArguments.Appearance.HeaderPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwArguments.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwArguments.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvwArguments.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvwArguments.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvwArguments.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.gvwArguments.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.gvwArguments.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvwArguments.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvwArguments.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.OddRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.OddRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.gvwArguments.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.gvwArguments.Appearance.Preview.Options.UseBackColor = true;
            this.gvwArguments.Appearance.Preview.Options.UseForeColor = true;
            this.gvwArguments.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvwArguments.Appearance.Row.Options.UseBackColor = true;
            this.gvwArguments.Appearance.Row.Options.UseForeColor = true;
            this.gvwArguments.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvwArguments.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.gvwArguments.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvwArguments.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvwArguments.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvwArguments.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvwArguments.Appearance.VertLine.Options.UseBackColor = true;
            this.gvwArguments.GridControl = this.grdArguments;
            this.gvwArguments.Name = "gvwArguments";
            this.gvwArguments.OptionsCustomization.AllowColumnMoving = false;
            this.gvwArguments.OptionsCustomization.AllowFilter = false;
            this.gvwArguments.OptionsMenu.EnableColumnMenu = false;
            this.gvwArguments.OptionsView.EnableAppearanceEvenRow = true;
            this.gvwArguments.OptionsView.EnableAppearanceOddRow = true;
            this.gvwArguments.OptionsView.ShowGroupPanel = false;
            this.gvwArguments.OptionsView.ShowIndicator = false;
            this.gvwArguments.PaintStyleName = "MixedXP";
            this.gvwArguments.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GvwArgumentsFocusedRowChanged);
            this.gvwArguments.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvwArgumentsCellValueChanging);
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.HideSelection = false;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // lblArguments
            // 
            resources.ApplyResources(this.lblArguments, "lblArguments");
            this.lblArguments.Name = "lblArguments";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnUP
            // 
            resources.ApplyResources(this.btnUP, "btnUP");
            this.btnUP.ImageList = this.imgDirectionButtons;
            this.btnUP.Name = "btnUP";
            this.btnUP.UseVisualStyleBackColor = true;
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.ImageList = this.imgDirectionButtons;
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            // 
            // lblApplicationErros
            // 
            resources.ApplyResources(this.lblApplicationErros, "lblApplicationErros");
            this.lblApplicationErros.Name = "lblApplicationErros";
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            // 
            // grdApplicationErrors
            // 
            resources.ApplyResources(this.grdApplicationErrors, "grdApplicationErrors");
            this.grdApplicationErrors.ContextMenuStrip = this.cmnuApplicationErrors;
            this.grdApplicationErrors.EmbeddedNavigator.Name = "";
            this.grdApplicationErrors.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.grdApplicationErrors.MainView = this.gvwApplicationErrors;
            this.grdApplicationErrors.Name = "grdApplicationErrors";
            this.grdApplicationErrors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2});
            this.grdApplicationErrors.ToolTipController = this.tipOperations;
            this.grdApplicationErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwApplicationErrors});
            // 
            // gvwApplicationErrors
            // 
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.Empty.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwApplicationErrors.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwApplicationErrors.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvwApplicationErrors.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.gvwApplicationErrors.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.gvwApplicationErrors.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.gvwApplicationErrors.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwApplicationErrors.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.gvwApplicationErrors.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.gvwApplicationErrors.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.gvwApplicationErrors.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvwApplicationErrors.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.GroupRow.Options.UseFont = true;
            this.gvwApplicationErrors.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwApplicationErrors.Appearance.HeaderPanel.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            this.gvwApplicationErrors.Appearance.HeaderPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwApplicationErrors.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwApplicationErrors.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvwApplicationErrors.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.gvwApplicationErrors.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.gvwApplicationErrors.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvwApplicationErrors.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.OddRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.OddRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.gvwApplicationErrors.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.gvwApplicationErrors.Appearance.Preview.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.Preview.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvwApplicationErrors.Appearance.Row.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.Row.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.gvwApplicationErrors.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvwApplicationErrors.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvwApplicationErrors.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvwApplicationErrors.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gvwApplicationErrors.Appearance.VertLine.Options.UseBackColor = true;
            this.gvwApplicationErrors.GridControl = this.grdApplicationErrors;
            this.gvwApplicationErrors.Name = "gvwApplicationErrors";
            this.gvwApplicationErrors.OptionsCustomization.AllowColumnMoving = false;
            this.gvwApplicationErrors.OptionsCustomization.AllowFilter = false;
            this.gvwApplicationErrors.OptionsMenu.EnableColumnMenu = false;
            this.gvwApplicationErrors.OptionsView.EnableAppearanceEvenRow = true;
            this.gvwApplicationErrors.OptionsView.EnableAppearanceOddRow = true;
            this.gvwApplicationErrors.OptionsView.ShowGroupPanel = false;
            this.gvwApplicationErrors.OptionsView.ShowIndicator = false;
            this.gvwApplicationErrors.PaintStyleName = "MixedXP";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.HideSelection = false;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // OperationGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.generalInformation);
            this.Controls.Add(this.gridContainer);
            this.Name = "OperationGeneral";
            this.cmnuArguments.ResumeLayout(false);
            this.cmnuApplicationErrors.ResumeLayout(false);
            this.gridContainer.Panel1.ResumeLayout(false);
            this.gridContainer.Panel1.PerformLayout();
            this.gridContainer.Panel2.ResumeLayout(false);
            this.gridContainer.Panel2.PerformLayout();
            this.gridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdApplicationErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwApplicationErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
