namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class PortValueDialog
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePort;
		private DevExpress.XtraGrid.Views.Grid.GridView View;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonControlInterface;
		private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterface;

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
            this.commonBindingSourcePort = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelInterface = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textButtonControlInterface = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.View)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textButtonControlInterface);
            this.tabPageGeneral.Controls.Add(this.labelInterface);
            this.tabPageGeneral.Size = new System.Drawing.Size(617, 358);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelInterface, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonControlInterface, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(608, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlInternal.Size = new System.Drawing.Size(625, 384);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(625, 406);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(625, 384);
            // 
            // commonBindingSourcePort
            // 
            this.commonBindingSourcePort.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.PortValueEntityWrapper);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // View
            // 
            this.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.View.Name = "View";
            this.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.View.OptionsView.ShowGroupPanel = false;
            // 
            // labelInterface
            // 
            this.labelInterface.AccessibleName = "dsLabel";
            this.labelInterface.Location = new System.Drawing.Point(6, 112);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new System.Drawing.Size(52, 13);
            this.labelInterface.TabIndex = 1;
            this.labelInterface.Text = "Interface:";
            // 
            // textButtonControlInterface
            // 
            this.textButtonControlInterface.AccessibleName = "dsTextButton";
            this.textButtonControlInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonControlInterface.AutoSize = false;
            this.textButtonControlInterface.ButtonCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonControlInterface.ButtonLocalElementCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.commonBindingSourcePort, "PortValueInterfaceName", true));
            this.textButtonControlInterface.Location = new System.Drawing.Point(103, 109);
            this.textButtonControlInterface.MaximumSize = new System.Drawing.Size(10000, 22);
            this.textButtonControlInterface.Name = "textButtonControlInterface";
            this.textButtonControlInterface.ReadOnly = true;
            this.textButtonControlInterface.ShowDeleteButton = true;
            this.textButtonControlInterface.ShowLocalElementButton = true;
            this.textButtonControlInterface.Size = new System.Drawing.Size(501, 22);
            this.textButtonControlInterface.TabIndex = 2;
            this.textButtonControlInterface.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInterface.ToolTipForButtonDelete = "Removes the selected interface";
            this.textButtonControlInterface.ToolTipForButtonEllipsis = "Opens the selection dialog for interface";
            this.textButtonControlInterface.ToolTipForButtonLocalElement = "Opens the dialog to create interface";
            this.textButtonControlInterface.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.RemoveInterfaceClick);
            this.textButtonControlInterface.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.LibraryInterfaceClick);
            this.textButtonControlInterface.ButtonLocalElementClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.NewInterfaceClick);
            // 
            // PortValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(625, 441);
            this.Name = "PortValueDialog";
            this.Text = "PortValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourcePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.View)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
