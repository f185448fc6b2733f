/*
 * A base Windows Forms dialog for RTE event values, built on GeneralTabDialog. Its general tab has
 * a read-only runnable text box and a selection tree, and a second tab has a checkbox tree of mode
 * declarations. The protected modeDeclaration list follows that checkbox tree: CheckNodesAfterLoad
 * rebuilds it from a given set of declarations, and each later check or uncheck adds or removes
 * the node's declaration and enables Apply. DataObject must be set before UpdateLibraryLinkStatus
 * runs, because that method reads the stored wrapper to set the read-only flag, and while the flag
 * is set both trees cancel selection and checking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Base class for RTE event value dialogs.
    /// </summary>
    public class RteEventValueBaseDialog : GeneralTabDialog, IPropertiesDialog
    {
        #region fields

        /// <summary>
        /// Stores a reference to the associated <see cref="IDialogManager"/>.
        /// </summary>
        protected IDialogManager dialogManager;

        /// <summary>
        /// Stores a reference to the associated <see cref="IValidationManager"/>.
        /// </summary>
        protected IValidationManager validationManager;

        /// <summary>
        /// The help context.
        /// </summary>
        protected IHelpContext iHelpContext;

        /// <summary>
        /// Starts false, so both trees accept edits until UpdateLibraryLinkStatus finds a matching
        /// wrapper whose synchronized property is not writable.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// Holds the last value given to the DataObject setter so that UpdateLibraryLinkStatus can
        /// test its wrapper type; it stays null until the setter runs.
        /// </summary>
        private object dataObject;

        #endregion

        #region dialog specific members

        /// <summary>
        /// Modi disabling collection.
        /// </summary>
        protected IList<ModeDeclarationValue> modeDeclaration;

        /// <summary>
        /// True if the dialog is valid, otherwise false.
        /// </summary>
        protected bool isValid;

        #endregion

        #region constructors

        /// <summary>
        /// Creates an instance of RteEventValueBaseDialog.
        /// </summary>
        public RteEventValueBaseDialog()
        {
            // The list is created before InitializeComponent and before the handlers are attached,
            // so AfterCheck never meets a null list; isValid starts true and nothing here changes
            // it, so IsValid reports true.
            modeDeclaration = new List<ModeDeclarationValue>();
            isValid = true;
            InitializeComponent();
            CausesValidation = false;
            // Handlers are attached only after InitializeComponent, because the tree fields are
            // created there.
            this.treeViewModeDisabling.AfterCheck += new TreeViewEventHandler(this.treeViewModeDisabling_AfterCheck);
            this.treeViewSelection.AfterSelect += new TreeViewEventHandler(this.OnTreeViewSelectionNodeClicked);

            this.treeViewSelection.BeforeSelect += new TreeViewCancelEventHandler(this.treeViewSelection_BeforeSelect);
            // Both trees share one BeforeSelect handler, so selection is cancelled in either tree
            // while the dialog is read-only.
            this.treeViewModeDisabling.BeforeSelect += new TreeViewCancelEventHandler(this.treeViewSelection_BeforeSelect);
            this.treeViewModeDisabling.BeforeCheck += new TreeViewCancelEventHandler(this.treeViewModeDisabling_BeforeCheck);
        }
        #endregion

        #region control events

        /// <summary>
        /// Cancelling BeforeCheck keeps the checkbox unchanged and AfterCheck is not raised, so
        /// modeDeclaration is not changed by clicks while read-only.
        /// </summary>
        private void treeViewModeDisabling_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (readOnly)
            {
                e.Cancel = true;
            }
        }

        private void treeViewSelection_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (readOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Node tags decide the change: a checked node tagged with declaration D adds D only if it
        /// is absent, and an unchecked one removes D only if present. Checking D twice leaves one
        /// entry. Package, class and mode nodes carry other tags, so the list stays the same for
        /// them.
        /// </summary>
        private void treeViewModeDisabling_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag is ModeDeclarationValue)
            {
                if (e.Node.Checked && !modeDeclaration.Contains(e.Node.Tag as ModeDeclarationValue))
                {
                    modeDeclaration.Add(e.Node.Tag as ModeDeclarationValue);
                }
                else
                {
                    if (!e.Node.Checked && modeDeclaration.Contains(e.Node.Tag as ModeDeclarationValue))
                    {
                        modeDeclaration.Remove(e.Node.Tag as ModeDeclarationValue);
                    }
                }
            }

            // Apply is enabled after every check change, including changes on nodes without a
            // declaration tag.
            ActivateApply(treeViewModeDisabling, null);
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets the valid flag of this dialog.
        /// This controls the ok button state.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Sets the BaseEntityWrapper of this dialog.
        /// </summary>
        public override object DataObject
        {
            // The value goes to the base property and is also kept locally for
            // UpdateLibraryLinkStatus.
            set
            {
                base.DataObject = value;
                dataObject = value;
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// This method updates the library link status, if applicable.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // With a null data object, or a wrapper not among the eight types tested below,
            // readOnly keeps its previous value; the base method still runs.
            if (dataObject != null)
            {
                if (dataObject is AsynchronousServerCallReturnEventValueEntityWrapper)
                {
                    // Each branch sets readOnly to the opposite of whether the wrapped editable
                    // entity's synchronized property is writable, so a non-writable entity locks
                    // both trees.
                    this.readOnly = !(dataObject as AsynchronousServerCallReturnEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is DataReceivedEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as DataReceivedEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is DataReceiveErrorEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as DataReceiveErrorEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is DataSendCompletedEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as DataSendCompletedEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is ModeSwitchEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as ModeSwitchEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is ModeSwitchedAckEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as ModeSwitchedAckEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is OperationInvokedEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as OperationInvokedEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
                else if (dataObject is TimingEventValueEntityWrapper)
                {
                    this.readOnly = !(dataObject as TimingEventValueEntityWrapper).EditableEntity.CheckIsSynchronizedPropertyWritable();
                }
            }

            base.UpdateLibraryLinkStatus();
        }

        /// <summary>
        /// Loads the mode disabling tree.
        /// </summary>
        /// <param name="rteEvent">The RTE event.</param>
        protected void LoadModeDisablingTree(RteEventValue rteEvent)
        {
            InternalBehaviourEntityValue descriptionContainer = null;
            // The owner is used only when it is an InternalBehaviourEntityValue; otherwise null is
            // passed on as the container.
            descriptionContainer = rteEvent.Owner as InternalBehaviourEntityValue;

            CommonEventValueTreeOperations.LoadModeDisablingTree(treeViewModeDisabling, descriptionContainer);
        }

        /// <summary>
        /// Checks nodes after load.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="modeDeclarations">The mode declarations.</param>
        protected void CheckNodesAfterLoad(TreeNode node, IList<ModeDeclarationValue> modeDeclarations)
        {
            // Four tree levels are checked from the bottom up. A declaration node is checked when
            // its tag is the same object as an entry in modeDeclarations. A mode node is checked
            // when all of its children matched, a class node when all of its mode nodes are
            // checked, and a package node when all of its class nodes are. For example, a mode
            // with 3 declarations and 2 matches gives 2 against 3, so the mode and its class and
            // package stay unchecked.
            ArrayList checkedNodesList = new ArrayList();
            int childNodesCount = 0;
            int childChildNodesCount = 0;
            int childChildChildNodesCount = 0;

            // Cleared so that the list afterwards holds only the declarations matched by this
            // load.
            this.modeDeclaration.Clear();

            foreach (TreeNode packageNode in treeViewModeDisabling.Nodes) // package level
            {
                childNodesCount = 0;
                foreach (TreeNode classNode in packageNode.Nodes) // class level
                {
                    childChildNodesCount = 0;
                    foreach (TreeNode modeNode in classNode.Nodes) // mode level
                    {
                        childChildChildNodesCount = 0;
                        foreach (TreeNode modeDeclarationNode in modeNode.Nodes) // mode decl level
                        {
                            ModeDeclarationValue mode = modeDeclarationNode.Tag as ModeDeclarationValue;
                            foreach (ModeDeclarationValue declaration in modeDeclarations)
                            {
                                // The casts to Object force a reference comparison, so any
                                // equality operator on ModeDeclarationValue is bypassed.
                                if ((Object)declaration == (Object)mode)
                                {
                                    childChildChildNodesCount++;
                                    checkedNodesList.Add(modeDeclarationNode);
                                    this.modeDeclaration.Add(modeDeclarationNode.Tag as ModeDeclarationValue);
                                }
                            }
                        }
                        // A mode node without children gives 0 == 0 and is therefore marked
                        // checked; the same holds for empty class and package nodes below.
                        if (childChildChildNodesCount == modeNode.Nodes.Count)
                        {
                            childChildNodesCount++;
                            checkedNodesList.Add(modeNode);
                        }
                    }
                    if (childChildNodesCount == classNode.Nodes.Count)
                    {
                        checkedNodesList.Add(classNode);
                        childNodesCount++;
                    }
                }
                if (childNodesCount == packageNode.Nodes.Count)
                {
                    checkedNodesList.Add(packageNode);
                }
            }
            // The nodes collected from all four levels are handed to the tree in one assignment.
            this.treeViewModeDisabling.CheckedNodes = checkedNodesList;

            // Only the first top-level node is expanded, and only when the tree has nodes, so an
            // empty tree does not cause an index error.
            if (this.treeViewModeDisabling.Nodes.Count > 0)
            {
                this.treeViewModeDisabling.Nodes[0].ExpandAll();
            }
        }

        /// <summary>
        /// Called to load the tree on the first tab.
        /// </summary>
        virtual protected void LoadTreeOnFirstTab()
        {
        }

        /// <summary>
        /// This method should be used in every derived type to give the selected nodes to the tree.
        /// </summary>
        virtual protected void SetTreeSelectedNode()
        {
        }

        /// <summary>
        /// Is called when a tree view selection node is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        virtual protected void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
        }

        #endregion

        #region IPropertiesDialog member implementation

        /// <summary>
        /// Gets or sets the <see cref="IDialogManager"/> instance.
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="IValidationManager"/> instance.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager;
            }
            set
            {
                this.validationManager = value;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components; commonBindingSource is created with it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The runnable text control.
        /// </summary>
        protected torneTec.SystemDesk.DialogFoundation.Controls.TextControl textRunnable;

        /// <summary>
        /// The label of the selection tree.
        /// </summary>
        protected torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelSelectionTree;

        /// <summary>
        /// The common binding source.
        /// </summary>
        protected torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

        /// <summary>
        /// Private, so derived dialogs reach this tree only through LoadModeDisablingTree and
        /// CheckNodesAfterLoad.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl treeViewModeDisabling;

        /// <summary>
        /// The selection tree.
        /// </summary>
        protected torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl treeViewSelection;

        /// <summary>
        /// The mode disabling tab page.
        /// </summary>
        protected System.Windows.Forms.TabPage tabPageModeDisabling;

        /// <summary>
        /// Disposes the resources of this dialog.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed;
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the disposing path, while the base Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with layout suspended and resumes it at the end. Resources such as
        /// the trees' initial node lists are read from the resource set of
        /// RteEvents.RteEventBaseDialog, not from this class. Each SetChildIndex call moves a
        /// control to index 0, so the last call in each group puts its control in front; for the
        /// tab control that leaves the general page ahead of the mode disabling page. The selection
        /// label gets only placeholder text, and the runnable text box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RteEvents.RteEventBaseDialog));
            this.tabPageModeDisabling = new System.Windows.Forms.TabPage();
            this.treeViewModeDisabling = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl();
            this.textRunnable = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.labelSelectionTree = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.treeViewSelection = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl();
            labelBaseControl7 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageModeDisabling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.treeViewSelection);
            this.tabPageGeneral.Controls.Add(this.labelSelectionTree);
            this.tabPageGeneral.Controls.Add(labelBaseControl7);
            this.tabPageGeneral.Controls.Add(this.textRunnable);
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelBaseControl7, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageModeDisabling);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageModeDisabling, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // labelBaseControl7
            // 
            labelBaseControl7.AccessibleName = "dsLabel";
            labelBaseControl7.Location = new System.Drawing.Point(6, 109);
            labelBaseControl7.Name = "labelRunnable";
            labelBaseControl7.Size = new System.Drawing.Size(56, 13);
            labelBaseControl7.TabIndex = 1;
            labelBaseControl7.Text = "Runnable:";
            // 
            // tabPageModeDisabling
            // 
            this.tabPageModeDisabling.Controls.Add(this.treeViewModeDisabling);
            this.tabPageModeDisabling.Location = new System.Drawing.Point(4, 22);
            this.tabPageModeDisabling.Name = "tabPageModeDisabling";
            this.tabPageModeDisabling.Size = new System.Drawing.Size(534, 333);
            this.tabPageModeDisabling.TabIndex = 1;
            this.tabPageModeDisabling.Text = "Mode Disabling Dependencies";
            this.tabPageModeDisabling.UseVisualStyleBackColor = true;
            // 
            // treeViewModeDisabling
            // 
            this.treeViewModeDisabling.AccessibleName = "dsTreeView";
            this.treeViewModeDisabling.AutoGrayNodeByEmptyTag = false;
            this.treeViewModeDisabling.AutoSize = false;
            this.treeViewModeDisabling.CheckBoxes = true;
            this.treeViewModeDisabling.CheckedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewModeDisabling.CheckedNodes")));
            this.treeViewModeDisabling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewModeDisabling.DoubleClickEvent = null;
            this.treeViewModeDisabling.EnableContextMenue = false;
            this.treeViewModeDisabling.LastSelectedNode = null;
            this.treeViewModeDisabling.Location = new System.Drawing.Point(0, 0);
            this.treeViewModeDisabling.MultipleSelect = false;
            this.treeViewModeDisabling.Name = "treeViewModeDisabling";
            this.treeViewModeDisabling.SelectedNode = null;
            this.treeViewModeDisabling.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewModeDisabling.SelectedNodes")));
            this.treeViewModeDisabling.SelectedTreeNodeCollection = null;
            this.treeViewModeDisabling.SelectedTreeNodes = null;
            this.treeViewModeDisabling.Size = new System.Drawing.Size(534, 333);
            this.treeViewModeDisabling.TabIndex = 0;
            // 
            // textRunnable
            // 
            this.textRunnable.AccessibleName = "dsText";
            this.textRunnable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textRunnable.AutoSize = false;
            this.textRunnable.Location = new System.Drawing.Point(103, 105);
            this.textRunnable.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textRunnable.Name = "textRunnable";
            this.textRunnable.ReadOnly = true;
            this.textRunnable.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textRunnable.Size = new System.Drawing.Size(421, 20);
            this.textRunnable.TabIndex = 2;
            this.textRunnable.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textRunnable.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelSelectionTree
            // 
            this.labelSelectionTree.AccessibleName = "dsLabel";
            this.labelSelectionTree.Location = new System.Drawing.Point(6, 135);
            this.labelSelectionTree.Name = "labelSelectionTree";
            this.labelSelectionTree.Size = new System.Drawing.Size(140, 13);
            this.labelSelectionTree.TabIndex = 3;
            this.labelSelectionTree.Text = "[SelectionTree]: override me";
            // 
            // treeViewSelection
            // 
            this.treeViewSelection.AccessibleName = "dsTreeView";
            this.treeViewSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewSelection.AutoGrayNodeByEmptyTag = false;
            this.treeViewSelection.AutoSize = false;
            this.treeViewSelection.CheckedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewSelection.CheckedNodes")));
            this.treeViewSelection.DoubleClickEvent = null;
            this.treeViewSelection.EnableContextMenue = false;
            this.treeViewSelection.LastSelectedNode = null;
            this.treeViewSelection.Location = new System.Drawing.Point(6, 154);
            this.treeViewSelection.MultipleSelect = false;
            this.treeViewSelection.Name = "treeViewSelection";
            this.treeViewSelection.SelectedNode = null;
            this.treeViewSelection.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeViewSelection.SelectedNodes")));
            this.treeViewSelection.SelectedTreeNodeCollection = null;
            this.treeViewSelection.SelectedTreeNodes = null;
            this.treeViewSelection.Size = new System.Drawing.Size(522, 173);
            this.treeViewSelection.TabIndex = 4;
            this.treeViewSelection.HideSelection = false;            
            // 
            // RteEventBaseDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "RteEventBaseDialog";
            this.Text = "RTE Events Base Dialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageModeDisabling.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
