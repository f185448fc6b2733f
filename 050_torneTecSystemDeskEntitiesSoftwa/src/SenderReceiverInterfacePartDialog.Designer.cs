namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
	using DevExpress.XtraEditors.Controls;

    partial class SenderReceiverInterfacePartDialog
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabPage tabPageDataElements;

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
            this.tabPageDataElements = new System.Windows.Forms.TabPage();
            this.gridButtonControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceDataElement = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.interfacePartComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageDataElements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.textType);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelAutosarName);
            this.tabPageGeneral.Controls.Add(labelType);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelAutosarName, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageDataElements);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDataElements, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // labelInterfaceMode
            // 
            labelInterfaceMode.AccessibleName = "dsLabel";
            labelInterfaceMode.Location = new System.Drawing.Point(6, 161);
            labelInterfaceMode.Name = "labelInterfaceMode";
            labelInterfaceMode.Size = new System.Drawing.Size(81, 13);
            labelInterfaceMode.TabIndex = 9;
            labelInterfaceMode.Text = "Interface mode:";
            // 
            // labelAutosarName
            // 
            labelAutosarName.AccessibleName = "dsLabel";
            labelAutosarName.Location = new System.Drawing.Point(6, 135);
            labelAutosarName.Name = "labelAutosarName";
            labelAutosarName.Size = new System.Drawing.Size(91, 13);
            labelAutosarName.TabIndex = 8;
            labelAutosarName.Text = "AUTOSAR name:";
            // 
            // labelType
            // 
            labelType.AccessibleName = "dsLabel";
            labelType.Location = new System.Drawing.Point(6, 109);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(34, 13);
            labelType.TabIndex = 7;
            labelType.Text = "Type:";
            // 
            // tabPageDataElements
            // 
            this.tabPageDataElements.Controls.Add(this.gridButtonControl);
            this.tabPageDataElements.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataElements.Name = "tabPageDataElements";
            this.tabPageDataElements.Size = new System.Drawing.Size(534, 333);
            this.tabPageDataElements.TabIndex = 2;
            this.tabPageDataElements.Text = "DataElement/EventMessages";
            this.tabPageDataElements.UseVisualStyleBackColor = true;
            // 
            // gridButtonControl
            // 
            this.gridButtonControl.AutoSize = false;
            this.gridButtonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.EnableGridMenu = true;
            // 
            // gridButtonControl.Grid
            // 
            this.gridButtonControl.Grid.DataSource = this.commonBindingSourceDataElement;
            this.gridButtonControl.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.Grid.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.gridButtonControl.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControl.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControl.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControl.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControl.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceDataElement
            // 
            this.commonBindingSourceDataElement.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementPartEntityWrapper);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "EntityName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Type";
            this.gridColumn2.FieldName = "DataTypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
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
            this.textAutosarName.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textType
            // 
            this.textType.AccessibleName = "dsText";
            this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textType.AutoSize = false;
            this.textType.Location = new System.Drawing.Point(103, 105);
            this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textType.Size = new System.Drawing.Size(422, 20);
            this.textType.TabIndex = 1;
            this.textType.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textType.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownInterfaceMode
            // 
            this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
            this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInterfaceMode.AutoSize = false;
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 157);
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
            this.dropDownInterfaceMode.TabIndex = 3;
            this.dropDownInterfaceMode.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.interfacePartComSpecControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // interfacePartComSpecControl
            // 
            this.interfacePartComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfacePartComSpecControl.Location = new System.Drawing.Point(0, 0);
            this.interfacePartComSpecControl.Name = "interfacePartComSpecControl";
            this.interfacePartComSpecControl.Size = new System.Drawing.Size(534, 333);
            this.interfacePartComSpecControl.TabIndex = 0;
            // 
            // SenderReceiverInterfacePartDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Name = "SenderReceiverInterfacePartDialog";
            this.Text = "SenderReceiverInterfacePartDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageDataElements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceDataElement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceDataElement;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarName;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textType;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl interfacePartComSpecControl;
        private TabPage tabPageComSpec;
    }
}
