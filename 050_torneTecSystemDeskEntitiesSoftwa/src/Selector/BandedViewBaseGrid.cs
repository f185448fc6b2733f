namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Selector
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.ObjectModel;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Drawing;
  using System.ComponentModel;
  using DevExpress.Utils;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using DevExpress.XtraGrid.Views.BandedGrid;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

  /// <summary>
  /// Class for displaying content of the grid
  /// </summary>
  internal class BandedViewBaseGrid : UserControl, IPropertyUserControl
  {
    /// <summary>
    /// This selects which interface lists of a port feed the receiver rows and the sender columns.
    /// </summary>
    protected enum DialogType
    {
      ModeSwitch,
      ClientServer,
      SenderReceiver
    }

    private const string interfaceModeField = "InterFaceMode";
    private const string portsField = "Ports";
    private const string interfacesField = "Interfaces";

    protected GridControl grdBandedView;
    protected BandedGridView bandedView;
    private GridBand bandProvided;
    private bool RefreshGridDoneFlag;
    private readonly Color colorDirection = Color.LightSteelBlue;
    private readonly Color colorPorts = Color.LightGray;
    private readonly Color colorInterfaces = Color.LightSteelBlue;
    protected String mappingReceiverField;
    protected String mappingSenderField;
    protected DialogType mappingDialogType;
    private IList objectList;
    private object containerObject;
    private EventHandler dataChanged;
    private DataTable dataTable;
    private SelectorSoftwareComponentType editableEntity;
    private IAssemblyPortList editablePorts;
    private Dictionary<string, SelectorInterfaceConnection> interfaceConnections;
    private bool mousePostion;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// EventHandler for Data changes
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

    #region IPropertyUserControl Members

    /// <summary>
    /// Container (Project)
    /// </summary>
    public object ContainerObject
    {
      get
      {
        return this.containerObject;
      }

      set
      {
        this.containerObject = value;
      }
    }

    /// <summary>
    /// Editable objects
    /// </summary>
    public virtual IList DataObjects
    {
      get
      {
        return this.objectList;
      }

      // Null is ignored and the previous objects are kept. Only the first object is edited,
      // because multi-edit is not supported. If that object is not a
      // SelectorSoftwareComponentType, the earlier entity and ports stay in place.
      set
      {
        if (value != null)
        {
          this.objectList = value;

          if (objectList != null && objectList.Count > 0)
          {
            this.editableEntity = objectList[0] as SelectorSoftwareComponentType;
            
            if (editableEntity != null)
            {
              this.editablePorts = editableEntity.AssemblyPortsGui;
            }
          }
        }
      }
    }

    /// <summary>
    /// Flag mark as control support multi-only edit
    /// </summary>
    public virtual bool SupportsMultiEdit
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Flag marks that control is valid
    /// </summary>
    public virtual bool IsValid
    {
      get
      {
        return true;
      }
    }

    #endregion

    public BandedViewBaseGrid()
    {
      this.dataTable = new DataTable();
      this.interfaceConnections = new Dictionary<string, SelectorInterfaceConnection>();
      InitializeComponent();
      this.bandedView.CellValueChanging += new CellValueChangedEventHandler(BandedViewCellValueChanging);
      this.bandedView.MouseDown += new MouseEventHandler(MousePositionOnGrid);
    }
    
    /// <summary>
    /// Eventhandler for onPropertyChanged events
    /// </summary>
    /// <param name="sender">source of event</param>
    /// <param name="e">eventargs</param>
    private void EditableOsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, e);
      }
    }

    /// <summary>
    /// OnLoad event handler
    /// </summary>
    /// <param name="e">event arguments</param>
    protected override void OnLoad(EventArgs e)
    {
      // The grid is read-only only when an entity is present and not writeable. With no entity the
      // grid stays editable, though it then has no rows to edit.
      if (editableEntity != null && this.editableEntity.IsWriteable == false)
      {
        this.bandedView.OptionsBehavior.Editable = false;
      }
      else
      {
        this.bandedView.OptionsBehavior.Editable = true;
      }

      base.OnLoad(e);

      // Setup the banded grid view, fill in data
      RefreshGrid();
    }

    /// <summary>
    /// Index for Grid View bands
    /// </summary>
    /// <param name="prefix">prefix name</param>
    /// <param name="index1">pprt index</param>
    /// <param name="index2">Interface index</param>
    /// <returns>Returns the unique key for use as the index into the data table</returns>
    private string BandViewColumnIndex(string prefix, int index1, int index2)
    {
      // For example, prefix "X", port index 2 and interface index 0 give "X_2_0". The port index
      // is the port's position in editablePorts, not its position among the visible bands. Ports
      // without sender interfaces get no band, and the numbering does not shift when they are
      // skipped.
      return prefix + "_" + index1 + "_" + index2;
    }

    /// <summary>
    /// Creates a unique key for the entry that records the port, interface and DataTable column for the grid table
    /// </summary>
    /// <param name="rowHandle">The row in the grid table</param>
    /// <param name="fieldName">The column in the grid table</param>
    /// <returns>The unique key</returns>
    private string InterfaceConnectionsKey(int rowHandle, string fieldName)
    {
      // For example, row 3 and field "X_2_0" give "3_X_2_0". The row part is a grid row handle. It
      // matches the DataTable row index only because sorting and filtering are turned off for this
      // view.
      return rowHandle.ToString() + "_" + fieldName;
    }

    /// <summary>
    /// Creates the unique key for the entry that records the port, interface and DataTable column for the grid table for the user's current grid focus
    /// </summary>
    /// <returns>The unique key</returns>
    private string InterfaceConnectionsKeyCurrentFocus()
    {
      // The grid must have a focused column here, or FieldName is read from null. BandedViewClick
      // checks this before calling. The other callers rely on an editor being active.
      return this.InterfaceConnectionsKey(bandedView.FocusedRowHandle, bandedView.FocusedColumn.FieldName);
    }

    /// <summary>
    /// Add new band to view
    /// </summary>
    /// <param name="bandCollection">Sub band collection</param>
    /// <param name="caption">Caption for band</param>
    /// <param name="backColor">Color for band</param>
    /// <returns>Returns new Band</returns>
    private GridBand AddBand(GridBandCollection bandCollection, string caption, Color backColor)
    {
      GridBand band = new GridBand();
      bandCollection.Add(band);
      band.OptionsBand.AllowHotTrack = false;
      band.OptionsBand.AllowMove = false;
      band.Caption = caption;
      band.Visible = true;
      band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      band.AppearanceHeader.BackColor = backColor;
      band.AppearanceHeader.BorderColor = backColor;

      return band;
    }

    /// <summary>
    /// Adds a new column to the view
    /// </summary>
    /// <param name="band">The band the column is to belong to</param>
    /// <param name="caption">The header caption</param>
    /// <param name="fieldName">FieldName for the column</param>
    /// <param name="backColor">The column color</param>
    /// <param name="allowMerge">Allow merging with adjacent cells of same value</param>
    /// <returns>Returns the bandGridColumn</returns>
    private BandedGridColumn AddBandColumn(GridBand band, string caption, string fieldName, Color backColor, DevExpress.Utils.DefaultBoolean allowMerge)
    {
      BandedGridColumn bandGridColumn = new BandedGridColumn();
      band.Columns.Add(bandGridColumn);
      bandGridColumn.OptionsColumn.AllowMove = false;
      bandGridColumn.OptionsColumn.AllowMerge = allowMerge;
      bandGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      bandGridColumn.OptionsColumn.AllowEdit = false;
      bandGridColumn.OptionsFilter.AllowFilter = false;
      bandGridColumn.FieldName = fieldName;
      bandGridColumn.Caption = caption;
      bandGridColumn.Visible = true;
      bandGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bandGridColumn.AppearanceHeader.BackColor = backColor;
      bandGridColumn.AppearanceHeader.BorderColor = backColor;
      bandGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bandGridColumn.AppearanceCell.BackColor = backColor;
      bandGridColumn.AppearanceCell.BorderColor = backColor;
      return bandGridColumn;
    }

    /// <summary>
    /// This method creates a view for BandedView
    /// </summary>
    private void RefreshGridCreateView()
    {
      // The bold font is shared by the mode header, the Ports header and the Interfaces column
      // header.
      Font boldFont = new Font(this.Font, FontStyle.Bold);

      // Tell the banded grid view that the grid is bound to the data table
      grdBandedView.DataSource = this.dataTable;
      this.dataTable.Locale = Application.CurrentCulture;

      // Add new column on the grid data table
      this.dataTable.Columns.Add(new DataColumn(interfaceModeField, typeof(string)));
      this.dataTable.Columns.Add(new DataColumn(portsField, typeof(string)));
      this.dataTable.Columns.Add(new DataColumn(interfacesField, typeof(string)));

      this.bandedView.OptionsCustomization.AllowFilter = false;
      this.bandedView.OptionsCustomization.AllowSort = false;
      this.bandedView.OptionsHint.ShowBandHeaderHints = true;
      this.bandedView.OptionsHint.ShowCellHints = true;
      this.bandedView.OptionsHint.ShowColumnHeaderHints = true;
      // Cell merging lets the mode and port cells span the consecutive rows that repeat the same
      // value. The Interfaces column turns merging off so that each interface keeps its own cell.
      this.bandedView.OptionsView.AllowCellMerge = true;
      this.bandedView.OptionsView.RowAutoHeight = true;
      this.bandedView.OptionsView.ShowHorzLines = true;
      this.bandedView.OptionsNavigation.UseTabKey = false;
      this.bandedView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.bandedView.OptionsSelection.EnableAppearanceFocusedRow = true;
      this.bandedView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;

      // Add new Band for inter face mode
      GridBand bandInterfaceMode = this.AddBand(this.bandedView.Bands, Properties.EntitiesSoftwareSystemsPresentationResources.InterfaceMode, this.colorDirection);
      bandInterfaceMode.MinWidth = 120;
      bandInterfaceMode.AppearanceHeader.Font = boldFont;

      GridBand bandInterfaceModeChild = this.AddBand(bandInterfaceMode.Children, String.Empty, this.colorDirection);
      this.AddBandColumn(bandInterfaceModeChild, String.Empty, interfaceModeField, this.colorDirection, DefaultBoolean.True);

      // Add new Band for ports and interfaces
      GridBand bandPorts = this.AddBand(this.bandedView.Bands, String.Empty, this.colorDirection);
      bandPorts.Width = 230;

     // Add new band for mapping
      bandProvided = this.AddBand(this.bandedView.Bands, mappingSenderField, this.colorDirection);
      bandProvided.Width = 230;

      GridBand bandGridColumn = this.AddBand(bandPorts.Children, Properties.EntitiesSoftwareSystemsPresentationResources.Ports, this.colorPorts);
      bandGridColumn.AppearanceHeader.Font = boldFont;
      bandGridColumn.MinWidth = 120;
      this.AddBandColumn(bandGridColumn, String.Empty, portsField, this.colorPorts, DefaultBoolean.True);

      GridBand bandInterfaceColumn = this.AddBand(bandPorts.Children, String.Empty, colorPorts);
      bandInterfaceColumn.MinWidth = 120;
      BandedGridColumn gridColumn = this.AddBandColumn(bandInterfaceColumn, Properties.EntitiesSoftwareSystemsPresentationResources.Interfaces, interfacesField, this.colorInterfaces, DefaultBoolean.False);
      gridColumn.AppearanceHeader.Font = boldFont;
    }

    /// <summary>
    /// Retrieves all interfaces for a receiver port based on the mapping and interface type.
    /// </summary>
    /// <param name="receiverPort">The AssemblyPortPart</param>
    /// <returns>Returns an interface collection as Collection</returns>
    private Collection<InterfacePart> GetReceiverInterfaces(AssemblyPortPart receiverPort)
    {
      // Receiver rows appear only when the port has interfaces of the selected kind and the
      // matching receiver list is present. Otherwise the result is empty and the port adds no
      // rows.
      Collection<InterfacePart> collectionReceiverPortInterface = new Collection<InterfacePart>();

      if (receiverPort != null)
      {
        switch (this.mappingDialogType)
        {
          case DialogType.ClientServer:
            if (receiverPort.ClientServerInterfaces.Count > 0 && receiverPort.Clients != null)
            {
              for (int j = 0; j < receiverPort.Clients.Count; j++)
              {
                collectionReceiverPortInterface.Add(receiverPort.Clients[j]);
              }
            }
            break;
          case DialogType.ModeSwitch:
            if (receiverPort.ModeSwitchInterfaces.Count > 0 && receiverPort.ModeReceiver != null)
            {
              for (int j = 0; j < receiverPort.ModeReceiver.Count; j++)
              {
                collectionReceiverPortInterface.Add(receiverPort.ModeReceiver[j]);
              }
            }
            break;
          case DialogType.SenderReceiver:
            if (receiverPort.SenderReceiverInterfaces.Count > 0 && receiverPort.Receiver != null)
            {
              for (int j = 0; j < receiverPort.Receiver.Count; j++)
              {
                collectionReceiverPortInterface.Add(receiverPort.Receiver[j]);
              }
            }
            break;
          default:
            break;
        }
      }

      return collectionReceiverPortInterface;
    }

    /// <summary>
    /// Retrieves all interfaces for a sender port based on the mapping and interface type.
    /// </summary>
    /// <param name="senderPort">This AssemblyPortPart</param>
    /// <returns>Returns an interface collection as Collection</returns>
    private Collection<InterfacePart> GetSenderInterfaces(AssemblyPortPart senderPort)
    {
      // Unlike the receiver side, only the sender list itself is checked here. A null list yields
      // an empty result.
      Collection<InterfacePart> senderPortInterfaces = new Collection<InterfacePart>();

      if (senderPort != null)
      {
        switch (this.mappingDialogType)
        {
          case DialogType.ClientServer:
            if (senderPort.Server != null)
            {
              for (int j = 0; j < senderPort.Server.Count; j++)
              {
                senderPortInterfaces.Add(senderPort.Server[j]);
              }
            }
            break;
          case DialogType.ModeSwitch:
            if (senderPort.ModeSender != null)
            {
              for (int j = 0; j < senderPort.ModeSender.Count; j++)
              {
                senderPortInterfaces.Add(senderPort.ModeSender[j]);
              }
            }
            break;
          case DialogType.SenderReceiver:
            if (senderPort.Sender != null)
            {
              for (int j = 0; j < senderPort.Sender.Count; j++)
              {
                senderPortInterfaces.Add(senderPort.Sender[j]);
              }
            }
            break;
          default:
            break;
        }
      }

      return senderPortInterfaces;
    }

    /// <summary>
    /// Walk through the grid and set the cell content (ture of false).  Also create and save the InterfaceDelegationConnection information for later use.
    /// </summary>
    private void SetCellStatus()
    {
      // editablePorts is set together with editableEntity in DataObjects, so it is not null here.
      if (this.editableEntity != null)
      {
        for (int rowIndex = 0; rowIndex < this.editablePorts.Count; rowIndex++)
        {
          AssemblyPortPart localPort = this.editablePorts[rowIndex];

          Collection<InterfacePart> collectionReceiverPortInterface = GetReceiverInterfaces(localPort);

          for (int j = 0; j < collectionReceiverPortInterface.Count; j++)
          {
            InterfacePart localInterface = collectionReceiverPortInterface[j];

            DataRow dataRow = this.dataTable.NewRow();
            dataRow[interfaceModeField] = this.mappingReceiverField;
            dataRow[portsField] = localPort.NameGui;
            dataRow[interfacesField] = localInterface.NameGui;
            this.dataTable.Rows.Add(dataRow);

            // save the location in grid for later use
            int dataRowIndex = this.dataTable.Rows.IndexOf(dataRow);

            for (int rowIndex2 = 0; rowIndex2 < this.editablePorts.Count; rowIndex2++)
            {
              AssemblyPortPart corbaPort = this.editablePorts[rowIndex2];

              Collection<InterfacePart> senderInterfaces = GetSenderInterfaces(corbaPort);

              for (int k = 0; k < senderInterfaces.Count; k++)
              {
                InterfacePart remoteInterface = senderInterfaces[k];

                string columnIndex = this.BandViewColumnIndex(this.mappingSenderField, rowIndex2, k);

                // This only matches sender columns that LoadItems added before calling this
                // method. Columns must therefore be created first, or no connections are recorded.
                if (this.bandedView.Columns[columnIndex] != null && this.bandedView.Columns[columnIndex].FieldName == columnIndex)
                {
                  SelectorInterfaceConnection selectorInterfaceConnection = new SelectorInterfaceConnection(localPort, localInterface, corbaPort, remoteInterface);
                  string interfaceConnectionsKey = this.InterfaceConnectionsKey(dataRowIndex, columnIndex);
                  // Assigning by index overwrites any entry under the same key instead of
                  // throwing. A rebuild therefore replaces the entries for the same cells.
                  this.interfaceConnections[interfaceConnectionsKey] = selectorInterfaceConnection;

                  SetCellStatusInterfaceConnection(localPort, localInterface, corbaPort, remoteInterface, selectorInterfaceConnection);

                  // This writes the initial tick state, which comes from the model's existing
                  // delegations. Without a matching delegation, the cell keeps the connection's
                  // default CellStatus.
                  this.bandedView.SetRowCellValue(dataRowIndex, this.bandedView.Columns[columnIndex], selectorInterfaceConnection.CellStatus);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// This ticks a cell when an existing delegation already joins these two ports and interfaces.
    /// The delegation may be stored in either orientation. Only the first match counts. A matching
    /// but incompatible pair is forced to unticked and loses its delegation link.
    /// </summary>
    private void SetCellStatusInterfaceConnection(AssemblyPortPart receiverPort, InterfacePart receiverInterface, AssemblyPortPart senderPort, InterfacePart senderInterface, SelectorInterfaceConnection selectorInterfaceConnection)
    {
      for (int iInterfaceDelegations = 0; iInterfaceDelegations < this.editableEntity.InterfaceDelegations.Count; iInterfaceDelegations++)
      {
        InterfaceDelegationConnection interfaceDelegationConnection = this.editableEntity.InterfaceDelegations[iInterfaceDelegations];

        // Delegations with a missing end or a port that is no longer alive are ignored. This keeps
        // EqualsTarget from being called on stale ends.
        if (interfaceDelegationConnection.FirstEndGui != null && interfaceDelegationConnection.SecondEndGui !=null && interfaceDelegationConnection.FirstEndGui.Port.IsAlive && interfaceDelegationConnection.SecondEndGui.Port.IsAlive)
        {
          bool itemFound = false;
          if (interfaceDelegationConnection.FirstEndGui.Port.EqualsTarget(receiverPort))
          {
            if (interfaceDelegationConnection.SecondEndGui.Port.EqualsTarget(senderPort))
            {
              if (interfaceDelegationConnection.FirstEndGui.InterfacePart.EqualsTarget(receiverInterface))
              {
                if (interfaceDelegationConnection.SecondEndGui.InterfacePart.EqualsTarget(senderInterface))
                {
                  // We found a direct matches.
                  itemFound = true;
                }
              }
            }
          }
          // This checks the reverse orientation, where the receiver side is stored as the second
          // end.
          if (!itemFound)
          {
            if (interfaceDelegationConnection.SecondEndGui.Port.EqualsTarget(receiverPort))
            {
              if (interfaceDelegationConnection.FirstEndGui.Port.EqualsTarget(senderPort))
              {
                if (interfaceDelegationConnection.SecondEndGui.InterfacePart.EqualsTarget(receiverInterface))
                {
                  if (interfaceDelegationConnection.FirstEndGui.InterfacePart.EqualsTarget(senderInterface))
                  {
                    // We found a directly swapped match.
                    itemFound = true;
                  }
                }
              }
            }
          }
          if (itemFound)
          {
            if (receiverInterface.IsCompatibleInterface(senderInterface) == true)
            {
              selectorInterfaceConnection.InterfaceDelegationConnection = interfaceDelegationConnection;
              selectorInterfaceConnection.CellStatus = true;
            }
            else
            {
              selectorInterfaceConnection.InterfaceDelegationConnection = null;
              selectorInterfaceConnection.CellStatus = false;
            }

            // The search stops at the first matching delegation, so later duplicates never change
            // the cell.
            break;
          }
        }
      }
    }

    /// <summary>
    /// Load all items and fills the grid banded view
    /// </summary>
    private void LoadItems()
    {
      // For each port that has sender interfaces, this adds one band with one bool column per
      // interface. The DataTable column and the grid column share the same field name so that the
      // grid binds to it.
      for (int rowIndex = 0; rowIndex < editablePorts.Count; rowIndex++)
      {
        AssemblyPortPart localAssemblyPort = this.editablePorts[rowIndex];
        Collection<InterfacePart> senderPortInterfaces = GetSenderInterfaces(localAssemblyPort);

        if (senderPortInterfaces.Count > 0)
        {
          GridBand bandInterfaceColumn = this.AddBand(this.bandProvided.Children, localAssemblyPort.NameGui, colorPorts);

          for (int j = 0; j < senderPortInterfaces.Count; j++)
          {
            InterfacePart remoteInterface = senderPortInterfaces[j];
            string fieldName = this.BandViewColumnIndex(this.mappingSenderField, rowIndex, j);

            this.AddBandColumn(bandInterfaceColumn, remoteInterface.NameGui, fieldName, this.colorInterfaces, DefaultBoolean.False); 
            dataTable.Columns.Add(new DataColumn(fieldName, typeof(bool)));
          }
        }
      }

      // Rows are filled only after all sender columns exist, because SetCellStatus looks the
      // columns up by field name.
      this.SetCellStatus();

      // This marks the loaded state as unchanged, so only the user's edits later count as changes
      // to the table.
      this.dataTable.AcceptChanges();
    }

    /// <summary>
    /// This method creates the grid view control for interface mapping
    /// </summary>
    public virtual void RefreshGrid()
    {
      // This does nothing until DataObjects has supplied a SelectorSoftwareComponentType. The
      // order matters: bands and columns are cleared before the view is recreated, so the fixed
      // columns are not added twice.
      if (this.grdBandedView != null && this.editablePorts != null)
      {
        this.bandedView.Bands.Clear();
        this.dataTable.Columns.Clear();
        this.dataTable.Clear();
        this.interfaceConnections.Clear();

        this.RefreshGridCreateView();
        this.LoadItems();

        // MappingApplyRefreshGrid uses this flag to avoid rebuilding a grid that has already been
        // built.
        this.RefreshGridDoneFlag = true;
      }
    }

    /// <summary>
    /// Validating the grid content
    /// </summary>
    /// <param name="sender">BaseView</param>
    /// <param name="e">BaseContainerValidateEditorEventArgs</param>
    private void BandedViewValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      string interfaceConnectionsKey = this.InterfaceConnectionsKeyCurrentFocus();

      if (interfaceConnections.ContainsKey(interfaceConnectionsKey) == true)
      {
        InterfacePart localSender = interfaceConnections[interfaceConnectionsKey].LocalSender;
        InterfacePart localReceiver = interfaceConnections[interfaceConnectionsKey].LocalReceiver;
        if (localSender != null && localReceiver != null)
        {
          // An incompatible pair cannot be committed as ticked. The editor value is replaced with
          // false before it reaches the cell.
          if (localReceiver.IsCompatibleInterface(localSender) != true)
          {
            e.Value = false;
          }
        }
      }
    }

    /// <summary>
    /// Value changing handler for the grid 
    /// </summary>
    /// <param name="sender">Source</param>
    /// <param name="e">Cell content validation event args</param>
    private void BandedViewCellValueChanging(object sender, CellValueChangedEventArgs e)
    {
      string interfaceConnectionsKey = this.InterfaceConnectionsKeyCurrentFocus();

      if (interfaceConnections.ContainsKey(interfaceConnectionsKey) == true)
      {
        InterfacePart localSender = interfaceConnections[interfaceConnectionsKey].LocalSender;
        InterfacePart localReceiver = interfaceConnections[interfaceConnectionsKey].LocalReceiver;
        if (localSender != null && localReceiver != null)
        {
          // This is a second guard during the edit itself. Incompatible cells are reset to false,
          // and DataChanged is raised only for compatible pairs.
          if (localReceiver.IsCompatibleInterface(localSender) != true)
          {
            bandedView.SetRowCellValue(e.RowHandle, e.Column, false);
            return;
          }
          else
          {
            if (dataChanged != null)
            {
              DataChanged(this, null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Invalid toggle for the grid cell
    /// </summary>
    /// <param name="sender">GridView</param>
    /// <param name="e">Row cell style event args</param>
    private void BandedViewRowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      // Retrieves the interface being shown
      string interfaceConnectionsKey = this.InterfaceConnectionsKey(e.RowHandle, e.Column.FieldName);

      // Only mapping cells have entries. The fixed mode, port and interface columns keep their
      // band colours.
      if (interfaceConnections.ContainsKey(interfaceConnectionsKey) == true)
      {
        InterfacePart localSender = interfaceConnections[interfaceConnectionsKey].LocalSender;
        InterfacePart localReceiver = interfaceConnections[interfaceConnectionsKey].LocalReceiver;
        if (localSender != null && localReceiver != null)
        {
          if (localReceiver.IsCompatibleInterface(localSender) != true)
          {
            // Set background/foreground color if not compatible
            AppearanceDefault app = new AppearanceDefault(Color.White, Color.Gray);
            AppearanceHelper.Apply(e.Appearance, app);
          }
          else
          {
            // Set background/foreground color if compatible
            e.Appearance.BackColor = Color.White;
          }
        }
      }
    }

    /// <summary>
    /// Value changed handler for grid. Stores the new data based on the user's interaction with the grid.
    /// </summary>
    /// <param name="sender">Source</param>
    /// <param name="e">Cell content validated events args</param>
    private void BandedViewCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      string interfaceConnectionKey = this.InterfaceConnectionsKey(e.RowHandle, e.Column.FieldName);

      // Update the user's decision in the InterfaceConnections anonymous data structure
      if (interfaceConnections.ContainsKey(interfaceConnectionKey) == true)
      {
        // The grid value is copied back, so CellStatus always mirrors the cell. MappingApply reads
        // CellStatus, not the grid.
        interfaceConnections[interfaceConnectionKey].CellStatus = (bool)bandedView.GetRowCellValue(e.RowHandle, bandedView.Columns[e.Column.FieldName]);
      }
    }

    /// <summary>
    /// Mouse click handler for grid
    /// </summary>
    /// <param name="sender">Source</param>
    /// <param name="e">Event args</param>
    private void BandedViewClick(object sender, EventArgs e)
    {
      // Check column focus if valid otherwise skip
      if (bandedView.FocusedColumn != null)
      {
        string interfaceConnectionsKey = InterfaceConnectionsKeyCurrentFocus();
        if (interfaceConnections.ContainsKey(interfaceConnectionsKey) == true)
        {
          // Save the focused row
          int focusedRowHandle = bandedView.FocusedRowHandle;

          InterfacePart localSender = interfaceConnections[interfaceConnectionsKey].LocalSender;
          InterfacePart localReceiver = interfaceConnections[interfaceConnectionsKey].LocalReceiver;
          if (localSender != null && localReceiver != null)
          {
            if (localReceiver.IsCompatibleInterface(localSender) != true)
            {
              // Incompatible pairs are reset to false rather than toggled.
              bandedView.SetRowCellValue(bandedView.FocusedRowHandle, bandedView.FocusedColumn, false);
              return;
            }
            else
            {
              if (mousePostion == true)
              {
                // The cell holds a bool for every mapped column, because SetCellStatus wrote a
                // value into each one when the grid was built.
                bool checkValue = (bool) bandedView.GetRowCellValue(focusedRowHandle, bandedView.FocusedColumn.FieldName);
                bandedView.SetRowCellValue(focusedRowHandle, bandedView.FocusedColumn.FieldName, !checkValue);

                if (dataChanged != null)
                {
                  DataChanged(this, null);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Mouse event handlers for mouse position 
    /// </summary>
    /// <param name="sender">Source</param>
    /// <param name="e">Mouse event</param>
    private void MousePositionOnGrid(object sender, MouseEventArgs e)
    {
      // This records where the press happened. The Click event carries no position, and
      // BandedViewClick needs it.
      GridHitInfo hi = this.bandedView.CalcHitInfo(e.X, e.Y);
      if (hi.InRowCell == true)
      {
        mousePostion = true;
      }
      else
      {
        mousePostion = false;
      }
    }
    
    /// <summary>
    /// Builds the grid if it has not been built yet
    /// </summary>
    public void MappingApplyRefreshGrid()
    {
      if (this.editableEntity != null && this.RefreshGridDoneFlag == false)
      {
        this.RefreshGrid();
      }
    }

    /// <summary>
    /// Applies the interface mapping to the model via the apply dialog method
    /// </summary>
    public void MappingApply()
    {
      if (this.editableEntity != null)
      {
        foreach (string key in this.interfaceConnections.Keys)
        {
          SelectorInterfaceConnection selectorInterfaceConnection = this.interfaceConnections[key];

          if (selectorInterfaceConnection.CellStatus == true)
          {
            // ConnectInterfaces may return null, and then the pair is skipped.
            InterfaceDelegationConnection interfaceDelegationConnection = InterfaceDelegationConnection.ConnectInterfaces(this.editableEntity
              , selectorInterfaceConnection.LocalReceiver
              , selectorInterfaceConnection.LocalPortFirstEnd
              , selectorInterfaceConnection.LocalSender
              , selectorInterfaceConnection.LocalPortSecondEnd);

            if (interfaceDelegationConnection != null)
            {
              // Will add the InterfaceDelegationConnection to the SoftwareComponent via the CheckAdd method. The CheckAdd method will prevent
              // duplicates from being created. 
              if (this.editableEntity.InterfaceDelegations.CheckAdd(interfaceDelegationConnection))
              {
                this.editableEntity.InterfaceDelegations.Add(interfaceDelegationConnection);
              }
            }
          }
        }
      }
    }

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
    /// Required method for Designer support. Do not modify the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.grdBandedView = new DevExpress.XtraGrid.GridControl();
      this.bandedView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      ((System.ComponentModel.ISupportInitialize)(this.grdBandedView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedView)).BeginInit();
      this.SuspendLayout();
      // 
      // grdBandedView
      // 
      this.grdBandedView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdBandedView.EmbeddedNavigator.Name = "";
      this.grdBandedView.Location = new System.Drawing.Point(6, 4);
      this.grdBandedView.MainView = this.bandedView;
      this.grdBandedView.Name = "grdBandedView";
      this.grdBandedView.Size = new System.Drawing.Size(443, 346);
      this.grdBandedView.TabIndex = 1;
      this.grdBandedView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedView});
      // 
      // bandedView
      // 
      this.bandedView.GridControl = this.grdBandedView;
      this.bandedView.Name = "bandedView";
      this.bandedView.OptionsCustomization.AllowFilter = false;
      this.bandedView.OptionsCustomization.AllowSort = false;
      this.bandedView.OptionsMenu.EnableColumnMenu = false;
      this.bandedView.OptionsView.ShowGroupPanel = false;
      this.bandedView.OptionsView.ShowIndicator = false;
      this.bandedView.PaintStyleName = "MixedXP";
      this.bandedView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.BandedViewRowCellStyle);
      this.bandedView.Click += new System.EventHandler(this.BandedViewClick);
      this.bandedView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.BandedViewCellValueChanged);
      this.bandedView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.BandedViewValidatingEditor);
      // 
      // BandedViewBaseGrid
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grdBandedView);
      this.Name = "BandedViewBaseGrid";
      this.Size = new System.Drawing.Size(455, 357);
      ((System.ComponentModel.ISupportInitialize)(this.grdBandedView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedView)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
