/*
 * A modal Windows Forms dialog shows an import's intermediate results as a checkable tree, lets
 * the user choose where elements go, and confirms the import. ShowDialog(results, distributor)
 * stores both objects, fills the target text, the ignore-package checkbox and the Finish state
 * from them, and loads the tree model, so callers must use it rather than the plain base
 * ShowDialog. The selection buttons and the checkbox change the shared result tree and distributor
 * in place. The placement buttons ask the plugin's result viewer to reassign targets. Finish
 * returns OK only after the locked-partner and target-collision checks pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls;
using torneTec.SystemDesk.ImportExport.AutosarImport.Utilities;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	/// <summary>
	/// ArResultViewDialog
	/// </summary>
	public class ArResultViewDialog : Form
	{
        /// <summary>
        /// Result tree shown and edited by the dialog. It stays null until ShowDialog supplies
        /// results of this type.
        /// </summary>
        private ArIntermediateResults arIntermediateResults;
	    /// <summary>
	    /// Supplies the import target and the ignore-structure flag, which the dialog both reads
	    /// and writes.
	    /// </summary>
	    private ArDistributor arDistributor;
        private ArResultViewer parentViewer;
        private AutosarImportPlugin parent;
        private System.ComponentModel.IContainer components;

		/// <summary>
        /// ArResultViewDialog
		/// </summary>
        public ArResultViewDialog(AutosarImportPlugin parent)
   		{
            this.parentViewer = parent.ResultViewer;
            this.parent = parent;
			InitializeComponent();
            // buttonText is created in InitializeComponent, so this must come after it. It sets
            // the target column's ParentClass to the plugin.
            this.buttonText.ParentClass = parent;
            this.collisionIcon.HorizontalAlignment = HorizontalAlignment.Center;
		}

	    private void btnCancel_Click(object sender, EventArgs e)
	    {
	        this.Close();
	    }

	    public DialogResult ShowDialog(IntermediateResults results, ArDistributor arDistributor)
        {
            this.arDistributor = arDistributor;
            // The cast yields null for any other IntermediateResults type, and InitializeDialog
            // then leaves the controls untouched.
            this.arIntermediateResults = results as ArIntermediateResults;
            this.InitializeDialog();
            return base.ShowDialog();
        }


        private void InitializeDialog()
        {
            if (arIntermediateResults == null)
                return;

            // these values can be changed from within this dialog - be careful!!!

            this.txtImportTarget.Text = ImportBase.ExtractTargetName(this.arDistributor.Parent.ImportTarget);
            // Setting Checked raises CheckedChanged when the value differs. That runs
            // UpdateArDistributor with the same value and recomputes the replacement states.
            this.chkIgnorePackage.Checked = this.arDistributor.IgnoreArStructure;
            // Finish is enabled only if at least one element in the tree is selected.
            this.UpdateFinishButton(this.arIntermediateResults.RootNode.HasElementsSelected);

            this.ReFillTreeView();
        }

        private void ReFillTreeView()
        {
            // Setting the model to null before assigning it drops the existing nodes, so the tree
            // is rebuilt from the model.
            treeView.Model = null;
            treeView.Model = arIntermediateResults.TreeModel;
            this.ExpandToPackages(treeView.Root);
        }

        /// <summary>
        /// Recursively expands the root (Tag null) and every package node, descending only through
        /// packages. For root &gt; package A &gt; {package B, element X}, the root, A and B are
        /// expanded, while X stays collapsed.
        /// </summary>
        private void ExpandToPackages(TreeNodeAdv node)
        {
            if (node != null)
            {
                // expand root of package structure and all packages 
                if (node.Tag == null || node.Tag is PackageNode)
                {
                    node.IsExpanded = true;

                    foreach (TreeNodeAdv childNode in node.Children)
                    {
                        this.ExpandToPackages(childNode);
                    }
                }
            }
        }

	    
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Clearing everything leaves nothing selected, so Finish is disabled without asking
            // the tree.
            this.arIntermediateResults.RootNode.SelectAll(false);
            UpdateFinishButton(false);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.arIntermediateResults.RootNode.SelectAll(true);
            // The Finish state is read back from the tree rather than forced to true, since
            // selecting all can still leave nothing selected when the tree holds no elements.
            UpdateFinishButton(this.arIntermediateResults.RootNode.HasElementsSelected);            
        }

	    /// <summary>
	    /// Copies the checkbox into the distributor, then recomputes replacement states from the
	    /// root so the tree columns show the new setting.
	    /// </summary>
	    private void UpdateArDistributor()
        {
            this.arDistributor.IgnoreArStructure = this.chkIgnorePackage.Checked;
            arIntermediateResults.RootNode.UpdateReplacementStatesRoot();
        }

        private void btnFinishImport_Click(object sender, EventArgs e)
        {
            // Elements with locked partners block the import. Their names are shown together in
            // one message and the dialog stays open.
            List<ArResultNode> lockedList = arIntermediateResults.RootNode.HasLockedParnters();
            if (lockedList.Count > 0)
            {
                string lockedNames = FormatLockedElementList(lockedList);

                LockedElementsMessage msg = new LockedElementsMessage(lockedNames);
				MessageForwarder.SubmitDisplay(msg, parent.RootMessage);
                return;
		    }
            string collisionString;
            // On a target collision the user is asked, with Yes as the default, whether to rebuild
            // the package structure. Yes runs the same handler as the button and then finishes.
            // Any other answer keeps the dialog open.
            if (arDistributor.HasTargetCollisions(out collisionString))
            {
                AskRebuildPackageStructureMessage msg = new AskRebuildPackageStructureMessage(collisionString);
				IMessage submitted = MessageForwarder.Submit(msg, arDistributor.Parent.RootMessage);
				submitted.DefaultButton = DialogResultCode.Yes;
                if (MessageForwarder.DisplayMessage(submitted) == DialogResultCode.Yes)
                {
                    btnPackageStructure_Click(null, null);
                }
                else
                {
                    return;
                }
            }

            // Setting DialogResult makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Joins node names with ", ", adding the separator only before names after the first. For
        /// [A, B, C] it gives "A, B, C", and an empty list gives an empty string.
        /// </summary>
        private string FormatLockedElementList(List<ArResultNode> list)
        {
            StringBuilder builder = new StringBuilder();
            foreach (ArResultNode localList in list)
            {
                if (builder.Length > 0)
                {
                    builder.Append(", ");
                }
                builder.Append(localList.Name);
            }
            return builder.ToString();
        }

        private void btnSelectReferencedElements_Click(object sender, EventArgs e)
        {
        }

        private void btnPackageStructure_Click(object sender, EventArgs e)
        {
            // If the import target is already a library folder, the structure is rebuilt there
            // without asking. Otherwise the user picks a folder under the project root, and
            // cancelling leaves the tree unchanged.
            if (arDistributor.Parent.ImportTarget is LibraryFolder)
            {
                // rebuild in the given folder
                parentViewer.RebuildArStructure(arIntermediateResults.RootNode, arDistributor.Parent.ImportTarget as LibraryFolder);
                // Redraws the tree so the reassigned targets show.
                treeView.Refresh();
                return;
            }
		    FolderSelectionDialog dialog = new FolderSelectionDialog(parent.ProjectRoot);
		    if( dialog.ShowDialog() != DialogResult.OK )
                return;
            
            LibraryFolder target= dialog.Target;

            this.parentViewer.RebuildArStructure(this.arIntermediateResults.RootNode, target);
            this.treeView.Refresh();
        }

        /// <summary>
        /// Follows the same target-or-pick-folder path as the package-structure handler, but calls
        /// the viewer's AllInOneFolder instead.
        /// </summary>
        private void btnAllTypes_Click(object sender, EventArgs e)
        {
            if (arDistributor.Parent.ImportTarget is LibraryFolder)
            {
                // rebuild in the given folder
                parent.ResultViewer.AllInOneFolder(arIntermediateResults.RootNode, arDistributor.Parent.ImportTarget as LibraryFolder);
                treeView.Refresh();
                return;
            }
		    FolderSelectionDialog dialog = new FolderSelectionDialog(parent.ProjectRoot);
		    if (dialog.ShowDialog() != DialogResult.OK)
                return;

		    LibraryFolder target = dialog.Target;

            this.parent.ResultViewer.AllInOneFolder(this.arIntermediateResults.RootNode, target);
            this.treeView.Refresh();
        }


        private void btnHelp_Click(object sender, EventArgs e)
        {
            // No help is shown when CreateHelpTopic returns null.
            IHelpContext help = AutosarImportPlugin.CreateHelpTopic(3);
            if (help != null)
                help.Show();
        }

        private void chkIgnorePackage_CheckedChanged(object sender, EventArgs e)
        {
            UpdateArDistributor();
            treeView.Refresh();
        }

        internal void UpdateFinishButton(bool enabled)
        {
            this.btnFinishImport.Enabled = enabled;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F1 reaches the form even when a child
            // control has focus.
            if (e.KeyCode == Keys.F1)
            {
                this.btnHelp_Click(null, null);
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArResultViewDialog));
            Libraries.Forms.Tree.TreeColumn treeColumn1 = new Libraries.Forms.Tree.TreeColumn();
            Libraries.Forms.Tree.TreeColumn treeColumn2 = new Libraries.Forms.Tree.TreeColumn();
            Libraries.Forms.Tree.TreeColumn treeColumn3 = new Libraries.Forms.Tree.TreeColumn();
            this.txtImportTarget = new System.Windows.Forms.TextBox();
            this.lblImportTarget = new System.Windows.Forms.Label();
            this.chkIgnorePackage = new System.Windows.Forms.CheckBox();
            this.btnFinishImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.checkState = new Libraries.Forms.Tree.NodeControls.NodeCheckBox();
            this.imageControl = new Libraries.Forms.Tree.NodeControls.NodeIcon();
            this.entityName = new Libraries.Forms.Tree.NodeControls.NodeTextBox();
            this.treeView = new Libraries.Forms.Tree.TreeViewAdv();
            this.replacementIcon = new Libraries.Forms.Tree.NodeControls.NodeIcon();
            this.referencedImage = new Libraries.Forms.Tree.NodeControls.NodeIcon();
            this.buttonText = new ButtonTextControl();
            this.collisionIcon = new Libraries.Forms.Tree.NodeControls.NodeIcon();
            this.target = new Libraries.Forms.Tree.NodeControls.NodeTextBox();
            this.btnAllTypes = new System.Windows.Forms.Button();
            this.btnPackageStructure = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtImportTarget
            // 
            resources.ApplyResources(this.txtImportTarget, "txtImportTarget");
            this.txtImportTarget.Name = "txtImportTarget";
            this.txtImportTarget.ReadOnly = true;
            this.txtImportTarget.TabStop = false;
            // 
            // lblImportTarget
            // 
            resources.ApplyResources(this.lblImportTarget, "lblImportTarget");
            this.lblImportTarget.Name = "lblImportTarget";
            // 
            // chkIgnorePackage
            // 
            resources.ApplyResources(this.chkIgnorePackage, "chkIgnorePackage");
            this.chkIgnorePackage.Name = "chkIgnorePackage";
            this.chkIgnorePackage.UseVisualStyleBackColor = true;
            this.chkIgnorePackage.CheckedChanged += new System.EventHandler(this.chkIgnorePackage_CheckedChanged);
            // 
            // btnFinishImport
            // 
            resources.ApplyResources(this.btnFinishImport, "btnFinishImport");
            this.btnFinishImport.Name = "btnFinishImport";
            this.btnFinishImport.UseVisualStyleBackColor = true;
            this.btnFinishImport.Click += new System.EventHandler(this.btnFinishImport_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // checkState
            // 
            this.checkState.DataPropertyName = "ToggleSelection";
            this.checkState.IncrementalSearchEnabled = false;
            this.checkState.ThreeState = true;
            // 
            // imageControl
            // 
            this.imageControl.DataPropertyName = "EntityIcon";
            this.imageControl.IncrementalSearchEnabled = false;
            // 
            // entityName
            // 
            this.entityName.DataPropertyName = "Name";
            // 
            // treeView
            // 
            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(treeColumn1, "treeColumn1");
            resources.ApplyResources(treeColumn2, "treeColumn2");
            resources.ApplyResources(treeColumn3, "treeColumn3");
            treeColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.treeView.Columns.Add(treeColumn1);
            this.treeView.Columns.Add(treeColumn2);
            this.treeView.Columns.Add(treeColumn3);
            this.treeView.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeView.DefaultToolTipProvider = null;
            this.treeView.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeView.FullRowSelect = true;
            this.treeView.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeView.Model = null;
            this.treeView.Name = "treeView";
            this.treeView.NodeControls.Add(this.checkState);
            this.treeView.NodeControls.Add(this.imageControl);
            this.treeView.NodeControls.Add(this.replacementIcon);
            this.treeView.NodeControls.Add(this.referencedImage);
            this.treeView.NodeControls.Add(this.entityName);
            this.treeView.NodeControls.Add(this.buttonText);
            this.treeView.NodeControls.Add(this.collisionIcon);
            this.treeView.Search.BackColor = System.Drawing.Color.Pink;
            this.treeView.Search.FontColor = System.Drawing.Color.Black;
            this.treeView.SelectedNode = null;
            this.treeView.SelectionMode = Libraries.Forms.Tree.TreeSelectionMode.Multi;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.UseColumns = true;
            // 
            // replacementIcon
            // 
            this.replacementIcon.Column = 1;
            this.replacementIcon.DataPropertyName = "ReplacementIcon";
            this.replacementIcon.IncrementalSearchEnabled = false;
            // 
            // referencedImage
            // 
            this.referencedImage.DataPropertyName = "ReferencedImage";
            this.referencedImage.IncrementalSearchEnabled = false;
            // 
            // buttonText
            // 
            this.buttonText.Column = 1;
            this.buttonText.DataPropertyName = "StringTarget";
            this.buttonText.IncrementalSearchEnabled = false;
            // 
            // collisionIcon
            // 
            this.collisionIcon.Column = 2;
            this.collisionIcon.DataPropertyName = "PackageCollisionIcon";
            this.collisionIcon.IncrementalSearchEnabled = false;
            // 
            // btnAllTypes
            // 
            resources.ApplyResources(this.btnAllTypes, "btnAllTypes");
            this.btnAllTypes.Name = "btnAllTypes";
            this.btnAllTypes.UseVisualStyleBackColor = true;
            this.btnAllTypes.Click += new System.EventHandler(this.btnAllTypes_Click);
            // 
            // btnPackageStructure
            // 
            resources.ApplyResources(this.btnPackageStructure, "btnPackageStructure");
            this.btnPackageStructure.Name = "btnPackageStructure";
            this.btnPackageStructure.UseVisualStyleBackColor = true;
            this.btnPackageStructure.Click += new System.EventHandler(this.btnPackageStructure_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnClearAll);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.btnPackageStructure);
            this.groupBox2.Controls.Add(this.btnAllTypes);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.chkIgnorePackage);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // ArResultViewDialog
            // 
            this.AcceptButton = this.btnFinishImport;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFinishImport);
            this.Controls.Add(this.lblImportTarget);
            this.Controls.Add(this.txtImportTarget);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArResultViewDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private TextBox txtImportTarget;
        private Label lblImportTarget;
        private CheckBox chkIgnorePackage;
        private Button btnFinishImport;
        private Button btnCancel;
        private Button btnHelp;
        private Button btnSelectAll;
        private Button btnClearAll;
        private NodeTextBox entityName;
        private NodeCheckBox checkState;
        private NodeIcon imageControl;
        /// <summary>
        /// The tree's node controls bind by DataPropertyName to properties of the model's nodes.
        /// For example, checkState binds to ToggleSelection in three-state mode, and buttonText
        /// binds to StringTarget in column 1.
        /// </summary>
        private TreeViewAdv treeView;
        private NodeTextBox target;
        private ButtonTextControl buttonText;
        private NodeIcon replacementIcon;
        private Button btnAllTypes;
        private Button btnPackageStructure;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Shows PackageCollisionIcon in column 2, which the constructor centres.
        /// </summary>
        private NodeIcon collisionIcon;
        private NodeIcon referencedImage; 
    }
}
