using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  partial class EventMessageValueQueueLengthDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Forms Designer generated code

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

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.queueLengthLabel = new System.Windows.Forms.Label();
      this.txtQueueLength = new NumericTextBox(this.components);
      this.SuspendLayout();
      //
      // queueLengthLabel
      //
      this.queueLengthLabel.AutoSize = true;
      this.queueLengthLabel.Location = new System.Drawing.Point(3, 11);
      this.queueLengthLabel.Name = "queueLengthLabel";
      this.queueLengthLabel.Size = new System.Drawing.Size(118, 13);
      this.queueLengthLabel.TabIndex = 0;
      this.queueLengthLabel.Text = "Receiver queue length:";
      //
      // txtQueueLength
      //
      this.txtQueueLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtQueueLength.InputType = NumericTextBox.InputTypeEnum.Integer;
      this.txtQueueLength.Location = new System.Drawing.Point(174, 9);
      this.txtQueueLength.MaxValue = 2147483647D;
      this.txtQueueLength.MinValue = 0D;
      this.txtQueueLength.Name = "txtQueueLength";
      this.txtQueueLength.NaNAllowed = false;
      this.txtQueueLength.Size = new System.Drawing.Size(100, 20);
      this.txtQueueLength.TabIndex = 3;
      this.txtQueueLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtQueueLength.TextChanged += new System.EventHandler(this.txtQueueLength_TextChanged);
      this.txtQueueLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQueueLength_KeyUp);
      //
      // EventMessageValueQueueLengthDialog
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.txtQueueLength);
      this.Controls.Add(this.queueLengthLabel);
      this.Name = "EventMessageValueQueueLengthDialog";
      this.Size = new System.Drawing.Size(290, 66);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label queueLengthLabel;
    private NumericTextBox txtQueueLength;
  }
}
