namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal partial class SenderReceiverInterfaceDataElementsEventMessage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.Views.Grid.GridView dataelementsView;
        private DevExpress.XtraGrid.GridControl grdDataElements;
        private System.Windows.Forms.ContextMenuStrip dataelementContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cmnuNew;
        private System.Windows.Forms.ToolStripMenuItem cmnuDelete;
        private System.Windows.Forms.ToolStripMenuItem cmnuDataElement;
        private System.Windows.Forms.ToolStripMenuItem cmnuEventMessage;
        private System.Windows.Forms.ImageList iConList;
        private DevExpress.Utils.ToolTipController tipDataElement;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDataElement;
        private System.Windows.Forms.Button btnEventMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmnuProperties;
        private System.Windows.Forms.ErrorProvider errSenderReceiver;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SenderReceiverInterfaceDataElementsEventMessage));
            this.grdDataElements = new DevExpress.XtraGrid.GridControl();
            this.dataelementsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dataelementContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDataElement = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuEventMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.iConList = new System.Windows.Forms.ImageList(this.components);
            this.tipDataElement = new DevExpress.Utils.ToolTipController(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDataElement = new System.Windows.Forms.Button();
            this.btnEventMessage = new System.Windows.Forms.Button();
            this.errSenderReceiver = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdDataElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataelementsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.dataelementContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errSenderReceiver)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDataElements
            // 
            resources.ApplyResources(this.grdDataElements, "grdDataElements");
            this.grdDataElements.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdDataElements.EmbeddedNavigator.Name = "";
            this.grdDataElements.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.grdDataElements.MainView = this.dataelementsView;
            this.grdDataElements.Name = "grdDataElements";
            this.grdDataElements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdDataElements.ShowOnlyPredefinedDetails = true;
            this.grdDataElements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataelementsView});
            // 
            // dataelementsView
            // 
            this.dataelementsView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.dataelementsView.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dataelementsView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.dataelementsView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.dataelementsView.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.dataelementsView.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.dataelementsView.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.dataelementsView.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dataelementsView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.dataelementsView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.dataelementsView.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.Empty.Options.UseBackColor = true;
            this.dataelementsView.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.EvenRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.EvenRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.dataelementsView.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dataelementsView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.dataelementsView.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.dataelementsView.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.dataelementsView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.dataelementsView.Appearance.FixedLine.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.dataelementsView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.dataelementsView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.dataelementsView.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dataelementsView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.dataelementsView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.dataelementsView.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.GroupButton.Options.UseBackColor = true;
            this.dataelementsView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.GroupButton.Options.UseForeColor = true;
            this.dataelementsView.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.dataelementsView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.dataelementsView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.dataelementsView.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.dataelementsView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.dataelementsView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.dataelementsView.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.dataelementsView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dataelementsView.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.GroupRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.GroupRow.Options.UseFont = true;
            this.dataelementsView.Appearance.GroupRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dataelementsView.Appearance.HeaderPanel.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            this.dataelementsView.Appearance.HeaderPanel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.dataelementsView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dataelementsView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.dataelementsView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.dataelementsView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.dataelementsView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dataelementsView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataelementsView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.dataelementsView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.dataelementsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.dataelementsView.Appearance.HorzLine.Options.UseBackColor = true;
            this.dataelementsView.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.OddRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.OddRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.dataelementsView.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.dataelementsView.Appearance.Preview.Options.UseBackColor = true;
            this.dataelementsView.Appearance.Preview.Options.UseForeColor = true;
            this.dataelementsView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.dataelementsView.Appearance.Row.Options.UseBackColor = true;
            this.dataelementsView.Appearance.Row.Options.UseForeColor = true;
            this.dataelementsView.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.dataelementsView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.dataelementsView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.dataelementsView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dataelementsView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.dataelementsView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.dataelementsView.Appearance.VertLine.Options.UseBackColor = true;
            this.dataelementsView.ColumnPanelRowHeight = 20;
            this.dataelementsView.GridControl = this.grdDataElements;
            this.dataelementsView.HorzScrollStep = 1;
            this.dataelementsView.Name = "dataelementsView";
            this.dataelementsView.OptionsCustomization.AllowFilter = false;
            this.dataelementsView.OptionsLayout.Columns.StoreAppearance = true;
            this.dataelementsView.OptionsMenu.EnableColumnMenu = false;
            this.dataelementsView.OptionsMenu.EnableFooterMenu = false;
            this.dataelementsView.OptionsMenu.EnableGroupPanelMenu = false;
            this.dataelementsView.OptionsNavigation.UseTabKey = false;
            this.dataelementsView.OptionsView.EnableAppearanceEvenRow = true;
            this.dataelementsView.OptionsView.EnableAppearanceOddRow = true;
            this.dataelementsView.OptionsView.ShowGroupPanel = false;
            this.dataelementsView.OptionsView.ShowIndicator = false;
            this.dataelementsView.PaintStyleName = "MixedXP";
            this.dataelementsView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dataelementsView_FocusedRowChanged);
            this.dataelementsView.DoubleClick += new System.EventHandler(this.DataelementsView_DoubleClick);
            this.dataelementsView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DataelementsViewCellValueChanged);
            this.dataelementsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DataelementsViewCellValueChanged);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // dataelementContextMenu
            // 
            this.dataelementContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew,
            this.cmnuDelete,
            this.toolStripSeparator1,
            this.cmnuProperties});
            this.dataelementContextMenu.Name = "dataelementContextMenu";
            this.dataelementContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            resources.ApplyResources(this.dataelementContextMenu, "dataelementContextMenu");
            // 
            // cmnuNew
            // 
            this.cmnuNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuDataElement,
            this.cmnuEventMessage});
            this.cmnuNew.Name = "cmnuNew";
            resources.ApplyResources(this.cmnuNew, "cmnuNew");
            // 
            // cmnuDataElement
            // 
            this.cmnuDataElement.Name = "cmnuDataElement";
            resources.ApplyResources(this.cmnuDataElement, "cmnuDataElement");
            // 
            // cmnuEventMessage
            // 
            this.cmnuEventMessage.Name = "cmnuEventMessage";
            resources.ApplyResources(this.cmnuEventMessage, "cmnuEventMessage");
            // 
            // cmnuDelete
            // 
            resources.ApplyResources(this.cmnuDelete, "cmnuDelete");
            this.cmnuDelete.Name = "cmnuDelete";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // cmnuProperties
            // 
            resources.ApplyResources(this.cmnuProperties, "cmnuProperties");
            this.cmnuProperties.Name = "cmnuProperties";
            // 
            // iConList
            // 
            this.iConList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("iConList.ImageStream");
            this.iConList.TransparentColor = System.Drawing.Color.Transparent;
            this.iConList.Images.SetKeyName(0, "");
            this.iConList.Images.SetKeyName(1, "");
            // 
            // tipDataElement
            // 
            this.tipDataElement.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TipDataElement_GetActiveObjectInfo);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnDataElement
            // 
            resources.ApplyResources(this.btnDataElement, "btnDataElement");
            this.btnDataElement.Name = "btnDataElement";
            this.btnDataElement.UseVisualStyleBackColor = true;
            this.btnDataElement.Click += new System.EventHandler(this.BtnDataElement_Click);
            // 
            // btnEventMessage
            // 
            resources.ApplyResources(this.btnEventMessage, "btnEventMessage");
            this.btnEventMessage.Name = "btnEventMessage";
            this.btnEventMessage.UseVisualStyleBackColor = true;
            this.btnEventMessage.Click += new System.EventHandler(this.BtnEventMessage_Click);
            // 
            // errSenderReceiver
            // 
            this.errSenderReceiver.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errSenderReceiver.ContainerControl = this;
            resources.ApplyResources(this.errSenderReceiver, "errSenderReceiver");
            // 
            // SenderReceiverInterfaceDataElementsEventMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdDataElements);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEventMessage);
            this.Controls.Add(this.btnDataElement);
            this.Name = "SenderReceiverInterfaceDataElementsEventMessage";
            this.Load += new System.EventHandler(this.SenderReceiverInterfaceDataelementsEventmesage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDataElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataelementsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.dataelementContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errSenderReceiver)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
