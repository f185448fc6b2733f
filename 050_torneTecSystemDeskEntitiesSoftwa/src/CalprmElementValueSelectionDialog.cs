/*
 * Shows calibration parameter values in a selection tree with two top-level groups: one built from
 * the shared list and one from the per-instance list. Double-clicking an element closes the dialog
 * with OK. Every constructor runs the designer setup first and then InitDialog, which sets the
 * caption, fills the tree through InitView and TreeViewBuilder, and hooks the double-click
 * handler. An optional port element list, stored before the tree is built, greys out matching
 * elements and clears their Tag. An optional selected object is looked up among the built nodes
 * afterwards to preselect it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CalprmElementValueSelectionDialog : SelectionDialog
    {
        /// <summary>
        /// Elements already used by ports. Null means no node is greyed out. It is read only while
        /// the tree is built, so it has to be set before InitDialog runs.
        /// </summary>
        private ArrayList portElementList = null;
        private IContainer components;

        public CalprmElementValueSelectionDialog(IList<IBCalibrationParameterValue> sharedElements, IList<IBCalibrationParameterValue> perInstanceElements)
        {
            InitializeComponent();
            InitDialog(sharedElements, perInstanceElements);
        }

        public CalprmElementValueSelectionDialog(IList<IBCalibrationParameterValue> sharedElements, IList<IBCalibrationParameterValue> perInstanceElements, object selectedObject)
        {
            InitializeComponent();
            InitDialog(sharedElements, perInstanceElements);

            // This runs after InitDialog because the lookup walks the nodes InitDialog built. If
            // the object matches no node, SelectedNode is set to null.
            SelectedNode = SetSelectedNode(selectedObject);
        }

        public CalprmElementValueSelectionDialog(IList<IBCalibrationParameterValue> sharedElements, IList<IBCalibrationParameterValue> perInstanceElements, ArrayList portElementList)
        {
            InitializeComponent();
            // This is assigned before InitDialog because TreeViewBuilder checks it for each
            // element as the tree fills. Setting it afterwards would leave every element shown
            // normally.
            this.portElementList = portElementList;
            InitDialog(sharedElements, perInstanceElements);
        }

        private void InitDialog(IList<IBCalibrationParameterValue> sharedElements, IList<IBCalibrationParameterValue> perInstanceElements)
        {
            this.Text = EntitiesSoftwareSystemsPresentationResources.CalprmElementsDialogCaption;

            InitView(sharedElements, perInstanceElements);

            this.DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Fixed identifiers handed to the help manager. Nothing is shown when it returns no
            // context.
            int helpTopicId = 101;
            int entityTypeId = 730;
            int dialogTypeId = 682;

            IHelpContext helpContext = HelpManager.CreateHelpContext(helpTopicId, entityTypeId, dialogTypeId);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        private void InitView(IList<IBCalibrationParameterValue> sharedElements, IList<IBCalibrationParameterValue> perInstanceElements)
        {
            // Both lists are required: if either is null, neither group is added and the tree
            // stays empty. An empty but non-null list still produces its group node, with no
            // children.
            if (sharedElements != null && perInstanceElements != null)
            {
                ImageList = null;

                TreeNode sharedElementsRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.CalprmSharedElementsRootNode);
                TreeViewBuilder(sharedElements, sharedElementsRootNode);
                // The shared group is added first, so it is Nodes[0] and the per-instance group is
                // Nodes[1]. SetSelectedNode relies on this order.
                this.Nodes.Add(sharedElementsRootNode);

                TreeNode perInstanceElementsRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.CalprmPerInstanceElementsRootNode);
                TreeViewBuilder(perInstanceElements, perInstanceElementsRootNode);
                this.Nodes.Add(perInstanceElementsRootNode);
            }
        }

        /// <summary>
        /// Adds one child under root for each list element, in list order. The child is labelled
        /// with the element's Name and tagged with the element itself. Duplicate list entries
        /// produce duplicate nodes.
        /// </summary>
        private void TreeViewBuilder(IList<IBCalibrationParameterValue> list, TreeNode root)
        {
            foreach (IBCalibrationParameterValue element in list)
            {
                TreeNode elementNode = new TreeNode();

                if (elementNode != null)
                {
                    elementNode.Text = element.Name;
                    elementNode.Tag = element;

                    // ArrayList.Contains matches by Equals. A matched node keeps its name, but its
                    // Tag is cleared and it is drawn in the system grey text colour.
                    if (portElementList != null && portElementList.Contains(element))
                    {
                        elementNode.Tag = null;
                        elementNode.ForeColor = System.Drawing.SystemColors.GrayText;
                    }

                    root.Nodes.Add(elementNode);
                }
            }
        }

        private void OnSelectedElementDoubleClick()
        {
            // Group nodes sit at level 0 and elements at level 1. Double-clicking a group header
            // therefore does nothing, and only an element node closes the dialog with OK.
            if ((this.SelectedNode != null) && (this.SelectedNode.Level == 1))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Searches the shared group, then the per-instance group, and returns the first node whose
        /// Tag is the same reference as selectedObject, because both sides are typed object. Greyed
        /// nodes have a null Tag, so a port element is never found, while a null argument matches
        /// the first greyed node if there is one.
        /// </summary>
        private TreeNode SetSelectedNode(object selectedObject)
        {
            foreach (TreeNode node in this.Nodes[0].Nodes)
            {
                if (node.Tag == selectedObject)
                {
                    return node;
                }
            }

            foreach (TreeNode node in this.Nodes[1].Nodes)
            {
                if (node.Tag == selectedObject)
                {
                    return node;
                }
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, when one exists, before the base dialog
            // does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(342, 381);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(342, 359);
            // 
            // CalprmElementsSelectionDialog
            // 
            this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.All;
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "CalprmElementsSelectionDialog";
            this.Text = "CalprmElementsSelectionDialog";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
