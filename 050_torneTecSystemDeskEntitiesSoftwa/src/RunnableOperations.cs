/*
 * Shows a Runnable's operation accesses in a DevExpress grid, one row per access, each wrapped in
 * a WrapOperationAccessDetail. Setting DataObjects takes the runnable from the first list element
 * and calls LoadWrapper, which refills wrapOperationList and hooks change events; GridItemsLoad
 * binds that same list and sets up the columns. Adding opens an OperationsDialog and creates a
 * synchronous access for each chosen port operation client. Removing, modifying, validating and
 * tooltips all treat a grid data-source row index as an index into both wrapOperationList and
 * runnable.OperationAccessGui, so both lists must stay in the same order and length. Property
 * changes on accesses, parts and types are forwarded through dataChanged.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using System.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation;
using DevExpress.XtraEditors.Repository;
using torneTec.SystemDesk.Components;
using DevExpress.XtraGrid.Views.Base;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	#region Runnable Operations Control
    /// <summary>
    /// Grid control for a runnable's operation accesses, built by overriding the BaseGridControl
    /// members for adding, deleting, modifying, loading and validating.
    /// </summary>
    internal class RunnableOperations : BaseGridControl
    {
        /// <summary>
        /// Holds columns field names.
        /// </summary>
        private const string invocationColumnField = "AccessType";
        /// <summary>
        /// The grid column lookups use these as field names, but DataViewValidatingEditor tells
        /// columns apart by their Name ("colTimeout"), not by these fields.
        /// </summary>
        private const string timeoutColumnField = "Timeout";
        /// <summary>
        /// Tool tip object for name column cell.
        /// </summary>
        private const string toolTipObject = "Grid";
        /// <summary>
        /// Holds the object list that has to be entered by you.
        /// </summary>
        private List<object> objectValueList;
        /// <summary>
        /// Represents the runnable object whose details when to displayed in
        /// the control.
        /// </summary>
        private Runnable runnable;
        /// <summary>
        /// List holds Operation access.
        /// </summary>
        private List<WrapOperationAccessDetail> wrapOperationList;
        /// <summary>
        /// Designer components container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Overriding DataObject
        /// </summary>
        public override IList DataObjects
        {
            // Only a setter is offered; the control keeps the list and the runnable that were
            // taken from it.
            set
            {
                if (value != null)
                {
                    // A value that is not a List<object> makes objectValueList null, so nothing
                    // reloads. A null value keeps the earlier list, and the runnable is read from
                    // it again.
                    objectValueList = value as List<object>;
                }
                if (objectValueList != null)
                {
                    // Expects at least one element; only the first is used, and later elements are
                    // ignored.
                    runnable = objectValueList[0] as Runnable;
                    // If the first element is not a Runnable, runnable becomes null and the
                    // wrapper list keeps its old rows.
                    if (runnable != null)
                    {
                        // LoadWrapper rebuilds wrapOperationList from the runnable's operation
                        // accesses.
                        LoadWrapper();
                    }
                }
            }
        }

        /// <summary>
        /// Constructor of Runnable Operations
        /// </summary>
        public RunnableOperations()
        {
            InitializeComponent();
            // Created once and never replaced: GridItemsLoad binds this instance, so LoadWrapper
            // clears and refills it in place.
            wrapOperationList = new List<WrapOperationAccessDetail>();
            // "&" marks the mnemonic letter. The Delete key is also bound to the remove menu item.
            cmnuNew.Text = "A&dd...";
            cmnuDelete.Text = "Remo&ve";
            cmnuDelete.ShortcutKeyDisplayString = "Del";
            cmnuDelete.ShortcutKeys = Keys.Delete;
            btnNew.Text = "A&dd...";
            btnDelete.Text = "Remo&ve";
        }

        /// <summary>
        /// event handler for NodeInstance Property changed handler
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs object</param>
        private void Operation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards only when a listener is attached. The original sender is kept, so the
            // listener sees whether an access, an operation part or an operation type changed.
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// For Implementing clicking
        /// of New Operation Panel.
        /// </summary>
        /// <param name="portOperationClient">Port operation client object.</param>
        private void ShowOperationDialog(PortOperationClient portOperationClient)
        {
            OperationPart operationPart = null;
            List<object> objectList = null;
            IDialogManager dialogManager = null;
            // Each lookup quietly ends the method if it fails. No dialog opens when the container
            // is not an IServiceProvider, when it gives no IDialogManager, or when the client has
            // no operation part.
            if (containerObject != null)
            {
                IServiceProvider serviceProvider = containerObject as IServiceProvider;
                if (serviceProvider != null)
                {
                    dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
                    if (dialogManager != null)
                    {
                        operationPart = portOperationClient.OperationEntityPartTarget;
                        // ShowDialog takes a list, so the single operation part goes in a
                        // one-element list.
                        objectList = new List<object>(1);
                        if (operationPart != null)
                        {
                            objectList.Add(operationPart);
                            dialogManager.ShowDialog(objectList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adding new element to data grid based on the dialog
        /// </summary>
        protected override void AddNewElement()
        {
			TreeNode treeNode = null;
			OperationAccessDetail operationAccessDetail = null;
			PortOperationClient portOperationClient = null;
			OperationPart operationPart = null;
			// Gathers the targets of existing accesses whose associated operation is still alive,
			// and passes them to the dialog's tree loading.
			ArrayList selectedIndex = new ArrayList();
			foreach (OperationAccessDetail operationAccessDetailGui in runnable.OperationAccessGui)
			{
				if (operationAccessDetailGui.AssociatedOperation.IsAlive)
				{
					selectedIndex.Add(operationAccessDetailGui.AssociatedOperationTarget);
				}
			}
			OperationsDialog reqproDialog = new OperationsDialog();
			reqproDialog.LoadOperationTreeView(runnable,selectedIndex);
			reqproDialog.setHelpIDs(101, 730, 536);
			DialogResult dialogResult = reqproDialog.ShowDialog();
			// Any result other than OK leaves the runnable and the grid unchanged.
			if ( dialogResult == DialogResult.OK)
			{
				for (int index = 0; index < reqproDialog.SelectedNodes.Count; index++)
				{
					treeNode = reqproDialog.SelectedNodes[index] as TreeNode;
					// Only level-2 tree nodes carry a PortOperationClient. portOperationClient is
					// reset per node, so a selected node at another level is skipped.
					portOperationClient = null;
					if (treeNode.Level == 2)
					{
						portOperationClient = treeNode.Tag as PortOperationClient;	
					}
					if (portOperationClient != null)
					{
						// Here the operation part itself is subscribed, and only when it has an
						// operation type.
						if (portOperationClient.OperationEntityPartTarget != null
							&&  portOperationClient.OperationEntityPartTarget.OperationEntityType != null)
						{
							operationPart = portOperationClient.OperationEntityPartTarget;
							operationPart.PropertyChanged += Operation_PropertyChanged;
						}
						operationAccessDetail = new OperationAccessDetail();
						EntityMessageContainer tempMessageContainer = new EntityMessageContainer();			
						// Each new access is checked against the runnable's list first. Messages
						// go to a throwaway container, so a rejected access just adds no row and
						// gives no feedback.
						if (runnable.OperationAccessGui.CheckAdd(operationAccessDetail,tempMessageContainer))
						{
							// The access is added before it is given its operation and an access
							// type, so new rows start as Synchronous.
							runnable.OperationAccessGui.Add(operationAccessDetail);
							operationAccessDetail.SetAssociatedOperation(portOperationClient);
							operationAccessDetail.AccessTypeGui = OperationAccessTypeEnum.Synchronous;
							// Both lists get one entry each per accepted access, which keeps their
							// row indexes aligned.
							wrapOperationList.Add(new WrapOperationAccessDetail(operationAccessDetail));
							// Subscribed last, so changes made by the three calls above are not
							// forwarded through this handler.
							operationAccessDetail.PropertyChanged += Operation_PropertyChanged;							
						}						
					}
				}	
			}
        }

        /// <summary>
        /// Deleting an element in the Data Grid.
        /// </summary>
        /// <param name="rowIndex">hold the rowIndex</param>
        protected override void DeleteElement(int rowIndex)
        {
            OperationAccessDetail operationAccess = null;
            // rowIndex addresses both lists. A null entry at that index leaves both lists
            // untouched.
            operationAccess = runnable.OperationAccessGui[rowIndex];
            if (operationAccess != null)
            {
                // The wrapper is removed before the access, at the same index, so the grid's
                // source list stays aligned with OperationAccessGui.
                wrapOperationList.RemoveAt(rowIndex);
                runnable.OperationAccessGui.Remove(operationAccess);
            }
        }

        /// <summary>
        /// Modifying element in the data grid
        /// </summary>
        /// <param name="rowIndex"></param>
        protected override void ModifyElement(int rowIndex)
        {
            // Modifying edits nothing in the row. It only opens the operation part's dialog, and
            // only when the associated operation is alive and is a PortOperationClient.
            OperationAccessDetail operationAccessDetail = runnable.OperationAccessGui[rowIndex];
            if (operationAccessDetail.AssociatedOperation.IsAlive)
            {
                PortOperationClient portOperationClient = 
				operationAccessDetail.AssociatedOperationTarget as PortOperationClient;
                if (portOperationClient != null)
                {
                    ShowOperationDialog(portOperationClient);
                }
            }
        }

        /// <summary>
        /// edit box event on entering data
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">		 Event arguments</param>
        protected override void DataViewValidatingEditor(object sender,
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (dataView.FocusedColumn != null)
            {
                // Turns the focused row handle into a data-source index, which indexes
                // wrapOperationList directly. Row handles and list positions can differ once the
                // view is sorted.
                int index = dataView.GetDataSourceRowIndex(
                    dataView.FocusedRowHandle);
                WrapOperationAccessDetail wrapOperationAccess =
                    wrapOperationList[index];

                if (wrapOperationAccess != null)
                {
                    try
                    {
                        // Edits to columns other than these two are not checked here.
                        switch (dataView.FocusedColumn.Name)
                        {
                            case "colTimeout":
                                // Parse errors from Double.Parse (FormatException or
                                // OverflowException) and argument errors from the Timeout setter
                                // mark the edit invalid and show their message.
                                wrapOperationAccess.Timeout =
                                    Double.Parse(e.Value.ToString());
                                break;

                            case "colDescription":
                                wrapOperationAccess.WrapDescription = (string)e.Value;
                                break;
                        }
                    }
                    catch (ArgumentException argumentException)
                    {
                        // An ArgumentException from the Timeout setter also reaches here, and so
                        // do its subclasses. All three handlers reject the edit and show the
                        // exception text as the cell error.
                        e.Valid = false;
                        e.ErrorText = argumentException.Message;
                    }
                    catch (FormatException formatException)
                    {
                        e.Valid = false;
                        e.ErrorText = formatException.Message;
                    }
                    catch (OverflowException overflowException)
                    {
                        e.Valid = false;
                        e.ErrorText = overflowException.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Loading items in the Data Grid.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // Columns are found by WrapOperationAccessDetail property names: NameGui, AccessType,
            // Timeout and WrapDescription.
            grdData.DataSource = wrapOperationList;
            base.GridDataView();
            // Visible order: operation name, invocation, timeout, description.
            dataView.Columns["NameGui"].VisibleIndex = 0;
            dataView.Columns[invocationColumnField].VisibleIndex = 1;
            dataView.Columns[timeoutColumnField].VisibleIndex = 2;
            dataView.Columns["WrapDescription"].VisibleIndex = 3;

            dataView.Columns["NameGui"].Width = 125;
            dataView.Columns[invocationColumnField].Width = 100;
            dataView.Columns[timeoutColumnField].Width = 100;
            dataView.Columns["WrapDescription"].Width = 200;

            dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            dataView.Columns[invocationColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns[timeoutColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;

            // The description column gets no caption here and keeps the one it was given by
            // default.
            dataView.Columns["NameGui"].Caption = EntitiesSoftwareSystemsPresentationResources.OperationCalled;
            dataView.Columns[invocationColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.Invocation;
            dataView.Columns[timeoutColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.Timeout;

            // Name and description are read-only and timeout is editable. The invocation column's
            // editability is not set here, and it uses the combo below.
            dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;
            dataView.Columns[timeoutColumnField].OptionsColumn.AllowEdit = true;

            // A new combo repository item is added to the grid each time this method runs.
            RepositoryItemComboBox synchAsyncCombo =
                grdData.RepositoryItems.Add("ComboBoxEdit")
                    as RepositoryItemComboBox;
            // The combo offers just these two access types.
            synchAsyncCombo.Items.Add(OperationAccessTypeEnum.Asynchronous);
            synchAsyncCombo.Items.Add(OperationAccessTypeEnum.Synchronous);

            dataView.Columns[invocationColumnField].ColumnEdit = synchAsyncCombo;
            // Turning off the text editor means the value can only be picked from the list, not
            // typed.
            synchAsyncCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Wraps the operation accesses of the runnable for the grid.
        /// </summary>
        protected override void LoadWrapper()
        {
            // Removing before adding keeps exactly one subscription however often LoadWrapper
            // runs, because removing a handler that is not attached does nothing. The same pattern
            // is used for each access and operation type below.
            runnable.OperationAccessGui.ListChanged -= EditableListChanged;
            runnable.OperationAccessGui.ListChanged += EditableListChanged;
            // Clearing first means rows from a previously shown runnable do not carry over.
            wrapOperationList.Clear();
            foreach (OperationAccessDetail operationAccessDetail in runnable.OperationAccessGui)
            {
                if (operationAccessDetail != null)
                {
                    operationAccessDetail.PropertyChanged -= Operation_PropertyChanged;
                    operationAccessDetail.PropertyChanged += Operation_PropertyChanged;
                    // Short-circuit order matters: the target is read only when the associated
                    // operation is alive, and its part only when it is not null.
                    if (operationAccessDetail.AssociatedOperation.IsAlive
                        && operationAccessDetail.AssociatedOperationTarget.OperationEntityPartTarget != null
                        && operationAccessDetail.AssociatedOperationTarget.OperationEntityPartTarget.OperationEntityType != null)
                    {
                        // Only an operation part with an operation type is subscribed.
                        operationAccessDetail.AssociatedOperationTarget.OperationEntityPartTarget.OperationEntityType.PropertyChanged -= Operation_PropertyChanged;
                        operationAccessDetail.AssociatedOperationTarget.OperationEntityPartTarget.OperationEntityType.PropertyChanged += Operation_PropertyChanged;
                    }
                    // Every non-null access gets a row, whether or not its operation is still
                    // alive.
                    wrapOperationList.Add(new WrapOperationAccessDetail(operationAccessDetail));
                }
            }
        }

        /// <summary>
        /// Shows the tooltip for port name column cell.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">ToolTipControllerGetActiveObjectInfoEventArgs object.</param>
        protected override void TipNameColumnGetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // An empty string is the tooltip text when the operation cannot be resolved.
            string tooltipValue = string.Empty;
            OperationAccessDetail operationAccessDetail = null;
            DevExpress.XtraGrid.Views.Grid.GridView view = grdData.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
            // The mouse is not over a grid view, so no tooltip is set.
            if (view == null)
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);

            // Only cells of the name column get a tooltip. Headers, other columns and empty space
            // get none.
            if (info.InRowCell && info.Column == dataView.Columns["NameGui"])
            {
                int rowIndex = dataView.GetDataSourceRowIndex(info.RowHandle);
                // A negative index, which the grid gives for rows with no data-source record,
                // shows no tooltip.
                if (rowIndex >= 0)
                {
                    operationAccessDetail = runnable.OperationAccessGui[rowIndex];

	                // When the operation is gone or has no part, a tooltip with empty text is
	                // still set.
	                if (operationAccessDetail.AssociatedOperation.IsAlive
		                && operationAccessDetail.AssociatedOperationTarget.OperationEntityPartTarget != null)
	                {
		                tooltipValue = operationAccessDetail.AssociatedOperationTarget.VisibleQualifiedName;
	                }
                    // Every cell uses the same "Grid" object as the tooltip's identifying object.
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(
                        toolTipObject, tooltipValue);
                }
            }
        }

        #region member methods
        /// <summary>
        /// Performs application-defined tasks associated with
        /// freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization. The base class always gets its own call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer code
        /// <summary>
        /// Method that will initialize the controls
        /// </summary>
        private void InitializeComponent()
        {
		    System.ComponentModel.ComponentResourceManager resources = 
			    new System.ComponentModel.ComponentResourceManager(typeof(
			    RunnableOperations));
		    this.SuspendLayout();
		    //
		    // thisRunnableOperations
		    //
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Name = "RunnableOperations";
		    this.Controls.SetChildIndex(this.btnNew, 0);
		    this.Controls.SetChildIndex(this.btnDelete, 0);
		    this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
