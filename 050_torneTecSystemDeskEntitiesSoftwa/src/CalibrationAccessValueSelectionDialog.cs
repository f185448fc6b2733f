/*
 * Builds a checkbox tree dialog that lists the calibration elements reachable through the ports of
 * a runnable's software component, plus the shared and per-instance calibration parameters of the
 * runnable's internal behaviour. Each item the runnable already accesses starts out checked. The
 * constructor stores the runnable, its owning internal behaviour and the dialog manager, then
 * fills the tree through InitTreeView. Every selectable leaf carries a GenericDataAccessContainer
 * whose RepresentedAccess is the matching existing access found by FindCalibrationAccess, or null.
 * After the user edits the checks, SelectedEntityObjects walks the tree recursively and collects
 * the containers of all checked nodes.
 */
#region Using

using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;


using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Components;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CalibrationAccessValueSelectionDialog : SelectionDialog
    {
        #region Members

        /// <summary>
        /// Used by OnContextMenuPropertiesClicked to open the properties dialog of the selected
        /// node's element.
        /// </summary>
        public IDialogManager dialogManager;

        /// <summary>
        /// Its CalibrationAccess list decides which leaves start checked, and each container's
        /// RepresentedAccess points into that list.
        /// </summary>
        private RunnableValue runnable;

        /// <summary>
        /// The runnable's owner. It supplies both parameter lists, and its own Owner, cast to
        /// SoftwareComponentValue, supplies the ports.
        /// </summary>
        private InternalBehaviourEntityValue editableIB;
        /// <summary>
        /// Stored from the constructor; in the shown code it is read only when choosing the
        /// caption.
        /// </summary>
        private bool isCalPrmDialog;

        /// <summary>
        /// Root nodes are kept as fields so that the fill methods can set an explanatory tooltip on
        /// any root left without children.
        /// </summary>
        private ThreeStateTreeNode portElementRootNode;
        private ThreeStateTreeNode perInstPrmRootNode;
        private ThreeStateTreeNode sharedPrmRootNode;

        #endregion

        #region Constructor

        public CalibrationAccessValueSelectionDialog(RunnableValue runnable,
                                                     IDialogManager dialogManager, bool isCalPrmDialog)
        {
            // On a null argument, or when the runnable is not owned by an internal behaviour,
            // construction stops here. InitializeComponent and InitTreeView are then skipped, so
            // the fields stay unset and the tree stays empty.
            if ((null == runnable) || (null == dialogManager) ||
                (!(runnable.Owner is InternalBehaviourEntityValue)))
            {
                return;
            }

            this.runnable = runnable;
            this.dialogManager = dialogManager;
            this.editableIB = runnable.Owner as InternalBehaviourEntityValue;
            this.isCalPrmDialog = isCalPrmDialog;

            // Sets the size and turns on checkboxes before any nodes are added.
            InitializeComponent();

            if (isCalPrmDialog)
                this.Text = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.CalprmElementsDialogCaption;
            else
                this.Text = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.CalprmElementsDialogCaption;

            // Depends on runnable and editableIB having been assigned above, since the fill
            // methods read both.
            InitTreeView();

            // Subscribed only after the tree has been filled and its initial Checked states set.
            this.BeforeCheck += new TreeViewCancelEventHandler(OnTreeViewBeforeCheck);
        }

        #endregion

        #region GenericDataAccessContainer collection helpers

        /// <summary>
        /// Builds a new list on each read rather than caching it. Root, port and interface nodes
        /// carry no Tag, so only element and parameter leaves can contribute. For example, a port
        /// whose interface has two checked elements yields those two containers and nothing for the
        /// port or interface node.
        /// </summary>
        public List<GenericDataAccessContainer> SelectedEntityObjects
        {
            get
            {
                List<GenericDataAccessContainer> result =
                    new List<GenericDataAccessContainer>();
                CalibrationAccessValueSelectionDialog.GatherCheckedElements(
                    result, this.Nodes);
                return result;
            }
        }

        /// <summary>
        /// Recurses into the children before testing the node itself, so descendants are added
        /// ahead of their parent. Any non-null Tag is cast directly, and a tag of another type
        /// would throw InvalidCastException.
        /// </summary>
        internal static void GatherCheckedElements(
            List<GenericDataAccessContainer> result, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                CalibrationAccessValueSelectionDialog.GatherCheckedElements(
                    result, node.Nodes);
                if (node.Checked && (node.Tag != null))
                {
                    result.Add((GenericDataAccessContainer)node.Tag);
                }
            }
        }

        #endregion

        #region Tooling for Apply Button

        /// <summary>
        /// Cancels checking of a top-level root that has no direct children. An example is the
        /// shared-parameter root when the internal behaviour has no shared parameters; the tooltip
        /// set during filling explains why it cannot be checked.
        /// </summary>
        private void OnTreeViewBeforeCheck(Object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == null) return;
            if ((e.Node.Level == 0) && e.Node.GetNodeCount(false) == 0)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Check and populate tree view

        /// <summary>
        /// 1. Checks if the selected node has GenericDataAccessContainer and tells dialogManager
        /// to show properties dialog for it. 
        /// 2. Updates the selected tree node text to the name of the Element
        /// </summary>
        public override void OnContextMenuPropertiesClicked()
        {
            if (base.SelectedNode != null)
            {
                // Nodes without a container Tag (roots, ports, interfaces) are ignored.
                GenericDataAccessContainer genDataAccessTag =
                  base.SelectedNode.Tag as GenericDataAccessContainer;
                if (genDataAccessTag != null)
                {
                    dialogManager.ShowDialog(genDataAccessTag.Element);
                    // Refreshes the label after the dialog returns, so the node shows the
                    // element's name even if it was renamed in the properties dialog.
                    base.SelectedNode.Text = ((NamedEntity)(object)genDataAccessTag.Element).Name;
                }
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help file, topic and sub-dialog ids are fixed values passed unchanged to
            // HelpManager.
            int helpFile = 101;
            int helpId = 730;
            int subDialogHelpID = 0;
            subDialogHelpID = 542;

            IHelpContext hContext = HelpManager.CreateHelpContext(helpFile,
                        helpId, subDialogHelpID);
            // When no help context can be created, nothing is shown.
            if (hContext != null) hContext.Show();
        }

        /// <summary>
        /// Fills the port root first, then the shared and per-instance roots, which fixes their
        /// order in the tree.
        /// </summary>
        protected void InitTreeView()
        {
            AddCalElementNodes();

            AddCalPrmNodes();


            // The cast to ThreeStateTreeNode holds because every top-level node added by the fill
            // methods is of that type.
            foreach (ThreeStateTreeNode node in Nodes)
            {
                node.ExpandAll();
            }
        }

        private void AddCalPrmNodes()
        {
            sharedPrmRootNode = new ThreeStateTreeNode();
            perInstPrmRootNode = new ThreeStateTreeNode();

            int imageWrappedIndex = 0;
            sharedPrmRootNode.Text = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.CalprmSharedElementsRootNode;
            perInstPrmRootNode.Text = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.CalprmPerInstanceElementsRootNode;

            // Null entries are skipped. The name is set only when CheckGetName returns true;
            // otherwise the node keeps empty text.
            foreach (IBCalibrationParameterValue prm in editableIB.PerInstanceCalibrationParameters)
            {
                if (prm == null)
                    continue;

                ThreeStateTreeNode currentNode = new ThreeStateTreeNode();
                if ((bool)prm.CheckGetName())
                    currentNode.Text = prm.Name;
                if (prm.ActualImage != null)
                {
                    // add native image:
                    imageWrappedIndex = base.ImageList.Images.AddStrip(prm.ActualImage);
                    currentNode.ImageIndex = imageWrappedIndex;
                    currentNode.SelectedImageIndex = imageWrappedIndex;
                }

                // The container wraps the parameter itself, and the leaf's Tag is what
                // SelectedEntityObjects returns.
                GenericDataAccessContainer calPrmContainer =
                  new GenericDataAccessContainer(prm, null);
                calPrmContainer.RepresentedAccess =
                    FindCalibrationAccess(runnable.CalibrationAccess, prm);
                currentNode.Tag = calPrmContainer;
                // The leaf starts checked exactly when the runnable already has an access to this
                // parameter.
                currentNode.Checked = (calPrmContainer.RepresentedAccess != null);

                perInstPrmRootNode.Nodes.Add(currentNode);
            }

            // Same construction as the per-instance loop, with the leaves placed under the shared
            // root.
            foreach (IBCalibrationParameterValue prm in editableIB.SharedCalibrationParameters)
            {
                if (prm == null)
                    continue;

                ThreeStateTreeNode currentNode = new ThreeStateTreeNode();
                if ((bool)prm.CheckGetName())
                    currentNode.Text = prm.Name;
                if (prm.ActualImage != null)
                {
                    // add native image:
                    imageWrappedIndex = base.ImageList.Images.AddStrip(prm.ActualImage);
                    currentNode.ImageIndex = imageWrappedIndex;
                    currentNode.SelectedImageIndex = imageWrappedIndex;
                }
                GenericDataAccessContainer calPrmContainer =
                  new GenericDataAccessContainer(prm, null);
                calPrmContainer.RepresentedAccess =
                    FindCalibrationAccess(runnable.CalibrationAccess, prm);
                currentNode.Checked = (calPrmContainer.RepresentedAccess != null);
                currentNode.Tag = calPrmContainer;
                sharedPrmRootNode.Nodes.Add(currentNode);
            }
            // The shared root is added before the per-instance root, so it appears above it.
            this.Nodes.Add(sharedPrmRootNode);
            this.Nodes.Add(perInstPrmRootNode);
            perInstPrmRootNode.ExpandAll();
            sharedPrmRootNode.ExpandAll();
            
            // An empty root gets a tooltip; OnTreeViewBeforeCheck also prevents it from being
            // checked.
            if (sharedPrmRootNode.GetNodeCount(false) == 0)
            {
                this.sharedPrmRootNode.ToolTipText = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.SharedCalPrmNoChildNodesToolTip;
            }
            if (perInstPrmRootNode.GetNodeCount(false) == 0)
            {
                this.perInstPrmRootNode.ToolTipText = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.PerInstCalPrmNoChildNodesToolTip;
            }
        }

        private void AddCalElementNodes()
        {
            int imageWrappedIndex = 0;
            portElementRootNode = new ThreeStateTreeNode();
            portElementRootNode.Text = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.PortCalibrationElementsNodeLabel;

            // The port root always gets the default CalibrationElement image, whether or not any
            // ports contribute.
            imageWrappedIndex = base.ImageList.Images.AddStrip(
              CalibrationElement.DefaultImageOfElement<CalibrationElement>());


            portElementRootNode.ImageIndex = imageWrappedIndex;
            portElementRootNode.SelectedImageIndex = portElementRootNode.ImageIndex;

            // add all nodes with elements:
            foreach (PortValue port in ((SoftwareComponentValue)(object)editableIB.Owner).PortValues)
            {
                if (port == null)
                    continue;

                ThreeStateTreeNode currentPortNode = new ThreeStateTreeNode();
                if ((bool)port.CheckGetName())
                    currentPortNode.Text = port.Name;
                if (port.ActualImage != null)
                {
                    // add native image:
                    imageWrappedIndex = base.ImageList.Images.AddStrip(port.ActualImage);
                    currentPortNode.ImageIndex = imageWrappedIndex;
                    currentPortNode.SelectedImageIndex = imageWrappedIndex;
                }

                CalibrationInterfaceValue calibTypedInterface =
                         port.InterfaceValue as CalibrationInterfaceValue;
                // Only ports whose interface is a CalibrationInterfaceValue in Provided mode
                // contribute elements; all other ports end up with no children.
                if ((null != calibTypedInterface) &&
                    (calibTypedInterface.InterfaceMode == InterfaceClass.Provided))
                {
                    ThreeStateTreeNode currentCalInterfNode = new ThreeStateTreeNode();
                    if ((bool)calibTypedInterface.CheckGetName())
                        currentCalInterfNode.Text = calibTypedInterface.Name;
                    if (calibTypedInterface.ActualImage != null)
                    {
                        // add native image:
                        imageWrappedIndex = base.ImageList.Images.AddStrip(calibTypedInterface.ActualImage);
                        currentCalInterfNode.ImageIndex = imageWrappedIndex;
                        currentCalInterfNode.SelectedImageIndex = imageWrappedIndex;
                    }

                    foreach (CalibrationElementValue calElem in calibTypedInterface.CalibrationElementValues)
                    {
                        if (calElem != null)
                        {
                            ThreeStateTreeNode currentCalElementNode = new ThreeStateTreeNode();
                            GenericDataAccessContainer calElemContainer =
                                new GenericDataAccessContainer(calElem, null);
                            // Looks up the runnable's existing access to this element, and the
                            // leaf is pre-checked if one is found.
                            calElemContainer.RepresentedAccess =
                             FindCalibrationAccess(runnable.CalibrationAccess, calElem);
                            currentCalElementNode.Tag = calElemContainer;
                            currentCalElementNode.Checked = (calElemContainer.RepresentedAccess
                                                          != null);

                            if ((bool)calElem.CheckGetName())
                                currentCalElementNode.Text = calElem.Name;
                            if (calElem.ActualImage != null)
                            {
                                // add native image:
                                imageWrappedIndex = base.ImageList.Images.AddStrip(calElem.ActualImage);
                                currentCalElementNode.ImageIndex = imageWrappedIndex;
                                currentCalElementNode.SelectedImageIndex = imageWrappedIndex;
                            }

                            currentCalInterfNode.Nodes.Add(currentCalElementNode);
                        }
                    }
                    // An interface node is attached only if it received at least one element. A
                    // provided calibration interface with no elements therefore does not appear.
                    if (currentCalInterfNode.Nodes.Count > 0)
                    {
                        currentPortNode.Nodes.Add(currentCalInterfNode);
                    }
                }

                // A port node is attached only when it holds an interface node, so ports without
                // calibration elements are hidden entirely.
                if (currentPortNode.Nodes.Count > 0)
                {
                    portElementRootNode.Nodes.Add(currentPortNode);
                    currentPortNode.ExpandAll();
                }

            }
            // and do the root:
            this.Nodes.Add(portElementRootNode);
            portElementRootNode.ExpandAll();
            // If no port qualified, the root stays empty and gets a tooltip instead of being
            // checkable.
            if (portElementRootNode.GetNodeCount(false) == 0)
            {
                this.portElementRootNode.ToolTipText = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.PortElementNoChildNodesToolTip;
            }
        }

        /// <summary>
        /// Scans the access list in order and returns the first entry whose
        /// AssociatedCalibrationParameter equals calElement, or null if there is none.
        /// PortCalibrationAccessDetailValue entries are tested first. Every other entry is cast
        /// directly to IBCalibrationAccessDetailValue, so the list is expected to hold only these
        /// two kinds.
        /// </summary>
        private BaseElement FindCalibrationAccess(System.Collections.IList iEntityList, BaseElement calElement)
        {
            foreach (Object entity in iEntityList)
            {
                PortCalibrationAccessDetailValue access = entity as PortCalibrationAccessDetailValue;
                if (null != access)
                {
                    if (access.AssociatedCalibrationParameter != calElement)
                        continue;
                    return access;
                }
                else if (((IBCalibrationAccessDetailValue)entity).AssociatedCalibrationParameter == calElement)
                    return (BaseElement)entity;
            }
            return null;
        }

         #endregion Check and populate tree view

        #region Fields

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Treeview Node creation methods
        /// <summary>
        /// Suspends layout on panelMain and on the form while the size, name and ShowCheckBoxes are
        /// set, then resumes both. ShowCheckBoxes is what lets the Checked states assigned during
        /// filling be seen and toggled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalibrationAccessSelectionDialog
            // 
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "CalibrationAccessSelectionDialog";
            this.ShowCheckBoxes = true;
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

    }
}
