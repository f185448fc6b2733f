namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents
{
    partial class RteEventBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl runnableLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RteEventBaseDialog));
            this.tabPageModeDisabling = new System.Windows.Forms.TabPage();
            this.treeViewModeDisabling = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl();
            this.textRunnable = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.labelSelectionTree = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.treeViewSelection = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl();
            runnableLabel = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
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
            this.tabPageGeneral.Controls.Add(runnableLabel);
            this.tabPageGeneral.Controls.Add(this.textRunnable);
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(runnableLabel, 0);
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
            // runnableLabel
            // 
            runnableLabel.AccessibleName = "dsLabel";
            runnableLabel.Location = new System.Drawing.Point(6, 109);
            runnableLabel.Name = "labelRunnable";
            runnableLabel.Size = new System.Drawing.Size(56, 13);
            runnableLabel.TabIndex = 1;
            runnableLabel.Text = "Runnable:";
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
            this.textRunnable.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textRunnable.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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

        protected torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent entityCopy;
        private torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl treeViewModeDisabling;
        protected torneTec.SystemDesk.DialogFoundation.Controls.TextControl textRunnable;
        protected torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelSelectionTree;
        protected torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        protected torneTec.SystemDesk.DialogFoundation.Controls.TreeViewControl treeViewSelection;
        protected System.Windows.Forms.TabPage tabPageModeDisabling;
    }
}
