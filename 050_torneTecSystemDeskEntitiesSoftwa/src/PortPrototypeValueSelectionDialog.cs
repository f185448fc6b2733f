/*
 * Builds a port selection tree at the value level and closes on a double-clicked interface value.
 * The ports are the port values of the AtomicSoftwareComponentValue that owns the internal
 * behaviour value above the given assignment. The constructor sets the required flag before
 * InitTreeView, which reads it, and preselects only after the tree exists. Each shown port value
 * gets a node tagged with the port and one child tagged with its interface value, both built by
 * CreateTreeNodeForEntitiy.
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
    public class PortPrototypeValueSelectionDialog : SelectionDialog
    {
        private bool isRequired;
        private IContainer components = null;


        public PortPrototypeValueSelectionDialog(RoleBasedPortAssignmentValue parentEntity, bool isRequired, object selectedObject)
        {
            InitializeComponent();
            this.isRequired = isRequired;
            InitTreeView(parentEntity);

            DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);
            SelectedNode = SetSelectedNode(selectedObject);
        }

        #region Overrides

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

        private void InitTreeView(RoleBasedPortAssignmentValue roleBasedPortAssignmentEntity)
        {

            if (roleBasedPortAssignmentEntity != null && roleBasedPortAssignmentEntity.Owner != null && roleBasedPortAssignmentEntity.Owner.Owner != null)
            {
                // Needs the owner's owner to be an InternalBehaviourEntityValue with an Owner.
                // That Owner must be an AtomicSoftwareComponentValue, since the direct cast below
                // throws otherwise.
                if (roleBasedPortAssignmentEntity.Owner.Owner is InternalBehaviourEntityValue internalBehaviourEntityValue && internalBehaviourEntityValue.Owner != null)
                {
                    // The owner's image is appended before any port image, so when the list starts
                    // empty it sits at index 0, the index the root uses below.
                    ImageList.Images.AddStrip(internalBehaviourEntityValue.Owner.ActualImage);

                    TreeNode portRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.AssemblyPortsRootNode);
                    AddPorts(portRootNode, ((AtomicSoftwareComponentValue)internalBehaviourEntityValue.Owner).PortValues);
                    // With no port added, the root stays empty and the ImageList is set to null.
                    if (portRootNode.Nodes.Count > 0)
                    {
                        portRootNode.ImageIndex = 0;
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
        /// Adds a port only when its interface value is a client-server or sender-receiver one
        /// whose mode agrees with isRequired. Example: with isRequired false, a Provided interface
        /// gives Required == false, which equals the flag, so the port is shown. With isRequired
        /// true, only Required interfaces pass.
        /// </summary>
        private void AddPorts(TreeNode root, System.Collections.Generic.IEnumerable<PortValue> assemblyPorts)
        {
            foreach (PortValue port in assemblyPorts)
            {
                if (port.InterfaceValue != null)
                {
                    if (port.InterfaceValue is ClientServerInterfaceValue || port.InterfaceValue is SenderReceiverInterfaceValue)
                    {
                        if (isRequired == (port.InterfaceValue.InterfaceMode == InterfaceClass.Required))
                        {
                            TreeNode portStartNode = CreateTreeNodeForEntitiy(port);
                            portStartNode.Nodes.Add(CreateTreeNodeForEntitiy(port.InterfaceValue));
                            root.Nodes.Add(portStartNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call appends the entity's image to the ImageList, so every node gets its own index
        /// even when images repeat.
        /// </summary>
        private TreeNode CreateTreeNodeForEntitiy(NamedEntity entity)
        {
            TreeNode treeNode = new TreeNode();
            treeNode.Text = entity.Name;
            treeNode.Tag = entity;
            treeNode.ImageIndex = ImageList.Images.AddStrip(entity.ActualImage);
            treeNode.SelectedImageIndex = treeNode.ImageIndex;
            return treeNode;
        }

        private void OnSelectedElementDoubleClick()
        {
            // Only level-2 nodes, the interface values, confirm the dialog; port nodes are at
            // level 1 even though they carry a Tag.
            if (SelectedNode != null && SelectedNode.Level == 2)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Compares by reference against the Tags of interface nodes only, not port nodes, under
        /// the first top-level node. Null input or no match gives no preselection.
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

        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.ClientSize = new Size(342, 416);
            this.MultipleSelect = true;
            this.Name = "PortPrototypeValueSelectionDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Port Selection";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
