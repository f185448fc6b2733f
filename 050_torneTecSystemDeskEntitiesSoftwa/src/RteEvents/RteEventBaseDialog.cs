/*
 * Abstract base for RTE event property dialogs that adds a "Mode Disabling Dependencies" tab with
 * a checkbox tree. A subclass sets entityCopy, then calls LoadModeDisablingTree to build the tree
 * from the event's owner. It next calls CheckNodesAfterLoad to tick modes that are already
 * disabled. Ticking or clearing a mode node adds or deletes a disabled-mode entry on entityCopy
 * and enables Apply. Subclasses must supply the selection-tree handler.
 */
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents
{
    public abstract partial class RteEventBaseDialog : GeneralTabDialog, IPropertiesDialog
    {
        #region constructor

        /// <summary>
        /// Constructor cares for the common modeset tree part of each RTE event dialog. 
        /// </summary>
        public RteEventBaseDialog()
        {
            // IsValid simply returns this flag, which starts true.
            this.isValid = true;
            this.InitializeComponent();
            this.CausesValidation = false;

            // Handlers are attached after InitializeComponent, which creates both trees.
            treeViewModeDisabling.AfterCheck += TreeViewModeDisablingAfterCheck;
            treeViewSelection.AfterSelect += OnTreeViewSelectionNodeClicked;
        }
        #endregion
        protected bool isValid;
        /// <summary>
        /// A mode node's Tag holds its ModeDeclaration while unticked and its DependentOnModeIRef
        /// while ticked. Ticking creates the reference and stores it in the Tag. Clearing puts the
        /// declaration back in the Tag, reading it before Delete, then deletes the reference. Any
        /// other case changes nothing in the model but still enables Apply.
        /// </summary>
        private void TreeViewModeDisablingAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag is InterfaceElements.ModeDeclaration && e.Node.Checked)
            {
                Port.PortElement port;
                InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart;
                GetPortAndModeDeclarationGroupForMode(e.Node, out port, out modeDeclarationGroupPart);
                e.Node.Tag = entityCopy.AddNewDisabledMode(port, modeDeclarationGroupPart, (InterfaceElements.ModeDeclaration)e.Node.Tag);
            }
            else if (e.Node.Tag is DependentOnModeIRef && !e.Node.Checked)
            {
                DependentOnModeIRef dependentOnModeRef = (DependentOnModeIRef)e.Node.Tag;
                e.Node.Tag = dependentOnModeRef.ModeDeclaration;
                dependentOnModeRef.Delete();
            }

            ActivateApply(treeViewModeDisabling, null);
        }
        /// <summary>
        /// Assumes fixed tree depth: the mode node's parent is tagged with the group part, and its
        /// great-grandparent is tagged with the port. Any other shape makes the casts throw.
        /// </summary>
        private static void GetPortAndModeDeclarationGroupForMode(TreeNode treeNode,
            out Port.PortElement port, out InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart)
        {
            modeDeclarationGroupPart = (InterfaceElements.ModeDeclarationGroupPart)treeNode.Parent.Tag;
            port = (Port.PortElement)treeNode.Parent.Parent.Parent.Tag;
        }
        #region IPropertiesDialog implementation
        public override bool IsValid
        {
            get { return isValid; }
        }
        protected void LoadModeDisablingTree(Entities.SoftwareSystems.InternalBehaviour.RteEvent rteEvent)
        {
            // If the owner is not an InternalBehaviourEntity, the "as" cast passes null.
            CommonEventTreeOperations.InitTree(treeViewModeDisabling, ((BaseElement)rteEvent).Owner as InternalBehaviourEntity,
                null, null, null);
        }

        protected void CheckNodesAfterLoad()
        {
            foreach (DependentOnModeIRef dependentOnModeIRef in entityCopy.DisabledModes.AliveTargets)
            {
                FindAndCheckNode(dependentOnModeIRef);
            }

            // FindAndCheckNode only adds to the list the getter returns. Here a cloned copy is
            // assigned back through the setter.
            treeViewModeDisabling.CheckedNodes = (System.Collections.ArrayList)treeViewModeDisabling.CheckedNodes.Clone();
            // Guards against an empty tree before expanding the first root.
            if (treeViewModeDisabling.Nodes.Count > 0)
                treeViewModeDisabling.Nodes[0].ExpandAll();
        }

        /// <summary>
        /// Walks port nodes that have exactly one child, then the group nodes beneath it, then the
        /// mode nodes, comparing Tags by reference. The first match is ticked and its Tag replaced
        /// with the reference, so a later untick deletes it. If nothing matches, the method does
        /// nothing.
        /// </summary>
        private void FindAndCheckNode(DependentOnModeIRef dependentOnModeIRef)
        {
            foreach (TreeNode node in treeViewModeDisabling.Nodes)
            {
                if (node.Tag == dependentOnModeIRef.Port && node.Nodes.Count == 1)
                {
                    foreach (TreeNode node1 in node.Nodes[0].Nodes)
                    {
                        if (node1.Tag == dependentOnModeIRef.ModeDeclarationGroupPart)
                        {
                            foreach (TreeNode modeNode in node1.Nodes)
                            {
                                if (modeNode.Tag == dependentOnModeIRef.ModeDeclaration)
                                {
                                    treeViewModeDisabling.CheckedNodes.Add(modeNode);
                                    modeNode.Tag = dependentOnModeIRef;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        public IDialogManager DialogManager { get; set; }
        public IValidationManager ValidationManager { get; set; }

		#endregion //IPropertiesDialog
        #region abstract methods
        /// <summary>
        /// Attached to treeViewSelection.AfterSelect in the constructor.
        /// </summary>
        protected abstract void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e);
        #endregion
    }
}
