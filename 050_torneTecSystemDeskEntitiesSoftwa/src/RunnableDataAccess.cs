/*
 * Lists a runnable's data accesses and used inter-runnable variables in one grid and lets the user
 * add, remove and edit them. Setting DataObjects takes the first object as a Runnable and reads
 * its DataAccessGui and UsedInterRunnableVariablesDetailGui lists. GridLoad then wraps each entry
 * in a WrapDataAccessDetail and appends it to wrapDataAccessDetailList, the grid's data source, so
 * a grid data-source row index is also an index into that list. Entity property changes, list
 * changes and cell edits are all passed on through the one DataChanged handler. Buttons and
 * context menu items call the same add and remove methods, and UpdateContextMenu then resets which
 * commands are enabled from the runnable's writeability and the grid selection.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using torneTec.SystemDesk.Components;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
  using System.ComponentModel.Design;

  /// <summary>
  /// Summary description for RunnableDataAccess.
  /// </summary>
  internal class RunnableDataAccess : System.Windows.Forms.UserControl, IPropertyUserControl
  {
    /// <summary>
    /// Holds designer-created components such as the context menu and tooltip controller; Dispose
    /// releases them.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Field names of the WrapDataAccessDetail properties that the grid turns into columns;
    /// DataAcessGridInitialize looks columns up by these strings, so they must match the property
    /// names exactly.
    /// </summary>
    private const string imageColumnField = "WrapImage";
    private const string nameColumnField = "WrapName";
    private const string accessTypeColumnField = "WrapAccessType";
    private const string directionColumnField = "WrapDirection";
    private const string dataTypeColumnField = "WrapDataType";
    private const string descriptionColumnField = "WrapDescription";
    /// <summary>
    /// The two hidden columns carry the wrapped detail objects; they stay bound but are never
    /// shown.
    /// </summary>
    private const string hiddenDataAccessColumn = "DataAccessDetail";
    private const string hiddenInterrunnableColumn = "InterrunnableVariableDetail";
    /// <summary>
    /// Every tooltip built in TipDataAccess_GetActiveObjectInfo passes this same object key.
    /// </summary>
    private const string toolTipObject = "Grid";

    
    /// <summary>
    /// Set through ContainerObject; ShowPortDataInterfaceDialog queries it as an IServiceProvider
    /// for an IDialogManager, and if it is not one, no dialog opens.
    /// </summary>
    object containerObject;

    /// <summary>
    /// Last list passed to DataObjects; only its first element is ever read.
    /// </summary>
    List<object> objectValueList; 
    /// <summary>
    /// Single delegate raised for entity property changes, list changes and grid cell edits; while
    /// null, none of those changes is reported.
    /// </summary>
    EventHandler dataChanged;

    private System.Windows.Forms.ContextMenuStrip cmnuDataAccess;
    private System.Windows.Forms.ToolStripMenuItem cmnuDataElement;
    private System.Windows.Forms.ToolStripMenuItem cmnuRemove;
    /// <summary>
    /// Kept as a field because AddingAccessItems swaps its items between read/write and
    /// receive/send; the one editor serves the direction cell of every row.
    /// </summary>
    private RepositoryItemComboBox directionComboBoxEdit;
    /// <summary>
    /// Null until DataObjects receives a Runnable; UpdateContextMenu and GridLoad's editability
    /// step do nothing while it is null.
    /// </summary>
    private Runnable runnable;
    private System.Windows.Forms.ToolStripMenuItem cmnuProperties;
    private System.Windows.Forms.ToolStripMenuItem cmnuInterrunnableVariable;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

    /// <summary>
    /// These two hold the runnable's own lists, not copies, so Add and Remove here change the
    /// runnable directly.
    /// </summary>
    private IEntityList<DataAccessDetail> dataAccessList;
    private IEntityList<UsedInterRunnableVariableDetail> interrunnableVariableList;
    /// <summary>
    /// The grid's data source; GridLoad fills it with data-access rows first and variable rows
    /// after, and later additions go to the end.
    /// </summary>
    private List<WrapDataAccessDetail> wrapDataAccessDetailList;

    private DevExpress.XtraGrid.Views.Grid.GridView gvwDataAccess;
    private DevExpress.XtraGrid.GridControl grdDataAccess;
    private System.Windows.Forms.Button btnInterrunnableVariable;
    private System.Windows.Forms.Button btnRemove;
    private System.Windows.Forms.Button btnDataElement;
    private DevExpress.Utils.ToolTipController tipDataAccess;

    /// <summary>
    /// Constructor
    /// </summary>
    public RunnableDataAccess()
    {
      // The controls must exist before DataAcessGridInitialize binds the list and configures
      // columns; UpdateContextMenu runs while runnable is still null, so here it changes no
      // enabled state.
      InitializeComponent();
      this.DataAcessGridInitialize();
      this.ChangeComponentProperties();
      this.UpdateContextMenu();
    }

    /// <summary>
    /// Properties the datachanged event handler
    /// </summary>
    public System.EventHandler DataChanged
    {
      get { return dataChanged; }
      set { dataChanged = value; }
    }

    /// <summary>
    /// Change the component appearance
    /// </summary>
    private void ChangeComponentProperties()
    {
      // All three buttons share Btn_Click, which picks the action by comparing the sender.
      this.btnInterrunnableVariable.Click += new EventHandler(Btn_Click);
      this.btnDataElement.Click += new EventHandler(Btn_Click);
      this.btnRemove.Click += new System.EventHandler(Btn_Click);
    }

    /// <summary>
    /// Hooks the runnable's variable list and each of its details to the change relays, then
    /// appends one wrapper per detail after the data-access rows already loaded.
    /// </summary>
    private void LoadInterrunnableVariable()
    {
      // Additions and removals on this list, including those made by this control's add and remove
      // methods, raise DataChanged through DataAccessList_ListChanged.
      this.interrunnableVariableList.ListChanged +=
        new System.ComponentModel.ListChangedEventHandler(this.DataAccessList_ListChanged);

      foreach (UsedInterRunnableVariableDetail varDetail in this.interrunnableVariableList)
      {
        varDetail.PropertyChanged +=
          new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);
        wrapDataAccessDetailList.Add(new WrapDataAccessDetail(varDetail));
      }

      // The source is a plain List, which does not notify the grid of appends, so the view has to
      // be refreshed by hand.
      this.gvwDataAccess.RefreshData();
      this.UpdateContextMenu();
    }


    /// <summary>
    /// Loads internal behavior data access from runnable.
    /// </summary>
    private void LoadDataAccess()
    {
      // Same pattern as the variable list: list-level changes and each detail's property changes
      // are passed on as DataChanged.
      this.dataAccessList.ListChanged +=
        new System.ComponentModel.ListChangedEventHandler(this.DataAccessList_ListChanged);

      foreach (DataAccessDetail dataDetail in this.dataAccessList)
      {
        dataDetail.PropertyChanged +=
          new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);

        // The data entity type is reached only when both the associated interface element and its
        // entity part are alive, so edits to that type (such as its description) also raise
        // DataChanged; the wrapper is added either way.
        if ((dataDetail.AssociatedInterfaceElement.IsAlive) && (dataDetail.AssociatedInterfaceElementTarget.DataInterfaceElementEntityPart.IsAlive))
        {
          dataDetail.AssociatedInterfaceElementTarget.DataInterfaceElementEntityPartTarget.DataEntityType.PropertyChanged +=
              new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);
        }

        wrapDataAccessDetailList.Add(new WrapDataAccessDetail(dataDetail));
      }

      this.gvwDataAccess.RefreshData();
      this.UpdateContextMenu();
    }

    /// <summary>
    /// Modifying the details of data acess fire the data changed event
    /// </summary>
    /// <param name="sender">The sender object</param>
    /// <param name="e">The Event arguments</param>
    private void DataAccess_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Forwards the original sender and arguments unchanged, so listeners can tell which entity
      // changed.
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, e);
      }
    }

      /// <summary>
      /// DataAccessList ListChange event handler
      /// </summary>
      /// <param name="sender">The sender object</param>
      /// <param name="e">The ListChange event arguments</param>
    private void DataAccessList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
    {
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, e);
      }
    }

    /// <summary>
    /// Loads Grid
    /// </summary>
    private void GridLoad()
    {
      // The call order fixes the row order: all data-access rows come before any inter-runnable
      // variable row.
      this.LoadDataAccess();
      this.LoadInterrunnableVariable();

      // With no runnable loaded, the grid's Editable option is left as it was.
      if (this.runnable != null)
      {
        // Editing is switched on for a writeable runnable and off for a read-only one.
        this.gvwDataAccess.OptionsBehavior.Editable = true;
        if (!this.runnable.IsWriteable)
        {
          this.gvwDataAccess.OptionsBehavior.Editable = false;
        }
      }
    }

    /// <summary>
    /// Initializes the wrapdataacess & interrnvariable grid.
    /// </summary>
    private void DataAcessGridInitialize()
    {
      // Binding a List of WrapDataAccessDetail makes the grid create one column per public
      // property, which the Columns[...] lookups below rely on.
      this.wrapDataAccessDetailList = new List<WrapDataAccessDetail>();
      this.grdDataAccess.DataSource = this.wrapDataAccessDetailList;      
      // With the Tab key not used for grid navigation, Tab moves focus out of the grid to the next
      // control instead of between cells.
      this.gvwDataAccess.OptionsNavigation.UseTabKey = false;

      // Fixes the on-screen order: image, name, access type, direction, data type, description.
      this.gvwDataAccess.Columns[imageColumnField].VisibleIndex = 0;
      this.gvwDataAccess.Columns[nameColumnField].VisibleIndex = 1;
      this.gvwDataAccess.Columns[accessTypeColumnField].VisibleIndex = 2;
      this.gvwDataAccess.Columns[directionColumnField].VisibleIndex = 3;
      this.gvwDataAccess.Columns[dataTypeColumnField].VisibleIndex = 4;
      this.gvwDataAccess.Columns[descriptionColumnField].VisibleIndex = 5;

      // to avoid columns text"WrapImage" instead of image 
      this.gvwDataAccess.Columns[imageColumnField].Caption = string.Empty;

      this.gvwDataAccess.Columns[nameColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Name;
      this.gvwDataAccess.Columns[accessTypeColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Access;
      this.gvwDataAccess.Columns[directionColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Direction;
      this.gvwDataAccess.Columns[dataTypeColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Type;
      this.gvwDataAccess.Columns[descriptionColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Description;
      this.gvwDataAccess.Columns[hiddenDataAccessColumn].Visible = false;
      this.gvwDataAccess.Columns[hiddenInterrunnableColumn].Visible = false;

      // A picture editor makes the WrapImage cell draw an image, and the empty NullText leaves
      // rows without an image blank.
      RepositoryItemPictureEdit imageEdit = this.grdDataAccess.
                                                RepositoryItems.Add("PictureEdit") as RepositoryItemPictureEdit;
      imageEdit.NullText = string.Empty;
      this.gvwDataAccess.Columns[imageColumnField].ColumnEdit = imageEdit;

      RepositoryItemComboBox accessTypeComboBoxEdit = this.grdDataAccess.
                                                RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
      // Disabling the text editor means a value can only be picked from the list, never typed.
      accessTypeComboBoxEdit.TextEditStyle = TextEditStyles.DisableTextEditor;      
      this.gvwDataAccess.Columns[accessTypeColumnField].ColumnEdit = accessTypeComboBoxEdit;
     
      // The direction editor is stored in the field so AddingAccessItems can replace its items
      // later.
      directionComboBoxEdit = this.grdDataAccess.
                                                RepositoryItems.Add("ComboBoxEdit") as RepositoryItemComboBox;
      directionComboBoxEdit.TextEditStyle = TextEditStyles.DisableTextEditor;      
      this.gvwDataAccess.Columns[directionColumnField].ColumnEdit = directionComboBoxEdit;     
      
      this.gvwDataAccess.Columns[imageColumnField].Width = 20;
      this.gvwDataAccess.Columns[nameColumnField].Width = 100;
      this.gvwDataAccess.Columns[accessTypeColumnField].Width = 110;
      this.gvwDataAccess.Columns[directionColumnField].Width = 110;
      this.gvwDataAccess.Columns[dataTypeColumnField].Width = 110;
      this.gvwDataAccess.Columns[descriptionColumnField].Width = 135;

      this.gvwDataAccess.Columns[imageColumnField].OptionsFilter.AllowFilter = false;
      this.gvwDataAccess.Columns[nameColumnField].OptionsFilter.AllowFilter = false;
      this.gvwDataAccess.Columns[accessTypeColumnField].OptionsFilter.AllowFilter = false;
      this.gvwDataAccess.Columns[directionColumnField].OptionsFilter.AllowFilter = false;
      this.gvwDataAccess.Columns[dataTypeColumnField].OptionsFilter.AllowFilter = false;
      this.gvwDataAccess.Columns[descriptionColumnField].OptionsFilter.AllowFilter = false;

      // Image, name, data type and description are fixed as not editable; access type and
      // direction have their AllowEdit flag switched by the focus handlers, depending on the row.
      this.gvwDataAccess.Columns[imageColumnField].OptionsColumn.AllowEdit = false;
      this.gvwDataAccess.Columns[nameColumnField].OptionsColumn.AllowEdit = false;
      this.gvwDataAccess.Columns[dataTypeColumnField].OptionsColumn.AllowEdit = false;
      this.gvwDataAccess.Columns[descriptionColumnField].OptionsColumn.AllowEdit = false;
      
      // Access type offers Explicit or Implicit; direction starts with read and write, the same
      // pair AddingAccessItems(false) restores.
      accessTypeComboBoxEdit.Items.Add("Explicit");
      accessTypeComboBoxEdit.Items.Add("Implicit");
      directionComboBoxEdit.Items.Add("read");
      directionComboBoxEdit.Items.Add("write");
    }
          
    /// <summary>
    /// Button's Click eventhandler
    /// </summary>
    /// <param name="sender">The sender&nbsp;object</param>
    /// <param name="e">The arguments</param>
    private void Btn_Click(object sender, System.EventArgs e)
    {
      // Dispatches on the button object itself; a sender matching no button still reaches
      // UpdateContextMenu.
      if (sender == this.btnDataElement)
      {
        this.AddDataElements();
      }
      else if (sender == this.btnInterrunnableVariable)
      {
        this.AddInterrrunnableVariables();
      }
      else if (sender == this.btnRemove)
      {
        this.RemoveDataAccess();       
      }
      // An add or remove can change the rows and selection, so command states are recomputed after
      // every click.
      this.UpdateContextMenu();
    }

    /// <summary>
    ///  ContextMenu's Click eventhandler
    /// </summary>
    /// <param name="sender">The sender&nbsp;object</param>
    /// <param name="e">The Item clicked event arguments</param>
    private void CmnuDataAccess_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {                    
      // Menu items map to the same actions as the buttons; Properties has no button.
      if (e.ClickedItem == this.cmnuDataElement)
      {
        this.AddDataElements();
      }
      else if (e.ClickedItem == this.cmnuInterrunnableVariable)
      {
        this.AddInterrrunnableVariables();
      }
      else if (e.ClickedItem == this.cmnuRemove)
      {
        this.RemoveDataAccess();        
      }
      else if (e.ClickedItem == this.cmnuProperties)
      {
        // Properties opens a dialog only when the focused row has a live target and the last
        // mouse-up was not on a column header (see mousePostion).
        object selectedElement = this.RowSelection();

        if ((selectedElement != null) && this.mousePostion)
        {
          this.ShowPortDataInterfaceDialog(selectedElement);
        }
      }
      this.UpdateContextMenu();
    }

    /// <summary>
    /// Shows the port data interface dialog.
    /// </summary>
    /// <param name="selectedElement">The selected element.</param>
    private void ShowPortDataInterfaceDialog(object selectedElement)
    {
      // Opens the property dialog for the entity behind a row: the data entity part for a port
      // element, or the variable itself. Nothing opens when there is no dialog manager or neither
      // target applies.
      InterRunnableVariable interVarTaget = null;
      PortDataInterfaceElement portTarget = null;
      DataInterfaceElementPart targetEntityPart = null;

      // The dialog service is found through the container object, not created here.
      IServiceProvider entityPropertyForm = this.containerObject as IServiceProvider;

      if (entityPropertyForm != null)
      {
        torneTec.SystemDesk.Components.IDialogManager dialogManager =
                                    entityPropertyForm.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager))
                                      as torneTec.SystemDesk.Components.IDialogManager;
        portTarget = selectedElement as PortDataInterfaceElement;
        interVarTaget = selectedElement as InterRunnableVariable;

        // A port without an entity part target leaves targetEntityPart null, and since it is not
        // an InterRunnableVariable no dialog is shown, though the grid is still refreshed.
        if ((portTarget != null) && portTarget.DataInterfaceElementEntityPartTarget != null)
        {
          targetEntityPart = portTarget.DataInterfaceElementEntityPartTarget;
        }       

        // Capacity 1 because exactly one entity is handed to the dialog.
        List<Object> entityList = new List<Object>(1);

        if (dialogManager != null)
        {
          if (targetEntityPart != null)
          {
            entityList.Add(targetEntityPart);
            dialogManager.ShowDialog(entityList);
          }
          else if (interVarTaget != null)
          {
            entityList.Add(interVarTaget);
            dialogManager.ShowDialog(entityList);
          }

          // Refreshed after the modal dialog returns so the changes made in it appear in the row.
          this.gvwDataAccess.RefreshData();
        }
      }
    }

    /// <summary>
    /// Selection of the dataaccesselement row in grid and used for the context menu item operations   
    /// </summary>   
    /// <returns>
    /// The Selected element
    /// </returns>
    private object RowSelection()
    {      
      // Converts the focused view row handle to an index into wrapDataAccessDetailList; it is
      // negative when no data row is focused, and then null is returned.
      int rowSelect = this.gvwDataAccess.GetDataSourceRowIndex(this.gvwDataAccess.FocusedRowHandle);
      object selectedElement = null;
      
      if (rowSelect >= 0)
      {
        WrapDataAccessDetail checkDataAccessDetail;

        checkDataAccessDetail = this.wrapDataAccessDetailList[rowSelect];
        // A wrapper holds either a data-access detail or a variable detail; the data-access side
        // is checked first, and a dead reference yields null.
        if (checkDataAccessDetail.DataAccessDetail != null)
        {
          if (checkDataAccessDetail.DataAccessDetail.AssociatedInterfaceElement.IsAlive)
          {
            selectedElement = checkDataAccessDetail.DataAccessDetail.AssociatedInterfaceElementTarget;
          }
        }
        else if((checkDataAccessDetail.InterrunnableVariableDetail != null) && 
                checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariable.IsAlive)
        {
          selectedElement = checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariableTarget;
        }
      }
      return selectedElement;
    }

    /// <summary>
    /// Adds the interrunnable variables.
    /// </summary>
    private void AddInterrrunnableVariables()
    {
      // Builds the set of variables already used by the runnable so the dialog can show them as
      // checked, then adds a detail for each variable node the user picks.
      TreeNode selectedNode = null;
      InterRunnableVariable interrunnableVariable = null;
      UsedInterRunnableVariableDetail varDetail = null;

      System.Collections.ArrayList checkedNodes = new System.Collections.ArrayList();
      foreach (UsedInterRunnableVariableDetail varDetailGui in this.runnable.UsedInterRunnableVariablesDetailGui)
      {
        // Only variables whose reference is still alive are passed as checked.
        if (varDetailGui.AssociatedVariable.IsAlive)
        {
          checkedNodes.Add(varDetailGui.AssociatedVariableTarget);
        }
      }

      InterrunnableVariableDialog dialog = new InterrunnableVariableDialog();
      dialog.setHelpIDs(101, 730, 534);
      dialog.LoadInterrunnableVariableTreeView(this.runnable, checkedNodes);

      DialogResult result = dialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        // Variable rows use read/write directions, so the shared direction editor is reset before
        // rows are added.
        this.AddingAccessItems(false);
        for (int i = 0; i < dialog.SelectedNodes.Count; i++)
        {
          selectedNode = dialog.SelectedNodes[i] as TreeNode;
          // Only level-1 tree nodes carry a variable in their Tag. Nodes at other levels are
          // skipped.
          interrunnableVariable = null;
          // Picks the Tag only from level-1 nodes; interrunnableVariable is reset each pass so a
          // skipped node cannot reuse the previous variable.
          if (selectedNode.Level == 1)
          {
            interrunnableVariable = selectedNode.Tag as InterRunnableVariable;
          }

          if (interrunnableVariable != null)
          { 
            // Both the variable and its new detail are hooked, so edits to either raise
            // DataChanged.
            interrunnableVariable.PropertyChanged +=
              new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);

            varDetail = new UsedInterRunnableVariableDetail(interrunnableVariable);                
            // Adding to the runnable's list also raises ListChanged and therefore DataChanged; the
            // wrapper is then added so the grid shows the row.
            this.interrunnableVariableList.Add(varDetail);
            this.wrapDataAccessDetailList.Add(new WrapDataAccessDetail(varDetail));
            varDetail.PropertyChanged +=
              new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);
          }
        }

        this.gvwDataAccess.RefreshData();
      }
    }
  
    /// <summary>
    /// Shows the data access dialog.
    /// </summary>
    private void AddDataElements()
    {
      // Shows the tree of the runnable's ports with already-accessed elements checked, then
      // creates a data-access detail for each chosen port.
      TreeNode selectedNode = null;
      DataAccessDetail dataAccessDetail = null;
      PortDataInterfaceElement port = null;

      System.Collections.ArrayList checkedNodes = new System.Collections.ArrayList();
      foreach (DataAccessDetail dataAccessDetailGui in this.runnable.DataAccessGui)
      {
        if (dataAccessDetailGui.AssociatedInterfaceElement.IsAlive)
        {
          checkedNodes.Add(dataAccessDetailGui.AssociatedInterfaceElementTarget);
        }
      }

      DataAccesDialog dialog = new DataAccesDialog();
      dialog.setHelpIDs(101, 730, 533);
      dialog.LoadDataAccessTreeView(this.runnable, checkedNodes);

      DialogResult result = dialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        for (int i = 0; i < dialog.SelectedNodes.Count; i++)
        {
          selectedNode = dialog.SelectedNodes[i] as TreeNode;
          // Ports sit at tree level 2. Nodes at other levels are skipped.
          port = null;
          // Ports are read only from level-2 nodes; port is reset each pass so a skipped node
          // cannot reuse the previous port.
          if (selectedNode.Level == 2)
          {
            port = selectedNode.Tag as PortDataInterfaceElement;
          }
          if (port != null)
          {
            // Hooks the port's data entity type only when its entity part is alive, matching the
            // guard in LoadDataAccess.
            if (port.DataInterfaceElementEntityPart.IsAlive)
            {
              port.DataInterfaceElementEntityPartTarget.DataEntityType.PropertyChanged +=
                new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);
            }

              // Event message ports get receive/send directions and data element ports read/write.
              // Since one editor serves every row, the choice made for the last port in the loop
              // is what all rows then show.
              if (port is PortDataElement)
              {
                this.AddingAccessItems(false);
              }
              else if (port is PortEventMessage)
              {
                this.AddingAccessItems(true);
              }
            // A new empty detail is checked for admission before it is linked to the port; if
            // CheckAdd refuses, the port is skipped and the collected messages are not shown here.
            dataAccessDetail = new DataAccessDetail();

            EntityMessageContainer messageContainer = new EntityMessageContainer();
            if (this.runnable.DataAccessGui.CheckAdd(dataAccessDetail, messageContainer))
            {
              this.runnable.DataAccessGui.Add(dataAccessDetail);
              dataAccessDetail.SetAssociatedInterfaceElement(port);
              // The default access follows the interface mode: a port on a Provided interface
              // starts as ExplicitWrite, any other as ImplicitRead.
              if (port.OwnerInterfacePart.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided)
              {
                dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ExplicitWrite;
              }
              else
              {
                dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ImplicitRead;
              }
              // The wrapper goes to the end of the grid list, so data-access rows added now appear
              // after any variable rows already listed.
              this.wrapDataAccessDetailList.Add(new WrapDataAccessDetail(dataAccessDetail));
              dataAccessDetail.PropertyChanged +=
                new PropertyChangedEventHandler(this.DataAccess_PropertyChanged);
            }
          }
        }
        this.gvwDataAccess.RefreshData();
      }
    }   
    
    /// <summary>
    /// Adds access modes depeneds on value of isPortEventMessage
    /// </summary>
    /// <param name="isPortEventMessage">true or false</param>
    private void AddingAccessItems(bool isPortEventMessage)
    {
      // Replaces all direction choices: false gives read and write, true gives receive and send.
      this.directionComboBoxEdit.Items.Clear();

      if (!isPortEventMessage)
      {
        this.directionComboBoxEdit.Items.Add("read");
        this.directionComboBoxEdit.Items.Add("write");
      }
      else
      {
        this.directionComboBoxEdit.Items.Clear();      
        this.directionComboBoxEdit.Items.Add("receive");
        this.directionComboBoxEdit.Items.Add("send");
      }
    }

    /// <summary>
    /// Remove the DataAccess Detail or Interrnvariables   
    /// </summary>
    private void RemoveDataAccess()
    {
      // Removes the focused row first from the grid's list and then from the runnable's matching
      // list; nothing happens when no data row is focused.
      int rowSelect = this.gvwDataAccess.GetDataSourceRowIndex(this.gvwDataAccess.FocusedRowHandle);

      if (rowSelect >= 0)
      {
        WrapDataAccessDetail checkDataAccessDetail;

        checkDataAccessDetail = this.wrapDataAccessDetailList[rowSelect];
        this.wrapDataAccessDetailList.RemoveAt(rowSelect);
        this.gvwDataAccess.RefreshData();

        // Only one of the two details is set on a wrapper, so at most one entity list is changed.
        if (checkDataAccessDetail.DataAccessDetail != null)
        {
          this.dataAccessList.Remove(checkDataAccessDetail.DataAccessDetail);
        }
        else if (checkDataAccessDetail.InterrunnableVariableDetail != null)
        {
          this.interrunnableVariableList.Remove(checkDataAccessDetail.InterrunnableVariableDetail);
        }

        // Moves focus up one row handle, so removing the row at handle 3 leaves handle 2 focused.
        this.gvwDataAccess.FocusedRowHandle = this.gvwDataAccess.FocusedRowHandle - 1;
      }
    }

    /// <summary>
    /// Updates Context menu corresponding to the runnable
    /// </summary>
    private void UpdateContextMenu()
    {
      // Enabled states by case: writeable with no selection allows add only; writeable with a
      // selection allows everything; read-only disables add and remove and keeps Properties only
      // when a row is selected. Nothing changes while runnable is null.
      if (this.runnable != null)
      {
        // The add commands are switched on first, and the branches below turn them off again for a
        // read-only runnable.
        this.cmnuDataElement.Enabled = true;
        this.cmnuInterrunnableVariable.Enabled = true;
        this.btnDataElement.Enabled = true;
        this.btnInterrunnableVariable.Enabled = true;

        if (this.gvwDataAccess.SelectedRowsCount == 0)
        {
          if (!this.runnable.IsWriteable)
          {
            this.cmnuDataElement.Enabled = false;
            this.cmnuInterrunnableVariable.Enabled = false;
            this.btnDataElement.Enabled = false;
            this.btnInterrunnableVariable.Enabled = false;
          }

          this.cmnuProperties.Enabled = false;
          this.cmnuRemove.Enabled = false;
          this.btnRemove.Enabled = false;
        }
        else
        {
          if (this.runnable.IsWriteable)
          {
            this.cmnuProperties.Enabled = true;
            this.cmnuRemove.Enabled = true;
            this.btnRemove.Enabled = true;
          }
          else
          {
            this.cmnuDataElement.Enabled = false;
            this.cmnuInterrunnableVariable.Enabled = false;
            // On a read-only runnable, Properties stays available for viewing while all editing
            // commands are disabled.
            this.cmnuProperties.Enabled = true;
            this.cmnuRemove.Enabled = false;
            this.btnRemove.Enabled = false;
            this.btnDataElement.Enabled = false;
            this.btnInterrunnableVariable.Enabled = false;
          }
        }
      }
    }

    // Calls UpdateContextMenu 
    private void GvwDataAccess_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      // Selection changes alter what Remove and Properties may do, so states are recomputed.
      this.UpdateContextMenu();
    }

    // Calls UpdateContextMenu 
    private void GvwDataAccess_Click(object sender, System.EventArgs e)
    {
      // Clicks also recompute states, covering clicks that do not change the selection.
      this.UpdateContextMenu();
    }

    // Gives ToolTip for some rows
    private void TipDataAccess_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      // Builds a tooltip for the cell under the mouse in the image, name and data type columns;
      // other columns get none.
      string displayText = string.Empty;
      DataType dataType = null;
      PortDataInterfaceElement portTarget = null;

      GridView gridView = this.grdDataAccess.GetViewAt(e.ControlMousePosition) as GridView;
      if (gridView == null) return;

      GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
      if (hitInfo.InRowCell)
      {
        // The hit row handle is mapped to a list index the same way as the focused row elsewhere.
        int rowSelect = this.gvwDataAccess.GetDataSourceRowIndex(hitInfo.RowHandle);
        if (rowSelect >= 0)
        {
          WrapDataAccessDetail checkDataAccessDetail = this.wrapDataAccessDetailList[rowSelect];

          // portTarget is set only for data-access rows whose interface element is alive; for
          // variable rows it stays null.
          if (checkDataAccessDetail.DataAccessDetail != null)
          {
            if (checkDataAccessDetail.DataAccessDetail.AssociatedInterfaceElement.IsAlive)
            {
              portTarget = checkDataAccessDetail.DataAccessDetail.AssociatedInterfaceElementTarget;
            }
          }

          // Auto-created columns are named col plus their field name, so these cases match
          // WrapImage, WrapName and WrapDataType.
          switch (hitInfo.Column.Name)
          {
            case "colWrapImage":
              // Variable rows take this branch, and the break ends the case before the port
              // checks.
              if (checkDataAccessDetail.InterrunnableVariableDetail != null)
              {
                displayText = "InterRunnableVariable";
                e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
                break;
              }

              // A dead port leaves portTarget null, and the tooltip text is then empty.
              if (portTarget is PortDataElement)
              {
                displayText = "DataElement";
              }
              else if (portTarget is PortEventMessage)
              {
                displayText = "EventMessage";
              }
              e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
              break;

            case "colWrapName":
              // Port rows show the port's qualified name; variable rows show the variable's
              // qualified name, or empty text if it is dead.
              if (portTarget != null)
              {
                displayText = portTarget.VisibleQualifiedName;
                e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
              }
              else if (checkDataAccessDetail.InterrunnableVariableDetail != null)
              {
                if (checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariable.IsAlive)
                {
                  displayText = checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariableTarget.VisibleQualifiedName;
                }
                e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
              }
              break;

            case "colWrapDataType":

              if (portTarget != null)
              {
                // Reaches the data type only when the port has one and the check succeeds;
                // otherwise dataType stays null and no tooltip is set.
                if ((portTarget.DataType != null) && portTarget.DataType.CheckGetDataTypeEntityType())
                {
                  dataType = portTarget.DataType.DataTypeEntityType;
                }

                if (dataType != null)
                {
                  if (dataType.Scaling != null)
                  {
                    // Parts are joined with ", ": a type with no scaling, array width 4 and min
                    // value 0 gives "Array width:4, Min value:0".
                    displayText = "Scaling: " + dataType.Scaling.NameGui;                    
                  }

                  if (dataType.ArrayWidthGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Array width:" + dataType.ArrayWidthGui.ToString();
                  }
                 
                  if (dataType.MinValueGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Min value:" + dataType.MinValueGui.Value.Value.ToString();
                  }
                  
                  if (dataType.MaxValueGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Max value:" + dataType.MaxValueGui.Value.Value.ToString();
                  }
                                    
                  // A NODATA base type replaces every part built above with the enum name alone.
                  if (dataType.BaseType == BaseTypeEnum.NODATA)
                  {
                    displayText = BaseTypeEnum.NODATA.ToString();
                  }

                  e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
                }
              }
              else if (checkDataAccessDetail.InterrunnableVariableDetail != null)
              {
                // The variable path builds the same text from the variable's data type, guarded by
                // its reference being alive.
                if (checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariable.IsAlive && 
                  (checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariableTarget.DataType != null &&
                  checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariableTarget.DataType.CheckGetDataTypeEntityType(null)))
                {
                  dataType = checkDataAccessDetail.InterrunnableVariableDetail.AssociatedVariableTarget.DataType.DataTypeEntityType;
                }

                if (dataType != null)
                {
                  if (dataType.Scaling != null)
                  {
                    displayText = "Scaling: " + dataType.Scaling.NameGui;
                  }

                  if (dataType.ArrayWidthGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Array width:" + dataType.ArrayWidthGui.ToString();
                  }

                  if (dataType.MinValueGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Min value:" + dataType.MinValueGui.Value.Value.ToString();
                  }

                  if (dataType.MaxValueGui != null)
                  {
                    if (displayText.Length > 0)
                    {
                      displayText += ", ";
                    }
                    displayText += "Max value:" + dataType.MaxValueGui.Value.Value.ToString();
                  }

                  if (dataType.BaseType == BaseTypeEnum.NODATA)
                  {
                    displayText = BaseTypeEnum.NODATA.ToString();
                  }

                  e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipObject, displayText);
                }
              }
              break;
          }     
        }
      }
    }

    // Changing the Focued Column in DataAccess grid
    private void GvwDataAccess_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
      // Sets AllowEdit only on the column that has focus: data-access rows may edit access type
      // but not direction, and variable rows the reverse.
      int rowIndex = this.gvwDataAccess.GetDataSourceRowIndex(this.gvwDataAccess.FocusedRowHandle);      
      WrapDataAccessDetail storageItems;      

      if (rowIndex >= 0)
      {
        storageItems = this.wrapDataAccessDetailList[rowIndex];        
        if (storageItems.DataAccessDetail != null)
        {
          // AllowEdit belongs to the column, not the row, so each focus change must set it again
          // for the row now focused.
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[directionColumnField])
          {
            this.gvwDataAccess.Columns[directionColumnField].OptionsColumn.AllowEdit = false;
          }

          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[accessTypeColumnField])
          {
            this.gvwDataAccess.Columns[accessTypeColumnField].OptionsColumn.AllowEdit = true;
          }         
        }
        else if(storageItems.InterrunnableVariableDetail != null)
        {
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[accessTypeColumnField])
          {
            this.gvwDataAccess.Columns[accessTypeColumnField].OptionsColumn.AllowEdit = false;
          }
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[directionColumnField])
          {
            this.gvwDataAccess.Columns[directionColumnField].OptionsColumn.AllowEdit = true;
          }                    
        }
      }
    }

    // Changing the FocuedRow in DataAccess Grid
    private void GvwDataAccess_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // Repeats the column rule when the focused row changes, because the new row may wrap the
      // other kind of detail.
      int rowIndex = this.gvwDataAccess.GetDataSourceRowIndex(this.gvwDataAccess.FocusedRowHandle);
      WrapDataAccessDetail storageItems;      

      if (rowIndex >= 0)
      {
        storageItems = this.wrapDataAccessDetailList[rowIndex];
        if (storageItems.DataAccessDetail != null)
        {
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[directionColumnField])
          {
            this.gvwDataAccess.Columns[directionColumnField].OptionsColumn.AllowEdit = false;
          }
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[accessTypeColumnField])
          {
            this.gvwDataAccess.Columns[accessTypeColumnField].OptionsColumn.AllowEdit = true;
          }                    
        }
        else if (storageItems.InterrunnableVariableDetail != null)
        {
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[accessTypeColumnField])
          {
            this.gvwDataAccess.Columns[accessTypeColumnField].OptionsColumn.AllowEdit = false;
          }
          if (this.gvwDataAccess.FocusedColumn == this.gvwDataAccess.Columns[directionColumnField])
          {
            this.gvwDataAccess.Columns[directionColumnField].OptionsColumn.AllowEdit = true;
          }                    
        }
      }
    }
    
    // Validating Editor for grid's Description Cell
    private void GvwDataAccess_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      // Writes an edited description back to the entity: the port's data entity type for a
      // data-access row, or the variable for a variable row.
      DataInterfaceElementType dataInterfaceElementType = null;      
      
      if (this.gvwDataAccess.FocusedColumn != null)
      {
        int rowSelect = this.gvwDataAccess.GetDataSourceRowIndex(this.gvwDataAccess.FocusedRowHandle);
        WrapDataAccessDetail dataAccessItems = this.wrapDataAccessDetailList[rowSelect];

        if (dataAccessItems != null)
        {
          // The entity type is reached only when the interface element and its entity part are
          // both alive; otherwise the row is treated as a variable row.
          if ((dataAccessItems.DataAccessDetail != null) && dataAccessItems.DataAccessDetail.AssociatedInterfaceElementGui.IsAlive && 
            dataAccessItems.DataAccessDetail.AssociatedInterfaceElementTarget.DataInterfaceElementEntityPart.IsAlive)
          {
            dataInterfaceElementType = dataAccessItems.DataAccessDetail.AssociatedInterfaceElementTarget.
                                                    DataInterfaceElementEntityPartTarget.DataEntityType;
          }
          try
          {
            switch (this.gvwDataAccess.FocusedColumn.Name)
            {
              case "colDescription":
                if (dataInterfaceElementType != null)
                {
                  // The cast expects the editor value to be a string.
                  dataInterfaceElementType.Description = (string)e.Value;
                }
                else
                {
                  dataAccessItems.InterrunnableVariableDetail.AssociatedVariableTarget.Description = (string)e.Value;
                }
                break;
            }
          }
          catch (System.ArgumentException ArEx)
          {
            e.Valid = false;
            e.ErrorText = ArEx.Message;
          }
        }
      }
    }  

    /// <summary>
    /// Accepts the DoubleClick event of gvwDataAccess defined in the Designer. <br/>
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">Empty Event arguments</param>
    private void GvwDataAccess_DoubleClick(object sender, System.EventArgs e)
    {
      // Same action as the Properties menu item, including the column-header check.
      object selectedElement = this.RowSelection();

      if ((selectedElement != null) && this.mousePostion)
      {
        this.ShowPortDataInterfaceDialog(selectedElement);
      }     
    }

    /// <summary>
    /// Eventhandler for cell value change event in grid
    /// </summary>
    /// <param name="sender">The sender object</param>
    /// <param name="e">EventArgs</param>
    private void GvwDataAccess_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
      // Fires DataChanged with null arguments while a cell value is still being edited, before it
      // is posted.
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, null);
      }
    }    
        
    /// <summary>
    /// Gets or sets the data objects.
    /// </summary>
    /// <value>The data objects.</value>
    public IList DataObjects
    {
      set
      {
        // A null value keeps the previous list; a non-null value that is not a List of object sets
        // the list to null, and loading stops.
        if (value != null)
        {
          this.objectValueList = value as List<object>;
        }

        if (this.objectValueList == null)
        {
          return;
        }
        
        // Reads index 0 without checking the count, so the list must hold at least one element; if
        // that element is not a Runnable, nothing is loaded.
        this.runnable = this.objectValueList[0] as Runnable;
        if (this.runnable != null)
        {
          this.dataAccessList = runnable.DataAccessGui;
          this.interrunnableVariableList = runnable.UsedInterRunnableVariablesDetailGui;
          this.GridLoad();
        }
      }
    }
    
    /// <summary>
    /// Returns true if the object contains legal property values 
    /// otherwise false.
    /// </summary>
    /// <returns>
    /// true if the object contains legal property values 
    /// otherwise false.
    /// </returns>
    public bool IsValid
    {
      get
      {
        // Walks the rows and stops at the first detail whose IDataErrorInfo.Error is not empty;
        // for example, with three rows and an error on the second, it returns false after checking
        // two.
        bool returnValue = true;
        torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable checkData = null;

        foreach (WrapDataAccessDetail dataAccessDetail in this.wrapDataAccessDetailList)
        {
          if (dataAccessDetail.DataAccessDetail != null)
          {
            checkData = dataAccessDetail.DataAccessDetail;
          }
          else if (dataAccessDetail.InterrunnableVariableDetail != null)
          {
            checkData = dataAccessDetail.InterrunnableVariableDetail;
          }

          if (checkData != null)
          {
            if (((IDataErrorInfo)checkData).Error != string.Empty)
            {
              returnValue = false;
              break;
            }
          }
        }

        return returnValue;
      }
    }   
  
    /// <summary>
    /// Object container.
    /// </summary>
    public object ContainerObject
    {
      get
      {
        // Set by the hosting form; see containerObject.
        return this.containerObject;
      }
      set
      {
        this.containerObject = value;
      }
    }

    /// <summary>
    /// Gets whether the control supports multi edit or not.
    /// </summary>    
    public bool SupportsMultiEdit
    {
      get
      {
        // The control edits a single runnable, so it reports no multi-object editing.
        return false;
      }
    }

    /// <summary>
    /// True unless the last mouse-up in the grid landed on a column header; starts true so the
    /// first double-click on a row can open the dialog.
    /// </summary>
    private bool mousePostion = true;

    private void GvwDataAccess_MouseUp(object sender, MouseEventArgs e)
    {      
      // Hit-testing at the release point: InColumn is true for the header area, so sorting or
      // sizing clicks do not open the Properties dialog.
      GridHitInfo hit = this.gvwDataAccess.CalcHitInfo(e.X, e.Y);
      if (hit.InColumn)
      {
        this.mousePostion = false;
        return;
      }
      this.mousePostion = true;
    }
  
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on explicit disposal, not during finalization.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunnableDataAccess));
      this.cmnuDataAccess = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmnuDataElement = new System.Windows.Forms.ToolStripMenuItem();
      this.cmnuInterrunnableVariable = new System.Windows.Forms.ToolStripMenuItem();
      this.cmnuRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.cmnuProperties = new System.Windows.Forms.ToolStripMenuItem();
      this.grdDataAccess = new DevExpress.XtraGrid.GridControl();
      this.gvwDataAccess = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.tipDataAccess = new DevExpress.Utils.ToolTipController(this.components);
      this.btnInterrunnableVariable = new System.Windows.Forms.Button();
      this.btnRemove = new System.Windows.Forms.Button();
      this.btnDataElement = new System.Windows.Forms.Button();
      this.cmnuDataAccess.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdDataAccess)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvwDataAccess)).BeginInit();
      this.SuspendLayout();
      // 
      // cmnuDataAccess
      // 
      this.cmnuDataAccess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuDataElement,
            this.cmnuInterrunnableVariable,
            this.cmnuRemove,
            this.toolStripSeparator2,
            this.cmnuProperties});
      this.cmnuDataAccess.Name = "cmnuDataAccess";
      this.cmnuDataAccess.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      resources.ApplyResources(this.cmnuDataAccess, "cmnuDataAccess");
      this.cmnuDataAccess.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmnuDataAccess_ItemClicked);
      // 
      // cmnuDataElement
      // 
      this.cmnuDataElement.Name = "cmnuDataElement";
      resources.ApplyResources(this.cmnuDataElement, "cmnuDataElement");
      // 
      // cmnuInterrunnableVariable
      // 
      this.cmnuInterrunnableVariable.Name = "cmnuInterrunnableVariable";
      resources.ApplyResources(this.cmnuInterrunnableVariable, "cmnuInterrunnableVariable");
      // 
      // cmnuRemove
      // 
      this.cmnuRemove.Name = "cmnuRemove";
      resources.ApplyResources(this.cmnuRemove, "cmnuRemove");
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // cmnuProperties
      // 
      resources.ApplyResources(this.cmnuProperties, "cmnuProperties");
      this.cmnuProperties.Name = "cmnuProperties";
      // 
      // grdDataAccess
      // 
      resources.ApplyResources(this.grdDataAccess, "grdDataAccess");
      this.grdDataAccess.ContextMenuStrip = this.cmnuDataAccess;
      ((System.Windows.Forms.Control)(this.grdDataAccess.EmbeddedNavigator)).Name = "";
      this.grdDataAccess.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      this.grdDataAccess.MainView = this.gvwDataAccess;
      this.grdDataAccess.Name = "grdDataAccess";
      this.grdDataAccess.ToolTipController = this.tipDataAccess;
      this.grdDataAccess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwDataAccess});
      // 
      // gvwDataAccess
      // 
      this.gvwDataAccess.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
      this.gvwDataAccess.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvwDataAccess.Appearance.ColumnFilterButton.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.ColumnFilterButton.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.Empty.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.Empty.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.EvenRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.EvenRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
      this.gvwDataAccess.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvwDataAccess.Appearance.FilterCloseButton.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FilterCloseButton.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.FilterCloseButton.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
      this.gvwDataAccess.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.FilterPanel.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FilterPanel.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
      this.gvwDataAccess.Appearance.FixedLine.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
      this.gvwDataAccess.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
      this.gvwDataAccess.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvwDataAccess.Appearance.FooterPanel.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.FooterPanel.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.FooterPanel.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.GroupButton.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.GroupButton.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.GroupButton.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.GroupFooter.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.GroupFooter.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.GroupFooter.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
      this.gvwDataAccess.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
      this.gvwDataAccess.Appearance.GroupPanel.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.GroupPanel.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
      this.gvwDataAccess.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.gvwDataAccess.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.GroupRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.GroupRow.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.GroupRow.Options.UseFont = true;
      this.gvwDataAccess.Appearance.GroupRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.gvwDataAccess.Appearance.HeaderPanel.BackColor2 = System.Drawing.SystemColors.ButtonFace;
      this.gvwDataAccess.Appearance.HeaderPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.gvwDataAccess.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvwDataAccess.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.gvwDataAccess.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
      this.gvwDataAccess.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
      this.gvwDataAccess.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
      this.gvwDataAccess.Appearance.HorzLine.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.OddRow.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.OddRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.OddRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
      this.gvwDataAccess.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
      this.gvwDataAccess.Appearance.Preview.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.Preview.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.Row.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.Row.ForeColor = System.Drawing.Color.Black;
      this.gvwDataAccess.Appearance.Row.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.Row.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.RowSeparator.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
      this.gvwDataAccess.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.gvwDataAccess.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gvwDataAccess.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gvwDataAccess.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
      this.gvwDataAccess.Appearance.VertLine.Options.UseBackColor = true;
      this.gvwDataAccess.GridControl = this.grdDataAccess;
      this.gvwDataAccess.Name = "gvwDataAccess";
      this.gvwDataAccess.OptionsCustomization.AllowColumnMoving = false;
      this.gvwDataAccess.OptionsCustomization.AllowFilter = false;
      this.gvwDataAccess.OptionsDetail.EnableDetailToolTip = true;
      this.gvwDataAccess.OptionsMenu.EnableColumnMenu = false;
      this.gvwDataAccess.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvwDataAccess.OptionsView.EnableAppearanceEvenRow = true;
      this.gvwDataAccess.OptionsView.EnableAppearanceOddRow = true;
      this.gvwDataAccess.OptionsView.ShowGroupPanel = false;
      this.gvwDataAccess.OptionsView.ShowIndicator = false;
      this.gvwDataAccess.PaintStyleName = "MixedXP";
      this.gvwDataAccess.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GvwDataAccess_FocusedRowChanged);
      this.gvwDataAccess.Click += new System.EventHandler(this.GvwDataAccess_Click);
      this.gvwDataAccess.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GvwDataAccess_SelectionChanged);
      this.gvwDataAccess.DoubleClick += new System.EventHandler(this.GvwDataAccess_DoubleClick);
      this.gvwDataAccess.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.GvwDataAccess_FocusedColumnChanged);
      this.gvwDataAccess.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GvwDataAccess_MouseUp);
      this.gvwDataAccess.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvwDataAccess_CellValueChanging);
      this.gvwDataAccess.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GvwDataAccess_ValidatingEditor);
      // 
      // tipDataAccess
      // 
      this.tipDataAccess.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TipDataAccess_GetActiveObjectInfo);
      // 
      // btnInterrunnableVariable
      // 
      resources.ApplyResources(this.btnInterrunnableVariable, "btnInterrunnableVariable");
      this.btnInterrunnableVariable.Name = "btnInterrunnableVariable";
      this.btnInterrunnableVariable.UseVisualStyleBackColor = true;
      // 
      // btnRemove
      // 
      resources.ApplyResources(this.btnRemove, "btnRemove");
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.UseVisualStyleBackColor = true;
      // 
      // btnDataElement
      // 
      resources.ApplyResources(this.btnDataElement, "btnDataElement");
      this.btnDataElement.Name = "btnDataElement";
      this.btnDataElement.UseVisualStyleBackColor = true;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnRemove);
      this.Controls.Add(this.btnInterrunnableVariable);
      this.Controls.Add(this.grdDataAccess);
      this.Controls.Add(this.btnDataElement);
      this.Name = "RunnableDataAccess";
      this.cmnuDataAccess.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdDataAccess)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvwDataAccess)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion    
  }
}
