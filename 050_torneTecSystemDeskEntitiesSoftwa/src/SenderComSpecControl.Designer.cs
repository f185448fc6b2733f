using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  partial class SenderComSpecControl
  {
    /// <summary>
    /// Disposes all used resources in the current control.
    /// </summary> 
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.checkSenderCanInvalidate = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
      this.labelAcknowledgementTimeout = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.numericFloatAcknowledgementTimeout = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
      this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
      this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // checkSenderCanInvalidate
      // 
      this.checkSenderCanInvalidate.AccessibleName = "dsCheckBox";
      this.checkSenderCanInvalidate.Appearance = System.Windows.Forms.Appearance.Normal;
      this.checkSenderCanInvalidate.Checked = false;
      this.checkSenderCanInvalidate.CheckState = System.Windows.Forms.CheckState.Unchecked;
      this.checkSenderCanInvalidate.Location = new System.Drawing.Point(143, 29);
      this.checkSenderCanInvalidate.Name = "checkSenderCanInvalidate";
      this.checkSenderCanInvalidate.Size = new System.Drawing.Size(93, 17);
      this.checkSenderCanInvalidate.TabIndex = 2;
      this.checkSenderCanInvalidate.Text = "Can invalidate";
      this.checkSenderCanInvalidate.CheckedChanged += new System.EventHandler(this.OnDataChanged);
      // 
      // labelAcknowledgementTimeout
      // 
      this.labelAcknowledgementTimeout.AccessibleName = "dsLabel";
      this.labelAcknowledgementTimeout.Location = new System.Drawing.Point(3, 7);
      this.labelAcknowledgementTimeout.Name = "labelAcknowledgementTimeout";
      this.labelAcknowledgementTimeout.Size = new System.Drawing.Size(135, 13);
      this.labelAcknowledgementTimeout.TabIndex = 1;
      this.labelAcknowledgementTimeout.Text = "Acknowledgement timeout:";
      // 
      // numericFloatAcknowledgementTimeout
      // 
      this.numericFloatAcknowledgementTimeout.AccessibleName = "dsNumericFloat";
      this.numericFloatAcknowledgementTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numericFloatAcknowledgementTimeout.AutoSize = false;
      this.numericFloatAcknowledgementTimeout.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Seconds;
      this.numericFloatAcknowledgementTimeout.Location = new System.Drawing.Point(143, 3);
      this.numericFloatAcknowledgementTimeout.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
      this.numericFloatAcknowledgementTimeout.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numericFloatAcknowledgementTimeout.MaxValue = 3.4028234663852886E+38;
      this.numericFloatAcknowledgementTimeout.MinimumSize = new System.Drawing.Size(20, 20);
      this.numericFloatAcknowledgementTimeout.MinValue = 0;
      this.numericFloatAcknowledgementTimeout.Name = "numericFloatAcknowledgementTimeout";
      this.numericFloatAcknowledgementTimeout.NumericValue = 0;
      this.numericFloatAcknowledgementTimeout.Size = new System.Drawing.Size(111, 20);
      this.numericFloatAcknowledgementTimeout.TabIndex = 1;
      this.numericFloatAcknowledgementTimeout.DataChanged += new System.EventHandler(this.OnDataChanged);
      // 
      // commonErrorProvider
      // 
      this.commonErrorProvider.ContainerControl = this;
      this.commonErrorProvider.DataSource = this.commonBindingSource;
      // 
      // SenderComSpecControl
      // 
      this.AutoSize = false;
      this.Controls.Add(this.numericFloatAcknowledgementTimeout);
      this.Controls.Add(this.labelAcknowledgementTimeout);
      this.Controls.Add(this.checkSenderCanInvalidate);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "SenderComSpecControl";
      this.Size = new System.Drawing.Size(264, 49);
      ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components;
    private SystemDesk.DialogFoundation.Controls.CheckControl checkSenderCanInvalidate;
    private SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAcknowledgementTimeout;
    private SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatAcknowledgementTimeout;
    private SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
    private SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
  }
}
