using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Dialog class for creating new RTE events. This dialog is launched from the VFB context menu
    /// to create new RTE events and to set exclusive area.
    /// </summary>
    internal class RteEventDialog: ExclusiveAreaDialog
    {
        #region Member

        /// <summary>Constant for Category 2 SWC runnable.</summary>
        private const string runnableCategory = "Cat2";

        /// <summary>
        /// When true the dialog offers wait point events and greys events already used as wait
        /// points.
        /// </summary>
        private bool isWaitPoint = false;
        #endregion

        /// <summary>
        /// Initializes the RteEventDialog class. 
        /// </summary>
        public RteEventDialog()
            : base()
        {
            InitializeComponent();
            // Help context IDs for this dialog; the wait point property page uses 101, 730, 668.
            setHelpIDs(101, 730, 667);
            // The ampersand makes W the menu item's access key.
            cmnuNew.Text = "Ne&w...";
        }
        
        #region Property

        /// <summary>
        /// Gets or sets state of wait point.
        /// </summary>
        public bool IsWaitPoint
        {
            set { isWaitPoint = value; }
            get { return isWaitPoint; }
        }
        #endregion

        #region Method

        /// <summary>
       /// Opens a type dialog of RTE event to create a new RTE event.
       /// </summary>
        private void CreateNewRteEvents()
        {          
            bool isSetImage = true;
            RTEEventTypeDialog typeDialog = new RTEEventTypeDialog();
            
            // The event type list depends on the mode: wait point events, or events for the
            // runnable's category.
            if (!IsWaitPoint)
            {
                // If runnable is null outside wait point mode, no event list is loaded before the
                // type dialog opens.
                if (null != runnable)
                {
                    // Compares the category's string form with "Cat2"; any other value gets the
                    // category 1 event list.
                    if (runnable.Category.ToString()==runnableCategory)//Checking Runnable category
                    {         
                        typeDialog.Category2RteEvents();//Load RTE event for category 2.
                    }
                    else
                    {
                        typeDialog.TriggersRTEEvents();//Load RTE event for category 1.
                    }
                }
            }
            else
            {
                typeDialog.WaitPointsRTEEvents(); //Load Wait point RTE event.
            }
            DialogResult result = typeDialog.ShowDialog();
            /* Loads the RTE events which are generated from attributes or events of port-prototypes of interfaces. The selected RTE events are created and an entry is added to the treeview */
            if (result == DialogResult.OK && null != runnable)
            {
                // No event is created when runnable is not set.
                RteEvent createdRteEvent = InternalBehaviourRTEEvents.CreateEventInstances(typeDialog.SelectedItem, runnable.RunnableNamespace);
                if (null != createdRteEvent && null != RteEventList && RteEventList.CheckAdd(createdRteEvent, new EntityMessageContainer()))
                { 
                    // Only an event the list accepts gets a tree node.
                    RteEventList.Add(createdRteEvent);
                    // isSetImage is local and set to true on each call, so every created event
                    // with an image adds one more to the list.
                    if (isSetImage)
                    {
                        if (null != createdRteEvent.ActualImage) // Add an image while creating the entity.
                            this.tvwExclusiveArea.ImageList.Images.Add(createdRteEvent.ActualImage);
                        isSetImage = false;
                    }
                    // Nodes[0] is the root node from the designer resources, which must be
                    // present.
                    TreeNode node = this.tvwExclusiveArea.Nodes[0].Nodes.Add(createdRteEvent.NameGui);
                    node.Tag = createdRteEvent;
                    node.ImageIndex = 0;
                    node.StateImageIndex = 0;
                    tvwExclusiveArea.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Loads the RTE event into the treeview on the basis of runnable
        /// </summary> 
        /// <param name="rteEventList">Current list of RTE events.</param>
        private void LoadRteEvents(ArrayList rteEventList)
        {
            bool isSetImage = true;

            if (null != RteEventList)
            {
                foreach (RteEvent rteEvent in RteEventList)
                {
                    if (isSetImage)
                    {
                        if (null != rteEvent.ActualImage)
                            this.tvwExclusiveArea.ImageList.Images.Add(rteEvent.ActualImage);
                        isSetImage = false;
                    }
                    // In wait point mode timing, operation invoked, mode switch and data receive
                    // error events are left out of the tree.
                    if (!isWaitPoint || !(rteEvent is TimingEvent || rteEvent is OperationInvokedEvent || rteEvent is ModeSwitchEvent || rteEvent is DataReceiveErrorEvent))
                    {
                        TreeNode node = this.tvwExclusiveArea.Nodes[0].Nodes.Add(rteEvent.NameGui);
                        if (null != node)
                        {
                            node.Tag = rteEvent;
                            node.ImageIndex = 0;
                            node.StateImageIndex = 0;
                            /* Color the Wait Point node to non-selectable if the event is already added as wait point. */
                            if (isWaitPoint)
                            {
                                foreach (RteEvent currentRteEvent in rteEventList)
                                {
                                    // Events match on Id, not reference, so a copy of an event
                                    // already used as a wait point is still greyed.
                                    if (rteEvent.Id == currentRteEvent.Id)
                                    {
                                        node.Tag = null;
                                        node.ForeColor = SystemColors.GrayText;
                                        break;
                                    }
                                }
                            } /* Color the RTE event node to non-selectable if the target of the event is within this software components. */
                            else
                            {
                                // Events for which CheckGetRunnableTarget is true are greyed and
                                // cannot be selected.
                                if (rteEvent.CheckGetRunnableTarget())
                                {
                                    node.Tag = null;
                                    node.ForeColor = SystemColors.GrayText;
                                }
                            }
                        }
                    }
                }
                // Expands everything only when the tree holds the single root node.
                if (this.tvwExclusiveArea.Nodes.Count == 1)
                    this.tvwExclusiveArea.ExpandAll();
                this.tvwExclusiveArea.Select();
            }
        }
        #endregion

        #region MethodOverride

        /// <summary>
        ///  Handles the Click event of new button.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arg.</param>
        protected override void Btn_Click(object sender, EventArgs e)
        {
            if (sender == this.btnNew)
            {
                CreateNewRteEvents();
                UpdateContextMenu();
            }
        }

        /// <summary>
        /// Handles when ToolStrip Menu Item of context menu clicked.
        /// </summary>
        ///<param name="sender">Source of the event.</param>
        ///<param name="e">Event ToolStripItemClickedEventArgs.</param>
        protected override void CmnuExclusiveDialog_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.cmnuNew)
            {
                CreateNewRteEvents();
                UpdateContextMenu();
            }
        }        
        
        /// <summary>
        /// Called while adding or editing a RTE event to load existing events.
        /// </summary>
        /// <param name="rteEventList">The current list if RTE events.</param>
        public void LoadRteEventsTreeView(ArrayList rteEventList)
        {
            // LoadRteEvents does not check the runnable or its namespace itself, so they must be
            // checked here.
            if (null != runnable && null != runnable.RunnableNamespace)
            {
                LoadRteEvents(rteEventList);
            }
        }

        #endregion

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; if false, only unmanaged.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RteEventDialog));
            ((System.ComponentModel.ISupportInitialize)(this.pnlExclusiveAreas)).BeginInit();
            this.pnlExclusiveAreas.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            // 
            // tvwExclusiveArea
            // 
            this.tvwExclusiveArea.LineColor = System.Drawing.Color.Black;
            this.tvwExclusiveArea.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tvwExclusiveArea.Nodes")))});
            // 
            // RteEventDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RteEventDialog";
            this.Tag = "541";
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlExclusiveAreas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlExclusiveAreas)).EndInit();
            this.pnlExclusiveAreas.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
