using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// SoftwareSystems.SenderReceiverInterfaceType.DataElements and 
    /// SoftwareSystems.SenderReceiverInterfaceType.EventMessage collection editing user interface element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is the initial implementation.")]
    internal partial class SenderReceiverInterfaceDataElementsEventMessage : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// Define objectlist as BaseEntitny object.
        /// </summary>
        private IList objectList;

        /// <summary>
        /// Define COntainerObject for Interface.
        /// </summary>
        private object containerObject;

        /// <summary>
        /// Define Editablesenderreceivertype as Sender ReceiverInterfacetype.
        /// </summary>
        private SenderReceiverInterfaceType editableSenderReceiverType;

        /// <summary>
        /// Define repository button edit control globaly for data type column.
        /// </summary>
        private RepositoryItemButtonEdit typeButtonEdit;

        /// <summary>
        /// Define repository button edit controlfor the Scaling column.
        /// </summary>
        private RepositoryItemButtonEdit scalingEdit;

        /// <summary>
        /// Define DataType Selection
        /// </summary>
        private DataTypeSelection dataTypeSelection;

        /// <summary>
        /// Event handler for SoftwareSystems.SenderReceiverInterfaceType.DataElements and 
        /// SoftwareSystems.SenderReceiverInterfaceType.EventMessage data change event.
        /// </summary>
        private EventHandler dataChanged;

        /// <summary>
        /// Define List of Data Elements.
        /// </summary>
        private List<WrapperDataElemntEventMessage> wrapperList;

        /// <summary>
        /// Initializes a new instance of the SenderReceiverInterfaceDataElementsEventMessage class.
        /// </summary>
        public SenderReceiverInterfaceDataElementsEventMessage()
        {
            // The grid, context menu and tooltip controller only exist after this call, so it must
            // stay first.
            InitializeComponent();                       
            // The wrapper list is created empty here and filled on Load, so the grid binds to this
            // same instance and every later Add or RemoveAt on it shows after RefreshData.
            wrapperList = new List<WrapperDataElemntEventMessage>();
            grdDataElements.ToolTipController = tipDataElement;
            grdDataElements.ContextMenuStrip = dataelementContextMenu;
        }

        /// <summary>
        /// ContainerObject property
        /// </summary>
        public object ContainerObject
        {
            get
            {
                return containerObject;
            }

            set
            {
                containerObject = value;
            }
        }

        /// <summary>
        /// Event handler for SoftwareSystems.SenderReceiverInterfaceType.DataElements and 
        /// SoftwareSystems.SenderReceiverInterfaceType.EventMessage data change event.
        /// </summary>
        /// <param name="sender">system interface type </param>
        /// <param name="e">property changed event arguments</param>
        private void EditableDataInterfaceElementValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// This method will Add data type for the selected sender receiver interface.
        /// </summary>
        /// <param name="sender">object is pass</param>
        /// <param name="e">Event Arg variable</param>
        private void DataTypeButtonEdit_Click(object sender, EventArgs e)
        {
            DataType dataTypeClone = null;
            List<object> list = new List<object>(1);
            // Grid row handles follow the displayed order, while wrapperList follows the source
            // order; converting the handle keeps the index valid when the view is sorted.
            int rowIndex = dataelementsView.GetDataSourceRowIndex(dataelementsView.FocusedRowHandle);

            // An existing type is shown in the dialog only when the element already holds a data
            // type part that can produce its entity type; otherwise the dialog starts from a new
            // local data type with the resource default name.
            if (wrapperList[rowIndex].WrapDataInterfaceHide.DataTypeGui != null &&
                wrapperList[rowIndex].WrapDataInterfaceHide.DataTypeGui.CheckGetDataTypeEntityType())
            {
                dataTypeClone = wrapperList[rowIndex].WrapDataInterfaceHide.DataTypeGui.DataTypeEntityType;
                dataTypeSelection = new DataTypeSelection(dataTypeClone);
                list.Add(dataTypeSelection);
            }
            else
            {
                dataTypeSelection = new DataTypeSelection();
                dataTypeSelection.SelectedType = new DataType(EntitiesSoftwareSystemsPresentationResources.NewLocalDataType);
                list.Add(dataTypeSelection);
            }           

            // containerObject must be set by the host and implement IServiceProvider before any
            // dialog opens; the cast gives null otherwise and the next line would throw.
            IServiceProvider serviceProvider = containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                // Cancel leaves the element untouched, including its existing data type.
                if (dialogManager.ShowDialog(list) != DialogResult.OK)
                {
                    return;
                }

                // The dialog reports its result through the same list object it was given, so the
                // selection is read back from index 0.
                DataTypeSelection selection = list[0] as DataTypeSelection;

                if (selection != null && selection.SelectedType != null)
                {
                    // A reference comparison: choosing the very type that was passed in does
                    // nothing, so an unchanged pick does not rewrite the element.
                    if (dataTypeClone != selection.SelectedType)
                    {
                        // A type owned by a library folder is referenced as an instance; any other
                        // type is copied into a new data type part owned by the element, so later
                        // edits to the copy stay local.
                        if (selection.SelectedType.Owner != null && selection.SelectedType.CheckGetOwningLibraryFolder())
                        {
                            wrapperList[rowIndex].WrapDataInterfaceHide.SetDataTypeInstance(selection.SelectedType);
                        }
                        else
                        {
                            DataTypePart dataTypePart = wrapperList[rowIndex].WrapDataInterfaceHide.SetNewDataType();

                            dataTypePart.DataTypeEntityType.DeepUpdate(selection.SelectedType);
                        }
                    }                  
                }
                else
                {
                    // An OK with no selected type clears the element's data type.
                    wrapperList[rowIndex].WrapDataInterfaceHide.DataTypeGui = null;
                }

                // The wrapper list is not an observable list, so the grid shows changes only after
                // an explicit refresh.
                dataelementsView.RefreshData();
            }
        }
        
        /// <summary>
        /// This method will load user controlled wrapper object.
        /// </summary>
        private void LoadWrapper()
        {
            // Runs once on Load; each call subscribes the handlers again and appends every element
            // again, so calling it twice would duplicate rows and change notifications.
            if(editableSenderReceiverType != null)
            {
                // Register Interface modification events
                editableSenderReceiverType.DataElementsGui.PropertyChanged += new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);
                editableSenderReceiverType.EventMessagesGui.PropertyChanged += new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);

                // Register DataElements collection events
                editableSenderReceiverType.DataInterfaceElements.ListChanged += new ListChangedEventHandler(DataInterfaceElements_ListChanged);
                
                // Fill Data Elements
                foreach (DataElementPart dataElement in editableSenderReceiverType.DataElementsGui)
                {
                    // Null entries in either collection are skipped so every wrapper has an
                    // element behind it.
                    if (dataElement == null)
                    {
                        continue;
                    }

                    // Data elements are added first and event messages after, so rows show all
                    // data elements before all event messages until the view is sorted.
                    wrapperList.Add(new WrapperDataElemntEventMessage(dataElement));
                    dataElement.PropertyChanged += new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);
                }

                // Fill Event Messages
                foreach (EventMessagePart eventMessage in editableSenderReceiverType.EventMessagesGui)
                {
                    if (eventMessage == null)
                    {
                        continue;
                    }

                    wrapperList.Add(new WrapperDataElemntEventMessage(eventMessage));
                    eventMessage.PropertyChanged += new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// This method is called when data elements are created/added/Removed from collection
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">List Change Event argument</param>
        private void DataInterfaceElements_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Add and remove in the element collection reach the host through the same DataChanged
            // handler as property edits.
            if(dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Add new Data element value.
        /// </summary>
        private void AddNewDataElementValue()
        {
            DataElementPart dataElement = null;

            // With no interface loaded, nothing is added and the dialog below is opened with a
            // null entry.
            if (editableSenderReceiverType != null)
            {
                // The new element joins the interface first, then gets a wrapper at the end of the
                // list; the click handler relies on that when it focuses the last row.
                dataElement = editableSenderReceiverType.DataElementsGui.AddNewDataElement();
                // Add new data element to wrapper data list
                wrapperList.Add(new WrapperDataElemntEventMessage(dataElement));
                // Refresh grid data
                dataelementsView.RefreshData();
            }

            // Open properties from dialog to edit new data element values
            IServiceProvider serviceProvider = containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                List<object> list = new List<object>(1);
                list.Add(dataElement);
                // The element stays in the interface whatever the dialog result is, so cancelling
                // still leaves the new element behind.
                dialogManager.ShowDialog(list);

                // Refresh grid data
                dataelementsView.RefreshData();
            }
        }

        /// <summary>
        /// Add new event message value.
        /// </summary>
        private void AddNewEventMessageValue()
        {
            EventMessagePart eventMessage = null;

            if (editableSenderReceiverType != null)
            {
                // Same order as for data elements: the interface gets the new event message first,
                // then the wrapper list appends it at the end.
                eventMessage = editableSenderReceiverType.EventMessagesGui.AddNewEventMessage();
                // Add new event message to wrapper data list
                wrapperList.Add(new WrapperDataElemntEventMessage(eventMessage));
                // Refresh grid data
                dataelementsView.RefreshData();
            }

            // Open properties from dialog to edit new eventmessage values
            IServiceProvider serviceProvider = containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                List<object> list = new List<object>(1);
                list.Add(eventMessage);
                dialogManager.ShowDialog(list);

                // Refresh grid data
                dataelementsView.RefreshData();
            }
        }

        /// <summary>
        /// Modify Grid Record.
        /// </summary>
        /// <param name="rowIndex">index of the selected row</param>
        private void ModifyRecord(int rowIndex)
        {
            // The caller passes a row handle; it is turned into a source index here, and a
            // negative result, such as a group or an invalid row, ends the call.
            rowIndex = dataelementsView.GetDataSourceRowIndex(rowIndex);
            if (rowIndex < 0)
            {
                return;
            }
            DataInterfaceElementPart dataInterfaceEntityType = null;
            dataInterfaceEntityType = wrapperList[rowIndex].WrapDataInterfaceHide;
            List<object> list = new List<object>(1);

            // Open properties dlg
            IServiceProvider serviceProvider = containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;

            if (dialogManager != null)
            {
                list.Add(dataInterfaceEntityType);

                // Register DataElements properties for every event                
                dataInterfaceEntityType.PropertyChanged += new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);

                dialogManager.ShowDialog(list);

                // Unregister DataElements properties for every event
                dataInterfaceEntityType.PropertyChanged -= new PropertyChangedEventHandler(EditableDataInterfaceElementValue_PropertyChanged);

                wrapperList[rowIndex].WrapDataInterfaceHide = dataInterfaceEntityType;
            }

            dataelementsView.RefreshData();
        }

        /// <summary>
        /// Delete Grid Record.
        /// </summary>
        /// <param name="rowIndex">Determine the index of the selected Row</param>
        private void DeleteRecord(int rowIndex)
        {
            // The focused handle is read before deletion so the focus can be placed next to the
            // removed row.
            int currentIndex = dataelementsView.FocusedRowHandle;

            rowIndex = dataelementsView.GetDataSourceRowIndex(rowIndex);
            if (rowIndex < 0)
            {
                return;
            }

            // Remove selected entity            
            DataInterfaceElementPart selectedDataElement = wrapperList[rowIndex].WrapDataInterfaceHide;
            // The element is removed both from its collection in the interface and from the model,
            // then its wrapper; the wrapper must go last because rowIndex still points at it until
            // then.
            if (selectedDataElement is DataElementPart)
            {
                DataElementPart dataElementToDelete = selectedDataElement as DataElementPart;
                editableSenderReceiverType.DataElementsGui.Remove(dataElementToDelete);
                dataElementToDelete.Delete();
            }
            else if (selectedDataElement is EventMessagePart)
            {
                EventMessagePart eventMessageToDelete = selectedDataElement as EventMessagePart;
                editableSenderReceiverType.EventMessagesGui.Remove(eventMessageToDelete);
                eventMessageToDelete.Delete();
            }

            wrapperList.RemoveAt(rowIndex);

            dataelementsView.RefreshData();

            // Set currently selected row
            if (dataelementsView.RowCount > 0)
            {
                // Example with 4 rows: deleting handle 3 leaves RowCount 3, which equals the old
                // handle, so focus moves to 2; deleting handle 1 keeps focus at 1, now the next
                // row.
                if (currentIndex == 0)
                {
                    // In case of first wrapper deletion
                    dataelementsView.FocusedRowHandle = 0;
                }
                else if (currentIndex == dataelementsView.RowCount)
                {
                    //In case of last wrapper deletion
                    dataelementsView.FocusedRowHandle = currentIndex - 1;
                }
                else
                {
                    // in case of deletion of between wrapper.
                    dataelementsView.FocusedRowHandle = currentIndex;
                }
            }

           dataelementsView.RefreshData();
        }
        
        /// <summary>
        /// Double click event of the datagrid which will call Modify dialog.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments.</param>
        private void DataelementsView_DoubleClick(object sender, EventArgs e)
        {
            // Clicks inside the column header band, given by ColumnPanelRowHeight (20), are
            // ignored so that sorting a column does not open the properties dialog.
            DXMouseEventArgs mouseEvents = e as DXMouseEventArgs;
            if (mouseEvents.Y < this.dataelementsView.ColumnPanelRowHeight)
            {
                return;
            }

            ModifyRecord(this.dataelementsView.FocusedRowHandle);
        }

        /// <summary>
        /// This Method Shows the complete sender receiver interface name when we point out some sender receiver interface.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Argument.</param>
        private void TipDataElement_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            string tabPageToolTip = null;
            // The tooltip starts with no text and is filled only over a Name cell when an
            // interface is loaded.
            ToolTipControlInfo toolTip = new ToolTipControlInfo("Grid", tabPageToolTip);
            GridView gridView = this.grdDataElements.GetViewAt(e.ControlMousePosition) as GridView;

            if (gridView == null)
            {
                return;
            }

            GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);

            if (hitInfo.InRowCell == true && hitInfo.Column == dataelementsView.Columns["NameGui"])
            {
                if (this.editableSenderReceiverType != null)
                {
                    // The text is the qualified name of the interface, not of the row under the
                    // mouse, so every Name cell shows the same tooltip.
                    INamedEntity nameEntity = this.editableSenderReceiverType;
                    string name = (string)nameEntity.QualifiedName;
                    toolTip.Text = name;
                }

                if (toolTip != null)
                {
                    e.Info = toolTip;
                }
            }
        }

        /// <summary>
        /// Add new Data element
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void BtnDataElement_Click(object sender, EventArgs e)
        {
            this.AddNewDataElementValue();

            // Focus on the most recent entry.
            this.dataelementsView.FocusedRowHandle = this.dataelementsView.RowCount - 1;
        }

        /// <summary>
        /// Add new Event Message
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void BtnEventMessage_Click(object sender, EventArgs e)
        {
            this.AddNewEventMessageValue();
            // Focus on the most recent entry.
            this.dataelementsView.FocusedRowHandle = this.dataelementsView.RowCount - 1;

            this.ButtonEnableDisable();
        }

        /// <summary>
        /// Call properties of the selected item.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Argument</param>
        private void BtnProperties_Click(object sender, EventArgs e)
        {
            if (this.dataelementsView.FocusedRowHandle < 0)
            {
                return;
            }
            this.ModifyRecord(this.dataelementsView.FocusedRowHandle);
            this.dataelementsView.RefreshData();
        }

        /// <summary>
        /// Delete Data element
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Argument</param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (this.dataelementsView.FocusedRowHandle < 0)
            {
                return;
            }

            this.DeleteRecord(this.dataelementsView.FocusedRowHandle);
            this.ButtonEnableDisable();
        }

        /// <summary>
        /// This method can be define to do specific action of Enable & disable the buttons
        /// </summary>
        private void ButtonEnableDisable()
        {
            // A disabled Add button marks the panel as read-only: all editing commands are turned
            // off, only Properties stays available for a focused row, and the editable columns are
            // locked.
            if (false == this.btnDataElement.Enabled)
            {
                this.btnDelete.Enabled = false;
                this.cmnuProperties.Enabled = false;
                this.cmnuDelete.Enabled = false;
                this.cmnuDataElement.Enabled = false;
                this.cmnuEventMessage.Enabled = false;
                this.cmnuNew.Enabled = false;

                if (this.dataelementsView.FocusedRowHandle >= 0)
                {
                    this.cmnuProperties.Enabled = true;
                }

                // Columns exist only once the data source is bound on Load; before that the named
                // lookups would fail.
                if (this.dataelementsView.Columns.Count > 0)
                {
                    this.dataelementsView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
                    this.dataelementsView.Columns["DataType"].OptionsColumn.AllowEdit = false;
                    this.dataelementsView.Columns["DescriptionGui"].OptionsColumn.AllowEdit = false;
                }

                return;
            }

            // Delete and Properties need a focused row; a negative handle means there is none.
            if (this.dataelementsView.FocusedRowHandle < 0)
            {
                this.btnDelete.Enabled = false;
                this.cmnuProperties.Enabled = false;
                this.cmnuDelete.Enabled = false;
            }
            else
            {
                this.btnDelete.Enabled = true;
                this.cmnuDelete.Enabled = true;
                this.cmnuProperties.Enabled = true;
            }
        }
       
        /// <summary>
        /// This method can define what happened in the data UI at the time of loading
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void SenderReceiverInterfaceDataelementsEventmesage_Load(object sender, EventArgs e)
        {
            // Load wrapper object from selected entity object
            this.LoadWrapper();

            // Add datasource to grid
            grdDataElements.DataSource = this.wrapperList;

            // Single selection keeps FocusedRowHandle the only row every command acts on.
            this.dataelementsView.OptionsSelection.MultiSelect = false;

            // Align to display the Grid's columns
            this.dataelementsView.Columns["Image"].Caption = " ";
            this.dataelementsView.Columns["Image"].VisibleIndex = 0;
            this.dataelementsView.Columns["Image"].Width = 20;                   
            this.dataelementsView.Columns["Image"].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dataelementsView.Columns["Image"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["Image"].OptionsColumn.AllowEdit = false;
            this.dataelementsView.Columns["Image"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            // Name column narrow style
            this.dataelementsView.Columns["NameGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Name;
            this.dataelementsView.Columns["NameGui"].VisibleIndex = 1;
            this.dataelementsView.Columns["NameGui"].Width = 70;
            this.dataelementsView.Columns["NameGui"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            
            // Data type column with button edit
            this.dataelementsView.Columns["DataType"].Caption = EntitiesSoftwareSystemsPresentationResources.BaseType;
            this.dataelementsView.Columns["DataType"].Width = 100;
            this.dataelementsView.Columns["DataType"].VisibleIndex = 2;          
            // The data type cell is changed only through its button and the selection dialog,
            // never by typing.
            this.typeButtonEdit = new RepositoryItemButtonEdit();
            this.typeButtonEdit.ReadOnly = true;
            this.typeButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.dataelementsView.Columns["DataType"].ColumnEdit = this.typeButtonEdit;
            this.dataelementsView.Columns["DataType"].OptionsColumn.AllowMove = false;
                       
            ////ArrayWidth column narrow style
            this.dataelementsView.Columns["ArrayWidth"].Caption = EntitiesSoftwareSystemsPresentationResources.ArrayWidth;
            this.dataelementsView.Columns["ArrayWidth"].Width = 100;
            this.dataelementsView.Columns["ArrayWidth"].VisibleIndex = 3;
            this.dataelementsView.Columns["ArrayWidth"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["ArrayWidth"].OptionsColumn.AllowEdit = false;
            
            // Max narrow style
            this.dataelementsView.Columns["MaxValue"].Caption = EntitiesSoftwareSystemsPresentationResources.MaxValue;
            this.dataelementsView.Columns["MaxValue"].Width = 90;
            this.dataelementsView.Columns["MaxValue"].VisibleIndex = 4;
            this.dataelementsView.Columns["MaxValue"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["MaxValue"].OptionsColumn.AllowEdit = false;
            
            // Min narrow style
            this.dataelementsView.Columns["MinValue"].Caption = EntitiesSoftwareSystemsPresentationResources.MinValue;
            this.dataelementsView.Columns["MinValue"].Width = 90;
            this.dataelementsView.Columns["MinValue"].VisibleIndex = 5;
            this.dataelementsView.Columns["MinValue"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["MinValue"].OptionsColumn.AllowEdit = false;

            // Scaling narrow style
            this.dataelementsView.Columns["Scaling"].Caption = EntitiesSoftwareSystemsPresentationResources.Scaling;
            this.dataelementsView.Columns["Scaling"].Width = 90;
            this.scalingEdit = new RepositoryItemButtonEdit();
            this.scalingEdit.ReadOnly = true;
            this.dataelementsView.Columns["Scaling"].ColumnEdit = this.scalingEdit;
            this.dataelementsView.Columns["Scaling"].VisibleIndex = 6;
            this.dataelementsView.Columns["Scaling"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["Scaling"].OptionsColumn.AllowEdit = false;
            
            // Description narrow style
            this.dataelementsView.Columns["DescriptionGui"].Caption = EntitiesSoftwareSystemsPresentationResources.Description;
            this.dataelementsView.Columns["DescriptionGui"].Width = 100;
            this.dataelementsView.Columns["DescriptionGui"].VisibleIndex = 7;
            this.dataelementsView.Columns["DescriptionGui"].OptionsColumn.AllowMove = false;
            this.dataelementsView.Columns["DescriptionGui"].OptionsColumn.AllowEdit = false;
            
            // The wrapped element is kept as a column so its value is reachable but is not shown
            // to the user.
            this.dataelementsView.Columns["WrapDataInterfaceHide"].Visible = false;
            this.dataelementsView.Columns["WrapDataInterfaceHide"].OptionsColumn.AllowMove = false;
            
            this.dataelementsView.Columns["Error"].Visible = false;

            // Register button click events
            this.typeButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.DataTypeButtonEdit_Click);
            this.cmnuDataElement.Click += new EventHandler(this.BtnDataElement_Click);
            this.cmnuEventMessage.Click += new EventHandler(this.BtnEventMessage_Click);
            this.cmnuDelete.Click += new EventHandler(this.BtnDelete_Click);
            this.cmnuProperties.Click += new EventHandler(this.BtnProperties_Click);

            this.dataelementsView.RefreshData();
            // initial EnableDisable control
            this.ButtonEnableDisable();

            // to align the Labels & data
            this.AlignText();
        }

        /// <summary>
        /// This Alignment done for the header titles.
        /// </summary>
        private void AlignText()
        {
            for (int index = 0; index < this.dataelementsView.Columns.Count; index++)
            {
                this.dataelementsView.Columns[index].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.dataelementsView.Columns[index].AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }
        }

        /// <summary>
        /// This Method Triggers when focussed row is Changed.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Eventarguments.</param>
        private void dataelementsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.ButtonEnableDisable();
        }

        /// <summary>
        /// Trigger when User changed any data in the Grid & 
        /// We can track the change
        /// </summary>
        /// <param name="sender">System Object Sender</param>
        /// <param name="e">EventArguments.</param>
        private void DataelementsViewCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Registered for both CellValueChanging and CellValueChanged, so the host is told on
            // each edit keystroke and again when the value is committed.
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        ///  Store SenderReceiverInterfaceType Data Elements properties changed eventhandler.
        /// </summary>
        public EventHandler DataChanged
        {
            get
            {
                return this.dataChanged;
            }

            set
            {
                this.dataChanged = value;
            }
        }

        /// <summary>
        /// Returns the object list.
        /// </summary>
        public IList DataObjects
        {
            get
            {
                return objectList;
            }

            set
            {
                // A null list is ignored and keeps the previous one; only the first object is
                // edited, and it stays null for the panel if it is not a sender-receiver
                // interface.
                if (value != null)
                {
                    objectList = value;
                    if (objectList != null && objectList.Count > 0)
                    {
                        editableSenderReceiverType = objectList[0] as SenderReceiverInterfaceType; 
                    }
                }
            }
        }

        /// <summary>
        /// Determines if user supports multi edit.
        /// </summary>
        public bool SupportsMultiEdit
        {
            get
            {
                // Only a single interface can be edited at a time, which matches taking only the
                // first object from DataObjects.
                return false;
            }
        }

        /// <summary>
        /// Determines wether all data can be validated to be valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Validity is judged over the wrappers, so it reflects what was loaded and added
                // here.
                return EntityBaseWrapper.IsValid(wrapperList);
            }
        }
    }
}
