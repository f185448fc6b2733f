using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// class collects common operations for elements of type DataInterfaceElementValue and CommonEventValueTreeOperations to avoid code duplication. The elements of type DataInterfaceElementValue and
    /// CommonEventValue contain methods for loading the interface element trees in edit dialogs of executable source data element and irv descriptor, which are partly of identical implementation.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "null is checked in TreeNode.AddRange()")]
    static class CommonEventValueTreeOperations
    {
        /// <summary>
        /// Select a given data interface element value in a given TreeViewControl.
        /// </summary>
        /// <param name="treeview">an associated TreeViewControl.</param>
        /// <param name="elementToSelect">A data interface element value to select.</param>
        public static void SelectDataElementOrEventMessage(TreeViewControl treeview, DataInterfaceElementValue elementToSelect)
        {
            if (elementToSelect == null)
                return;
            // This search walks exactly three levels: root, then interface, then element. A
            // matching node at any other depth is not found, and nothing is selected when there is
            // no match.
            foreach (ThreeStateTreeNode node in treeview.Nodes)
            {
                foreach (ThreeStateTreeNode interfaceNode in node.Nodes)
                {
                    foreach (ThreeStateTreeNode dataNode in interfaceNode.Nodes)
                    {
                        DataInterfaceElementValue dataElement = dataNode.Tag as DataInterfaceElementValue;
                        // The == here compares references unless the type overloads it, so the
                        // element must be the same instance that was stored as the node's Tag.
                        if (dataElement != null && (elementToSelect == dataElement))
                        {
                            treeview.SelectedNode = dataNode;
                            return;
                        }
                    }
                }
            }
        }

        public static void SelectOperationBelowPort(TreeViewControl treeview, OperationValue elementToSelect)
        {
            if (elementToSelect == null)
                return;
            // This expects port, then interface, then operation, the shape built by
            // AddServerInterfaces. The first node whose Tag is the same reference wins.
            foreach (ThreeStateTreeNode node in treeview.Nodes)
            {
                foreach (ThreeStateTreeNode interfaceNode in node.Nodes)
                {
                    foreach (ThreeStateTreeNode dataNode in interfaceNode.Nodes)
                    {
                        OperationValue dataElement = dataNode.Tag as OperationValue;
                        if (dataElement != null && (elementToSelect == dataElement))
                        {
                            treeview.SelectedNode = dataNode;
                            return;
                        }
                    }
                }
            }
        }

        public static void SelectOperationBelowInternalBehaviour(TreeViewControl treeview, OperationAccessDetailValue elementToSelect)
        {
            if (elementToSelect == null)
                return;
            // This expects behaviour, then runnable, then access, the shape built by
            // LoadOperationTreeWithInternalBehaviour.
            foreach (ThreeStateTreeNode node in treeview.Nodes)
            {
                foreach (ThreeStateTreeNode runnableNode in node.Nodes)
                {
                    foreach (ThreeStateTreeNode dataNode in runnableNode.Nodes)
                    {
                        OperationAccessDetailValue dataElement = dataNode.Tag as OperationAccessDetailValue;
                        if (dataElement != null && (elementToSelect == dataElement))
                        {
                            treeview.SelectedNode = dataNode;
                            return;
                        }
                    }
                }
            }
        }

        public static void SelectModeDeclaration(TreeViewControl treeview, ModeDeclarationValue elementToSelect)
        {
            if (elementToSelect == null)
                return;
            // This expects four levels: port, then a wrapper catalog from
            // ModeSwitchReceiverInterfaces, then interface, then group, with declarations at the
            // fourth level.
            foreach (ThreeStateTreeNode portNode in treeview.Nodes)
            {
                foreach (ThreeStateTreeNode groupNode in portNode.Nodes)
                {
                    foreach (ThreeStateTreeNode modeDeclGrpNode in groupNode.Nodes)
                    {
                        foreach (ThreeStateTreeNode modeDeclNode in modeDeclGrpNode.Nodes)
                        {
                            ModeDeclarationValue selectedValue = modeDeclNode.Tag as ModeDeclarationValue;
                            if (selectedValue != null && (elementToSelect == selectedValue))
                            {
                                treeview.SelectedNode = modeDeclNode;
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// select a data element in the elementToSelect tree.
        /// </summary>
        /// <param name="treeview">the treeview to select in</param>
        /// <param name="elementToSelect">the element to select</param>
        public static void SelectDataElementBelowRunnable(TreeViewControl treeview, DataAccessDetailValue elementToSelect)
        {
            if (elementToSelect == null)
                return;
            // This expects behaviour, then runnable, then access, the shape built by
            // LoadEventMessageAndDataElementTreeBelowInternalBehaviour.
            foreach (ThreeStateTreeNode node in treeview.Nodes)
            {
                foreach (ThreeStateTreeNode runnableNode in node.Nodes)
                {
                    foreach (ThreeStateTreeNode dataNode in runnableNode.Nodes)
                    {
                        DataAccessDetailValue dataElement = dataNode.Tag as DataAccessDetailValue;
                        if (dataElement != null && (elementToSelect == dataElement))
                        {
                            treeview.SelectedNode = dataNode;
                            return;
                        }
                    }
                }
            }
        }


        public static void LoadEventMessageAndDataElementTreeBelowInternalBehaviour(TreeViewControl treeview, InternalBehaviourEntityValue internalBehaviour)
        {
            if (internalBehaviour != null)
            {
                // The behaviour image goes in first so it lands at index 0, and the runnable
                // images added in AddRunnables are expected at index 1. The root below hard-codes
                // ImageIndex 0 and each runnable node hard-codes 1, so this only holds while the
                // image list starts empty.
                treeview.ImageList.Images.AddStrip(internalBehaviour.ActualImage);

                ThreeStateTreeNode catalog = AddRunnables(internalBehaviour, treeview.ImageList);

                if (catalog != null)
                {
                    catalog.Text = internalBehaviour.Name;
                    catalog.ImageIndex = 0;
                    catalog.SelectedImageIndex = 0;
                    treeview.Nodes.Add(catalog);
                    catalog.Expand();
                }
            }
        }

        /// <summary>
        /// add all runnables of the internal behaviour  to an interface
        /// </summary>
        /// <param name="internalBahaviour">the inner behaviour to get the runnables from</param>
        /// <param name="imageList">the image list to add images to</param>
        /// <returns>a TreeNode in form of Interface->Runnables</returns>
        private static ThreeStateTreeNode AddRunnables(InternalBehaviourEntityValue internalBahaviour, System.Windows.Forms.ImageList imageList)
        {

            ThreeStateTreeNode node = new ThreeStateTreeNode();
            ThreeStateTreeNode listNode;

            foreach (RunnableValue runnable in internalBahaviour.Runnables)
            {
                listNode = null;

                imageList.Images.AddStrip(runnable.ActualImage);

                listNode = AddDataAccess(runnable, imageList);

                // A runnable without listed accesses is left out of the tree, though its image was
                // already added to the list.
                if (listNode != null)
                {
                    listNode.Text = runnable.Name;
                    listNode.Tag = runnable;
                    // Index 1 is assumed to be the first runnable image added after the behaviour
                    // image at index 0. Any image added earlier shifts it, so a wrong icon is
                    // shown without an error.
                    listNode.ImageIndex = 1; //runnable
                    listNode.SelectedImageIndex = 1;
                    node.Nodes.Add(listNode);
                }
            }
            // Returns null when no runnable produced children, so callers add no root at all
            // rather than an empty one.
            if (node.Nodes.Count > 0) return node;
            return null;
        }
        /// <summary>
        /// add all data access of runnable to an interface
        /// </summary>
        /// <param name="runnable">the runnable to get the data access from</param>
        /// <param name="imageList">the image list to add images to</param>
        /// <returns>a TreeNode in form of Interface->Runnable</returns>
        private static ThreeStateTreeNode AddDataAccess(RunnableValue runnable, System.Windows.Forms.ImageList imageList)
        {
            // Starts at 2 as an image index. It is overwritten by the AddStrip result for every
            // written access that has an interface element, so the 2 is never actually used for a
            // node.
            int imageListCount = 2;
            ThreeStateTreeNode catalog = new ThreeStateTreeNode();
            ThreeStateTreeNode treeNodeObject = null;
            foreach (DataAccessDetailValue access in runnable.DataAccess)
            {
                // Only write accesses are listed. Read and other access types are skipped
                // entirely, so a runnable with only such accesses gets no node.
                if (access.AccessType == DataAccessTypeEnum.ExplicitWrite)
                {

                    if (access.AssociatedInterfaceElement != null)
                    {

                        if (access.AssociatedInterfaceElement != null)
                        {
                            imageListCount = imageList.Images.AddStrip(access.AssociatedInterfaceElement.ActualImage);
                        }
                        treeNodeObject = new ThreeStateTreeNode(access.Name);
                    }
                    else
                    {
                        // A broken reference still gets a visible placeholder node, but without a
                        // Tag. The select methods match only by Tag, so this node can never be
                        // selected programmatically.
                        treeNodeObject = new ThreeStateTreeNode(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
                        imageList.Images.Add(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
                        // Images.Add appends at the end, so Count - 1 is the index of the
                        // placeholder image just added. For example, with 5 images before the call
                        // the new one sits at index 4.
                        treeNodeObject.ImageIndex = imageList.Images.Count - 1;
                        treeNodeObject.SelectedImageIndex = treeNodeObject.ImageIndex;
                        catalog.Nodes.Add(treeNodeObject);
                        // Skips the shared tagging block below, so the placeholder keeps no Tag
                        // and no access is attached to it.
                        continue;
                    }

                    if (treeNodeObject != null)
                    {
                        treeNodeObject.ImageIndex = imageListCount;
                        treeNodeObject.SelectedImageIndex = imageListCount;
                        treeNodeObject.Tag = access;
                        catalog.Nodes.Add(treeNodeObject);
                    }
                }
            }
            // Null tells the caller that this runnable has nothing to show and should be omitted.
            if (catalog.Nodes.Count > 0) return catalog;
            return null;
        }

        /// <summary>
        /// load event message and data element tree where the root node consists of the software component's name 
        /// </summary>
        /// <param name="treeview">the treeview to load</param>
        /// <param name="internalBehaviour">the internal behaviour of the related software component</param>
        public static void LoadEventMessageAndDataElementTree(TreeViewControl treeview, InternalBehaviourEntityValue internalBehaviour)
        {
            if (internalBehaviour != null)
            {
                if (internalBehaviour.Owner != null)
                {
                    // The cast is an as-cast with no null check afterwards. An owner that is not a
                    // SoftwareComponentValue makes owner null, so PortValues throws.
                    SoftwareComponentValue owner = internalBehaviour.Owner as SoftwareComponentValue;
                    foreach (PortValue currentPort in owner.PortValues)
                    {
                        AddReceiverInterfaces(currentPort, treeview);
                    }
                }
            }
        }

        /// <summary>
        /// add all receiver interfaces to treeview root node
        /// </summary>
        /// <param name="port">the port to get the interface from</param>
        /// <param name="treeview">the treeview to add the interfaces to</param>
        private static void AddReceiverInterfaces(PortValue port, TreeViewControl treeview)
        {
            SenderReceiverInterfaceValue iface = port.InterfaceValue as SenderReceiverInterfaceValue;
            // Ports are skipped unless they are receiver sender-receiver ports that carry at least
            // one data element or event message. This way no empty port nodes appear.
            if (iface == null || iface.InterfaceMode != InterfaceClass.Required || (iface.DataElementValues.Count == 0 && iface.EventMessageValues.Count == 0))
                return;

            TreeNode portNode = CreateTreeNodeForEntitiy(port, treeview);
            TreeNode interfaceNode = CreateTreeNodeForEntitiy(iface, treeview);
            AddListNodes(interfaceNode, iface.DataElementValues, treeview);
            AddListNodes(interfaceNode, iface.EventMessageValues, treeview);

            interfaceNode.Expand();

            portNode.Nodes.Add(interfaceNode);
            treeview.Nodes.Add(portNode);
            portNode.Expand();
        }

        /// <summary>
        /// add a list of data elements to an interface
        /// </summary>
        /// <param name="interfaceNode">the interface</param>
        /// <param name="iEntityList">the entity list to get the data elements from</param>
        /// <param name="treeview">the treeview to add images to</param>
        private static void AddListNodes(TreeNode interfaceNode, IEnumerable<DataElementValue> iEntityList, TreeViewControl treeview)
        {
            foreach (DataElementValue value in iEntityList)
            {
                interfaceNode.Nodes.Add(CreateTreeNodeForEntitiy(value, treeview));
            }
        }
        /// <summary>
        /// add a list of event messages to an interface
        /// </summary>
        /// <param name="interfaceNode">the interface</param>
        /// <param name="iEntityList">the entity list to get the event messages from</param>
        /// <param name="treeview">the treeview to add images to</param>
        private static void AddListNodes(TreeNode interfaceNode, IEnumerable<EventMessageValue> iEntityList, TreeViewControl treeview)
        {
            foreach (EventMessageValue value in iEntityList)
            {
                interfaceNode.Nodes.Add(CreateTreeNodeForEntitiy(value, treeview));
            }
        }

        /// <summary>
        /// create tree note for entity which has a name
        /// </summary>
        /// <param name="entity">the entity to create the tree node for</param>
        /// <param name="treeView">The TreeView the node belongs to.</param>
        /// <returns>A tree node for a given entity.</returns>
        internal static TreeNode CreateTreeNodeForEntitiy(NamedEntity entity, TreeViewControl treeView)
        {
            ThreeStateTreeNode node = new ThreeStateTreeNode(entity.Name);
            // The index returned by AddStrip is used for both states. Each call grows the image
            // list, even when the same image was added before.
            int imageIndex = treeView.ImageList.Images.AddStrip(entity.ActualImage);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Tag = entity;
            return node;
        }

        /// <summary>
        /// Load tree, consisting of the root node software components with all of its ports and the corresponding operations of the server interface.
        /// </summary>
        /// <param name="treeview">Targeted TreeView.</param>
        /// <param name="internalBehaviour">Internal behavior of the related software component.</param>
        public static void LoadOperationTreeWithPort(TreeViewControl treeview, InternalBehaviourEntityValue internalBehaviour)
        {
            if (internalBehaviour != null && internalBehaviour.Owner != null)
            {
                // This is an as-cast without a null check, as in
                // LoadEventMessageAndDataElementTree.
                SoftwareComponentValue scomp = internalBehaviour.Owner as SoftwareComponentValue;
                foreach (PortValue value in scomp.PortValues)
                {
                    AddServerInterfaces(value, treeview);
                }
            }
        }

        private static void AddServerInterfaces(PortValue port, TreeViewControl treeview)
        {
            ClientServerInterfaceValue iface = port.InterfaceValue as ClientServerInterfaceValue;
            // Only server client-server ports with at least one operation get a node.
            if (iface == null || iface.InterfaceMode != InterfaceClass.Provided || iface.OperationValues.Count <= 0)
                return;
            TreeNode portNode = CreateTreeNodeForEntitiy(port, treeview);
            int imageListCount = treeview.ImageList.Images.AddStrip(iface.ActualImage);
            // The interface node gets no Tag, so only the operation nodes below it are selectable
            // by element.
            ThreeStateTreeNode interfaceNode = new ThreeStateTreeNode();
            interfaceNode.Text = iface.Name;
            interfaceNode.ImageIndex = imageListCount;
            interfaceNode.SelectedImageIndex = imageListCount;
            AddOperations(interfaceNode, iface.OperationValues, treeview.ImageList);
            interfaceNode.Expand();
            portNode.Nodes.Add(interfaceNode);
            portNode.Expand();
            treeview.Nodes.Add(portNode);
        }

        private static void AddOperations(TreeNode node, IEnumerable<OperationValue> operationList, ImageList imageList)
        {
            int index;
            ThreeStateTreeNode treeNode;
            foreach (OperationValue operation in operationList)
            {
                index = imageList.Images.AddStrip(operation.ActualImage);
                treeNode = new ThreeStateTreeNode(operation.Name);
                treeNode.Tag = operation;
                treeNode.ImageIndex = index;
                treeNode.SelectedImageIndex = index;
                node.Nodes.Add(treeNode);
            }
        }

        /// <summary>
        /// Load tree, consisting of the root node software components with all of its of its internal behavior and its runnables as well as the corresponding operations of the internal behavior.
        /// </summary>
        /// <param name="treeview">Targeted TreeView.</param>
        /// <param name="internalBehaviour">Internal behavior of the related software component.</param>
        public static void LoadOperationTreeWithInternalBehaviour(TreeViewControl treeview, InternalBehaviourEntityValue internalBehaviour)
        {
            if (internalBehaviour != null)
            {
                treeview.ImageList.Images.AddStrip(internalBehaviour.ActualImage);

                ThreeStateTreeNode groupNode = AddRunnablesNew(internalBehaviour, treeview.ImageList);
                if (groupNode != null)
                {
                    groupNode.Text = internalBehaviour.Name;
                    groupNode.Tag = internalBehaviour;
                    // Index 0 is assumed to be the behaviour image added above, which holds
                    // only while the image list starts empty.
                    groupNode.ImageIndex = 0;
                    groupNode.SelectedImageIndex = 0;
                    treeview.Nodes.Add(groupNode);
                    groupNode.Expand();
                }
            }
        }

        /// <summary>
        /// Add all runnables of the internal behavior to an interface.
        /// </summary>
        /// <param name="internalBahaviour">the inner behavior to get the runnables from</param>
        /// <param name="imageList">ImageList to add images to</param>
        /// <returns>
        /// A TreeNode in form of Interface->Runnables
        /// </returns>
        private static ThreeStateTreeNode AddRunnablesNew(InternalBehaviourEntityValue internalBahaviour, ImageList imageList)
        {
            ThreeStateTreeNode node = new ThreeStateTreeNode();
            ThreeStateTreeNode listNode;

            foreach (RunnableValue runnable in internalBahaviour.Runnables)
            {
                listNode = null;

                imageList.Images.AddStrip(runnable.ActualImage);

                listNode = AddOperationAccess(runnable, imageList);

                if (listNode != null)
                {
                    listNode.Text = runnable.Name;
                    listNode.Tag = runnable;
                    // Index 1 is assumed to be the runnable image, as in AddRunnables. The same
                    // order of image additions must hold here.
                    listNode.ImageIndex = 1; //runnable
                    listNode.SelectedImageIndex = 1;
                    node.Nodes.Add(listNode);
                    listNode.Expand();
                }
            }
            if (node.Nodes.Count > 0) return node;
            return null;
        }

        /// <summary>
        /// Add all operation accesses of runnable to an interface.
        /// </summary>
        /// <param name="runnable">Runnable to get the operation access from.</param>
        /// <param name="imageList">ImageList to add images to.</param>
        /// <returns>
        /// A TreeNode in form of Interface->Runnable
        /// </returns>
        private static ThreeStateTreeNode AddOperationAccess(RunnableValue runnable, ImageList imageList)
        {
            // Starts at 2 as an image index. It is overwritten by the AddStrip result for every
            // access that has an associated operation, so the 2 is never actually used for a node.
            int imageListCount = 2;
            ThreeStateTreeNode catalog = new ThreeStateTreeNode();
            ThreeStateTreeNode treeNodeObject = null;
            foreach (OperationAccessDetailValue access in runnable.OperationAccess)
            {
                if (access.AssociatedOperation != null)
                {
                    if (access.AssociatedOperation != null)
                    {
                        imageListCount = imageList.Images.AddStrip(access.AssociatedOperation.ActualImage);
                    }
                    treeNodeObject = new ThreeStateTreeNode(access.Name);
                }
                else
                {
                    // As with data accesses, a broken operation reference is shown as an untagged
                    // placeholder. It is therefore never matched by
                    // SelectOperationBelowInternalBehaviour.
                    treeNodeObject = new ThreeStateTreeNode(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
                    imageList.Images.Add(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
                    // Count - 1 is the index of the image just appended by Images.Add.
                    treeNodeObject.ImageIndex = imageList.Images.Count - 1;
                    treeNodeObject.SelectedImageIndex = treeNodeObject.ImageIndex;
                    catalog.Nodes.Add(treeNodeObject);
                    continue;
                }

                if (treeNodeObject != null)
                {
                    treeNodeObject.ImageIndex = imageListCount;
                    treeNodeObject.SelectedImageIndex = imageListCount;
                    treeNodeObject.Tag = access;
                    catalog.Nodes.Add(treeNodeObject);
                }
            }
            if (catalog.Nodes.Count > 0) return catalog;
            return null;
        }

        /// <summary>
        /// Load tree, consisting of the root node software components with its mode switch receiver interfaces.
        /// </summary>
        /// <param name="treeview">Targeted TreeView.</param>
        /// <param name="internalBehaviour">Internal behavior of the related software component.</param>
        public static void LoadModeDisablingTree(TreeViewControl treeview, InternalBehaviourEntityValue internalBehaviour)
        {
            if (internalBehaviour != null)
            {
                if (internalBehaviour.Owner != null)
                {
                    // This is an as-cast without a null check. A non-component owner throws on
                    // PortValues.
                    SoftwareComponentValue owner = internalBehaviour.Owner as SoftwareComponentValue;
                    foreach (PortValue currentPort in owner.PortValues)
                    {
                        // The port image is added before it is known whether the port qualifies.
                        // Skipped ports still grow the image list.
                        int index = treeview.ImageList.Images.AddStrip(currentPort.ActualImage);
                        ThreeStateTreeNode portNode = ModeSwitchReceiverInterfaces(currentPort, treeview.ImageList);

                        if (portNode != null)
                        {
                            portNode.Text = currentPort.Name;
                            portNode.Tag = currentPort;
                            portNode.ImageIndex = index;
                            portNode.SelectedImageIndex = index;
                            treeview.Nodes.Add(portNode);
                            portNode.Expand();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Create tree with mode switch receiver interfaces as root node and mode declaration groups as child nodes.
        /// </summary>
        /// <param name="port">Targeted port.</param>
        /// <param name="imageList">ImageList to add images to.</param>
        /// <returns>
        /// A TreeNode in form of Interface->ModeDeclarationGroups
        /// </returns>
        public static ThreeStateTreeNode ModeSwitchReceiverInterfaces(PortValue port, ImageList imageList)
        {
            ModeSwitchInterfaceValue iface = port.InterfaceValue as ModeSwitchInterfaceValue;
            // Only mode switch receiver ports qualify, and a port whose groups yield no
            // declarations is dropped as well.
            if (iface == null || iface.InterfaceMode != InterfaceClass.Required)
                return null;

            ThreeStateTreeNode modeDeclarationGroupNode = AddModeDeclarationGroups(iface.ModeDeclarationGroupValues, imageList);
            if (modeDeclarationGroupNode == null)
                return null;

            int index = imageList.Images.AddStrip(iface.ActualImage);
            modeDeclarationGroupNode.Text = iface.Name;
            modeDeclarationGroupNode.Tag = iface;
            modeDeclarationGroupNode.ImageIndex = index;
            modeDeclarationGroupNode.SelectedImageIndex = index;

            // The interface node is wrapped in an untagged catalog. The caller turns this catalog
            // into the port node, which gives the port, interface, group, declaration depth that
            // SelectModeDeclaration relies on.
            ThreeStateTreeNode catalog = new ThreeStateTreeNode();
            catalog.Nodes.Add(modeDeclarationGroupNode);

            modeDeclarationGroupNode.Expand();
            return catalog;
        }
        /// <summary>
        /// adds the groups of mode declaration groups
        /// </summary>
        /// <param name="modeDeclarationGroupList">Targeted mode declaration groups.</param>
        /// <param name="imageList">ImageList to add images to.</param>
        /// <returns>A TreeNode in form of ModeDeclarationGroups->ModeDeclaration</returns>
        public static ThreeStateTreeNode AddModeDeclarationGroups(IEntityList<ModeDeclarationGroupValue> modeDeclarationGroupList, ImageList imageList)
        {
            ThreeStateTreeNode node = new ThreeStateTreeNode();
            foreach (ModeDeclarationGroupValue group in modeDeclarationGroupList)
            {
                // Null entries in the group list are tolerated and skipped.
                if (group == null)
                    continue;

                int index = imageList.Images.AddStrip(group.ActualImage);
                ThreeStateTreeNode listNode = AddModeDeclarations(group.ModeDeclarations, imageList);
                // Groups with no declarations are omitted, though their image was already added.
                if (listNode != null)
                {
                    listNode.Text = group.Name;
                    listNode.Tag = group;
                    listNode.ImageIndex = index;
                    listNode.SelectedImageIndex = index;
                    node.Nodes.Add(listNode);
                    listNode.Expand();
                }
            }
            if (node.Nodes.Count > 0)
                return node;

            return null;
        }
        /// <summary>
        /// adds the mode declarations of a group to a tree view
        /// </summary>
        /// <param name="modeDeclarationList">Targeted mode declaration values.</param>
        /// <param name="imageList">ImageList to add images to.</param>
        /// <returns>
        /// A TreeNode in form of ModeDeclarationGroup->ModeDeclaration
        /// </returns>
        public static ThreeStateTreeNode AddModeDeclarations(IEntityList<ModeDeclarationValue> modeDeclarationList, ImageList imageList)
        {
            ThreeStateTreeNode catalog = new ThreeStateTreeNode();
            foreach (ModeDeclarationValue modeDeclaration in modeDeclarationList)
            {
                int index = imageList.Images.AddStrip(modeDeclaration.ActualImage);
                // Nodes.Add returns the position of the new node, which is then used to set its
                // properties.
                int treeIndex = catalog.Nodes.Add(new ThreeStateTreeNode(modeDeclaration.Name));
                catalog.Nodes[treeIndex].Tag = modeDeclaration;
                catalog.Nodes[treeIndex].ImageIndex = index;
                catalog.Nodes[treeIndex].SelectedImageIndex = index;
                catalog.Nodes[treeIndex].Expand();
            }
            if (catalog.Nodes.Count > 0)
                return catalog;
            else
                return null;
        }

        /// <summary>
        /// load the tree of runnables and their mode declaration group accesses of the internal behaviour owning the event
        /// </summary>
        /// <param name="treeview">the treeview to load</param>
        /// <param name="modeSwitchedAckEventValueEntityWrapper">the wrapper of the edited mode switched ack event</param>
        internal static void InitTree(TreeViewControl treeview, ModeSwitchedAckEventValueEntityWrapper modeSwitchedAckEventValueEntityWrapper)
        {
            // This is a hard cast, so it throws if the owner is not an internal behaviour. The
            // null check below handles only a missing owner.
            InternalBehaviourEntityValue owner = (InternalBehaviourEntityValue)modeSwitchedAckEventValueEntityWrapper.EditableEntity.Owner;

            if (owner != null)
            {
                // These four images are added in a fixed order so that the hard-coded indexes
                // below line up. The owner is at 0, runnable at 1, mode group at 2 and the
                // unavailable placeholder at 3. This needs an empty image list on entry, and
                // reordering these calls breaks every node icon in this tree.
                treeview.ImageList.Images.AddStrip(owner.ActualImage);
                treeview.ImageList.Images.AddStrip(EntityFoundation.Core.BaseElement.DefaultImageOfElement<Runnable>());
                treeview.ImageList.Images.AddStrip(EntityFoundation.Core.BaseElement.DefaultImageOfElement<ModeDeclarationGroupValue>());
                treeview.ImageList.Images.AddStrip(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);

                ThreeStateTreeNode catalog = new ThreeStateTreeNode(owner.Name);

                ThreeStateTreeNode selectedNode = null;

                foreach (RunnableValue runnable in owner.Runnables)
                {
                    ThreeStateTreeNode runnableCatalog = new ThreeStateTreeNode(runnable.Name);
                    runnableCatalog.ImageIndex = 1; //Runnable
                    runnableCatalog.SelectedImageIndex = 1;

                    foreach (ModeDeclarationGroupAccessDetailValue detail in runnable.ModeDeclarationGroupAccess)
                    {

                        ThreeStateTreeNode temp;
                        if (detail.AssociatedModeDeclarationGroup == null)
                        {
                            temp = new ThreeStateTreeNode(Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
                            temp.ImageIndex = 3;
                            temp.SelectedImageIndex = 3;
                        }
                        else
                        {
                            temp = new ThreeStateTreeNode(detail.Name);
                            temp.ImageIndex = 2; //Mode Group
                            temp.SelectedImageIndex = 2;
                        }

                        // This marks the access that the edited event already points to, so that
                        // it becomes selected once the tree is attached.
                        if (detail == ((ModeSwitchedAckEventValue)modeSwitchedAckEventValueEntityWrapper.EditableEntity).ModeSwitchPoint)
                        {
                            selectedNode = temp;
                        }

                        runnableCatalog.Nodes.Add(temp);
                        // The Tag is set even for the placeholder node, unlike the other builders,
                        // so a broken access can still be matched and selected.
                        temp.Tag = detail;
                    }


                    // Runnables without mode group accesses are left out.
                    if (runnableCatalog.Nodes.Count > 0)
                    {
                        catalog.Nodes.Add(runnableCatalog);
                        runnableCatalog.Expand();
                    }
                }

                if (catalog.Nodes.Count > 0)
                {
                    treeview.Nodes.Add(catalog);
                    catalog.Expand();
                    // Selection is done only after the catalog has been added to the tree view,
                    // because the node must belong to the tree to become its SelectedNode.
                    if (selectedNode != null)
                        treeview.SelectedNode = selectedNode;
                }
            }
        }
    }
}
