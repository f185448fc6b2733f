namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// This class is used to build a tree node structure which contains all the components of an atomic software component.
    /// Every tree structure is linked to an instance of AccessDetailType.
    /// </summary>
    public class AccessDetailTreeBuilder
    {
        /// <summary>
        /// The root node of the tree
        /// </summary>
        private TreeNode rootNode;
        /// <summary>
        /// Image list to store object images. 
        /// </summary>
        private ImageList treeNodeImageList;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="runnable">The processed runnable object</param>
        /// <param name="accessDetailType">The access detail type which specifies which node structure is build.</param>
        public AccessDetailTreeBuilder(Runnable runnable, AccessDetailType accessDetailType)
        {
            // Initialize internal variables
            this.rootNode = new TreeNode();
            this.rootNode.Tag = null;
            this.treeNodeImageList = new ImageList();

            // Without an owning internal behaviour there are no ports or variables to list, so the
            // builder keeps an empty root and callers still get a valid RootNode and image list.
            if (null == runnable || false == runnable.Owner is InternalBehaviourEntity)
            {
                return;
            }

            // Gather objects which helps to avoid additional calls in the following processing
            InternalBehaviourEntity internalBehaviour = (InternalBehaviourEntity)runnable.Owner;
            // Only atomic component types have the ports the Init methods walk, and those methods
            // cast the owner again, so any other owner leaves the tree empty.
            if (false == internalBehaviour.Owner is AtomicSoftwareComponentType)
            {
                return;
            }
       
            // Build sub tree depending from the specified accessdetail type
            switch (accessDetailType)
            {
                // Both groups share one data access tree: port data elements first, then the
                // inter-runnable variables of the same internal behaviour.
                case AccessDetailType.DataInterfaceElement:
                    {
                        TreeNode portNode = new TreeNode();
                        portNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.PortElementsNodeLabel;
                        portNode.Tag = null;
                        // AddStrip returns the index of the first image it appends, so the group
                        // node uses the index the strip got in this builder's own list.
                        portNode.ImageIndex = this.treeNodeImageList.Images.AddStrip(DataElement.DefaultImageOfElement<DataElement>());
                        portNode.SelectedImageIndex = portNode.ImageIndex;
                        
                        this.InitDataInterfaceElementTreeView(runnable, internalBehaviour, portNode);
                        // The tooltip check runs after the Init call because it depends on the
                        // children that call adds; run earlier, every group would get the
                        // empty-group tooltip.
                        this.SetNoChildNodesToolTipp(portNode);
                        this.rootNode.Nodes.Add(portNode);

                        TreeNode irvRootNode = new TreeNode();
                        irvRootNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.IrvNodeLabel;
                        irvRootNode.Tag = null;
                        irvRootNode.ImageIndex = this.treeNodeImageList.Images.AddStrip(InterRunnableVariable.DefaultImageOfElement<InterRunnableVariable>());
                        irvRootNode.SelectedImageIndex = irvRootNode.ImageIndex;

                        this.InitInterrunnableVariableTreeView(runnable, internalBehaviour, irvRootNode);
                        this.SetNoChildNodesToolTipp(irvRootNode);
                        this.rootNode.Nodes.Add(irvRootNode);
                        break;
                    }

                // Unlike the other cases, the mode group node is attached to the root before its
                // children are built, which does not change the finished tree.
                case AccessDetailType.ProvidedModeDeclarationGroup:
                    {
                        TreeNode modeRootNode = new TreeNode();
                        modeRootNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.CaptionForModes;
                        modeRootNode.Tag = null;
                        modeRootNode.ImageIndex = this.treeNodeImageList.Images.AddStrip(ModeDeclarationGroupType.DefaultImageOfElement<ModeDeclarationGroupType>());
                        modeRootNode.SelectedImageIndex = modeRootNode.ImageIndex;

                        this.rootNode.Nodes.Add(modeRootNode);

                        this.InitProvidedModeDeclarationGroupPartTreeView(runnable, internalBehaviour, modeRootNode);
                        this.SetNoChildNodesToolTipp(modeRootNode);
                    }

                    break;

                case AccessDetailType.OperationElement:
                    {
                        TreeNode portNode = new TreeNode();
                        portNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.OperationNodeLabel;
                        portNode.Tag = null;
                        portNode.ImageIndex = this.treeNodeImageList.Images.AddStrip(Operation.DefaultImageOfElement<Operation>());
                        portNode.SelectedImageIndex = portNode.ImageIndex;

                        this.InitOperationElementTreeView(runnable, internalBehaviour, portNode);
                        this.SetNoChildNodesToolTipp(portNode);
                        this.rootNode.Nodes.Add(portNode);
                        break;
                    }

                // Calibration access is split into three groups: port calibration elements, shared
                // parameters and per-instance parameters.
                case AccessDetailType.CalibrationElement:
                    {
                        // Read access
                        TreeNode portNode = new TreeNode();
                        portNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.PortCalibrationElementsNodeLabel;
                        portNode.Tag = null;
                        portNode.ImageIndex = this.treeNodeImageList.Images.AddStrip(CalibrationElement.DefaultImageOfElement<CalibrationElement>());
                        portNode.SelectedImageIndex = portNode.ImageIndex;

                        this.InitCalibrationElementTreeView(runnable, internalBehaviour, portNode);
                        this.SetNoChildNodesToolTipp(portNode);
                        this.rootNode.Nodes.Add(portNode);

                        // Calprm shared access
                        TreeNode calprmSharedElementsRootNode = new TreeNode();
                        calprmSharedElementsRootNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.CalprmSharedElementsRootNode;
                        calprmSharedElementsRootNode.Tag = null;
                        // The shared and per-instance groups reuse the calibration element image
                        // index instead of adding the same strip again.
                        calprmSharedElementsRootNode.ImageIndex = portNode.ImageIndex;
                        calprmSharedElementsRootNode.SelectedImageIndex = calprmSharedElementsRootNode.ImageIndex;

                        this.InitSharedCalibrationElementTreeView(runnable, internalBehaviour, calprmSharedElementsRootNode);
                        this.SetNoChildNodesToolTipp(calprmSharedElementsRootNode);
                        this.rootNode.Nodes.Add(calprmSharedElementsRootNode);

                        // Calprm per instance access
                        TreeNode calprmPerInstElementsRootNode = new TreeNode();
                        calprmPerInstElementsRootNode.Text = Properties.EntitiesSoftwareSystemsPresentationResources.CalprmPerInstanceElementsRootNode;
                        calprmPerInstElementsRootNode.Tag = null;
                        calprmPerInstElementsRootNode.ImageIndex = portNode.ImageIndex;
                        calprmPerInstElementsRootNode.SelectedImageIndex = calprmPerInstElementsRootNode.ImageIndex;

                        this.InitPerInstCalibrationElementTreeView(runnable, internalBehaviour, calprmPerInstElementsRootNode);
                        this.SetNoChildNodesToolTipp(calprmPerInstElementsRootNode);
                        this.rootNode.Nodes.Add(calprmPerInstElementsRootNode);
                        break;
                    }
            }

            // update the check state of the built tree nodes
            UpdateCheckStates(this.rootNode);
        }

        /// <summary>
        /// The check state of parent node will be change depending of the state of the child nodes.
        /// </summary>
        /// <param name="rootNode">rootNode for the tree structure to update</param>
        private static void UpdateCheckStates(TreeNode rootNode)
        {
            // Query all child nodes if they are checked
            bool isAnyNodeChecked = false;
            // Children are updated before their own state is read, so a checked leaf two or more
            // levels down also checks every ancestor.
            foreach (TreeNode child in rootNode.Nodes)
            {
                UpdateCheckStates(child);
                isAnyNodeChecked |= child.Checked;
            }

            // If any child node is checked then the parent has to check too
            if (isAnyNodeChecked)
            {
                rootNode.Checked = true;
            }
        }

        /// <summary>
        /// The image list that contains the icons for the nodes in the treeview.
        /// </summary>
        public ImageList TreeNodeImageList
        {
            get
            {
                return this.treeNodeImageList;
            }
        }

        /// <summary>
        /// The built root node of the tree structure.
        /// </summary>
        public TreeNode RootNode
        {
            get
            {
                return this.rootNode;
            }
        }

        #region InitTreeViewMethods
        /// <summary>
        /// Init method for editor for ModeSenderInterface
        /// </summary>
        /// <param name="portNodes">The treenode inside the treeview which contain the port interfaces</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitProvidedModeDeclarationGroupPartTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode portNodes)
        {
            // The constructor has already confirmed the owner is atomic, so this cast does not
            // return null when called from there.
            AtomicSoftwareComponentType owningAtomicSWC = ((SoftwareComponentType)internalBehaviour.Owner) as AtomicSoftwareComponentType;
            TreeNode sRInterface;

            foreach (PortElement port in owningAtomicSWC.Ports)
            {
                // Image keys are added per port; the node itself takes no image key here, so the
                // port node shows the tree view's default image.
                this.treeNodeImageList.Images.Add(port.ActualImageInformation.Key, port.ActualImageInformation.Value);
                sRInterface = new TreeNode(port.Name);

                // entrance point for new PortInterface
                this.AddModeSenderInterfaces(sRInterface, port.InterfacePart as ModeSwitchInterfacePart, runnable.ModeDeclarationGroupAccess);

                // Add only ports that contain a provided mode switch interface
                if (sRInterface.Nodes.Count != 0)
                {
                    sRInterface.ExpandAll();
                    portNodes.Nodes.Add(sRInterface);
                }
            }
        }

        /// <summary>
        /// Init method for editor for SenderReceiverInterface
        /// </summary>
        /// <param name="portNodes">The treenode inside the treeview which contain the port interfaces</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitDataInterfaceElementTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode portNodes)
        {
            AtomicSoftwareComponentType owningAtomicSWC = ((SoftwareComponentType)internalBehaviour.Owner) as AtomicSoftwareComponentType;
            TreeNode sRInterface;

            foreach (PortElement port in owningAtomicSWC.Ports)
            {
                // This node is discarded; the next line replaces it with the result of
                // AddSenderReceiverInterfaces, which is null when the port has nothing to show.
                sRInterface = new TreeNode();

                // entrance point for new PortInterface
                sRInterface = this.AddSenderReceiverInterfaces(port.InterfacePart as SenderReceiverInterfacePart, runnable.DataAccess);

                if (sRInterface != null)
                {
                    // The node comes back unnamed, so the port name and image are set here and
                    // only for ports that are kept.
                    sRInterface.Text = port.Name;
                    this.treeNodeImageList.Images.Add(port.ActualImageInformation.Key, port.ActualImageInformation.Value);
                    sRInterface.ImageKey = sRInterface.SelectedImageKey = port.ActualImageInformation.Key;
                    sRInterface.ExpandAll();
                    portNodes.Nodes.Add(sRInterface);
                }
            }
        }

        /// <summary>
        /// Init method for editor for Interrunnable Variables
        /// </summary>
        /// <param name="irvRootNode">The treenode inside the treeview which contain the InterRunnableVariables</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitInterrunnableVariableTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode irvRootNode)
        {
            // Inter-runnable variables belong to the internal behaviour, not to a port, so each
            // becomes a leaf with a null interface part.
            foreach (InterRunnableVariable irv in internalBehaviour.InterRunnableVariables)
            {
                TreeNode irvItemNode = new TreeNode();

                irvItemNode.Text = irv.Name;
                this.treeNodeImageList.Images.Add(irv.ActualImageInformation.Key, irv.ActualImageInformation.Value);
                irvItemNode.ImageKey = irv.ActualImageInformation.Key;

                // A null interface part suits the variable lookup, which compares only the
                // variable and ignores the part.
                InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(irv, null);

                interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(runnable.UsedInterRunnableVariablesDetail, interfaceElementContainer);

                irvItemNode.Tag = interfaceElementContainer;
                // A leaf is checked exactly when the runnable already has a matching access
                // detail; the detail is kept in the tag so the editor can find it.
                irvItemNode.Checked = (null != interfaceElementContainer.RepresentedAccess);

                irvRootNode.Nodes.Add(irvItemNode);
            }
        }

        /// <summary>
        /// Init method for editor for Operation
        /// </summary>
        /// <param name="portNodes">The treenode inside the treeview which contain the port interfaces</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitOperationElementTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode portNodes)
        {
            AtomicSoftwareComponentType owningAtomicSWC = ((SoftwareComponentType)internalBehaviour.Owner) as AtomicSoftwareComponentType;
            TreeNode serverInterface;

            foreach (PortElement port in owningAtomicSWC.Ports)
            {
                // This node is discarded; AddClientInterfaces returns null for ports that are not
                // required client server ports.
                serverInterface = new TreeNode();

                serverInterface = this.AddClientInterfaces(port.InterfacePart as ClientServerInterfacePart, runnable.OperationAccess);

                if (serverInterface != null)
                {
                    serverInterface.Text = port.Name;
                    this.treeNodeImageList.Images.Add(port.ActualImageInformation.Key, port.ActualImageInformation.Value);
                    serverInterface.ImageKey = serverInterface.SelectedImageKey = port.ActualImageInformation.Key;
                    serverInterface.ExpandAll();
                    portNodes.Nodes.Add(serverInterface);
                }
            }
        }

        /// <summary>
        /// Init method for editor for CalibrationElement
        /// </summary>
        /// <param name="portNodes">The treenode inside the treeview which contain the port interfaces</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitCalibrationElementTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode portNodes)
        {
            AtomicSoftwareComponentType owningAtomicSWC = ((SoftwareComponentType)internalBehaviour.Owner) as AtomicSoftwareComponentType;
            TreeNode crtInterface;

            foreach (PortElement port in owningAtomicSWC.Ports)
            {
                // This node is discarded; AddCalibrationInterfaces returns null when the port has
                // no calibration interface part or no elements.
                crtInterface = new TreeNode();

                crtInterface = this.AddCalibrationInterfaces(port.InterfacePart as CalibrationInterfacePart, runnable.CalibrationAccess);

                if (crtInterface != null)
                {
                    crtInterface.Text = port.Name;
                    this.treeNodeImageList.Images.Add(port.ActualImageInformation.Key, port.ActualImageInformation.Value);
                    crtInterface.ImageKey = crtInterface.SelectedImageKey = port.ActualImageInformation.Key;
                    crtInterface.ExpandAll();
                    portNodes.Nodes.Add(crtInterface);
                }
            }
        }

        /// <summary>
        /// Init method for editor for Calprm shared access.
        /// </summary>
        /// <param name="sharedCalibrationRootNode">The treeview node that contains the shared calibrations.</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitSharedCalibrationElementTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode sharedCalibrationRootNode)
        {
            // Shared parameters are matched against the same CalibrationAccess list as port
            // calibration elements; the lookup tells them apart by the access detail's type.
            foreach (IBCalibrationParameter calParameter in internalBehaviour.SharedCalibrationParameters)
            {
                TreeNode calItemNode = new TreeNode();

                calItemNode.Text = calParameter.Name;
                this.treeNodeImageList.Images.Add(calParameter.ActualImageInformation.Key, calParameter.ActualImageInformation.Value);
                calItemNode.ImageKey = calItemNode.SelectedImageKey = calParameter.ActualImageInformation.Key;

                // With a null interface part only the internal behaviour calibration details can
                // match, since port details also compare the interface part.
                InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(calParameter, null);

                interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(runnable.CalibrationAccess, interfaceElementContainer);

                calItemNode.Tag = interfaceElementContainer;
                calItemNode.Checked = (null != interfaceElementContainer.RepresentedAccess);

                sharedCalibrationRootNode.Nodes.Add(calItemNode);
            }
        }

        /// <summary>
        /// Init method for editor for Calprm per instance access.
        /// </summary>
        /// <param name="perInstCalibrationRootNode">The treeview node that contains the calibrations.</param>
        /// <param name="runnable">the current processed runnable object</param>
        /// <param name="internalBehaviour">the internal behaviour of the runnable</param>
        private void InitPerInstCalibrationElementTreeView(Runnable runnable, InternalBehaviourEntity internalBehaviour, TreeNode perInstCalibrationRootNode)
        {
            // Per-instance parameters use the same CalibrationAccess list and lookup as the shared
            // ones.
            foreach (IBCalibrationParameter calParameter in internalBehaviour.PerInstanceCalibrationParameters)
            {
                TreeNode calItemNode = new TreeNode();

                calItemNode.Text = calParameter.Name;
                this.treeNodeImageList.Images.Add(calParameter.ActualImageInformation.Key, calParameter.ActualImageInformation.Value);
                // Only ImageKey is set here, unlike the shared case, so a selected per-instance
                // leaf shows the tree view's default selected image.
                calItemNode.ImageKey = calParameter.ActualImageInformation.Key;

                InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(calParameter, null);

                interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(runnable.CalibrationAccess, interfaceElementContainer);

                calItemNode.Tag = interfaceElementContainer;
                calItemNode.Checked = (null != interfaceElementContainer.RepresentedAccess);

                perInstCalibrationRootNode.Nodes.Add(calItemNode);
            }
        }

        /// <summary>
        /// Add hierarchical treeview for sender receiver interface
        /// </summary>
        /// <param name="senderReceiver">Sender receiver interface object</param>
        /// <param name="dataAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddSenderReceiverInterfaces(SenderReceiverInterfacePart senderReceiver, IEntityList<DataAccessDetail> dataAccessDetails)
        {
            // Terminate if senderReceiver is null
            if (null == senderReceiver)
            {
                return null;
            }

            // The result has two levels: an unnamed wrapper that the caller names after the port,
            // holding one node named after the interface, whose children are the data elements.
            TreeNode srParent = new TreeNode();
            TreeNode child = null;

            // now add child nodes with CheckState
            child = this.AddDataElements(senderReceiver, dataAccessDetails);

            // AddDataElements returns null when the interface has no non-null data elements, and
            // then the whole port is dropped.
            if (null != child)
            {
                // change name to interface name
                if (true == senderReceiver.CheckGetName())
                {
                    child.Text = senderReceiver.Name;
                }

                this.treeNodeImageList.Images.Add(senderReceiver.ActualImageInformation.Key, senderReceiver.ActualImageInformation.Value);
                child.ImageKey = child.SelectedImageKey = senderReceiver.ActualImageInformation.Key;
                srParent.Nodes.Add(child);
            }

            // The wrapper holds at most one child, so this returns it exactly when data elements
            // were found.
            if (srParent.Nodes.Count > 0)
            {
                return srParent;
            }

            return null;
        }
        
        /// <summary>
        /// Add hierarchical treeview for mode sender interface
        /// </summary>
        /// <param name="portNode">PortNode which should be extended with hierarchical treeview for interface</param>
        /// <param name="modeSender">Mode switch interface object</param>
        /// <param name="dataAccessDetails">access details which are currently linked in the processed runnable</param>
        private void AddModeSenderInterfaces(TreeNode portNode, ModeSwitchInterfacePart modeSender, System.Collections.Generic.IList<ModeDeclarationGroupAccessDetail> dataAccessDetails)
        {
            // Terminate if modeSender is null, does not provide its interface or has no mode switch type
            if (null != modeSender && modeSender.InterfaceMode == InterfaceClass.Provided && null != modeSender.TypeElement as ModeSwitchInterfaceType)
            {
                this.treeNodeImageList.Images.Add(modeSender.ActualImageInformation.Key, modeSender.ActualImageInformation.Value);

                TreeNode modeDeclarationGroupNode = new TreeNode(modeSender.Name); 
                modeDeclarationGroupNode.ImageKey = modeDeclarationGroupNode.SelectedImageKey = modeSender.ActualImageInformation.Key;

                // now add child nodes with CheckState
                foreach (ModeDeclarationGroupPart modeDeclarationGroup in (modeSender.TypeElement as ModeSwitchInterfaceType).ModeDeclarationGroupInterfaceElements)
                {
                    if (null != modeDeclarationGroup)
                    {
                        TreeNode child = new TreeNode();

                        // change name to interface name
                        if (true == modeDeclarationGroup.CheckGetName())
                        {
                            child.Text = modeDeclarationGroup.Name;
                        }

                        this.treeNodeImageList.Images.Add(modeDeclarationGroup.ActualImageInformation.Key, modeDeclarationGroup.ActualImageInformation.Value);
                        child.ImageKey = child.SelectedImageKey = modeDeclarationGroup.ActualImageInformation.Key;

                        // The element and the interface part together identify the access, so the
                        // same group reached through two ports gives two separate leaves.
                        InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(modeDeclarationGroup, modeSender);

                        interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(dataAccessDetails, interfaceElementContainer);

                        child.Tag = interfaceElementContainer;
                        child.Checked = (null != interfaceElementContainer.RepresentedAccess);

                        modeDeclarationGroupNode.Nodes.Add(child);
                    }
                }

                // A mode interface with no groups is left off so the port node can be dropped as
                // empty.
                if (modeDeclarationGroupNode.Nodes.Count > 0)
                {
                    portNode.Nodes.Add(modeDeclarationGroupNode);
                }
            }
        }

        /// <summary>
        /// Add hierarchical treeview for data elements
        /// </summary>
        /// <param name="senderReceiver">Sender receiver interface object</param>
        /// <param name="dataAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddDataElements(SenderReceiverInterfacePart senderReceiver, IEntityList<DataAccessDetail> dataAccessDetails)
        {
            TreeNode parent = new TreeNode();

            // A missing part or a type element of another kind returns an empty, non-null node;
            // the caller then wraps it with zero leaves instead of dropping it.
            if (null == senderReceiver || null == senderReceiver.TypeElement as SenderReceiverInterfaceType)
            {
                return parent;
            }

            foreach (DataInterfaceElement dataElement in (senderReceiver.TypeElement as SenderReceiverInterfaceType).OwnedDataInterfaceElements)
            {
                if (null != dataElement)
                {
                    TreeNode child = new TreeNode();

                    // change name to data element name
                    if (true == dataElement.CheckGetName())
                    {
                        child.Text = dataElement.Name;
                    }

                    this.treeNodeImageList.Images.Add(dataElement.ActualImageInformation.Key, dataElement.ActualImageInformation.Value);
                    child.ImageKey = child.SelectedImageKey = dataElement.ActualImageInformation.Key;

                    // Pairing the element with its interface part lets the same data element
                    // through two ports be checked separately.
                    InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(dataElement, senderReceiver);

                    interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(dataAccessDetails, interfaceElementContainer);

                    child.Tag = interfaceElementContainer;
                    child.Checked = (null != interfaceElementContainer.RepresentedAccess);

                    parent.Nodes.Add(child);
                }
            }

            // Null here, not an empty node, is what makes the caller drop an interface with no
            // data elements.
            if (parent.Nodes.Count > 0)
            {
                return parent;
            }

            return null;
        }

        /// <summary>
        /// Add hierarchical treeview for client interface
        /// </summary>
        /// <param name="clientServer">Client server interface object</param>
        /// <param name="operationAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddClientInterfaces(ClientServerInterfacePart clientServer, IEntityList<OperationAccessDetail> operationAccessDetails)
        {
            // Terminate if clientServer is null or does not require its interface 
            if (null == clientServer || clientServer.InterfaceMode != InterfaceClass.Required)
            {
                return null;
            }

            TreeNode csParent = new TreeNode();
            TreeNode child = null;

            // now add child nodes with CheckState
            child = this.AddOperationElements(clientServer, operationAccessDetails);

            if (null != child)
            {
                // change name to interface name
                if (true == clientServer.CheckGetName())
                {
                    child.Text = clientServer.Name;
                }

                this.treeNodeImageList.Images.Add(clientServer.ActualImageInformation.Key, clientServer.ActualImageInformation.Value);
                child.ImageKey = child.SelectedImageKey = clientServer.ActualImageInformation.Key;
                csParent.Nodes.Add(child);
            }

            if (csParent.Nodes.Count > 0)
            {
                return csParent;
            }

            return null;
        }

        /// <summary>
        /// Add hierarchical treeview for operation elements
        /// </summary>
        /// <param name="clientServer">Client server interface object</param>
        /// <param name="operationAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddOperationElements(ClientServerInterfacePart clientServer, IEntityList<OperationAccessDetail> operationAccessDetails)
        {
            TreeNode serverInterface = new TreeNode();

            // A missing or mistyped interface type gives an empty node, not null, so the caller
            // still adds an interface node with no operations.
            if (null == clientServer || null == clientServer.TypeElement as ClientServerInterfaceType)
            {
                return serverInterface;
            }

            foreach (Operation operation in (clientServer.TypeElement as ClientServerInterfaceType).OwnedOperations)
            {
                if (null != operation)
                {
                    TreeNode childDataElementBlock = new TreeNode();

                    // change name to operation name
                    if (true == operation.CheckGetName())
                    {
                        childDataElementBlock.Text = operation.Name;
                    }

                    this.treeNodeImageList.Images.Add(operation.ActualImageInformation.Key, operation.ActualImageInformation.Value);
                    childDataElementBlock.ImageKey = childDataElementBlock.SelectedImageKey = operation.ActualImageInformation.Key;

                    InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(operation, clientServer);

                    interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(operationAccessDetails, interfaceElementContainer);

                    childDataElementBlock.Tag = interfaceElementContainer;
                    childDataElementBlock.Checked = (null != interfaceElementContainer.RepresentedAccess);

                    serverInterface.Nodes.Add(childDataElementBlock);
                }
            }

            // Null here makes AddClientInterfaces drop the port when no operations exist.
            if (serverInterface.Nodes.Count > 0)
            {
                return serverInterface;
            }

            return null;
        }

        /// <summary>
        /// Add hierarchical treeview for calibration interface
        /// </summary>
        /// <param name="calibrationIntarface">Calibration interface object</param>
        /// <param name="calibrationAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddCalibrationInterfaces(CalibrationInterfacePart calibrationIntarface, System.Collections.Generic.IList<CalibrationAccessDetail> calibrationAccessDetails)
        {
            // Terminate if calibrationIntarface is null
            if (null == calibrationIntarface)
            {
                return null;
            }

            TreeNode csParent = new TreeNode();
            TreeNode child = null;

            // now add child nodes with CheckState
            child = this.AddCalibrationElements(calibrationIntarface, calibrationAccessDetails);

            if (null != child)
            {
                // change name to interface name
                if (true == calibrationIntarface.CheckGetName())
                {
                    child.Text = calibrationIntarface.Name;
                }

                this.treeNodeImageList.Images.Add(calibrationIntarface.ActualImageInformation.Key, calibrationIntarface.ActualImageInformation.Value);
                child.ImageKey = child.SelectedImageKey = calibrationIntarface.ActualImageInformation.Key;
                csParent.Nodes.Add(child);
            }

            if (csParent.Nodes.Count > 0)
            {
                return csParent;
            }

            return null;
        }

        /// <summary>
        /// Add hierarchical treeview for calibration elements
        /// </summary>
        /// <param name="calibrationInterface">Calibration interface object</param>
        /// <param name="calibrationAccessDetails">access details which are currently linked in the processed runnable</param>
        private TreeNode AddCalibrationElements(CalibrationInterfacePart calibrationInterface, System.Collections.Generic.IList<CalibrationAccessDetail> calibrationAccessDetails)
        {
            TreeNode crtInterface = new TreeNode();

            // A missing or mistyped interface type gives an empty node, not null, so the port is
            // kept with no elements.
            if (null == calibrationInterface || null == calibrationInterface.TypeElement as CalibrationInterfaceType)
            {
                return crtInterface;
            }

            foreach (CalibrationElement calprmElement in (calibrationInterface.TypeElement as CalibrationInterfaceType).CalibrationElements)
            {
                if (null != calprmElement)
                {
                    TreeNode childDataElementBlock = new TreeNode();

                    // change name to calibration element name
                    if (true == calprmElement.CheckGetName())
                    {
                        childDataElementBlock.Text = calprmElement.Name;
                    }

                    this.treeNodeImageList.Images.Add(calprmElement.ActualImageInformation.Key, calprmElement.ActualImageInformation.Value);
                    childDataElementBlock.ImageKey = childDataElementBlock.SelectedImageKey = calprmElement.ActualImageInformation.Key;

                    InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer = new InterfaceElementContainer<BaseElement, InterfacePart>(calprmElement, calibrationInterface);

                    interfaceElementContainer.RepresentedAccess = this.IsAccessDetailContained(calibrationAccessDetails, interfaceElementContainer);

                    childDataElementBlock.Tag = interfaceElementContainer;
                    childDataElementBlock.Checked = (null != interfaceElementContainer.RepresentedAccess);

                    crtInterface.Nodes.Add(childDataElementBlock);
                }
            }

            // Null here makes AddCalibrationInterfaces drop a calibration interface with no
            // elements.
            if (crtInterface.Nodes.Count > 0)
            {
                return crtInterface;
            }

            return null;
        }

        #endregion

        #region IsAccessDetailContainedMethods

        /// <summary>
        /// Returns the container if the container is already linked in a ModeDeclarationGroupAccessDetail.
        /// </summary>
        /// <param name="dataAccessDetails">The collection of ModeDeclarationGroupAccessDetail</param>
        /// <param name="interfaceElementContainer">The corresponding containter of element and interfacepart</param>
        /// <returns>Returns the ModeDeclarationGroupAccessDetail</returns>
        private ModeDeclarationGroupAccessDetail IsAccessDetailContained(System.Collections.Generic.IList<ModeDeclarationGroupAccessDetail> dataAccessDetails, InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer)
        {
            // Iterate all access details because of the list can't be searched by id be id wouldn't unique over the different AccessDetail instances
            foreach (ModeDeclarationGroupAccessDetail accessDetail in dataAccessDetails)
            {
                // Matching is by reference on both the group and the interface part; the first
                // match wins, so duplicate details beyond it are not seen.
                if (accessDetail.AssociatedModeDeclarationGroup == interfaceElementContainer.Element && accessDetail.AssociatedModeSwitchInterfacePart == interfaceElementContainer.InterfacePart)
                {
                    return accessDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the container if the container is already linked in a DataAccessDetail.
        /// </summary>
        /// <param name="dataAccessDetails">The collection of DataAccessDetail</param>
        /// <param name="interfaceElementContainer">The corresponding containter of element and interfacepart</param>
        /// <returns>Returns the DataAccessDetail</returns>
        private DataAccessDetail IsAccessDetailContained(IEntityList<DataAccessDetail> dataAccessDetails, InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer)
        {
            // Iterate all access details because of the list can't be searched by id be id wouldn't unique over the different AccessDetail instances
            foreach (DataAccessDetail accessDetail in dataAccessDetails)
            {
                // The first matching detail also copies its access type into the container as an
                // int, so the editor can show the existing access kind.
                if (accessDetail.AssociatedLibraryDataInterfaceElement == interfaceElementContainer.Element && accessDetail.AssociatedSenderReceiverInterfacePart == interfaceElementContainer.InterfacePart)
                {
                    interfaceElementContainer.AccessDetailInfo = (int)accessDetail.AccessType;
                    return accessDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the container if the container is already linked in an UsedInterRunnableVariableDetail.
        /// </summary>
        /// <param name="irvAccessDetails">The collection of UsedInterRunnableVariableDetail</param>
        /// <param name="interfaceElementContainer">The corresponding containter of element and interfacepart</param>
        /// <returns>Returns the UsedInterRunnableVariableDetail</returns>
        private UsedInterRunnableVariableDetail IsAccessDetailContained(IEntityList<UsedInterRunnableVariableDetail> irvAccessDetails, InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer)
        {
            // Iterate all access details because of the list can't be searched by id be id wouldn't unique over the different AccessDetail instances
            foreach (UsedInterRunnableVariableDetail accessDetail in irvAccessDetails)
            {
                // Only the variable is compared, because variable leaves carry a null interface
                // part.
                if (accessDetail.AssociatedVariable == interfaceElementContainer.Element)
                {
                    interfaceElementContainer.AccessDetailInfo = (int)accessDetail.AccessType;
                    return accessDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the container if the container is already linked in an OperationAccessDetail.
        /// </summary>
        /// <param name="operationAccessDetails">The collection of OperationAccessDetail</param>
        /// <param name="interfaceElementContainer">The corresponding containter of element and interfacepart</param>
        /// <returns>Returns the OperationAccessDetail</returns>
        private OperationAccessDetail IsAccessDetailContained(IEntityList<OperationAccessDetail> operationAccessDetails, InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer)
        {
            // Iterate all access details because of the list can't be searched by id be id wouldn't unique over the different AccessDetail instances
            foreach (OperationAccessDetail accessDetail in operationAccessDetails)
            {
                if (accessDetail.AssociatedOperation == interfaceElementContainer.Element && accessDetail.AssociatedClientServerInterfacePart == interfaceElementContainer.InterfacePart)
                {
                    return accessDetail;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the container if the container is already linked in a CalibrationAccessDetail.
        /// </summary>
        /// <param name="calibrationAccessDetails">The collection of CalibrationAccessDetail</param>
        /// <param name="interfaceElementContainer">The corresponding containter of element and interfacepart</param>
        /// <returns>Returns the CalibrationAccessDetail</returns>
        private CalibrationAccessDetail IsAccessDetailContained(System.Collections.Generic.IList<CalibrationAccessDetail> calibrationAccessDetails, InterfaceElementContainer<BaseElement, InterfacePart> interfaceElementContainer)
        {
            // Iterate all access details because of the list can't be searched by id be id wouldn't unique over the different AccessDetail instances
            foreach (CalibrationAccessDetail accessDetail in calibrationAccessDetails)
            {
                // Port details need both the parameter and the interface part to match; internal
                // behaviour details match on the parameter alone.
                if (accessDetail is PortCalibrationAccessDetail)
                {
                    if ((accessDetail as PortCalibrationAccessDetail).AssociatedCalibrationParameter == interfaceElementContainer.Element && (accessDetail as PortCalibrationAccessDetail).AssociatedCalibrationInterfacePart == interfaceElementContainer.InterfacePart)
                    {
                        return accessDetail;
                    }
                }
                else
                {
                    // A detail of any other CalibrationAccessDetail type never matches and is
                    // skipped.
                    if (accessDetail is IBCalibrationAccessDetail)
                    {
                        if ((accessDetail as IBCalibrationAccessDetail).AssociatedCalibrationParameter == interfaceElementContainer.Element)
                        {
                            return accessDetail;
                        }
                    }
                }
            }

            return null;
        }
        #endregion

        private void SetNoChildNodesToolTipp(TreeNode node)
        {
            // Only direct children are counted; a group with no direct children gets the tooltip,
            // and a group with any children keeps its tooltip unchanged.
            if (node.GetNodeCount(false) == 0)
            {
                node.ToolTipText = Properties.EntitiesSoftwareSystemsPresentationResources.PortElementNoChildNodesToolTip;
            }
        }
    }
}
