/*
 * Shows calibration parameters in a selection tree split into a shared group and a per-instance
 * group. Double-clicking a parameter accepts it with OK. Each constructor runs the designer setup
 * and then InitDialog, which sets the caption, lets InitView and TreeViewBuilder fill both groups,
 * and hooks the double-click handler. A port element list, when given, must be stored before
 * building, because it decides which parameters appear greyed with no Tag. A selected object, when
 * given, is matched against the finished tree to set the initial selection.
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
    public class CalprmElementsSelectionDialog : SelectionDialog
    {
        /// <summary>
        /// Parameters already taken by ports. It stays null unless the third constructor supplies
        /// it, and only tree building reads it.
        /// </summary>
        private ArrayList portElementList = null;
        private IContainer components;

        public CalprmElementsSelectionDialog(IList<IBCalibrationParameter> sharedElements, IList<IBCalibrationParameter> perInstanceElements)
        {
            InitializeComponent();
            InitDialog(sharedElements, perInstanceElements);
        }

        public CalprmElementsSelectionDialog(IList<IBCalibrationParameter> sharedElements, IList<IBCalibrationParameter> perInstanceElements, object selectedObject)
        {
            InitializeComponent();
            InitDialog(sharedElements, perInstanceElements);

            // The tree has to exist before this search, so it follows InitDialog. An object with
            // no matching node leaves SelectedNode null.
            SelectedNode = SetSelectedNode(selectedObject);
        }

        public CalprmElementsSelectionDialog(IList<IBCalibrationParameter> sharedElements, IList<IBCalibrationParameter> perInstanceElements, ArrayList portElementList)
        {
            InitializeComponent();
            // Stored before InitDialog so TreeViewBuilder can grey out port parameters while
            // creating nodes. Assigning it later would have no visible effect.
            this.portElementList = portElementList;
            InitDialog(sharedElements, perInstanceElements);
        }

        private void InitDialog(IList<IBCalibrationParameter> sharedElements, IList<IBCalibrationParameter> perInstanceElements)
        {
            this.Text = EntitiesSoftwareSystemsPresentationResources.CalprmElementsDialogCaption;

            InitView(sharedElements, perInstanceElements);

            this.DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // Constant identifiers passed to the help manager. A null context means no help window
            // opens.
            int helpTopicId = 101;
            int entityTypeId = 730;
            int dialogTypeId = 682;

            IHelpContext helpContext = HelpManager.CreateHelpContext(helpTopicId, entityTypeId, dialogTypeId);
            if (helpContext != null)
            { 
                helpContext.Show(); 
            }
        }

        private void InitView(IList<IBCalibrationParameter> sharedElements, IList<IBCalibrationParameter> perInstanceElements)
        {
            // If either list is null, no group is created at all. A non-null empty list still
            // yields a group header with no children.
            if (sharedElements != null && perInstanceElements != null)
            {
                ImageList = null;

                TreeNode sharedElementsRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.CalprmSharedElementsRootNode);
                TreeViewBuilder(sharedElements, sharedElementsRootNode);
                // The insertion order fixes the shared group at index 0 and the per-instance group
                // at index 1. SetSelectedNode indexes them that way.
                this.Nodes.Add(sharedElementsRootNode);

                TreeNode perInstanceElementsRootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.CalprmPerInstanceElementsRootNode);
                TreeViewBuilder(perInstanceElements, perInstanceElementsRootNode);
                this.Nodes.Add(perInstanceElementsRootNode);
            }
        }

        /// <summary>
        /// Creates one node per parameter, in list order. Each node's text is the parameter Name
        /// and its Tag is the parameter object. A parameter listed twice appears twice.
        /// </summary>
        private void TreeViewBuilder(IList<IBCalibrationParameter> list, TreeNode root)
        {
            foreach (IBCalibrationParameter element in list)
            {
                TreeNode elementNode = new TreeNode();

                if (elementNode != null)
                {
                    elementNode.Text = element.Name;
                    elementNode.Tag = element;

                    // The match uses the ArrayList's Equals-based Contains. Greyed nodes still
                    // show their name but carry no Tag.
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
            // Only level-1 nodes, the parameters under a group header, close the dialog with OK.
            // Double-clicking either header is ignored.
            if ((this.SelectedNode != null) && (this.SelectedNode.Level == 1))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Walks group 0, then group 1, returning the first child whose Tag is reference-equal to
        /// selectedObject, and null if none is. Port parameters have null Tags and cannot be
        /// matched by their object. A null argument would match the first greyed node.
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
            // Releases the designer container, if one was created, and then lets the base class
            // dispose.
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
