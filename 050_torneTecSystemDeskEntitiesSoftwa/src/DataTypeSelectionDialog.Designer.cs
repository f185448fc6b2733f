using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  internal class DataTypeSelectionDialog :  torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.PropertyBaseControlDataType
  {
    private DataType.DataTypeSelection dataTypeSelection = null;

    private System.Windows.Forms.TreeNode selectedNode = null;
    private torneTec.SystemDesk.Entities.Projects.Project projects = null;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TreeView tvwDataTypes;
    private DataTypePropertyDialog dataTypePropertyDialog;
    private System.Windows.Forms.ContextMenuStrip cmnuDataType;
    private System.Windows.Forms.ToolStripMenuItem cmnuNew;
    private System.Windows.Forms.SplitContainer spltDataTypeSelection;

    public DataTypeSelectionDialog()
    {
      InitializeComponent();                
      tvwDataTypes.AfterSelect += TvwDataTypes_AfterSelect;
      cmnuNew.Click += CmnuNew_Click;
      tvwDataTypes.ExpandAll();
    }

    private void TvwDataTypes_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      if (e.Node == null)
      {
        return;
      }

      if (e.Node.Tag is DataType)
      {
        editableEntity = e.Node.Tag as DataType;

        System.Collections.Generic.List<object> dataObjects = new System.Collections.Generic.List<object>();
        dataObjects.Add(editableEntity);
        dataTypePropertyDialog.DataObjects = dataObjects;
        if (dataTypeSelection != null && dataTypeSelection.SelectedPart != null && !dataTypeSelection.SelectedPart.IsWriteable)
        {
          tvwDataTypes.Enabled = false;
          EnableDialog(false);
        }
        else
        {
                    tvwDataTypes.Enabled = true;
          EnableDialog(true);
        }
        
        selectedNode = tvwDataTypes.SelectedNode;
        DataChanged(this, null);
      }
      else if (e.Node.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder || e.Node.Tag is torneTec.SystemDesk.Entities.Projects.ProjectLibrary || e.Node.Tag == null)
      {
        editableEntity = null;
        EnableDialog(false);
        DataChanged(this, null);
      }
    }

    private void EnableDialog(bool flag)
    {
      this.dataTypePropertyDialog.Controls[0].Controls[0].Enabled = flag;
      this.dataTypePropertyDialog.Controls[0].Controls[1].Enabled = flag;
    }

    private void InitializeUsedDefinedTypes()
    {
      if (projects.ProjectLibrary != null)
      {
        if (projects.ProjectLibrary.ChildLibraryFolders != null)
        {
          foreach (torneTec.SystemDesk.Entities.Projects.LibraryFolder lf in projects.ProjectLibrary.ChildLibraryFolders)
          {
            System.Windows.Forms.TreeNode node = LoadFolder(lf);
            if (node != null)
            {
              tvwDataTypes.Nodes[0].Nodes.Add(node);
            }
          }
        }
        foreach (DataType dt in projects.ProjectLibrary.DataTypes)
        {
          dt.PropertyChanged += Editable_PropertyChanged;
          System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(dt.NameGui);
          if (dataTypeSelection.StructElementOwner != null && dataTypeSelection.StructElementOwner.Id == dt.Id)
          {
            node.Tag = null;
            node.ForeColor = System.Drawing.SystemColors.GrayText;
          }
          else
          {
            node.Tag = dt;
          }
          tvwDataTypes.Nodes[0].Nodes.Add(node);

          if (dt == this.editableEntity)
          {
            selectedNode = node;
          }
        }
      }
    }

    private System.Windows.Forms.TreeNode LoadFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder libraryFolder)
    {
      System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(libraryFolder.NameGui);
      node.Tag = libraryFolder;
      foreach (torneTec.SystemDesk.Entities.Projects.LibraryFolder lf in libraryFolder.ChildLibraryFolders)
      {
        System.Windows.Forms.TreeNode childNode = LoadFolder(lf);
        if (childNode != null)
        {
          node.Nodes.Add(childNode);
        }
      }
      foreach (DataType dt in libraryFolder.DataTypes)
      {
        System.Windows.Forms.TreeNode childNode = new System.Windows.Forms.TreeNode(dt.NameGui);
        childNode.Tag = dt;
        node.Nodes.Add(childNode);

        if (dt == this.editableEntity)
        {
          selectedNode = childNode;
        }
      }
      if (node.Nodes.Count == 0)
      {
        node = null;
      }
      return node;
    }
    private void CmnuNew_Click(object sender, System.EventArgs e)
    {
      if (projects != null && projects.ProjectLibrary != null && projects.IsWriteable && tvwDataTypes != null && tvwDataTypes.SelectedNode != null && tvwDataTypes.SelectedNode.Tag != null)
      {
        DataType newDataType = null;
        if (tvwDataTypes.SelectedNode.Tag is torneTec.SystemDesk.Entities.Projects.ProjectLibrary)
        {
          newDataType = DataType.CreateNewDataType(projects.ProjectLibrary);
          projects.ProjectLibrary.DataTypes.Add(newDataType);
        }
        else if (tvwDataTypes.SelectedNode.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder)
        {
          torneTec.SystemDesk.Entities.Projects.LibraryFolder lf = tvwDataTypes.SelectedNode.Tag as torneTec.SystemDesk.Entities.Projects.LibraryFolder;
          newDataType = DataType.CreateNewDataType(lf);
          if (lf.IsWriteable)
          {
            lf.DataTypes.Add(newDataType);
          }
        }

        if (newDataType != null)
        {
          System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(newDataType.Name);
          node.Tag = newDataType;
          tvwDataTypes.SelectedNode.Nodes.Add(node);
          editableEntity = newDataType;
        }
      }
    }



    private void CmnuDelete_Click(object sender, System.EventArgs e)
    {
      if (editableEntity != null && projects != null && projects.ProjectLibrary != null && projects.IsWriteable && tvwDataTypes != null && tvwDataTypes.SelectedNode != null && tvwDataTypes.SelectedNode.Tag != null && tvwDataTypes.SelectedNode.Parent != null &&
        tvwDataTypes.SelectedNode.Tag is DataType)
      {
        if (tvwDataTypes.SelectedNode.Parent.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder)
        {
          torneTec.SystemDesk.Entities.Projects.LibraryFolder lf = tvwDataTypes.SelectedNode.Parent.Tag as torneTec.SystemDesk.Entities.Projects.LibraryFolder;
          if (lf.IsWriteable)
          {
            lf.DataTypes.Remove(tvwDataTypes.SelectedNode.Tag as DataType);
          }
        }
        else if (tvwDataTypes.SelectedNode.Parent.Tag == null)
        {
          projects.ProjectLibrary.DataTypes.Remove(tvwDataTypes.SelectedNode.Tag as DataType);
        }

        tvwDataTypes.SelectedNode.Nodes.Remove(tvwDataTypes.SelectedNode);
      }
    }

    private void TvwDataTypes_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Button == System.Windows.Forms.MouseButtons.Right)
      {
        System.Windows.Forms.TreeNode currentNode = tvwDataTypes.GetNodeAt(e.X, e.Y);
        if (currentNode != null)
        {
          tvwDataTypes.SelectedNode = currentNode;
          TvwDataTypes_AfterSelect(sender, new System.Windows.Forms.TreeViewEventArgs(currentNode));
        }

        System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);
        System.Windows.Forms.TreeNode node = this.tvwDataTypes.GetNodeAt(point);
        if (node != null)
        {
          if (node.Tag is torneTec.SystemDesk.Entities.Projects.ProjectLibrary || node.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder)
          {
            this.cmnuNew.Visible = true;
            this.cmnuNew.Enabled = true;
            this.cmnuDataType.Show(this.tvwDataTypes, point);
          }

          if (node.Tag != null && node.Tag is DataType) 
          {
            this.cmnuNew.Visible = false;
            this.cmnuDataType.Visible = false;
            if (!node.Text.Equals(EntitiesSoftwareSystemsPresentationResources.LocalDataType))
            {
              this.cmnuDataType.Show(this.tvwDataTypes, point);
            }
          }
        }
      }
    }

    private void LoadTreeItems()
    {
      try
      {
        projects = torneTec.SystemDesk.Entities.Projects.Project.RootProject;
        System.Windows.Forms.TreeNode mainNode = new System.Windows.Forms.TreeNode(projects.ProjectLibrary.NameGui);
        mainNode.Tag = projects.ProjectLibrary;
        tvwDataTypes.Nodes.Add(mainNode);

        System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(EntitiesSoftwareSystemsPresentationResources.LocalDataType);
        tn.Tag = new DataType(EntitiesSoftwareSystemsPresentationResources.NewLocalDataType);
        tvwDataTypes.Nodes.Add(tn);

        System.Windows.Forms.TreeNode nullNode = new System.Windows.Forms.TreeNode(EntitiesSoftwareSystemsPresentationResources.None);
        nullNode.Tag = null;
        tvwDataTypes.Nodes.Add(nullNode);
      }
      catch (System.Exception)
      {
        return;
      }

      if (projects != null)
      {
        this.InitializeUsedDefinedTypes();
        tvwDataTypes.ExpandAll();
      }
    }

    public override System.Collections.IList DataObjects
    {
      get 
      { 
         return objectList; 
      }
      set
      {
        objectList = value;
        if(objectList != null && objectList.Count > 0)
        {
          dataTypeSelection = objectList[0] as DataType.DataTypeSelection;
          objectList[0] = dataTypeSelection.SelectedType;
          base.DataObjects = objectList;
          editableEntity = dataTypeSelection.SelectedType;
          LoadTreeItems();
          this.tvwDataTypes.HideSelection = false;

          if (selectedNode == null && editableEntity != null)
          {
            tvwDataTypes.Nodes[1].Tag = editableEntity;
            if (editableEntity.NameGui != null)
            {
              selectedNode = tvwDataTypes.Nodes[1];
            }
            else
            {
              selectedNode = tvwDataTypes.Nodes[2];
            }
          }
          tvwDataTypes.SelectedNode = selectedNode;
        }
      }
    }

    protected override void AdditionalContainerObjects(object value)
    {
      dataTypePropertyDialog.ContainerObject = value;
    }

    protected override void AdditionalDataChanged(System.EventHandler value)
    {
      dataTypePropertyDialog.DataChanged = value;
    }

    public override void Apply()
    {
              dataTypePropertyDialog.Apply();
        if (editableEntity != null)
        {
          dataTypeSelection = new DataType.DataTypeSelection(editableEntity);
          dataTypeSelection.SelectedType = editableEntity;
        }
        else
        {
          dataTypeSelection.SelectedType = null;
        }
        this.objectList[0] = this.dataTypeSelection;

          if (editableEntity != null)
          {
              if (selectedNode != null)
              {
                  if (selectedNode.Parent != null)
                  {
                      selectedNode.Text = editableEntity.NameGui;
                  }
              }
          }
        this.tvwDataTypes.Refresh();
    }

    public override bool IsValid
    {
      get { return this.dataTypePropertyDialog.IsValid; }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTypeSelectionDialog));
            this.tvwDataTypes = new System.Windows.Forms.TreeView();
            this.dataTypePropertyDialog = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypePropertyDialog();
            this.cmnuDataType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.spltDataTypeSelection = new System.Windows.Forms.SplitContainer();
            this.cmnuDataType.SuspendLayout();
            this.spltDataTypeSelection.Panel1.SuspendLayout();
            this.spltDataTypeSelection.Panel2.SuspendLayout();
            this.spltDataTypeSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwDataTypes
            // 
            this.tvwDataTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tvwDataTypes, "tvwDataTypes");
            this.tvwDataTypes.Name = "tvwDataTypes";
            this.tvwDataTypes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TvwDataTypes_MouseUp);
            // 
            // dataTypePropertyDialog
            // 
            this.dataTypePropertyDialog.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.dataTypePropertyDialog.ContainerObject = null;
            this.dataTypePropertyDialog.DataChanged = null;
            this.dataTypePropertyDialog.DataObjects = null;
            resources.ApplyResources(this.dataTypePropertyDialog, "dataTypePropertyDialog");
            this.dataTypePropertyDialog.Name = "dataTypePropertyDialog";
            this.dataTypePropertyDialog.ReadOnlyState = false;
            this.dataTypePropertyDialog.ShowLibraryIcon = false;
            this.dataTypePropertyDialog.Tag = "101";
            // 
            // cmnuDataType
            // 
            this.cmnuDataType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew});
            this.cmnuDataType.Name = "cmnuDataType";
            this.cmnuDataType.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.cmnuDataType, "cmnuDataType");
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            resources.ApplyResources(this.cmnuNew, "cmnuNew");
            // 
            // spltDataTypeSelection
            // 
            resources.ApplyResources(this.spltDataTypeSelection, "spltDataTypeSelection");
            this.spltDataTypeSelection.Name = "spltDataTypeSelection";
            // 
            // spltDataTypeSelection.Panel1
            // 
            this.spltDataTypeSelection.Panel1.Controls.Add(this.tvwDataTypes);
            this.spltDataTypeSelection.Panel1MinSize = 150;
            // 
            // spltDataTypeSelection.Panel2
            // 
            this.spltDataTypeSelection.Panel2.Controls.Add(this.dataTypePropertyDialog);
            this.spltDataTypeSelection.Panel2MinSize = 390;
            this.spltDataTypeSelection.Size = new System.Drawing.Size(550, 378);
            this.spltDataTypeSelection.SplitterDistance = 170;
            this.spltDataTypeSelection.SplitterWidth = 3;
            this.spltDataTypeSelection.TabIndex = 2;
            this.spltDataTypeSelection.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spltDataTypeSelection);
            this.Name = "DataTypeSelectionDialog";
            this.ShowLibraryIcon = false;
            this.Controls.SetChildIndex(this.spltDataTypeSelection, 0);
            this.cmnuDataType.ResumeLayout(false);
            this.spltDataTypeSelection.Panel1.ResumeLayout(false);
            this.spltDataTypeSelection.Panel2.ResumeLayout(false);
            this.spltDataTypeSelection.ResumeLayout(false);
            this.ResumeLayout(false);

        #endregion

        }
    }
}
