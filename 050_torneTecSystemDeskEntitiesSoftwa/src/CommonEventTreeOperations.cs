/*
 * Builds the selection trees that event editors show in a TreeViewControl. Each public InitTree
 * overload takes an event wrapper and finds the internal behaviour that owns the edited event. It
 * then walks either that behaviour's runnables or the ports of its owning atomic software
 * component type, and adds nodes whose Tag holds the object the user can pick. Every overload that
 * gets past its guards first resets the view's image list through InitImageList, so keys from
 * TreeViewImageKeys resolve, while interface-part images are added later on demand. Branches
 * without selectable leaves are dropped, the leaf matching the wrapper's current value becomes
 * SelectedNode, and new nodes are appended after any already in the view.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Stateless helpers; the only state touched is the TreeViewControl passed in, its node
    /// collection and its ImageList.
    /// </summary>
    internal static class CommonEventTreeOperations
    {
        #region InitImageList ...........................................................
        /// <summary>
        /// Clears the list first, so each build starts from the same fixed set of images keyed by
        /// type name, and images added by an earlier build are dropped. That includes part images
        /// added lazily. A null list is ignored. The three interface-part keys are absent after
        /// this call; the port-based builders add them from the first non-empty part they meet.
        /// </summary>
        private static void InitImageList(ImageList imageList)
        {
            if ( imageList == null )
            {
                return;
            }

            imageList.Images.Clear();

            // Each entity image comes from BaseElement.DefaultImageOfElement for the same type
            // whose name forms the key, so key and icon both derive from one type.
            imageList.Images.Add(TreeViewImageKeys.InternalBehaviourEntity, BaseElement.DefaultImageOfElement<InternalBehaviourEntity>());
            imageList.Images.Add(TreeViewImageKeys.PortElement, BaseElement.DefaultImageOfElement<Port.PortElement>());
            imageList.Images.Add(TreeViewImageKeys.Runnable, BaseElement.DefaultImageOfElement<Runnable>());
            imageList.Images.Add(TreeViewImageKeys.DataElement, BaseElement.DefaultImageOfElement<DataElement>());
            imageList.Images.Add(TreeViewImageKeys.EventMessage, BaseElement.DefaultImageOfElement<EventMessage>());
            imageList.Images.Add(TreeViewImageKeys.Operation, BaseElement.DefaultImageOfElement<Operation>());
            imageList.Images.Add(TreeViewImageKeys.ModeDeclarationGroupPart, BaseElement.DefaultImageOfElement<ModeDeclarationGroupPart>());            
            imageList.Images.Add(TreeViewImageKeys.ModeDeclaration, BaseElement.DefaultImageOfElement<ModeDeclaration>());
            // This resource image marks nodes whose access detail has lost the element it refers
            // to.
            imageList.Images.Add(TreeViewImageKeys.ElementNotAvailable, EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
        }
        #endregion InitImageList ........................................................

        #region InitTree ............................................................
        /// <summary>
        /// Builds a three-level tree: the internal behaviour as single root, its runnables below
        /// it, and each runnable's explicit-write data accesses as leaves tagged with their
        /// DataAccessDetail. It returns without touching the view when either argument is null,
        /// when the edited entity's owner is not an InternalBehaviourEntity, or when that owner has
        /// no runnable collection. Example: runnable A has one read and one explicit write, and
        /// runnable B has only reads; the result is root, then A, then one leaf, and B is left out.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, DataSendCompletedEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }

            InternalBehaviourEntity internalBehaviour
                = wrapper.EditableEntity.Owner as InternalBehaviourEntity;

            if ( internalBehaviour == null || internalBehaviour.Runnables == null )
            {
                return;
            }

            DataAccessDetail selectedItem
                = wrapper.DataSendPoint;

            // The reset happens only after all guards pass, so an early return leaves the existing
            // image list as it was.
            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode rootNode
                = new ThreeStateTreeNode(internalBehaviour.Name);
            ThreeStateTreeNode node1;
            ThreeStateTreeNode node2;

            foreach ( Runnable runnable in internalBehaviour.Runnables )
            {
                node1
                    = new ThreeStateTreeNode(runnable.Name);

                foreach ( DataAccessDetail runnableDataAccess in runnable.DataAccess )
                {
                    // Only ExplicitWrite accesses can serve as the send point; other access types
                    // are skipped before any node is created for them.
                    if ( runnableDataAccess.AccessType != DataAccessTypeEnum.ExplicitWrite )
                    {
                        continue;
                    }

                    node2
                        = new ThreeStateTreeNode();

                    if ( runnableDataAccess.AssociatedLibraryDataInterfaceElement != null )
                    {
                        node2.Text
                            = runnableDataAccess.Name;
                        // Any associated element that is not a DataElement gets the EventMessage
                        // icon.
                        if ( runnableDataAccess.AssociatedLibraryDataInterfaceElement is DataElement )
                        {
                            node2.ImageKey
                                = node2.SelectedImageKey
                                = TreeViewImageKeys.DataElement;
                        }
                        else
                        {
                            node2.ImageKey
                                = node2.SelectedImageKey
                                = TreeViewImageKeys.EventMessage;
                        }
                    }
                    else
                    {
                        // A broken reference still gets a node and a Tag, so a send point whose
                        // element has gone can still be shown and selected under the placeholder
                        // text.
                        node2.Text
                            = EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable;
                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.ElementNotAvailable;
                    }
                    node2.Tag
                        = runnableDataAccess;

                    // The leaf is compared with == against the wrapper's DataSendPoint. The
                    // selected node is assigned while it is still detached, and the root reaches
                    // the view only at the end.
                    if ( runnableDataAccess == selectedItem )
                    {
                        treeView.SelectedNode
                            = node2;
                    }

                    node1.Nodes.Add(node2);
                }

                // Runnables with no explicit writes are dropped, so the root lists only runnables
                // that offer a choice.
                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.Runnable;

                    rootNode.Nodes.Add(node1);
                }
            }

            // If no runnable qualified, nothing is added to the view, not even the root.
            if ( rootNode.Nodes.Count > 0 )
            {
                rootNode.ImageKey
                    = rootNode.SelectedImageKey
                    = TreeViewImageKeys.InternalBehaviourEntity;
                // Expanding before insertion makes every leaf visible once the root appears.
                rootNode.ExpandAll();

                treeView.Nodes.Add(rootNode);
            }
        }

        /// <summary>
        /// Received and receive error events share the same tree of receiver-side data elements.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, DataReceivedEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }

            // The wrapper's AssociatedInterfaceElementContainer is the current selection. If the
            // owner is not an InternalBehaviourEntity, the as-cast yields null, which the private
            // overload rejects.
            InitTree(treeView, wrapper.EditableEntity.Owner as InternalBehaviourEntity, wrapper.AssociatedInterfaceElementContainer);
        }

        internal static void InitTree(TreeViewControl treeView, DataReceiveErrorEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }

            InitTree(treeView, wrapper.EditableEntity.Owner as InternalBehaviourEntity, wrapper.AssociatedInterfaceElementContainer);
        }
        
        /// <summary>
        /// Adds the ports of the owning AtomicSoftwareComponentType as top-level nodes with no
        /// common root. Under each port sit its required sender-receiver part and then that part's
        /// data interface elements as leaves. Each leaf's Tag is a new
        /// InterfaceDataInterfaceElementContainer pairing element and part, so the same element
        /// reached through two ports gives two separate choices. treeView is not checked here; the
        /// wrapper overloads check it before calling.
        /// </summary>
        private static void InitTree(TreeViewControl treeView, InternalBehaviourEntity internalBehaviour, InterfaceDataInterfaceElementContainer selectedItem)
        {
            if ( internalBehaviour == null || !(internalBehaviour.Owner is AtomicSoftwareComponentType) )
            {
                return;
            }

            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode node1;
            SenderReceiverInterfacePart partElement;
            ThreeStateTreeNode node2;
            ThreeStateTreeNode node3;

            // The cast relies on the owner check at the top of the method.
            foreach ( PortElement port in ((AtomicSoftwareComponentType)internalBehaviour.Owner).Ports )
            {
                node1
                    = new ThreeStateTreeNode(port.Name);

                partElement
                    = port.InterfacePart as SenderReceiverInterfacePart;

                // Only parts in receiver mode are offered.
                if ( partElement != null && partElement.InterfaceMode == InterfaceClass.Required )
                {
                    node2
                        = new ThreeStateTreeNode(partElement.Name);
                    // TypeElement is cast directly, so a required sender-receiver part must be
                    // typed by a SenderReceiverInterfaceType. Unlike the mode-switch builder, no
                    // is-check runs first.
                    foreach ( DataInterfaceElement dataElement in ((SenderReceiverInterfaceType)partElement.TypeElement).OwnedDataInterfaceElements )
                    {
                        node3
                            = new ThreeStateTreeNode(dataElement.Name);
                        // The key is the element's runtime type name, the same format
                        // TreeViewImageKeys uses. DataElement and EventMessage instances therefore
                        // pick up their registered icons, while any other runtime type gets a key
                        // InitImageList never registers.
                        node3.ImageKey
                            = node3.SelectedImageKey
                            = dataElement.GetType().ToString();
                        // The Tag is a freshly created container and is never the same instance as
                        // selectedItem. A match therefore depends on the container's Equals
                        // comparing its element and part.
                        node3.Tag
                            = new InterfaceDataInterfaceElementContainer(dataElement, partElement);
                        if (node3.Tag.Equals(selectedItem))
                        {
                            treeView.SelectedNode
                                = node3;
                        }

                        node2.Nodes.Add(node3);
                    }

                    if ( node2.Nodes.Count > 0 )
                    {
                        // The part icon comes from the first non-empty part's ActualImage; later
                        // parts reuse it because the key then exists, until the next InitImageList
                        // clears it.
                        if ( treeView.ImageList.Images.ContainsKey(TreeViewImageKeys.SenderReceiverInterfacePart) == false )
                        {
                            treeView.ImageList.Images.Add(TreeViewImageKeys.SenderReceiverInterfacePart, partElement.ActualImage);
                        }
                        
                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.SenderReceiverInterfacePart;

                        node1.Nodes.Add(node2);
                    }
                }

                // Ports without a required sender-receiver part, or whose interface has no data
                // elements, are left out. With no shared root, each port is expanded on its own.
                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.PortElement;
                    node1.ExpandAll();

                    treeView.Nodes.Add(node1);
                }
            }
        }
        #endregion InitTree ............................................................
        #region InitTree ............................................................
        /// <summary>
        /// Same port-based shape as the receive tree, but built from provided client-server parts,
        /// with their operations as leaves tagged by a new InterfaceOperationContainer. It returns
        /// early on null arguments, on an owner that is not an InternalBehaviourEntity, or on a
        /// behaviour not owned by an AtomicSoftwareComponentType.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, OperationInvokedEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }

            InternalBehaviourEntity internalBehaviour
                = wrapper.EditableEntity.Owner as InternalBehaviourEntity;

            if ( internalBehaviour == null || !(internalBehaviour.Owner is AtomicSoftwareComponentType) )
            {
                return;
            }

            // selected item
            InterfaceOperationContainer selectedItem
                = wrapper.AssociatedInterfaceOperation;

            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode node1;
            ClientServerInterfacePart partElement;
            ThreeStateTreeNode node2;
            ThreeStateTreeNode node3;

            foreach ( PortElement port in ((AtomicSoftwareComponentType)internalBehaviour.Owner).Ports )
            {
                node1
                    = new ThreeStateTreeNode(port.Name);

                partElement
                    = port.InterfacePart as ClientServerInterfacePart;

                if ( partElement != null && partElement.InterfaceMode == InterfaceClass.Provided )
                {
                    node2
                        = new ThreeStateTreeNode(partElement.Name);
                    // The direct cast requires each provided client-server part to be typed by a
                    // ClientServerInterfaceType.
                    foreach ( Operation operation in ((ClientServerInterfaceType)partElement.TypeElement).OwnedOperations )
                    {
                        node3
                            = new ThreeStateTreeNode(operation.Name);
                        node3.ImageKey
                            = node3.SelectedImageKey
                            = TreeViewImageKeys.Operation;
                        node3.Tag
                            = new InterfaceOperationContainer(operation, partElement);
                        // As in the receive tree, a match with AssociatedInterfaceOperation
                        // depends on the container's Equals, because the Tag is always a new
                        // instance.
                        if (node3.Tag.Equals(selectedItem))
                        {
                            treeView.SelectedNode
                                = node3;
                        }

                        node2.Nodes.Add(node3);
                    }

                    if ( node2.Nodes.Count > 0 )
                    {
                        // The part icon is taken lazily from the first part that yields
                        // operations.
                        if ( treeView.ImageList.Images.ContainsKey(TreeViewImageKeys.ClientServerInterfacePart) == false )
                        {
                            treeView.ImageList.Images.Add(TreeViewImageKeys.ClientServerInterfacePart, partElement.ActualImage);
                        }

                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.ClientServerInterfacePart;

                        node1.Nodes.Add(node2);
                    }
                }

                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.PortElement;
                    node1.ExpandAll();

                    treeView.Nodes.Add(node1);
                }
            }
        }
        #endregion InitTree ............................................................

        #region InitTree ............................................................
        /// <summary>
        /// Same runnable-based shape as the send tree, but every OperationAccessDetail of each
        /// runnable becomes a leaf with no access-type filter. ServerCallPoint supplies the current
        /// selection.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, AsynchronousServerCallReturnEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }           

            InternalBehaviourEntity internalBehaviour
                = wrapper.EditableEntity.Owner as InternalBehaviourEntity;

            if ( internalBehaviour == null || internalBehaviour.Runnables == null )
            {
                return;
            }

            OperationAccessDetail selectedItem
                = wrapper.ServerCallPoint;

            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode rootNode
                = new ThreeStateTreeNode(internalBehaviour.Name);
            ThreeStateTreeNode node1;
            ThreeStateTreeNode node2;

            foreach ( Runnable runnable in internalBehaviour.Runnables )
            {
                node1
                    = new ThreeStateTreeNode(runnable.Name);

                foreach ( OperationAccessDetail runnableNodeAccess in runnable.OperationAccess )
                {
                    node2
                        = new ThreeStateTreeNode();

                    // A resolved access shows its own Name with the Operation icon; if
                    // AssociatedOperation is null, it gets the placeholder text and icon but stays
                    // selectable.
                    if ( runnableNodeAccess.AssociatedOperation != null )
                    {
                        node2.Text
                            = runnableNodeAccess.Name;

                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.Operation;
                    }
                    else
                    {
                        node2.Text
                            = EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable;
                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.ElementNotAvailable;
                    }
                    node2.Tag
                        = runnableNodeAccess;

                    // Selection uses == against ServerCallPoint.
                    if ( runnableNodeAccess == selectedItem )
                    {
                        treeView.SelectedNode
                            = node2;
                    }

                    node1.Nodes.Add(node2);
                }

                // Runnables without operation accesses are dropped; if none remain, nothing is
                // added to the view.
                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.Runnable;

                    rootNode.Nodes.Add(node1);
                }
            }

            if ( rootNode.Nodes.Count > 0 )
            {
                rootNode.ImageKey
                    = rootNode.SelectedImageKey
                    = TreeViewImageKeys.InternalBehaviourEntity;
                rootNode.ExpandAll();

                treeView.Nodes.Add(rootNode);
            }
        }
        #endregion InitTree ............................................................

        #region InitTree ............................................................
        /// <summary>
        /// Same runnable-based shape again, with each runnable's ModeDeclarationGroupAccess entries
        /// as leaves and ModeSwitchPoint as the current selection.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, EntityWrappers.RteEvents.ModeSwitchedAckEventEntityWrapper wrapper)
        {
            if ( treeView == null || wrapper == null )
            {
                return;
            }

            InternalBehaviourEntity internalBehaviour
                = wrapper.EditableEntity.Owner as InternalBehaviourEntity;

            if ( internalBehaviour == null || internalBehaviour.Runnables == null )
            {
                return;
            }

            // selected item
            ModeDeclarationGroupAccessDetail selectedItem
                = wrapper.ModeSwitchPoint;

            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode rootNode
                = new ThreeStateTreeNode(internalBehaviour.Name);
            ThreeStateTreeNode node1;
            ThreeStateTreeNode node2;

            foreach ( Runnable runnable in internalBehaviour.Runnables )
            {
                node1
                    = new ThreeStateTreeNode(runnable.Name);

                foreach ( ModeDeclarationGroupAccessDetail runnableNodeAccess in runnable.ModeDeclarationGroupAccess )
                {
                    node2
                        = new ThreeStateTreeNode();

                    if ( runnableNodeAccess.AssociatedModeDeclarationGroup != null )
                    {
                        node2.Text
                            = runnableNodeAccess.Name;

                        // Resolved mode group accesses reuse the Operation icon; InitImageList
                        // registers no separate icon for them.
                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.Operation;
                    }
                    else
                    {
                        node2.Text
                            = EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable;
                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.ElementNotAvailable;
                    }
                    node2.Tag
                        = runnableNodeAccess;

                    // Selection uses == against ModeSwitchPoint.
                    if ( runnableNodeAccess == selectedItem )
                    {
                        treeView.SelectedNode
                            = node2;
                    }

                    node1.Nodes.Add(node2);
                }

                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.Runnable;

                    rootNode.Nodes.Add(node1);
                }
            }

            if ( rootNode.Nodes.Count > 0 )
            {
                rootNode.ImageKey
                    = rootNode.SelectedImageKey
                    = TreeViewImageKeys.InternalBehaviourEntity;
                rootNode.ExpandAll();

                treeView.Nodes.Add(rootNode);
            }
        }
        #endregion InitTree ............................................................
        #region InitTree ............................................................
        /// <summary>
        /// Passes the edited event's mode declaration group, target mode and interface as the
        /// selection criteria. A null treeView is handled by the five-argument overload.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, ModeSwitchEventEntityWrapper wrapper)
        {
            if ( wrapper == null )
            {
                return;
            }

            InitTree(treeView, wrapper.EditableEntity.Owner as InternalBehaviourEntity, wrapper.EditableEntity.ModeDeclarationGroup, wrapper.EditableEntity.ModeTarget, wrapper.EditableEntity.ModeSwitchInterface);
        }

        /// <summary>
        /// Builds four levels under each port: the provided mode-switch part, its mode declaration
        /// group parts, and their mode declarations as leaves tagged with the ModeDeclaration.
        /// Unlike the other port trees, ports, parts and group parts carry their model object as
        /// Tag too. Mode declarations come from the group's type, so two group parts of the same
        /// type list the same objects. Selection therefore checks group and interface as well as
        /// the mode.
        /// </summary>
        internal static void InitTree(TreeViewControl treeView, InternalBehaviourEntity internalBehaviour, ModeDeclarationGroupPart modeGroup, ModeDeclaration selectedItem, ModeSwitchInterfacePart interface_)
        {
            if ( treeView == null || internalBehaviour == null )
            {
                return;
            }

            if ( !(internalBehaviour.Owner is AtomicSoftwareComponentType) )
            {
                return;
            }

            InitImageList(treeView.ImageList);

            // create tree
            ThreeStateTreeNode node1;
            ModeSwitchInterfacePart partElement;
            ThreeStateTreeNode node2;
            ThreeStateTreeNode node3;
            ThreeStateTreeNode node4;

            foreach ( PortElement port in ((AtomicSoftwareComponentType)internalBehaviour.Owner).Ports )
            {
                node1
                    = new ThreeStateTreeNode(port.Name);
                node1.Tag
                    = port;

                partElement
                    = port.InterfacePart as ModeSwitchInterfacePart;

                if ( partElement != null && partElement.InterfaceMode == InterfaceClass.Provided )
                {
                    // This continue skips the whole port, not just the part, because the port node
                    // is added only after the part block.
                    if((partElement.TypeElement is ModeSwitchInterfaceType) == false)
                    {
                        continue;
                    }

                    node2
                        = new ThreeStateTreeNode(partElement.Name);
                    node2.Tag
                        = (partElement as ModeSwitchInterfacePart);

                    foreach ( ModeDeclarationGroupPart mdgPart in ((ModeSwitchInterfaceType)partElement.TypeElement).ModeDeclarationGroupInterfaceElements )
                    {
                        // Group parts whose type is not a ModeDeclarationGroupType get no node.
                        if((mdgPart.TypeElement is ModeDeclarationGroupType) == false)
                        {
                            continue;
                        }

                        node3
                            = new ThreeStateTreeNode(mdgPart.Name);
                        node3.Tag
                            = mdgPart;

                        foreach ( ModeDeclaration modeDeclaration in ((ModeDeclarationGroupType)mdgPart.TypeElement).ModeDeclarations )
                        {
                            node4
                                = new ThreeStateTreeNode(modeDeclaration.Name);
                            node4.ImageKey
                                = node4.SelectedImageKey
                                = TreeViewImageKeys.ModeDeclaration;
                            node4.Tag
                                = modeDeclaration;

                            // The leaf is added before the check so that node4.Parent is node3. If
                            // the check ran first, Parent would be null and reading its Tag would
                            // throw.
                            node3.Nodes.Add(node4);

                            // Example: the selection is mode Off in group G1 on part P. Off listed
                            // under group G2 of P fails the group test, and Off under G1 reached
                            // through another part P2 fails the part test, so only one leaf is
                            // selected.
                            if (node4.Tag.Equals(selectedItem) && node4.Parent.Tag.Equals(modeGroup) && (partElement == interface_) )
                            {
                                treeView.SelectedNode
                                    = node4;
                            }
                        }

                        // Empty group parts are dropped. A part with no remaining groups is
                        // dropped next, and then a port with no remaining part.
                        if ( node3.Nodes.Count > 0 )
                        {
                            node3.ImageKey
                                = node3.SelectedImageKey
                                = TreeViewImageKeys.ModeDeclarationGroupPart;

                            node2.Nodes.Add(node3);
                        }
                    }

                    if ( node2.Nodes.Count > 0 )
                    {
                        // The mode-switch part icon is registered from the first non-empty part's
                        // ActualImage.
                        if ( treeView.ImageList.Images.ContainsKey(TreeViewImageKeys.ModeSwitchInterfacePart) == false )
                        {
                            treeView.ImageList.Images.Add(TreeViewImageKeys.ModeSwitchInterfacePart, partElement.ActualImage);
                        }

                        node2.ImageKey
                            = node2.SelectedImageKey
                            = TreeViewImageKeys.ModeSwitchInterfacePart;

                        node1.Nodes.Add(node2);
                    }
                }


                if ( node1.Nodes.Count > 0 )
                {
                    node1.ImageKey
                        = node1.SelectedImageKey
                        = TreeViewImageKeys.PortElement;
                    node1.ExpandAll();

                    treeView.Nodes.Add(node1);
                }
            }
        }
        #endregion InitTree ............................................................

        #region helpers  ...............................................................
        /// <summary>
        /// The keys are full type names from Type.ToString, the same form GetType().ToString()
        /// yields for data elements in the receive tree, so a runtime type and its registered key
        /// match. As static readonly fields they are computed once on first use.
        /// ElementNotAvailable is a literal rather than a type name.
        /// </summary>
        private struct TreeViewImageKeys
        {
            internal static readonly string InternalBehaviourEntity = typeof(InternalBehaviourEntity).ToString();
            internal static readonly string PortElement = typeof(Port.PortElement).ToString();
            internal static readonly string Runnable = typeof(Runnable).ToString();
            internal static readonly string SenderReceiverInterfacePart = typeof(SenderReceiverInterfacePart).ToString();
            internal static readonly string DataElement = typeof(DataElement).ToString();
            internal static readonly string EventMessage = typeof(EventMessage).ToString();
            internal static readonly string ClientServerInterfacePart = typeof(ClientServerInterfacePart).ToString();
            internal static readonly string Operation = typeof(Operation).ToString();
            internal static readonly string ModeSwitchInterfacePart = typeof(ModeSwitchInterfacePart).ToString();
            internal static readonly string ModeDeclarationGroupPart = typeof(ModeDeclarationGroupPart).ToString();
            internal static readonly string ModeDeclaration = typeof(ModeDeclaration).ToString();
            internal static readonly string ElementNotAvailable = "ElementNotAvailable";
        }
        #endregion helpers  .............................................................
    }
}
