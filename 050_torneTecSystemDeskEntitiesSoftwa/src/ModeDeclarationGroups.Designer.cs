namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class ModeDeclarationGroups
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwModeDeclarationGroups;
        private DevExpress.XtraGrid.GridControl grdModeDeclarationGroups;
        private System.Windows.Forms.ContextMenuStrip cmnuMode;
        private System.Windows.Forms.ToolStripMenuItem stripAdd;
        private System.Windows.Forms.ToolStripMenuItem stripRemove;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private DevExpress.XtraGrid.Columns.GridColumn WrapName;
        private DevExpress.XtraGrid.Columns.GridColumn WrapModes;
        private DevExpress.XtraGrid.Columns.GridColumn WrapDescription;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ToolStripMenuItem stripNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem stripProperties;
        private System.Windows.Forms.ToolStripMenuItem typePropertiesToolStripMenuItem;
        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvwModeDeclarationGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WrapName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WrapModes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdModeDeclarationGroups = new DevExpress.XtraGrid.GridControl();
            this.cmnuMode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stripAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.stripNew = new System.Windows.Forms.ToolStripMenuItem();
            this.stripRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.typePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stripProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvwModeDeclarationGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModeDeclarationGroups)).BeginInit();
            this.cmnuMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvwModeDeclarationGroups
            // 
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.Empty.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.gvwModeDeclarationGroups.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.gvwModeDeclarationGroups.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.gvwModeDeclarationGroups.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.gvwModeDeclarationGroups.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gvwModeDeclarationGroups.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gvwModeDeclarationGroups.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvwModeDeclarationGroups.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.GroupRow.Options.UseFont = true;
            this.gvwModeDeclarationGroups.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvwModeDeclarationGroups.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.gvwModeDeclarationGroups.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.gvwModeDeclarationGroups.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.gvwModeDeclarationGroups.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.OddRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.OddRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.gvwModeDeclarationGroups.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.gvwModeDeclarationGroups.Appearance.Preview.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.Preview.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvwModeDeclarationGroups.Appearance.Row.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.Row.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.gvwModeDeclarationGroups.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvwModeDeclarationGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvwModeDeclarationGroups.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.gvwModeDeclarationGroups.Appearance.VertLine.Options.UseBackColor = true;
            this.gvwModeDeclarationGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WrapName,
            this.WrapModes,
            this.WrapDescription});
            this.gvwModeDeclarationGroups.GridControl = this.grdModeDeclarationGroups;
            this.gvwModeDeclarationGroups.Name = "gvwModeDeclarationGroups";
            this.gvwModeDeclarationGroups.OptionsCustomization.AllowColumnMoving = false;
            this.gvwModeDeclarationGroups.OptionsCustomization.AllowFilter = false;
            this.gvwModeDeclarationGroups.OptionsMenu.EnableColumnMenu = false;
            this.gvwModeDeclarationGroups.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwModeDeclarationGroups.OptionsNavigation.UseTabKey = false;
            this.gvwModeDeclarationGroups.OptionsView.EnableAppearanceEvenRow = true;
            this.gvwModeDeclarationGroups.OptionsView.EnableAppearanceOddRow = true;
            this.gvwModeDeclarationGroups.OptionsView.ShowGroupPanel = false;
            this.gvwModeDeclarationGroups.OptionsView.ShowIndicator = false;
            this.gvwModeDeclarationGroups.PaintStyleName = "MixedXP";
            this.gvwModeDeclarationGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwModeDeclarationGroups_FocusedRowChanged);
            this.gvwModeDeclarationGroups.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwModeDeclarationGroups_CellValueChanging);
            this.gvwModeDeclarationGroups.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.ShowContextMenu);
            // 
            // WrapName
            // 
            this.WrapName.Caption = "Name";
            this.WrapName.FieldName = "WrapName";
            this.WrapName.MinWidth = 30;
            this.WrapName.Name = "WrapName";
            this.WrapName.OptionsColumn.AllowEdit = false;
            this.WrapName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.WrapName.OptionsColumn.FixedWidth = true;
            this.WrapName.OptionsColumn.ReadOnly = true;
            this.WrapName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.WrapName.Visible = true;
            this.WrapName.VisibleIndex = 0;
            this.WrapName.Width = 125;
            // 
            // WrapModes
            // 
            this.WrapModes.Caption = "Modes";
            this.WrapModes.FieldName = "WrapModes";
            this.WrapModes.Name = "WrapModes";
            this.WrapModes.OptionsColumn.AllowEdit = false;
            this.WrapModes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.WrapModes.OptionsColumn.ReadOnly = true;
            this.WrapModes.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.WrapModes.Visible = true;
            this.WrapModes.VisibleIndex = 1;
            this.WrapModes.Width = 88;
            // 
            // WrapDescription
            // 
            this.WrapDescription.Caption = "Description";
            this.WrapDescription.FieldName = "WrapDescription";
            this.WrapDescription.Name = "WrapDescription";
            this.WrapDescription.OptionsColumn.AllowEdit = false;
            this.WrapDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.WrapDescription.OptionsColumn.ReadOnly = true;
            this.WrapDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.WrapDescription.Visible = true;
            this.WrapDescription.VisibleIndex = 2;
            this.WrapDescription.Width = 88;
            // 
            // grdModeDeclarationGroups
            // 
            this.grdModeDeclarationGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdModeDeclarationGroups.ContextMenuStrip = this.cmnuMode;
            // 
            // grdModeDeclarationGroups.EmbeddedNavigator
            // 
            this.grdModeDeclarationGroups.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.grdModeDeclarationGroups.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdModeDeclarationGroups.Location = new System.Drawing.Point(2, 3);
            this.grdModeDeclarationGroups.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.grdModeDeclarationGroups.MainView = this.gvwModeDeclarationGroups;
            this.grdModeDeclarationGroups.Name = "grdModeDeclarationGroups";
            this.grdModeDeclarationGroups.Size = new System.Drawing.Size(583, 312);
            this.grdModeDeclarationGroups.TabIndex = 4;
            this.grdModeDeclarationGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwModeDeclarationGroups});
            this.grdModeDeclarationGroups.DoubleClick += new System.EventHandler(this.grdModeDeclarationGroups_DoubleClick);
            // 
            // cmnuMode
            // 
            this.cmnuMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripAdd,
            this.stripNew,
            this.stripRemove,
            this.typePropertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.stripProperties});
            this.cmnuMode.Name = "contextMenuStrip1";
            this.cmnuMode.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmnuMode.Size = new System.Drawing.Size(216, 120);
            // 
            // stripAdd
            // 
            this.stripAdd.Name = "stripAdd";
            this.stripAdd.Size = new System.Drawing.Size(215, 22);
            this.stripAdd.Text = "A&dd...";
            this.stripAdd.Click += new System.EventHandler(this.stripAdd_Click);
            // 
            // stripNew
            // 
            this.stripNew.Name = "stripNew";
            this.stripNew.Size = new System.Drawing.Size(215, 22);
            this.stripNew.Text = "Ne&w...";
            this.stripNew.Click += new System.EventHandler(this.stripNew_Click);
            // 
            // stripRemove
            // 
            this.stripRemove.Name = "stripRemove";
            this.stripRemove.ShortcutKeyDisplayString = "Shift+Del";
            this.stripRemove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete)));
            this.stripRemove.Size = new System.Drawing.Size(215, 22);
            this.stripRemove.Text = "De&lete";
            this.stripRemove.Click += new System.EventHandler(this.stripRemove_Click);
            // 
            // typePropertiesToolStripMenuItem
            // 
            this.typePropertiesToolStripMenuItem.Name = "typePropertiesToolStripMenuItem";
            this.typePropertiesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.typePropertiesToolStripMenuItem.Text = "T&ype Properties...";
            this.typePropertiesToolStripMenuItem.Click += new System.EventHandler(this.typePropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // stripProperties
            // 
            this.stripProperties.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.stripProperties.Name = "stripProperties";
            this.stripProperties.ShortcutKeyDisplayString = "Alt+Enter";
            this.stripProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Enter)));
            this.stripProperties.Size = new System.Drawing.Size(215, 22);
            this.stripProperties.Text = "P&roperties...";
            this.stripProperties.Click += new System.EventHandler(this.stripProperties_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(511, 325);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "De&lete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(431, 325);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "Ne&w...";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(350, 325);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "A&dd...";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ModeDeclarationGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.grdModeDeclarationGroups);
            this.Name = "ModeDeclarationGroups";
            this.Size = new System.Drawing.Size(590, 353);
            ((System.ComponentModel.ISupportInitialize)(this.gvwModeDeclarationGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModeDeclarationGroups)).EndInit();
            this.cmnuMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
