namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Implementation
{
    partial class MemorySectionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.tabPageMemorySections = new System.Windows.Forms.TabPage();
            this.gridButtonControlMemorySections = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.memerySectionNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memorySectionDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numericAlignment = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.sectionTypeDropDown = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.optionTextBox = new System.Windows.Forms.TextBox();
            this.numericSize = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
            this.sectionNameTextBox = new System.Windows.Forms.TextBox();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageMemorySections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.sectionNameTextBox);
            this.tabPageGeneral.Controls.Add(this.optionTextBox);
            this.tabPageGeneral.Controls.Add(this.label5);
            this.tabPageGeneral.Controls.Add(this.label4);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.label2);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.sectionTypeDropDown);
            this.tabPageGeneral.Controls.Add(this.numericSize);
            this.tabPageGeneral.Controls.Add(this.numericAlignment);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericAlignment, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericSize, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.sectionTypeDropDown, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label2, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label3, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label4, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.label5, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.optionTextBox, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.sectionNameTextBox, 0);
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
            this.tabPageMemorySections.Size = new System.Drawing.Size(534, 333);
            this.tabPageMemorySections.TabIndex = 2;
            this.tabPageMemorySections.Text = "Assigned SwAddrMethods";
            this.tabPageMemorySections.UseVisualStyleBackColor = true;
            // 
            // gridButtonControlMemorySections
            // 
            this.gridButtonControlMemorySections.AutoSize = false;
            this.gridButtonControlMemorySections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControlMemorySections.EnableGridMenu = true;
            // 
            // gridButtonControlMemorySections.Grid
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
            // gridButtonControlMemorySections.View
            // 
            this.gridButtonControlMemorySections.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.memerySectionNameColumn,
            this.memorySectionDescriptionColumn});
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
            // numericAlignment
            // 
            this.numericAlignment.AccessibleName = "dsNumericUInt";
            this.numericAlignment.AutoSize = false;
            this.numericAlignment.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntInputType.DecimalNumber;
            this.numericAlignment.Location = new System.Drawing.Point(103, 105);
            this.numericAlignment.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericAlignment.MaxValue = ((ulong)(2147483647ul));
            this.numericAlignment.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericAlignment.MinValue = ((ulong)(1ul));
            this.numericAlignment.Name = "numericAlignment";
            this.numericAlignment.NumericNullableValue = new System.Nullable<ulong>();
            this.numericAlignment.NumericValue = ((ulong)(0ul));
            this.numericAlignment.Size = new System.Drawing.Size(196, 20);
            this.numericAlignment.TabIndex = 2;
            this.numericAlignment.Text = "0";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            // 
            // sectionTypeDropDown
            // 
            this.sectionTypeDropDown.AccessibleName = "dsDropDown";
            this.sectionTypeDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionTypeDropDown.AutoSize = false;
            this.sectionTypeDropDown.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sectionTypeDropDown.Location = new System.Drawing.Point(103, 183);
            this.sectionTypeDropDown.MaximumSize = new System.Drawing.Size(10000, 20);
            this.sectionTypeDropDown.MinimumSize = new System.Drawing.Size(30, 20);
            this.sectionTypeDropDown.Name = "sectionTypeDropDown";
            this.sectionTypeDropDown.ReadOnly = false;
            this.sectionTypeDropDown.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.sectionTypeDropDown.SelectedIndex = -1;
            this.sectionTypeDropDown.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.sectionTypeDropDown.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.sectionTypeDropDown.Size = new System.Drawing.Size(196, 20);
            this.sectionTypeDropDown.TabIndex = 8;
            this.sectionTypeDropDown.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.sectionTypeDropDown.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Alignment:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Size:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Section Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Section Type:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 212);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Option:";
            // 
            // optionTextBox
            // 
            this.optionTextBox.Location = new System.Drawing.Point(103, 209);
            this.optionTextBox.MaxLength = 256;
            this.optionTextBox.Name = "optionTextBox";
            this.optionTextBox.Size = new System.Drawing.Size(196, 20);
            this.optionTextBox.TabIndex = 10;
            // 
            // numericSize
            // 
            this.numericSize.AccessibleName = "dsNumericUInt";
            this.numericSize.AutoSize = false;
            this.numericSize.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntInputType.DecimalNumber;
            this.numericSize.Location = new System.Drawing.Point(103, 131);
            this.numericSize.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSize.MaxValue = ((ulong)(2147483647ul));
            this.numericSize.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSize.MinValue = ((ulong)(0ul));
            this.numericSize.Name = "numericSize";
            this.numericSize.NumericNullableValue = new System.Nullable<ulong>(((ulong)(0ul)));
            this.numericSize.NumericValue = ((ulong)(0ul));
            this.numericSize.Size = new System.Drawing.Size(196, 20);
            this.numericSize.TabIndex = 4;
            this.numericSize.Text = "0";
            // 
            // sectionNameTextBox
            // 
            this.sectionNameTextBox.Location = new System.Drawing.Point(103, 157);
            this.sectionNameTextBox.MaxLength = 256;
            this.sectionNameTextBox.Name = "sectionNameTextBox";
            this.sectionNameTextBox.Size = new System.Drawing.Size(196, 20);
            this.sectionNameTextBox.TabIndex = 6;
            // 
            // MemorySectionDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "MemorySectionDialog";
            this.Text = "MemorySectionDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageMemorySections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabPage tabPageMemorySections;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControlMemorySections;
        private DevExpress.XtraGrid.Columns.GridColumn memerySectionNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn memorySectionDescriptionColumn;
        private DialogFoundation.Controls.NumericUIntControl numericAlignment;
        private DialogFoundation.Controls.DropDownControl sectionTypeDropDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sectionNameTextBox;
        private System.Windows.Forms.TextBox optionTextBox;
        private System.Windows.Forms.Label label5;
        private DialogFoundation.Controls.NumericUIntControl numericSize;
        private DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
}
}
