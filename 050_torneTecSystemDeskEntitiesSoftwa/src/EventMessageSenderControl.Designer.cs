namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class EventMessageSenderControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numericFloatAcknowledgeRequest = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.dsNumericFloat = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.labelAcknowledgementTimeout = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.numericFloatAcknowledgeRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // numericFloatAcknowledgeRequest
            // 
            this.numericFloatAcknowledgeRequest.AccessibleName = "dsNumericFloat";
            this.numericFloatAcknowledgeRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericFloatAcknowledgeRequest.AutoSize = false;
            this.numericFloatAcknowledgeRequest.Controls.Add(this.dsNumericFloat);
            this.numericFloatAcknowledgeRequest.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.NaNDisallowed;
            this.numericFloatAcknowledgeRequest.Location = new System.Drawing.Point(143, 3);
            this.numericFloatAcknowledgeRequest.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.numericFloatAcknowledgeRequest.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatAcknowledgeRequest.MaxValue = 3.4028234663852886E+38;
            this.numericFloatAcknowledgeRequest.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatAcknowledgeRequest.MinValue = 0;
            this.numericFloatAcknowledgeRequest.Name = "numericFloatAcknowledgeRequest";
            this.numericFloatAcknowledgeRequest.NumericValue = 0;
            this.numericFloatAcknowledgeRequest.Size = new System.Drawing.Size(111, 20);
            this.numericFloatAcknowledgeRequest.TabIndex = 4;
            this.numericFloatAcknowledgeRequest.DataChanged += new System.EventHandler(this.OnDataChanged);
            // 
            // dsNumericFloat
            // 
            this.dsNumericFloat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsNumericFloat.EditValue = "n. def.";
            this.dsNumericFloat.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.NaNDisallowed;
            this.dsNumericFloat.IsNaNAllowed = false;
            this.dsNumericFloat.IsNegativeInfinityAllowed = false;
            this.dsNumericFloat.IsPositiveInfinityAllowed = false;
            this.dsNumericFloat.Location = new System.Drawing.Point(0, 0);
            this.dsNumericFloat.Margin = new System.Windows.Forms.Padding(0);
            this.dsNumericFloat.MaxValue = 3.4028234663852886E+38;
            this.dsNumericFloat.MinValue = -3.4028234663852886E+38;
            this.dsNumericFloat.Name = "dsNumericFloat";
            this.dsNumericFloat.NumericValue = 0;
            this.dsNumericFloat.Properties.AccessibleName = "dsNumericFloat";
            this.dsNumericFloat.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericFloat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dsNumericFloat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericFloat.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericFloat.Properties.Mask.EditMask = "([+-]?[0-9]+((\\,[0-9]+)?([Ee][+-]?[0-9]+)?)?)|(\\+unendlich)|(-unendlich)|(n\\. def" +
                "\\.)";
            this.dsNumericFloat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsNumericFloat.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericFloat.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericFloat.Properties.ValidateOnEnterKey = true;
            this.dsNumericFloat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dsNumericFloat.Size = new System.Drawing.Size(111, 20);
            this.dsNumericFloat.TabIndex = 0;
            // 
            // labelAcknowledgementTimeout
            // 
            this.labelAcknowledgementTimeout.AccessibleName = "dsLabel";
            this.labelAcknowledgementTimeout.Location = new System.Drawing.Point(3, 7);
            this.labelAcknowledgementTimeout.Name = "labelAcknowledgementTimeout";
            this.labelAcknowledgementTimeout.Size = new System.Drawing.Size(135, 13);
            this.labelAcknowledgementTimeout.TabIndex = 0;
            this.labelAcknowledgementTimeout.Text = "Acknowledgement timeout:";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // EventMessageSenderControl
            // 
            this.AutoSize = false;
            this.Controls.Add(this.numericFloatAcknowledgeRequest);
            this.Controls.Add(this.labelAcknowledgementTimeout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EventMessageSenderControl";
            this.Size = new System.Drawing.Size(264, 26);
            this.numericFloatAcknowledgeRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericFloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl
            numericFloatAcknowledgeRequest;
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit dsNumericFloat;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAcknowledgementTimeout;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
    }
}
