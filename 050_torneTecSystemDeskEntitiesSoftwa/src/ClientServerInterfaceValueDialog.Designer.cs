namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class ClientServerInterfaceValueDialog
    {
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.gridButtonControl1 = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.tabPageApplicationErrors = new System.Windows.Forms.TabPage();
			this.gridApplicationErrors = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.commonBindingSourceApplicationErrors = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.gridColumnApplicationErrorName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnApplicationErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnApplicationErrorKind = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnApplicationErrorTemporalBehavior = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnApplicationErrorDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.tabPageOperations = new System.Windows.Forms.TabPage();
			this.gridOperations = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
			this.commonBindingSourceOperations = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.gridColumnOperationName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOperationArguments = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnApplicationErrors = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOperationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.GridBaseControl = new torneTec.SystemDesk.DialogFoundation.Controls.GridBaseControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIsService = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsLibraryEntity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFileAttributeDataList = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStringAttributeDataList = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEditableEntity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErrorList = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMessageContainer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
			this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
			this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
			this.labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.labelAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.tabPageComSpec = new System.Windows.Forms.TabPage();
			this.interfaceValueComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.View)).BeginInit();
			this.tabPageApplicationErrors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).BeginInit();
			this.tabPageOperations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOperations.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridOperations.View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridBaseControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.textAutosarName);
			this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
			this.tabPageGeneral.Controls.Add(this.labelInterfaceMode);
			this.tabPageGeneral.Controls.Add(this.labelAutosarName);
			this.tabPageGeneral.Controls.Add(this.checkControlIsService);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelAutosarName, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelInterfaceMode, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
			// 
			// tabControlInternal
			// 
			this.tabControlInternal.Controls.Add(this.tabPageOperations);
			this.tabControlInternal.Controls.Add(this.tabPageApplicationErrors);
			this.tabControlInternal.Controls.Add(this.tabPageComSpec);
			this.tabControlInternal.DoubleClick += new System.EventHandler(this.OnShowApplicationErrorsPropertiesDialog);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageApplicationErrors, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageOperations, 0);
			this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
			// 
			// gridButtonControl1
			// 
			this.gridButtonControl1.AutoSize = false;
			this.gridButtonControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControl1.EnableGridMenu = true;
			// 
			// gridButtonControl1.Grid
			// 
			this.gridButtonControl1.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridButtonControl1.Grid.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.gridButtonControl1.Grid.Location = new System.Drawing.Point(0, 0);
			this.gridButtonControl1.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridButtonControl1.Grid.LookAndFeel.UseWindowsXPTheme = true;
			this.gridButtonControl1.Grid.Name = "GridBaseControl";
			this.gridButtonControl1.Grid.ShowOnlyPredefinedDetails = true;
			this.gridButtonControl1.Grid.Size = new System.Drawing.Size(528, 298);
			this.gridButtonControl1.Grid.TabIndex = 0;
			this.gridButtonControl1.Location = new System.Drawing.Point(3, 3);
			this.gridButtonControl1.Name = "gridButtonControl1";
			this.gridButtonControl1.ShowArrows = true;
			this.gridButtonControl1.ShowMenuItemDelete = true;
			this.gridButtonControl1.ShowMenuItemNew = true;
			this.gridButtonControl1.ShowMenuItemNew2 = false;
			this.gridButtonControl1.ShowMenuItemProperties = true;
			this.gridButtonControl1.ShowMenuItemTypeProperties = false;
			this.gridButtonControl1.Size = new System.Drawing.Size(528, 327);
			this.gridButtonControl1.TabIndex = 0;
			// 
			// gridButtonControl1.View
			// 
			this.gridButtonControl1.View.GridControl = this.gridButtonControl1.Grid;
			this.gridButtonControl1.View.Name = "GridMainView";
			this.gridButtonControl1.View.OptionsBehavior.Editable = false;
			this.gridButtonControl1.View.OptionsCustomization.AllowFilter = false;
			this.gridButtonControl1.View.OptionsMenu.EnableColumnMenu = false;
			this.gridButtonControl1.View.OptionsNavigation.UseTabKey = false;
			this.gridButtonControl1.View.OptionsView.ShowGroupPanel = false;
			this.gridButtonControl1.View.OptionsView.ShowIndicator = false;
			// 
			// tabPageApplicationErrors
			// 
			this.tabPageApplicationErrors.Controls.Add(this.gridApplicationErrors);
			this.tabPageApplicationErrors.Location = new System.Drawing.Point(4, 22);
			this.tabPageApplicationErrors.Name = "tabPageApplicationErrors";
			this.tabPageApplicationErrors.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageApplicationErrors.Size = new System.Drawing.Size(534, 333);
			this.tabPageApplicationErrors.TabIndex = 6;
			this.tabPageApplicationErrors.Text = "Application Errors";
			this.tabPageApplicationErrors.UseVisualStyleBackColor = true;
			// 
			// gridApplicationErrors
			// 
			this.gridApplicationErrors.AutoSize = false;
			this.gridApplicationErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridApplicationErrors.EnableGridMenu = true;
			// 
			// gridApplicationErrors.Grid
			// 
			this.gridApplicationErrors.Grid.DataMember = null;
			this.gridApplicationErrors.Grid.DataSource = this.commonBindingSourceApplicationErrors;
			this.gridApplicationErrors.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridApplicationErrors.Grid.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
			this.gridApplicationErrors.ShowMenuItemNew2 = false;
			this.gridApplicationErrors.ShowMenuItemProperties = true;
			this.gridApplicationErrors.ShowMenuItemTypeProperties = false;
			this.gridApplicationErrors.Size = new System.Drawing.Size(528, 327);
			this.gridApplicationErrors.TabIndex = 0;
			// 
			// gridApplicationErrors.View
			// 
			this.gridApplicationErrors.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnApplicationErrorName,
            this.gridColumnApplicationErrorCode,
            this.gridColumnApplicationErrorKind,
            this.gridColumnApplicationErrorTemporalBehavior,
            this.gridColumnApplicationErrorDescription});
			this.gridApplicationErrors.View.GridControl = this.gridApplicationErrors.Grid;
			this.gridApplicationErrors.View.Name = "GridMainView";
			this.gridApplicationErrors.View.OptionsBehavior.Editable = false;
			this.gridApplicationErrors.View.OptionsCustomization.AllowFilter = false;
			this.gridApplicationErrors.View.OptionsMenu.EnableColumnMenu = false;
			this.gridApplicationErrors.View.OptionsNavigation.UseTabKey = false;
			this.gridApplicationErrors.View.OptionsView.ShowGroupPanel = false;
			this.gridApplicationErrors.View.OptionsView.ShowIndicator = false;
			// 
			// gridColumnApplicationErrorName
			// 
			this.gridColumnApplicationErrorName.Caption = "Name";
			this.gridColumnApplicationErrorName.FieldName = "EntityName";
			this.gridColumnApplicationErrorName.Name = "gridColumnApplicationErrorName";
			this.gridColumnApplicationErrorName.Visible = true;
			this.gridColumnApplicationErrorName.VisibleIndex = 0;
			// 
			// gridColumnApplicationErrorCode
			// 
			this.gridColumnApplicationErrorCode.Caption = "Code";
			this.gridColumnApplicationErrorCode.FieldName = "ApplicationErrorCode";
			this.gridColumnApplicationErrorCode.Name = "gridColumnApplicationErrorCode";
			this.gridColumnApplicationErrorCode.Visible = true;
			this.gridColumnApplicationErrorCode.VisibleIndex = 1;
			// 
			// gridColumnApplicationErrorKind
			// 
			this.gridColumnApplicationErrorKind.Caption = "Kind";
			this.gridColumnApplicationErrorKind.FieldName = "ApplicationErrorKind";
			this.gridColumnApplicationErrorKind.Name = "gridColumnApplicationErrorKind";
			this.gridColumnApplicationErrorKind.Visible = true;
			this.gridColumnApplicationErrorKind.VisibleIndex = 2;
			// 
			// gridColumnApplicationErrorTemporalBehavior
			// 
			this.gridColumnApplicationErrorTemporalBehavior.Caption = "Temporal Behavior";
			this.gridColumnApplicationErrorTemporalBehavior.FieldName = "ApplicationErrorTemporalBehavior";
			this.gridColumnApplicationErrorTemporalBehavior.Name = "gridColumnApplicationErrorTemporalBehavior";
			this.gridColumnApplicationErrorTemporalBehavior.Visible = true;
			this.gridColumnApplicationErrorTemporalBehavior.VisibleIndex = 3;
			// 
			// gridColumnApplicationErrorDescription
			// 
			this.gridColumnApplicationErrorDescription.Caption = "Description";
			this.gridColumnApplicationErrorDescription.FieldName = "Description";
			this.gridColumnApplicationErrorDescription.Name = "gridColumnApplicationErrorDescription";
			this.gridColumnApplicationErrorDescription.Visible = true;
			this.gridColumnApplicationErrorDescription.VisibleIndex = 4;
			// 
			// tabPageOperations
			// 
			this.tabPageOperations.Controls.Add(this.gridOperations);
			this.tabPageOperations.Location = new System.Drawing.Point(4, 22);
			this.tabPageOperations.Name = "tabPageOperations";
			this.tabPageOperations.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOperations.Size = new System.Drawing.Size(534, 333);
			this.tabPageOperations.TabIndex = 7;
			this.tabPageOperations.Text = "Operations";
			this.tabPageOperations.UseVisualStyleBackColor = true;
			// 
			// gridOperations
			// 
			this.gridOperations.AutoSize = false;
			this.gridOperations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOperations.EnableGridMenu = true;
			// 
			// gridOperations.Grid
			// 
			this.gridOperations.Grid.DataSource = this.commonBindingSourceOperations;
			this.gridOperations.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOperations.Grid.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.gridOperations.Grid.Location = new System.Drawing.Point(0, 0);
			this.gridOperations.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridOperations.Grid.LookAndFeel.UseWindowsXPTheme = true;
			this.gridOperations.Grid.Name = "GridBaseControl";
			this.gridOperations.Grid.ShowOnlyPredefinedDetails = true;
			this.gridOperations.Grid.Size = new System.Drawing.Size(528, 298);
			this.gridOperations.Grid.TabIndex = 0;
			this.gridOperations.Location = new System.Drawing.Point(3, 3);
			this.gridOperations.Name = "gridOperations";
			this.gridOperations.ShowMenuItemDelete = true;
			this.gridOperations.ShowMenuItemNew = true;
			this.gridOperations.ShowMenuItemNew2 = false;
			this.gridOperations.ShowMenuItemProperties = true;
			this.gridOperations.ShowMenuItemTypeProperties = false;
			this.gridOperations.Size = new System.Drawing.Size(528, 327);
			this.gridOperations.TabIndex = 0;
			// 
			// gridOperations.View
			// 
			this.gridOperations.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOperationName,
            this.gridColumnOperationArguments,
            this.gridColumnApplicationErrors,
            this.gridColumnOperationDescription});
			this.gridOperations.View.GridControl = this.gridOperations.Grid;
			this.gridOperations.View.Name = "GridMainView";
			this.gridOperations.View.OptionsBehavior.Editable = false;
			this.gridOperations.View.OptionsCustomization.AllowFilter = false;
			this.gridOperations.View.OptionsMenu.EnableColumnMenu = false;
			this.gridOperations.View.OptionsNavigation.UseTabKey = false;
			this.gridOperations.View.OptionsView.ShowGroupPanel = false;
			this.gridOperations.View.OptionsView.ShowIndicator = false;
			// 
			// gridColumnOperationName
			// 
			this.gridColumnOperationName.Caption = "Name";
			this.gridColumnOperationName.FieldName = "EntityName";
			this.gridColumnOperationName.Name = "gridColumnOperationName";
			this.gridColumnOperationName.Visible = true;
			this.gridColumnOperationName.VisibleIndex = 0;
			// 
			// gridColumnOperationArguments
			// 
			this.gridColumnOperationArguments.Caption = "Arguments";
			this.gridColumnOperationArguments.FieldName = "OperationArguments";
			this.gridColumnOperationArguments.Name = "gridColumnOperationArguments";
			this.gridColumnOperationArguments.Visible = true;
			this.gridColumnOperationArguments.VisibleIndex = 1;
			// 
			// gridColumnApplicationErrors
			// 
			this.gridColumnApplicationErrors.Caption = "Application Errors";
			this.gridColumnApplicationErrors.FieldName = "OperationApplicationErrors";
			this.gridColumnApplicationErrors.Name = "gridColumnApplicationErrors";
			this.gridColumnApplicationErrors.Visible = true;
			this.gridColumnApplicationErrors.VisibleIndex = 2;
			// 
			// gridColumnOperationDescription
			// 
			this.gridColumnOperationDescription.Caption = "Description";
			this.gridColumnOperationDescription.FieldName = "Description";
			this.gridColumnOperationDescription.Name = "gridColumnOperationDescription";
			this.gridColumnOperationDescription.Visible = true;
			this.gridColumnOperationDescription.VisibleIndex = 3;
			// 
			// GridBaseControl
			// 
			this.GridBaseControl.DataSource = this.commonBindingSourceApplicationErrors;
			this.GridBaseControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridBaseControl.EmbeddedNavigator.Name = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.GridBaseControl.Location = new System.Drawing.Point(0, 0);
			this.GridBaseControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.GridBaseControl.LookAndFeel.UseWindowsXPTheme = true;
			this.GridBaseControl.MainView = this.gridView1;
			this.GridBaseControl.Name = "GridBaseControl";
			this.GridBaseControl.ShowOnlyPredefinedDetails = true;
			this.GridBaseControl.Size = new System.Drawing.Size(528, 298);
			this.GridBaseControl.TabIndex = 0;
			this.GridBaseControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridBaseControl.DoubleClick += new System.EventHandler(this.OnShowApplicationErrorsPropertiesDialog);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsService,
            this.colEntityName,
            this.colDescription,
            this.colAuthor,
            this.colIsLibraryEntity,
            this.colFileAttributeDataList,
            this.colStringAttributeDataList,
            this.colEditableEntity,
            this.colErrorList,
            this.colMessageContainer,
            this.colIsValid,
            this.colError});
			this.gridView1.GridControl = this.GridBaseControl;
			this.gridView1.Name = "gridView1";
			// 
			// colIsService
			// 
			this.colIsService.Caption = "IsService";
			this.colIsService.FieldName = "IsService";
			this.colIsService.Name = "colIsService";
			this.colIsService.Visible = true;
			this.colIsService.VisibleIndex = 0;
			// 
			// colEntityName
			// 
			this.colEntityName.Caption = "EntityName";
			this.colEntityName.FieldName = "EntityName";
			this.colEntityName.Name = "colEntityName";
			this.colEntityName.Visible = true;
			this.colEntityName.VisibleIndex = 1;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 2;
			// 
			// colAuthor
			// 
			this.colAuthor.Caption = "Author";
			this.colAuthor.FieldName = "Author";
			this.colAuthor.Name = "colAuthor";
			this.colAuthor.Visible = true;
			this.colAuthor.VisibleIndex = 3;
			// 
			// colIsLibraryEntity
			// 
			this.colIsLibraryEntity.Caption = "IsLibraryEntity";
			this.colIsLibraryEntity.FieldName = "IsLibraryEntity";
			this.colIsLibraryEntity.Name = "colIsLibraryEntity";
			this.colIsLibraryEntity.OptionsColumn.ReadOnly = true;
			this.colIsLibraryEntity.Visible = true;
			this.colIsLibraryEntity.VisibleIndex = 4;
			// 
			// colFileAttributeDataList
			// 
			this.colFileAttributeDataList.Caption = "FileAttributeDataList";
			this.colFileAttributeDataList.FieldName = "FileAttributeDataList";
			this.colFileAttributeDataList.Name = "colFileAttributeDataList";
			this.colFileAttributeDataList.Visible = true;
			this.colFileAttributeDataList.VisibleIndex = 5;
			// 
			// colStringAttributeDataList
			// 
			this.colStringAttributeDataList.Caption = "StringAttributeDataList";
			this.colStringAttributeDataList.FieldName = "StringAttributeDataList";
			this.colStringAttributeDataList.Name = "colStringAttributeDataList";
			this.colStringAttributeDataList.Visible = true;
			this.colStringAttributeDataList.VisibleIndex = 6;
			// 
			// colEditableEntity
			// 
			this.colEditableEntity.Caption = "EditableEntity";
			this.colEditableEntity.FieldName = "EditableEntity";
			this.colEditableEntity.Name = "colEditableEntity";
			this.colEditableEntity.OptionsColumn.ReadOnly = true;
			this.colEditableEntity.Visible = true;
			this.colEditableEntity.VisibleIndex = 7;
			// 
			// colErrorList
			// 
			this.colErrorList.Caption = "ErrorList";
			this.colErrorList.FieldName = "ErrorList";
			this.colErrorList.Name = "colErrorList";
			this.colErrorList.Visible = true;
			this.colErrorList.VisibleIndex = 8;
			// 
			// colMessageContainer
			// 
			this.colMessageContainer.Caption = "MessageContainer";
			this.colMessageContainer.FieldName = "MessageContainer";
			this.colMessageContainer.Name = "colMessageContainer";
			this.colMessageContainer.Visible = true;
			this.colMessageContainer.VisibleIndex = 9;
			// 
			// colIsValid
			// 
			this.colIsValid.Caption = "IsValid";
			this.colIsValid.FieldName = "IsValid";
			this.colIsValid.Name = "colIsValid";
			this.colIsValid.OptionsColumn.ReadOnly = true;
			this.colIsValid.Visible = true;
			this.colIsValid.VisibleIndex = 10;
			// 
			// colError
			// 
			this.colError.Caption = "Error";
			this.colError.FieldName = "Error";
			this.colError.Name = "colError";
			this.colError.OptionsColumn.ReadOnly = true;
			this.colError.Visible = true;
			this.colError.VisibleIndex = 11;
			// 
			// textAutosarName
			// 
			this.textAutosarName.AccessibleName = "dsText";
			this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textAutosarName.AutoSize = false;
			this.textAutosarName.Location = new System.Drawing.Point(103, 105);
			this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
			this.textAutosarName.Name = "textAutosarName";
			this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
			this.textAutosarName.Size = new System.Drawing.Size(422, 20);
			this.textAutosarName.TabIndex = 1;
			this.textAutosarName.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textAutosarName.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// dropDownInterfaceMode
			// 
			this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
			this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dropDownInterfaceMode.AutoSize = false;
			this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 131);
			this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
			this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
			this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
			this.dropDownInterfaceMode.ReadOnly = false;
			this.dropDownInterfaceMode.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.SelectedIndex = -1;
			this.dropDownInterfaceMode.SelectedItem = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.SelectedValue = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
			this.dropDownInterfaceMode.TabIndex = 2;
			this.dropDownInterfaceMode.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownInterfaceMode.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// checkControlIsService
			// 
			this.checkControlIsService.AccessibleName = "dsCheckBox";
			this.checkControlIsService.Appearance = System.Windows.Forms.Appearance.Normal;
			this.checkControlIsService.Checked = false;
			this.checkControlIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.checkControlIsService.Location = new System.Drawing.Point(103, 157);
			this.checkControlIsService.Name = "checkControlIsService";
			this.checkControlIsService.Size = new System.Drawing.Size(73, 17);
			this.checkControlIsService.TabIndex = 3;
			this.checkControlIsService.Text = "Is service";
			// 
			// labelInterfaceMode
			// 
			this.labelInterfaceMode.AccessibleName = "dsLabel";
			this.labelInterfaceMode.Location = new System.Drawing.Point(6, 135);
			this.labelInterfaceMode.Name = "labelInterfaceMode";
			this.labelInterfaceMode.Size = new System.Drawing.Size(81, 13);
			this.labelInterfaceMode.TabIndex = 20;
			this.labelInterfaceMode.Text = "Interface mode:";
			// 
			// labelAutosarName
			// 
			this.labelAutosarName.AccessibleName = "dsLabel";
			this.labelAutosarName.Location = new System.Drawing.Point(6, 109);
			this.labelAutosarName.Name = "labelAutosarName";
			this.labelAutosarName.Size = new System.Drawing.Size(91, 13);
			this.labelAutosarName.TabIndex = 19;
			this.labelAutosarName.Text = "AUTOSAR name:";
			// 
			// tabPageComSpec
			// 
			this.tabPageComSpec.Controls.Add(this.interfaceValueComSpecControl);
			this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
			this.tabPageComSpec.Name = "tabPageComSpec";
			this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
			this.tabPageComSpec.TabIndex = 8;
			this.tabPageComSpec.Text = "ComSpec";
			this.tabPageComSpec.UseVisualStyleBackColor = true;
			// 
			// interfaceValueComSpecControl
			// 
			this.interfaceValueComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.interfaceValueComSpecControl.Location = new System.Drawing.Point(3, 3);
			this.interfaceValueComSpecControl.Name = "interfaceValueComSpecControl";
			this.interfaceValueComSpecControl.Size = new System.Drawing.Size(528, 327);
			this.interfaceValueComSpecControl.TabIndex = 0;
			// 
			// ClientServerInterfaceValueDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 423);
			this.Name = "ClientServerInterfaceValueDialog";
			this.Text = "ClientServerInterfaceValueDialog";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridButtonControl1.View)).EndInit();
			this.tabPageApplicationErrors.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridApplicationErrors.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceApplicationErrors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
			this.tabPageOperations.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOperations.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridOperations.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceOperations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridBaseControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageApplicationErrors;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridButtonControl1;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceService;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceApplicationErrors;
        private System.Windows.Forms.TabPage tabPageOperations;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridOperations;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSourceOperations;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperationName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperationArguments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOperationDescription;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridApplicationErrors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorKind;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorTemporalBehavior;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnApplicationErrorDescription;
        private torneTec.SystemDesk.DialogFoundation.Controls.GridBaseControl GridBaseControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsService;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLibraryEntity;
        private DevExpress.XtraGrid.Columns.GridColumn colFileAttributeDataList;
        private DevExpress.XtraGrid.Columns.GridColumn colStringAttributeDataList;
        private DevExpress.XtraGrid.Columns.GridColumn colEditableEntity;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorList;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageContainer;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarName;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkControlIsService;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAutosarName;
        private System.Windows.Forms.TabPage tabPageComSpec;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl interfaceValueComSpecControl;
	}
}
