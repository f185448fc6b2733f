namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
	partial class ResourceConsumptionDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabPage tabPageMemorySections;
		private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlMemorySections;
		private DevExpress.XtraGrid.Columns.GridColumn memerySectionNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn memorySectionDescriptionColumn;
		private DevExpress.XtraGrid.Columns.GridColumn memorySectionTypeColumn;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.tabPageMemorySections = new System.Windows.Forms.TabPage();
			this.gridButtonControlMemorySections = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.memerySectionNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.memorySectionDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.memorySectionTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			this.tabPageMemorySections.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
			// 
			// tabControlInternal
			// 
			this.tabControlInternal.Controls.Add(this.tabPageMemorySections);
			this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageMemorySections, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
			// 
			// panelMain
			// 
			this.panelMain.Size = new System.Drawing.Size(542, 383);
			// 
			// panelContents
			// 
			this.panelContents.Size = new System.Drawing.Size(542, 361);
			// 
			// tabPageMemorySections
			// 
			this.tabPageMemorySections.Controls.Add(this.gridButtonControlMemorySections);
			this.tabPageMemorySections.Location = new System.Drawing.Point(4, 22);
			this.tabPageMemorySections.Name = "tabPageMemorySections";
			this.tabPageMemorySections.Size = new System.Drawing.Size(534, 335);
			this.tabPageMemorySections.TabIndex = 2;
			this.tabPageMemorySections.Text = "Memory Sections";
			this.tabPageMemorySections.UseVisualStyleBackColor = true;
			// 
			// gridButtonControlMemorySections
			// 
			this.gridButtonControlMemorySections.AutoSize = false;
			this.gridButtonControlMemorySections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControlMemorySections.EnableGridMenu = true;
			// 
			// 
			// 
			this.gridButtonControlMemorySections.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControlMemorySections.Grid.Location = new System.Drawing.Point(0, 0);
			this.gridButtonControlMemorySections.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridButtonControlMemorySections.Grid.LookAndFeel.UseWindowsXPTheme = true;
			this.gridButtonControlMemorySections.Grid.Name = "GridBaseControl";
			this.gridButtonControlMemorySections.Grid.ShowOnlyPredefinedDetails = true;
			this.gridButtonControlMemorySections.Grid.Size = new System.Drawing.Size(534, 306);
			this.gridButtonControlMemorySections.Grid.TabIndex = 0;
			this.gridButtonControlMemorySections.Location = new System.Drawing.Point(0, 0);
			this.gridButtonControlMemorySections.Name = "gridButtonControlMemorySections";
			this.gridButtonControlMemorySections.ShowMenuItemDelete = true;
			this.gridButtonControlMemorySections.ShowMenuItemNew = true;
			this.gridButtonControlMemorySections.ShowMenuItemNew2 = false;
			this.gridButtonControlMemorySections.ShowMenuItemProperties = true;
			this.gridButtonControlMemorySections.ShowMenuItemTypeProperties = false;
			this.gridButtonControlMemorySections.Size = new System.Drawing.Size(534, 335);
			this.gridButtonControlMemorySections.TabIndex = 0;
			// 
			// 
			// 
			this.gridButtonControlMemorySections.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.memerySectionNameColumn,
			this.memorySectionDescriptionColumn,
			this.memorySectionTypeColumn});
			this.gridButtonControlMemorySections.View.GridControl = this.gridButtonControlMemorySections.Grid;
			this.gridButtonControlMemorySections.View.Name = "GridMainView";
			this.gridButtonControlMemorySections.View.OptionsBehavior.Editable = false;
			this.gridButtonControlMemorySections.View.OptionsCustomization.AllowFilter = false;
			this.gridButtonControlMemorySections.View.OptionsMenu.EnableColumnMenu = false;
			this.gridButtonControlMemorySections.View.OptionsNavigation.UseTabKey = false;
			this.gridButtonControlMemorySections.View.OptionsView.ShowGroupPanel = false;
			this.gridButtonControlMemorySections.View.OptionsView.ShowIndicator = false;
			// 
			// memerySectionNameColumn
			// 
			this.memerySectionNameColumn.Caption = "Name";
			this.memerySectionNameColumn.FieldName = "Name";
			this.memerySectionNameColumn.Name = "memerySectionNameColumn";
			this.memerySectionNameColumn.Visible = true;
			this.memerySectionNameColumn.VisibleIndex = 0;
			this.memerySectionNameColumn.Width = 150;
			// 
			// memorySectionDescriptionColumn
			// 
			this.memorySectionDescriptionColumn.Caption = "Description";
			this.memorySectionDescriptionColumn.FieldName = "Description";
			this.memorySectionDescriptionColumn.Name = "memorySectionDescriptionColumn";
			this.memorySectionDescriptionColumn.Visible = true;
			this.memorySectionDescriptionColumn.VisibleIndex = 1;
			this.memorySectionDescriptionColumn.Width = 260;
			// 
			// memorySectionTypeColumn
			// 
			this.memorySectionTypeColumn.AppearanceCell.Options.UseTextOptions = true;
			this.memorySectionTypeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.memorySectionTypeColumn.Caption = "Section Type";
			this.memorySectionTypeColumn.FieldName = "SectionType";
			this.memorySectionTypeColumn.Name = "memorySectionTypeColumn";
			this.memorySectionTypeColumn.OptionsColumn.ReadOnly = true;
			this.memorySectionTypeColumn.Visible = true;
			this.memorySectionTypeColumn.VisibleIndex = 2;
			this.memorySectionTypeColumn.Width = 90;
			// 
			// ResourceConsumptionDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 423);
			this.Name = "ResourceConsumptionDialog";
			this.Text = "ResourceConsumptionDialog";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			this.tabPageMemorySections.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
