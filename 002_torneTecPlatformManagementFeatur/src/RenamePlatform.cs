/*
 * Modal dialog that asks for a new platform name. The text box is read and written through
 * NewPlatformName, and Ok and Cancel are set as the accept and cancel buttons, so Enter returns
 * DialogResult.OK and Escape returns DialogResult.Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class RenamePlatform : Form
    {
        #region Members

        private System.ComponentModel.IContainer components = null;
        private Button m_Ok;
        private Button m_Cancel;
        private TextBox m_TextBox;
        private Label label1;
        #endregion

        public RenamePlatform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the text box directly, so callers get exactly what was typed,
        /// untrimmed.
        /// </summary>
        public string NewPlatformName
        {
            get 
            { 

                return m_TextBox.Text; 
            }
            set 
            {
                m_TextBox.Text = value;
            }
        }
        #region member Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_Ok = new System.Windows.Forms.Button();
            this.m_Cancel = new System.Windows.Forms.Button();
            this.m_TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();

            this.SuspendLayout();

            this.m_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.m_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_Ok.Location = new System.Drawing.Point(175, 12);
            this.m_Ok.Name = "m_Ok";
            this.m_Ok.Size = new System.Drawing.Size(75, 23);
            this.m_Ok.TabIndex = 0;
            this.m_Ok.Text = "&Ok";
            this.m_Ok.UseVisualStyleBackColor = true;

            this.m_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.m_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_Cancel.Location = new System.Drawing.Point(175, 41);
            this.m_Cancel.Name = "m_Cancel";
            this.m_Cancel.Size = new System.Drawing.Size(75, 23);
            this.m_Cancel.TabIndex = 1;
            this.m_Cancel.Text = "&Cancel";
            this.m_Cancel.UseVisualStyleBackColor = true;
          

            this.m_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.m_TextBox.Location = new System.Drawing.Point(12, 37);
            this.m_TextBox.Name = "m_TextBox";
            this.m_TextBox.Size = new System.Drawing.Size(144, 20);
            this.m_TextBox.TabIndex = 2;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Enter the new platform name:";
            
            
            this.AcceptButton = this.m_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_Cancel;
            this.ClientSize = new System.Drawing.Size(262, 83);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_TextBox);
            this.Controls.Add(this.m_Cancel);
            this.Controls.Add(this.m_Ok);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenamePlatform";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename Platform";
            this.TopMost = true;
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }

}
