namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.DialogFoundation.Controls;
    
    public partial class PhysicalValueDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numericFloatInvalidValue = new NumericFloatTextEdit(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFloatInvalidValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 433);
            // 
            // panelContents
            // 
            this.panelContents.Controls.Add(this.numericFloatInvalidValue);
            this.panelContents.Controls.Add(this.label1);
            this.panelContents.Size = new System.Drawing.Size(542, 411);
            // 
            // numericFloatInvalidValue
            // 
            this.numericFloatInvalidValue.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericFloatInvalidValue.InputType = default(NumericFloatInputType);
            this.numericFloatInvalidValue.IsNaNAllowed = false;
            this.numericFloatInvalidValue.IsNegativeInfinityAllowed = false;
            this.numericFloatInvalidValue.IsPositiveInfinityAllowed = false;
            this.numericFloatInvalidValue.Location = new System.Drawing.Point(115, 13);
            this.numericFloatInvalidValue.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatInvalidValue.MaxValue = 1.7976931348623157E+308D;
            this.numericFloatInvalidValue.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatInvalidValue.MinValue = -1.7976931348623157E+308D;
            this.numericFloatInvalidValue.Name = "numericFloatInvalidValue";
            this.numericFloatInvalidValue.Properties.ValidateOnEnterKey = false;
            this.numericFloatInvalidValue.Size = new System.Drawing.Size(217, 20);
            this.numericFloatInvalidValue.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Physical invalid value:";
            // 
            // PhysicalValueDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 73);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(350, 100);
            this.Name = "PhysicalValueDialog";
            this.Text = "Physical Invalid Value";
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.panelContents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFloatInvalidValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
