namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class CompilerDescriptionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompilerDescriptionDialog));
            this.labelVendor = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelVersion = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textVendor = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.commonBindingCompilerDescription = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.versionCompiler = new torneTec.SystemDesk.DialogFoundation.ComplexControls.VersionControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCompilerDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textVendor);
            this.tabPageGeneral.Controls.Add(this.labelVendor);
            this.tabPageGeneral.Controls.Add(this.versionCompiler);
            this.tabPageGeneral.Controls.Add(this.labelVersion);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 338);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelVersion, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.versionCompiler, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelVendor, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textVendor, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Size = new System.Drawing.Size(542, 364);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 386);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 364);
            // 
            // labelVendor
            // 
            this.labelVendor.AccessibleName = "dsLabel";
            this.labelVendor.Location = new System.Drawing.Point(6, 109);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(44, 13);
            this.labelVendor.TabIndex = 1;
            this.labelVendor.Text = "Vendor:";
            // 
            // labelVersion
            // 
            this.labelVersion.AccessibleName = "dsLabel";
            this.labelVersion.Location = new System.Drawing.Point(6, 135);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(45, 13);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "Version:";
            // 
            // textVendor
            // 
            this.textVendor.AccessibleName = "dsText";
            this.textVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textVendor.AutoSize = false;
            this.textVendor.Location = new System.Drawing.Point(103, 105);
            this.textVendor.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textVendor.Name = "textVendor";
            this.textVendor.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textVendor.Size = new System.Drawing.Size(421, 20);
            this.textVendor.TabIndex = 3;
            this.textVendor.ToolTip = Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVendor.ToolTipTitle = Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // versionCompiler
            // 
            this.versionCompiler.Build = 0;
            this.versionCompiler.Location = new System.Drawing.Point(103, 131);
            this.versionCompiler.Major = 0;
            this.versionCompiler.Minor = 0;
            this.versionCompiler.Name = "versionCompiler";
            this.versionCompiler.Revision = 0;
            this.versionCompiler.Size = new System.Drawing.Size(220, 20);
            this.versionCompiler.TabIndex = 5;
            this.versionCompiler.ToolVersion = ((System.Version)(resources.GetObject("versionCompiler.ToolVersion")));
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingCompilerDescription;
            // 
            // CompilerDescriptionDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "CompilerDescriptionDialog";
            this.Text = "CompilerDescriptionDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCompilerDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelVendor;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textVendor;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelVersion;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingCompilerDescription;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.VersionControl versionCompiler;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
    }
}
