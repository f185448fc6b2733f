using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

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
    /// Dialog class for the creation of exclusive areas. This dialog is launched from the VFB context menu 
    /// to create new exclusive area.
    /// </summary>
    internal class ExclusiveAreaDialog: BaseSelectionDialog
    {
        #region Member

        /// <summary>Constant for the root node of tree view.</summary>
        private const string exclusiveAreaText = "ExclusiveAreas";

        /// <summary>The exclusive area <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea"/> instance.</summary>
        private ExclusiveArea exclusiveArea;

        /// <summary>The Runnable <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable"/> instance.</summary>
        protected Runnable runnable;

        /// <summary>The list of RTE events.</summary>
        private IEntityList<RteEvent> rteEventList;
        #endregion

        /// <summary>
        /// Initialize ExclusiveAreaDialog class.
        /// </summary>
        public ExclusiveAreaDialog()
            : base()
        {
            // The tree view exists only after InitializeComponent, so the event wiring and button
            // state must come after it.
            InitializeComponent();
            ChangeComponentProperties();
            UpdateContextMenu();
        }

        #region Property

        /// <summary> 
        /// Set the Runnable instance.
        /// </summary>
        public Runnable RunnableInstance
        {
            set { runnable = value; }
        }

        /// <summary>
        /// Gets or sets the list of RTE events.
        /// </summary>
        public IEntityList<RteEvent> RteEventList
        {
            get { return rteEventList; }
            set { rteEventList = value; }
        }

        /// <summary>
          /// Returns the selected nodes information from the dialog.
          /// </summary>
        public ArrayList SelectedNodes
        {
            get { return tvwExclusiveArea.SelectedNodes; }
        }

        #endregion

        #region Method

        /// <summary>
        ///  Changes properties of the Designer
        /// </summary>
        protected override void ChangeComponentProperties()
        {
            // Attaches the New handler here rather than in the designer so a subclass override of
            // Btn_Click is what runs.
            this.btnNew.Click += new EventHandler(Btn_Click);
            // Double-clicking a node goes through the same check as OK, so it closes the dialog
            // only on an exclusive area node.
            tvwExclusiveArea.DoubleClickEvent += new DoubleClickDelegate(OkBtn_Click);
        }

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        protected virtual void OkBtn_Click()
        {
            // SelectedNode is null when nothing is selected, and then the dialog stays open.
            if (tvwExclusiveArea.SelectedNode != null)
            {
                // Level 0 is the root node, so the dialog closes only when a child node at level 1
                // is selected.
                if (tvwExclusiveArea.SelectedNode.Level == 1) /* Ensures, That pressing the "Ok" button has selected an exclusive area */
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }        
        
        /// <summary>
        /// Called when new button is clicked.
        /// </summary>
        ///<param name="sender">Source of the event.</param>
        ///<param name="e">Event arg.</param>
        protected virtual void Btn_Click(object sender, EventArgs e)
        {
            if (sender == this.btnNew)
            {
                AddExclusiveArea();
                UpdateContextMenu();
            }
        }

        /// <summary>
        /// Adds an exclusive area.
        /// </summary>
        private void AddExclusiveArea()
        {
            // Without a namespace or its exclusive area collection there is nowhere to add the new
            // area, so the click does nothing.
            if (null != runnable.RunnableNamespace && null != runnable.RunnableNamespace.ExclusiveAreasGui)//To Create Exclusive Area on Namespace instance
            {
                exclusiveArea = new ExclusiveArea(runnable.RunnableNamespace);

                // CheckAdd may refuse the new area, and then it is neither added to the collection
                // nor shown in the tree.
                if (runnable.RunnableNamespace.ExclusiveAreasGui.CheckAdd(exclusiveArea))
                {
                    runnable.RunnableNamespace.ExclusiveAreasGui.Add(exclusiveArea);

                    // An image is appended to the list, but every node uses index 0, so only the
                    // first image added is ever shown.
                    if (null != exclusiveArea.ActualImage)
                        this.tvwExclusiveArea.ImageList.Images.Add(exclusiveArea.ActualImage);

                    // Nodes[0] is the root added by LoadTreeView, so that method must run before
                    // an area is added.
                    TreeNode node = this.tvwExclusiveArea.Nodes[0].Nodes.Add(exclusiveArea.Name);
                    if (null != node)
                    {
                        node.Tag = exclusiveArea;
                        node.ImageIndex = 0;
                        node.StateImageIndex = 0;                       
                        // Selecting the new node lets OK accept it straight away.
                        tvwExclusiveArea.SelectedNode = node;//Selecting the node as selected by default.
                    }
                }
            }          
        }       
       
        /// <summary>
        /// Updates the context menu.
        /// </summary>
        protected void UpdateContextMenu()
        {
            // Both entry points for creating an area are re-enabled on each call and never
            // disabled here.
            this.cmnuNew.Enabled = true;
            this.btnNew.Enabled = true;
        }

        /// <summary>
        /// ToolStrip Menu Item of context menu clicked.
        /// </summary>
        ///<param name="sender">Source of the event.</param>
        ///<param name="e">Event ToolStripItemClickedEventArgs.</param>
        protected virtual void CmnuExclusiveDialog_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.cmnuNew)
            {
                AddExclusiveArea();
                UpdateContextMenu();
            }                 
        } 

        /// <summary>
        /// Stops the user from being able to minimize or maximize the designer window.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arg.</param>
        private void ExclusiveAreaDialog_Load(object sender, System.EventArgs e)
        {            
            // Removes the window menu once the handle exists, so the dialog cannot be minimized or
            // maximized.
            torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.SystemMenu.RemoveMenu(this.Handle);
        }

        /// <summary>
        /// Loads exclusive area information on tree view.
        /// </summary>
        /// <param name="exclusiveAreaList">List of exclusive areas.</param>
        public void LoadTreeView(ArrayList exclusiveAreaList)
        {
            // Only the first area's image is added to the list, since all nodes share image index
            // 0.
            bool isSetImage = true;

            // Each call adds another root node, so this method should run once per dialog.
            TreeNode treeNodeParent = this.tvwExclusiveArea.Nodes.Add(exclusiveAreaText);
            // The root's Tag is a string, not an ExclusiveArea, which tells it apart from area
            // nodes.
            treeNodeParent.Tag = exclusiveAreaText;
            treeNodeParent.Expand();
            // With no namespace only the empty root is shown; runnable itself must not be null.
            if (null != runnable.RunnableNamespace)//To fill tree view with existing exclusive area.
            {
                foreach (ExclusiveArea currentExclusiveArea in runnable.RunnableNamespace.ExclusiveAreasGui)
                {
                    if (isSetImage)
                    {
                        if (null != currentExclusiveArea.ActualImage)
                            this.tvwExclusiveArea.ImageList.Images.Add(currentExclusiveArea.ActualImage);
                        isSetImage = false;
                    }

                    TreeNode node = treeNodeParent.Nodes.Add(currentExclusiveArea.NameGui);
                    if (null != node)
                    {
                        node.Tag = currentExclusiveArea;
                        node.ImageIndex = 0;
                        node.StateImageIndex = 0;
                        // Areas already in the passed list are shown grey and get a null Tag, so
                        // they cannot be picked again.
                        if (exclusiveAreaList.Contains(currentExclusiveArea))
                        {
                            node.Tag = null;
                            node.ForeColor = SystemColors.GrayText;
                        }
                    }
                }
                // Gives the tree the focus so the keyboard works at once.
                this.tvwExclusiveArea.Select();
            }
        }     
        #endregion

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Methods of panel control.
        /// </summary>
        protected PanelControl pnlExclusiveAreas;
        
        /// <summary>
        /// Control for creating new exclusive area.
        /// </summary>
        protected System.Windows.Forms.Button btnNew;
        
        /// <summary>
        /// Control for selecting existing exclusive area or creating new exclusive area.
        /// </summary>
        protected SelectionRetainedTreeView tvwExclusiveArea;

        /// <summary>
        /// Image List.
        /// </summary>
        protected ImageList exclusiveAreaImages;
        
        /// <summary>
        /// Menu item for create new exclusive area from context menu.
        /// </summary>
        protected System.Windows.Forms.ToolStripMenuItem cmnuNew;
        
        /// <summary>
        /// Context menu on exclusive area dialog.
        /// </summary>
        protected System.Windows.Forms.ContextMenuStrip cmnuExclusiveDialog;
       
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExclusiveAreaDialog));
            this.cmnuExclusiveDialog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.exclusiveAreaImages = new System.Windows.Forms.ImageList(this.components);
            this.pnlExclusiveAreas = new DevExpress.XtraEditors.PanelControl();
            this.btnNew = new System.Windows.Forms.Button();
            this.tvwExclusiveArea = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.SelectionRetainedTreeView(this.components);
            this.cmnuExclusiveDialog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExclusiveAreas)).BeginInit();
            this.pnlExclusiveAreas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwExclusiveArea)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            // 
            // cmnuExclusiveDialog
            // 
            this.cmnuExclusiveDialog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew});
            this.cmnuExclusiveDialog.Name = "cmnuExclusiveDialog";
            this.cmnuExclusiveDialog.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuExclusiveDialog, "cmnuExclusiveDialog");
            this.cmnuExclusiveDialog.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmnuExclusiveDialog_ItemClicked);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            resources.ApplyResources(this.cmnuNew, "cmnuNew");
            // 
            // exclusiveAreaImages
            // 
            this.exclusiveAreaImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.exclusiveAreaImages, "exclusiveAreaImages");
            this.exclusiveAreaImages.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // pnlExclusiveAreas
            // 
            resources.ApplyResources(this.pnlExclusiveAreas, "pnlExclusiveAreas");
            this.pnlExclusiveAreas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlExclusiveAreas.Controls.Add(this.btnNew);
            this.pnlExclusiveAreas.Controls.Add(this.tvwExclusiveArea);
            this.pnlExclusiveAreas.Name = "pnlExclusiveAreas";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            // 
            // tvwExclusiveArea
            // 
            resources.ApplyResources(this.tvwExclusiveArea, "tvwExclusiveArea");
            this.tvwExclusiveArea.CheckedNodes = null;
            this.tvwExclusiveArea.ContextMenuStrip = this.cmnuExclusiveDialog;
            this.tvwExclusiveArea.DoubleClickEvent = null;
            this.tvwExclusiveArea.ImageList = this.exclusiveAreaImages;
            this.tvwExclusiveArea.MultipleSelect = true;
            this.tvwExclusiveArea.Name = "tvwExclusiveArea";
            this.tvwExclusiveArea.SelectedNodes = null;
            // 
            // ExclusiveAreaDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlExclusiveAreas);
            this.Name = "ExclusiveAreaDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Tag = "540";
            this.Load += new System.EventHandler(ExclusiveAreaDialog_Load);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlExclusiveAreas, 0);
            this.cmnuExclusiveDialog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlExclusiveAreas)).EndInit();
            this.pnlExclusiveAreas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwExclusiveArea)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
