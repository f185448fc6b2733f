/*
 * Shows and edits the resource consumption entries of one implementation entity in a DevExpress
 * grid. Assigning DataObjects takes its first element as the implementation entity and rebuilds
 * the grid. The grid rebuild copies the entity's category lists into fields and then writes one
 * row per entry into a DataTable, with a hidden column pointing back to each entry. The New,
 * Delete and Properties actions change the entity's lists or open a dialog from the container's
 * services. After each change the grid is rebuilt from the entity, so the entity's lists, not the
 * grid rows, hold the data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Property page control that lists resource consumptions by name, type and description and
    /// keeps the owning entity's category lists in step with user actions.
    /// </summary>
    public class ResourceConsumption : UserControl, IPropertyUserControl
    {
      #region Variables
      private Button deleteResourceConsumptionButton;
      private Button newResourceConsumptionButton;
      
      /// <summary>
      /// Set through ContainerObject and read as an IServiceProvider when a properties dialog has
      /// to be shown; without it no dialog opens.
      /// </summary>
      private object containerObject = null;
      private EventHandler dataChanged;

      /// <summary>
      /// The list passed to DataObjects; only its first element is used, since multi-edit is not
      /// supported.
      /// </summary>
      private List<object> objectList;
      /// <summary>
      /// Owner of every category list shown; null when the first data object is not an
      /// ImplementationEntity, and then the grid stays empty.
      /// </summary>
      private ImplementationEntity implementationObject = null;
      /// <summary>
      /// Read only by IsValid; while null the control counts as valid.
      /// </summary>
      private ResourceConsumptionBase resourceConsumptionObject = null;

      /// <summary>
      /// References to the entity's own category lists, set by InitResourceConsumptionLists and
      /// null whenever the matching entity list is null or empty.
      /// </summary>
      private IEntityList executionTimeResourceConsumptions;
      private IEntityList heapUsageResourceConsumptions;
      private IEntityList stackUsageResourceConsumptions;
      private IEntityList objectFileSectionResourceConsumptions;
      private IEntityList perInstanceMemoryResourceConsumptions;
      /// <summary>
      /// Backing store for the grid; its columns are added in initGrid and must match the grid
      /// column field names for the binding to work.
      /// </summary>
      private DataTable dataTable = new DataTable();

      private System.ComponentModel.IContainer components = null;
      private GridControl grdResourceConsumption;
      private GridView gvwResourceConsumption;
      private ContextMenuStrip resourceCunsumptionMenuStrip;
      private ToolStripMenuItem newResourceConsumtionMenuItem;
      private ToolStripMenuItem deleteResourceConsumtionMenuItem;
      private ToolStripSeparator toolStripSeparator1;
      private ToolStripMenuItem propetiesMenuItem;
      #endregion

      #region Constructor
      /// <summary>
      /// Builds the designer controls first, because initGrid needs the grid and view to exist
      /// before it can add columns.
      /// </summary>
      public ResourceConsumption()
      {
        InitializeComponent();
        initGrid();        
      }
      #endregion

      #region Properties
      /// <summary>
      /// Setting this selects the entity to edit and reloads the grid; a null value is ignored and
      /// leaves the current entity in place.
      /// </summary>
      public IList DataObjects
      {
        get
        {
          return this.objectList;
        }

        set
        {
          if (value != null)
          {
            this.objectList = (value as List<object>);
            this.implementationObject = this.objectList[0] as ImplementationEntity;
                       
            LoadResourceConsumpionLists();

            // Writability only changes the grid and New button; the Delete button state is decided
            // in InitResourceConsumptionLists. When there is no entity, these states stay as they
            // were.
            if (this.implementationObject != null)
            {
              if (this.implementationObject.IsWriteable == false)
              {       
                this.grdResourceConsumption.Enabled = false;
                this.newResourceConsumptionButton.Enabled = false;
              }
              else
              {
                this.grdResourceConsumption.Enabled = true;
                this.newResourceConsumptionButton.Enabled = true;
              }
            }
          }
        }
      }

      /// <summary>
      /// Write-only; null is ignored, so an earlier container stays in use.
      /// </summary>
      public object ContainerObject
      {
        set
        {
          if (value != null)
          {
            containerObject = value;
          }
        }
      }

      /// <summary>
      /// Raised after a properties dialog closes and when Properties_PropertyChanged runs, so the
      /// host can mark its data as changed.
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
      /// Valid when there is no current entry or when its Error text is null or empty; any other
      /// Error text makes the page invalid.
      /// </summary>
      public bool IsValid
      {
        get
        {
          string message = string.Empty;

          if (this.resourceConsumptionObject != null)
          {
            message = resourceConsumptionObject.Error;
          }

          return string.IsNullOrEmpty(message);
        }
      }

      /// <summary>
      /// Always false, which is why only the first element of DataObjects is edited.
      /// </summary>
      public bool SupportsMultiEdit
      {
          get { return false; }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Binds the grid to the DataTable and then adds matching table and grid columns: three
      /// visible text columns and one hidden object column.
      /// </summary>
      private void initGrid()
      {
        this.grdResourceConsumption.DataSource = this.dataTable;

        AddVisibleColumn("Name", "Name", 70);
        AddVisibleColumn("Type", "Type", 50);
        AddVisibleColumn("Description", "Description", 60);
        // Holds the entity itself for each row so that Delete and Properties can map the focused
        // row back to its object; the name must match the lookups in UpdateGrid and the click
        // handlers.
        AddInvisibleColumn("ObjectRefrence");
      }

      /// <summary>
      /// Adds a string column to the DataTable and a read-only grid column with the same name. The
      /// grid column cannot be focused, edited or filtered, so all edits go through the dialogs.
      /// </summary>
      public void AddVisibleColumn(string columnName, string columnCaption, 
        int columnWidth)
      {
        this.dataTable.Columns.Add(columnName, typeof(System.String));
        GridColumn column = this.gvwResourceConsumption.Columns.Add();
        column.Name = columnName;
        column.FieldName = columnName;
        column.Caption = columnCaption;
        column.Width = columnWidth;
        column.Visible = true;
        // Marks the column as bound to the DataTable field of the same name rather than computed
        // by the view.
        column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
        column.OptionsFilter.AllowFilter = false;
        column.OptionsColumn.AllowEdit = false;
        column.OptionsColumn.ReadOnly = true;
        column.OptionsColumn.AllowFocus = false;
      }

      /// <summary>
      /// Adds an object-typed table column and a hidden grid column, also left out of the
      /// customization form, so the user cannot bring it back into view.
      /// </summary>
      private void AddInvisibleColumn(string columnName)
      {
        this.dataTable.Columns.Add(columnName, typeof(System.Object));
        GridColumn column = this.gvwResourceConsumption.Columns.Add();
        column.Name = columnName;
        column.FieldName = columnName;
        column.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
        column.Visible = false;
        column.OptionsColumn.ShowInCustomizationForm = false;
      }

      /// <summary>
      /// Rebuilds the grid from the entity. It clears the table, refreshes the category references,
      /// then adds one row per non-null entry. Rows are added in a fixed order: stack, heap,
      /// execution time, object file section, per-instance memory. With no entity the table is left
      /// empty.
      /// </summary>
      private void LoadResourceConsumpionLists()
      {
        this.dataTable.Clear();

        if (this.implementationObject == null)
        {
          return;
        }
        
        // Resets and refills the category fields; the null and count checks below skip any
        // category that was left null.
        InitResourceConsumptionLists();

        if (this.stackUsageResourceConsumptions != null
            && this.stackUsageResourceConsumptions.Count != 0)
        {
          // Each stack entry is read as MemoryUsage here, while the other categories use
          // ResourceConsumptionBase.
          foreach (MemoryUsage memobject in this.stackUsageResourceConsumptions)
          {
            if (memobject != null)
            {
              UpdateGrid(memobject, false);
            }
          }
        }

        if (this.heapUsageResourceConsumptions != null
            && this.heapUsageResourceConsumptions.Count != 0)
        {
          foreach (ResourceConsumptionBase resUsageObject 
            in this.heapUsageResourceConsumptions)
          {
            if (resUsageObject != null)
            {
              UpdateGrid(resUsageObject, false);
            }
          }          
        }

        if (this.executionTimeResourceConsumptions != null
            && this.executionTimeResourceConsumptions.Count != 0)
        {
          foreach (ResourceConsumptionBase resConObject 
            in this.executionTimeResourceConsumptions)
          {
            if (resConObject != null)
            {
              UpdateGrid(resConObject, false);
            }
          }              
        }

        if (this.objectFileSectionResourceConsumptions != null
           && this.objectFileSectionResourceConsumptions.Count != 0)
        {
          foreach (ResourceConsumptionBase resConObject 
            in objectFileSectionResourceConsumptions)
          {
            if (resConObject != null)
            {
              UpdateGrid(resConObject, false);
            }
          }
        }
        if (this.perInstanceMemoryResourceConsumptions != null
           && this.perInstanceMemoryResourceConsumptions.Count != 0)
        {
          foreach (ResourceConsumptionBase resConObject 
            in this.perInstanceMemoryResourceConsumptions)
          {
            if (resConObject != null)
            {
              UpdateGrid(resConObject, false);
            }
          }
        }
      }

      /// <summary>
      /// Writes one entity into a grid row. With modify false, a new row is added and the cell
      /// writes go to the focused row; with modify true they overwrite the row that already has
      /// focus. All calls in this file pass false. UpdateCurrentRow then commits the row to the
      /// DataTable.
      /// </summary>
      private void UpdateGrid(ResourceConsumptionBase localEntity, bool modify)
      {
        if (!modify)
        {          
          this.gvwResourceConsumption.AddNewRow();          
        }

        // For a null entity the visible cells stay empty, but the hidden reference cell is still
        // written with null.
        if(localEntity!=null)
        {          
          this.gvwResourceConsumption.SetRowCellValue(
                      gvwResourceConsumption.FocusedRowHandle,
                      gvwResourceConsumption.Columns["Name"], 
                      localEntity.Name);

          gvwResourceConsumption.SetRowCellValue(gvwResourceConsumption.FocusedRowHandle,
            gvwResourceConsumption.Columns["Type"], localEntity.ElementType);

          gvwResourceConsumption.SetRowCellValue(gvwResourceConsumption.FocusedRowHandle,
            gvwResourceConsumption.Columns["Description"], localEntity.Description);
        }

        gvwResourceConsumption.SetRowCellValue(gvwResourceConsumption.FocusedRowHandle,
            gvwResourceConsumption.Columns["ObjectRefrence"], localEntity);
        
        this.gvwResourceConsumption.UpdateCurrentRow();
      }

      /// <summary>
      /// Copies the entity's category list references into the fields, leaving a field null when
      /// its list is null or empty. The Delete button is turned off first and is turned on again
      /// only when the entity has at least one consumption and is writeable.
      /// </summary>
      private void InitResourceConsumptionLists()
      {
        if (this.implementationObject == null)
        {
          return;
        }

        this.deleteResourceConsumptionButton.Enabled = false;
        
        this.stackUsageResourceConsumptions = null;
        this.heapUsageResourceConsumptions = null;
        this.executionTimeResourceConsumptions = null;
        this.objectFileSectionResourceConsumptions = null;
        this.perInstanceMemoryResourceConsumptions = null;

        // With no consumptions at all, every category field stays null and Delete stays disabled.
        if(this.implementationObject.ResourceConsumptions == null
          || this.implementationObject.ResourceConsumptions.Count == 0)
        {
          return;
        }

        if (this.implementationObject.IsWriteable ==  true )
        {
          this.deleteResourceConsumptionButton.Enabled = true;
        }

        if (this.implementationObject.StackUsageResourceConsumptions != null
            && this.implementationObject.StackUsageResourceConsumptions.Count 
                                                                     !=0)
        {
          this.stackUsageResourceConsumptions 
            = this.implementationObject.StackUsageResourceConsumptions;
        }

        if (this.implementationObject.HeapUsageResourceConsumptions != null
            && this.implementationObject.HeapUsageResourceConsumptions.Count
                                                                     !=0)
        {
          this.heapUsageResourceConsumptions 
            = this.implementationObject.HeapUsageResourceConsumptions;
        }

        if (this.implementationObject.ExecutionTimeResourceConsumptions != null
            && this.implementationObject.ExecutionTimeResourceConsumptions.Count
                                                                    != 0)
        {
          this.executionTimeResourceConsumptions 
            = this.implementationObject.ExecutionTimeResourceConsumptions;
        }

        if (this.implementationObject.ObjectFileSectionResourceConsumptions != null
         && this.implementationObject.ObjectFileSectionResourceConsumptions.Count
                                                                   != 0)
        {
          this.objectFileSectionResourceConsumptions
            = this.implementationObject.ObjectFileSectionResourceConsumptions;
        }

        if (this.implementationObject.PerInstanceMemorySizeResourceConsumptions != null
         && this.implementationObject.PerInstanceMemorySizeResourceConsumptions.Count
                                                                   != 0)
        {
          this.perInstanceMemoryResourceConsumptions
            = this.implementationObject.PerInstanceMemorySizeResourceConsumptions;
        }
      }

      /// <summary>
      /// Forwards a property change to the DataChanged subscriber and rebuilds the grid; with no
      /// subscriber it does neither.
      /// </summary>
      private void Properties_PropertyChanged(object sender, 
                                              System.ComponentModel.PropertyChangedEventArgs e)
      {
        if (this.dataChanged != null)
        {
          this.dataChanged(sender, e);
          LoadResourceConsumpionLists();        
        }
      }

      /// <summary>
      /// Opens the shared properties dialog for one entry. It gets IDialogManager from the
      /// container's services, wraps the entry in a one-item list and shows it. When the dialog
      /// call returns it raises DataChanged with null sender and arguments. It returns without
      /// doing anything if there is no service provider, no entry or no dialog manager.
      /// </summary>
      private void Open_ResourceConsumptionTypesDialog(ResourceConsumptionBase resourceConsumption)
      {
        IServiceProvider serviceProvider = containerObject as IServiceProvider;

        if (serviceProvider == null)
        {
          return;
        }

        if (resourceConsumption == null)
        {
          return;
        }

        IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;

        if (dialogManager != null)
        {
          List<object> dataObjects = new List<object>(1);
          dataObjects.Add(resourceConsumption);

          dialogManager.ShowDialog(dataObjects);
          if (this.DataChanged != null)
          {
            this.DataChanged(null, null);
          }
        }
      }
      #endregion

      #region EventHandler
      /// <summary>
      /// Asks the user which kind of consumption to create, opens its properties dialog, then adds
      /// it to the category list that matches its kind. The grid is rebuilt even when the entity
      /// has no consumption collection or nothing was chosen.
      /// </summary>
      private void newResourceConsumptionButton_Click(object sender, EventArgs e)
      {
        if (this.implementationObject.ResourceConsumptions != null)
        {
          ResourceConsumptionChooseDialog resourceconsumptiontypedialog =
                      new ResourceConsumptionChooseDialog();
          resourceconsumptiontypedialog.StartPosition =
                      FormStartPosition.CenterParent;
          resourceconsumptiontypedialog.ShowDialog();

          // A selection of -1 means no kind was chosen, so nothing is created.
          if (resourceconsumptiontypedialog.SelectedItem == -1)
          {
            resourceconsumptiontypedialog = null;
            return;
          }

          switch (resourceconsumptiontypedialog.SelectedItem)
          {
            // Execution-time kinds (measured, rough estimate, simulated, worst case) go to the
            // execution time list, heap kinds to the heap list, stack kinds to the stack list, and
            // object file sections to their own list. The new entry is added once its dialog
            // returns.
            case EnumRCElementType.MeasuredExecutionTime:
              MeasuredExecutionTime measuredExecutionTime
                                          = new MeasuredExecutionTime();
              Open_ResourceConsumptionTypesDialog(measuredExecutionTime);
              this.implementationObject.ExecutionTimeResourceConsumptions.Add(measuredExecutionTime);
              break;

            case EnumRCElementType.MeasuredHeapUsage:
              MeasuredHeapUsage measuredHeapUsage 
                                            = new MeasuredHeapUsage();
              Open_ResourceConsumptionTypesDialog(measuredHeapUsage);
              this.implementationObject.HeapUsageResourceConsumptions.Add(measuredHeapUsage);
              break;

            case EnumRCElementType.MeasuredStackUsage:
              MeasuredStackUsage measuredStackUsage
                                       = new MeasuredStackUsage();
              Open_ResourceConsumptionTypesDialog(measuredStackUsage);
              this.implementationObject.StackUsageResourceConsumptions.Add(measuredStackUsage);
              break;

            case EnumRCElementType.ObjectFileSection:
              ObjectFileSection objectFile
                                = new ObjectFileSection();
              Open_ResourceConsumptionTypesDialog(objectFile);
              this.implementationObject.ObjectFileSectionResourceConsumptions.Add(objectFile);
              break;

            case EnumRCElementType.RoughEstimateHeapUsage:
              RoughEstimateHeapUsage roughHeapEsti
                              = new RoughEstimateHeapUsage();
              Open_ResourceConsumptionTypesDialog(roughHeapEsti);
              this.implementationObject.HeapUsageResourceConsumptions.Add(roughHeapEsti);
              break;

            case EnumRCElementType.RoughEstimateOfExecutionTime:
              RoughEstimateOfExecutionTime roughExeTime
                              = new RoughEstimateOfExecutionTime();
              Open_ResourceConsumptionTypesDialog(roughExeTime);
              this.implementationObject.ExecutionTimeResourceConsumptions.Add(roughExeTime);
              break;

            case EnumRCElementType.RoughEstimateStackUsage:
              RoughEstimateStackUsage roughStackEst
                                    = new RoughEstimateStackUsage();
              Open_ResourceConsumptionTypesDialog(roughStackEst);
              this.implementationObject.StackUsageResourceConsumptions.Add(roughStackEst);
              break;

            case EnumRCElementType.SimulatedExecutionTime:
              SimulatedExecutionTime simExeTime
                                  = new SimulatedExecutionTime();
              Open_ResourceConsumptionTypesDialog(simExeTime);
              this.implementationObject.ExecutionTimeResourceConsumptions.Add(simExeTime);
              break;

            case EnumRCElementType.WorstCaseExecutionTime:
              WorstCaseExecutionTime worstTime
                                    = new WorstCaseExecutionTime();
              Open_ResourceConsumptionTypesDialog(worstTime);
              this.implementationObject.ExecutionTimeResourceConsumptions.Add(worstTime);
              break;

            case EnumRCElementType.WorstCaseHeapUsage:
              WorstCaseHeapUsage worstheap
                            = new WorstCaseHeapUsage();
              Open_ResourceConsumptionTypesDialog(worstheap);
              this.implementationObject.HeapUsageResourceConsumptions.Add(worstheap);
              break;

            case EnumRCElementType.WorstCaseStackUsage:
              WorstCaseStackUsage worstSTack
                                = new WorstCaseStackUsage();
              Open_ResourceConsumptionTypesDialog(worstSTack);
              this.implementationObject.StackUsageResourceConsumptions.Add(worstSTack);
              break;

            // Any other selection creates nothing; the grid is still rebuilt below.
            default:
              break;
          }
        }

        LoadResourceConsumpionLists();
        this.gvwResourceConsumption.RefreshData();
      }

      /// <summary>
      /// Removes the entry in the focused row from the entity list that matches its runtime type,
      /// then rebuilds the grid. Nothing happens when the entity has no consumptions or the focused
      /// row holds no entry.
      /// </summary>
      private void deleteResourceConsumptionButton_Click(object sender, EventArgs e)
      {
        if(this.implementationObject.ResourceConsumptions != null 
          && this.implementationObject.ResourceConsumptions.Count != 0)
        {
          // The focused row's hidden reference cell gives the entity itself, so the removal works
          // on the object rather than on the grid row.
          ResourceConsumptionBase rcObject 
            =  (ResourceConsumptionBase)this.gvwResourceConsumption.GetRowCellValue(
              this.gvwResourceConsumption.FocusedRowHandle, 
              this.gvwResourceConsumption.Columns["ObjectRefrence"]);

          if (rcObject == null)
          {
            return;
          }

          // The type tests are independent ifs, so an object matching several types is removed
          // from each matching list.
          if (rcObject is MeasuredExecutionTime )
          {
            this.implementationObject.ExecutionTimeResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is RoughEstimateOfExecutionTime )
          {
            this.implementationObject.ExecutionTimeResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is SimulatedExecutionTime)
          {
            this.implementationObject.ExecutionTimeResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is WorstCaseExecutionTime)
          {
            this.implementationObject.ExecutionTimeResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is MeasuredHeapUsage )
          {
            this.implementationObject.HeapUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is RoughEstimateHeapUsage )
          {
            this.implementationObject.HeapUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is WorstCaseHeapUsage )
          {
            this.implementationObject.HeapUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is MeasuredStackUsage )
          {
            this.implementationObject.StackUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is RoughEstimateStackUsage )
          {
            this.implementationObject.StackUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is WorstCaseStackUsage)
          {
            this.implementationObject.StackUsageResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is ObjectFileSection)
          {
            this.implementationObject.ObjectFileSectionResourceConsumptions.Remove(rcObject);
          }

          if (rcObject is PerInstanceMemorySize )
          {
            this.implementationObject.PerInstanceMemorySizeResourceConsumptions.Remove(rcObject);
          }

          LoadResourceConsumpionLists();     
        }
      }

      /// <summary>
      /// Adjusts the context menu before showing it at the cursor. Summary menus get nothing. The
      /// items are indexed by their order in InitializeComponent: 0 New, 1 Delete, 2 the separator,
      /// 3 Properties.
      /// </summary>
      void ResourceConsumption_ShowGridMenu(object sender, GridMenuEventArgs e)
      {
        if (e.MenuType == GridMenuType.Summary)
        {
          return;
        }
        this.resourceCunsumptionMenuStrip.Enabled = true;
        // A row menu allows Delete and Properties but not New; any other menu type, such as a
        // column header, allows only New.
        if (e.MenuType == GridMenuType.Row)
        {
          this.resourceCunsumptionMenuStrip.Items[0].Enabled = false;
          this.resourceCunsumptionMenuStrip.Items[1].Enabled = true;
          this.resourceCunsumptionMenuStrip.Items[3].Enabled = true;
        }
        else
        {
          this.resourceCunsumptionMenuStrip.Items[0].Enabled = true;
          this.resourceCunsumptionMenuStrip.Items[1].Enabled = false;
          this.resourceCunsumptionMenuStrip.Items[3].Enabled = false;
        }
        this.resourceCunsumptionMenuStrip.Show(Cursor.Position);
      }

      /// <summary>
      /// Runs the same steps as the New button.
      /// </summary>
      private void newResourceConsumptionMenuItem_Click(object sender, EventArgs e)
      {
        this.newResourceConsumptionButton_Click(sender, e);
      }

      /// <summary>
      /// Runs the same steps as the Delete button.
      /// </summary>
      private void deleteResourceConsumptionMenuItem_Click(object sender, EventArgs e)
      {
        this.deleteResourceConsumptionButton_Click(sender, e);
      }

      /// <summary>
      /// Also wired to the grid's DoubleClick. It opens the dialog for the focused row's entry and
      /// then rebuilds the grid so changed names, types or descriptions show. An empty reference
      /// cell makes the dialog call return at once.
      /// </summary>
      private void propertiesResourceConsumptionMenuItem_Click(object sender, EventArgs e)
      {
        ResourceConsumptionBase rcObject 
          = (ResourceConsumptionBase)this.gvwResourceConsumption.GetRowCellValue(
            this.gvwResourceConsumption.FocusedRowHandle, 
            this.gvwResourceConsumption.Columns["ObjectRefrence"]);
        Open_ResourceConsumptionTypesDialog(rcObject);
        LoadResourceConsumpionLists();
      }

      /// <summary>
      /// The Delete key removes the focused entry; the other tested key combination opens the
      /// properties dialog with null event arguments.
      /// </summary>
      private void KeyDown_Action(object sender, KeyEventArgs e)
      {
        if (e.KeyCode == Keys.Delete)
        {
          deleteResourceConsumptionButton_Click(sender, e);
        }
        else if (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Alt))
        {
          propertiesResourceConsumptionMenuItem_Click(sender, null);
        }
      }

      #endregion

      #region Components
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        // Disposes the designer container, which owns the context menu strip created with it,
        // before the base control is disposed.
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      #region Vom Komponenten-Designer generierter Code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          this.deleteResourceConsumptionButton = new System.Windows.Forms.Button();
          this.newResourceConsumptionButton = new System.Windows.Forms.Button();
          this.grdResourceConsumption = new DevExpress.XtraGrid.GridControl();
          this.gvwResourceConsumption = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.resourceCunsumptionMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.newResourceConsumtionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.deleteResourceConsumtionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
          this.propetiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          ((System.ComponentModel.ISupportInitialize)(this.grdResourceConsumption)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gvwResourceConsumption)).BeginInit();
          this.resourceCunsumptionMenuStrip.SuspendLayout();
          this.SuspendLayout();
          // 
          // deleteResourceConsumptionButton
          // 
          this.deleteResourceConsumptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.deleteResourceConsumptionButton.Location = new System.Drawing.Point(430, 299);
          this.deleteResourceConsumptionButton.Name = "deleteResourceConsumptionButton";
          this.deleteResourceConsumptionButton.Size = new System.Drawing.Size(75, 23);
          this.deleteResourceConsumptionButton.TabIndex = 2;
          this.deleteResourceConsumptionButton.Text = "&Delete";
          this.deleteResourceConsumptionButton.UseVisualStyleBackColor = true;
          this.deleteResourceConsumptionButton.Click += new System.EventHandler(this.deleteResourceConsumptionButton_Click);
          // 
          // newResourceConsumptionButton
          // 
          this.newResourceConsumptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.newResourceConsumptionButton.Location = new System.Drawing.Point(350, 299);
          this.newResourceConsumptionButton.Name = "newResourceConsumptionButton";
          this.newResourceConsumptionButton.Size = new System.Drawing.Size(75, 23);
          this.newResourceConsumptionButton.TabIndex = 1;
          this.newResourceConsumptionButton.Text = "&New...";
          this.newResourceConsumptionButton.UseVisualStyleBackColor = true;
          this.newResourceConsumptionButton.Click += new System.EventHandler(this.newResourceConsumptionButton_Click);
          // 
          // grdResourceConsumption
          // 
          this.grdResourceConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          // 
          // grdResourceConsumption.EmbeddedNavigator
          // 
          this.grdResourceConsumption.EmbeddedNavigator.Name = "";
          this.grdResourceConsumption.Location = new System.Drawing.Point(3, 3);
          this.grdResourceConsumption.MainView = this.gvwResourceConsumption;
          this.grdResourceConsumption.Name = "grdResourceConsumption";
          this.grdResourceConsumption.ShowOnlyPredefinedDetails = true;
          this.grdResourceConsumption.Size = new System.Drawing.Size(502, 290);
          this.grdResourceConsumption.TabIndex = 0;
          this.grdResourceConsumption.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwResourceConsumption});
          this.grdResourceConsumption.DoubleClick += new System.EventHandler(this.propertiesResourceConsumptionMenuItem_Click);
          // 
          // gvwResourceConsumption
          // 
          this.gvwResourceConsumption.GridControl = this.grdResourceConsumption;
          this.gvwResourceConsumption.Name = "gvwResourceConsumption";
          this.gvwResourceConsumption.OptionsCustomization.AllowFilter = false;
          this.gvwResourceConsumption.OptionsNavigation.UseTabKey = false;
          this.gvwResourceConsumption.OptionsView.ShowGroupPanel = false;
          this.gvwResourceConsumption.OptionsView.ShowIndicator = false;
          this.gvwResourceConsumption.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.ResourceConsumption_ShowGridMenu);
          this.gvwResourceConsumption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Action);
          // 
          // resourceCunsumptionMenuStrip
          // 
          this.resourceCunsumptionMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newResourceConsumtionMenuItem,
            this.deleteResourceConsumtionMenuItem,
            this.toolStripSeparator1,
            this.propetiesMenuItem});
          this.resourceCunsumptionMenuStrip.Name = "resourceCunsumptionMenuStrip";
          this.resourceCunsumptionMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
          this.resourceCunsumptionMenuStrip.Size = new System.Drawing.Size(208, 76);
          // 
          // newResourceConsumtionMenuItem
          // 
          this.newResourceConsumtionMenuItem.Name = "newResourceConsumtionMenuItem";
          this.newResourceConsumtionMenuItem.Size = new System.Drawing.Size(207, 22);
          this.newResourceConsumtionMenuItem.Text = "&New...";
          this.newResourceConsumtionMenuItem.Click += new System.EventHandler(this.newResourceConsumptionMenuItem_Click);
          // 
          // deleteResourceConsumtionMenuItem
          // 
          this.deleteResourceConsumtionMenuItem.Name = "deleteResourceConsumtionMenuItem";
          this.deleteResourceConsumtionMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
          this.deleteResourceConsumtionMenuItem.Size = new System.Drawing.Size(207, 22);
          this.deleteResourceConsumtionMenuItem.Text = "&Delete";
          this.deleteResourceConsumtionMenuItem.Click += new System.EventHandler(this.deleteResourceConsumptionMenuItem_Click);
          // 
          // toolStripSeparator1
          // 
          this.toolStripSeparator1.Name = "toolStripSeparator1";
          this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
          // 
          // propetiesMenuItem
          // 
          this.propetiesMenuItem.Name = "propetiesMenuItem";
          this.propetiesMenuItem.ShortcutKeyDisplayString = "Alt+Return";
          this.propetiesMenuItem.Size = new System.Drawing.Size(207, 22);
          this.propetiesMenuItem.Text = "&Properties...";
          this.propetiesMenuItem.Click += new System.EventHandler(this.propertiesResourceConsumptionMenuItem_Click);
          // 
          // ResourceConsumption
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.grdResourceConsumption);
          this.Controls.Add(this.deleteResourceConsumptionButton);
          this.Controls.Add(this.newResourceConsumptionButton);
          this.Name = "ResourceConsumption";
          this.Size = new System.Drawing.Size(508, 325);
          ((System.ComponentModel.ISupportInitialize)(this.grdResourceConsumption)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gvwResourceConsumption)).EndInit();
          this.resourceCunsumptionMenuStrip.ResumeLayout(false);
          this.ResumeLayout(false);

      }

      #endregion

      #endregion  
    }
}
