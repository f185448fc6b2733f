namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class DataTypeValueDialog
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
        /// Required method for Designer support -
        /// the contents of this method must not be changed using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dropDownBaseType = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelBaseType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.dataTypeSimpleProperties = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeSimplePropertiesControl();
            this.dataTypeStructure = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypeStructureControl();
            this.commonBindingSourceDataType = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProviderDataType = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceDataType ) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)( this.commonErrorProviderDataType ) ).BeginInit( );
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.dropDownBaseType);
            this.tabPageGeneral.Controls.Add(this.labelBaseType);
            this.tabPageGeneral.Controls.Add(this.dataTypeSimpleProperties);
            this.tabPageGeneral.Controls.Add(this.dataTypeStructure);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeStructure, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypeSimpleProperties, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownBaseType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // dropDownBaseType
            //
            this.dropDownBaseType.AccessibleName = "dsDropDown";
            this.dropDownBaseType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dropDownBaseType.AutoSize = false;
            this.dropDownBaseType.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownBaseType.Location = new System.Drawing.Point(103, 105);
            this.dropDownBaseType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownBaseType.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownBaseType.Name = "dropDownBaseType";
            this.dropDownBaseType.ReadOnly = false;
            this.dropDownBaseType.RegExMask = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedIndex = -1;
            this.dropDownBaseType.SelectedItem = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedValue = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.Size = new System.Drawing.Size(422, 20);
            this.dropDownBaseType.TabIndex = 1;
            this.dropDownBaseType.ToolTip = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.ToolTipTitle = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownBaseType.SelectedIndexChanged += new System.EventHandler(this.OnBaseType_SelectedIndexChanged);
            // 
            // labelBaseType
            // 
            this.labelBaseType.AccessibleName = "dsLabel";
            this.labelBaseType.Location = new System.Drawing.Point(6, 109);
            this.labelBaseType.Name = "labelBaseType";
            this.labelBaseType.Size = new System.Drawing.Size(57, 13);
            this.labelBaseType.TabIndex = 4;
            this.labelBaseType.Text = "Base type:";
            // 
            // dataTypeSimpleProperties
            // 
            this.dataTypeSimpleProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataTypeSimpleProperties.Location = new System.Drawing.Point(3, 128);
            this.dataTypeSimpleProperties.Name = "dataTypeSimpleProperties";
            this.dataTypeSimpleProperties.Size = new System.Drawing.Size(528, 163);
            this.dataTypeSimpleProperties.TabIndex = 2;
            // 
            // dataTypeStructure
            // 
            this.dataTypeStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeStructure.Location = new System.Drawing.Point(3, 128);
            this.dataTypeStructure.Name = "dataTypeStructure";
            this.dataTypeStructure.Size = new System.Drawing.Size(528, 200);
            this.dataTypeStructure.TabIndex = 3;
            this.dataTypeStructure.Visible = false;
            // 
            // commonErrorProviderDataType
            // 
            this.commonErrorProviderDataType.ContainerControl = this;
			// 
            // DataTypeValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "DataTypeValueDialog";
            this.Text = "DataTypeDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
			( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceDataType ) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)( this.commonErrorProviderDataType ) ).EndInit( );
            this.ResumeLayout(false);
        }

        #endregion

        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownBaseType;
        private DataTypeSimplePropertiesControl dataTypeSimpleProperties;
        private DataTypeStructureControl dataTypeStructure;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseType;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceDataType;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProviderDataType;
    }
}
