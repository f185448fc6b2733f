namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    partial class SenderReceiverInterfaceTypeDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabPageDataElementsEventMessages = new System.Windows.Forms.TabPage();
            this.gridDataElementsEventMessages = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceSenderReceiverInterface = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArrayWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScaling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageDataElementsEventMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSenderReceiverInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.checkControlIsService);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageDataElementsEventMessages);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDataElementsEventMessages, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // tabPageDataElementsEventMessages
            // 
            this.tabPageDataElementsEventMessages.Controls.Add(this.gridDataElementsEventMessages);
            this.tabPageDataElementsEventMessages.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataElementsEventMessages.Name = "tabPageDataElementsEventMessages";
            this.tabPageDataElementsEventMessages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataElementsEventMessages.Size = new System.Drawing.Size(534, 333);
            this.tabPageDataElementsEventMessages.TabIndex = 2;
            this.tabPageDataElementsEventMessages.Text = "Data Elements / Event Messages";
            this.tabPageDataElementsEventMessages.UseVisualStyleBackColor = true;
            // 
            // gridDataElementsEventMessages
            // 
            this.gridDataElementsEventMessages.AutoSize = false;
            this.gridDataElementsEventMessages.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.ImageAndText;
            this.gridDataElementsEventMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataElementsEventMessages.EnableGridMenu = true;
            // 
            // gridDataElementsEventMessages.Grid.EmbeddedNavigator
            // 
            this.gridDataElementsEventMessages.Grid.EmbeddedNavigator.Name = "";
            this.gridDataElementsEventMessages.Grid.DataSource = this.commonBindingSourceSenderReceiverInterface;
            this.gridDataElementsEventMessages.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataElementsEventMessages.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridDataElementsEventMessages.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridDataElementsEventMessages.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridDataElementsEventMessages.Grid.Name = "GridBaseControl";
            this.gridDataElementsEventMessages.Grid.ShowOnlyPredefinedDetails = true;
            this.gridDataElementsEventMessages.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridDataElementsEventMessages.Grid.TabIndex = 0;
            this.gridDataElementsEventMessages.Location = new System.Drawing.Point(3, 3);
            this.gridDataElementsEventMessages.Name = "gridDataElementsEventMessages";
            this.gridDataElementsEventMessages.ShowMenuItemDelete = true;
            this.gridDataElementsEventMessages.ShowMenuItemNew = true;
            this.gridDataElementsEventMessages.ShowMenuItemProperties = true;
            this.gridDataElementsEventMessages.ShowMenuItemTypeProperties = false;
            this.gridDataElementsEventMessages.Size = new System.Drawing.Size(528, 327);
            this.gridDataElementsEventMessages.TabIndex = 0;
            // 
            // gridDataElementsEventMessages.View
            // 
            this.gridDataElementsEventMessages.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnEntityName,
            this.gridColumnDataType,
            this.gridColumnArrayWidth,
            this.gridColumnMaxValue,
            this.gridColumnMinValue,
            this.gridColumnScaling,
            this.gridColumnDescription});
            this.gridDataElementsEventMessages.View.GridControl = this.gridDataElementsEventMessages.Grid;
            this.gridDataElementsEventMessages.View.Name = "GridMainView";
            this.gridDataElementsEventMessages.View.OptionsBehavior.Editable = false;
            this.gridDataElementsEventMessages.View.OptionsCustomization.AllowFilter = false;
            this.gridDataElementsEventMessages.View.OptionsMenu.EnableColumnMenu = false;
            this.gridDataElementsEventMessages.View.OptionsNavigation.UseTabKey = false;
            this.gridDataElementsEventMessages.View.OptionsView.ShowGroupPanel = false;
            this.gridDataElementsEventMessages.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceSenderReceiverInterface
            // 
            this.commonBindingSourceSenderReceiverInterface.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementPartEntityWrapper);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnImage.FieldName = "DataInterfaceElementImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnEntityName
            // 
            this.gridColumnEntityName.Caption = "Name";
            this.gridColumnEntityName.FieldName = "EntityName";
            this.gridColumnEntityName.Name = "gridColumnEntityName";
            this.gridColumnEntityName.Visible = true;
            this.gridColumnEntityName.VisibleIndex = 1;
            // 
            // gridColumnDataType
            // 
            this.gridColumnDataType.Caption = "Data Type";
            this.gridColumnDataType.FieldName = "DataTypeName";
            this.gridColumnDataType.Name = "gridColumnDataType";
            this.gridColumnDataType.Visible = true;
            this.gridColumnDataType.VisibleIndex = 2;
            // 
            // gridColumnArrayWidth
            // 
            this.gridColumnArrayWidth.Caption = "Array Width";
            this.gridColumnArrayWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnArrayWidth.FieldName = "ArrayWidth";
            this.gridColumnArrayWidth.Name = "gridColumnArrayWidth";
            this.gridColumnArrayWidth.Visible = true;
            this.gridColumnArrayWidth.VisibleIndex = 3;
            // 
            // gridColumnMaxValue
            // 
            this.gridColumnMaxValue.Caption = "Max Value";
            this.gridColumnMaxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMaxValue.FieldName = "MaxValueWrapper";
            this.gridColumnMaxValue.Name = "gridColumnMaxValue";
            this.gridColumnMaxValue.Visible = true;
            this.gridColumnMaxValue.VisibleIndex = 4;
            // 
            // gridColumnMinValue
            // 
            this.gridColumnMinValue.Caption = "Min Value";
            this.gridColumnMinValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMinValue.FieldName = "MinValueWrapper";
            this.gridColumnMinValue.Name = "gridColumnMinValue";
            this.gridColumnMinValue.Visible = true;
            this.gridColumnMinValue.VisibleIndex = 5;
            // 
            // gridColumnScaling
            // 
            this.gridColumnScaling.Caption = "Scaling";
            this.gridColumnScaling.FieldName = "ScalingWrapper";
            this.gridColumnScaling.Name = "gridColumnScaling";
            this.gridColumnScaling.Visible = true;
            this.gridColumnScaling.VisibleIndex = 6;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 7;
            // 
            // checkControlIsService
            // 
            this.checkControlIsService.AccessibleName = "dsCheckBox";
            this.checkControlIsService.Checked = false;
            this.checkControlIsService.Location = new System.Drawing.Point(103, 105);
            this.checkControlIsService.Name = "checkControlIsService";
            this.checkControlIsService.Size = new System.Drawing.Size(73, 17);
            this.checkControlIsService.TabIndex = 1;
            this.checkControlIsService.Text = "Is service";
            // 
            // commonBindingSourceService
            // 
            this.commonBindingSourceService.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.SenderReceiverInterfaceTypeEntityWrapper);
            // 
            // SenderReceiverInterfaceTypeDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "SenderReceiverInterfaceTypeDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageDataElementsEventMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSenderReceiverInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageDataElementsEventMessages;
        private DialogFoundation.ComplexControls.GridButtonControl gridDataElementsEventMessages;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntityName;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceSenderReceiverInterface;
        private DialogFoundation.Controls.CheckControl checkControlIsService;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceService;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArrayWidth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScaling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    }
}
