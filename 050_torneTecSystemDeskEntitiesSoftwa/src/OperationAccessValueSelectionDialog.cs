/*
 * Builds a checkable tree of the operations a runnable can call, and reports which ones the user
 * checked. The constructor takes the runnable's owning internal behaviour and calls InitTreeView.
 * That method walks the ports of the software component owning that behaviour and keeps only ports
 * whose interface is a client-server interface in Required mode. Each operation becomes a leaf
 * holding a GenericDataAccessContainer, and the leaf starts checked when the runnable already has
 * an access to that operation. SelectedEntityObjects collects the checked containers each time it
 * is read.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    

    /// <summary>
    /// This class offers a dialog where the user can select which operations are accessed by the current runnable.
    /// </summary>
    public class OperationAccessValueSelectionDialog : SelectionDialog 
    {
        /// <summary>
        /// Used by the properties command to open an element's own edit dialog; left unset when the
        /// constructor's checks fail.
        /// </summary>
        public IDialogManager dialogManager;
        protected InternalBehaviourEntityValue editableIB;
        protected RunnableValue runnable;

        private ThreeStateTreeNode operationsRootNode;

        private System.ComponentModel.IContainer components;

        public OperationAccessValueSelectionDialog(RunnableValue runnable, IDialogManager dialogManager)
        {
            InitializeComponent();
            
            this.Text = EntitiesSoftwareSystemsPresentationResources.OperationSelectDialogCaption;

            // If any check fails, the fields stay null and no tree is built, so the dialog opens
            // with an empty tree.
            if (runnable == null || dialogManager == null || !(runnable.Owner is InternalBehaviourEntityValue))
            {
                // Quick fix for not handled exceptions
                return;
            }

            this.dialogManager = dialogManager;
            this.runnable = runnable;
            editableIB = runnable.Owner as InternalBehaviourEntityValue;

            InitTreeView();

            // Attached after the tree is built; the handler only blocks checking a root that has
            // no children.
            this.BeforeCheck += OnTreeViewBeforeCheck;
        }

        /// <summary>
        /// Asks HelpManager for a help context from three fixed numbers and shows it only when one
        /// is returned.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int topicType = 101;
            int helpContext = 730;
            int topicId = 536;

            IHelpContext context = HelpManager.CreateHelpContext(topicType, helpContext, topicId);
            if (context != null)
            {
                context.Show();
            }
        }

        /// <summary>
        /// Opens the properties dialog for the element behind the selected operation leaf; nodes
        /// without a container (root, port and interface nodes) are ignored.
        /// </summary>
        public override void OnContextMenuPropertiesClicked()
        {
            if (SelectedNode != null)
            {
                GenericDataAccessContainer selectedNodeElement = SelectedNode.Tag as GenericDataAccessContainer;
                if (selectedNodeElement != null)
                {
                    dialogManager.ShowDialog(selectedNodeElement.Element);
                    
                    // Re-reads the name after the dialog closes because the element may have been
                    // renamed there; the cast assumes the element implements INamedEntity.
                    SelectedNode.Text = ((INamedEntity)selectedNodeElement.Element).Name;
                }
            }
        }

        private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // A top-level node with no children is the operations root when no port qualified, so
            // checking it is refused. For example, a component whose ports have only provided
            // interfaces gives an empty, uncheckable root.
            if (e.Node.Level == 0 && e.Node.GetNodeCount(false) == 0)
            {
                e.Cancel = true;
            }
        }

        public List<GenericDataAccessContainer> SelectedEntityObjects
        {
            get
            {
                List<GenericDataAccessContainer> selectedData = new List<GenericDataAccessContainer>();
                // Builds a new list on every read, so callers get a snapshot of the current
                // checks.
                CalibrationAccessValueSelectionDialog.GatherCheckedElements(selectedData, Nodes);
                return selectedData;
            }
        }

        protected void InitTreeView()
        {
            // Both fields are set only when the constructor's checks passed.
            if (editableIB != null && runnable != null)
            {
                operationsRootNode = new ThreeStateTreeNode();
                operationsRootNode.Text = EntitiesSoftwareSystemsPresentationResources.OperationNodeLabel;
                // AddStrip appends the image to the shared image list and returns its index, which
                // is used for both the normal and the selected image.
                operationsRootNode.ImageIndex = ImageList.Images.AddStrip(BaseElement.DefaultImageOfElement<Operation>());
                operationsRootNode.SelectedImageIndex = operationsRootNode.ImageIndex;

                // The cast assumes the internal behaviour's owner is a software component value.
                foreach (PortValue portValue in ((SoftwareComponentValue)editableIB.Owner).PortValues)
                {
                    ClientServerInterfaceValue csInterfaceValue = portValue.InterfaceValue as ClientServerInterfaceValue;
                    int index;
                
                    ThreeStateTreeNode portNode = new ThreeStateTreeNode();
                    index = ImageList.Images.AddStrip(portValue.ActualImage);
                    portNode.Text = portValue.Name;
                    portNode.ImageIndex = index;
                    portNode.SelectedImageIndex = index;

                    // A port node is created for every port but is added to the tree only inside
                    // this branch, so ports without a required client-server interface do not
                    // appear.
                    if (csInterfaceValue != null && csInterfaceValue.InterfaceMode == InterfaceClass.Required)
                    {
                        ThreeStateTreeNode interfaceNode = new ThreeStateTreeNode();
                        index = ImageList.Images.AddStrip(csInterfaceValue.ActualImage);
                        interfaceNode.Text = csInterfaceValue.Name;
                        interfaceNode.ImageIndex = index;
                        interfaceNode.SelectedImageIndex = index;

                        foreach (OperationValue operation in csInterfaceValue.OperationValues)
                        {
                            ThreeStateTreeNode eventNode = new ThreeStateTreeNode();
                            index = ImageList.Images.AddStrip(operation.ActualImage);
                            GenericDataAccessContainer container = new GenericDataAccessContainer(operation, null);
                            // Stores the existing access detail, or null, so the caller can tell
                            // new selections from kept ones; the checkbox mirrors whether an
                            // access exists.
                            container.RepresentedAccess = FindAccess(runnable.OperationAccess, operation);
                            eventNode.Checked = (container.RepresentedAccess != null);
                            eventNode.Tag = container;
                            eventNode.Text = operation.Name;
                            eventNode.ImageIndex = index;
                            eventNode.SelectedImageIndex = index;
                            interfaceNode.Nodes.Add(eventNode);
                        }

                        portNode.Nodes.Add(interfaceNode);
                        operationsRootNode.Nodes.Add(portNode);
                    }
                }

                Nodes.Add(operationsRootNode);
                operationsRootNode.ExpandAll();
                // The tooltip explains the empty root, which the BeforeCheck handler also keeps
                // from being checked.
                if (operationsRootNode.GetNodeCount(false) == 0)
                {
                    operationsRootNode.ToolTipText = EntitiesSoftwareSystemsPresentationResources.OperationsNoChildNodesToolTip;
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first access whose associated operation equals the given
        /// one by ==, or null if none matches or the list is empty.
        /// </summary>
        private BaseElement FindAccess(IEntityList<OperationAccessDetailValue> iEntityList, OperationValue portOperation)
        {
            foreach (OperationAccessDetailValue access in iEntityList)
            {
                if (access.AssociatedOperation == portOperation)
                  return access;
            }
            
            return null;
        }

        /*--------------------------------------------------------------------
         * 
         * defaults for VC#
         * 
         --------------------------------------------------------------------*/
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit dispose, then the base
            // dialog releases its own resources.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Sets the size and name and turns on checkboxes; the caption is set afterwards in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // OperationAccessSelectionDialog 
            // 
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "OperationAccessSelectionDialog";
            this.ShowCheckBoxes = true;
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
