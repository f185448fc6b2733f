/*
 * Lets the user choose which RTE events of a runnable's internal behaviour trigger either that
 * runnable or one of its wait points, depending on the filter passed in. InitTreeView builds one
 * root with a child per event. Only events that may be chosen get the RteEvent in their Tag; the
 * rest are grayed and untagged, and BeforeCheck refuses them. The list checkedElements is the
 * shared state: SetCheckedNodes(true) seeds it from the current triggers, AfterCheck keeps it in
 * step with the checkboxes, and SelectedEntityObjects returns it. Toggling the toolbar filter
 * rebuilds the tree and reapplies checks from that list without re-seeding it. The New command
 * creates an event, adds it checked and opens its properties.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.DialogFoundation.Controls;

    
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    

    /// <summary>
    /// This class offers a dialog where the user can select which RTE events trigger the current runnable or wait point.
    /// </summary>
    public class TriggerEventSelectionDialog : SelectionDialog 
    {
        public IDialogManager dialogManager;
        protected InternalBehaviourEntity editableIB;
        protected InternalBehaviourEntityWrapper editableIBWrapper;
        protected Runnable runnable;
        private WaitPoint waitPoint;

        /// <summary>
        /// Holds the chosen events across tree rebuilds, so checks survive toggling the filter,
        /// including events the filter currently hides.
        /// </summary>
        protected List<RteEvent> checkedElements;
        private SelectedEventFilter selectedEventFilter;

        private ToolStripButton untriggeredEventsOnly;

        private ThreeStateTreeNode eventRoot;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// TriggerEvents selects triggers of the runnable; WaitPointEvents limits the list to the
        /// event types a wait point can wait for and selects that wait point's triggers.
        /// </summary>
        public enum SelectedEventFilter
        {
            TriggerEvents,
            WaitPointEvents
        }

        public TriggerEventSelectionDialog(Runnable runnable, WaitPoint waitPoint, IDialogManager dialogManager,
            SelectedEventFilter selectedFilterType)
        {
            InitializeComponent();
            this.Text = EntitiesSoftwareSystemsPresentationResources.TriggerEventsSelectDialogCaption;

            // If any check fails, nothing below runs, so no filter button or tree is created and
            // the dialog opens empty.
            if (runnable == null || dialogManager == null || !(runnable.Owner is InternalBehaviourEntity))
            {
                // Quick fix for not handled exceptions
                return;
            }

            // Must come before InitTreeView, which reads the button's Checked state.
            AddFilterMenuItem();

            // Sorting makes the root's children appear by name rather than in list order.
            TreeView.Sorted = true;

            this.dialogManager = dialogManager;
            this.runnable = runnable;
            this.waitPoint = waitPoint;
            editableIB = runnable.Owner as InternalBehaviourEntity;
            selectedEventFilter = selectedFilterType;
            editableIBWrapper = new InternalBehaviourEntityWrapper(editableIB);
            // Created before InitTreeView and SetCheckedNodes, which both depend on it.
            checkedElements = new List<RteEvent>();

            InitTreeView();
            // The true argument seeds checkedElements from the runnable's or wait point's existing
            // triggers.
            SetCheckedNodes(true);

            // The handlers are attached last, once the initial checks have been applied.
            this.AfterCheck += OnTreeViewAfterCheck;
            this.BeforeCheck += OnTreeViewBeforeCheck;
        }

        /// <summary>
        /// Adds the filter menu option to the task bar
        /// <remarks>
        /// A ToolStrip seperator is required to space the button away from the open/new/etc buttons specified in the host dialog
        /// Similary, a button instead of check box is required to avoid the check from resetting on host frame actions.
        /// Settings are used to preserve the filter state between visits.
        /// </remarks>
        /// </summary>
        private void AddFilterMenuItem()
        {
            untriggeredEventsOnly = new ToolStripButton();
            untriggeredEventsOnly.CheckOnClick = true;
            untriggeredEventsOnly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            untriggeredEventsOnly.Name = "untriggeredEventsOnly";
            untriggeredEventsOnly.Size = new System.Drawing.Size(129, 22);
            untriggeredEventsOnly.Text = "Filter Events";
            untriggeredEventsOnly.ToolTipText = "Hides Events With Triggers";
            // The saved state is applied before CheckedChanged is attached, so loading it does not
            // rebuild a tree that does not exist yet.
            untriggeredEventsOnly.Checked = Properties.Settings.Default.FilterTriggeredEvents;
            untriggeredEventsOnly.CheckedChanged += untriggeredEventsOnly_CheckedChanged;

            ToolStrip.Items.Add(new ToolStripSeparator());
            ToolStrip.Items.Add(untriggeredEventsOnly);
        }

        void untriggeredEventsOnly_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.FilterTriggeredEvents = untriggeredEventsOnly.Checked;
            // The tree is cleared and rebuilt; passing false reapplies checks from checkedElements
            // instead of reloading triggers, so unsaved selections are kept.
            Nodes.Clear();
            InitTreeView();
            SetCheckedNodes(false);
        }


        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<RteEvent> SelectedEntityObjects
        {
            get
            {
                return checkedElements;
            }
        }

        private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // Level-one nodes without a Tag are the grayed events, so they cannot be checked; the
            // root has no Tag either but sits at level zero and is not blocked here.
            if (e.Node.Tag == null && e.Node.Level == 1)
            {
                e.Cancel = true;
            }
        }

        public void OnTreeViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // Nodes without an RteEvent tag, such as the root, leave the list unchanged.
            RteEvent currentRteEvent = e.Node.Tag as RteEvent;
            if (currentRteEvent != null)
            {
                if (e.Node.Checked)
                {
                    // The Contains checks keep each event in the list at most once, even when a
                    // node is checked again while checks are being reapplied.
                    if (!checkedElements.Contains(currentRteEvent))
                    {
                        checkedElements.Add(currentRteEvent);
                    }
                }
                else
                {
                    if (checkedElements.Contains(currentRteEvent))
                    {
                        checkedElements.Remove(currentRteEvent);
                    }
                }

                // In single-select mode every other checked child of the first root is unchecked
                // and removed from the list. The handler is detached during the loop so those
                // unchecks do not re-enter it.
                if (!MultipleSelect && e.Node.Tag != null && e.Node.Checked)
                {
                    this.TreeView.AfterCheck -= OnTreeViewAfterCheck;
                    foreach (TreeNode node in this.TreeView.Nodes[0].Nodes)
                    {
                        if (node != e.Node && node.Checked)
                        {
                            if (checkedElements.Contains((RteEvent)node.Tag))
                            {
                                checkedElements.Remove((RteEvent)node.Tag);
                            }
                            node.Checked = false;
                        }
                    }
                    this.TreeView.AfterCheck += OnTreeViewAfterCheck;
                }
            }
        }

        /// <summary>
        /// Same help lookup as the other selection dialogs, with a different topic number.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int topicType = 101;
            int helpContext = 730;
            int topicId = 538;

            IHelpContext context = HelpManager.CreateHelpContext(topicType, helpContext, topicId);
            if (context != null)
            {
                context.Show();
            }
        }

        public override void OnContextMenuNewClicked()
        {
            if (editableIBWrapper != null)
            {
                SelectRteEventTypeDialog selectEventTypeDialog = null;
                // Trigger mode offers every event type; wait-point mode offers only the restricted
                // set of types.
                if (selectedEventFilter == SelectedEventFilter.TriggerEvents)
                {
                    selectEventTypeDialog = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowAllEvents);
                }
                else
                {
                    selectEventTypeDialog = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowOnlyAsynchrServer_DataReceived_DataSendCompleted);
                }
                
                try
                {
                    DialogResult result = selectEventTypeDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // Creates the event inside the internal behaviour being edited; a null
                        // result leaves the tree unchanged.
                        RteEvent newEvent = InternalBehaviorDialog.CreateEventInstances(selectEventTypeDialog.SelectedItem, editableIB);
                        if (newEvent != null)
                        {
                            editableIBWrapper.AddNewRteEvent(newEvent);

                            // Calls ActivateApply because the model now holds a new event.
                            this.ActivateApply(null, null);

                            TreeNode newNode = new TreeNode();
                            if (newNode == null)
                            {
                                return;
                            }

                            // The name is copied only when CheckGetName reports true; otherwise
                            // the node stays unnamed until it is renamed after the properties
                            // dialog.
                            if ((bool)newEvent.CheckGetName())
                            {
                                newNode.Text = newEvent.Name;
                            }

                            if (newEvent.ActualImage != null)
                            {
                                int index = ImageList.Images.AddStrip(newEvent.ActualImage);
                                newNode.ImageIndex = index;
                                newNode.SelectedImageIndex = index;
                            }

                            newNode.Tag = newEvent;
                            // The node is not in the tree yet, so checking it raises no event;
                            // calling the handler directly adds the new event to checkedElements.
                            newNode.Checked = true;
                            OnTreeViewAfterCheck(this, new TreeViewEventArgs(newNode));

                            eventRoot.Nodes.Add(newNode);
                            eventRoot.ExpandAll();
                            // Clears the empty-list tooltip that InitTreeView set when the root
                            // had no children.
                            if (eventRoot.GetNodeCount(false) != 0)
                            {
                                eventRoot.ToolTipText = String.Empty;
                            }

                            // Opens the new event's properties, then refreshes the node text
                            // because the name may have changed there.
                            dialogManager.ShowDialog(newEvent);
                            newNode.Text = newEvent.Name;
                        }
                    }
                }
                finally
                {
                    // The event type dialog is disposed even if creating or showing the event
                    // throws.
                    selectEventTypeDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Edits the event behind the selected node and then refreshes the shown name; untagged or
        /// grayed nodes are ignored.
        /// </summary>
        public override void OnContextMenuPropertiesClicked()
        {
            if (SelectedNode != null)
            {
                RteEvent selectedNodeElement = SelectedNode.Tag as RteEvent;
                if (selectedNodeElement != null)
                {
                    dialogManager.ShowDialog(selectedNodeElement);

                    SelectedNode.Text = selectedNodeElement.Name;
                }
            }
        }

        protected void InitTreeView()
        {
            // The root has a null Tag, so AfterCheck ignores it.
            eventRoot = new ThreeStateTreeNode();
            eventRoot.Text = "Rte Events"; 
            eventRoot.Tag = null;

            foreach (RteEvent rteEvent in editableIB.RteEvents)
            {
                if(rteEvent == null)
                {
                    continue;
                }

                // The comparison uses exact types, so subclasses of these four event classes are
                // left out in wait-point mode.
                if (selectedEventFilter == SelectedEventFilter.WaitPointEvents)
                {
                    if (!rteEvent.GetType().Equals(typeof(AsynchronousServerCallReturnEvent)) &&
                        !rteEvent.GetType().Equals(typeof(DataReceivedEvent)) &&
                        !rteEvent.GetType().Equals(typeof(DataSendCompletedEvent)) &&
                        !rteEvent.GetType().Equals(typeof(ModeSwitchedAckEvent)))
                    {

                        continue;
                    }
                }

                ThreeStateTreeNode rteEventNode = new ThreeStateTreeNode();
                rteEventNode.Text = rteEvent.Name;
                // An event can be chosen when it has no runnable target, or, in trigger mode, when
                // it already targets this runnable. For example, an event targeting another
                // runnable is grayed in both modes, and in wait-point mode any event with a target
                // is grayed.
                if (rteEvent.RunnableTarget == null || (rteEvent.RunnableTarget == this.runnable && selectedEventFilter != SelectedEventFilter.WaitPointEvents))
                {
                    if (selectedEventFilter != SelectedEventFilter.WaitPointEvents)
                    {
                        // In trigger mode an event that any wait point of the behaviour already
                        // waits on is grayed, even if it has no target.
                        if (!EventUsedInWaitPoint(rteEvent))
                        {
                            rteEventNode.Tag = rteEvent;
                        }
                        else
                        {
                            rteEventNode.ForeColor = SystemColors.GrayText;
                        }
                    }
                    else
                    {
                        rteEventNode.Tag = rteEvent;
                    }
                }
                else
                {
                    rteEventNode.ForeColor = SystemColors.GrayText;
                }

                if (rteEvent.ActualImage != null)
                {
                    int index = ImageList.Images.AddStrip(rteEvent.ActualImage);
                    rteEventNode.ImageIndex = index;
                    rteEventNode.SelectedImageIndex = index;
                }

                // Skip event if it has trigger and the user requests it
                if (untriggeredEventsOnly.Checked == false || (untriggeredEventsOnly.Checked == true && rteEventNode.ForeColor != SystemColors.GrayText))
                    eventRoot.Nodes.Add(rteEventNode);
            }
            Nodes.Add(eventRoot);
            eventRoot.ExpandAll();
            // The tooltip explains an empty root, for example when every event is hidden by the
            // filter or by the wait-point type check.
            if(eventRoot.GetNodeCount(false) == 0)
            {
                eventRoot.ToolTipText = EntitiesSoftwareSystemsPresentationResources.TriggerNoChildNodesToolTip;
            }
        }

        /// <summary>
        /// Scans every wait point of every runnable in the event's owning internal behaviour and
        /// returns true on the first reference to this event. The cast assumes the owner is an
        /// InternalBehaviourEntity.
        /// </summary>
        private static bool EventUsedInWaitPoint(RteEvent rteEvent)
        {
            RteEvent eventInWaitPoint;

            foreach (Runnable runnable in ((InternalBehaviourEntity)rteEvent.Owner).Runnables)
            {
                foreach (WaitPoint waitPoint in runnable.WaitPoints)
                {
                    foreach (IBaseElement element in waitPoint.TriggerEvents.AliveTargets)
                    {
                        eventInWaitPoint = (RteEvent)element;
                        if (eventInWaitPoint == rteEvent)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        
        protected void SetCheckedNodes(bool initial)
        {
            // Seeding happens only on the first call. Later calls leave checkedElements as the
            // user left it and only redraw the checks.
            if (initial)
            {
                if (runnable != null && selectedEventFilter == SelectedEventFilter.TriggerEvents)
                {
                    // References with no target, or whose target is not an RteEvent, are skipped.
                    foreach (ObjectReference eventRef in runnable.TriggerEvents)
                    {
                        if (eventRef.Target != null)
                        {
                            RteEvent eventObject;
                            bool success = (bool)eventRef.TryTargetAs<RteEvent>(out eventObject);
                            if (success)
                            {
                                checkedElements.Add(eventObject);
                            }
                        }
                    }
                }
                if (waitPoint != null && selectedEventFilter == SelectedEventFilter.WaitPointEvents)
                {
                    foreach (ObjectReference eventRef in waitPoint.TriggerEvents)
                    {
                        if (eventRef.Target != null)
                        {
                            RteEvent eventObject;
                            bool success = (bool)eventRef.TryTargetAs<RteEvent>(out eventObject);
                            if (success)
                            {
                                checkedElements.Add(eventObject);
                            }
                        }
                    }
                }
            }
            {
                {
                    if (eventRoot != null)
                    {
                        int allNodes = 0, checkedNodes = 0;
                        // Only tagged nodes are checked. The rebuilt nodes start unchecked, so
                        // nothing needs clearing first.
                        foreach (ThreeStateTreeNode element in eventRoot.Nodes)
                        {
                            if (element.Tag != null)
                            {
                                RteEvent eventElement = element.Tag as RteEvent;
                                if (checkedElements.Contains(eventElement))
                                {
                                    element.Checked = true;
                                    checkedNodes++;
                                }
                            }
                        }
                        allNodes = eventRoot.GetNodeCount(false);
                        // The root is checked only when it has children and every one of them is
                        // checked. For example, three children with one grayed leave at most two
                        // checked, so 2 of 3 keeps the root unchecked.
                        if (allNodes > 0 && allNodes == checkedNodes)
                        {
                            eventRoot.Checked = true;
                        }
                    }
                }
            }
        }

        /*--------------------------------------------------------------------
         * 
         * defaults for VC#
         * 
         --------------------------------------------------------------------*/
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, then the base
            // dialog cleans up.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Turns on multiple selection, checkboxes, and the menu and tool strips; AddFilterMenuItem
        /// later adds its button to that tool strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // TriggerEventSelectionDialog 
            // 
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.MultipleSelect = true;
            this.Name = "TriggerEventSelectionDialog";
            this.ShowCheckBoxes = true;
            this.ShowMenuStrip = true;
            this.ShowToolStrip = true;
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
