using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This dialog is used to allow selection of Scaling Type.
    /// </summary>
    internal class ScalingSelectionDialog : PropertiesBaseControlScalingType
    {
        /// <summary>
        /// This is the node to select after loading. It is set by LoadFolder,
        /// InitializeLocalScaling or the DataObjects setter, and later by AfterSelect.
        /// </summary>
        private TreeNode selectedNode;
        /// <summary>
        /// This is the folder that New adds to. Only selecting a library folder node, or loading
        /// the library, sets it.
        /// </summary>
        private LibraryFolder projectLibraryFolder;
        private Datatype.ScalingType.ScalingSelection scalingSelection;
        private SplitContainer scalingContainer;
        private System.ComponentModel.IContainer components = null;
        private TreeView tvwscaling;
        private ScalingPropertyDialog scalingPropertyDialog;
        private ContextMenuStrip cmnuScaling;
        private ToolStripMenuItem cmnuNew;
        
       

        /// <summary>
        /// Initializes an instance of ScalingSelectionDialog.
        /// </summary>
        public ScalingSelectionDialog()
        {
            // The designer creates two root nodes, ProjectLibrary at index 0 and Local Scaling at
            // index 1. Later code reads them by those indexes, and None is appended at index 2.
            InitializeComponent();

            // Expands all the nodes expanded
            this.tvwscaling.ExpandAll();

            // Sets Right click context menu to LocalScaling Node
            this.tvwscaling.Nodes[0].ContextMenuStrip = this.cmnuScaling;

            // New stays enabled until the first selection. cmnuNew_Click still returns when no
            // folder or node is set.
            this.cmnuNew.Enabled = true;
            this.cmnuNew.Click += new EventHandler(cmnuNew_Click);
            this.tvwscaling.MouseClick += new MouseEventHandler(tvwscaling_MouseClick);
        }
        #region Event handlers
        private void editableScalingType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the AfterSelect event for the tvwscaling TreeView.
        /// </summary>
        private void tvwscaling_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //If node is null then return
            if (e.Node == null)
            {
                return;
            }

            // New is disabled by default, and only a library folder selection turns it back on.
            cmnuNew.Enabled = false;
            selectedNode = e.Node;

            //If user selects World node,disable New menu item
            //and reset the ScalingSelectionDialog controls as  None is selected.
            if (e.Node.Parent == null && e.Node.Tag == null)
            {
                cmnuNew.Enabled = false;
                editableEntity = null;
                this.EnableDialog(false);
            }

            //If user selects Library node,enable New menu item
            //and reset the ScalingSelectionDialog controls as  None is selected(same as for World) 
            //since no identical objects exists.
            if (selectedNode.Tag is Projects.LibraryFolder)
            {
                cmnuNew.Visible = true;
                cmnuNew.Enabled = true;
                editableEntity = null;
                this.EnableDialog(false);
                projectLibraryFolder = selectedNode.Tag as LibraryFolder;
            }

            //If user selects Scaling Type ,then show the corresponding properties
            //in ScalingSelectionDialog with appropriate controls enabled/disabled.
            if (selectedNode.Tag is Datatype.ScalingType)
            {
                cmnuNew.Visible = false;
                // A scaling selection whose part is read-only locks both the tree and the property
                // pages, so no other entry can be picked.
                if (this.scalingSelection != null && this.scalingSelection.SelectedPart != null && !this.scalingSelection.SelectedPart.IsWriteable)
                {
                    this.tvwscaling.Enabled = false;
                    EnableDialog(false);
                }
                else
                {
                    this.tvwscaling.Enabled = true;
                    EnableDialog(true);
                }

                editableEntity = selectedNode.Tag as Datatype.ScalingType;
                List<object> list = new List<object>();
                list.Add(this.editableEntity);
                this.scalingPropertyDialog.DataObjects = list;
                // This raises DataChanged with a null EventArgs on every scaling type selection,
                // even when nothing has been edited.
                this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// Handles mouseclick event for TreeView
        /// </summary>
        /// <remarks>
        /// Adds Support for Right click
        /// </remarks>
        private void tvwscaling_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click also selects the node under the cursor, so the context menu acts on that
            // node rather than on the earlier selection.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode curNode = this.tvwscaling.GetNodeAt(e.X, e.Y);
                if (curNode != null)
                {
                    this.tvwscaling.SelectedNode = curNode;
                    // The handler is called directly because setting SelectedNode does not raise
                    // AfterSelect when the node is already selected.
                    tvwscaling_AfterSelect(sender, new TreeViewEventArgs(curNode));
                }
            }
        }

        #region ContextMenu Event Handlers

        private void cmnuNew_Click(object sender, EventArgs e)
        {
            // New does nothing until a library folder node has been selected.
            if (projectLibraryFolder == null || selectedNode == null)
            {
                return;
            }
            Datatype.ScalingType newScalingType = Datatype.ScalingType.CreateNewScalingType(this.projectLibraryFolder);
            if (newScalingType != null)
            {
                newScalingType.PropertyChanged += editableScalingType_PropertyChanged;
                TreeNode newNode = new TreeNode(newScalingType.Name);
                newNode.ContextMenuStrip = this.cmnuScaling;
                newNode.Tag = newScalingType;
                // The type is added to the folder's model and to the tree node, so both stay in
                // step.
                this.projectLibraryFolder.ScalingTypes.Add(newScalingType);
                this.selectedNode.Nodes.Add(newNode);
            }
        }

        private void cmnuDelete_Click(object sender, EventArgs e)
        {
            // Root nodes cannot be deleted.
            if (this.tvwscaling.SelectedNode.Parent == null) return;
            if ((this.tvwscaling.SelectedNode.Tag != null) && this.projectLibraryFolder != null)
            {
                this.projectLibraryFolder.ScalingTypes.Remove(this.tvwscaling.SelectedNode.Tag as Datatype.ScalingType);
                (this.tvwscaling.SelectedNode.Tag as Datatype.ScalingType).Delete();
                this.tvwscaling.SelectedNode.Parent.Nodes.Remove(this.tvwscaling.SelectedNode);
            }
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// This returns the first scaling type found in the folder, or the first one in its
        /// subfolders, or null if there is none. A subfolder without any scaling type in its subtree
        /// does not stop the search; the sibling folders after it are looked at.
        /// </summary>
        protected Datatype.ScalingType GetOneInterfaceType(LibraryFolder libraryFolder)
        {
            if (libraryFolder == null) return null;

            if (libraryFolder.ScalingTypes.Count > 0)
            {
                return libraryFolder.ScalingTypes[0];
            }
            else foreach (LibraryFolder childFolder in libraryFolder.ChildLibraryFolders)
                {
                    if (childFolder.ChildLibraryFolders.Count > 0)
                    {
                        Datatype.ScalingType found = GetOneInterfaceType(childFolder);
                        if (found != null) return found;
                    }
                    else if (childFolder.ScalingTypes.Count > 0)
                    {
                        return childFolder.ScalingTypes[0];
                    }
                }
            return null;
        }
        /// <summary>
        /// Iterates the library folder and its sub folders and adds the child scaling types 
        /// to TreeView control hierarchically.
        /// </summary>
        private TreeNode LoadFolder(LibraryFolder libraryFolder, TreeNode rootNode)
        {
            TreeNode folderNode = new TreeNode(libraryFolder.NameGui);

            folderNode.Tag = libraryFolder;
            folderNode.ContextMenuStrip = this.cmnuScaling;
            // The node is only attached once the folder is known to contain some scaling type, so
            // empty folders never appear. A null return does not stop the caller.
            if (GetOneInterfaceType(libraryFolder) == null) return null;
            rootNode.Nodes.Add(folderNode);
            //call the subFolders loading
            foreach (LibraryFolder childLibraryFolder in libraryFolder.ChildLibraryFolders)
            {
                LoadFolder(childLibraryFolder, folderNode);
            }

            //load the scaling types into TreeView
            foreach (Datatype.ScalingType scalingType in libraryFolder.ScalingTypes)
            {
                TreeNode interfaceNode = new TreeNode(scalingType.NameGui);
                interfaceNode.Tag = scalingType;
                interfaceNode.ContextMenuStrip = this.cmnuScaling;
                folderNode.Nodes.Add(interfaceNode);
                // The node for the entity being edited is remembered so that it can be selected
                // after loading.
                if (scalingType == editableEntity) this.selectedNode = interfaceNode;
            }
            return folderNode;
        }

        /// <summary>
        /// Initializes Project Library scalings
        /// </summary>
        private void InitializeLibraryScaling()
        {
            //If edit scaling is null then return
            if (this.editableEntity == null) return;


             //Get the content of project library
            this.projectLibraryFolder = null;
            // Any exception while reading the project library is treated as having no library, and
            // the tree keeps only its fixed nodes.
            try
            {
                this.projectLibraryFolder = Project.RootProject.ProjectLibrary;
            }
            catch (Exception)
            { }
            if (this.projectLibraryFolder == null) return;
            //load the scaling types of project library
            LoadFolder(this.projectLibraryFolder, this.tvwscaling.Nodes[0]);
            // The folder node replaces the ProjectLibrary placeholder at index 0, so the library's
            // root folder becomes the first root node. If nothing was loaded, the placeholder
            // stands for the library itself.
            if (this.tvwscaling.Nodes[0].Nodes.Count > 0)
            {
                this.tvwscaling.Nodes[0] = this.tvwscaling.Nodes[0].Nodes[0];
            }
            else
            {
                this.tvwscaling.Nodes[0].Tag = this.projectLibraryFolder;
            }
            tvwscaling.ExpandAll();
        }


        /// <summary>
        /// Initializes local scalings
        /// </summary>
        private void InitializeLocalScaling()
        {
            //If edit scaling is null then return
            if (this.editableEntity == null) return;


            //If the editable scaling is not owned by a library folder, it is the local scaling;
            //otherwise a new pseudo scaling is assigned to the local scaling node
            if (!this.editableEntity.CheckGetOwningLibraryFolder())
            {
                // An entity that no library folder owns is the local scaling itself, so the Local
                // node edits it directly.
                this.tvwscaling.Nodes[1].Tag = this.editableEntity;
            }
            else
            {
                // When the entity comes from the library, the Local node gets a new, separate
                // scaling so that it can be chosen as a fresh local type.
                Datatype.ScalingType scaling = new Datatype.ScalingType(EntitiesSoftwareSystemsPresentationResources.LocalScaling);
                this.tvwscaling.Nodes[1].Tag = scaling;
            }
            if (this.editableEntity == this.tvwscaling.Nodes[1].Tag as Datatype.ScalingType) this.selectedNode = this.tvwscaling.Nodes[1] as TreeNode;
        }

        /// <summary>
        /// Loads all Scaling Types of the project library and local scaling and load it into tree view
        /// including None node also
        /// </summary>
        private void LoadTreeViewItems()
        {
            if (this.editableEntity != null)
            {
                // The library is loaded before the local node, and None is added last, so None
                // ends up at index 2. The DataObjects setter relies on that index.
                InitializeLibraryScaling();

                InitializeLocalScaling();

                // Adds a new node to getting to the 'None' node  
                TreeNode interfaceNodeNone = new TreeNode(EntitiesSoftwareSystemsPresentationResources.None);
                interfaceNodeNone.Tag = null;
                this.tvwscaling.Nodes.Add(interfaceNodeNone);
            }
        }

        /// <summary>
        /// Data modified event handler for additional controls.
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            this.scalingPropertyDialog.DataChanged = value;
        }

        protected override void AdditionalContainerObjects(object value)
        {
            this.scalingPropertyDialog.ContainerObject = value;
        }
        private void OriginalScalingType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }
        #endregion

        #region Private Methods
        private void EnableDialog(bool flag)
        {
            // These two controls are the General and Advanced tab pages of the property dialog.
            this.scalingPropertyDialog.Controls[0].Controls[0].Enabled = flag;
            this.scalingPropertyDialog.Controls[0].Controls[1].Enabled = flag;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether the dialog is valid.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this.scalingPropertyDialog.IsValid;
            }
        }

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        public override System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                this.objectList = value;

                if (objectList == null) return;

                //If Entity List has no items, then return
                if (this.objectList.Count == 0) return;

                // Only a ScalingSelection as the first item is accepted. Any other value is stored
                // but not displayed.
                this.scalingSelection = this.objectList[0] as Datatype.ScalingType.ScalingSelection;
                if (scalingSelection == null) return;
                // The base class is given the selected type in place of the selection wrapper.
                this.objectList[0] = this.scalingSelection.SelectedType;
                base.DataObjects = this.objectList; ;
                this.editableEntity = this.scalingSelection.SelectedType;

                LoadTreeViewItems();


                this.tvwscaling.HideSelection = false;

                //Selects the appropriate node that corresponds to the EditableInterfaceType.
                if (this.selectedNode == null && this.editableEntity != null)
                {
                    // If no node matched the entity while loading, the entity is placed on the
                    // Local node. It falls back to None at index 2 when the entity has no display
                    // name.
                    this.tvwscaling.Nodes[1].Tag = this.editableEntity;
                    if (this.editableEntity.NameGui != null) this.selectedNode = this.tvwscaling.Nodes[1] as TreeNode;
                    else this.selectedNode = this.tvwscaling.Nodes[2] as TreeNode;
                }
                this.tvwscaling.SelectedNode = this.selectedNode;

                //To avoid the duplicate values added. i.e. if user selects OK multiple times,                
                //without selecting different ScalingType.
                this.objectList[0] = new Datatype.ScalingType.ScalingSelection();
            }
        }
        #endregion

        #region Controls event handler
        /// <summary>
        /// Validates the properties in the user dialog.
        /// </summary>
        public override void Apply()
        {
            // When None or a folder is selected, the stored selection is left unchanged.
            if (this.editableEntity == null) return;

            //validate the scaling data before kicking off apply.
            this.scalingPropertyDialog.Apply();

            this.scalingSelection.SelectedType = this.editableEntity;
            // The selection wrapper is put back into the list in place of the placeholder set by
            // the DataObjects setter.
            this.objectList[0] = this.scalingSelection;

            // Updates the Node Text in TreeView to reflect the edit in scaling Control
            if (this.editableEntity != null && this.selectedNode != null && this.selectedNode.Parent != null)
            {
                // Root nodes keep their fixed captions, and only library nodes are renamed.
                this.selectedNode.Text = this.editableEntity.NameGui;
            }
            this.tvwscaling.Refresh();
        }
        #endregion

        #region dispose form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion dispose form

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ProjectLibrary");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Local Scaling");
            this.cmnuScaling = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tvwscaling = new System.Windows.Forms.TreeView();
            this.scalingPropertyDialog = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ScalingPropertyDialog();
            this.scalingContainer = new System.Windows.Forms.SplitContainer();
            this.cmnuScaling.SuspendLayout();
            this.scalingContainer.Panel1.SuspendLayout();
            this.scalingContainer.Panel2.SuspendLayout();
            this.scalingContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmnuScaling
            // 
            this.cmnuScaling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew});
            this.cmnuScaling.Name = "TypeContextMenu";
            this.cmnuScaling.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmnuScaling.Size = new System.Drawing.Size(153, 48);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            this.cmnuNew.Size = new System.Drawing.Size(152, 22);
            this.cmnuNew.Text = "&New";
            // 
            // tvwscaling
            // 
            this.tvwscaling.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvwscaling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwscaling.HideSelection = false;
            this.tvwscaling.Location = new System.Drawing.Point(0, 0);
            this.tvwscaling.Name = "tvwscaling";
            treeNode1.Name = "tvnLibraryScaling";
            treeNode1.Text = "ProjectLibrary";
            treeNode2.Name = "tvnLocalScaling";
            treeNode2.Text = "Local Scaling";
            this.tvwscaling.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tvwscaling.Size = new System.Drawing.Size(150, 409);
            this.tvwscaling.TabIndex = 1;
            this.tvwscaling.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwscaling_AfterSelect);
            // 
            // scalingPropertyDialog
            // 
            this.scalingPropertyDialog.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.scalingPropertyDialog.ContainerObject = null;
            this.scalingPropertyDialog.DataChanged = null;
            this.scalingPropertyDialog.DataObjects = null;
            this.scalingPropertyDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scalingPropertyDialog.Location = new System.Drawing.Point(0, 0);
            this.scalingPropertyDialog.Name = "scalingPropertyDialog";
            this.scalingPropertyDialog.ReadOnlyState = false;
            this.scalingPropertyDialog.ShowLibraryIcon = false;
            this.scalingPropertyDialog.Size = new System.Drawing.Size(399, 409);
            this.scalingPropertyDialog.TabIndex = 2;
            this.scalingPropertyDialog.Tag = "101";
            this.scalingPropertyDialog.Resize += new System.EventHandler(this.scalingPropertyDialog_Resize);
            // 
            // scalingContainer
            // 
            this.scalingContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scalingContainer.Location = new System.Drawing.Point(0, 0);
            this.scalingContainer.MinimumSize = new System.Drawing.Size(500, 400);
            this.scalingContainer.Name = "scalingContainer";
            // 
            // scalingContainer.Panel1
            // 
            this.scalingContainer.Panel1.Controls.Add(this.tvwscaling);
            this.scalingContainer.Panel1MinSize = 120;
            // 
            // scalingContainer.Panel2
            // 
            this.scalingContainer.Panel2.Controls.Add(this.scalingPropertyDialog);
            this.scalingContainer.Panel2MinSize = 300;
            this.scalingContainer.Size = new System.Drawing.Size(550, 409);
            this.scalingContainer.SplitterDistance = 150;
            this.scalingContainer.SplitterWidth = 1;
            this.scalingContainer.TabIndex = 3;
            this.scalingContainer.TabStop = false;
            // 
            // ScalingSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scalingContainer);
            this.Name = "ScalingSelectionDialog";
            this.ShowLibraryIcon = false;
            this.Size = new System.Drawing.Size(550, 431);
            this.Controls.SetChildIndex(this.scalingContainer, 0);
            this.cmnuScaling.ResumeLayout(false);
            this.scalingContainer.Panel1.ResumeLayout(false);
            this.scalingContainer.Panel2.ResumeLayout(false);
            this.scalingContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void scalingPropertyDialog_Resize(object sender, EventArgs e)
        {
            Control childControl = scalingPropertyDialog.Controls["tabScaling"];
            if (childControl == null) return;
            // The tree is kept 2 pixels shorter than the property tabs, so the two panes line up.
            this.tvwscaling.Size = new System.Drawing.Size(this.tvwscaling.Size.Width, childControl.Size.Height - 2);
        }
        #endregion Component Designer generated code

   }
}
