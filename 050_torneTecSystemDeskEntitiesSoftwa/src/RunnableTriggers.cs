/*
 * Shows, in a grid, the RTE events that trigger either a runnable or one of its wait points, and
 * lets the user add, remove and inspect them. The DataObjects setter takes a list whose first item
 * is a WaitPoint or a Runnable and whose optional second item is the event pool. From these it
 * resolves the owning runnable, the reference list to show and the pool the add dialog offers.
 * LoadWrapper then turns each live reference into a WrapRteEvents row, and GridItemsLoad binds and
 * formats those rows. Add and delete change either the wait point's TriggerEventsGui list directly
 * or, for a runnable, go through the RteEvent itself. Either way they apply the same change to the
 * row list and then raise dataChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Gui of the Triggered list for an Runnable or a WaitPoint
    /// </summary>
	internal class RunnableTriggers : BaseGridControl
	{
        /// <summary>
        /// Grid columns are looked up by these strings, so they must equal the bound property names
        /// of WrapRteEvents.
        /// </summary>
        private const string typeColumnField = "EntityType";
        private const string modesColumnField = "ModeDisabling";
        private const string toolTipObject = "Grid";

        /// <summary>
        /// For a wait point this holds its owning runnable, not the wait point itself; while it is
        /// null, add and delete do nothing.
        /// </summary>
        private Runnable editableRunnable = null;
		/// <summary>
		/// Grid rows, rebuilt by LoadWrapper from editableList and then kept in step by add and
		/// delete.
		/// </summary>
		private List<WrapRteEvents> wrapRteEventList = null;
        private List<object> objectValueList = null;
        /// <summary>
        /// Event pool handed to the add dialog; delete also searches it by Id.
        /// </summary>
        private IEntityList<RteEvent> editableRteEventList = null;
        /// <summary>
        /// The reference list being shown: TriggerEventsGui of the wait point or TriggerEvents of
        /// the runnable.
        /// </summary>
        private ObjectReferenceList editableList = null;
        /// <summary>
        /// Chooses which list add and delete edit, and how they edit it.
        /// </summary>
        private bool isWaitPoint = false;
        private WaitPoint editableWaitPoint = null;
        private System.ComponentModel.IContainer components = null;

		public RunnableTriggers()
		{
            InitializeComponent();
			wrapRteEventList = new List<WrapRteEvents>();
            //context menus
            cmnuNew.Text = "A&dd...";
            cmnuDelete.Text = "Remo&ve";
            cmnuDelete.ShortcutKeyDisplayString = "Del";
            cmnuDelete.ShortcutKeys = Keys.Delete;
            //buttons
            btnNew.Text = "A&dd...";
            btnDelete.Text = "Remo&ve";
		}

		#region Override None Abstract Methods

		#region Properties

		/// <summary>
		/// Data objects
		/// </summary>
		public override IList DataObjects
		{
			get
			{
				// Always returns null; data only flows in through the setter.
				return null;
			}
			set
			{
				// A null value keeps the previously stored list, so assigning null reloads from
				// the last objects. A value that is not a List<object> leaves the field null and
				// the setter returns early.
				if (null != value)
				{
                    objectValueList = value as List<object>;
				}
				if (null == objectValueList || objectValueList.Count == 0)
				{
					return;
				}

                // Reset so that a pool from an earlier two-item list does not survive into a
                // one-item assignment.
                editableRteEventList = null;
                if (objectValueList.Count > 1)
                {
                    editableRteEventList = objectValueList[1] as IEntityList<RteEvent>;
                }

                if (objectValueList[0] is WaitPoint)
                {
                    editableWaitPoint = objectValueList[0] as WaitPoint;
                    editableRunnable = editableWaitPoint.WaitPointOwner;
                    isWaitPoint = true;
                }
                else
                {
                    editableRunnable = objectValueList[0] as Runnable;
                    isWaitPoint = false;
                }

			    if (null != editableRunnable)
			    {
                    if (isWaitPoint)
                    {
                        editableList = editableWaitPoint.TriggerEventsGui as ObjectReferenceList;
                    }
                    else
                    {
                        editableList = editableRunnable.TriggerEvents as ObjectReferenceList;
                    }

                    // With no pool supplied, the events of the runnable's namespace are used.
                    if (null == editableRteEventList)
                    {
                        editableRteEventList = editableRunnable.RunnableNamespace.RteEventsGui;
                    }
			    }

                if (null != editableList)
                {
                    // Rows are rebuilt only when a reference list was resolved.
                    LoadWrapper();
                }
			}
		}

		#endregion

		#region Methods

        /// <summary>
        /// Show the RTE Event properties dialog
        /// </summary>
        /// <param name="rteEvent">The rte event to be edited</param>
        private void ShowRtePropertyDialog(RteEvent rteEvent)
        {
            // Gets IDialogManager through the container's IServiceProvider; if any link in that
            // chain is missing, no dialog opens.
            if (null != containerObject)
            {
                System.IServiceProvider service = containerObject as System.IServiceProvider;
                if (null != service)
                {
                    torneTec.SystemDesk.Components.IDialogManager dialogManager = service.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;

                    if (null != dialogManager)
                    { 
                        List<object> list = new List<object>(1);
                        if (null != rteEvent)
                        {
                            list.Add(rteEvent);
                            // show rte event dialog
                            dialogManager.ShowDialog(list);
                            // Raised once the dialog closes, whatever the user chose in it.
                            if (null != dataChanged)
                            {
                                dataChanged(null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new element to the list
        /// </summary>
        /// 
        protected override void AddNewElement()
        {
            RteEventDialog eventBrowserDialog = new RteEventDialog();
            // In case of no valid Editable Runnable then never add a Modetrigger
            if (null != editableRunnable)
            {
                // Collects the targets of live references already attached and passes them to the
                // dialog's tree loader.
                ArrayList resourcesList = new ArrayList();
                if (isWaitPoint)
                {
                    foreach (ObjectReference re in editableWaitPoint.TriggerEventsGui)
                    {
                        if (re.IsAlive)
                        {
                            resourcesList.Add(re.Target);
                        }
                    }
                }
                else
                {
                    foreach (ObjectReference re in editableRunnable.TriggerEvents)
                    {
                        if (re.IsAlive)
                        {
                            resourcesList.Add(re.Target);
                        }
                    }
                }
                eventBrowserDialog.IsWaitPoint = isWaitPoint;
                eventBrowserDialog.RunnableInstance = editableRunnable;
                eventBrowserDialog.RteEventList = editableRteEventList;
                eventBrowserDialog.LoadRteEventsTreeView(resourcesList);
                if (DialogResult.OK == eventBrowserDialog.ShowDialog())
                {
                    foreach (TreeNode node in eventBrowserDialog.SelectedNodes)
                    {
                        RteEvent rteEvent = node.Tag as RteEvent;
                        if (null != rteEvent)
                        {
                            // A wait point gets a new reference appended to its GUI list. A
                            // runnable is linked from the event's side through
                            // SetTriggeredRunnable instead.
                            if (isWaitPoint)
                            {
                                editableWaitPoint.TriggerEventsGui.Add(new ObjectReference(rteEvent));
                            }
                            else
                            {
                                rteEvent.SetTriggeredRunnable(editableRunnable);
                            }
                            // add new row in the grid
                            wrapRteEventList.Add(new WrapRteEvents(rteEvent));
                        }
                    }
                }		
                // Also reached when the dialog was cancelled, so the container is notified even
                // when nothing was added.
                if (null != dataChanged)
                {
                    DataChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Deleted the selected element
        /// </summary>
        protected override void DeleteElement(int rowIndex)
        {
            // Becomes false only when an event was resolved but the list that would be edited is
            // empty.
            bool btnDeleteEnabled = true;
            if (null != editableRunnable)
            {
                ObjectReference triggeredRunnable = null;
                if (isWaitPoint && null != editableWaitPoint)
                {
                    // Reads from the same GUI list that the removal below acts on;
                    // the row index assumes it is ordered the same as the grid.
                    triggeredRunnable = editableWaitPoint.TriggerEventsGui[rowIndex];
                }
                else
                {
                    // rowIndex is applied straight to the runnable's TriggerEvents list.
                    triggeredRunnable = editableRunnable.TriggerEvents[rowIndex];
                }

                // A null reference ends deletion before any row is removed.
                if (null == triggeredRunnable) return;
                RteEvent selectedRteEvent = triggeredRunnable.Target as RteEvent;

                // to make sure that selectedRTEEvent is correct!
                foreach (RteEvent rte in this.editableRteEventList)
                {
                    if (null != selectedRteEvent && selectedRteEvent.Id == rte.Id)
                    {
                        selectedRteEvent = rte;
                        break;
                    }
                }
                // delete the selected triggered event
                if (null != selectedRteEvent)
                {
                    if (isWaitPoint && editableWaitPoint.TriggerEventsGui.Count > 0)
                    {
                        editableWaitPoint.TriggerEventsGui.Remove(triggeredRunnable);
                    }
                    else if (!isWaitPoint && editableRunnable.TriggerEvents.Count > 0)
                    {
                        // The runnable link is undone from the event's side, matching how
                        // AddNewElement created it.
                        selectedRteEvent.RemoveTriggeredRunnable(editableRunnable);
                    }
                    else
                    {
                        btnDeleteEnabled = false;
                    }
                }
                // remove row in grid
                wrapRteEventList.RemoveAt(rowIndex);
                // since the grid has changed, make container dirty
                if (null != dataChanged)
                {
                    DataChanged(null, null);
                }
            } // endif(Runnable != null)

            // Disables the delete button only in the single case where both count checks failed.
            if (!btnDeleteEnabled)
            {
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Dialog to change the element at the given position
        /// </summary>
        /// <param name="rowIndex">Index of the element to be changed</param>
        protected override void ModifyElement(int rowIndex)
        {
            // if the grid is valid
            RteEvent selectedRTEEvent = null;
            // These checks cover a null or empty list, but rowIndex itself must still be within
            // range.
            if (wrapRteEventList != null && wrapRteEventList.Count > 0 && wrapRteEventList[rowIndex] != null)
            {
                selectedRTEEvent = wrapRteEventList[rowIndex].RteEventType;
                // show rte event dialog
                ShowRtePropertyDialog(selectedRTEEvent);
            }
        }

        /// <summary>
        /// Wrap the gui list
        /// </summary>
        override protected void LoadWrapper()
        {
            // Cleared first so that repeated loads replace the rows rather than append to them.
            // Dead references and targets that are not RteEvent produce no row. The cast requires
            // editableList to be an EntityList<ObjectReference>.
            wrapRteEventList.Clear();
            foreach (ObjectReference re in (EntityList<ObjectReference>)editableList)
            {
                if (re.IsAlive)
                {
                    RteEvent rteEvent = re.Target as RteEvent;
                    if (null != rteEvent)
                    {
                        wrapRteEventList.Add(new WrapRteEvents(rteEvent));
                    }
                }
            }
        }

        /// <summary>
        /// Load the data from the wrapper into the grid
        /// </summary>
        override protected void GridItemsLoad()
        {
            // Binds the grid directly to the row list, then sets up columns by field name. Four
            // columns are ordered, captioned, sized, made read-only and unfilterable, and the
            // Runnable column is hidden.
            grdData.DataSource = wrapRteEventList;
            base.GridDataView();

            //Set up of grid view
            dataView.Columns["NameGui"].VisibleIndex = 0;
            dataView.Columns[typeColumnField].VisibleIndex = 1;
            dataView.Columns[modesColumnField].VisibleIndex = 2;
            dataView.Columns["WrapDescription"].VisibleIndex = 3;
            dataView.Columns["Runnable"].Visible = false;

            dataView.Columns[typeColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.EventType;
            dataView.Columns[modesColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Mode;

            dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            dataView.Columns[typeColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns[modesColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;

            dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            dataView.Columns[typeColumnField].OptionsColumn.AllowEdit = false;
            dataView.Columns[modesColumnField].OptionsColumn.AllowEdit = false;
            dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;

            dataView.Columns["NameGui"].Width = 125;
            dataView.Columns[typeColumnField].Width = 100;
            dataView.Columns[modesColumnField].Width = 160;
            dataView.Columns["WrapDescription"].Width = 120;
        }
		#endregion

		#endregion

        #region Component Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing managed resources, then defers to the
            // base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies localized resources and sets SetChildIndex 0 on btnNew and then btnDelete, which
        /// leaves btnDelete in front of btnNew.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunnableTriggers));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RunnableTriggers";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }

        #endregion
	}
}
