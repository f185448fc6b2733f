namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class RationalAndSymbolicControl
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.rationalControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RationalControl();
            this.symbolicControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.SymbolicControl();
            this.commonBindingSource1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProvider1 = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // rationalControl
            // 
            this.rationalControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rationalControl.Location = new System.Drawing.Point(0, 0);
            this.rationalControl.MaximumSize = new System.Drawing.Size(2000, 80);
            this.rationalControl.MinimumSize = new System.Drawing.Size(180, 65);
            this.rationalControl.Name = "rationalControl";
            this.rationalControl.Size = new System.Drawing.Size(315, 66);
            this.rationalControl.TabIndex = 0;
            // 
            // symbolicControl
            // 
            this.symbolicControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.symbolicControl.Location = new System.Drawing.Point(0, 72);
            this.symbolicControl.Name = "symbolicControl";
            this.symbolicControl.Size = new System.Drawing.Size(315, 139);
            this.symbolicControl.TabIndex = 1;
            // 
            // commonErrorProvider1
            // 
            this.commonErrorProvider1.ContainerControl = this;
            // 
            // RationalAndSymbolicControl
            // 
            this.Controls.Add(this.symbolicControl);
            this.Controls.Add(this.rationalControl);
            this.Name = "RationalAndSymbolicControl";
            this.Size = new System.Drawing.Size(315, 211);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private RationalControl rationalControl;
		private SymbolicControl symbolicControl;
		private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource1;
		private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider1;
	}
}
