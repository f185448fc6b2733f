using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Provides an internal behaviour rte elements collection options.
    /// </summary>
    internal class InternalBehaviourRTEEvents : BaseGridControl
    {
        private const string ToolTipObject = "Grid";
        private const string TypeColumnField = "EntityType";
        private const string RunnableColumnField = "Runnable";
        private const string ModesColumnField = "ModeDisabling";

        /// <summary>
        /// Reference to the internal behaviour object.
        /// </summary>
        private InternalBehaviourEntity editableInternalBehaviour;

        /// <summary>
        /// Holds list of wrap objects which is being currently displayed on the grid.
        /// </summary>
        private List<WrapRteEvents> wrapRteEventList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalBehaviourRTEEvents"/> class.
        /// </summary>
        public InternalBehaviourRTEEvents()
        {
            InitializeComponent();
            this.wrapRteEventList = new List<WrapRteEvents>();
        }

        /// <summary>
        /// Sets the data objects for bounding to internal behaviour rte event elements.
        /// </summary>
        public override IList DataObjects
        {
            set
            {
                // An empty or null list leaves the previously bound internal behaviour in place,
                // so the wrappers below are then loaded for that earlier entity.
                IList parameters = value;
                this.UnloadWrapper();
                if ((null != parameters) && (0 < parameters.Count))
                {
                    this.editableInternalBehaviour = parameters[0] as InternalBehaviourEntity;
                }

                // The wrappers are built only when the entity exposes a GUI events collection;
                // otherwise the grid is left with an empty list.
                if (null != this.editableInternalBehaviour)
                {
                    if (null != this.editableInternalBehaviour.RteEventsGui)
                    {
                        // The previous handlers and wrappers were released above, so each call
                        // starts from an empty list.
                        this.LoadWrapper();
                    }
                }
            }
        }

        /// <summary>
        /// Detaches from the currently bound rte events and clears the wrap objects.
        /// </summary>
        private void UnloadWrapper()
        {
            if ((null != this.editableInternalBehaviour) && (null != this.editableInternalBehaviour.RteEventsGui))
            {
                this.editableInternalBehaviour.RteEventsGui.ListChanged -= new ListChangedEventHandler(this.RteEventsList_ListChanged);
                foreach (RteEvent rteEvent in this.editableInternalBehaviour.RteEventsGui)
                {
                    rteEvent.PropertyChanged -= new PropertyChangedEventHandler(this.RteEvent_PropertyChanged);
                }
            }

            this.wrapRteEventList.Clear();
        }

        /// <summary>
        /// Gets the list of wrap entity object.
        /// </summary>
        public override IList WrapperList
        {
            get { return this.wrapRteEventList; }
        }

        /// <summary>
        /// Change on any rte events element will notify internal behaviour to save the changes.
        /// </summary>
        /// <param name="sender">Holds the rte event object.</param>
        /// <param name="e">Holds property changed event arguments.</param>
        private void RteEvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the event's own property change, so any edit to a single event marks the
            // whole internal behaviour as changed.
            if (null != this.dataChanged)
            {
                this.dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Shows selected event properties.
        /// </summary>
        /// <param name="rteEvent">Holds the selected event object.</param>
        private void ShowProperties(RteEvent rteEvent)
        {
            // The container must implement IServiceProvider, because the call on the next line is
            // made without a null check on the cast result.
            IServiceProvider serviceProvider = this.containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (null != dialogManager)
            {
                // The dialog manager takes a list of objects, so the single event is wrapped in a
                // one-item list.
                List<Object> newList = new List<object>(1);
                newList.Add(rteEvent);
                IList list = newList;
                dialogManager.ShowDialog(list);
            }
        }

        /// <summary>
        /// Notifies the view whenever add or remove of runnables takes place in rte events collection.
        /// </summary>
        /// <param name="sender">Holds the rte event collection object.</param>
        /// <param name="e">Holds the event arguments.</param>
        private void RteEventsList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The wrapper list mirrors the collection index for index: an added item is appended,
            // which assumes the collection adds at its end, and a deleted item is removed at the
            // same position.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // NewIndex points into the collection that raised the event, so the wrapper is
                // built from the item that now sits there.
                WrapRteEvents newWrap = new WrapRteEvents((this.editableInternalBehaviour.RteEventsGui[e.NewIndex] as RteEvent));
                this.wrapRteEventList.Add(newWrap);
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                this.wrapRteEventList.RemoveAt(e.OldIndex);
            }

            // The grid is bound to a plain List, which raises no change notifications, so the view
            // has to be refreshed by hand after every change.
            this.dataView.RefreshData();

            if (null != this.dataChanged)
            {
                this.dataChanged(sender, e);
            }

            // A change in row count can affect which grid buttons are usable, so their state is
            // updated after each add or delete.
            this.ButtonEnableDisable();
        }

        /// <summary>
        /// Perfrom the loading of the data view data sources.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // The grid binds to the wrapper list, not directly to the entity collection; the two
            // are kept in step by the ListChanged handler.
            this.grdData.DataSource = this.wrapRteEventList;
            this.GridDataView();

            // The column lookups by name need the wrapper type to expose NameGui, EntityType,
            // Runnable, ModeDisabling and WrapDescription; a missing property means a missing
            // column in this lookup.
            this.dataView.Columns["NameGui"].VisibleIndex = 0;
            this.dataView.Columns[TypeColumnField].VisibleIndex = 1;
            this.dataView.Columns[RunnableColumnField].VisibleIndex = 2;
            this.dataView.Columns[ModesColumnField].VisibleIndex = 3;
            this.dataView.Columns["WrapDescription"].VisibleIndex = 4;

            this.dataView.Columns[TypeColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.EventType;
            this.dataView.Columns[RunnableColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.RunnableWaitPoint;
            this.dataView.Columns[ModesColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Mode;

            // All columns are read-only because editing happens in the properties dialog opened by
            // add or modify, never inline in the grid.
            this.dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[TypeColumnField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[RunnableColumnField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[ModesColumnField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;

            this.dataView.Columns["NameGui"].Width = 125;
            this.dataView.Columns[TypeColumnField].Width = 100;
            this.dataView.Columns[RunnableColumnField].Width = 130;
            this.dataView.Columns[ModesColumnField].Width = 160;
            this.dataView.Columns["WrapDescription"].Width = 150;
        }

        /// <summary>
        /// Adds the new element into the list.
        /// </summary>
        protected override void AddNewElement()
        {
            RTEEventTypeDialog typeDialog = new RTEEventTypeDialog();
            // Sets the type dialog to list the event types offered for triggering.
            typeDialog.TriggersRTEEvents();
            DialogResult eventSelected = typeDialog.ShowDialog();
            if (DialogResult.OK == eventSelected)
            {
                if ((null != this.editableInternalBehaviour) && (null != this.editableInternalBehaviour.RteEventsGui))
                {
                    // The selected text must match one of the case labels in CreateEventInstances
                    // exactly; any other text gives null and nothing is added.
                    RteEvent rteEvent = CreateEventInstances(typeDialog.SelectedItem, this.editableInternalBehaviour);
                    if (null != rteEvent)
                    {
                        EntityMessageContainer entityMessageContainer = new EntityMessageContainer();
                        // The handler is attached before the validity check, so an event rejected
                        // by CheckAdd still has this control subscribed to it.
                        rteEvent.PropertyChanged += new PropertyChangedEventHandler(this.RteEvent_PropertyChanged);
                        // Messages from the check are gathered into a fresh container that is not
                        // read afterwards.
                        if (this.editableInternalBehaviour.RteEventsGui.CheckAdd(rteEvent, entityMessageContainer))
                        {
                            // Adding raises ListChanged, which creates the grid wrapper, so the
                            // wrapper exists before the properties dialog opens.
                            this.editableInternalBehaviour.RteEventsGui.Add(rteEvent);
                            // The properties dialog opens on the new event right away so that its
                            // references, left null at creation, can be filled in.
                            this.ShowProperties(rteEvent);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected element from the collection.
        /// </summary>
        /// <param name="rowIndex">Holds the grid control row index value.</param>
        protected override void DeleteElement(int rowIndex)
        {
            if ((null != this.editableInternalBehaviour) && (null != this.editableInternalBehaviour.RteEventsGui))
            {
                // The grid row index is used directly as the collection index, which relies on the
                // grid showing rows in collection order with no sorting or filtering.
                RteEvent rteEvent = this.editableInternalBehaviour.RteEventsGui[rowIndex];
                if (null != rteEvent)
                {
                    // Removing raises ListChanged, which drops the wrapper at the same index and
                    // refreshes the grid.
                    this.editableInternalBehaviour.RteEventsGui.Remove(rteEvent);
                }
            }
        }

        /// <summary>
        /// Modifys the element.
        /// </summary>
        /// <param name="rowIndex">Holds the grid control row index value.</param>
        protected override void ModifyElement(int rowIndex)
        {
            // Unlike add and delete, this does not check that the internal behaviour or its
            // collection is set.
            RteEvent rteEvent = this.editableInternalBehaviour.RteEventsGui[rowIndex] as RteEvent;
            if (null != rteEvent)
            {
                this.ShowProperties(rteEvent);
            }
        }

        /// <summary>
        /// Performs the loading of wrap objects for internal behaviour rte evnets.
        /// </summary>
        protected override void LoadWrapper()
        {
            // Subscribing before the loop means later adds and deletes keep the wrapper list in
            // step with the collection.
            this.editableInternalBehaviour.RteEventsGui.ListChanged += new ListChangedEventHandler(this.RteEventsList_ListChanged);
            foreach (RteEvent rteEvent in this.editableInternalBehaviour.RteEventsGui)
            {
                this.wrapRteEventList.Add(new WrapRteEvents(rteEvent));
                rteEvent.PropertyChanged += new PropertyChangedEventHandler(this.RteEvent_PropertyChanged);
            }
        }

        /// <summary>
        /// Create rte events instance.
        /// </summary>
        /// <param name="selectedType">Holds the rte event type.</param>
        /// <param name="internalBehaviour">Holds the internal behaviour object.</param>
        /// <returns>Returns the rte events object.</returns>
        public static RteEvent CreateEventInstances(string selectedType, InternalBehaviourEntity internalBehaviour)
        {
            // Default period given to a newly created timing event, 0.01.
            double timePeriod = 0.01;
            RteEvent rteEvent = null;
            // The strings must match the type names offered by the type dialog exactly; an unknown
            // name returns null.
            switch (selectedType)
            {
                case "Asynchronous Server Call Returns Event":
                    // The operation, data access and mode references start as null and must be
                    // chosen later in the properties dialog; the typed null casts pick the
                    // matching constructor overload.
                    rteEvent = new AsynchronousServerCallReturnEvent((OperationAccessDetail)null, internalBehaviour);
                    break;

                case "Data Received Event":
                    rteEvent = new DataReceivedEvent(internalBehaviour);
                    break;

                case "Data Send Completed Event":
                    rteEvent = new DataSendCompletedEvent((DataAccessDetail)null, internalBehaviour);
                    break;

                case "Mode Switch Event":
                    rteEvent = new ModeSwitchEvent((ModeDeclaration)null, internalBehaviour);
                    break;

                case "Mode Switched Ack Event":
                    rteEvent = new ModeSwitchedAckEvent((ModeDeclarationGroupAccessDetail)null, internalBehaviour);
                    break;

                case "Data Receive Error Event":
                    rteEvent = new DataReceiveErrorEvent(internalBehaviour);
                    break;

                case "Operation Invoked Event":
                    rteEvent = new OperationInvokedEvent(internalBehaviour);
                    break;

                case "Timing Event":
                    rteEvent = new TimingEvent(timePeriod, internalBehaviour);
                    break;
            }

            return rteEvent;
        }

        /// <summary>
        /// Refreshes the grid.
        /// </summary>
        public void RefreshGrid()
        {
            // The view may not exist yet when a tab switch comes before the grid has been loaded.
            if (null != this.dataView)
            {
                this.dataView.RefreshData();
                this.ButtonEnableDisable();
            }
        }

        /// <summary>
        /// Releases the resources used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> then release the managed and unmanaged resources, otherwise release only the unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourRTEEvents));
            this.colWrapEcuConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            resources.ApplyResources(this.colWrapEcuConfig, "colWrapEcuConfig");
            this.colWrapEcuConfig.Name = "colWrapEcuConfig";
            resources.ApplyResources(this.colNameGui, "colNameGui");
            this.colNameGui.Name = "colNameGui";
            this.colNameGui.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colWrapDescription, "colWrapDescription");
            this.colWrapDescription.Name = "colWrapDescription";
            this.colWrapDescription.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InternalBehaviourRTEEvents";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }
    }
}
