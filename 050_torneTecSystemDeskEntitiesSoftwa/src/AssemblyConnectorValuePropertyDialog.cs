namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

    /// <summary>
    /// dialog for the assembly connector value.
    /// </summary>
    [EntityType(typeof(AssemblyConnectionValue))]
    public class AssemblyConnectorValuePropertyDialog : GeneralEmptyAdvancedTabDialog, IPropertiesDialog
    {
        #region Fields

        /// <summary>
        /// holds a copy of the entity.
        /// </summary>
        private BaseElement entityCopy;

        /// <summary>
        /// holds the instance of the pool.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// holds the instance of the entity wrapper.
        /// </summary>
        private AssemblyConnectionValueEntityWrapper editableEntity;

        /// <summary>
        /// reference to the dialog manager.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// reference to the validation manager.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// holds the help context
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// splitcontainer
        /// </summary>
        private SplitContainer splitContainerAssemblyConnection;

        /// <summary>
        /// treeview
        /// </summary>
        private TreeViewControl treeViewControlAssemblyConnection;

        /// <summary>
        /// tablelayoutpanel
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// check box
        /// </summary>
        private CheckControl checkControlEnable;

        /// <summary>
        /// labels
        /// </summary>
        private LabelBaseControl labelBaseControlMaxJitter;

        /// <summary>
        /// labels
        /// </summary>
        private LabelBaseControl labelBaseControlMaxTransferTime;

        /// <summary>
        /// labels
        /// </summary>
        private LabelBaseControl labelBaseControlTransferTimeSec;

        /// <summary>
        /// labels
        /// </summary>
        private LabelBaseControl labelBaseControlJitterSec;

        /// <summary>
        /// label
        /// </summary>
        private LabelBaseControl labelBaseControlInfo;

        /// <summary>
        /// context strip
        /// </summary>
        private ContextMenuStrip contextMenuStripConnections;

        /// <summary>
        /// menu strip
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemProperties;

        /// <summary>
        /// binding source for max jitter
        /// </summary>
        private CommonBindingSource commonBindingSourceMaxJitter;

        /// <summary>
        /// error provider
        /// </summary>
        private CommonErrorProvider commonErrorProviderMaxJitter;

        /// <summary>
        /// binding source for max transfer time
        /// </summary>
        private CommonBindingSource commonBindingSourceMaxTransferTime;

        /// <summary>
        /// error provider
        /// </summary>
        private CommonErrorProvider commonErrorProviderMaxTransferTime;

        /// <summary>
        /// number control for jitter
        /// </summary>
        private NumericFloatControl numericFloatControlMaxJitter;

        /// <summary>
        /// number controller for max transfer time
        /// </summary>
        private NumericFloatControl numericFloatControllMaxTransferTime;
        #endregion

        /// <summary>
        /// Initializes a new instance of the AssemblyConnectorValuePropertyDialog class.
        /// </summary>
        public AssemblyConnectorValuePropertyDialog()
        {
            // Set before InitializeComponent so IsValid reports true from the start, even before
            // any apply has run.
            this.isValid = true;
            this.InitializeComponent();
            // Turned off so that leaving a control does not trigger validation and block a tree
            // selection or button click.
            this.CausesValidation = false;

            // The dialog opens with no data element selected. The edit controls stay hidden and
            // disabled, and the info label shows instead, until a data element node is picked.
            this.SplitContainerAssemblyConnectionPanel1IsVisible = false;
            this.checkControlEnable.Enabled = false;
            this.OnEnableMaxJitterTransfer(false);

            // The tree starts with an empty image list. AddEntityToTreeView appends each entity's
            // image as it builds a node, so the list grows with the number of nodes that have an
            // image.
            this.treeViewControlAssemblyConnection.ImageList = new ImageList();
            this.treeViewControlAssemblyConnection.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            // AddStrip cuts an entity image into 16x16 tiles. A 16x16 image becomes one entry; a
            // 32x16 strip becomes two, and the node uses the first.
            this.treeViewControlAssemblyConnection.ImageList.ImageSize = new Size(16, 16);

            this.treeViewControlAssemblyConnection.AfterSelect += this.OnTreeViewControlAssemblyConnectionAfterSelect;
            this.checkControlEnable.CheckedChanged += this.OnCheckControlEnableCheckedChanged;

            // DoubleClick and NodeMouseDoubleClick are both wired. The properties click handler
            // lets only the menu item through as sender.
            this.treeViewControlAssemblyConnection.DoubleClick += this.OnToolStripMenuItemPropertiesClick;
            this.treeViewControlAssemblyConnection.MouseUp += this.OnTreeViewControlAssemblyConnectionMouseUp;
            this.treeViewControlAssemblyConnection.NodeMouseClick += this.OnTreeViewControlAssemblyConnectionNodeMouseClick;
            this.treeViewControlAssemblyConnection.NodeMouseDoubleClick += this.OnTreeViewControlAssemblyConnectionNodeMouseDoubleClick;

            this.toolStripMenuItemProperties.Click += this.OnToolStripMenuItemPropertiesClick;
            this.numericFloatControlMaxJitter.DataChanged += this.OnNumericFloatControlMaxJitterDataChanged;
            this.numericFloatControllMaxTransferTime.DataChanged += this.OnNumericFloatControllMaxTransferTimeDataChanged;

            // bind the control's values.
            this.commonErrorProviderMaxJitter.ContainerControl = this;
            // Each error provider reads its errors from the binding source of its own edit box.
            // When that source is rebound to another detail wrapper, the errors shown follow the
            // new detail.
            this.commonErrorProviderMaxJitter.DataSource = this.commonBindingSourceMaxJitter;
            this.commonErrorProviderMaxTransferTime.ContainerControl = this;
            this.commonErrorProviderMaxTransferTime.DataSource = this.commonBindingSourceMaxTransferTime;

            // The icon sits flush right of the edit box. That is the column the "s" unit label
            // also uses.
            this.commonErrorProviderMaxJitter.SetIconAlignment(this.numericFloatControlMaxJitter, ErrorIconAlignment.MiddleRight);
            this.commonErrorProviderMaxJitter.SetIconPadding(this.numericFloatControlMaxJitter, 0);
            this.commonErrorProviderMaxTransferTime.SetIconAlignment(this.numericFloatControllMaxTransferTime, ErrorIconAlignment.MiddleRight);
            this.commonErrorProviderMaxTransferTime.SetIconPadding(this.numericFloatControllMaxTransferTime, 0);
        }

        #region Properties

        /// <summary>
        /// flag to see if isvalid is called
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Reference to the object which should be edited/viewed.
        /// </summary>
        public override object DataObject
        {
            set
            {
                // Any other object type is ignored, which leaves the dialog unbound and the tree
                // empty.
                if (value is AssemblyConnectionValue)
                {
                    // store the pool for further access
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The dialog edits the copy returned by OpenDialog. Changes reach the pool
                    // only through ApplyDialog, and CancelDialog ends the session.
                    this.entityCopy = this.iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    this.InitDialog();
                }
            }
        }

        /// <summary>
        /// Initializes the dialog
        /// </summary>
        private void InitDialog()
        {
            // Built from the copy, so every edit in this dialog, including added or removed jitter
            // and transfer time details, stays inside the edit session.
            this.editableEntity = new AssemblyConnectionValueEntityWrapper(this.entityCopy as AssemblyConnectionValue);

            // assign the entity wrapper to the base class to provide the general tab page.
            base.DataObject = this.editableEntity;

            // Runs after base.DataObject is set, so the general tab is populated before the tree
            // is built.
            this.BuildTreeView();
        }

        /// <summary>
        /// Gets the state of the dialog.
        /// </summary>
        public override bool IsValid
        {
            // Reflects only the outcome of the last Apply: false after an Apply the wrapper
            // rejected, true after one that reached the pool.
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// Gets or sets the reference to the dialog manager.
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }

            set
            {
                this.dialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the reference to the validation manager.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }

            set
            {
                this.validationManager = value;
            }
        }

        /// <summary>
        /// Shows the dialog for the entity.
        /// </summary>
        /// <param name="entity">The entity the dialog is show for.</param>
        /// <returns>How the dialog ended.</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // With no dialog manager set, the sub dialog is not shown and the caller sees Cancel.
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            else
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Handles the the event to stop editing the element.
        /// </summary>
        /// <param name="sender">object invoking the event</param> 
        /// <param name="e">additional event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool session is closed before the base class closes the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles the the event to stop editing the element.
        /// </summary>
        /// <param name="sender">object invoking the event</param> 
        /// <param name="e">additional event arguments</param> 
        /// <returns>True if the dialog is closed.</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class decides whether the dialog may close. The pool session is closed only
            // when it does, so a refused Accept keeps the session open.
            bool result = base.OnButtonAcceptClicked(sender, e);

            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// Handles the the event to stop editing the element.
        /// </summary>
        /// <param name="sender">object invoking the event</param>
        /// <param name="e">additional event arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper is invalid, the pool is not touched. IsValid turns false and the
            // base handler still runs, so the base class can react to the invalid state.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                this.isValid = true;
                // The wait cursor is reset in finally, so it is restored even if ApplyDialog
                // throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.iPool.ApplyDialog();
                // Apply stays disabled until an edit calls ActivateApply again.
                this.ButtonApply.Enabled = false;
                // The caption is refreshed because applying may have changed the name it is built
                // from.
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the the event to stop editing the element.
        /// </summary>
        /// <param name="sender">object invoking the event</param> 
        /// <param name="e">additional event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // These help ids are fixed per tab. The general tab uses topic 730 with page 471, and
            // the advanced tab switches to topic 130 with page 361. Any other tab keeps topic 730
            // with page 0.
            int helpContextId = 101;

            // We need the unique EnityID, the page number of the dialog and the page number of the selected tab
            int helpTopicID = 730;
            int helpPageNumber = 0;

            // The tab pages are looked up by name, so these keys must match the names the base
            // dialog gives its tabs.
            if (this.tabControlInternal.SelectedTab.Equals(this.tabControlInternal.TabPages["dsTabPageGeneral"]))
            {
                helpPageNumber = 471;
            }
            else if (this.tabControlInternal.SelectedTab.Equals(this.tabControlInternal.TabPages["dsTabPageAdvanced"]))
            {
                helpTopicID = 130;
                helpPageNumber = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(helpContextId, helpTopicID, helpPageNumber);
            
            // CreateHelpContext may return null. In that case no help is shown.
            if (this.helpContext != null)
            {
                this.helpContext.Show();
            }
        }
        #endregion

        #region treeview
        /// <summary>
        /// Build the treeview.
        /// </summary>
        private void BuildTreeView()
        {
            // First end
            if (this.editableEntity.EditableEntity.FirstAssemblyEnd != null)
            {
                // The owner of an end is cast straight to NamedEntity. An owner of another type
                // throws InvalidCastException here.
                TreeNode firstAssemblyConnectionElement = this.AddEntityToTreeView((NamedEntity)this.editableEntity.EditableEntity.FirstAssemblyEnd.Owner);

                // Each end gets exactly one port child, and only the port of that end is listed.
                this.LoadAssemblyPorts(firstAssemblyConnectionElement, this.editableEntity.EditableEntity.FirstAssemblyEnd);

                // The first end is added before the second, so the node order in the tree matches
                // the end order of the connector.
                this.treeViewControlAssemblyConnection.Nodes.Add(firstAssemblyConnectionElement);
            }

            // Second end
            if (this.editableEntity.EditableEntity.SecondEnd != null)
            {
                TreeNode secondAssemblyConnectionElement = this.AddEntityToTreeView((NamedEntity)this.editableEntity.EditableEntity.SecondEnd.Owner);

                this.LoadAssemblyPorts(secondAssemblyConnectionElement, this.editableEntity.EditableEntity.SecondEnd);

                this.treeViewControlAssemblyConnection.Nodes.Add(secondAssemblyConnectionElement);
            }

            //// Expand the tree
            for (int i = 0; i < this.treeViewControlAssemblyConnection.Nodes.Count; i++)
            {
                // Only the top-level nodes are expanded, but ExpandAll also opens every port,
                // interface and data element below them.
                this.treeViewControlAssemblyConnection.Nodes[i].ExpandAll();
            }
        }

        /// <summary>
        /// Load the ports and port-based interfaces into the treeview.
        /// </summary>
        /// <param name="node">A node containing the ports.</param>
        /// <param name="port">The Ports</param>
        private void LoadAssemblyPorts(TreeNode node, PortValue port)
        {
            // Add the existing ports as sub-nodes
            TreeNode portTreeNode = this.AddEntityToTreeView(port);

            // Only sender-receiver interfaces get child nodes. For any other interface, the port
            // node has no children and no data element can be selected under it.
            SenderReceiverInterfaceValue srInterface = port.InterfaceValue as SenderReceiverInterfaceValue;
            
            if (srInterface != null)
            {
                // Add their data elements as sub-nodes
                TreeNode interfaceElementTreeNode = this.AddEntityToTreeView(srInterface);
                
                foreach (DataElementValue dataElementValue in srInterface.DataElementValues)
                {
                    // The data element nodes carry the DataElementValue as Tag. The selection
                    // handler relies on this Tag type to show the edit controls.
                    interfaceElementTreeNode.Nodes.Add(this.AddEntityToTreeView(dataElementValue));
                }

                portTreeNode.Nodes.Add(interfaceElementTreeNode);
            }
            
            node.Nodes.Add(portTreeNode);
        }

        /// <summary>
        /// Adds an entity to the treeview
        /// </summary>
        /// <param name="entity">entity to add</param>
        /// <returns>TreeNode for the entity just added.</returns>
        private TreeNode AddEntityToTreeView(NamedEntity entity)
        {
            int imageIndex = 0;

            // Entities without an image use index 0, which is the first image ever added to the
            // list. If no image has been added yet, index 0 refers to no image at all.
            if (entity.ActualImage != null)
            {
                imageIndex = this.treeViewControlAssemblyConnection.ImageList.Images.AddStrip(entity.ActualImage);
            }

            // Tag holds the entity itself. Selection, context menu and double click handling all
            // read the entity back from Tag.
            return new TreeNode(entity.Name, imageIndex, imageIndex) { Tag = entity };
        }
        #endregion

        #region treeViewControlAssemblyConnection

        /// <summary>
        /// Event handler for context menu properties option.
        /// </summary>
        /// <param name="sender">object invoking the event</param>
        /// <param name="e">additional event arguments</param>
        private void OnToolStripMenuItemPropertiesClick(object sender, EventArgs e)
        {
            // The menu item and the tree's DoubleClick event share this handler. Node double clicks
            // are handled by NodeMouseDoubleClick, so any sender other than the menu item does nothing.
            if (sender == this.toolStripMenuItemProperties)
            {
                this.OnShowPropertyDialog();
            }
        }

        /// <summary>
        /// Display the selected element's property dialog
        /// </summary>
        private void OnShowPropertyDialog()
        {
            // Nothing happens when no node is selected or the selected node carries no entity.
            if (this.treeViewControlAssemblyConnection == null || this.treeViewControlAssemblyConnection.SelectedNode == null || this.treeViewControlAssemblyConnection.SelectedNode.Tag == null)
            {
                return;
            }

            // Only interface element nodes open a sub dialog. Port, interface and owner nodes are
            // skipped.
            if (this.treeViewControlAssemblyConnection.SelectedNode.Tag is DataInterfaceElement)
            {
                DataInterfaceElement element = this.treeViewControlAssemblyConnection.SelectedNode.Tag as DataInterfaceElement;
                this.ShowSubDialog(element);
                // The node text is refreshed after the sub dialog, because the element may have
                // been renamed there.
                this.treeViewControlAssemblyConnection.SelectedNode.Text = element.Name;
            }
        }

        /// <summary>
        /// Get the max jitter detail for a dataelement part, if it exists
        /// </summary>
        /// <param name="dataElementPart">dataElement part</param>
        /// <returns> max jitter. If not found, null</returns>
        private MaxJitterDetailValue GetMaxJitterDetail(DataElementValue dataElementPart)
        {
            // Returns null before the dialog is initialized or when no element is given.
            if (this.editableEntity == null || dataElementPart == null)
            {
                return null;
            }

            foreach (MaxJitterDetailValue maxJitterDetail in this.editableEntity.EditableEntity.MaxJitter)
            {
                // A detail matches by reference or by IsTypeEqualValue. The first match in list
                // order wins, so only that detail is shown and edited.
                if (maxJitterDetail.AssociatedInterfaceElement != null
                    && (maxJitterDetail.AssociatedInterfaceElement == dataElementPart || maxJitterDetail.AssociatedInterfaceElement.IsTypeEqualValue(dataElementPart)))
                {
                    return maxJitterDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Method to be called when a different tree node is selected. If the node holds a data element,
        /// the max jitter and max transfer time details of it are bound to the edit boxes and the controls
        /// are shown. Otherwise the controls are hidden.
        /// </summary>
        /// <param name="sender">object invoking the event</param>
        /// <param name="e">additional arguments like new selected node</param>
        private void OnTreeViewControlAssemblyConnectionAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // root elements of the treeview are not supported, they don't have a datatype.
            if (e.Node.Tag is DataElementValue)
            {
                // b1 records that a max jitter detail exists and b2 that a max transfer time
                // detail exists. Either one marks the element as enabled.
                bool b1 = false, b2 = false;

                DataElementValue dataElementPart = (DataElementValue)e.Node.Tag;
                MaxJitterDetailValue maxJitterDetail = this.GetMaxJitterDetail(dataElementPart);
                
                if (maxJitterDetail != null)
                {
                    // The old binding is dropped first, so the edit box never stays attached to
                    // the detail of the element selected before.
                    this.RemoveDataBindingMaxJitter();

                    this.SetDataBindingMaxJitter(maxJitterDetail);
                    b1 = true;
                }
                else
                {
                    this.RemoveDataBindingMaxJitter();
                    // With no detail, the box is unbound and only shows 0. Nothing is written
                    // because the DataChanged handler finds no detail.
                    this.numericFloatControlMaxJitter.Text = "0";
                }

                MaxTransferTimeDetailValue absoluteTimeDetailPart = this.GetMaxTransferTime(dataElementPart);
                                
                if (absoluteTimeDetailPart != null)
                {
                    this.RemoveDataBindingMaxTransferTime();
                    this.SetDataBindingMaxTransferTime(absoluteTimeDetailPart);
                    b2 = true;
                }
                else
                {
                    this.RemoveDataBindingMaxTransferTime();
                    this.numericFloatControllMaxTransferTime.Text = "0";
                }

                // The checkbox can be toggled only when the connector reports its synchronized
                // properties as writable.
                this.checkControlEnable.Enabled = (bool)this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable();

                // The checkbox mirrors whether any detail exists for the element. Enabling one
                // detail therefore shows both boxes as active.
                this.checkControlEnable.CheckedChanged -= this.OnCheckControlEnableCheckedChanged;
                if (b1 || b2)
                {
                    this.checkControlEnable.Checked = true;
                    this.SplitContainerAssemblyConnectionPanel1IsVisible = true;
                    this.OnEnableMaxJitterTransfer(true);
                }
                else
                {
                    this.checkControlEnable.Checked = false;
                    // The controls stay visible even when unchecked, so the user can see the
                    // checkbox and turn the element on.
                    this.SplitContainerAssemblyConnectionPanel1IsVisible = true;
                    this.OnEnableMaxJitterTransfer(false);
                }

                this.checkControlEnable.CheckedChanged += this.OnCheckControlEnableCheckedChanged;
            }
            else
            {
                // For non-data-element nodes the checkbox is disabled as well as hidden. The
                // handler below assumes the selected node holds a data element.
                this.checkControlEnable.Enabled = false;
                this.SplitContainerAssemblyConnectionPanel1IsVisible = false;
                this.OnEnableMaxJitterTransfer(false);
            }
        }

        /// <summary>
        /// Method to be called when the checkbox whether max jitter and max transfer time should be set for the
        /// selected data element is checked or unchecked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event Arguments</param>
        private void OnCheckControlEnableCheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the selected node holds a DataElementValue. That is why the
            // checkbox is only enabled while such a node is selected.
            DataElementValue dataElementPart = (DataElementValue)this.treeViewControlAssemblyConnection.SelectedNode.Tag;
            MaxJitterDetailValue maxJitterDetail = this.GetMaxJitterDetail(dataElementPart);
            MaxTransferTimeDetailValue maxTransferDetail = this.GetMaxTransferTime(dataElementPart);

            // If the checkbox is checked, enable the edit boxes to edit maxjitter and set a databinding
            if (this.checkControlEnable.Checked)
            {
                // Both bindings are dropped first, then rebound only where a detail already
                // exists.
                this.RemoveDataBindingMaxJitter();
                this.RemoveDataBindingMaxTransferTime();

                if (maxJitterDetail != null)
                {
                    this.SetDataBindingMaxJitter(maxJitterDetail);
                }
                else if ((bool)this.editableEntity.EditableEntity.CheckAddNewMaxJitterDetail(0, dataElementPart))
                {
                    this.editableEntity.EditableEntity.AddNewMaxJitterDetail(0, dataElementPart);
                }

                if (maxTransferDetail != null)
                {
                    this.SetDataBindingMaxTransferTime(maxTransferDetail);
                }
                else if ((bool)this.editableEntity.EditableEntity.CheckAddNewAbsoluteTimeDetail(0, dataElementPart))
                {
                    this.editableEntity.EditableEntity.AddNewAbsoluteTimeDetail(0, dataElementPart);
                }

                this.OnEnableMaxJitterTransfer(true);
            }
            else
            {
                // Unchecking removes both details from the copy. The change reaches the model only
                // on Apply.
                if (maxJitterDetail != null)
                {
                    this.editableEntity.EditableEntity.RemoveMaxJitterDetail(maxJitterDetail);
                }

                if (maxTransferDetail != null)
                {
                    this.editableEntity.EditableEntity.RemoveMaxTransferTimeDetail(maxTransferDetail);
                }

                // The boxes are reset to 0 after the details are removed, so the DataChanged
                // handlers find no detail and write nothing.
                this.numericFloatControlMaxJitter.Text = "0";
                this.numericFloatControllMaxTransferTime.Text = "0";
                this.OnEnableMaxJitterTransfer(false);
            }

            // Any toggle, even one that added or removed nothing, enables Apply.
            base.ActivateApply(sender, e);
        }

        /// <summary>
        /// Enables or disables the parts responsible to edit the max jitter attribute of the messages
        /// </summary>
        /// <param name="status">Status of the controls</param>
        private void OnEnableMaxJitterTransfer(bool status)
        {
            this.labelBaseControlMaxJitter.Enabled = status;
            this.labelBaseControlMaxTransferTime.Enabled = status;
            this.labelBaseControlJitterSec.Enabled = status;
            this.labelBaseControlTransferTimeSec.Enabled = status;
            this.numericFloatControlMaxJitter.Enabled = status;
            this.numericFloatControllMaxTransferTime.Enabled = status;

            if (this.editableEntity != null)
            {
                // The box is read-only when it is disabled, or when it is enabled but the
                // synchronized properties are not writable. The box then stays visible but cannot
                // be edited.
                this.numericFloatControlMaxJitter.ReadOnly = this.numericFloatControlMaxJitter.Enabled == false || (this.numericFloatControlMaxJitter.Enabled && !(bool)this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
                this.numericFloatControllMaxTransferTime.ReadOnly = this.numericFloatControllMaxTransferTime.Enabled == false || (this.numericFloatControllMaxTransferTime.Enabled && !(bool)this.editableEntity.EditableEntity.CheckIsSynchronizedPropertyWritable());
            }
        }

        /// <summary>
        /// Get the max transfer time detail for a dataelement part, if it exists
        /// </summary>
        /// <param name="dataElementPart">dataElement part</param>
        /// <returns> max transfer time detail. If not found, null</returns>
        private MaxTransferTimeDetailValue GetMaxTransferTime(DataElementValue dataElementPart)
        {
            if (this.editableEntity == null || dataElementPart == null)
            {
                return null;
            }

            // Unlike the jitter lookup, this one matches only by reference, not by
            // IsTypeEqualValue.
            foreach (MaxTransferTimeDetailValue absolutTimeDetail in this.editableEntity.EditableEntity.MaxTransferTime)
            {
                if (absolutTimeDetail.AssociatedInterfaceElement != null && absolutTimeDetail.AssociatedInterfaceElement == dataElementPart)
                {
                    return absolutTimeDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows or hides the controls to edit max jitter and max transfer time; the info label gets the opposite state.
        /// </summary>
        public bool SplitContainerAssemblyConnectionPanel1IsVisible
        {
            set
            {
                this.checkControlEnable.Visible = value;
                this.labelBaseControlMaxTransferTime.Visible = value;
                this.labelBaseControlMaxJitter.Visible = value;
                this.numericFloatControllMaxTransferTime.Visible = value;
                this.numericFloatControlMaxJitter.Visible = value;
                this.labelBaseControlTransferTimeSec.Visible = value;
                this.labelBaseControlJitterSec.Visible = value;
                // The info label always has the opposite visibility of the edit controls, so
                // exactly one of them shows.
                this.labelBaseControlInfo.Visible = !value;
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Treeview right click handling
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void OnTreeViewControlAssemblyConnectionNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any click, left or right, selects the clicked node first. The context menu and the
            // property dialog then act on that node.
            this.treeViewControlAssemblyConnection.SelectedNode = e.Node;

            if (e.Button == MouseButtons.Right)
            {
                // The menu is shown only for interface elements. For other nodes the item is
                // hidden and no menu appears.
                if (e.Node.Tag is DataInterfaceElement)
                {
                    this.toolStripMenuItemProperties.Visible = true;
                    this.contextMenuStripConnections.Show(this.treeViewControlAssemblyConnection, e.Location);
                }
                else
                {
                    this.toolStripMenuItemProperties.Visible = false;
                }
            }
        }

        /// <summary>
        /// Treeview - properties dialog
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void OnTreeViewControlAssemblyConnectionNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.OnShowPropertyDialog();
        }

        /// <summary>
        /// TreeView - Context menu handling
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void OnTreeViewControlAssemblyConnectionMouseUp(object sender, MouseEventArgs e)
        {
            // This handling is here necessary because the generic NodeMouseClick handling filters out
            // click events on the blanc tree control area, so no context menu is show if there a not
            // tree nodes available.
            if (e.Button == MouseButtons.Right)
            {
                // Uses the mouse position in tree coordinates, the same space the menu is shown
                // in.
                Point position = new Point(e.X, e.Y);

                // Here the menu depends on the current selection, not on what lies under the
                // mouse.
                if (this.treeViewControlAssemblyConnection.SelectedNode != null && this.treeViewControlAssemblyConnection.SelectedNode.Tag is DataInterfaceElement)
                {
                    this.toolStripMenuItemProperties.Visible = true;
                    this.contextMenuStripConnections.Show(this.treeViewControlAssemblyConnection, position);
                }
                else
                {
                    this.toolStripMenuItemProperties.Visible = false;
                }
            }
        }

        /// <summary>
        /// Method to save changes of the edit box max jitter to the corresponding message attribut.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void OnNumericFloatControlMaxJitterDataChanged(object sender, EventArgs e)
        {
            // Runs on every change to the box. This includes the text set to 0 on selection and
            // the updates from data binding.
            if (this.treeViewControlAssemblyConnection.SelectedNode != null && this.treeViewControlAssemblyConnection.SelectedNode.Tag is DataElementValue)
            {
                DataElementValue dataElementPart = (DataElementValue)this.treeViewControlAssemblyConnection.SelectedNode.Tag;

                if (dataElementPart != null)
                {
                    MaxJitterDetailValue maxJitterDetail = this.GetMaxJitterDetail(dataElementPart);

                    float maxJitter;

                    // Text that float.TryParse cannot read under the current culture is ignored,
                    // and the detail keeps its old value.
                    if (maxJitterDetail != null && float.TryParse(this.numericFloatControlMaxJitter.Text, out maxJitter))
                    {
                        // The detail is written only when the value differs. This stops binding
                        // updates from turning into writes of the same value.
                        if (maxJitter != maxJitterDetail.MaxJitter)
                        {
                            // The write goes through the connector's list by index, on the same
                            // detail object that GetMaxJitterDetail returned.
                            int index = ((IList<MaxJitterDetailValue>)this.editableEntity.EditableEntity.MaxJitter).IndexOf(maxJitterDetail);
                            this.editableEntity.EditableEntity.MaxJitter[index].MaxJitter = maxJitter;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to save changes of the edit box max transfer time to the corresponding message attribut.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void OnNumericFloatControllMaxTransferTimeDataChanged(object sender, EventArgs e)
        {
            if (this.treeViewControlAssemblyConnection.SelectedNode != null && this.treeViewControlAssemblyConnection.SelectedNode.Tag is DataElementValue)
            {
                DataElementValue dataElementPart = (DataElementValue)this.treeViewControlAssemblyConnection.SelectedNode.Tag;

                if (dataElementPart != null)
                {
                    MaxTransferTimeDetailValue maxTransferTimeDetail = this.GetMaxTransferTime(dataElementPart);

                    float maxTransferTime;

                    // Unparseable text is ignored, as for max jitter.
                    if (maxTransferTimeDetail != null && float.TryParse(this.numericFloatControllMaxTransferTime.Text, out maxTransferTime))
                    {
                        if (maxTransferTime != maxTransferTimeDetail.MaxTransferTime)
                        {
                            int index = ((IList<MaxTransferTimeDetailValue>)this.editableEntity.EditableEntity.MaxTransferTime).IndexOf(maxTransferTimeDetail);
                            this.editableEntity.EditableEntity.MaxTransferTime[index].MaxTransferTime = maxTransferTime;
                        }
                    }
                }
            }
        }
        #endregion

        #region databinding

        /// <summary>
        /// Set binding to the max jitter edit box.
        /// </summary>
        /// <param name="maxJitterDetailValue">MaxJitterDetail which should be bound</param>
        private void SetDataBindingMaxJitter(MaxJitterDetailValue maxJitterDetailValue)
        {
            // Bind the detail to the edit box.
            MaxJitterDetailValueEntityWrapper maxJitterDetailWrapper = new MaxJitterDetailValueEntityWrapper(maxJitterDetailValue, this.editableEntity.EditableEntity);
            // A fresh wrapper is created on every bind. The binding source then points at the
            // wrapper of the detail just selected.
            this.commonBindingSourceMaxJitter.DataSource = maxJitterDetailWrapper;

            // The control binding is added only once. Later calls swap only the binding source's
            // data source, which the existing binding follows.
            if (this.numericFloatControlMaxJitter.DataBindings.Count == 0)
            {
                // Formatting is enabled and the value is pushed on every property change, not only
                // when the box loses focus.
                this.numericFloatControlMaxJitter.DataBindings.Add("Text", this.commonBindingSourceMaxJitter, "MaxJitter", true, DataSourceUpdateMode.OnPropertyChanged); 
            }
        }

        /// <summary>
        /// Set binding to the max transfer time edit box.
        /// </summary>
        /// <param name="maxTransferTimeDetail">max transfer time detail which should be bound</param>
        private void SetDataBindingMaxTransferTime(MaxTransferTimeDetailValue maxTransferTimeDetail)
        {
            // Bind the detail to the edit box.
            MaxTransferTimeDetailValueEntityWrapper maxTransferTimeDetailWrapper = new MaxTransferTimeDetailValueEntityWrapper(maxTransferTimeDetail, this.editableEntity.EditableEntity);
            this.commonBindingSourceMaxTransferTime.DataSource = maxTransferTimeDetailWrapper;

            if (this.numericFloatControllMaxTransferTime.DataBindings.Count == 0)
            {
                this.numericFloatControllMaxTransferTime.DataBindings.Add("Text", this.commonBindingSourceMaxTransferTime, "MaxTransferTime", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// Remove the databinding from the max transfer time edit box.
        /// </summary>
        private void RemoveDataBindingMaxTransferTime()
        {
            // The source is cleared first, so the error provider no longer shows errors of the
            // previous detail.
            this.commonBindingSourceMaxTransferTime.Clear();

            if (this.numericFloatControllMaxTransferTime.DataBindings.Count > 0)
            {
                this.numericFloatControllMaxTransferTime.DataBindings.Clear();
            }
        }

        /// <summary>
        /// Remove the databinding from the max jitter edit box.
        /// </summary>
        private void RemoveDataBindingMaxJitter()
        {
            this.commonBindingSourceMaxJitter.Clear();

            if (this.numericFloatControlMaxJitter.DataBindings.Count > 0)
            {
                this.numericFloatControlMaxJitter.DataBindings.Clear();
            }
        }
        #endregion

        #region componentFoundation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. It holds the menu, binding sources and
            // error providers; the base class disposes the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(AssemblyConnectorValuePropertyDialog));
            this.splitContainerAssemblyConnection = new SplitContainer();
            this.treeViewControlAssemblyConnection = new TreeViewControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.numericFloatControlMaxJitter = new NumericFloatControl();
            this.numericFloatControllMaxTransferTime = new NumericFloatControl();
            this.labelBaseControlInfo = new LabelBaseControl();
            this.checkControlEnable = new CheckControl();
            this.labelBaseControlMaxTransferTime = new LabelBaseControl();
            this.labelBaseControlMaxJitter = new LabelBaseControl();
            this.labelBaseControlTransferTimeSec = new LabelBaseControl();
            this.labelBaseControlJitterSec = new LabelBaseControl();
            this.contextMenuStripConnections = new ContextMenuStrip(this.components);
            this.toolStripMenuItemProperties = new ToolStripMenuItem();
            this.commonBindingSourceMaxJitter = new CommonBindingSource(this.components);
            this.commonErrorProviderMaxJitter = new CommonErrorProvider(this.components);
            this.commonBindingSourceMaxTransferTime = new CommonBindingSource(this.components);
            this.commonErrorProviderMaxTransferTime = new CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.splitContainerAssemblyConnection.Panel1.SuspendLayout();
            this.splitContainerAssemblyConnection.Panel2.SuspendLayout();
            this.splitContainerAssemblyConnection.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuStripConnections.SuspendLayout();
            ((ISupportInitialize)this.commonBindingSourceMaxJitter).BeginInit();
            ((ISupportInitialize)this.commonErrorProviderMaxJitter).BeginInit();
            ((ISupportInitialize)this.commonBindingSourceMaxTransferTime).BeginInit();
            ((ISupportInitialize)this.commonErrorProviderMaxTransferTime).BeginInit();
            this.SuspendLayout();
            // the general tabpage
            this.tabPageGeneral.Controls.Add(this.splitContainerAssemblyConnection);
            this.tabPageGeneral.Size = new Size(534, 355);
            // the tab control
            this.tabControlInternal.Size = new Size(542, 381);
            // the panel
            this.panelContents.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.panelContents.Dock = DockStyle.Fill;
            this.panelContents.Size = new Size(542, 381);
            // 
            // splitContainerAssemblyConnection
            // 
            this.splitContainerAssemblyConnection.Dock = DockStyle.Fill;
            this.splitContainerAssemblyConnection.Location = new Point(3, 3);
            this.splitContainerAssemblyConnection.Name = "splitContainerAssemblyConnection";
            // 
            // splitContainerAssemblyConnection.Panel1
            // 
            this.splitContainerAssemblyConnection.Panel1.Controls.Add(this.treeViewControlAssemblyConnection);
            this.splitContainerAssemblyConnection.Panel1MinSize = 125;
            // 
            // splitContainerAssemblyConnection.Panel2
            // 
            this.splitContainerAssemblyConnection.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerAssemblyConnection.Panel2MinSize = 125;
            this.splitContainerAssemblyConnection.Size = new Size(528, 349);
            this.splitContainerAssemblyConnection.SplitterDistance = 176;
            this.splitContainerAssemblyConnection.TabIndex = 0;
            // 
            // treeViewControlAssemblyConnection
            // 
            this.treeViewControlAssemblyConnection.AccessibleName = "dsTreeView";
            this.treeViewControlAssemblyConnection.AutoGrayNodeByEmptyTag = false;
            this.treeViewControlAssemblyConnection.AutoSize = false;
            this.treeViewControlAssemblyConnection.CheckedNodes = (System.Collections.ArrayList)resources.GetObject("treeViewControlAssemblyConnection.CheckedNodes");
            this.treeViewControlAssemblyConnection.Dock = DockStyle.Fill;
            this.treeViewControlAssemblyConnection.DoubleClickEvent = null;
            this.treeViewControlAssemblyConnection.EnableContextMenue = false;
            this.treeViewControlAssemblyConnection.LastSelectedNode = null;
            this.treeViewControlAssemblyConnection.Location = new Point(0, 0);
            this.treeViewControlAssemblyConnection.MultipleSelect = false;
            this.treeViewControlAssemblyConnection.Name = "treeViewControlAssemblyConnection";
            this.treeViewControlAssemblyConnection.SelectedNode = null;
            this.treeViewControlAssemblyConnection.SelectedNodes = (System.Collections.ArrayList)resources.GetObject("treeViewControlAssemblyConnection.SelectedNodes");
            this.treeViewControlAssemblyConnection.SelectedTreeNodeCollection = null;
            this.treeViewControlAssemblyConnection.SelectedTreeNodes = null;
            this.treeViewControlAssemblyConnection.Size = new Size(176, 349);
            this.treeViewControlAssemblyConnection.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 107F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.numericFloatControlMaxJitter, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericFloatControllMaxTransferTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelBaseControlInfo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkControlEnable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelBaseControlMaxTransferTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelBaseControlTransferTimeSec, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelBaseControlJitterSec, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelBaseControlMaxJitter, 0, 2);
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(345, 84);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // numericFloatControlMaxJitter
            // 
            this.numericFloatControlMaxJitter.AccessibleName = "dsNumericFloat";
            this.numericFloatControlMaxJitter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numericFloatControlMaxJitter.AutoSize = false;
            this.numericFloatControlMaxJitter.Location = new Point(110, 59);
            this.numericFloatControlMaxJitter.MaximumSize = new Size(10000, 20);
            this.numericFloatControlMaxJitter.MaxValue = double.MaxValue;
            this.numericFloatControlMaxJitter.MinimumSize = new Size(20, 20);
            this.numericFloatControlMaxJitter.Name = "numericFloatControlMaxJitter";
            this.numericFloatControlMaxJitter.NumericValue = 0D;
            this.numericFloatControlMaxJitter.Size = new Size(212, 20);
            this.numericFloatControlMaxJitter.TabIndex = 3;
            // 
            // numericFloatControllMaxTransferTime
            // 
            this.numericFloatControllMaxTransferTime.AccessibleName = "dsNumericFloat";
            this.numericFloatControllMaxTransferTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numericFloatControllMaxTransferTime.AutoSize = false;
            this.numericFloatControllMaxTransferTime.Location = new Point(110, 33);
            this.numericFloatControllMaxTransferTime.MaximumSize = new Size(10000, 20);
            this.numericFloatControllMaxTransferTime.MaxValue = double.MaxValue;
            this.numericFloatControllMaxTransferTime.MinimumSize = new Size(20, 20);
            this.numericFloatControllMaxTransferTime.Name = "numericFloatControllMaxTransferTime";
            this.numericFloatControllMaxTransferTime.NumericValue = 0D;
            this.numericFloatControllMaxTransferTime.Size = new Size(212, 20);
            this.numericFloatControllMaxTransferTime.TabIndex = 2;
            // 
            // labelBaseControlInfo
            // 
            this.labelBaseControlInfo.AccessibleName = "dsLabel";
            this.labelBaseControlInfo.Location = new Point(110, 3);
            this.labelBaseControlInfo.Name = "labelBaseControlInfo";
            this.labelBaseControlInfo.Size = new Size(152, 13);
            this.labelBaseControlInfo.TabIndex = 0;
            this.labelBaseControlInfo.Text = "Please select a data element...";
            // 
            // checkControlEnable
            // 
            this.checkControlEnable.AccessibleName = "dsCheckBox";
            this.checkControlEnable.Checked = false;
            this.checkControlEnable.Location = new Point(3, 3);
            this.checkControlEnable.Name = "checkControlEnable";
            this.checkControlEnable.Size = new Size(59, 17);
            this.checkControlEnable.TabIndex = 1;
            this.checkControlEnable.Text = "Enable";
            // 
            // labelBaseControlMaxTransferTime
            // 
            this.labelBaseControlMaxTransferTime.AccessibleName = "dsLabel";
            this.labelBaseControlMaxTransferTime.Anchor = AnchorStyles.Left;
            this.labelBaseControlMaxTransferTime.Location = new Point(3, 36);
            this.labelBaseControlMaxTransferTime.Name = "labelBaseControlMaxTransferTime";
            this.labelBaseControlMaxTransferTime.Size = new Size(90, 13);
            this.labelBaseControlMaxTransferTime.TabIndex = 0;
            this.labelBaseControlMaxTransferTime.Text = "Max transfer time:";
            // 
            // labelBaseControlMaxJitter
            // 
            this.labelBaseControlMaxJitter.AccessibleName = "dsLabel";
            this.labelBaseControlMaxJitter.Anchor = AnchorStyles.Left;
            this.labelBaseControlMaxJitter.Location = new Point(3, 63);
            this.labelBaseControlMaxJitter.Name = "labelBaseControlMaxJitter";
            this.labelBaseControlMaxJitter.Size = new Size(52, 13);
            this.labelBaseControlMaxJitter.TabIndex = 0;
            this.labelBaseControlMaxJitter.Text = "Max jitter:";
            // 
            // labelBaseControlTransferTimeSec
            // 
            this.labelBaseControlTransferTimeSec.AccessibleName = "dsLabel";
            this.labelBaseControlTransferTimeSec.Anchor = AnchorStyles.Left;
            this.labelBaseControlTransferTimeSec.Location = new Point(328, 36);
            this.labelBaseControlTransferTimeSec.Name = "labelBaseControlTransferTimeSec";
            this.labelBaseControlTransferTimeSec.Size = new Size(12, 13);
            this.labelBaseControlTransferTimeSec.TabIndex = 0;
            this.labelBaseControlTransferTimeSec.Text = "s";
            // 
            // labelBaseControlJitterSec
            // 
            this.labelBaseControlJitterSec.AccessibleName = "dsLabel";
            this.labelBaseControlJitterSec.Anchor = AnchorStyles.Left;
            this.labelBaseControlJitterSec.Location = new Point(328, 63);
            this.labelBaseControlJitterSec.Name = "labelBaseControlJitterSec";
            this.labelBaseControlJitterSec.Size = new Size(12, 13);
            this.labelBaseControlJitterSec.TabIndex = 0;
            this.labelBaseControlJitterSec.Text = "s";
            // 
            // contextMenuStripConnections
            // 
            this.contextMenuStripConnections.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemProperties});
            this.contextMenuStripConnections.Name = "contextMenuStripConnections";
            this.contextMenuStripConnections.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStripConnections.Size = new Size(181, 48);
            // 
            // toolStripMenuItemProperties
            // 
            this.toolStripMenuItemProperties.Name = "toolStripMenuItemProperties";
            this.toolStripMenuItemProperties.ShortcutKeys = Keys.P | Keys.Alt;
            this.toolStripMenuItemProperties.Size = new Size(180, 22);
            this.toolStripMenuItemProperties.Text = "Properties...";
            // 
            // commonErrorProviderMaxJitter
            // 
            this.commonErrorProviderMaxJitter.ContainerControl = this;
            // 
            // commonErrorProviderMaxTransferTime
            // 
            this.commonErrorProviderMaxTransferTime.ContainerControl = this;
            // 
            // AssemblyConnectorValuePropertyDialog
            // 
            this.ClientSize = new Size(542, 416);
            this.Name = "AssemblyConnectorValuePropertyDialog";
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.splitContainerAssemblyConnection.Panel1.ResumeLayout(false);
            this.splitContainerAssemblyConnection.Panel2.ResumeLayout(false);
            this.splitContainerAssemblyConnection.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextMenuStripConnections.ResumeLayout(false);
            ((ISupportInitialize)this.commonBindingSourceMaxJitter).EndInit();
            ((ISupportInitialize)this.commonErrorProviderMaxJitter).EndInit();
            ((ISupportInitialize)this.commonBindingSourceMaxTransferTime).EndInit();
            ((ISupportInitialize)this.commonErrorProviderMaxTransferTime).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
