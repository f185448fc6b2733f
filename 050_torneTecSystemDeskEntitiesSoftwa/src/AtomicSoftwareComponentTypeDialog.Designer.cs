namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class AtomicSoftwareComponentTypeDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///  true if managed resources should be disposed; otherwise false.
        /// </param>
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.commonBindingSourceAtomicSWC = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource( this.components );
            this.dropDownKind = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelKind = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPagePorts = new System.Windows.Forms.TabPage();
            this.gridButtonPorts = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourcePorts = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource( this.components );
            this.gridColumnPortImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPortInterfaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPortDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageInternalBehaviour = new System.Windows.Forms.TabPage();
            this.gridButtonInternalBehaviour = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceInternalBehaviour = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource( this.components );
            this.gridColumnInternalBehaviourName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInternalBehaviourDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( this.repositoryItemPictureEdit1 )).BeginInit();
            this.tabPagePorts.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonPorts.Grid ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonPorts.View ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourcePorts ) ).BeginInit();
            this.tabPageInternalBehaviour.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonInternalBehaviour.Grid ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonInternalBehaviour.View ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceInternalBehaviour ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceAtomicSWC ) ).BeginInit();
            this.SuspendLayout();
            //
            // tabPageGeneral
            //
            this.tabPageGeneral.Controls.Add(this.dropDownKind);
            this.tabPageGeneral.Controls.Add(this.labelKind);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelKind, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownKind, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            //
            // tabControlInternal
            //
            this.tabControlInternal.Controls.Add(this.tabPagePorts);
            this.tabControlInternal.Controls.Add(this.tabPageInternalBehaviour);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageInternalBehaviour, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagePorts, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            //
            // repositoryItemPictureEdit1
            //
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            //
            // tabPagePorts
            //
            this.tabPagePorts.Controls.Add( this.gridButtonPorts );
            this.tabPagePorts.Location = new System.Drawing.Point( 4, 22 );
            this.tabPagePorts.Name = "tabPagePorts";
            this.tabPagePorts.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPagePorts.Size = new System.Drawing.Size( 534, 333 );
            this.tabPagePorts.TabIndex = 2;
            this.tabPagePorts.Text = "Ports";
            this.tabPagePorts.UseVisualStyleBackColor = true;
            //
            // gridButtonPorts
            //
            this.gridButtonPorts.AutoSize = false;
            this.gridButtonPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonPorts.EnableGridMenu = true;
            //
            // gridButtonPorts.Grid
            //
            this.gridButtonPorts.Grid.DataSource = this.commonBindingSourcePorts;
            this.gridButtonPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonPorts.Grid.Location = new System.Drawing.Point( 0, 0 );
            this.gridButtonPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonPorts.Grid.Name = "GridBaseControl";
            this.gridButtonPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonPorts.Grid.Size = new System.Drawing.Size( 528, 298 );
            this.gridButtonPorts.Grid.TabIndex = 0;
            this.gridButtonPorts.Location = new System.Drawing.Point( 3, 3 );
            this.gridButtonPorts.Name = "gridButtonPorts";
            this.gridButtonPorts.ShowMenuItemDelete = true;
            this.gridButtonPorts.ShowMenuItemNew = true;
            this.gridButtonPorts.ShowMenuItemNew2 = false;
            this.gridButtonPorts.ShowMenuItemProperties = true;
            this.gridButtonPorts.ShowMenuItemTypeProperties = false;
            this.gridButtonPorts.Size = new System.Drawing.Size( 528, 327 );
            this.gridButtonPorts.TabIndex = 0;
            this.gridButtonPorts.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.Both;
            //
            // gridButtonPorts.View
            //
            this.gridButtonPorts.View.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPortImage, this.gridColumnPortName, this.gridColumnPortInterfaces, this.gridColumnPortDescription } );
            this.gridButtonPorts.View.GridControl = this.gridButtonPorts.Grid;
            this.gridButtonPorts.View.Name = "GridMainView";
            this.gridButtonPorts.View.OptionsBehavior.Editable = false;
            this.gridButtonPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonPorts.View.OptionsView.ShowIndicator = false;
            //
            // commonBindingSourcePorts
            //
            this.commonBindingSourcePorts.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.AssemblyPortEntityWrapper);
            //
            // gridColumnPortImage
            //
            this.gridColumnPortImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnPortImage.FieldName = "AssemblyPortImage";
            this.gridColumnPortImage.Name = "gridColumnPortImage";
            this.gridColumnPortImage.Visible = true;
            this.gridColumnPortImage.OptionsColumn.ShowCaption = false;
            this.gridColumnPortImage.VisibleIndex = 0;
            this.gridColumnPortImage.Width = 21;
            //
            // gridColumnPortName
            //
            this.gridColumnPortName.Caption = "Name";
            this.gridColumnPortName.FieldName = "AssemblyPortName";
            this.gridColumnPortName.Name = "gridColumnPortName";
            this.gridColumnPortName.Visible = true;
            this.gridColumnPortName.VisibleIndex = 1;
            this.gridColumnPortName.Width = 107;
            //
            // gridColumnPortInterfaces
            //
            this.gridColumnPortInterfaces.Caption = "Interface";
            this.gridColumnPortInterfaces.FieldName = "AssemblyPortInterfaceName";
            this.gridColumnPortInterfaces.Name = "gridColumnPortInterfaces";
            this.gridColumnPortInterfaces.Visible = true;
            this.gridColumnPortInterfaces.VisibleIndex = 2;
            this.gridColumnPortInterfaces.Width = 200;
            //
            // gridColumnPortDescription
            //
            this.gridColumnPortDescription.Caption = "Description";
            this.gridColumnPortDescription.FieldName = "AssemblyPortDescription";
            this.gridColumnPortDescription.Name = "gridColumnPortDescription";
            this.gridColumnPortDescription.Visible = true;
            this.gridColumnPortDescription.VisibleIndex = 3;
            this.gridColumnPortDescription.Width = 198;
            //
            // tabPageInternalBehaviour
            //
            this.tabPageInternalBehaviour.Controls.Add( this.gridButtonInternalBehaviour );
            this.tabPageInternalBehaviour.Location = new System.Drawing.Point( 4, 22 );
            this.tabPageInternalBehaviour.Name = "tabPageInternalBehaviour";
            this.tabPageInternalBehaviour.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageInternalBehaviour.Size = new System.Drawing.Size( 534, 333 );
            this.tabPageInternalBehaviour.TabIndex = 3;
            this.tabPageInternalBehaviour.Text = "Internal Behaviors";
            this.tabPageInternalBehaviour.UseVisualStyleBackColor = true;
            //
            // gridButtonInternalBehaviour
            //
            this.gridButtonInternalBehaviour.AutoSize = false;
            this.gridButtonInternalBehaviour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonInternalBehaviour.EnableGridMenu = true;
            //
            // gridButtonInternalBehaviour.Grid
            //
            this.gridButtonInternalBehaviour.Grid.DataSource = this.commonBindingSourceInternalBehaviour;
            this.gridButtonInternalBehaviour.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonInternalBehaviour.Grid.Location = new System.Drawing.Point( 0, 0 );
            this.gridButtonInternalBehaviour.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonInternalBehaviour.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonInternalBehaviour.Grid.Name = "GridBaseControl";
            this.gridButtonInternalBehaviour.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonInternalBehaviour.Grid.Size = new System.Drawing.Size( 528, 298 );
            this.gridButtonInternalBehaviour.Grid.TabIndex = 0;
            this.gridButtonInternalBehaviour.Location = new System.Drawing.Point( 3, 3 );
            this.gridButtonInternalBehaviour.Name = "gridButtonInternalBehaviour";
            this.gridButtonInternalBehaviour.ShowMenuItemDelete = true;
            this.gridButtonInternalBehaviour.ShowMenuItemNew = true;
            this.gridButtonInternalBehaviour.ShowMenuItemNew2 = false;
            this.gridButtonInternalBehaviour.ShowMenuItemProperties = true;
            this.gridButtonInternalBehaviour.ShowMenuItemTypeProperties = false;
            this.gridButtonInternalBehaviour.Size = new System.Drawing.Size( 528, 327 );
            this.gridButtonInternalBehaviour.TabIndex = 0;
            this.gridButtonInternalBehaviour.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.Both;
            //
            // gridButtonInternalBehaviour.View
            //
            this.gridButtonInternalBehaviour.View.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInternalBehaviourName, this.gridColumnInternalBehaviourDescription } );
            this.gridButtonInternalBehaviour.View.GridControl = this.gridButtonInternalBehaviour.Grid;
            this.gridButtonInternalBehaviour.View.Name = "GridMainView";
            this.gridButtonInternalBehaviour.View.OptionsBehavior.Editable = false;
            this.gridButtonInternalBehaviour.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonInternalBehaviour.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonInternalBehaviour.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonInternalBehaviour.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonInternalBehaviour.View.OptionsView.ShowIndicator = false;
            //
            // commonBindingSourceInternalBehaviour
            //
            this.commonBindingSourceInternalBehaviour.DataSource = typeof(Entities.SoftwareSystems.EntityWrappers.InternalBehaviourEntityWrapper);
            //
            // gridColumnInternalBehaviourName
            //
            this.gridColumnInternalBehaviourName.Caption = "Name";
            this.gridColumnInternalBehaviourName.FieldName = "InternalBehaviourEntityName";
            this.gridColumnInternalBehaviourName.Name = "gridColumnInternalBehaviourName";
            this.gridColumnInternalBehaviourName.Visible = true;
            this.gridColumnInternalBehaviourName.VisibleIndex = 0;
            this.gridColumnInternalBehaviourName.Width = 180;
            //
            // gridColumnInternalBehaviourDescription
            //
            this.gridColumnInternalBehaviourDescription.Caption = "Description";
            this.gridColumnInternalBehaviourDescription.FieldName = "InternalBehaviourDescription";
            this.gridColumnInternalBehaviourDescription.Name = "gridColumnInternalBehaviourDescription";
            this.gridColumnInternalBehaviourDescription.Visible = true;
            this.gridColumnInternalBehaviourDescription.VisibleIndex = 1;
            this.gridColumnInternalBehaviourDescription.Width = 346;
            // 
            // labelKind
            // 
            this.labelKind.AccessibleName = "dsLabel";
            this.labelKind.Location = new System.Drawing.Point(8, 109);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new System.Drawing.Size(31, 13);
            this.labelKind.TabIndex = 1;
            this.labelKind.Text = "Kind:";
            // 
            // dropDownKind
            // 
            this.dropDownKind.AccessibleName = "dsDropDown";
            this.dropDownKind.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dropDownKind.AutoSize = false;
            this.dropDownKind.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownKind.Location = new System.Drawing.Point(103, 105);
            this.dropDownKind.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownKind.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownKind.Name = "dropDownKind";
            this.dropDownKind.ReadOnly = false;
            this.dropDownKind.RegExMask = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownKind.SelectedIndex = -1;
            this.dropDownKind.SelectedItem = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownKind.SelectedValue = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownKind.Size = new System.Drawing.Size(191, 20);
            this.dropDownKind.TabIndex = 2;
            this.dropDownKind.ToolTip = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownKind.ToolTipTitle = Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            //
            // AtomicSoftwareComponentTypeDialog
            //
            this.ClientSize = new System.Drawing.Size( 542, 416 );
            this.Name = "AtomicSoftwareComponentTypeDialog";
            this.Text = "AtomicSoftwareComponentTypeDialog";
            this.tabPageGeneral.ResumeLayout( false );
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout( false );
            this.panelMain.ResumeLayout( false );
            this.panelContents.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.repositoryItemPictureEdit1 ) ).EndInit();
            this.tabPagePorts.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonPorts.Grid ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonPorts.View ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourcePorts ) ).EndInit();
            this.tabPageInternalBehaviour.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonInternalBehaviour.Grid ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridButtonInternalBehaviour.View ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceInternalBehaviour ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.commonBindingSourceAtomicSWC ) ).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.TabPage tabPagePorts;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelKind;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownKind;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonPorts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortInterfaces;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortDescription;
        private System.Windows.Forms.TabPage tabPageInternalBehaviour;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonInternalBehaviour;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalBehaviourName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInternalBehaviourDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPortImage;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceAtomicSWC;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourcePorts;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceInternalBehaviour;
    }
}
