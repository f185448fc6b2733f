namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class CalibrationInterfacePartDialog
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tabPageCalibrationElements = new System.Windows.Forms.TabPage();
            this.gridButtonControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceCalibrationElements = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.interfacePartComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabComSpec = new System.Windows.Forms.TabPage();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dsLabel1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dsLabel2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl dsLabel3 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageCalibrationElements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.textType);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(dsLabel1);
            this.tabPageGeneral.Controls.Add(dsLabel2);
            this.tabPageGeneral.Controls.Add(dsLabel3);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(dsLabel3, 0);
            this.tabPageGeneral.Controls.SetChildIndex(dsLabel2, 0);
            this.tabPageGeneral.Controls.SetChildIndex(dsLabel1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageCalibrationElements);
            this.tabControlInternal.Controls.Add(this.tabComSpec);
            this.tabControlInternal.Controls.SetChildIndex(this.tabComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibrationElements, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // dsLabel1
            // 
            dsLabel1.AccessibleName = "dsLabel";
            dsLabel1.Location = new System.Drawing.Point(6, 161);
            dsLabel1.Name = "labelInterfaceMode";
            dsLabel1.Size = new System.Drawing.Size(81, 13);
            dsLabel1.TabIndex = 9;
            dsLabel1.Text = "Interface mode:";
            // 
            // dsLabel2
            // 
            dsLabel2.AccessibleName = "dsLabel";
            dsLabel2.Location = new System.Drawing.Point(6, 135);
            dsLabel2.Name = "labelAutosarName";
            dsLabel2.Size = new System.Drawing.Size(91, 13);
            dsLabel2.TabIndex = 8;
            dsLabel2.Text = "AUTOSAR name:";
            // 
            // dsLabel3
            // 
            dsLabel3.AccessibleName = "dsLabel";
            dsLabel3.Location = new System.Drawing.Point(6, 109);
            dsLabel3.Name = "labelType";
            dsLabel3.Size = new System.Drawing.Size(34, 13);
            dsLabel3.TabIndex = 7;
            dsLabel3.Text = "Type:";
            // 
            // tabPageCalibrationElements
            // 
            this.tabPageCalibrationElements.Controls.Add(this.gridButtonControl);
            this.tabPageCalibrationElements.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibrationElements.Name = "tabPageCalibrationElements";
            this.tabPageCalibrationElements.Size = new System.Drawing.Size(534, 333);
            this.tabPageCalibrationElements.TabIndex = 2;
            this.tabPageCalibrationElements.Text = "Calibration Elements";
            this.tabPageCalibrationElements.UseVisualStyleBackColor = true;
            // 
            // gridButtonControl
            // 
            this.gridButtonControl.AutoSize = false;
            this.gridButtonControl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.commonBindingSource, "IsValid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gridButtonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.EnableGridMenu = true;
            // 
            // gridButtonControl.Grid
            // 
            this.gridButtonControl.Grid.DataSource = this.commonBindingSourceCalibrationElements;
            this.gridButtonControl.Grid.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.commonBindingSource, "IsValid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gridButtonControl.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridButtonControl.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControl.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControl.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControl.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControl.Grid.Name = "GridBaseControl";
            this.gridButtonControl.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControl.Grid.Size = new System.Drawing.Size(534, 304);
            this.gridButtonControl.Grid.TabIndex = 0;
            this.gridButtonControl.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControl.Name = "gridButtonControl";
            this.gridButtonControl.ShowMenuItemDelete = true;
            this.gridButtonControl.ShowMenuItemNew = true;
            this.gridButtonControl.ShowMenuItemNew2 = false;
            this.gridButtonControl.ShowMenuItemProperties = true;
            this.gridButtonControl.ShowMenuItemTypeProperties = false;
            this.gridButtonControl.Size = new System.Drawing.Size(534, 333);
            this.gridButtonControl.TabIndex = 0;
            // 
            // gridButtonControl.View
            // 
            this.gridButtonControl.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridButtonControl.View.GridControl = this.gridButtonControl.Grid;
            this.gridButtonControl.View.Name = "GridMainView";
            this.gridButtonControl.View.OptionsBehavior.Editable = false;
            this.gridButtonControl.View.OptionsBehavior.ReadOnly = true;
            this.gridButtonControl.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControl.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControl.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControl.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControl.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "EntityName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 230;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Type";
            this.gridColumn2.FieldName = "DataTypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 302;
            // 
            // textAutosarName
            // 
            this.textAutosarName.AccessibleName = "dsText";
            this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAutosarName.AutoSize = false;
            this.textAutosarName.Location = new System.Drawing.Point(103, 131);
            this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textAutosarName.Name = "textAutosarName";
            this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textAutosarName.Size = new System.Drawing.Size(422, 20);
            this.textAutosarName.TabIndex = 2;
            this.textAutosarName.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textType
            // 
            this.textType.AccessibleName = "dsText";
            this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textType.AutoSize = false;
            this.textType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commonBindingSource, "EntityType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textType.Location = new System.Drawing.Point(103, 105);
            this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textType.Size = new System.Drawing.Size(422, 20);
            this.textType.TabIndex = 1;
            this.textType.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textType.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownInterfaceMode
            // 
            this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
            this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInterfaceMode.AutoSize = false;
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInterfaceMode.Enabled = false;
            this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 157);
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
            this.dropDownInterfaceMode.TabIndex = 3;
            this.dropDownInterfaceMode.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // tabComSpec
            // 
            this.tabComSpec.Controls.Add(this.interfacePartComSpecControl);
            this.tabComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabComSpec.Name = "tabComSpec";
            this.tabComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabComSpec.TabIndex = 3;
            this.tabComSpec.Text = "ComSpec";
            this.tabComSpec.UseVisualStyleBackColor = true;
            // 
            // interfacePartComSpecControl
            // 
            this.interfacePartComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfacePartComSpecControl.Location = new System.Drawing.Point(0, 0);
            this.interfacePartComSpecControl.Name = "interfacePartComSpecControl";
            this.interfacePartComSpecControl.Size = new System.Drawing.Size(534, 333);
            this.interfacePartComSpecControl.TabIndex = 0;
            // 
            // CalibrationInterfacePartDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "CalibrationInterfacePartDialog";
            this.Text = "Calprm Interface";
            
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageCalibrationElements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.TabPage tabPageCalibrationElements;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceCalibrationElements;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarName;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textType;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.TabPage tabComSpec;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl interfacePartComSpecControl;
    }
}
