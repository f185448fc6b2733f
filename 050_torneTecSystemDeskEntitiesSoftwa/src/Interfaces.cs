/*
 * Edits the interface parts attached to one PortPart in a DevExpress grid, using context menus and
 * two split buttons to add, create, remove, reorder and inspect them. A host sets ContainerObject
 * and then DataObjects. The setter takes the first object as the PortPart, builds a WrapPortType
 * list from its Interfaces collection and binds that list as the grid's data source. Each Add path
 * (type chosen in a dialog) and each New path (part obtained from the port collection's AddNew
 * call) appends a wrapper to the same list, subscribes to the part's PropertyChanged and focuses
 * the last row. Property changes, list changes and cell edits are forwarded to the DataChanged
 * callback. EnableControls keeps menus and buttons in step with the focused row and the port
 * part's IsWriteable flag.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Components;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Presentation control for Interfaces.
	/// </summary>
	public class Interfaces : UserControl, IPropertyUserControl
	{
		#region ctor

		/// <summary>
		/// Class constructor.
		/// </summary>
		public Interfaces()
		{
			// InitializeComponent must run first because every field used below, including
			// rptryItemIsService, cmboAdd and cmboNew, is created there.
			InitializeComponent();
            rptryItemIsService.EditValueChanged += RptryItemIsServiceEditValueChanged;
            this.gridInterfaces.OptionsNavigation.UseTabKey = false;
            // Builds the initial captions and tooltips of the Add and New split buttons from their
            // Tag and preselected item text, before any user interaction.
            SetButtonCaption();
        }
		#endregion

		#region Public attributes / properties

		/// <summary>
		/// Set and get the container object.
		/// </summary>
		public object ContainerObject
		{
			// Must be set before any properties dialog can open, because ShowPropertyDialog casts
			// this object to IServiceProvider and returns Cancel while it is null.
			get { return this.containerObject; }
			set { this.containerObject = value; }
		}

        /// <summary>
        /// Sets a callback handler for the DataChanged event of this component.
        /// </summary>
        public EventHandler DataChanged
        {
            set
            {
                // A single delegate. InterfacePartPropertyChanged, Interfaces_ListChanged and
                // GridInterfaces_CellValueChanging call it with the changed object as sender and
                // null event arguments, and they do nothing while it is null.
                this.dataChanged = value;
            }
            get
            {
                return this.dataChanged;
            }
        }

	/// <summary>
	/// Fills the <see cref="DevExpress.XtraGrid.Views.Grid.GridView">grid</see>
	/// with wrap types.
	/// </summary>
	private void FillGrid()
	{
    // The list is recreated on every call, so wrappers from an earlier port part are dropped. When
    // portPart is null, it stays an empty list rather than null.
    wrapPortTypeStructList = new List<WrapPortType>();
    if (this.portPart == null)
    {
      return;
    }

    bool isService = true;
    // Read all existing Artifacts from the Project
    foreach (InterfacePart interfacePart in this.portPart.Interfaces)
    {
      // Creates one wrapper per interface part, in collection order, so list indices start out
      // matching the order of Interfaces.
      this.wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

      if (interfacePart.CheckGetInterfaceEntityType())
      {
        isService = isService && interfacePart.IsServiceGui;
      }
      // Edits made to a part, for example in its properties dialog, reach the host through
      // DataChanged. Handlers are added with +=, so running FillGrid again for the same port part
      // subscribes the same handler a second time.
      interfacePart.PropertyChanged += InterfacePartPropertyChanged;
    }
    // Additions to and removals from the port part's Interfaces list also raise DataChanged, with
    // the list as sender.
    this.portPart.Interfaces.ListChanged += Interfaces_ListChanged;
  }

    /// <summary>
    /// A property of an Interface part has changed.
    /// </summary>
    /// <param name="sender">The object that fired the event.</param>
    /// <param name="e">The event arguments.</param>
    private void InterfacePartPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // The sender passed on is the interface part whose property changed.
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, null);
      }
    }

    /// <summary>
    /// The list of Interfaces has changed.
    /// </summary>
    /// <param name="sender">The object that fired the event.</param>
    /// <param name="e">The event arguments.</param>
    private void Interfaces_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (this.dataChanged != null)
      {
        this.dataChanged(sender, null);
      }
    }
		#endregion Public attributes / properties

		#region Implementation of IPropertyUserControl

		/// <summary>
		/// Set and get the Objects, that should be displayed in this control.
		/// </summary>
		public IList DataObjects
		{
			get
			{
				return this.objectList;
			}
			set
			{
				// Spread the given objects to the internal variables
				this.objectList = value;

				// A null list only clears objectList. portPart, the wrapper list and the grid keep
				// showing what was set before.
				if (this.objectList == null)
				{
					return;
				}

				// Spread the first given object
				this.portPart = objectList[0] as PortPart;

        // Only the first element is used, and it is taken with 'as'. It must therefore be a
        // PortPart, because these calls dereference portPart without a null check. Each of the six
        // role collections gets ShallowCopyOfChilds before the grid is built from Interfaces.
        this.portPart.Sender.ShallowCopyOfChilds();
        this.portPart.Receiver.ShallowCopyOfChilds();
        this.portPart.Clients.ShallowCopyOfChilds();
        this.portPart.Server.ShallowCopyOfChilds();
        this.portPart.ModeSender.ShallowCopyOfChilds();
        this.portPart.ModeReceiver.ShallowCopyOfChilds();

        // FillGrid replaces wrapPortTypeStructList, so the data source must be assigned after this
        // call, not before.
        this.FillGrid();

        if (this.wrapPortTypeStructList != null)
        {
          grdInterfaces.DataSource = this.wrapPortTypeStructList;
        }

        // Makes the grid re-read the freshly bound wrapper list.
        this.gridInterfaces.RefreshData();

        // Row-dependent commands start enabled only when the port already has interfaces.
        // EnableControls(true) also reads the focused row's wrapper, so it needs a non-empty list.
        if (this.portPart.Interfaces != null && this.portPart.Interfaces.Count > 0)
        {
          this.EnableControls(true);
        }
        else
        {
          this.EnableControls(false);
        }
      }
		}

		/// <summary>
		/// Returns whether the control is currently valid.
		/// </summary>
		public bool IsValid
		{
      get
      {
        // Validity is delegated to EntityBaseWrapper.IsValid over the current wrapper list, so it
        // covers parts added or removed through this control.
        return EntityBaseWrapper.IsValid(this.wrapPortTypeStructList);
      }
		}

        /// <summary>
        /// Returns if multi edit is supported or not
        /// </summary>
        public bool SupportsMultiEdit
        {
            // Only the first of several DataObjects is ever shown, so editing a multi-selection is
            // refused.
            get { return false; }
        }

		#endregion


		#region Event handler

		/// <summary>
		/// MenuItemClick event handler for sender to add a sender-receiver-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuSenderClick(object sender, EventArgs e)
		{
      // Without a port part there is no collection to add to, so the click is ignored.
      if (this.portPart == null)
      {
        return;
      }
      // Index 0 is the Sender entry, both in cmboAdd's items and in CmboAddButtonClick's handler
      // array, so the split button's main face repeats this choice next time.
      this.cmboAdd.SelectedIndex = 0;
      SetButtonCaption();
			SenderReceiverInterfaceSelectionDialog selectionDialog = new SenderReceiverInterfaceSelectionDialog();
      // Help identifiers passed to the dialog. All three selection dialogs share the first two
      // values and differ in the third.
      selectionDialog.setHelpIDs(101, 730, 303);
			DialogResult result = selectionDialog.ShowDialog();

			// Any result other than Cancel is treated as confirmation, and the selected type is
			// used.
			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new sender with the interface type selected in dialog
				if (this.portPart.Sender.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					// CheckAddInstance validates first and fills messages when it refuses.
					// AddInstance is reached only on success and returns the new part placed in
					// the Sender collection.
					InterfacePart interfacePart = this.portPart.Sender.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					// The wrapper is appended to the grid's list directly and FillGrid is not
					// rerun, so the grid list and the port collections are kept in step by hand.
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

					// Focuses the last grid row so that the newly appended part appears selected.
					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;

					gridInterfaces.RefreshData();
				}
        else
        {
          // Shows the first messages gathered by CheckAddInstance. Nothing is added on this path.
          messages.SubmitDisplayFirstMessages(false);

        }
			}
		}


		/// <summary>
		/// MenuItemClick event handler for adding a receiver-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuReceiverClick(object sender, EventArgs e)
		{
      if (this.portPart == null)
      {
        return;
      }
      // Same flow as MnuSenderClick, using index 1 and the Receiver collection.
      this.cmboAdd.SelectedIndex = 1;
      SetButtonCaption();
			SenderReceiverInterfaceSelectionDialog selectionDialog = new SenderReceiverInterfaceSelectionDialog();
     selectionDialog.setHelpIDs(101, 730, 303);
			DialogResult result = selectionDialog.ShowDialog();

			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new receiver with the interface type selected in dialog
				if (this.portPart.Receiver.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					InterfacePart interfacePart = this.portPart.Receiver.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;
					gridInterfaces.RefreshData();
				}
        else
        {
          messages.SubmitDisplayFirstMessages(false);
        }
			}
		}


		/// <summary>
		/// MenuItemClick event handler for adding a server-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuServerClick(object sender, EventArgs e)
		{
      if (this.portPart == null)
      {
        return;
      }
      // Index 3 is Server. The combo items and the handler array list Client before Server, so
      // this index does not follow the order of these methods.
      this.cmboAdd.SelectedIndex = 3;
      SetButtonCaption();
			// Client and server parts share the client-server selection dialog. Only the target
			// collection differs.
			ClientServerInterfaceSelectionDialog selectionDialog = new ClientServerInterfaceSelectionDialog();
			selectionDialog.setHelpIDs(101, 730, 310);
      DialogResult result = selectionDialog.ShowDialog();

			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new server with the interface type selected in dialog
				if (this.portPart.Server.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					
					InterfacePart interfacePart = this.portPart.Server.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;
					gridInterfaces.RefreshData();
				}
        else 
        {
          messages.SubmitDisplayFirstMessages(false);
        }
			}
		}


		/// <summary>
		/// MenuItemClick event handler for adding a client-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuClientClick(object sender, EventArgs e)
		{
      if (this.portPart == null)
      {
        return;
      }
      // Index 2 is Client, matching the third combo item and the third handler.
      this.cmboAdd.SelectedIndex = 2;
      SetButtonCaption();
			ClientServerInterfaceSelectionDialog selectionDialog = new ClientServerInterfaceSelectionDialog();
			selectionDialog.setHelpIDs(101, 730, 310);
			DialogResult result = selectionDialog.ShowDialog();

			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new client with the interface type selected in dialog
				if (this.portPart.Clients.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					InterfacePart interfacePart = this.portPart.Clients.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;
					gridInterfaces.RefreshData();
				}
        else 
        {
          messages.SubmitDisplayFirstMessages(false);
        }
			}
		}

        private void SetButtonCaption()
        {
            // Each caption is the combo's Tag ("Add" or "New"), a space, and the text of the
            // selected item.
            this.cmboAdd.Properties.Buttons[0].Caption = (this.cmboAdd.Tag as string) + " " + this.cmboAdd.Text;
            this.cmboNew.Properties.Buttons[0].Caption = (this.cmboNew.Tag as string) + " " + this.cmboNew.Text;
            // The tooltip keeps the full text with every '&' mnemonic marker removed, so it must
            // be taken before the caption is shortened below.
            this.cmboAdd.ToolTip = this.cmboAdd.Properties.Buttons[0].Caption.Replace(@"&", string.Empty);
            // Captions longer than 11 characters are cut to 11 and get "..." appended. For
            // example, "Add &Mode Switch Sender..." (26 chars) becomes "Add &Mode S...", while its
            // tooltip reads "Add Mode Switch Sender...".
            if (this.cmboAdd.Properties.Buttons[0].Caption.Length > 11)
            {
                this.cmboAdd.Properties.Buttons[0].Caption = this.cmboAdd.Properties.Buttons[0].Caption.Remove(11, this.cmboAdd.Properties.Buttons[0].Caption.Length - 11);
                this.cmboAdd.Properties.Buttons[0].Caption = this.cmboAdd.Properties.Buttons[0].Caption + "...";
            }
            // The New button gets the same tooltip and shortening treatment.
            this.cmboNew.ToolTip = this.cmboNew.Properties.Buttons[0].Caption.Replace("&", string.Empty);
            if (this.cmboNew.Properties.Buttons[0].Caption.Length > 11)
            {
                this.cmboNew.Properties.Buttons[0].Caption = this.cmboNew.Properties.Buttons[0].Caption.Remove(11, this.cmboNew.Properties.Buttons[0].Caption.Length - 11);
                this.cmboNew.Properties.Buttons[0].Caption = this.cmboNew.Properties.Buttons[0].Caption + "...";
            }
            
        }

		/// <summary>
		/// MenuItemClick event handler for adding a mode-switch-sender-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuModeSwitchSenderClick(object sender, EventArgs e)
		{
      if (this.portPart == null)
      {
        return;
      }
      // Index 4 is Mode Switch Sender. Both mode-switch handlers use
      // ModeSwitchInterfaceSelectionDialog and differ only in the target collection.
      this.cmboAdd.SelectedIndex = 4;
      SetButtonCaption();
			ModeSwitchInterfaceSelectionDialog selectionDialog = new ModeSwitchInterfaceSelectionDialog();
			selectionDialog.setHelpIDs(101, 730, 325);
      DialogResult result = selectionDialog.ShowDialog();

			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new mode-switch-sender with the interface type selected in dialog
				if (this.portPart.ModeSender.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					InterfacePart interfacePart = this.portPart.ModeSender.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));

					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;
					gridInterfaces.RefreshData();
				}
        else 
        {
          messages.SubmitDisplayFirstMessages(false);
        }
			}
		}


		/// <summary>
		/// MenuItemClick event handler for adding a mode-switch-receiver-interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuModeSwitchReceiverClick(object sender, EventArgs e)
		{
      if (this.portPart == null)
      {
        return;
      }
      // Index 5 is the last entry, Mode Switch Receiver.
      this.cmboAdd.SelectedIndex = 5;
      SetButtonCaption();
			ModeSwitchInterfaceSelectionDialog selectionDialog = new ModeSwitchInterfaceSelectionDialog();
			selectionDialog.setHelpIDs(101, 730, 325);
      DialogResult result = selectionDialog.ShowDialog();

			if (result != DialogResult.Cancel)
			{
        EntityMessageContainer messages = new EntityMessageContainer();
				// create a new mode-switch-receiver with the interface type selected in dialog
				if (this.portPart.ModeReceiver.CheckAddInstance(selectionDialog.SelectedType, messages))
				{
					InterfacePart interfacePart = this.portPart.ModeReceiver.AddInstance(selectionDialog.SelectedType);

					interfacePart.PropertyChanged += this.InterfacePartPropertyChanged;
					wrapPortTypeStructList.Add(new WrapPortType(interfacePart));
          
					gridInterfaces.FocusedRowHandle = gridInterfaces.RowCount - 1;
					gridInterfaces.RefreshData();
				}
        else 
        {
          messages.SubmitDisplayFirstMessages(false);
        }
			}
		}

		/// <summary>
		/// MenuItemClick event handler for deleting the selected Interface.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuRemoveClick(object sender, EventArgs e)
		{
			// A negative handle means no data row is focused.
			if (gridInterfaces.FocusedRowHandle < 0)
			{
				return;
			}

		  // The focused handle is saved because the list changes before focus is restored below.
		  int pos = gridInterfaces.FocusedRowHandle;

			// The row handle is mapped through GetDataSourceRowIndex to find the matching wrapper
			// in the list.
			InterfacePart selectedInterface = wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(gridInterfaces.FocusedRowHandle)].WrapInterfacePart;
			
			if (selectedInterface == null)
			{
				return;
			}

			// The part's class tells only the kind of interface, not which of the two collections
			// for that kind holds it, so both collections are asked to remove it.
			if (selectedInterface is SenderReceiverInterfacePart)
			{
        portPart.Sender.Remove(selectedInterface as SenderReceiverInterfacePart);
        portPart.Receiver.Remove(selectedInterface as SenderReceiverInterfacePart);
			}
			else if (selectedInterface is ClientServerInterfacePart)
			{
        portPart.Clients.Remove(selectedInterface as ClientServerInterfacePart);
        portPart.Server.Remove(selectedInterface as ClientServerInterfacePart);
			}
      else if (selectedInterface is ModeSwitchInterfacePart)
      {
        portPart.ModeSender.Remove(selectedInterface as ModeSwitchInterfacePart);
        portPart.ModeReceiver.Remove(selectedInterface as ModeSwitchInterfacePart);
      }
   
		  // The wrapper is looked up again with the saved handle and removed from the grid list.
		  // The port collection removals above do not touch this list.
		  wrapPortTypeStructList.Remove(wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(pos)]);
      // If the saved handle is 0, focus stays at the top. If it equals the grid's row count, it is
      // past the end and focus moves up one. Otherwise the same handle now shows the following
      // row. For example, with 2 rows left, a removed handle 2 moves focus to 1.
      if (gridInterfaces.RowCount > 0)
      {
        if (pos == 0)
        {
          gridInterfaces.FocusedRowHandle = 0;
        }
        else if (pos == gridInterfaces.RowCount )
        {
          gridInterfaces.FocusedRowHandle = pos - 1;
        }
        else
        {
          gridInterfaces.FocusedRowHandle = pos;
        }
       
      }
      else
      {
          // With no rows left, the row-dependent commands are disabled.
          this.EnableControls(false);
      }
      gridInterfaces.RefreshData();

      // Delete runs last, after the part has been taken out of the port collections and the grid
      // list.
      selectedInterface.Delete();
    }

		/// <summary>
		/// MenuItemClick event handler for the selected Interface's properties.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuPropertiesClick(object sender, EventArgs e)
		{
			if (gridInterfaces.FocusedRowHandle < 0)
			{
				return;
			}

			// Opens the dialog of the interface part itself. MnuTypePropertiesClick opens the
			// dialog of its interface type instead.
			InterfacePart interfacePart = wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(gridInterfaces.FocusedRowHandle)].WrapInterfacePart;
			
			ShowPropertyDialog(interfacePart);
			
      gridInterfaces.RefreshData();
		}

		/// <summary>
		/// Shows the Properties dialog for the Interface type.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void MnuTypePropertiesClick(object sender, EventArgs e)
		{
			if (gridInterfaces.FocusedRowHandle < 0)
			{
				return;
			}

      InterfacePart interfacePart = wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(gridInterfaces.FocusedRowHandle)].WrapInterfacePart;

      // The type dialog opens only when all of these hold: the part has an entity type, its
      // interface entity type can be read, and the access kind is LibraryReference or LocalType.
      // In every other case the click only refreshes the grid.
      if (interfacePart.CheckGetEntityType())
      {
        EntityMessageContainer messageContainer = new EntityMessageContainer();
        if (interfacePart.CheckGetInterfaceEntityType(messageContainer))
        {
          if (interfacePart.EntityTypeAccess == EntityTypeAccessKind.LibraryReference ||
            interfacePart.EntityTypeAccess == EntityTypeAccessKind.LocalType)
          {
            InterfaceType interfaceType = interfacePart.InterfaceEntityType;
            ShowPropertyDialog(interfaceType);
          }
        }
      }


			// Force the grid to refresh its data at the next access to the grid.
			// Attention: We must not call grid.Refresh() here, because the 
			// redisplay of the whole form (outside the grid) could perhaps be  
			// blocked in this case!!!
			gridInterfaces.RefreshData();
		}

		/// <summary>
		/// FocusedRowChanged event handler.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void GridInterfacesFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Runs whenever grid focus moves. A negative handle disables the row-dependent
			// commands.
			if (gridInterfaces.FocusedRowHandle > -1)
			{
				EnableControls(true);
			}
			else
			{
				EnableControls(false);
			}
		}

	
		#region helpers


		/// <summary>
		/// Determines if the controls are enabled or disabled dynamically.
		/// </summary>
		/// <param name="flag">Flag that determines if the controls should be enabled or disabled.</param>
		private void EnableControls(bool flag)
		{
      // Just specifies whether the port part is editable.
      bool isEditable = this.portPart.IsWriteable;

      // The loop indexes mnuNew with mnuAdd's count, so both drop-downs need the same number of
      // items. Both have six.
      for (int i = 0; i < this.mnuAdd.DropDownItems.Count; i++)
			{
        this.mnuAdd.DropDownItems[i].Enabled = isEditable;
        this.mnuNew.DropDownItems[i].Enabled = isEditable;
			}
			this.mnuAdd.Enabled = isEditable;
      this.mnuNew.Enabled = isEditable;

		  // AllowEdit is only ever lowered here. A column that is not editable stays so, and the
		  // designer already sets AllowEdit false on all five columns.
		  for (int i = 0; i < this.gridInterfaces.Columns.Count; i++)
		  {
        this.gridInterfaces.Columns[i].OptionsColumn.AllowEdit = this.gridInterfaces.Columns[i].OptionsColumn.AllowEdit && isEditable;
      }

      // The Add and New buttons depend only on writability, not on the focused row.
      this.cmboAdd.Enabled = isEditable;
      this.cmboNew.Enabled = isEditable;
			// Remove needs a focused row and a writable port part. Properties needs only a focused
			// row and may be turned off again below.
			this.mnuRemove.Enabled = flag && isEditable;
			this.mnuProperties.Enabled = flag;
      this.btnRemove.Enabled = flag && isEditable;

		  // Type Properties is enabled only for a focused data row whose part has an entity type,
		  // and then only when flag is true.
		  if (this.gridInterfaces.RowCount != 0 && this.gridInterfaces.FocusedRowHandle >= 0)
		  {
        InterfacePart selectedInterface = wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(gridInterfaces.FocusedRowHandle)].WrapInterfacePart;
        if (selectedInterface.CheckGetEntityType())
        {
          // The above check was successful, now meaning that the selected interface has an entity type.
          typePropertiesToolStripMenuItem.Enabled = flag;
        }
        else
        {
          typePropertiesToolStripMenuItem.Enabled = false;
        }
      
      }
      else
      {
        typePropertiesToolStripMenuItem.Enabled = false;
      }

     

			// When flag is true, the focused row's wrapper is read. Properties is turned off for
			// parts whose interface entity type cannot be read.
			if (flag == true)
			{
				InterfacePart selectedInterface = wrapPortTypeStructList[gridInterfaces.GetDataSourceRowIndex(gridInterfaces.FocusedRowHandle)].WrapInterfacePart;
        if (!(selectedInterface.CheckGetInterfaceEntityType()))
        {
          this.mnuProperties.Enabled = false;
        }
			}
		}

		/// <summary>
		/// Shows the Properties dialog of the given entity.
		/// </summary>
		/// <param name="item">The item that should be shown in the dialog.</param>
		private DialogResult ShowPropertyDialog(EntityBase item)
		{
			// Without a container or an item, nothing is shown and Cancel is returned, the same
			// result as a dismissed dialog.
			if (this.containerObject == null || item == null)
			{
				return DialogResult.Cancel;
			}

			IServiceProvider sp = this.containerObject as IServiceProvider;

			// The dialog manager is resolved as a service from the container. If the container
			// provides none, Cancel is returned.
			IDialogManager idp = sp.GetService(typeof(IDialogManager)) as IDialogManager;

			if (idp == null)
			{
				return DialogResult.Cancel;
			}

      // IDialogManager.ShowDialog takes a list, so a one-element list opens the dialog for this
      // item alone.
      List<object> dataObjects = new List<object>(1);
      dataObjects.Add(item);

			return idp.ShowDialog(dataObjects);
		}

    #endregion ------------------------------------------------------------------------

	#endregion Event handler

    #region eventHandling

    private void BtnUPClick(object sender, EventArgs e)
    {
      // Handle 0 (the top row) and negative handles (no focus) have no row above, so nothing
      // moves.
      if (gridInterfaces.FocusedRowHandle < 1)
      {
        return;
      }


      // The row handle is used directly as the list index, so the swap relies on rows appearing in
      // list order. Both slots get fresh wrappers around the swapped parts. Only the grid list is
      // reordered here.
      InterfacePart tmp = wrapPortTypeStructList[gridInterfaces.FocusedRowHandle - 1].WrapInterfacePart;
      this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle - 1] = new WrapPortType(this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle].WrapInterfacePart);
      this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle] = new WrapPortType(tmp);
      // Focus follows the moved part up one row.
      this.gridInterfaces.FocusedRowHandle = this.gridInterfaces.FocusedRowHandle - 1;
      this.gridInterfaces.RefreshData();
    }

    private void BtnDownClick(object sender, EventArgs e)
    {
      // The last row has no row below it, so it cannot move down.
      if (gridInterfaces.FocusedRowHandle == this.gridInterfaces.RowCount - 1)
      {
        return;
      }

      // This mirrors BtnUPClick: the part below is swapped with the focused one, and both slots
      // get new wrappers.
      InterfacePart tmp = wrapPortTypeStructList[gridInterfaces.FocusedRowHandle + 1].WrapInterfacePart;
      this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle + 1] = new WrapPortType(this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle].WrapInterfacePart);
      this.wrapPortTypeStructList[gridInterfaces.FocusedRowHandle] = new WrapPortType(tmp);
      this.gridInterfaces.FocusedRowHandle = this.gridInterfaces.FocusedRowHandle + 1;
      this.gridInterfaces.RefreshData();
    }

    private void CmboAddButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e == null)
      {
        return;
      }
      EventHandler[] handler = { this.MnuSenderClick, this.MnuReceiverClick,
      this.MnuClientClick, this.MnuServerClick, this.MnuModeSwitchSenderClick, this.MnuModeSwitchReceiverClick };

      // Button 0 is the captioned face. It runs the handler at cmboAdd.SelectedIndex, or the
      // Sender handler when nothing is selected. The array order must match both the combo items
      // and the indices set by the Mnu handlers.
      if (e.Button.Index == 0)
      {
        if (this.cmboAdd.SelectedIndex < 0)
        {
          handler[0](sender, null);
        }
        else
        {
          handler[this.cmboAdd.SelectedIndex](sender, null);
        }
      }

      // Button 1 is the drop-down arrow. It opens mnuStripButtonAdd just below the combo, aligned
      // with its left edge.
      if (e.Button.Index == 1)
      {
        this.mnuStripButtonAdd.Show(this.cmboAdd, new Point(0, this.cmboAdd.Size.Height));
      }
    }

    /// <summary>
    /// Handles the Remove button by delegating to the Remove menu item.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnRemoveClick(object sender, EventArgs e)
    {
      // The button reuses the menu handler, so both share the focus check and the removal steps.
      this.MnuRemoveClick(sender, e);
    }

    /// <summary>
    /// Invokes properties dialog, if property is enabled, by double click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GridInterfacesDoubleClick(object sender, EventArgs e)
    {
      // A Y position above the column header height means the double click hit the header, which
      // must not open a dialog.
      if ((e as DevExpress.Utils.DXMouseEventArgs).Y < this.gridInterfaces.ColumnPanelRowHeight)
      {
        //We habe a click in the column header
        return;
      }

      // Properties opens only when EnableControls left it enabled, meaning a row is focused and
      // its interface entity type can be read.
      if (this.mnuProperties.Enabled)
      {
        this.MnuPropertiesClick(sender, e);
      }
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewSenderClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }

      // Index 0 of cmboNew is the Sender entry, as in the Add flow.
      this.cmboNew.SelectedIndex = 0;
      SetButtonCaption();

      // The port part must be able to provide its Sender collection, and that collection must
      // accept a new sender. Because && short-circuits, CheckAddNewSender is skipped when
      // CheckGetSender fails, and the gathered messages go to ShowMessages.
      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new sender interface
      if (this.portPart.CheckGetSender(messages) &&
          this.portPart.Sender.CheckAddNewSender(messages))
      {
        // AddNewSender creates the part. AddAndDisplay then wires it to the grid and opens the
        // dialog for its new interface type.
        this.AddAndDisplay(this.portPart.Sender.AddNewSender());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewReceiverClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }

      // Same flow as MnuNewSenderClick, using index 1 and the Receiver collection.
      this.cmboNew.SelectedIndex = 1;
      SetButtonCaption();

      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new receiver interface
      if (this.portPart.CheckGetReceiver(messages) &&
          this.portPart.Receiver.CheckAddNewReceiver(messages))
      {
        this.AddAndDisplay(this.portPart.Receiver.AddNewReceiver());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewClientClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }

      // Index 2 is Client, as in the Add combo.
      this.cmboNew.SelectedIndex = 2;
      SetButtonCaption();

      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new client interface
      if (this.portPart.CheckGetClients(messages) &&
          this.portPart.Clients.CheckAddNewClient(messages))
      {
        this.AddAndDisplay(this.portPart.Clients.AddNewClient());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    private void ShowMessages(EntityMessageContainer messages)
    {
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewServerClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }

      // Index 3 is Server.
      this.cmboNew.SelectedIndex = 3;
      SetButtonCaption();

      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new server interface
      if (this.portPart.CheckGetServer(messages) &&
          this.portPart.Server.CheckAddNewServer(messages))
      {
        this.AddAndDisplay(this.portPart.Server.AddNewServer());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewModeSwitchSenderClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }


      // Index 4 is Mode Switch Sender.
      this.cmboNew.SelectedIndex = 4;
      SetButtonCaption();

      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new mode-switch-sender interface
      if (this.portPart.CheckGetModeSender(messages) &&
          this.portPart.ModeSender.CheckAddNewModeSender(messages))
      {
        this.AddAndDisplay(this.portPart.ModeSender.AddNewModeSender());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    /// <summary>
    /// New handlers (new buttons)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MnuNewModeSwitchReceiverClick(object sender, EventArgs e)
    {
      if (this.portPart == null)
      {
        return;
      }

      // Index 5 is Mode Switch Receiver.
      this.cmboNew.SelectedIndex = 5;
      SetButtonCaption();

      EntityMessageContainer messages = new EntityMessageContainer();
      // create a new mode-switch-receiver interface
      if (this.portPart.CheckGetModeReceiver(messages) &&
          this.portPart.ModeReceiver.CheckAddNewModeReceiver(messages))
      {
        this.AddAndDisplay(this.portPart.ModeReceiver.AddNewModeReceiver());
      }
      else
      {
        this.ShowMessages(messages);
      }
    }

    private void AddAndDisplay(InterfacePart item)
    {
      // A null result from an AddNew call is ignored, as is any call made before FillGrid has
      // created the wrapper list.
      if (item == null)
      {
        return;
      }

      if (this.wrapPortTypeStructList == null)
      {
        return;
      }

      // Wiring mirrors the Add handlers: the DataChanged subscription comes first, then a wrapper
      // is appended to the grid list.
      item.PropertyChanged += this.InterfacePartPropertyChanged;
      this.wrapPortTypeStructList.Add(new WrapPortType(item));

      // Unlike the Add flow, a properties dialog opens at once, for the new part's interface type
      // rather than the part itself. Focus and refresh follow only after it closes.
      this.ShowPropertyDialog(item.InterfaceEntityType);

      this.gridInterfaces.FocusedRowHandle = this.gridInterfaces.RowCount - 1;
      this.gridInterfaces.RefreshData();
    }

    private void CmboNewButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e == null)
      {
        return;
      }
      EventHandler[] handler = { this.MnuNewSenderClick, this.MnuNewReceiverClick,
      this.MnuNewClientClick, this.MnuNewServerClick, this.MnuNewModeSwitchSenderClick, this.MnuNewModeSwitchReceiverClick };

      // Button 0 runs the New handler at cmboNew.SelectedIndex, or Sender when nothing is
      // selected. Button 1 opens mnuStipButtonNew below the combo.
      if (e.Button.Index == 0)
      {
        if (this.cmboNew.SelectedIndex < 0)
        {
          handler[0](sender, null);
        }
        else
        {
          handler[this.cmboNew.SelectedIndex](sender, null);
        }
      }

      if (e.Button.Index == 1)
      {
        this.mnuStipButtonNew.Show(this.cmboNew, new Point(0, this.cmboNew.Size.Height));
      }
    }



    private void ChkIsServiceCheckedChanged(object sender, EventArgs e)
    {

    }

    private void GridInterfacesColumnWidthChanged(object sender, EventArgs e)
    {
    }


    private void GrdInterfacesLoad(object sender, EventArgs e)
    {
      // Make an Unbound Column wider to shows the Checkbox!
      this.IsServiceGui.Width = this.IsServiceGui.Width + 1;
      this.IsServiceGui.Width = this.IsServiceGui.Width - 1;
      this.GridInterfacesColumnWidthChanged(null, null);
    }

    private void RptryItemIsServiceEditValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns true for an empty list and stops at the first wrapper whose IsServiceGui is false.
    /// </summary>
    private bool AllInterfacesAreService()
    {
      bool isService = true;
      foreach (WrapPortType wp in wrapPortTypeStructList)
      {
        if (!wp.IsServiceGui)
        {
          isService = false;
          break;
        }
      }
      return isService;
    }

	  /// <summary>
	  /// Raised while a cell value is being edited, before it is committed, so the host hears of
	  /// the change immediately. The view is passed as sender.
	  /// </summary>
	  private void GridInterfaces_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	  {
      if (this.dataChanged != null)
      {
	      this.dataChanged(sender, null);
	    }
	  }

    private void BtnNewMouseEnter(object sender, EventArgs e)
    {
      // Hovering a drop-down item preselects its index in cmboNew and updates the caption, so the
      // main button face shows the hovered kind. The item order in mnuStipButtonNew must match the
      // combo items.
      this.cmboNew.SelectedIndex = this.mnuStipButtonNew.Items.IndexOf(sender as ToolStripItem);
      SetButtonCaption();
    }

    private void BtnAddMouseEnter(object sender, EventArgs e)
    {
      // Same as BtnNewMouseEnter, for the Add drop-down and cmboAdd.
      this.cmboAdd.SelectedIndex = this.mnuStripButtonAdd.Items.IndexOf(sender as ToolStripItem);
      SetButtonCaption();
    }

    private void tipNameColumn_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      // Only the grid control is handled. For any other control, Info is left unchanged.
      if (e.SelectedControl != this.grdInterfaces)
      { return; }

      DevExpress.Utils.ToolTipControlInfo info = null;
      try
      {
        DevExpress.XtraGrid.Views.Grid.GridView view = this.grdInterfaces.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
        if (view == null) return;
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
        // A tooltip is built only for data cells of the Library Element column.
        if ((hitInfo.Column != null) && (hitInfo.Column == this.LibraryElement) && (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell))
        {
          // The hit row handle is mapped to a list index the same way the menu handlers map the
          // focused row.
          InterfacePart ip = this.wrapPortTypeStructList[this.gridInterfaces.GetDataSourceRowIndex(hitInfo.RowHandle)].WrapInterfacePart;

          if ((ip != null) && (ip.CheckGetEntityType()))
          {
            if (ip.CheckGetInterfaceEntityType())
            {
              InterfaceType iType = ip.InterfaceEntityType;
              // Only library-referenced types get a tooltip, and it shows the type's qualified
              // name.
              if (ip.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
              {
                info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, iType.QualifiedNameGui);
              }
            }
          }
        }
      }
      finally
      {
        // Assigning in finally clears the tooltip whenever none was built, including the early
        // return when no grid view is under the mouse.
        e.Info = info;
      }
    }

    #endregion eventHandling

    #region INITIALIZECOMPONENT - Do not change manually (if so, use to Forms Designer)
 		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container releases the context menus, tooltip controller and image
			// list that InitializeComponent created with it.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interfaces));
            this.grdInterfaces = new DevExpress.XtraGrid.GridControl();
            this.interfaceContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrpAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.senderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeSwitchSenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeSwitchReceiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrpNew = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.typePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.gridInterfaces = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InterfaceMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.IsServiceGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LibraryElement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescriptionGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptryItemIsService = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnRemove = new System.Windows.Forms.Button();
            this.imgDirectionButtons = new System.Windows.Forms.ImageList(this.components);
            this.cmboAdd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmboNew = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mnuStripButtonAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBtnAddSender = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnAddReceiver = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnAddClient = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnAddServer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnAddModeSwitchSender = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnAddModeSwitchReceiver = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStipButtonNew = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBtnNewSender = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnNewReceiver = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnNewClient = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnNewServer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnNewModeSwichSender = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBtnNewModeSwitchReceiver = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdInterfaces)).BeginInit();
            this.interfaceContextMenuStrip.SuspendLayout();
            this.mnuStrpAdd.SuspendLayout();
            this.mnuStrpNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInterfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptryItemIsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboNew.Properties)).BeginInit();
            this.mnuStripButtonAdd.SuspendLayout();
            this.mnuStipButtonNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdInterfaces
            // 
            this.grdInterfaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grdInterfaces.ContextMenuStrip = this.interfaceContextMenuStrip;
            this.grdInterfaces.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.grdInterfaces.EmbeddedNavigator.Name = "";
            this.grdInterfaces.Location = new System.Drawing.Point(3, 3);
            this.grdInterfaces.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.grdInterfaces.MainView = this.gridInterfaces;
            this.grdInterfaces.Name = "grdInterfaces";
            this.grdInterfaces.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.rptryItemIsService});
            this.grdInterfaces.ShowOnlyPredefinedDetails = true;
            this.grdInterfaces.Size = new System.Drawing.Size(554, 266);
            this.grdInterfaces.TabIndex = 0;
            this.grdInterfaces.ToolTipController = this.toolTipController1;
            this.grdInterfaces.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridInterfaces});
            this.grdInterfaces.Load += new System.EventHandler(this.GrdInterfacesLoad);
            // 
            // interfaceContextMenuStrip
            // 
            this.interfaceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuNew,
            this.mnuRemove,
            this.typePropertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuProperties});
            this.interfaceContextMenuStrip.Name = "interfaceContextMenuStrip";
            this.interfaceContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.interfaceContextMenuStrip.Size = new System.Drawing.Size(219, 120);
            // 
            // mnuAdd
            // 
            this.mnuAdd.DropDown = this.mnuStrpAdd;
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.ShortcutKeyDisplayString = " ";
            this.mnuAdd.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.mnuAdd.Size = new System.Drawing.Size(218, 22);
            this.mnuAdd.Text = "A&dd";
            // 
            // mnuStrpAdd
            // 
            this.mnuStrpAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.senderToolStripMenuItem,
            this.receiverToolStripMenuItem,
            this.clientToolStripMenuItem,
            this.serverToolStripMenuItem,
            this.modeSwitchSenderToolStripMenuItem,
            this.modeSwitchReceiverToolStripMenuItem});
            this.mnuStrpAdd.Name = "mnuStrpAdd";
            this.mnuStrpAdd.OwnerItem = this.mnuAdd;
            this.mnuStrpAdd.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuStrpAdd.Size = new System.Drawing.Size(228, 136);
            // 
            // senderToolStripMenuItem
            // 
            this.senderToolStripMenuItem.Name = "senderToolStripMenuItem";
            this.senderToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.senderToolStripMenuItem.Text = "S&ender...";
            this.senderToolStripMenuItem.Click += new System.EventHandler(this.MnuSenderClick);
            // 
            // receiverToolStripMenuItem
            // 
            this.receiverToolStripMenuItem.Name = "receiverToolStripMenuItem";
            this.receiverToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.receiverToolStripMenuItem.Text = "&Receiver...";
            this.receiverToolStripMenuItem.Click += new System.EventHandler(this.MnuReceiverClick);
            // 
            // clientToolStripMenuItem
            // 
            this.clientToolStripMenuItem.Name = "clientToolStripMenuItem";
            this.clientToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.clientToolStripMenuItem.Text = "&Client...";
            this.clientToolStripMenuItem.Click += new System.EventHandler(this.MnuClientClick);
            // 
            // serverToolStripMenuItem
            // 
            this.serverToolStripMenuItem.Name = "serverToolStripMenuItem";
            this.serverToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.serverToolStripMenuItem.Text = "&Server...";
            this.serverToolStripMenuItem.Click += new System.EventHandler(this.MnuServerClick);
            // 
            // modeSwitchSenderToolStripMenuItem
            // 
            this.modeSwitchSenderToolStripMenuItem.Name = "modeSwitchSenderToolStripMenuItem";
            this.modeSwitchSenderToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.modeSwitchSenderToolStripMenuItem.Text = "&Mode Switch Sender...";
            this.modeSwitchSenderToolStripMenuItem.Click += new System.EventHandler(this.MnuModeSwitchSenderClick);
            // 
            // modeSwitchReceiverToolStripMenuItem
            // 
            this.modeSwitchReceiverToolStripMenuItem.Name = "modeSwitchReceiverToolStripMenuItem";
            this.modeSwitchReceiverToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.modeSwitchReceiverToolStripMenuItem.Text = "M&ode Switch Receiver...";
            this.modeSwitchReceiverToolStripMenuItem.Click += new System.EventHandler(this.MnuModeSwitchReceiverClick);
            // 
            // mnuNew
            // 
            this.mnuNew.DropDown = this.mnuStrpNew;
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeyDisplayString = " ";
            this.mnuNew.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.mnuNew.Size = new System.Drawing.Size(218, 22);
            this.mnuNew.Text = "Ne&w";
            // 
            // mnuStrpNew
            // 
            this.mnuStrpNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.mnuStrpNew.Name = "mnuStrpAdd";
            this.mnuStrpNew.OwnerItem = this.mnuNew;
            this.mnuStrpNew.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuStrpNew.Size = new System.Drawing.Size(228, 136);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem1.Text = "S&ender...";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.MnuNewSenderClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem2.Text = "&Receiver...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.MnuNewReceiverClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem3.Text = "&Client...";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.MnuNewClientClick);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem4.Text = "&Server...";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.MnuNewServerClick);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem5.Text = "&Mode Switch Sender...";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.MnuNewModeSwitchSenderClick);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 22);
            this.toolStripMenuItem6.Text = "M&ode Switch Receiver...";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.MnuNewModeSwitchReceiverClick);
            // 
            // mnuRemove
            // 
            this.mnuRemove.Enabled = false;
            this.mnuRemove.Name = "mnuRemove";
            this.mnuRemove.ShortcutKeyDisplayString = "Del";
            this.mnuRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.mnuRemove.Size = new System.Drawing.Size(218, 22);
            this.mnuRemove.Text = "Remo&ve";
            this.mnuRemove.Click += new System.EventHandler(this.MnuRemoveClick);
            // 
            // typePropertiesToolStripMenuItem
            // 
            this.typePropertiesToolStripMenuItem.Enabled = false;
            this.typePropertiesToolStripMenuItem.Name = "typePropertiesToolStripMenuItem";
            this.typePropertiesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.typePropertiesToolStripMenuItem.Text = "T&ype Properties... ";
            this.typePropertiesToolStripMenuItem.Click += new System.EventHandler(this.MnuTypePropertiesClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // mnuProperties
            // 
            this.mnuProperties.Enabled = false;
            this.mnuProperties.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnuProperties.Name = "mnuProperties";
            this.mnuProperties.ShortcutKeyDisplayString = "Alt+Enter";
            this.mnuProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Alt)));
            this.mnuProperties.Size = new System.Drawing.Size(218, 22);
            this.mnuProperties.Text = "P&roperties...";
            this.mnuProperties.Click += new System.EventHandler(this.MnuPropertiesClick);
            // 
            // gridInterfaces
            // 
            this.gridInterfaces.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NameGui,
            this.InterfaceMode,
            this.IsServiceGui,
            this.LibraryElement,
            this.DescriptionGui});
            this.gridInterfaces.GridControl = this.grdInterfaces;
            this.gridInterfaces.Name = "gridInterfaces";
            this.gridInterfaces.OptionsCustomization.AllowFilter = false;
            this.gridInterfaces.OptionsCustomization.AllowGroup = false;
            this.gridInterfaces.OptionsMenu.EnableColumnMenu = false;
            this.gridInterfaces.OptionsMenu.EnableFooterMenu = false;
            this.gridInterfaces.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridInterfaces.OptionsNavigation.UseTabKey = false;
            this.gridInterfaces.OptionsView.ShowFilterPanel = false;
            this.gridInterfaces.OptionsView.ShowGroupPanel = false;
            this.gridInterfaces.OptionsView.ShowIndicator = false;
            this.gridInterfaces.PaintStyleName = "MixedXP";
            this.gridInterfaces.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridInterfacesFocusedRowChanged);
            this.gridInterfaces.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.GridInterfacesColumnWidthChanged);
            this.gridInterfaces.DoubleClick += new System.EventHandler(this.GridInterfacesDoubleClick);
            this.gridInterfaces.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridInterfaces_CellValueChanging);
            // 
            // NameGui
            // 
            this.NameGui.Caption = "Name";
            this.NameGui.FieldName = "NameGui";
            this.NameGui.Name = "NameGui";
            this.NameGui.OptionsColumn.AllowEdit = false;
            this.NameGui.OptionsColumn.AllowMove = false;
            this.NameGui.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.NameGui.Visible = true;
            this.NameGui.VisibleIndex = 0;
            // 
            // InterfaceMode
            // 
            this.InterfaceMode.Caption = "Interface Mode";
            this.InterfaceMode.ColumnEdit = this.repositoryItemComboBox1;
            this.InterfaceMode.FieldName = "InterfaceMode";
            this.InterfaceMode.Name = "InterfaceMode";
            this.InterfaceMode.OptionsColumn.AllowEdit = false;
            this.InterfaceMode.OptionsColumn.AllowMove = false;
            this.InterfaceMode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.InterfaceMode.Visible = true;
            this.InterfaceMode.VisibleIndex = 1;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Provided",
            "Required"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // IsServiceGui
            // 
            this.IsServiceGui.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsServiceGui.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.IsServiceGui.Caption = "Is Service";
            this.IsServiceGui.ColumnEdit = this.repositoryItemCheckEdit1;
            this.IsServiceGui.FieldName = "IsServiceGui";
            this.IsServiceGui.Name = "IsServiceGui";
            this.IsServiceGui.OptionsColumn.AllowEdit = false;
            this.IsServiceGui.OptionsColumn.AllowMove = false;
            this.IsServiceGui.OptionsColumn.AllowSize = false;
            this.IsServiceGui.OptionsColumn.FixedWidth = true;
            this.IsServiceGui.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.IsServiceGui.Visible = true;
            this.IsServiceGui.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.Enabled = false;
            // 
            // LibraryElement
            // 
            this.LibraryElement.Caption = "Library Element";
            this.LibraryElement.FieldName = "LibraryElement";
            this.LibraryElement.Name = "LibraryElement";
            this.LibraryElement.OptionsColumn.AllowEdit = false;
            this.LibraryElement.OptionsColumn.AllowMove = false;
            this.LibraryElement.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.LibraryElement.Visible = true;
            this.LibraryElement.VisibleIndex = 3;
            // 
            // DescriptionGui
            // 
            this.DescriptionGui.Caption = "Description";
            this.DescriptionGui.FieldName = "DescriptionGui";
            this.DescriptionGui.Name = "DescriptionGui";
            this.DescriptionGui.OptionsColumn.AllowEdit = false;
            this.DescriptionGui.OptionsColumn.AllowMove = false;
            this.DescriptionGui.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.DescriptionGui.Visible = true;
            this.DescriptionGui.VisibleIndex = 4;
            // 
            // rptryItemIsService
            // 
            this.rptryItemIsService.Appearance.Options.UseTextOptions = true;
            this.rptryItemIsService.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rptryItemIsService.AutoHeight = false;
            this.rptryItemIsService.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style7;
            this.rptryItemIsService.Name = "rptryItemIsService";
            this.rptryItemIsService.ReadOnly = true;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.tipNameColumn_GetActiveObjectInfo);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Enabled = false;
            this.btnRemove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemove.Location = new System.Drawing.Point(479, 279);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 22);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remo&ve";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.BtnRemoveClick);
            // 
            // imgDirectionButtons
            // 
            this.imgDirectionButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDirectionButtons.ImageStream")));
            this.imgDirectionButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDirectionButtons.Images.SetKeyName(0, "ARW07UP.ICO");
            this.imgDirectionButtons.Images.SetKeyName(1, "ARW07DN.ICO");
            // 
            // cmboAdd
            // 
            this.cmboAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmboAdd.EditValue = "Sender...";
            this.cmboAdd.Location = new System.Drawing.Point(252, 279);
            this.cmboAdd.Name = "cmboAdd";
            this.cmboAdd.Properties.AccessibleDescription = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.cmboAdd.Properties.ActionButtonIndex = 2;
            this.cmboAdd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmboAdd.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmboAdd.Properties.Appearance.Options.UseBackColor = true;
            this.cmboAdd.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmboAdd.Properties.AppearanceFocused.BackColor2 = System.Drawing.SystemColors.ButtonShadow;
            this.cmboAdd.Properties.AppearanceFocused.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmboAdd.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmboAdd.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.cmboAdd.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmboAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Add", 80, true, true, false, DevExpress.Utils.HorzAlignment.Default, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cmboAdd.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D);
            this.cmboAdd.Properties.Items.AddRange(new object[] {
            "S&ender...",
            "&Receiver...",
            "&Client...",
            "&Server...",
            "&Mode Switch Sender...",
            "M&ode Switch Receiver..."});
            this.cmboAdd.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.cmboAdd.Properties.PopupFormWidth = 80;
            this.cmboAdd.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmboAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmboAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmboAdd.Size = new System.Drawing.Size(107, 22);
            this.cmboAdd.TabIndex = 1;
            this.cmboAdd.Tag = "Add";
            this.cmboAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CmboAddButtonClick);
            // 
            // cmboNew
            // 
            this.cmboNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmboNew.EditValue = "Sender...";
            this.cmboNew.Location = new System.Drawing.Point(365, 279);
            this.cmboNew.Name = "cmboNew";
            this.cmboNew.Properties.AccessibleDescription = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.cmboNew.Properties.ActionButtonIndex = 2;
            this.cmboNew.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmboNew.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmboNew.Properties.Appearance.Options.UseBackColor = true;
            this.cmboNew.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmboNew.Properties.AppearanceFocused.BackColor2 = System.Drawing.SystemColors.ButtonShadow;
            this.cmboNew.Properties.AppearanceFocused.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmboNew.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmboNew.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.cmboNew.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "New", 80, true, true, false, DevExpress.Utils.HorzAlignment.Default, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cmboNew.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
            this.cmboNew.Properties.Items.AddRange(new object[] {
            "S&ender...",
            "&Receiver...",
            "&Client...",
            "&Server...",
            "&Mode Switch Sender...",
            "M&ode Switch Receiver..."});
            this.cmboNew.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.cmboNew.Properties.PopupFormWidth = 80;
            this.cmboNew.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmboNew.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmboNew.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CmboNewButtonClick);
            this.cmboNew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmboNew.Size = new System.Drawing.Size(107, 22);
            this.cmboNew.TabIndex = 2;
            this.cmboNew.Tag = "New";
            // 
            // mnuStripButtonAdd
            // 
            this.mnuStripButtonAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBtnAddSender,
            this.mnuBtnAddReceiver,
            this.mnuBtnAddClient,
            this.mnuBtnAddServer,
            this.mnuBtnAddModeSwitchSender,
            this.mnuBtnAddModeSwitchReceiver});
            this.mnuStripButtonAdd.Name = "mnuStrpAdd";
            this.mnuStripButtonAdd.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuStripButtonAdd.Size = new System.Drawing.Size(228, 136);
            // 
            // mnuBtnAddSender
            // 
            this.mnuBtnAddSender.Name = "mnuBtnAddSender";
            this.mnuBtnAddSender.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddSender.Text = "S&ender...";
            this.mnuBtnAddSender.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddSender.Click += new System.EventHandler(this.MnuSenderClick);
            // 
            // mnuBtnAddReceiver
            // 
            this.mnuBtnAddReceiver.Name = "mnuBtnAddReceiver";
            this.mnuBtnAddReceiver.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddReceiver.Text = "&Receiver...";
            this.mnuBtnAddReceiver.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddReceiver.Click += new System.EventHandler(this.MnuReceiverClick);
            // 
            // mnuBtnAddClient
            // 
            this.mnuBtnAddClient.Name = "mnuBtnAddClient";
            this.mnuBtnAddClient.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddClient.Text = "&Client...";
            this.mnuBtnAddClient.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddClient.Click += new System.EventHandler(this.MnuClientClick);
            // 
            // mnuBtnAddServer
            // 
            this.mnuBtnAddServer.Name = "mnuBtnAddServer";
            this.mnuBtnAddServer.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddServer.Text = "&Server...";
            this.mnuBtnAddServer.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddServer.Click += new System.EventHandler(this.MnuServerClick);
            // 
            // mnuBtnAddModeSwitchSender
            // 
            this.mnuBtnAddModeSwitchSender.Name = "mnuBtnAddModeSwitchSender";
            this.mnuBtnAddModeSwitchSender.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddModeSwitchSender.Text = "&Mode Switch Sender...";
            this.mnuBtnAddModeSwitchSender.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddModeSwitchSender.Click += new System.EventHandler(this.MnuModeSwitchSenderClick);
            // 
            // mnuBtnAddModeSwitchReceiver
            // 
            this.mnuBtnAddModeSwitchReceiver.Name = "mnuBtnAddModeSwitchReceiver";
            this.mnuBtnAddModeSwitchReceiver.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnAddModeSwitchReceiver.Text = "M&ode Switch Receiver...";
            this.mnuBtnAddModeSwitchReceiver.MouseEnter += new System.EventHandler(this.BtnAddMouseEnter);
            this.mnuBtnAddModeSwitchReceiver.Click += new System.EventHandler(this.MnuModeSwitchReceiverClick);
            // 
            // mnuStipButtonNew
            // 
            this.mnuStipButtonNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBtnNewSender,
            this.mnuBtnNewReceiver,
            this.mnuBtnNewClient,
            this.mnuBtnNewServer,
            this.mnuBtnNewModeSwichSender,
            this.mnuBtnNewModeSwitchReceiver});
            this.mnuStipButtonNew.Name = "mnuStrpAdd";
            this.mnuStipButtonNew.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuStipButtonNew.Size = new System.Drawing.Size(228, 136);
            // 
            // mnuBtnNewSender
            // 
            this.mnuBtnNewSender.Name = "mnuBtnNewSender";
            this.mnuBtnNewSender.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewSender.Text = "S&ender...";
            this.mnuBtnNewSender.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewSender.Click += new System.EventHandler(this.MnuNewSenderClick);
            // 
            // mnuBtnNewReceiver
            // 
            this.mnuBtnNewReceiver.Name = "mnuBtnNewReceiver";
            this.mnuBtnNewReceiver.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewReceiver.Text = "&Receiver...";
            this.mnuBtnNewReceiver.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewReceiver.Click += new System.EventHandler(this.MnuNewReceiverClick);
            // 
            // mnuBtnNewClient
            // 
            this.mnuBtnNewClient.Name = "mnuBtnNewClient";
            this.mnuBtnNewClient.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewClient.Text = "&Client...";
            this.mnuBtnNewClient.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewClient.Click += new System.EventHandler(this.MnuNewClientClick);
            // 
            // mnuBtnNewServer
            // 
            this.mnuBtnNewServer.Name = "mnuBtnNewServer";
            this.mnuBtnNewServer.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewServer.Text = "&Server...";
            this.mnuBtnNewServer.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewServer.Click += new System.EventHandler(this.MnuNewServerClick);
            // 
            // mnuBtnNewModeSwichSender
            // 
            this.mnuBtnNewModeSwichSender.Name = "mnuBtnNewModeSwichSender";
            this.mnuBtnNewModeSwichSender.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewModeSwichSender.Text = "&Mode Switch Sender...";
            this.mnuBtnNewModeSwichSender.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewModeSwichSender.Click += new System.EventHandler(this.MnuNewModeSwitchSenderClick);
            // 
            // mnuBtnNewModeSwitchReceiver
            // 
            this.mnuBtnNewModeSwitchReceiver.Name = "mnuBtnNewModeSwitchReceiver";
            this.mnuBtnNewModeSwitchReceiver.Size = new System.Drawing.Size(227, 22);
            this.mnuBtnNewModeSwitchReceiver.Text = "M&ode Switch Receiver...";
            this.mnuBtnNewModeSwitchReceiver.MouseEnter += new System.EventHandler(this.BtnNewMouseEnter);
            this.mnuBtnNewModeSwitchReceiver.Click += new System.EventHandler(this.MnuNewModeSwitchReceiverClick);
            // 
            // Interfaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmboNew);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.cmboAdd);
            this.Controls.Add(this.grdInterfaces);
            this.Name = "Interfaces";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(561, 309);
            ((System.ComponentModel.ISupportInitialize)(this.grdInterfaces)).EndInit();
            this.interfaceContextMenuStrip.ResumeLayout(false);
            this.mnuStrpAdd.ResumeLayout(false);
            this.mnuStrpNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInterfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptryItemIsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboNew.Properties)).EndInit();
            this.mnuStripButtonAdd.ResumeLayout(false);
            this.mnuStipButtonNew.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        #endregion


		#region Member variables
		/// <summary>
		/// The list last assigned to DataObjects. Only its first element is displayed.
		/// </summary>
		private IList objectList = null;
		/// <summary>
		/// Host object, queried as IServiceProvider for the dialog manager.
		/// </summary>
		private object containerObject = null;

		/// <summary>
		/// The list of Interfaces that is shown in the grid.
		/// </summary>
        private List<WrapPortType> wrapPortTypeStructList = null;

		/// <summary>
		/// The PortPart object.
		/// </summary>
		private PortPart portPart = null;

		/// <summary>
		/// The DataChanged event handler for this component.
		/// </summary>
		private EventHandler dataChanged = null;


		#region INITIALIZECOMPONENT variables

		/// <summary>
		/// Owns the components registered with it in InitializeComponent and is disposed in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdInterfaces;
		private System.Windows.Forms.Button btnRemove;
		/// <summary>
		/// View over grdInterfaces. Its row handles are what the handlers map to wrapper list
		/// indices.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridInterfaces;
        private System.Windows.Forms.ImageList imgDirectionButtons;
        private ContextMenuStrip interfaceContextMenuStrip;
		private ToolStripMenuItem mnuAdd;
		private ToolStripMenuItem mnuRemove;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mnuProperties;
		private DevExpress.XtraGrid.Columns.GridColumn NameGui;
        private DevExpress.XtraGrid.Columns.GridColumn InterfaceMode;
        /// <summary>
        /// The column whose cells get the qualified-name tooltip.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn LibraryElement;
        private DevExpress.XtraGrid.Columns.GridColumn DescriptionGui;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Split buttons. Tag holds the caption prefix, and SelectedIndex holds the last chosen
        /// interface kind.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmboAdd;
        private DevExpress.XtraEditors.ComboBoxEdit cmboNew;
        private ToolStripMenuItem mnuNew;
		/// <summary>
		/// Fixed-width check box column showing each wrapper's IsServiceGui value.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn IsServiceGui;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rptryItemIsService;
        private ContextMenuStrip mnuStrpAdd;
        private ToolStripMenuItem senderToolStripMenuItem;
        private ToolStripMenuItem receiverToolStripMenuItem;
        private ToolStripMenuItem clientToolStripMenuItem;
        private ToolStripMenuItem serverToolStripMenuItem;
        private ToolStripMenuItem modeSwitchSenderToolStripMenuItem;
        private ToolStripMenuItem modeSwitchReceiverToolStripMenuItem;
        private ContextMenuStrip mnuStrpNew;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// Drop-down shown by cmboAdd's arrow button. Its item order matches the Add handler array.
        /// </summary>
        private ContextMenuStrip mnuStripButtonAdd;
        private ToolStripMenuItem mnuBtnAddSender;
        private ToolStripMenuItem mnuBtnAddReceiver;
        private ToolStripMenuItem mnuBtnAddClient;
        private ToolStripMenuItem mnuBtnAddServer;
        private ToolStripMenuItem mnuBtnAddModeSwitchSender;
        private ToolStripMenuItem mnuBtnAddModeSwitchReceiver;
        /// <summary>
        /// Drop-down shown by cmboNew's arrow button. Its item order matches the New handler array.
        /// </summary>
        private ContextMenuStrip mnuStipButtonNew;
        private ToolStripMenuItem mnuBtnNewSender;
        private ToolStripMenuItem mnuBtnNewReceiver;
        private ToolStripMenuItem mnuBtnNewClient;
        private ToolStripMenuItem mnuBtnNewServer;
        private ToolStripMenuItem mnuBtnNewModeSwichSender;
        private ToolStripMenuItem mnuBtnNewModeSwitchReceiver;
        /// <summary>
        /// Supplies the Library Element tooltips through GetActiveObjectInfo.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// Opens the dialog of the focused interface's type. Its enabled state is set by
        /// EnableControls.
        /// </summary>
        private ToolStripMenuItem typePropertiesToolStripMenuItem;
		#endregion INITIALIZECOMPONENT variables

		#endregion Member variables

	}
}
