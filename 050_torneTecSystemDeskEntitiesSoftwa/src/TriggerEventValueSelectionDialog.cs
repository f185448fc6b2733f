using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Dialog for adding or removing triggered events;
  /// either in the triggered events view of the internal behaviour editor or 
  /// in the triggered events view of the wait point editor.
  /// </summary>
  public class TriggerEventValueSelectionDialog : SelectionDialog
  {
    #region static fields

    /// <summary>
    /// Determines the event filter.
    /// </summary>
    public enum SelectedEventFilter
    {
      /// <summary>
      /// Determines the filter of internal behaviour.
      /// </summary>
      TriggerEvents = 0,
      /// <summary>
      /// Determines the filter of wait points.
      /// </summary>
      WaitPointEvents = 1
    };

    #endregion
    #region public fields

    /// <summary>
    /// Reference to the window manager
    /// </summary>
    public IDialogManager dialogManager;
    #endregion

    #region protected fields

    /// <summary>
    /// Wrapper of the internally edited internal behaviour.
    /// </summary>
    protected InternalBehaviourEntityValue editableIB;
    /// <summary>
    /// Wrapper of the internally edited copy of the current(edited) internal behaviour.
    /// This wrapper grants convenient access to the commands to check-in and check-out the working copy.
    /// </summary>
    protected InternalBehaviourEntityValueWrapper editableIBWrapper;

    /// <summary>
    /// Runnable that is currently edited.
    /// </summary>
    protected RunnableValue runnable;

    /// <summary>
    /// Wait point, which is edited.
    /// </summary>
    private WaitPointValue waitPoint;

    /// <summary>
    /// List of checked objects. 
    /// This list has to be updated when an item of the tree view is checked.
    /// </summary>
    protected List<RteEventValue> checkedElements;

    /// <summary>
    /// Flag, which determines which events should be shown.
    /// </summary>
    private SelectedEventFilter selectedEventFilter;

    /// <summary>
    /// Event filter, which determines that all events or only those t
    /// hat having no assigned trigger shall be shown.
    /// </summary>
    private ToolStripButton untriggeredEventsOnly;

    /// <summary>
    /// Tree view node, containing events.
    /// </summary>
    private ThreeStateTreeNode eventRoot;

    #endregion

    #region private fields
    /// <summary>
    /// Components container for the controls and components of this dialog
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion

    #region public methods


    /// <summary>
    /// Initializes a new instance of the <see cref="TriggerEventValueSelectionDialog"/> class for the given internal behaviour runnable.
    /// </summary>
    /// <param name="runnable">The entity runnable for which the dialog shall be shown.</param>
    /// <param name="waitPoint"> wait point, which is edited.</param>
    /// <param name="dialogManager">Reference to the dialog manager, which is used to show the properties dialog of the created triggered events.</param>
    /// <param name="selectedFilterType">Determines the event filter type. 
    ///<para>If SelectedEventFilter == SelectedEventFilter.TriggerEvents,</para> only the events, which may be used as triggers, for the <paramref name="runnable"/>.
    /// <para>If SelectedEventFilter == SelectedEventFilter.WaitPointEvents,</para> only the events, which may be used as triggers, for the <paramref name="waitPoint"/>.</param>
    public TriggerEventValueSelectionDialog(RunnableValue runnable,  WaitPointValue waitPoint, IDialogManager dialogManager, SelectedEventFilter selectedFilterType)
    {
      InitializeComponent();

      Text = EntitiesSoftwareSystemsPresentationResources.TriggerEventsSelectDialogCaption;

      // With a missing runnable, a missing dialog manager or a runnable not owned by an internal
      // behaviour, the dialog stays empty: no filter button, no tree, no handlers, and
      // checkedElements and editableIBWrapper stay null.
      if (runnable == null || dialogManager == null || !((runnable.Owner) is InternalBehaviourEntityValue))
      {
        return;
      }

      AddFilterMenuItem();

      TreeView.Sorted = true;

      this.dialogManager = dialogManager;
      this.runnable = runnable;
      this.waitPoint = waitPoint;
      editableIB = runnable.Owner as InternalBehaviourEntityValue;
      selectedEventFilter = selectedFilterType;
      // The wrapper is produced by an explicit conversion from the entity value and is what
      // OnContextMenuNewClicked uses to add new events.
      editableIBWrapper = (InternalBehaviourEntityValueWrapper)editableIB;
      checkedElements = new List<RteEventValue>();
      InitTreeView();
      // True loads the current trigger references of the runnable or wait point into
      // checkedElements before the nodes are checked.
      SetCheckedNodes(true);
      // The handlers are attached only after the initial checks are set, so those checks are not
      // reported back into checkedElements a second time.
      AfterCheck += new TreeViewEventHandler(OnTreeViewAfterCheck);
      BeforeCheck += new TreeViewCancelEventHandler(OnTreeViewBeforeCheck);
    }

    /// <summary>
    /// Adds item to the context menu/ tool strip.
    /// </summary>
    private void AddFilterMenuItem()
    {
      this.untriggeredEventsOnly = new System.Windows.Forms.ToolStripButton();
      this.untriggeredEventsOnly.CheckOnClick = true;
      this.untriggeredEventsOnly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.untriggeredEventsOnly.Name = "untriggeredEventsOnly";
      this.untriggeredEventsOnly.Size = new System.Drawing.Size(129, 22);
      this.untriggeredEventsOnly.Text = "Filter Events";
      this.untriggeredEventsOnly.ToolTipText = "Hides Events With Triggers";
      // The filter state is read from and written back to the user settings, so it persists
      // between dialog openings.
      this.untriggeredEventsOnly.Checked = Settings.Default.FilterTriggeredEvents;
      this.untriggeredEventsOnly.CheckedChanged += new System.EventHandler(untriggeredEventsOnly_CheckedChanged);

      this.ToolStrip.Items.Add(new ToolStripSeparator());
      this.ToolStrip.Items.Add(this.untriggeredEventsOnly);
    }

    /// <summary>
    /// Updates the settings, when the event filter is toggled.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void untriggeredEventsOnly_CheckedChanged(object sender, System.EventArgs e)
    {
      Settings.Default.FilterTriggeredEvents = this.untriggeredEventsOnly.Checked;

      // The tree is rebuilt from scratch, and false keeps checkedElements as it is so the user's
      // unsaved selection survives the filter toggle.
      Nodes.Clear();
      InitTreeView();
      SetCheckedNodes(false);
    }

    #region Accessing the selected elements

    /// <summary>
    /// List of modified and newly created(selected) triggered events.
    /// </summary>
    public List<RteEventValue> SelectedEntityObjects    
    {
      get { return checkedElements; }
    }
    #endregion

    #region Checking of tree view items

    /// <summary>
    /// Prevents checking of event nodes that carry no selectable event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.TreeViewCancelEventArgs"/> instance containing the event data.</param>
    private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
    {
      if (e.Node == null) return;
      
      // Level-1 nodes without a Tag are greyed events; cancelling here keeps them from ever being
      // checked.
      if (e.Node.Tag == null && e.Node.Level == 1)
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Updates the list of checked events when a node is checked or unchecked.
    /// </summary>
    /// <param name="sender">The source of the TreeView AfterCheck event.</param>
    /// <param name="e">A TreeViewEventArgs that contains the event data.</param>
    public void OnTreeViewAfterCheck(object sender, TreeViewEventArgs e)
    {

      if (e.Node == null)
        return;

      RteEventValue eventValue = e.Node.Tag as RteEventValue;
      if (eventValue != null)
      {
        if (e.Node.Checked == true)
        {
          if (!checkedElements.Contains(eventValue))
          {
            checkedElements.Add(eventValue);
          }
        }
        else if (checkedElements.Contains(eventValue))
        {
          checkedElements.Remove(eventValue);
        }

        // In single-select mode checking one event unchecks all other events, so checkedElements
        // holds at most the event just checked.
        if (MultipleSelect == false && e.Node.Tag != null)
        {
          if (e.Node.Checked == true)
          {
            // Unhooking the handler while clearing the other nodes keeps each programmatic uncheck
            // from re-entering this method; the handler is added back afterwards so later user
            // clicks are still tracked.
            TreeView.AfterCheck -= new TreeViewEventHandler(OnTreeViewAfterCheck);
            // Only children of the first root node are scanned, which is the single event root
            // built by InitTreeView.
            foreach (TreeNode node in TreeView.Nodes[0].Nodes)
            {
              if (node != e.Node)
              {

                if (node.Checked == true)
                {
                  // Every checked sibling is assumed to carry an RteEventValue Tag; the cast
                  // throws if a checked node has another Tag type.
                  if (checkedElements.Contains((RteEventValue)node.Tag))
                  {
                    checkedElements.Remove((RteEventValue)node.Tag);
                  }
                  node.Checked = false;
                }

              }
            }
            TreeView.AfterCheck += new TreeViewEventHandler(OnTreeViewAfterCheck);
          }
        }
      }

    }

    #endregion

    #region Handling of the actions

    /// <summary>
    /// Override to display the help topic of the dialog.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Additional event parameters.</param>
    public override void OnButtonHelpClicked(Object sender, EventArgs e)
    {
      const int HelpScopeType = 101;  // HelpScopeType: Manage SystemDesk
      const int dHelpScopeTopic = 730;  // Topic from dHelpScopeManageSd.hm: Select Entities
      const int dHelpWindowId = 538;  // Help window from dHelpWinManageSD.hm :"Select Entities"
      IHelpContext helpContext = HelpManager.CreateHelpContext(HelpScopeType, dHelpScopeTopic, dHelpWindowId);
      if (helpContext != null)
      {
        helpContext.Show();
      }
    }
    /// <summary>
    /// Override to create a new event.
    /// </summary>
    public override void OnContextMenuNewClicked()
    {

      if (editableIBWrapper != null)
      {
        SelectRteEventTypeDialog dlg = null;
        if (selectedEventFilter == SelectedEventFilter.TriggerEvents)
        {
          dlg = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowAllEvents);
        }
        else
        {
          // Wait points only accept the event types this restricted dialog offers, matching the
          // filter in InitTreeView.
          dlg = new SelectRteEventTypeDialog(SelectRteEventTypeDialog.GuiTypes.ShowOnlyAsynchrServer_DataReceived_DataSendCompleted);
        }
        using (dlg)
        {
          DialogResult result = dlg.ShowDialog();
          if (result == DialogResult.OK)
          {
            RteEventValue evt = InternalBehaviorValueDialog.CreateEventInstances(dlg.SelectedItem, editableIB);
            if (evt == null)
            {
              return;
            }

            editableIBWrapper.AddNewRteEvent(evt);

            // The new event already lives in the edited internal behaviour, so Apply is enabled
            // even before the user confirms the selection.
            ActivateApply(null, null);

            TreeNode newNode = new TreeNode();
            if (newNode == null)
            {
              return;
            }

            if (evt.CheckGetName())
            {
              newNode.Text = evt.Name;
            }

            if (evt.ActualImage != null)
            {
              // AddStrip appends the image and returns its index; every created event adds another
              // copy to the image list.
              int index = ImageList.Images.AddStrip(evt.ActualImage);
              newNode.ImageIndex = index;
              newNode.SelectedImageIndex = index;
            }

            newNode.Tag = evt;
            newNode.Checked = true;
            // The handler is called by hand because the node is not yet in the tree, so setting
            // Checked raises no AfterCheck; this adds the new event to checkedElements.
            OnTreeViewAfterCheck(this, new TreeViewEventArgs(newNode));

            eventRoot.Nodes.Add(newNode);
            eventRoot.ExpandAll();
            // The tooltip set for an empty tree by InitTreeView is removed once the first event
            // has been added.
            if (eventRoot.GetNodeCount(false) != 0)
            {
              eventRoot.ToolTipText = String.Empty;
            }

            // The property dialog is shown after the node is added and checked, so the event stays
            // selected even if the user edits or cancels here.
            dialogManager.ShowDialog(evt);

            // Update name of the node, since it may have changed when the renaming of the event
            // failed in the events name dialog.
            newNode.Text = evt.Name;
          }
        }
      }
    }

    /// <summary>
    /// Override to edit the properties the selected event.
    /// </summary>
    public override void OnContextMenuPropertiesClicked()
    {
      if (SelectedNode != null)
      {
        NamedEntity namedEntity = SelectedNode.Tag as NamedEntity;
        if (namedEntity != null)
        {
          dialogManager.ShowDialog(namedEntity);
          // The name is read again because the property dialog may have renamed the entity.
          SelectedNode.Text = namedEntity.Name;
        }
      }
    }

    #endregion

    #endregion

    #region protected methods


    #region TreeView helper methods

    /// <summary>
    /// Initializes the tree view.
    /// </summary>
    protected void InitTreeView()
    {
      eventRoot = new ThreeStateTreeNode();
      eventRoot.Text = "Rte Events";
      // Keeping the root's Tag null lets OnTreeViewBeforeCheck and SetCheckedNodes treat it as a
      // non-event node; only level-1 nodes are blocked from checking, so the root itself can still
      // be checked by the user.
      eventRoot.Tag = null;   ///< Needed for prevent this element from being checkble.
        foreach (RteEventValue item in editableIB.RteEvents)
        {
          if (item != null)
          {
            // In wait point mode only these four event types are listed; in trigger mode every
            // non-null event is listed.
            if (selectedEventFilter == SelectedEventFilter.TriggerEvents
              || item.GetType().Equals(typeof(AsynchronousServerCallReturnEventValue))
              || item.GetType().Equals(typeof(DataReceivedEventValue))
              || item.GetType().Equals(typeof(DataSendCompletedEventValue))
              || item.GetType().Equals(typeof(ModeSwitchedAckEventValue)))

            {
              // Create the node.
              ThreeStateTreeNode node = new ThreeStateTreeNode();


              // Sets the text of the node tree node to the entity name.
              node.Text = item.Name;

              //If the runnable owner of the RTE Event is a runnable, it would be assigned to another one. In this coase the color will be changed.
              if (item.RunnableValue != null && (item.RunnableValue != runnable || selectedEventFilter == SelectedEventFilter.WaitPointEvents) )
              {
                // A greyed node keeps a null Tag, so OnTreeViewBeforeCheck cancels checking it; in
                // wait point mode any event already bound to a runnable is greyed, even the edited
                // runnable.
                node.ForeColor = System.Drawing.SystemColors.GrayText;
              }
              else if (selectedEventFilter != SelectedEventFilter.WaitPointEvents)
              {
                // In trigger mode an event that is free of other runnables but already used by a
                // wait point is shown greyed and without a Tag, so it cannot be checked as a
                // runnable trigger.
                if (!EventUsedInWaitPoint(item))
                {
                  node.Tag = item;
                }
                else
                {
                  node.ForeColor = System.Drawing.SystemColors.GrayText;
                }
              }
              else
              {
                node.Tag = item;
              }

              // Set the image of the node.
              if (item.ActualImage != null)
              {
                int imageIndex = ImageList.Images.AddStrip(item.ActualImage);

                node.ImageIndex = imageIndex;
                node.SelectedImageIndex = imageIndex;
              }

              // The filter button hides exactly the greyed nodes; the test relies on ForeColor
              // being GrayText only for nodes left without a Tag.
              if (!(this.untriggeredEventsOnly.Checked && node.ForeColor == System.Drawing.SystemColors.GrayText))
              {
                // Add this node to the list of element nodes.
                eventRoot.Nodes.Add(node);
              }
            }
          }
        }
      

      Nodes.Add(eventRoot);
      eventRoot.ExpandAll();
      if (eventRoot.GetNodeCount(false) == 0)
      {
        eventRoot.ToolTipText = EntitiesSoftwareSystemsPresentationResources.TriggerNoChildNodesToolTip;
      }
    }

    /// <summary>
    /// Searches in wait point for the given rte event.
    /// </summary>
    /// <param name="rteEvent">The rte event which should be searched.</param>
    /// <returns>Returns true , if the event is found.</returns>
    private static bool EventUsedInWaitPoint(RteEventValue rteEvent)
    {
      // The cast assumes every event is owned by an internal behaviour; the search covers the wait
      // points of all its runnables, not only the edited one.
      foreach (RunnableValue runnable in ((InternalBehaviourEntityValue)rteEvent.Owner).Runnables)
      {
        foreach (WaitPointValue waitPoint in runnable.WaitPoints)
        {
          foreach (RteEventValue alreadyAssignedEvent in waitPoint.TriggerEvents.AliveTargets)
          {
            if (alreadyAssignedEvent == rteEvent)
            {
              return true;
            }
          }
        }
      }
      return false;
    }


    /// <summary>
    /// Set checked boxes to selected tree view item.
    /// </summary>
    protected void SetCheckedNodes(bool initial)
    {
      if (initial == true)
      {
        if (runnable != null && (selectedEventFilter == SelectedEventFilter.TriggerEvents))
        {
          foreach (ObjectReference objRef in runnable.TriggerEvents)
          {
            RteEventValue setEventValue;
            // Dead references and targets that are not RTE events are skipped.
            if (objRef.Target != null && objRef.TryTargetAs<RteEventValue>(out setEventValue))
            {
              checkedElements.Add(setEventValue);
            }
          }
        }

        if (waitPoint != null && selectedEventFilter == SelectedEventFilter.WaitPointEvents)
        {
          foreach (ObjectReference objRef in waitPoint.TriggerEvents)
          {
            RteEventValue setEventValue;
            if (objRef.Target != null && objRef.TryTargetAs<RteEventValue>(out setEventValue))
            {
              checkedElements.Add(setEventValue);
            }
          }
        }
      }

      if (eventRoot != null)
      {
        int nodeCount = 0;
        int checkedNodeCount = 0;
        // Hidden or greyed events are not in the tree, so their entries in checkedElements stay
        // selected without a visible check box.
        foreach (ThreeStateTreeNode selectablenode in eventRoot.Nodes)
        {
          if (selectablenode.Tag != null)
          {
            RteEventValue eventToSearchFor = selectablenode.Tag as RteEventValue;
            if (checkedElements.Contains(eventToSearchFor))
            {
              {
                selectablenode.Checked = true;
                checkedNodeCount++;
              }
            }
          }
        }
        nodeCount = eventRoot.GetNodeCount(false);
        // The root is shown checked only when every child is checked; with no children it stays
        // unchecked, because zero checked of zero nodes would otherwise count as all.
        if (nodeCount > 0 && nodeCount == checkedNodeCount)
        {
          eventRoot.Checked = true;

        }
      }
    }

    #endregion
    #endregion

    #region Cleanup
    /// <summary>
    /// Clean up used resources.
    /// </summary>
    /// <param name="disposing">True: Clean up managed and unmanaged resources. If false only unmanaged resources should be removed.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Automatically generated windows form code
    /// <summary>
    /// Initializes the components.
    /// <para>Important: Don't modify this code. It could be overwritten anytime!</para>
    /// </summary>
    private void InitializeComponent()
    {
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // TriggerEventValueSelectionDialog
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
