namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class PortArgumentListDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelServerInterface;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkindirectApi;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkEnableTakeAddress;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textServerInterface;
        private System.Windows.Forms.TabPage tabPageArguments;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlArguments;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceArguments;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        #region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.labelServerInterface = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textServerInterface = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.checkEnableTakeAddress = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.checkindirectApi = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.tabPageArguments = new System.Windows.Forms.TabPage();
            this.gridButtonControlArguments = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceArguments = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageArguments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlArguments.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlArguments.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.checkindirectApi);
            this.tabPageGeneral.Controls.Add(this.checkEnableTakeAddress);
            this.tabPageGeneral.Controls.Add(this.textServerInterface);
            this.tabPageGeneral.Controls.Add(this.labelServerInterface);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 338);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageArguments);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 364);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageArguments, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 386);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 364);
            // 
            // labelServerInterface
            // 
            this.labelServerInterface.AccessibleName = "dsLabel";
            this.labelServerInterface.Location = new System.Drawing.Point(3, 12);
            this.labelServerInterface.Name = "labelServerInterface";
            this.labelServerInterface.Size = new System.Drawing.Size(85, 13);
            this.labelServerInterface.TabIndex = 0;
            this.labelServerInterface.Text = "Interface:";
            // 
            // textServerInterface
            // 
            this.textServerInterface.AccessibleName = "dsText";
            this.textServerInterface.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.textServerInterface.AutoSize = false;
            this.textServerInterface.Location = new System.Drawing.Point(88, 8);
            this.textServerInterface.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textServerInterface.Name = "textServerInterface";
            this.textServerInterface.ReadOnly = true;
            this.textServerInterface.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textServerInterface.Size = new System.Drawing.Size(438, 20);
            this.textServerInterface.TabIndex = 1;
            this.textServerInterface.ToolTip = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textServerInterface.ToolTipTitle = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // checkEnableTakeAddress
            // 
            this.checkEnableTakeAddress.AccessibleName = "dsCheckBox";
            this.checkEnableTakeAddress.Checked = false;
            this.checkEnableTakeAddress.Location = new System.Drawing.Point(88, 34);
            this.checkEnableTakeAddress.Name = "checkEnableTakeAddress";
            this.checkEnableTakeAddress.Size = new System.Drawing.Size(123, 17);
            this.checkEnableTakeAddress.TabIndex = 2;
            this.checkEnableTakeAddress.Text = "Enable take address";
            // 
            // checkindirectApi
            // 
            this.checkindirectApi.AccessibleName = "dsCheckBox";
            this.checkindirectApi.Checked = false;
            this.checkindirectApi.Location = new System.Drawing.Point(88, 57);
            this.checkindirectApi.Name = "checkindirectApi";
            this.checkindirectApi.Size = new System.Drawing.Size(81, 17);
            this.checkindirectApi.TabIndex = 3;
            this.checkindirectApi.Text = "Indirect API";
            // 
            // tabPageArguments
            // 
            this.tabPageArguments.Controls.Add(this.gridButtonControlArguments);
            this.tabPageArguments.Location = new System.Drawing.Point(4, 22);
            this.tabPageArguments.Name = "tabPageArguments";
            this.tabPageArguments.Size = new System.Drawing.Size(534, 338);
            this.tabPageArguments.TabIndex = 1;
            this.tabPageArguments.Text = "Arguments";
            this.tabPageArguments.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlArguments
            // 
            this.gridButtonControlArguments.AutoSize = false;
            this.gridButtonControlArguments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlArguments.EnableGridMenu = true;
            // 
            // gridButtonControlArguments.Grid
            // 
            this.gridButtonControlArguments.Grid.DataSource = this.commonBindingSourceArguments;
            this.gridButtonControlArguments.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlArguments.Grid.EmbeddedNavigator.Name = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlArguments.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlArguments.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlArguments.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlArguments.Grid.Name = "GridBaseControl";
            this.gridButtonControlArguments.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlArguments.Grid.Size = new System.Drawing.Size(534, 309);
            this.gridButtonControlArguments.Grid.TabIndex = 0;
            this.gridButtonControlArguments.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlArguments.Name = "gridButtonControlArguments";
            this.gridButtonControlArguments.ShowMenuItemDelete = true;
            this.gridButtonControlArguments.ShowMenuItemNew = true;
            this.gridButtonControlArguments.ShowMenuItemProperties = true;
            this.gridButtonControlArguments.ShowMenuItemTypeProperties = false;
            this.gridButtonControlArguments.Size = new System.Drawing.Size(534, 338);
            this.gridButtonControlArguments.TabIndex = 0;
            // 
            // gridButtonControlArguments.View
            // 
            this.gridButtonControlArguments.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn3});
            this.gridButtonControlArguments.View.GridControl = this.gridButtonControlArguments.Grid;
            this.gridButtonControlArguments.View.Name = "GridMainView";
            this.gridButtonControlArguments.View.OptionsBehavior.Editable = false;
            this.gridButtonControlArguments.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlArguments.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlArguments.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlArguments.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlArguments.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceArguments
            // 
            this.commonBindingSourceArguments.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataTypeAssociatedConstantEntityWrapper);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Value";
            this.gridColumn4.FieldName = "Value";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Type";
            this.gridColumn3.FieldName = "DataTypeName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // PortArgumentListDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "PortArgumentListDialog";
            this.Text = "Port Argument List";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageArguments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlArguments.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlArguments.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
