/*
 * Shows a checkable tree from which the user picks the port data elements, event messages and
 * inter-runnable variables that a runnable accesses. The constructor builds the tree only when a
 * dialog manager is given and the runnable's owner is an internal behaviour entity; otherwise the
 * tree stays empty. InitTreeView adds one root for the ports of the owning software component and
 * a second root for the inter-runnable variables. Each leaf starts checked when the runnable
 * already has an access detail that points at its element. SelectedEntityObjects later walks the
 * whole tree and returns the Tag of every checked node that carries one.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using DataInterfaceElementValue = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.ComponentModel;
#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class DataAccessValueSelectionDialog : SelectionDialog
    {
        /// <summary>
        /// Runnable whose existing access details preset the checkboxes. InitTreeView reads its
        /// Owner as the internal behaviour entity and its Owner.Owner as the software component.
        /// </summary>
        protected RunnableValue runnable;
        public IDialogManager dialogManager;
        private IContainer components;

        public DataAccessValueSelectionDialog(RunnableValue parentEntity, IDialogManager dialogManager)
        {
            this.InitializeComponent();
            this.Text = Properties.EntitiesSoftwareSystemsPresentationResources.DataElementSelectDialogCaption;
            // When any check fails, the empty branch leaves runnable null, builds no nodes and
            // attaches no BeforeCheck handler, so SelectedEntityObjects returns an empty list.
            if (((parentEntity == null) || (dialogManager == null)) || !(((BaseElement) parentEntity).Owner is InternalBehaviourEntityValue))
            {
            }
            else
            {
                this.dialogManager = dialogManager;
                this.runnable = parentEntity;
                this.InitTreeView();
                this.BeforeCheck += new TreeViewCancelEventHandler(this.OnTreeViewBeforeCheck);
            }
        }

        /// <summary>
        /// Adds one port node to root, with an interface node beneath it and one leaf per data
        /// element and event message.
        /// </summary>
        public void AddSenderReceiverInterfaces(TreeNode root, PortValue port)
        {
            SenderReceiverInterfaceValue baseInterface = port.InterfaceValue as SenderReceiverInterfaceValue;

            // Ports whose interface is not sender-receiver, or whose interface has neither data
            // elements nor event messages, are skipped so that no empty port branches appear.
            if (baseInterface == null || (baseInterface.DataElementValues.Count == 0 && baseInterface.EventMessageValues.Count == 0))
            {
                 return;
            }

            TreeNode portNode = CreateTreeNodeForEntitiy(port);
            TreeNode interfaceNode = CreateTreeNodeForEntitiy(baseInterface);

            AddNodesForList(interfaceNode, baseInterface.DataElementValues);
            AddNodesForList(interfaceNode, baseInterface.EventMessageValues);

            portNode.Nodes.Add(interfaceNode);
            root.Nodes.Add(portNode);
        }

        /// <summary>
        /// The overloads differ only in the element type, because the two interface lists are typed
        /// separately.
        /// </summary>
        private void AddNodesForList(TreeNode interfaceNode, IEnumerable<EventMessageValue> iEntityList)
        {
            foreach (EventMessageValue value in iEntityList)
            {
                TreeNode node = CreateTreeNodeForEntitiy(value);
                interfaceNode.Nodes.Add(node);
                // The leaf is pre-checked when the runnable already holds a data access detail for
                // this element.
                node.Checked = this.ContainsAccessForIntelfaceElement(value);
            }
        }

        private void AddNodesForList(TreeNode interfaceNode, IEnumerable<DataElementValue> iEntityList)
        {
            foreach (DataElementValue value in iEntityList)
            {
                TreeNode node = CreateTreeNodeForEntitiy(value);
                interfaceNode.Nodes.Add(node);
                node.Checked = this.ContainsAccessForIntelfaceElement(value);
            }
        }

        internal TreeNode CreateTreeNodeForEntitiy(NamedEntity entity)
        {
            ThreeStateTreeNode node = new ThreeStateTreeNode(entity.Name);
            // AddStrip appends the entity's image strip on every call, even when the image
            // repeats, and returns the index of the first image it added. The image list therefore
            // grows with each node.
            int index = TreeView.ImageList.Images.AddStrip(entity.ActualImage);
            node.ImageIndex = index;
            node.SelectedImageIndex = index;
            node.Tag = entity;
            return node;
        }

        /// <summary>
        /// Recurses depth-first and adds children before their parent. Roots have a null Tag and
        /// are never returned, but checked port and interface nodes are returned together with the
        /// leaves. Every Tag is cast to BaseElement.
        /// </summary>
        internal static void GatherCheckedElements(List<BaseElement> result, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                GatherCheckedElements(result, node.Nodes);

                if (node.Checked && node.Tag != null)
                {
                    result.Add((BaseElement) node.Tag);
                }
            }
        }

        /// <summary>
        /// Scans the runnable's DataAccess details in order and returns true at the first one whose
        /// associated interface element equals the given element according to ==.
        /// </summary>
        private bool ContainsAccessForIntelfaceElement(DataInterfaceElementValue element)
        {
            foreach (DataAccessDetailValue value in this.runnable.DataAccess)
            {
                if (value.AssociatedInterfaceElement == element)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works the same way as ContainsAccessForIntelfaceElement, but over the details of the
        /// inter-runnable variables that the runnable uses.
        /// </summary>
        private bool ContainsAccessForIrv(InterRunnableVariableValue element)
        {
            foreach (UsedInterRunnableVariableDetailValue value in this.runnable.UsedInterRunnableVariablesDetail)
            {
                if (value.AssociatedVariable == element)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int moduleID = 0x65;
            int centralTopicID = 730;
            int panelID = 0x215;
            // When no help context is created, clicking the button does nothing.
            IHelpContext context = HelpManager.CreateHelpContext(moduleID, centralTopicID, panelID);
            if (context != null)
            {
                context.Show();
            }
        }

        private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node != null)
            {
                // Stops a top-level node that has no children from being checked. This covers the
                // ports root or the variable root when either is empty.
                if ((e.Node.Level == 0) && (e.Node.GetNodeCount(false) == 0))
                {
                    e.Cancel = true;
                }
            }
        }

        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x156, 416);
            base.Name = "DataAccessSelectionDialog";
            base.ShowCheckBoxes = true;
            this.panelMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        protected void InitTreeView()
        {
            ThreeStateTreeNode root = new ThreeStateTreeNode();
            int index = 0;
            root.Text = Properties.EntitiesSoftwareSystemsPresentationResources.PortElementsNodeLabel;
            root.Tag = null;
            // The ports root always shows the default image of a data element, whatever its
            // children contain.
            root.ImageIndex = base.ImageList.Images.AddStrip(BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement>());
            root.SelectedImageIndex = root.ImageIndex;
            // The cast throws when the internal behaviour's owner is not a SoftwareComponentValue.
            SoftwareComponentValue owner = (SoftwareComponentValue) this.runnable.Owner.Owner;
            foreach (PortValue value2 in owner.PortValues)
            {
                AddSenderReceiverInterfaces(root, value2);
            }
            base.Nodes.Add(root);
            root.ExpandAll();
            // An empty ports root gets a tooltip explaining why it cannot be checked.
            if (root.GetNodeCount(false) == 0)
            {
                root.ToolTipText = Properties.EntitiesSoftwareSystemsPresentationResources.PortElementNoChildNodesToolTip;
            }
            {
                ThreeStateTreeNode node2 = new ThreeStateTreeNode();
                node2.ImageIndex = base.ImageList.Images.AddStrip(BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable>());
                node2.SelectedImageIndex = node2.ImageIndex;
                // The flag makes sure the image of the first non-null variable is added only once.
                // That image is then shared by the variable root and by every variable leaf.
                // Without variables, the root keeps the default inter-runnable variable image.
                bool condition = true;
                node2.Text = Properties.EntitiesSoftwareSystemsPresentationResources.IrvNodeLabel;
                node2.Tag = null;
                InternalBehaviourEntityValue value3 = (InternalBehaviourEntityValue) this.runnable.Owner;
                foreach (InterRunnableVariableValue value4 in value3.InterRunnableVariables)
                {
                    if (value4 != null)
                    {
                        if (condition)
                        {
                            index = base.ImageList.Images.AddStrip(value4.ActualImage);
                            condition = false;
                            node2.ImageIndex = index;
                            node2.SelectedImageIndex = index;
                        }
                        ThreeStateTreeNode node3 = new ThreeStateTreeNode();
                        node3.Text = value4.Name;
                        node3.Tag = value4;
                        node3.ImageIndex = index;
                        node3.SelectedImageIndex = index;
                        // Pre-checked when a used inter-runnable variable detail of the runnable
                        // refers to this variable.
                        node3.Checked = this.ContainsAccessForIrv(value4);
                        node2.Nodes.Add(node3);
                    }
                }
                base.Nodes.Add(node2);
                node2.ExpandAll();
                // As with the ports root, an empty variable root gets an explanatory tooltip.
                if (node2.GetNodeCount(false) == 0)
                {
                    node2.ToolTipText = Properties.EntitiesSoftwareSystemsPresentationResources.IrvNoChildNodesToolTip;
                }
            }
        }

        /// <summary>
        /// Builds a new list on every read from the current check states, so it reflects any
        /// changes the user made after the tree was built.
        /// </summary>
        public List<BaseElement> SelectedEntityObjects
        {
            get
            {
                List<BaseElement> result = new List<BaseElement>();
                GatherCheckedElements(result, this.Nodes);
                return result;
            }
        }
    }
}
