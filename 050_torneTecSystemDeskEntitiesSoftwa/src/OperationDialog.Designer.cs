namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System.Collections.Generic;
  using System.Windows.Forms;

  partial class OperationDialog
  {
    #region System.Windows.Forms Designer

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();

      this.tabArguments = new System.Windows.Forms.TabPage();

      this.gridArguments = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      this.commonBindingSourceArguments = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);

      this.gridColumnArgumentNo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnArgumentName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnArgumentDirection = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnArgumentDataType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnArgumentDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabApplicationErrors = new System.Windows.Forms.TabPage();

      this.gridApplicationErrors = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
      this.commonBindingSourceApplicationErrors = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);

      this.gridColumnApplicitonErrorName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnApplicationErrorDescription = new DevExpress.XtraGrid.Columns.GridColumn();

      this.tabPageGeneral.SuspendLayout();
      this.tabControlInternal.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelContents.SuspendLayout();

      this.tabArguments.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridArguments.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridArguments.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceArguments)).BeginInit();

      this.tabApplicationErrors.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).BeginInit();
      this.SuspendLayout();
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Size = new System.Drawing.Size(528, 333);
      // 
      // nameDescriptionControl
      // 
      this.nameDescriptionControl.Size = new System.Drawing.Size(525, 100);
      // 
      // tabControlInternal
      // 
      this.tabControlInternal.Controls.Add(this.tabArguments);
      this.tabControlInternal.Controls.Add(this.tabApplicationErrors);
      this.tabControlInternal.Size = new System.Drawing.Size(536, 359);
      this.tabControlInternal.Controls.SetChildIndex(this.tabApplicationErrors, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabArguments, 0);
      this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);

      // 
      // panelMain
      // 
      this.panelMain.Size = new System.Drawing.Size(536, 381);
      // 
      // panelContents
      // 
      this.panelContents.Size = new System.Drawing.Size(536, 359);

      // 
      // tabArguments
      // 
      this.tabArguments.Controls.Add(this.gridArguments);
      this.tabArguments.Location = new System.Drawing.Point(4, 22);
      this.tabArguments.Name = "tabArguments";
      this.tabArguments.Padding = new System.Windows.Forms.Padding(3);
      this.tabArguments.Size = new System.Drawing.Size(534, 333);
      this.tabArguments.TabIndex = 2;
      this.tabArguments.Text = "Arguments";
      this.tabArguments.UseVisualStyleBackColor = true;
      // 
      // gridArguments
      // 
      this.gridArguments.AutoSize = false;
      this.gridArguments.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridArguments.EnableGridMenu = true;
      // 
      // gridArguments.Grid
      // 
      this.gridArguments.Grid.DataSource = this.commonBindingSourceArguments;
      this.gridArguments.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
     
      this.gridArguments.Grid.EmbeddedNavigator.Name = "";
      this.gridArguments.Grid.Location = new System.Drawing.Point(0, 0);
      this.gridArguments.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridArguments.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridArguments.Grid.Name = "GridBaseControl";
      this.gridArguments.Grid.ShowOnlyPredefinedDetails = true;
      this.gridArguments.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridArguments.Grid.TabIndex = 0;
      this.gridArguments.Location = new System.Drawing.Point(3, 3);
      this.gridArguments.Name = "gridArguments";
      this.gridArguments.ShowMenuItemDelete = true;
      this.gridArguments.ShowMenuItemNew = true;
      this.gridArguments.ShowMenuItemProperties = true;
      this.gridArguments.ShowMenuItemTypeProperties = false;
      this.gridArguments.Size = new System.Drawing.Size(528, 327);
      this.gridArguments.TabIndex = 0;
      // 
      // gridArguments.View
      // 
      this.gridArguments.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnArgumentNo,
            this.gridColumnArgumentName,
            this.gridColumnArgumentDirection,
            this.gridColumnArgumentDataType,
            this.gridColumnArgumentDescription});
      this.gridArguments.View.GridControl = this.gridArguments.Grid;
      this.gridArguments.View.Name = "GridMainView";
      this.gridArguments.View.OptionsBehavior.Editable = false;
      this.gridArguments.View.OptionsCustomization.AllowFilter = false;
      this.gridArguments.View.OptionsMenu.EnableColumnMenu = false;
      this.gridArguments.View.OptionsNavigation.UseTabKey = false;
      this.gridArguments.View.OptionsView.ShowGroupPanel = false;
      this.gridArguments.View.OptionsView.ShowIndicator = false;
      // 
      // commonBindingSourceArguments
      // 
      this.commonBindingSourceArguments.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.OperationEntityWrapper);
      // 
      // gridColumnArgumentNo
      // 
      this.gridColumnArgumentNo.Caption = "No:";
      this.gridColumnArgumentNo.FieldName = "ArgumentNo";
      this.gridColumnArgumentNo.Name = "gridColumnArgumentNo";
      this.gridColumnArgumentNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnArgumentNo.Visible = true;
      this.gridColumnArgumentNo.VisibleIndex = 0;
      // 
      // gridColumnArgumentName
      // 
      this.gridColumnArgumentName.Caption = "Name";
      this.gridColumnArgumentName.FieldName = "ArgumentName";
      this.gridColumnArgumentName.Name = "gridColumnArgumentName";
      this.gridColumnArgumentName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnArgumentName.Visible = true;
      this.gridColumnArgumentName.VisibleIndex = 1;
      // 
      // gridColumnArgumentDirection
      // 
      this.gridColumnArgumentDirection.Caption = "Direction";
      this.gridColumnArgumentDirection.FieldName = "ArgumentDirection";
      this.gridColumnArgumentDirection.Name = "gridColumnArgumentDirection";
      this.gridColumnArgumentDirection.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnArgumentDirection.Visible = true;
      this.gridColumnArgumentDirection.VisibleIndex = 2;
      // 
      // gridColumnArgumentDataType
      // 
      this.gridColumnArgumentDataType.Caption = "Data Type";
      this.gridColumnArgumentDataType.FieldName = "ArgumentDataType";
      this.gridColumnArgumentDataType.Name = "gridColumnArgumentDataType";
      this.gridColumnArgumentDataType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnArgumentDataType.Visible = true;
      this.gridColumnArgumentDataType.VisibleIndex = 3;
      // 
      // gridColumnArgumentDescription
      // 
      this.gridColumnArgumentDescription.Caption = "Description";
      this.gridColumnArgumentDescription.FieldName = "ArgumentDescription";
      this.gridColumnArgumentDescription.Name = "gridColumnArgumentDescription";
      this.gridColumnArgumentDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnArgumentDescription.Visible = true;
      this.gridColumnArgumentDescription.VisibleIndex = 4;
      // 
      // tabApplicationErrors
      // 
      this.tabApplicationErrors.Controls.Add(this.gridApplicationErrors);
      this.tabApplicationErrors.Location = new System.Drawing.Point(4, 22);
      this.tabApplicationErrors.Name = "tabApplicationErrors";
      this.tabApplicationErrors.Padding = new System.Windows.Forms.Padding(3);
      this.tabApplicationErrors.Size = new System.Drawing.Size(534, 333);
      this.tabApplicationErrors.TabIndex = 3;
      this.tabApplicationErrors.Text = "Application Errors";
      this.tabApplicationErrors.UseVisualStyleBackColor = true;

      // 
      // gridApplicationErrors
      // 
      this.gridApplicationErrors.AutoSize = false;
      this.gridApplicationErrors.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.NewDelete;
      this.gridApplicationErrors.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridApplicationErrors.EnableGridMenu = true;
      // 
      // gridApplicationErrors.Grid
      // 
      this.gridApplicationErrors.Grid.DataSource = this.commonBindingSourceApplicationErrors;
      this.gridApplicationErrors.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridApplicationErrors.Grid.EmbeddedNavigator.Name = "";
      this.gridApplicationErrors.Grid.Location = new System.Drawing.Point(0, 0);
      this.gridApplicationErrors.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridApplicationErrors.Grid.LookAndFeel.UseWindowsXPTheme = true;
      this.gridApplicationErrors.Grid.Name = "GridBaseControl";
      this.gridApplicationErrors.Grid.ShowOnlyPredefinedDetails = true;
      this.gridApplicationErrors.Grid.Size = new System.Drawing.Size(528, 298);
      this.gridApplicationErrors.Grid.TabIndex = 0;
      this.gridApplicationErrors.Location = new System.Drawing.Point(3, 3);
      this.gridApplicationErrors.Name = "gridApplicationErrors";
      this.gridApplicationErrors.ShowMenuItemDelete = true;
      this.gridApplicationErrors.ShowMenuItemNew = true;
      this.gridApplicationErrors.ShowMenuItemProperties = true;
      this.gridApplicationErrors.ShowMenuItemTypeProperties = false;
      this.gridApplicationErrors.Size = new System.Drawing.Size(528, 327);
      this.gridApplicationErrors.TabIndex = 0;
      // 
      // gridApplicationErrors.View
      // 
      this.gridApplicationErrors.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnApplicitonErrorName, this.gridColumnApplicationErrorCode, this.gridColumnApplicationErrorDescription });
      this.gridApplicationErrors.View.GridControl = this.gridApplicationErrors.Grid;
      this.gridApplicationErrors.View.Name = "GridMainView";
      this.gridApplicationErrors.View.OptionsBehavior.Editable = false;
      this.gridApplicationErrors.View.OptionsCustomization.AllowFilter = false;
      this.gridApplicationErrors.View.OptionsMenu.EnableColumnMenu = false;
      this.gridApplicationErrors.View.OptionsNavigation.UseTabKey = false;
      this.gridApplicationErrors.View.OptionsView.ShowGroupPanel = false;
      this.gridApplicationErrors.View.OptionsView.ShowIndicator = false;

      // 
      // commonBindingSourceApplicationErrors
      // 
      this.commonBindingSourceApplicationErrors.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.OperationEntityWrapper);
      // 
      // gridColumnApplicitonErrorName
      // 
      this.gridColumnApplicitonErrorName.Caption = "Name";
      this.gridColumnApplicitonErrorName.FieldName = "EntityName";
      this.gridColumnApplicitonErrorName.Name = "gridColumnApplicitonErrorName";
      this.gridColumnApplicitonErrorName.Visible = true;
      this.gridColumnApplicitonErrorName.VisibleIndex = 0;
      // 
      // gridColumnApplicationErrorCode
      // 
      this.gridColumnApplicationErrorCode.Caption = "Code";
      this.gridColumnApplicationErrorCode.FieldName = "ApplicationErrorCode";
      this.gridColumnApplicationErrorCode.Name = "gridColumnApplicationErrorCode";
      this.gridColumnApplicationErrorCode.Visible = true;
      this.gridColumnApplicationErrorCode.VisibleIndex = 1;
      // 
      // gridColumnApplicationErrorDescription
      // 
      this.gridColumnApplicationErrorDescription.Caption = "Description";
      this.gridColumnApplicationErrorDescription.FieldName = "Description";
      this.gridColumnApplicationErrorDescription.Name = "gridColumnApplicationErrorDescription";
      this.gridColumnApplicationErrorDescription.Visible = true;
      this.gridColumnApplicationErrorDescription.VisibleIndex = 2;

      // 
      // OperationDialog
      // 
      this.ClientSize = new System.Drawing.Size(536, 423);
      this.Name = "OperationDialog";
      this.Text = "OperationDialog";
      this.tabPageGeneral.ResumeLayout(false);
      this.tabControlInternal.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelContents.ResumeLayout(false);

      this.tabArguments.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridArguments.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridArguments.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceArguments)).EndInit();

      this.tabApplicationErrors.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).EndInit();

      this.ResumeLayout(false);
    }

    #endregion

      #region Fields



      private DialogFoundation.ComplexControls.GridButtonControl gridArguments;

      private TabPage tabArguments;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnArgumentNo;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnArgumentName;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnArgumentDirection;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnArgumentDataType;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnArgumentDescription;

      private TabPage tabApplicationErrors;
      private DialogFoundation.ComplexControls.GridButtonControl gridApplicationErrors;

      private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicitonErrorName;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorCode;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorDescription;
      private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceArguments;
      private DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceApplicationErrors;

    #endregion Fields 

  }
}
