using System.ComponentModel;
using System.Windows.Forms;
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
	/// <summary>
	/// Export effort configuration for the exporter plugin "AutosarExport2.0Export".
	/// </summary>
	partial class ExportConfigurationDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Disposes resources used by the component.
		/// </summary>
		/// <param name="disposing">Whether to dispose the component - whether the Dispose() method has been invoked.</param>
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
		/// Method for component designer support. Do not modify its contents.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportConfigurationDialog));
            this.btnBrowseTargetFile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radExportSelectedElements = new System.Windows.Forms.RadioButton();
            this.radExportWithChildObjects = new System.Windows.Forms.RadioButton();
            this.radExportAllReferencedElements = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPackage = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.combTargetFile = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBrowseTargetFile
            // 
            resources.ApplyResources(this.btnBrowseTargetFile, "btnBrowseTargetFile");
            this.btnBrowseTargetFile.Name = "btnBrowseTargetFile";
            this.btnBrowseTargetFile.UseVisualStyleBackColor = true;
            this.btnBrowseTargetFile.Click += new System.EventHandler(this.btnBrowseTargetFile_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radExportSelectedElements);
            this.groupBox1.Controls.Add(this.radExportWithChildObjects);
            this.groupBox1.Controls.Add(this.radExportAllReferencedElements);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radExportSelectedElements
            // 
            resources.ApplyResources(this.radExportSelectedElements, "radExportSelectedElements");
            this.radExportSelectedElements.Name = "radExportSelectedElements";
            this.radExportSelectedElements.UseVisualStyleBackColor = true;
            // 
            // radExportWithChildObjects
            // 
            resources.ApplyResources(this.radExportWithChildObjects, "radExportWithChildObjects");
            this.radExportWithChildObjects.Name = "radExportWithChildObjects";
            this.radExportWithChildObjects.UseVisualStyleBackColor = true;
            // 
            // radExportAllReferencedElements
            // 
            resources.ApplyResources(this.radExportAllReferencedElements, "radExportAllReferencedElements");
            this.radExportAllReferencedElements.Checked = true;
            this.radExportAllReferencedElements.Name = "radExportAllReferencedElements";
            this.radExportAllReferencedElements.TabStop = true;
            this.radExportAllReferencedElements.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtPackage);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtPackage
            // 
            resources.ApplyResources(this.txtPackage, "txtPackage");
            this.txtPackage.Name = "txtPackage";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.combTargetFile);
            this.groupBox4.Controls.Add(this.btnBrowseTargetFile);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // combTargetFile
            // 
            resources.ApplyResources(this.combTargetFile, "combTargetFile");
            this.combTargetFile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combTargetFile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.combTargetFile.FormattingEnabled = true;
            this.combTargetFile.Name = "combTargetFile";
            this.combTargetFile.SelectedIndexChanged += new System.EventHandler(this.combTargetFile_SelectedIndexChanged);
            this.combTargetFile.TextChanged += new System.EventHandler(this.combTargetFile_TextChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.EnabledChanged += new System.EventHandler(this.btnOk_EnabledChanged);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parent, "UseArDataTypes", true));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ExportConfigurationDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ExportConfigurationDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExportConfigurationDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

        private Button btnBrowseTargetFile;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private Button btnCancel;
        private Button btnOk;
        private Button btnHelp;
        private TextBox txtPackage;
        private ComboBox combTargetFile;
        private RadioButton radExportSelectedElements;
        private RadioButton radExportWithChildObjects;
        private RadioButton radExportAllReferencedElements;
        private Label label1;
        private GroupBox groupBox2;
        private CheckBox checkBox1;

	}
}
