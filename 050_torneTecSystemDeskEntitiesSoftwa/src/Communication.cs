/*
 * Lets the user edit per-data-element maximum jitter and maximum transfer time for one
 * AssemblyConnection. Setting DataObjects takes the connection, builds a tree of each end's
 * component, its connected port, that port's interfaces and their elements, and copies any
 * existing jitter and transfer details into two dictionaries keyed by data element. Selecting a
 * data-element node loads its values into the shared rangeData buffer, which the two text boxes
 * are bound to. The checkbox adds or removes an element's dictionary entries, and leaving a text
 * box rebuilds them from the buffer. CommunicationApply writes the dictionaries back into the
 * connection's lists, and ModifyElement opens a property dialog for editable tree nodes.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    partial class Communication : UserControl, IPropertyUserControl
    {
        #region private fields

        /// <summary>
        /// The list handed in through DataObjects; only its first item is read.
        /// </summary>
        private IList objectList;
        /// <summary>
        /// Subscriber notified by this control whenever an edit happens; it is invoked directly
        /// through the DataChanged property.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Set through ContainerObject and used by ModifyElement as an IServiceProvider to look up
        /// the dialog manager.
        /// </summary>
        private object containerObject;
        /// <summary>
        /// The connection being edited, taken from the first item of DataObjects. It supplies the
        /// tree content and receives the results in CommunicationApply.
        /// </summary>
        private AssemblyConnection editableAssemblyConnection;
        /// <summary>
        /// Single shared buffer for the values in the two text boxes. The binding source points at
        /// it, so whatever the boxes hold is read from here when detail objects are built.
        /// </summary>
        private RangeData rangeData;
        /// <summary>
        /// Pending jitter details per data element. An element counts as enabled when it has an
        /// entry here and in dictmaxTransfer.
        /// </summary>
        private Dictionary<DataElementPart, MaxJitterDetail> dictmaxJitter;
        /// <summary>
        /// Pending transfer-time details per data element, kept in step with dictmaxJitter by the
        /// checkbox handler.
        /// </summary>
        private Dictionary<DataElementPart, MaxTransferTimeDetail> dictmaxTransfer;
        #endregion

        #region constructor
        public Communication()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

		    // The buffer and dictionaries must exist before any tree event fires, because
		    // TvwPortsAfterSelect reads both dictionaries.
		    this.rangeData = new RangeData();
		    this.dictmaxJitter = new Dictionary<DataElementPart, MaxJitterDetail>();
            this.dictmaxTransfer = new Dictionary<DataElementPart, MaxTransferTimeDetail>();
            // The editing controls start hidden and disabled; they become usable only once a
            // data-element node is selected.
            this.chkEnable.Enabled = false;
            this.splitContainerControl1_Panel2_Visible = false;
            this.cmnuProperties.Text = "P&roperties...";
            this.EnableMaxJitterTransfer(false);   
            
            this.cmnuProperties.Click += new System.EventHandler(this.CmnuPropertiesClick);
            // Double-clicking a node opens the same properties dialog as the context menu.
            this.tvwPorts.DoubleClick += new System.EventHandler(this.CmnuPropertiesClick);
            // An empty 16x16 image list is created here so that AddStrip can split each entity's
            // image into 16-pixel icons, with magenta drawn as transparent.
            this.tvwPorts.ImageList = new ImageList();
            this.tvwPorts.ImageList.TransparentColor = Color.Magenta;
            this.tvwPorts.ImageList.ImageSize = new Size(16,16);
		}
		#endregion

        #region events
		
        private void CmnuPropertiesClick(object sender, EventArgs e)
		{
			 // Both the menu item and the tree route through this one handler, and the sender
			 // check limits it to those two sources.
			 if(sender == this.cmnuProperties || sender==this.tvwPorts)
			 {
                 this.ModifyElement();
			 }
        }

        private void ModifyElement()
        {
            // This does nothing unless a node carrying an entity is selected.
            if (this.tvwPorts == null || this.tvwPorts.SelectedNode == null || this.tvwPorts.SelectedNode.Tag == null)
            {
                return;
            }

            List<object> objListLongName = new List<object>(1);
            IServiceProvider gs = this.containerObject as IServiceProvider;
            // The dialog manager is found through the container object, so ContainerObject must be
            // set before a dialog can be opened.
            IDialogManager idm = gs.GetService(typeof(IDialogManager)) as IDialogManager;
            if (this.tvwPorts.SelectedNode.Tag is DataInterfaceElementPart)
            {
                DataInterfaceElementPart diep = this.tvwPorts.SelectedNode.Tag as DataInterfaceElementPart;
                // The handler is attached before the dialog opens, so that property changes made
                // inside the dialog reach the DataChanged subscriber.
                diep.PropertyChanged += this.EditableInterfacePropertyChanged;
                objListLongName.Add(diep);
                idm.ShowDialog(objListLongName);
                // The dialog may rename the element, so the node label is refreshed from NameGui
                // once the dialog returns.
                this.tvwPorts.SelectedNode.Text = diep.NameGui;
            }

            if (this.tvwPorts.SelectedNode.Tag is OperationPart)
            {
                OperationPart diep = this.tvwPorts.SelectedNode.Tag as OperationPart;
                diep.PropertyChanged += this.EditableInterfacePropertyChanged;
                objListLongName.Add(diep);
                idm.ShowDialog(objListLongName);
                this.tvwPorts.SelectedNode.Text = diep.NameGui;
            }

            if (this.tvwPorts.SelectedNode.Tag is ModeDeclarationGroupPart)
            {
                ModeDeclarationGroupPart diep = this.tvwPorts.SelectedNode.Tag as ModeDeclarationGroupPart;
                diep.PropertyChanged += this.EditableInterfacePropertyChanged;
                objListLongName.Add(diep);
                idm.ShowDialog(objListLongName);
                this.tvwPorts.SelectedNode.Text = diep.NameGui;
            }
        }

	    /// <summary>
	    /// Sets up the editing panel for the newly selected node. Three cases are handled: a data
	    /// element with entries in both dictionaries, a data element without them, and any other
	    /// node.
	    /// </summary>
	    private void TvwPortsAfterSelect(object sender, TreeViewEventArgs e)
	    {
	        if (e.Node == null)
	        {
	            return;
	        }

            if (e.Node.Tag is DataElementPart)
            {
                DataElementPart ep = (DataElementPart)e.Node.Tag;
                // The boxes are cleared first, so a data element with no stored detail shows empty
                // fields rather than the previous element's values.
                this.txtMaxJitter.Text = string.Empty;
                this.txtMaxTransfer.Text = string.Empty;
                // An element counts as enabled only when both dictionaries hold it. For example,
                // if an element has jitter 5 and transfer 10 stored, rangeData becomes 5 and 10,
                // the boxes show "5" and "10", and the checkbox is ticked.
                if (this.dictmaxJitter.ContainsKey(ep) && this.dictmaxTransfer.ContainsKey(ep))
                {
                    MaxJitterDetail mjd;
                    if ((mjd = this.dictmaxJitter[ep]) != null)
                    {
                        this.rangeData.MaxJitter = mjd.MaxJitterGui;
                        this.txtMaxJitter.Text = this.rangeData.MaxJitter.ToString();
                    }

                    MaxTransferTimeDetail mttd;
                    if ((mttd = this.dictmaxTransfer[ep]) != null)
                    {
                        this.rangeData.MaxTransfer = mttd.MaxTransferTimeGui;
                        this.txtMaxTransfer.Text = this.rangeData.MaxTransfer.ToString();
                    }

                    this.chkEnable.Enabled = true;
                    this.splitContainerControl1_Panel2_Visible = true;
                    // If the box was unchecked, this fires ChkEnableCheckedChanged. Because both
                    // keys already exist, that handler only enables the fields and raises
                    // DataChanged.
                    this.chkEnable.Checked = true;
                    this.EnableMaxJitterTransfer(true);
                }
                else
                {
                    this.rangeData.MaxTransfer = 0;
                    this.rangeData.MaxJitter = 0;
                    this.chkEnable.Enabled = true;
                    // If the box was checked, this fires ChkEnableCheckedChanged, which removes
                    // any entry this element has in either dictionary.
                    this.chkEnable.Checked = false;
                    this.splitContainerControl1_Panel2_Visible = true;
                    this.EnableMaxJitterTransfer(false);
                }
            }
            else
            {
                // For nodes that are not data elements, the buffer is zeroed and the whole editing
                // area is hidden, so that lblInfo is shown instead.
                this.rangeData.MaxTransfer = 0;
                this.rangeData.MaxJitter = 0;
                this.chkEnable.Enabled = false;
                this.splitContainerControl1_Panel2_Visible = false;
                this.EnableMaxJitterTransfer(false); 
            }
	    }

        /// <summary>
        /// Enables or disables the labels and text boxes as a group, while leaving the checkbox
        /// alone.
        /// </summary>
        private void EnableMaxJitterTransfer(bool status)
        {
            this.lblMaxJitter.Enabled = status;
            this.lblMaxTransferTime.Enabled = status;
            this.lblMaxJitterUnit.Enabled = status;
            this.lblMaxTransferUnit.Enabled = status;
            this.txtMaxJitter.Enabled = status;
            this.txtMaxTransfer.Enabled = status;
        }

	    private void ChkEnableCheckedChanged(object sender, EventArgs e)
	    {
            // This cast relies on the checkbox being enabled only while a data-element node is
            // selected, as set up in TvwPortsAfterSelect.
            DataElementPart ep = (DataElementPart)this.tvwPorts.SelectedNode.Tag;
	        if (this.chkEnable.Checked)
	        {
                // Checking creates entries from the current buffer values only where none exist
                // yet, so details that are already stored are kept as they are.
                if (!this.dictmaxJitter.ContainsKey(ep))
                {
                    MaxJitterDetail mjd = new MaxJitterDetail(this.rangeData.MaxJitter,(DataInterfaceElementPart)ep);
                    this.dictmaxJitter[ep] = mjd;
                }

                if (!this.dictmaxTransfer.ContainsKey(ep))
                {
                    // Transfer-time entries are always created as AbsoluteTimeDetail objects.
                    MaxTransferTimeDetail mttd = new AbsoluteTimeDetail(this.rangeData.MaxTransfer, (DataInterfaceElementPart)ep);
                    this.dictmaxTransfer[ep] = mttd;
                }

                this.EnableMaxJitterTransfer(true);
                this.DataChanged(this,null);
	        }
	        else
	        {
                // Unchecking drops both entries and zeroes the buffer. CommunicationApply will
                // then leave this element out of the connection.
                if (this.dictmaxJitter.ContainsKey(ep))
                {
                    this.dictmaxJitter.Remove(ep);
                }

	            if (this.dictmaxTransfer.ContainsKey(ep))
	            {
                    this.dictmaxTransfer.Remove(ep);
	            }

	            this.EnableMaxJitterTransfer(false);
                this.rangeData.MaxTransfer = 0;
                this.rangeData.MaxJitter = 0;
                this.DataChanged(this,null);
	        }
	    }

	    /// <summary>
	    /// Shows the properties menu on right-click, but only for element types that ModifyElement
	    /// can edit. The check uses the currently selected node, which may not be the node under
	    /// the pointer.
	    /// </summary>
	    private void TvwPortsMouseUp(object sender, MouseEventArgs e)
	    {
	        if (e.Button == MouseButtons.Right)
	        {
	            // The mouse coordinates are relative to the tree, which matches the Show overload
	            // that takes the tree as its anchor control.
	            Point p = new Point(e.X, e.Y);
	            if (this.tvwPorts.SelectedNode != null && (this.tvwPorts.SelectedNode.Tag is DataInterfaceElementPart ||this.tvwPorts.SelectedNode.Tag is OperationPart || this.tvwPorts.SelectedNode.Tag is ModeDeclarationGroupPart))
	            {
	                this.cmnuProperties.Visible = true;
                    this.cmnuConnections.Show(this.tvwPorts, p);
	            }
	            else
	            {
	                this.cmnuProperties.Visible = false;
	            }
	        }
	    }

	    /// <summary>
	    /// When focus leaves the box, an empty entry is replaced with "0". Then, for an enabled
	    /// element, both detail objects are rebuilt from the buffer.
	    /// </summary>
	    private void TxtMaxTransferLeave(object sender, EventArgs e)
	    {
            if (string.IsNullOrEmpty(this.txtMaxTransfer.Text))
	        {
                this.txtMaxTransfer.Text = "0";
	        }

	        if (this.tvwPorts.SelectedNode != null && this.tvwPorts.SelectedNode.Tag is DataElementPart)
	        {
	            DataElementPart ep = (DataElementPart) this.tvwPorts.SelectedNode.Tag;
	            // Entries are replaced only if the element is already enabled, so typing a value
	            // for an unchecked element does not create one.
	            if (this.dictmaxJitter.ContainsKey(ep))
	            {
	                MaxJitterDetail mjd = new MaxJitterDetail(this.rangeData.MaxJitter,(DataInterfaceElementPart) ep);
	                this.dictmaxJitter[ep] = mjd;
	            }

                if (this.dictmaxTransfer.ContainsKey(ep))
                {
                    MaxTransferTimeDetail mttd = new AbsoluteTimeDetail(this.rangeData.MaxTransfer, (DataInterfaceElementPart)ep);
                    this.dictmaxTransfer[ep] = mttd;
                }

	            this.DataChanged(this,null);
	        }
	    }

	    /// <summary>
	    /// Does the same work as TxtMaxTransferLeave. Both handlers rebuild both detail objects, so
	    /// leaving either box stores the current values of both.
	    /// </summary>
	    private void TxtMaxJitterLeave(object sender, EventArgs e)
	    {
            if (string.IsNullOrEmpty(this.txtMaxJitter.Text))
	        {
                this.txtMaxJitter.Text = "0";
	        }

	        if (this.tvwPorts.SelectedNode != null && this.tvwPorts.SelectedNode.Tag is DataElementPart)
	        {
	            DataElementPart ep = (DataElementPart)this.tvwPorts.SelectedNode.Tag;
	            if (this.dictmaxJitter.ContainsKey(ep))
	            {
	                MaxJitterDetail mjd = new MaxJitterDetail(this.rangeData.MaxJitter, (DataInterfaceElementPart)ep);
	                this.dictmaxJitter[ep] = mjd;
	            }

	            if (this.dictmaxTransfer.ContainsKey(ep))
	            {
	                MaxTransferTimeDetail mttd = new AbsoluteTimeDetail(this.rangeData.MaxTransfer, (DataInterfaceElementPart)ep);
	                this.dictmaxTransfer[ep] = mttd;
	            }

                this.DataChanged(this,null);
	        }
        }

        #endregion

        #region private method

        /// <summary>
        /// Replaces the connection's jitter and transfer lists with the dictionary contents. Each
        /// entry is added only if the connection's check method accepts it, and entries it rejects
        /// are dropped without notice.
        /// </summary>
        public void CommunicationApply()
        {
            // The lists are cleared first, so any element removed through the checkbox disappears
            // from the connection.
            this.editableAssemblyConnection.MaxJitterGui.Clear();
            this.editableAssemblyConnection.MaxTransferTimeGui.Clear();
            new EntityMessageContainer();

            foreach (DataElementPart ep in this.dictmaxJitter.Keys)
            {
                if (this.editableAssemblyConnection.MaxJitterGui.CheckAddNewMaxJitterDetail(this.dictmaxJitter[ep].MaxJitterGui, ep, new EntityMessageContainer[0]))
                {
	                this.editableAssemblyConnection.MaxJitterGui.Add(this.dictmaxJitter[ep]);
                }
            }

            foreach (DataElementPart ep in this.dictmaxTransfer.Keys)
            {
                if (this.editableAssemblyConnection.MaxTransferTimeGui.CheckAddNewAbsoluteTimeDetail(this.dictmaxTransfer[ep].MaxTransferTimeGui, ep, new EntityMessageContainer[0]))
                {
                    this.editableAssemblyConnection.MaxTransferTimeGui.Add(this.dictmaxTransfer[ep]);
                }
            }
        }

        /// <summary>
        /// Adds one root node per connection end that has a component with a port list. The tree
        /// holds at most two roots, which are then fully expanded.
        /// </summary>
        private void BuiltTreeView()
        {
            if (this.editableAssemblyConnection.FirstAssemblyEnd != null && this.editableAssemblyConnection.FirstAssemblyEnd.SoftwareComponentTarget != null && this.editableAssemblyConnection.FirstAssemblyEnd.SoftwareComponentTarget.AssemblyPortsGui != null)
            {
                SoftwareComponentPart scp = this.editableAssemblyConnection.FirstAssemblyEnd.SoftwareComponentTarget;
                int componentIndex  = this.AddEntity2TreeView(scp);
                this.AssemblyPortsLoad(scp, componentIndex,this.editableAssemblyConnection.FirstAssemblyEnd.PortTarget);
            }

            if (this.editableAssemblyConnection.SecondAssemblyEnd != null && this.editableAssemblyConnection.SecondAssemblyEnd.SoftwareComponentTarget != null && this.editableAssemblyConnection.SecondAssemblyEnd.SoftwareComponentTarget.AssemblyPortsGui != null)
            {
                SoftwareComponentPart scp = this.editableAssemblyConnection.SecondEndGui.SoftwareComponentTarget;
                int componentIndex = this.AddEntity2TreeView(scp);
                this.AssemblyPortsLoad(scp, componentIndex,this.editableAssemblyConnection.SecondEndGui.PortTarget);
            }
            this.tvwPorts.ExpandAll();
        }

	    /// <summary>
	    /// Walks the component's ports but adds only the one equal to the connection end's port.
	    /// Beneath it, the interfaces and their elements are added. While doing this, it fills the
	    /// dictionaries from details already stored on the connection.
	    /// </summary>
	    private void AssemblyPortsLoad(SoftwareComponentPart softwareComponent, int componentIndex,AssemblyPortPart assemblyPortPart)
	    {
	        if (softwareComponent != null && softwareComponent.AssemblyPortsGui != null)
	        {
	            foreach (AssemblyPortPart app in softwareComponent.AssemblyPortsGui)
	            {
	                if (app.Equals(assemblyPortPart))
	                {
	                    // The returned indexes are positions in the parent's Nodes collection. The
	                    // deeper overloads navigate by them, so nodes must be added in this order.
	                    int portIndex = this.AddEntity2TreeView(componentIndex, app);
                        foreach (SenderReceiverInterfacePart sri in app.SenderReceiverInterfaces)
	                    {
                            // Sender-receiver interfaces marked faulty are skipped together with
                            // their elements. Client-server and mode-switch interfaces are not
                            // filtered this way.
                            if (!sri.IsFaulty)
                            {
                                int portElementindex = this.AddEntity2TreeView(componentIndex, portIndex, sri);
                                foreach (DataInterfaceElementPart die in sri.DataInterfaceElements)
                                {
                                    if (die is DataElementPart)
                                    {
                                        DataElementPart ep = (DataElementPart)die;
                                        foreach (MaxJitterDetail mjd in this.editableAssemblyConnection.MaxJitterGui)
                                        {
                                            // Entries on the connection are matched to the tree
                                            // element by the element they refer to, so each
                                            // element gets only its own detail.
                                            if (ep.Equals(mjd.AssociatedDataInterfaceElementRefTarget))
                                            {
                                                this.dictmaxJitter[ep] = mjd;
                                                break;
                                            }
                                        }

                                        // As with jitter, only the first matching transfer-time
                                        // detail is stored for each element.
                                        foreach (MaxTransferTimeDetail mttd in this.editableAssemblyConnection.MaxTransferTimeGui)
                                        {
                                            if (ep.Equals(mttd.AssociatedDataInterfaceElementRefTarget))
                                            {
                                                this.dictmaxTransfer[ep] = mttd;
                                                break;
                                            }
                                        }
                                    }

                                    // Every interface element gets a node, and only
                                    // DataElementPart elements are checked for stored details.
                                    this.AddEntity2TreeView(componentIndex, portIndex, portElementindex, die);
                                }
                            }
	                    }

                        foreach (ClientServerInterfacePart csip in app.ClientServerInterfaces)
                        {
                            int portElementindex = this.AddEntity2TreeView(componentIndex, portIndex,csip);
                            foreach (OperationPart op in csip.OperationInterfaceElementsGui)
                            {
                                this.AddEntity2TreeView(componentIndex, portIndex, portElementindex, op);
                            }
                        }

                        foreach (ModeSwitchInterfacePart msi in app.ModeSwitchInterfaces)
                        {
                            int portElementindex = this.AddEntity2TreeView(componentIndex, portIndex, msi);
                            foreach (ModeDeclarationGroupPart mdgp in msi.ModeDeclarationGroupInterfaceElementsGui)
                            {
                                this.AddEntity2TreeView(componentIndex, portIndex, portElementindex, mdgp);
                            }
                        }
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Adds a root node labelled with the entity's name and tagged with the entity. It returns
	    /// the node's index among the roots. Icon index 0 is used when the entity has no image.
	    /// </summary>
	    private int AddEntity2TreeView(NamedEntity entity)
	    {
            int iconIndex = 0;

            if (entity.ActualImage != null)
            {
                // AddStrip returns the index of the first image it adds, so each node points at
                // the first 16-pixel slice of its entity's image.
                iconIndex = this.tvwPorts.ImageList.Images.AddStrip(entity.ActualImage);
            }

            TreeNode tn = new TreeNode(entity.NameGui, iconIndex, iconIndex);
            tn.Tag = entity;
	        return this.tvwPorts.Nodes.Add(tn);
	    }

        /// <summary>
        /// Adds a leaf at the fourth level. Unlike the other overloads, it returns the icon index
        /// rather than a node position, and its callers ignore this value.
        /// </summary>
        private int AddEntity2TreeView(int componentIndex, int portIndex, int senderReceiverIndex, NamedEntity entity)
        {
            int iconIndex = 0;

            if(entity.ActualImage != null)
            {
                iconIndex = this.tvwPorts.ImageList.Images.AddStrip(entity.ActualImage);
            }

            TreeNode tn = new TreeNode(entity.NameGui, iconIndex, iconIndex);
            tn.Tag = entity;
            this.tvwPorts.Nodes[componentIndex].Nodes[portIndex].Nodes[senderReceiverIndex].Nodes.Add(tn);
            return iconIndex;
        }

        /// <summary>
        /// Adds an interface node under the given component and port, and returns its index for the
        /// fourth-level overload.
        /// </summary>
        private int AddEntity2TreeView(int componentIndex, int portIndex, NamedEntity entity)
        {
            int iconIndex = 0;

            if (entity.ActualImage != null)
            {
                iconIndex = this.tvwPorts.ImageList.Images.AddStrip(entity.ActualImage);
            }

            TreeNode tn = new TreeNode(entity.NameGui, iconIndex, iconIndex);
            tn.Tag = entity;
            return this.tvwPorts.Nodes[componentIndex].Nodes[portIndex].Nodes.Add(tn);
        }

        /// <summary>
        /// Adds a port node under the given root, and returns its index for the deeper overloads.
        /// </summary>
        private int AddEntity2TreeView(int componentIndex, NamedEntity entity)
        {
            int iconIndex = 0;

            if (entity.ActualImage != null)
            {
                iconIndex = this.tvwPorts.ImageList.Images.AddStrip(entity.ActualImage);
            }

            TreeNode tn = new TreeNode(entity.NameGui, iconIndex, iconIndex);
            tn.Tag = entity;
            return this.tvwPorts.Nodes[componentIndex].Nodes.Add(tn);
        }
        #endregion

        #region IPropertyUserControl Members

        /// <summary>
        /// The control is valid only when neither text box currently has an error message on the
        /// error provider.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool isValid = true;
                if (!string.IsNullOrEmpty(this.errCommunication.GetError(this.txtMaxTransfer)) || !string.IsNullOrEmpty(this.errCommunication.GetError(this.txtMaxJitter)))
                {
                    isValid = false;
                }

                return isValid;
            }
        }

        public bool SupportsMultiEdit
        {
            get
            {
                // This editor handles one connection at a time.
                return false;
            }
        }

        public IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null value is ignored and leaves the previous state in place.
                if(value != null)
                {
                    this.objectList = value;
                    // Only the first object is used. If it is not an AssemblyConnection, nothing
                    // is loaded.
                    this.editableAssemblyConnection = this.objectList[0] as AssemblyConnection;
                    if(this.editableAssemblyConnection != null)
                    {
                        if (this.editableAssemblyConnection.MaxTransferTimeGui != null)
                        {
                            // Both child lists are prepared this way before the tree and
                            // dictionaries read from them.
                            this.editableAssemblyConnection.MaxTransferTimeGui.ShallowCopyOfChilds();
                        }
                        if (this.editableAssemblyConnection.MaxJitterGui != null)
                        {
                            this.editableAssemblyConnection.MaxJitterGui.ShallowCopyOfChilds();
                        }

                        this.BuiltTreeView();
                        // The bindings are pointed at the buffer only after the tree has been
                        // built.
                        this.bindingSource.DataSource = this.rangeData;
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the editing controls as a group, and shows lblInfo exactly when they are
        /// hidden. This affects only these controls, not the split container panel.
        /// </summary>
        public bool splitContainerControl1_Panel2_Visible
        {
            set
            {
                this.chkEnable.Visible = value;
                this.lblMaxTransferTime.Visible = value;
                this.lblMaxJitter.Visible = value;
                this.txtMaxTransfer.Visible = value;
                this.txtMaxJitter.Visible = value;
                this.lblMaxTransferUnit.Visible = value;
                this.lblMaxJitterUnit.Visible = value;
                this.lblInfo.Visible = !value;
                
             }
        }

        /// <summary>
        /// Passes property changes from an element edited in a dialog on to the DataChanged
        /// subscriber, keeping the original sender and arguments, and skips them if no subscriber
        /// is set.
        /// </summary>
        void EditableInterfacePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                this.dataChanged(sender, e);
            }
        }
        /// <summary>
        /// A single handler is stored here, and it is replaced rather than combined when set.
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
        /// The host object, which ModifyElement queries for IDialogManager.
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
        #endregion
    }
}
