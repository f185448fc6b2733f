/*
 * Builds a selection tree for a role-based port assignment and lets the user pick an interface
 * part. The ports come from the atomic component type that owns the internal behaviour two owners
 * above the assignment. The constructor runs in a fixed order: it sets the required/provided flag,
 * fills the tree, wires double-click, then preselects a node. That order matters because tree
 * building reads the flag and preselection reads the finished tree. AddPorts calls one pair of
 * helpers per port, chosen by the flag; each helper returns a temporary holder node or null, and a
 * port is kept only if a helper returned something. The tree has three levels: a resource-named
 * root, port nodes, and interface nodes tagged with their interface part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System.Resources;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class PortPrototypeSelectionDialog : SelectionDialog
    {
        /// <summary>
        /// Chooses which interface parts are offered: true keeps Required receiver and client
        /// parts, false keeps Provided sender and server parts. AddPorts reads it, so it must be
        /// set before InitTreeView runs.
        /// </summary>
        private bool isRequired;
        private IContainer components = null;


        public PortPrototypeSelectionDialog(RoleBasedPortAssignment parentEntity, bool isRequired, object selectedObject)
        {
            InitializeComponent();
            this.isRequired = isRequired;
            InitTreeView(parentEntity);

            // Double-clicking confirms only when an interface node is selected; see
            // OnSelectedElementDoubleClick.
            DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);
            // Runs after InitTreeView because it searches the finished tree; a null selectedObject
            // leaves nothing preselected.
            SelectedNode = SetSelectedNode(selectedObject);
        }

        #region Overrides

        /// <summary>
        /// Opens the help context built from the fixed topic, context and map ids; nothing is shown
        /// when HelpManager returns no context.
        /// </summary>
        public override void OnButtonHelpClicked(Object sender, EventArgs e)
        {
            int topicId = 101;
            int contextId = 730;
            int mapId = 626;
            IHelpContext helpContext = HelpManager.CreateHelpContext(topicId, contextId, mapId);
            if (helpContext != null)
                helpContext.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// Adds the tree only when the assignment has an owner whose owner is an
        /// InternalBehaviourEntity; otherwise Nodes stays empty. The component type is that
        /// entity's Owner, reached with an as cast to AtomicSoftwareComponentType.
        /// </summary>
        private void InitTreeView(RoleBasedPortAssignment roleBasedPortAssignmentEntity)
        {

            if (roleBasedPortAssignmentEntity != null && roleBasedPortAssignmentEntity.Owner != null && roleBasedPortAssignmentEntity.Owner.Owner != null)
            {
                if (roleBasedPortAssignmentEntity.Owner.Owner is InternalBehaviourEntity internalBehaviourEntity)
                {
                    TreeNode portRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.AssemblyPortsRootNode);
                    TreeNode ports = AddPorts((internalBehaviourEntity.Owner as AtomicSoftwareComponentType).Ports);

                    // AddPorts returns null when no port qualifies. The root is then still added,
                    // but with no children, and the ImageList is set to null instead of the root
                    // getting image index 0.
                    if (ports != null)
                    {
                        portRootNode.ImageIndex = 0;
                        // The port nodes are taken from the holder node AddPorts built and are
                        // added under the root.
                        foreach (TreeNode node in ports.Nodes)
                        {

                            portRootNode.Nodes.Add(node);
                        }
                    }
                    else
                    {
                        ImageList = null;
                    }
                    Nodes.Add(portRootNode);
                    portRootNode.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Returns a parentless holder whose children are the qualifying port nodes, or null when
        /// none qualify; the caller uses only the holder's children. Example: with isRequired true,
        /// take a port whose part is a ClientServerInterfacePart in Required mode. The
        /// SenderReceiverInterfacePart cast gives null, so AddReceiverInterfaces returns null,
        /// while AddClientInterfaces returns one node, and the port is kept with that single child.
        /// </summary>
        private TreeNode AddPorts(IEntityList<PortElement> assemblyPorts)
        {
            TreeNode parentNode = new TreeNode();
            foreach (PortElement port in assemblyPorts)
            {
                TreeNode portNode = new TreeNode();
                // Ports without an image use index 0; otherwise AddStrip appends the image and
                // returns the index of its first tile.
                int portImageIndex = 0;
                if (port.ActualImage != null)
                    portImageIndex = ImageList.Images.AddStrip(port.ActualImage);
                TreeNode srInterfaceParentnode = null;
                TreeNode clientInterfaceParentnode = null;
                if (isRequired)
                {
                    srInterfaceParentnode = AddReceiverInterfaces(port.InterfacePart as SenderReceiverInterfacePart);
                    clientInterfaceParentnode = AddClientInterfaces(port.InterfacePart as ClientServerInterfacePart);
                }
                else
                {
                    srInterfaceParentnode = AddSenderInterfaces(port.InterfacePart as SenderReceiverInterfacePart);
                    clientInterfaceParentnode = AddServerInterfaces(port.InterfacePart as ClientServerInterfacePart);
                }

                // A port with no matching interface node is dropped, so every port node in the
                // tree has at least one child. Port nodes carry no Tag.
                if (srInterfaceParentnode != null || clientInterfaceParentnode != null)
                {
                    portNode.Text = port.Name;
                    portNode.ImageIndex = portImageIndex;
                    portNode.SelectedImageIndex = portImageIndex;
                    if (srInterfaceParentnode != null)
                    {
                        foreach (TreeNode node in srInterfaceParentnode.Nodes)
                        {
                            portNode.Nodes.Add(node);
                        }
                    }
                    if (clientInterfaceParentnode != null)
                    {
                        foreach (TreeNode node in clientInterfaceParentnode.Nodes)
                        {
                            portNode.Nodes.Add(node);
                        }
                    }
                    parentNode.Nodes.Add(portNode);
                }
            }

            if (parentNode.Nodes.Count > 0)
            {
                return parentNode;
            }
            return null;
        }

        /// <summary>
        /// Returns a holder with one node named after and tagged with the part, or null when the
        /// part is null or its mode is not Required. The part is null whenever the caller's as cast
        /// failed. Its image is appended to the ImageList only after that check.
        /// </summary>
        private TreeNode AddReceiverInterfaces(SenderReceiverInterfacePart srInterface)
        {
            if (srInterface == null || srInterface.InterfaceMode != InterfaceClass.Required)
            {
                return null;
            }

            TreeNode parentNode = new TreeNode();
            int interfaceImageIndex = ImageList.Images.AddStrip(srInterface.ActualImage);
            TreeNode srInterfaceNode = new TreeNode();
            if (srInterfaceNode != null)
            {
                srInterfaceNode.Text = srInterface.Name;
                srInterfaceNode.Tag = srInterface;
                srInterfaceNode.ImageIndex = interfaceImageIndex;
                srInterfaceNode.SelectedImageIndex = interfaceImageIndex;
                parentNode.Nodes.Add(srInterfaceNode);
            }

            if (parentNode.Nodes.Count > 0)
            {
                return parentNode;
            }
            return null;
        }

        /// <summary>
        /// Same shape as AddReceiverInterfaces, but keeps the part only when its mode is Provided;
        /// used when isRequired is false.
        /// </summary>
        private TreeNode AddSenderInterfaces(SenderReceiverInterfacePart senderInterfaceList)
        {
            if (senderInterfaceList == null || senderInterfaceList.InterfaceMode != InterfaceClass.Provided)
            {
                return null;
            }
            TreeNode parentNode = new TreeNode();
            int interfaceImageIndex = ImageList.Images.AddStrip(senderInterfaceList.ActualImage);
            TreeNode srInterfaceNode = new TreeNode();
            if (srInterfaceNode != null)
            {
                srInterfaceNode.Text = senderInterfaceList.Name;
                srInterfaceNode.Tag = senderInterfaceList;
                srInterfaceNode.ImageIndex = interfaceImageIndex;
                srInterfaceNode.SelectedImageIndex = interfaceImageIndex;
                parentNode.Nodes.Add(srInterfaceNode);
            }

            if (parentNode.Nodes.Count > 0)
            {
                return parentNode;
            }
            return null;
        }

        /// <summary>
        /// Client-server counterpart of AddSenderInterfaces: keeps the part only in Provided mode.
        /// </summary>
        private TreeNode AddServerInterfaces(ClientServerInterfacePart serverInterfaceList)
        {
            if (serverInterfaceList == null || serverInterfaceList.InterfaceMode != InterfaceClass.Provided)
            {
                return null;
            }
            TreeNode parentNode = new TreeNode();

            int interfaceImageIndex = ImageList.Images.AddStrip(serverInterfaceList.ActualImage);
            TreeNode srInterfaceNode = new TreeNode();
            if (srInterfaceNode != null)
            {
                srInterfaceNode.Text = serverInterfaceList.Name;
                srInterfaceNode.Tag = serverInterfaceList;
                srInterfaceNode.ImageIndex = interfaceImageIndex;
                srInterfaceNode.SelectedImageIndex = interfaceImageIndex;
                parentNode.Nodes.Add(srInterfaceNode);
            }

            if (parentNode.Nodes.Count > 0)
            {
                return parentNode;
            }
            return null;
        }

        /// <summary>
        /// Client-server counterpart of AddReceiverInterfaces: keeps the part only in Required
        /// mode.
        /// </summary>
        private TreeNode AddClientInterfaces(ClientServerInterfacePart clientInterface)
        {
            if (clientInterface == null || clientInterface.InterfaceMode != InterfaceClass.Required)
            {
                return null;
            }
            TreeNode parentNode = new TreeNode();

            int interfaceImageIndex = ImageList.Images.AddStrip(clientInterface.ActualImage);
            TreeNode srInterfaceNode = new TreeNode();
            if (srInterfaceNode != null)
            {
                srInterfaceNode.Text = clientInterface.Name;
                srInterfaceNode.Tag = clientInterface;
                srInterfaceNode.ImageIndex = interfaceImageIndex;
                srInterfaceNode.SelectedImageIndex = interfaceImageIndex;
                parentNode.Nodes.Add(srInterfaceNode);
            }

            if (parentNode.Nodes.Count > 0)
            {
                return parentNode;
            }
            return null;
        }

        /// <summary>
        /// Level 2 holds the interface nodes, with the root at 0 and ports at 1. Double-clicking a
        /// port or the root therefore does nothing, while double-clicking an interface closes the
        /// dialog with OK.
        /// </summary>
        private void OnSelectedElementDoubleClick()
        {
            if (SelectedNode != null && SelectedNode.Level == 2)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Looks for an interface node whose Tag is the same reference as selectedObject. It walks
        /// the port nodes under the first top-level node, which InitTreeView adds, and returns null
        /// when nothing matches.
        /// </summary>
        private TreeNode SetSelectedNode(object selectedObject)
        {
            if (selectedObject == null)
            {
                return null;
            }

            foreach (TreeNode startNode in Nodes[0].Nodes)
            {
                foreach (TreeNode portNode in startNode.Nodes)
                {
                    if (portNode.Tag == selectedObject)
                    {
                        return portNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the size, the title, centering on the parent and the base dialog's MultipleSelect
        /// flag, between suspended and resumed layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.ClientSize = new Size(342, 416);
            this.MultipleSelect = true;
            this.Name = "PortPrototypeSelectionDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Port Selection";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
