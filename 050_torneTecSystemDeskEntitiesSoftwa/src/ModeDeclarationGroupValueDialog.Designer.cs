namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class ModeDeclarationGroupValueDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private  System.ComponentModel.IContainer  components = null;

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
            this.tabControlModes = new System.Windows.Forms.TabPage();
            this.gridButtonControlModes = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceModes = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.eventMessageReceiverControl = new EventMessageReceiverControl();
            this.eventMessageSenderControl = new EventMessageSenderControl();
            this.repositoryItemCheckEditInitialParameter = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemModeImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.checkIsComSpecAvailable = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInitialParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageComSpec.SuspendLayout();
            this.tabControlModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInitialParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemModeImage)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Size = new System.Drawing.Size(532, 338);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(526, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabControlModes);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Size = new System.Drawing.Size(540, 364);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabControlModes, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(540, 386);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(540, 364);
            // 
            // tabControlModes
            // 
            this.tabControlModes.Controls.Add(this.gridButtonControlModes);
            this.tabControlModes.Location = new System.Drawing.Point(4, 22);
            this.tabControlModes.Name = "tabControlModes";
            this.tabControlModes.Padding = new System.Windows.Forms.Padding(3);
            this.tabControlModes.Size = new System.Drawing.Size(532, 338);
            this.tabControlModes.TabIndex = 2;
            this.tabControlModes.Text = "Modes";
            this.tabControlModes.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlModes
            // 
            this.gridButtonControlModes.AutoSize = false;
            this.gridButtonControlModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModes.EnableGridMenu = true;
            this.gridButtonControlModes.Grid.DataSource = this.commonBindingSourceModes;
            this.gridButtonControlModes.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlModes.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControlModes.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControlModes.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControlModes.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControlModes.Grid.MainView = this.gridButtonControlModes.View;
            this.gridButtonControlModes.Grid.Name = "GridBaseControl";
            this.gridButtonControlModes.Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditInitialParameter});
            this.gridButtonControlModes.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControlModes.Grid.Size = new System.Drawing.Size(526, 303);
            this.gridButtonControlModes.Grid.TabIndex = 0;
            this.gridButtonControlModes.Location = new System.Drawing.Point(3, 3);
            this.gridButtonControlModes.Name = "gridButtonControlModes";
            this.gridButtonControlModes.ShowMenuItemDelete = true;
            this.gridButtonControlModes.ShowMenuItemNew = true;
            this.gridButtonControlModes.ShowMenuItemProperties = true;
            this.gridButtonControlModes.Size = new System.Drawing.Size(526, 332);
            this.gridButtonControlModes.TabIndex = 0;
            this.gridButtonControlModes.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnName,
            this.gridColumnInitialParameter,
            this.gridColumnDescription});
            this.gridButtonControlModes.View.GridControl = this.gridButtonControlModes.Grid;
            this.gridButtonControlModes.View.Name = "GridMainView";
            this.gridButtonControlModes.View.OptionsBehavior.Editable = false;
            this.gridButtonControlModes.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControlModes.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControlModes.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControlModes.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControlModes.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceModes
            // 
            this.commonBindingSourceModes.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ModeDeclarationEntityWrapper);
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.eventMessageReceiverControl);
            this.tabPageComSpec.Controls.Add(this.checkIsComSpecAvailable);
            this.tabPageComSpec.Controls.Add(this.eventMessageSenderControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 0;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // checkIsComSpecAvailable
            // 
            this.checkIsComSpecAvailable.AccessibleName = "dsCheckBox";
            this.checkIsComSpecAvailable.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkIsComSpecAvailable.Checked = false;
            this.checkIsComSpecAvailable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkIsComSpecAvailable.Location = new System.Drawing.Point(9, 12);
            this.checkIsComSpecAvailable.Name = "checkIsComSpecAvailable";
            this.checkIsComSpecAvailable.Size = new System.Drawing.Size(117, 17);
            this.checkIsComSpecAvailable.TabIndex = 0;
            this.checkIsComSpecAvailable.Text = "ComSpec available";
            // 
            // eventMessageReceiverControl
            // 
            this.eventMessageReceiverControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageReceiverControl.AutoSize = false;
            this.eventMessageReceiverControl.Location = new System.Drawing.Point(3, 56);
            this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageReceiverControl.MinimumSize = new System.Drawing.Size(250, 50);
            this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
            this.eventMessageReceiverControl.Size = new System.Drawing.Size(534, 55);
            this.eventMessageReceiverControl.TabIndex = 1;
            // 
            // eventMessageSenderControl
            // 
            this.eventMessageSenderControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageSenderControl.AutoSize = false;
            this.eventMessageSenderControl.Location = new System.Drawing.Point(3, 30);
            this.eventMessageSenderControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageSenderControl.MinimumSize = new System.Drawing.Size(264, 25);
            this.eventMessageSenderControl.Name = "eventMessageSenderControl";
            this.eventMessageSenderControl.Size = new System.Drawing.Size(534, 30);
            this.eventMessageSenderControl.TabIndex = 3;
            // 
            // repositoryItemCheckEditInitialParameter
            // 
            this.repositoryItemCheckEditInitialParameter.Name = "repositoryItemCheckEditInitialParameter";
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemModeImage;
            this.gridColumnImage.FieldName = "ModeDeclarationImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 20;
            // 
            // repositoryItemModeImage
            // 
            this.repositoryItemModeImage.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "ModeDeclarationName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 167;
            // 
            // gridColumnInitialParameter
            // 
            this.gridColumnInitialParameter.Caption = "Initial Parameter";
            this.gridColumnInitialParameter.ColumnEdit = this.repositoryItemCheckEditInitialParameter;
            this.gridColumnInitialParameter.FieldName = "ModeDeclarationDefault";
            this.gridColumnInitialParameter.Name = "gridColumnInitialParameter";
            this.gridColumnInitialParameter.Visible = true;
            this.gridColumnInitialParameter.VisibleIndex = 2;
            this.gridColumnInitialParameter.Width = 167;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "ModeDeclarationDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.OptionsColumn.ReadOnly = true;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 3;
            this.gridColumnDescription.Width = 170;
            // 
            // ModeDeclarationGroupTypeDialog
            // 
            this.ClientSize = new System.Drawing.Size(540, 421);
            this.Name = "ModeDeclarationGroupTypeDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabControlModes.ResumeLayout(false);
            this.tabPageComSpec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControlModes.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInitialParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemModeImage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabPage tabControlModes;
        private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceModes;
        private DialogFoundation.ComplexControls.GridButtonControl gridButtonControlModes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInitialParameter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemModeImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditInitialParameter;
        private EventMessageReceiverControl eventMessageReceiverControl;
        private DialogFoundation.Controls.CheckControl checkIsComSpecAvailable;
        private System.Windows.Forms.TabPage tabPageComSpec;
        private EventMessageSenderControl eventMessageSenderControl;
    }
}
