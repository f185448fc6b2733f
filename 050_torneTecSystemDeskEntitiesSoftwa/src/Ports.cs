/*
 * Shows an assembly port list in a read-only grid and lets the user add, open and delete ports.
 * The DataObjects setter takes the port list from the first element of its input, detaches
 * handlers from the previous list, clears the wrappers, makes a shallow copy of the list's
 * children, subscribes to list changes and then builds one WrapperPort per non-null port.
 * GridItemsLoad binds the grid to those wrappers. Adding and modifying open the port in a dialog
 * found through the container object's IDialogManager service.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AtomicSoftware;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// User control for ports component properties
  /// </summary>
  internal class Ports : EntityFoundation.Presentation.CommonControls.BaseGridControl
  {

    /// <summary>
    /// Column keys are WrapperPort property names, because the grid is bound to a list of
    /// WrapperPort objects.
    /// </summary>
    private const string columnImageField = "WrapImage";
    private const string columnInterfacesField = "WrapInterfaces";

    public Ports()
    {
      InitializeComponent();
      // LoadWrapper only appends to this list, so the DataObjects setter clears it before each
      // load.
      this.wrapperPortList = new List<WrapperPort>();
    }

    /// <summary>
    /// Each non-null port gets the property-changed handler and a wrapper; null entries are skipped
    /// and get no row.
    /// </summary>
    protected override void LoadWrapper()
    {
      if (editableAssemblyPortList != null)
      {
        foreach (AssemblyPortPart port in editableAssemblyPortList)
        {
          if (port != null)
          {
            port.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EditableListPropertyChanged);
            wrapperPortList.Add(new WrapperPort(port));
          }
        }
      }

    }

    /// <summary>
    /// Does nothing until a port list is loaded. The new port is wrapped and shown in the grid
    /// before its dialog opens.
    /// </summary>
    protected override void AddNewElement()
    {
      AssemblyPortPart newSystemComponentPort = null;
      if (editableAssemblyPortList != null)
      {
        newSystemComponentPort = editableAssemblyPortList.AddNewAssemblyPort();
        newSystemComponentPort.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EditableListPropertyChanged);

        wrapperPortList.Add(new WrapperPort(newSystemComponentPort));
        dataView.RefreshData();

        // containerObject must implement IServiceProvider; otherwise the cast gives null and the
        // GetService call throws. Without a registered dialog manager the port is still added,
        // only no dialog appears.
        System.IServiceProvider serviceProvider = containerObject as System.IServiceProvider;
        torneTec.SystemDesk.Components.IDialogManager dialogManager = serviceProvider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
        if (dialogManager != null)
        {
          List<object> portList = new List<object>(1);
          portList.Add(newSystemComponentPort);
          dialogManager.ShowDialog(portList);
        }
      }
    }


    /// <summary>
    /// Handler dynamic button created within this class.
    /// </summary>
    /// <param name="sender">Object which have thrown the event.</param>
    /// <param name="e">EventArgs.</param>
    protected override void BtnMenuItemClick(object sender, System.EventArgs e)
    {
      EntityFoundation.Presentation.CommonControls.EntityArgs entityArgs = new EntityFoundation.Presentation.CommonControls.EntityArgs();

      base.BtnMenuItemClick(sender, e);

      this.ComponentChanged(entityArgs);
    }

    /// <summary>
    /// All Editiable Entity Property Changes throws the changed event.
    /// </summary>
    private void ComponentChanged(EntityFoundation.Presentation.CommonControls.EntityArgs e)
    {
      // The Entity event is raised only when something has subscribed to it.
      if (this.Entity != null)
      {
        this.Entity(this, e);
      }

    }

    protected override void ModifyElement(int rowIndex)
    {
      AssemblyPortPart port = null;

      // The grid row indexes the port list directly, so it must be in range for that list.
      port = editableAssemblyPortList[rowIndex];
      if (port != null)
      {
        List<object> objList = new List<object>(1);
        System.IServiceProvider serviceProvider = containerObject as System.IServiceProvider;
        torneTec.SystemDesk.Components.IDialogManager dialogManager = serviceProvider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
        if (dialogManager != null)
        {
          objList.Add(port);
          dialogManager.ShowDialog(objList);
        }
      }
    }

    protected override void DeleteElement(int rowIndex)
    {
      // One row index removes from both lists, so the port list and wrapperPortList must stay in
      // the same order.
      AssemblyPortPart outputPort = editableAssemblyPortList[rowIndex];
      if (outputPort != null)
      {
        editableAssemblyPortList.Remove(outputPort);
        wrapperPortList.RemoveAt(rowIndex);
      }
    }

    protected override void GridItemsLoad()
    {
      // Column order: image 0 (20 px, picture editor), name 1, interfaces 2 (80 px, localized
      // caption), description 3. Every column is read-only in the grid.
      grdData.DataSource = wrapperPortList;
      GridDataView();

      dataView.Columns[Ports.columnImageField].Caption = " ";
      dataView.Columns[Ports.columnImageField].VisibleIndex = 0;
      dataView.Columns[Ports.columnImageField].Width = 20;
      dataView.Columns[Ports.columnImageField].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      dataView.Columns[Ports.columnImageField].OptionsColumn.AllowEdit = false;

      dataView.Columns["NameGui"].VisibleIndex = 1;
      dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
      
      dataView.Columns[Ports.columnInterfacesField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Interfaces;
      dataView.Columns[Ports.columnInterfacesField].VisibleIndex = 2;
      dataView.Columns[Ports.columnInterfacesField].Width = 80;
      dataView.Columns[Ports.columnInterfacesField].OptionsColumn.AllowEdit = false;

      dataView.Columns["WrapDescription"].VisibleIndex = 3;
      dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;
    }


    /// <summary>
    /// The ObjectList is loaded into the BaseGridControl property DataObjects.
    /// The DataObjects are loaded into the BaseGridControl property WrapperList.
    /// </summary>
    public override IList DataObjects
    {
      get
      {
        return this.objectList;
      }
      set
      {
        // A null value is ignored. An empty list is stored in objectList but leaves the loaded
        // ports and wrappers unchanged.
        if (null != value)
        {
          objectList = value;
          if (objectList != null && objectList.Count > 0)
          {
            if (editableAssemblyPortList != null)
            {
              // Removing with new delegate instances works because delegates with the same target
              // and method compare equal. This stops the old list and its ports from raising
              // changes into this control.
              editableAssemblyPortList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(base.EditableListChanged);
              foreach (AssemblyPortPart oldPort in editableAssemblyPortList)
              {
                if (oldPort != null)
                {
                  oldPort.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EditableListPropertyChanged);
                }
              }
            }
            wrapperPortList.Clear();
            // The first element must be an IAssemblyPortList; any other type gives null here and
            // the next call throws.
            editableAssemblyPortList = objectList[0] as IAssemblyPortList;
            this.editableAssemblyPortList.ShallowCopyOfChilds();
            this.editableAssemblyPortList.ListChanged += new System.ComponentModel.ListChangedEventHandler(base.EditableListChanged);
            LoadWrapper();
          }
        }
      }
    }

    /// <summary>
    /// The same list instance is the grid's data source.
    /// </summary>
    public override IList WrapperList
    {
      get
      {
        return wrapperPortList;
      }
    }

    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Cleans up all used resources.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; 
    /// otherwise, false.
    /// </param>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Ports));
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "Ports";
        this.Controls.SetChildIndex(this.btnNew, 0);
        this.Controls.SetChildIndex(this.btnDelete, 0);
        this.ResumeLayout(false);

    }
    #endregion

    private List<WrapperPort> wrapperPortList;
    /// <summary>
    /// The list under edit, taken from DataObjects; null until the first non-empty assignment.
    /// </summary>
    private IAssemblyPortList editableAssemblyPortList;
  }
}
