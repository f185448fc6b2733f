namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class TimingEventValueDialog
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
            this.numericFloatPeriod = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.labelPeriodUnit = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonBindingSource.BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textRunnable
            // 
            this.textRunnable.TabIndex = 1;
            // 
            // labelSelectionTree
            // 
            this.labelSelectionTree.Size = new System.Drawing.Size(40, 13);
            this.labelSelectionTree.Text = "Period:";
            // 
            // treeViewSelection
            // 
            this.treeViewSelection.Location = new System.Drawing.Point(3, 298);
            this.treeViewSelection.Size = new System.Drawing.Size(174, 29);
            this.treeViewSelection.TabIndex = 3;
            this.treeViewSelection.TabStop = false;
            this.treeViewSelection.Visible = false;
            // 
            // PeriodicEventDialog_GeneraltabPage_InsertDataObjectsAfter_1_
            // 
            this.tabPageGeneral.Controls.Add(this.labelPeriodUnit);
            this.tabPageGeneral.Controls.Add(this.numericFloatPeriod);
            // 
            // __GEN__PeriodicEventDialog_GeneraltabPage_Insert_2_
            // 
            this.tabPageGeneral.Controls.SetChildIndex(this.numericFloatPeriod, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelPeriodUnit, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            //
            // numericFloatPeriod
            //
            this.numericFloatPeriod.AccessibleName = "dsNumericFloat";
            this.numericFloatPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericFloatPeriod.AutoSize = false;
            this.numericFloatPeriod.Location = new System.Drawing.Point(103, 131);
            this.numericFloatPeriod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatPeriod.MaxValue = double.MaxValue;
            this.numericFloatPeriod.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatPeriod.MinValue = 0;
            this.numericFloatPeriod.Name = "numericFloatPeriod";
            this.numericFloatPeriod.NumericValue = 1;
            this.numericFloatPeriod.Size = new System.Drawing.Size(210, 20);
            this.numericFloatPeriod.TabIndex = 2;
            this.numericFloatPeriod.Text = "0.01";
            //
            // labelPeriodUnit
            //
            this.labelPeriodUnit.AccessibleName = "dsLabel";
            this.labelPeriodUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPeriodUnit.Location = new System.Drawing.Point(319, 135);
            this.labelPeriodUnit.Name = "labelPeriodUnit";
            this.labelPeriodUnit.Size = new System.Drawing.Size(12, 13);
            this.labelPeriodUnit.TabIndex = 6;
            this.labelPeriodUnit.Text = "s";
            // 
            // commonErrorProvider
            //
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // PeriodicEventDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "TimingEventDialog";
            this.commonBindingSource.EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatPeriod;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelPeriodUnit;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
    }
}
