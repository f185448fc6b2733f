using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class SwcNvBlockNeedDialog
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelMirrorBlock = new LabelBaseControl();
            this.labelDefaultBlock = new LabelBaseControl();
            this.labelNumberOfDataSets = new LabelBaseControl();
            this.labelWritingFrequency = new LabelBaseControl();
            this.labelWritingPriority = new LabelBaseControl();
            this.labelReliability = new LabelBaseControl();
            this.checkRestoreAtStart = new CheckControl();
            this.checkResistantToSw = new CheckControl();
            this.checkReadonly = new CheckControl();
            this.checkWriteOnlyOnce = new CheckControl();
            this.dropDownWritingPriority = new DropDownControl();
            this.dropDownReliability = new DropDownControl();
            this.textButtonMirrorBlock = new TextButtonControl();
            this.textButtonDefaultBlock = new TextButtonControl();
            this.numericUIntWritingFrequency = new NumericUIntControl();
            this.numericUIntNumberOfDataSets = new NumericUIntControl();
            this.commonBindingSwcNvBlockNeed = new CommonBindingSource(this.components);
            this.tabServiceCallPort = new System.Windows.Forms.TabPage();
            this.gridServiceCallPorts = new GridButtonControl();
            this.commonBindingServiceCallPorts = new CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCallBackPort = new System.Windows.Forms.TabPage();
            this.gridCallBackPorts = new GridButtonControl();
            this.commonBindingCallBackPorts = new CommonBindingSource(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numericUIntNvBlocks = new NumericUIntControl();
            this.dsNumericUInt = new NumericUIntTextEdit(this.components);
            this.labelBaseControl1 = new LabelBaseControl();
            this.commonErrorProvider1 = new CommonErrorProvider(this.components);
            this.numericUIntBlockSize = new NumericUIntControl();
            this.labelBlockSize = new LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSwcNvBlockNeed)).BeginInit();
            this.tabServiceCallPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingServiceCallPorts)).BeginInit();
            this.tabCallBackPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCallBackPorts)).BeginInit();
            this.numericUIntNvBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).BeginInit();
            this.numericUIntBlockSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.numericUIntBlockSize);
            this.tabPageGeneral.Controls.Add(this.labelBlockSize);
            this.tabPageGeneral.Controls.Add(this.numericUIntNvBlocks);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.textButtonMirrorBlock);
            this.tabPageGeneral.Controls.Add(this.textButtonDefaultBlock);
            this.tabPageGeneral.Controls.Add(this.numericUIntWritingFrequency);
            this.tabPageGeneral.Controls.Add(this.numericUIntNumberOfDataSets);
            this.tabPageGeneral.Controls.Add(this.checkWriteOnlyOnce);
            this.tabPageGeneral.Controls.Add(this.labelMirrorBlock);
            this.tabPageGeneral.Controls.Add(this.dropDownWritingPriority);
            this.tabPageGeneral.Controls.Add(this.dropDownReliability);
            this.tabPageGeneral.Controls.Add(this.checkReadonly);
            this.tabPageGeneral.Controls.Add(this.checkResistantToSw);
            this.tabPageGeneral.Controls.Add(this.labelReliability);
            this.tabPageGeneral.Controls.Add(this.labelWritingPriority);
            this.tabPageGeneral.Controls.Add(this.checkRestoreAtStart);
            this.tabPageGeneral.Controls.Add(this.labelDefaultBlock);
            this.tabPageGeneral.Controls.Add(this.labelNumberOfDataSets);
            this.tabPageGeneral.Controls.Add(this.labelWritingFrequency);
            this.tabPageGeneral.Size = new System.Drawing.Size(549, 407);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelWritingFrequency, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelNumberOfDataSets, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelDefaultBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkRestoreAtStart, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelWritingPriority, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelReliability, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkResistantToSw, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkReadonly, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownReliability, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownWritingPriority, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelMirrorBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkWriteOnlyOnce, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntNumberOfDataSets, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntWritingFrequency, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonDefaultBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonMirrorBlock, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntNvBlocks, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBlockSize, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericUIntBlockSize, 0);
            // 
            // nameDescriptionControl
            // 
            this.nameDescriptionControl.Size = new System.Drawing.Size(543, 100);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabServiceCallPort);
            this.tabControlInternal.Controls.Add(this.tabCallBackPort);
            this.tabControlInternal.Size = new System.Drawing.Size(557, 433);
            this.tabControlInternal.Controls.SetChildIndex(this.tabCallBackPort, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabServiceCallPort, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(557, 455);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(557, 433);
            // 
            // labelMirrorBlock
            // 
            this.labelMirrorBlock.AccessibleName = "dsLabel";
            this.labelMirrorBlock.Location = new System.Drawing.Point(6, 109);
            this.labelMirrorBlock.Name = "labelMirrorBlock";
            this.labelMirrorBlock.Size = new System.Drawing.Size(65, 13);
            this.labelMirrorBlock.TabIndex = 1;
            this.labelMirrorBlock.Text = "Mirror block:";
            // 
            // labelDefaultBlock
            // 
            this.labelDefaultBlock.AccessibleName = "dsLabel";
            this.labelDefaultBlock.Location = new System.Drawing.Point(6, 135);
            this.labelDefaultBlock.Name = "labelDefaultBlock";
            this.labelDefaultBlock.Size = new System.Drawing.Size(73, 13);
            this.labelDefaultBlock.TabIndex = 2;
            this.labelDefaultBlock.Text = "Default block:";
            // 
            // labelNumberOfDataSets
            // 
            this.labelNumberOfDataSets.AccessibleName = "dsLabel";
            this.labelNumberOfDataSets.Location = new System.Drawing.Point(6, 212);
            this.labelNumberOfDataSets.Name = "labelNumberOfDataSets";
            this.labelNumberOfDataSets.Size = new System.Drawing.Size(105, 13);
            this.labelNumberOfDataSets.TabIndex = 4;
            this.labelNumberOfDataSets.Text = "Number of data sets:";
            // 
            // labelWritingFrequency
            // 
            this.labelWritingFrequency.AccessibleName = "dsLabel";
            this.labelWritingFrequency.Location = new System.Drawing.Point(6, 238);
            this.labelWritingFrequency.Name = "labelWritingFrequency";
            this.labelWritingFrequency.Size = new System.Drawing.Size(93, 13);
            this.labelWritingFrequency.TabIndex = 5;
            this.labelWritingFrequency.Text = "Writing frequency:";
            // 
            // labelWritingPriority
            // 
            this.labelWritingPriority.AccessibleName = "dsLabel";
            this.labelWritingPriority.Location = new System.Drawing.Point(6, 264);
            this.labelWritingPriority.Name = "labelWritingPriority";
            this.labelWritingPriority.Size = new System.Drawing.Size(76, 13);
            this.labelWritingPriority.TabIndex = 6;
            this.labelWritingPriority.Text = "Writing priority:";
            // 
            // labelReliability
            // 
            this.labelReliability.AccessibleName = "dsLabel";
            this.labelReliability.Location = new System.Drawing.Point(6, 290);
            this.labelReliability.Name = "labelReliability";
            this.labelReliability.Size = new System.Drawing.Size(54, 13);
            this.labelReliability.TabIndex = 7;
            this.labelReliability.Text = "Reliability:";
            // 
            // checkRestoreAtStart
            // 
            this.checkRestoreAtStart.AccessibleName = "dsCheckBox";
            this.checkRestoreAtStart.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkRestoreAtStart.Checked = false;
            this.checkRestoreAtStart.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkRestoreAtStart.Location = new System.Drawing.Point(130, 312);
            this.checkRestoreAtStart.Name = "checkRestoreAtStart";
            this.checkRestoreAtStart.Size = new System.Drawing.Size(98, 17);
            this.checkRestoreAtStart.TabIndex = 9;
            this.checkRestoreAtStart.Text = "Restore at start";
            // 
            // checkResistantToSw
            // 
            this.checkResistantToSw.AccessibleName = "dsCheckBox";
            this.checkResistantToSw.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkResistantToSw.Checked = false;
            this.checkResistantToSw.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkResistantToSw.Location = new System.Drawing.Point(130, 335);
            this.checkResistantToSw.Name = "checkResistantToSw";
            this.checkResistantToSw.Size = new System.Drawing.Size(194, 17);
            this.checkResistantToSw.TabIndex = 10;
            this.checkResistantToSw.Text = "Resistant to changed configuration ";
            // 
            // checkReadonly
            // 
            this.checkReadonly.AccessibleName = "dsCheckBox";
            this.checkReadonly.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkReadonly.Checked = false;
            this.checkReadonly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkReadonly.Location = new System.Drawing.Point(130, 358);
            this.checkReadonly.Name = "checkReadonly";
            this.checkReadonly.Size = new System.Drawing.Size(71, 17);
            this.checkReadonly.TabIndex = 11;
            this.checkReadonly.Text = "Readonly";
            // 
            // checkWriteOnlyOnce
            // 
            this.checkWriteOnlyOnce.AccessibleName = "dsCheckBox";
            this.checkWriteOnlyOnce.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkWriteOnlyOnce.Checked = false;
            this.checkWriteOnlyOnce.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkWriteOnlyOnce.Location = new System.Drawing.Point(130, 381);
            this.checkWriteOnlyOnce.Name = "checkWriteOnlyOnce";
            this.checkWriteOnlyOnce.Size = new System.Drawing.Size(100, 17);
            this.checkWriteOnlyOnce.TabIndex = 12;
            this.checkWriteOnlyOnce.Text = "Write only once";
            // 
            // dropDownWritingPriority
            // 
            this.dropDownWritingPriority.AccessibleName = "dsDropDown";
            this.dropDownWritingPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownWritingPriority.AutoSize = false;
            this.dropDownWritingPriority.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownWritingPriority.Location = new System.Drawing.Point(130, 260);
            this.dropDownWritingPriority.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownWritingPriority.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownWritingPriority.Name = "dropDownWritingPriority";
            this.dropDownWritingPriority.ReadOnly = false;
            this.dropDownWritingPriority.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.SelectedIndex = -1;
            this.dropDownWritingPriority.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.Size = new System.Drawing.Size(305, 20);
            this.dropDownWritingPriority.TabIndex = 7;
            this.dropDownWritingPriority.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownWritingPriority.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownReliability
            // 
            this.dropDownReliability.AccessibleName = "dsDropDown";
            this.dropDownReliability.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownReliability.AutoSize = false;
            this.dropDownReliability.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownReliability.Location = new System.Drawing.Point(130, 286);
            this.dropDownReliability.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownReliability.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownReliability.Name = "dropDownReliability";
            this.dropDownReliability.ReadOnly = false;
            this.dropDownReliability.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.SelectedIndex = -1;
            this.dropDownReliability.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.Size = new System.Drawing.Size(305, 20);
            this.dropDownReliability.TabIndex = 8;
            this.dropDownReliability.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownReliability.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textButtonMirrorBlock
            // 
            this.textButtonMirrorBlock.AccessibleName = "dsTextButton";
            this.textButtonMirrorBlock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonMirrorBlock.AutoSize = false;
            this.textButtonMirrorBlock.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonMirrorBlock.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.Location = new System.Drawing.Point(130, 105);
            this.textButtonMirrorBlock.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonMirrorBlock.Name = "textButtonMirrorBlock";
            this.textButtonMirrorBlock.ReadOnly = true;
            this.textButtonMirrorBlock.ShowDeleteButton = true;
            this.textButtonMirrorBlock.ShowLocalElementButton = false;
            this.textButtonMirrorBlock.Size = new System.Drawing.Size(409, 20);
            this.textButtonMirrorBlock.TabIndex = 1;
            this.textButtonMirrorBlock.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonMirrorBlock.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnRemoveMirrorBlockButtonClick);
            this.textButtonMirrorBlock.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnMirrorBlockButtonClick);
            // 
            // textButtonDefaultBlock
            // 
            this.textButtonDefaultBlock.AccessibleName = "dsTextButton";
            this.textButtonDefaultBlock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonDefaultBlock.AutoSize = false;
            this.textButtonDefaultBlock.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonDefaultBlock.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.Location = new System.Drawing.Point(130, 131);
            this.textButtonDefaultBlock.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonDefaultBlock.Name = "textButtonDefaultBlock";
            this.textButtonDefaultBlock.ReadOnly = true;
            this.textButtonDefaultBlock.ShowDeleteButton = true;
            this.textButtonDefaultBlock.ShowLocalElementButton = false;
            this.textButtonDefaultBlock.Size = new System.Drawing.Size(409, 20);
            this.textButtonDefaultBlock.TabIndex = 2;
            this.textButtonDefaultBlock.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDefaultBlock.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnRemoveDefaultBlockButtonCklick);
            this.textButtonDefaultBlock.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnDefaultBlockButtonCklick);
            // 
            // numericUIntWritingFrequency
            // 
            this.numericUIntWritingFrequency.AccessibleName = "dsNumericUInt";
            this.numericUIntWritingFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUIntWritingFrequency.AutoSize = false;
            this.numericUIntWritingFrequency.Location = new System.Drawing.Point(130, 234);
            this.numericUIntWritingFrequency.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntWritingFrequency.MaxValue = ((ulong)(4294967295ul));
            this.numericUIntWritingFrequency.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntWritingFrequency.MinValue = ((ulong)(0ul));
            this.numericUIntWritingFrequency.Name = "numericUIntWritingFrequency";
            this.numericUIntWritingFrequency.NumericValue = ((ulong)(0ul));
            this.numericUIntWritingFrequency.Size = new System.Drawing.Size(305, 20);
            this.numericUIntWritingFrequency.TabIndex = 6;
            // 
            // numericUIntNumberOfDataSets
            // 
            this.numericUIntNumberOfDataSets.AccessibleName = "dsNumericUInt";
            this.numericUIntNumberOfDataSets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUIntNumberOfDataSets.AutoSize = false;
            this.numericUIntNumberOfDataSets.Location = new System.Drawing.Point(130, 208);
            this.numericUIntNumberOfDataSets.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntNumberOfDataSets.MaxValue = ((ulong)(255ul));
            this.numericUIntNumberOfDataSets.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntNumberOfDataSets.MinValue = ((ulong)(1ul));
            this.numericUIntNumberOfDataSets.Name = "numericUIntNumberOfDataSets";
            this.numericUIntNumberOfDataSets.NumericValue = ((ulong)(0ul));
            this.numericUIntNumberOfDataSets.ReadOnly = true;
            this.numericUIntNumberOfDataSets.Size = new System.Drawing.Size(305, 20);
            this.numericUIntNumberOfDataSets.TabIndex = 5;
            // 
            // tabServiceCallPort
            // 
            this.tabServiceCallPort.Controls.Add(this.gridServiceCallPorts);
            this.tabServiceCallPort.Location = new System.Drawing.Point(4, 22);
            this.tabServiceCallPort.Name = "tabServiceCallPort";
            this.tabServiceCallPort.Padding = new System.Windows.Forms.Padding(3);
            this.tabServiceCallPort.Size = new System.Drawing.Size(534, 333);
            this.tabServiceCallPort.TabIndex = 2;
            this.tabServiceCallPort.Text = "Service Call Ports";
            this.tabServiceCallPort.UseVisualStyleBackColor = true;
            // 
            // gridServiceCallPorts
            // 
            this.gridServiceCallPorts.AutoSize = false;
            this.gridServiceCallPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServiceCallPorts.EnableGridMenu = true;
            // 
            // 
            // 
            this.gridServiceCallPorts.Grid.DataSource = this.commonBindingServiceCallPorts;
            this.gridServiceCallPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServiceCallPorts.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridServiceCallPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridServiceCallPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridServiceCallPorts.Grid.Name = "GridBaseControl";
            this.gridServiceCallPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridServiceCallPorts.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridServiceCallPorts.Grid.TabIndex = 0;
            this.gridServiceCallPorts.Location = new System.Drawing.Point(3, 3);
            this.gridServiceCallPorts.Name = "gridServiceCallPorts";
            this.gridServiceCallPorts.ShowMenuItemDelete = true;
            this.gridServiceCallPorts.ShowMenuItemNew = true;
            this.gridServiceCallPorts.ShowMenuItemNew2 = false;
            this.gridServiceCallPorts.ShowMenuItemProperties = true;
            this.gridServiceCallPorts.ShowMenuItemTypeProperties = false;
            this.gridServiceCallPorts.Size = new System.Drawing.Size(528, 327);
            this.gridServiceCallPorts.TabIndex = 0;
            // 
            // 
            // 
            this.gridServiceCallPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridServiceCallPorts.View.GridControl = this.gridServiceCallPorts.Grid;
            this.gridServiceCallPorts.View.Name = "GridMainView";
            this.gridServiceCallPorts.View.OptionsBehavior.Editable = false;
            this.gridServiceCallPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridServiceCallPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridServiceCallPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridServiceCallPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridServiceCallPorts.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Referenced Interface";
            this.gridColumn1.FieldName = "ReferencedInterface";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Role";
            this.gridColumn2.FieldName = "Role";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // tabCallBackPort
            // 
            this.tabCallBackPort.Controls.Add(this.gridCallBackPorts);
            this.tabCallBackPort.Location = new System.Drawing.Point(4, 22);
            this.tabCallBackPort.Name = "tabCallBackPort";
            this.tabCallBackPort.Padding = new System.Windows.Forms.Padding(3);
            this.tabCallBackPort.Size = new System.Drawing.Size(534, 333);
            this.tabCallBackPort.TabIndex = 3;
            this.tabCallBackPort.Text = "Call Back Ports";
            this.tabCallBackPort.UseVisualStyleBackColor = true;
            // 
            // gridCallBackPorts
            // 
            this.gridCallBackPorts.AutoSize = false;
            this.gridCallBackPorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCallBackPorts.EnableGridMenu = true;
            // 
            // 
            // 
            this.gridCallBackPorts.Grid.DataSource = this.commonBindingCallBackPorts;
            this.gridCallBackPorts.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCallBackPorts.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridCallBackPorts.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCallBackPorts.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCallBackPorts.Grid.Name = "GridBaseControl";
            this.gridCallBackPorts.Grid.ShowOnlyPredefinedDetails = true;
            this.gridCallBackPorts.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridCallBackPorts.Grid.TabIndex = 0;
            this.gridCallBackPorts.Location = new System.Drawing.Point(3, 3);
            this.gridCallBackPorts.Name = "gridCallBackPorts";
            this.gridCallBackPorts.ShowMenuItemDelete = true;
            this.gridCallBackPorts.ShowMenuItemNew = true;
            this.gridCallBackPorts.ShowMenuItemNew2 = false;
            this.gridCallBackPorts.ShowMenuItemProperties = true;
            this.gridCallBackPorts.ShowMenuItemTypeProperties = false;
            this.gridCallBackPorts.Size = new System.Drawing.Size(528, 327);
            this.gridCallBackPorts.TabIndex = 0;
            // 
            // 
            // 
            this.gridCallBackPorts.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.gridCallBackPorts.View.GridControl = this.gridCallBackPorts.Grid;
            this.gridCallBackPorts.View.Name = "GridMainView";
            this.gridCallBackPorts.View.OptionsBehavior.Editable = false;
            this.gridCallBackPorts.View.OptionsCustomization.AllowFilter = false;
            this.gridCallBackPorts.View.OptionsMenu.EnableColumnMenu = false;
            this.gridCallBackPorts.View.OptionsNavigation.UseTabKey = false;
            this.gridCallBackPorts.View.OptionsView.ShowGroupPanel = false;
            this.gridCallBackPorts.View.OptionsView.ShowIndicator = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Referenced Interface";
            this.gridColumn4.FieldName = "ReferencedInterface";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Role";
            this.gridColumn5.FieldName = "Role";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // numericUIntNvBlocks
            // 
            this.numericUIntNvBlocks.AccessibleName = "dsNumericUInt";
            this.numericUIntNvBlocks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUIntNvBlocks.AutoSize = false;
            this.numericUIntNvBlocks.Controls.Add(this.dsNumericUInt);
            this.numericUIntNvBlocks.Location = new System.Drawing.Point(130, 182);
            this.numericUIntNvBlocks.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntNvBlocks.MaxValue = ((ulong)(255ul));
            this.numericUIntNvBlocks.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntNvBlocks.MinValue = ((ulong)(1ul));
            this.numericUIntNvBlocks.Name = "numericUIntNvBlocks";
            this.numericUIntNvBlocks.NumericValue = ((ulong)(1ul));
            this.numericUIntNvBlocks.Size = new System.Drawing.Size(305, 20);
            this.numericUIntNvBlocks.TabIndex = 4;
            this.numericUIntNvBlocks.Text = "1";
            // 
            // dsNumericUInt
            // 
            this.dsNumericUInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsNumericUInt.InputType = NumericUIntInputType.Decimal;
            this.dsNumericUInt.Location = new System.Drawing.Point(0, 0);
            this.dsNumericUInt.Margin = new System.Windows.Forms.Padding(0);
            this.dsNumericUInt.MaxValue = ((ulong)(255ul));
            this.dsNumericUInt.MinValue = ((ulong)(1ul));
            this.dsNumericUInt.Name = "dsNumericUInt";
            this.dsNumericUInt.NumericValue = ((ulong)(0ul));
            this.dsNumericUInt.Properties.AccessibleName = "dsNumericUInt";
            this.dsNumericUInt.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericUInt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dsNumericUInt.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericUInt.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericUInt.Properties.Mask.EditMask = "[0-9]*";
            this.dsNumericUInt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsNumericUInt.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericUInt.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericUInt.Properties.ValidateOnEnterKey = true;
            this.dsNumericUInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dsNumericUInt.Size = new System.Drawing.Size(305, 20);
            this.dsNumericUInt.TabIndex = 0;
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(6, 186);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(108, 13);
            this.labelBaseControl1.TabIndex = 0;
            this.labelBaseControl1.Text = "Number of nv blocks:";
            // 
            // commonErrorProvider1
            // 
            this.commonErrorProvider1.ContainerControl = this;
            // 
            // numericUIntBlockSize
            // 
            this.numericUIntBlockSize.AccessibleName = "dsNumericUInt";
            this.numericUIntBlockSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUIntBlockSize.AutoSize = false;
            this.numericUIntBlockSize.Location = new System.Drawing.Point(130, 156);
            this.numericUIntBlockSize.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericUIntBlockSize.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntBlockSize.MinValue = ((ulong)(0ul));
            this.numericUIntBlockSize.Name = "numericUIntBlockSize";
            this.numericUIntBlockSize.NumericValue = ((ulong)(1ul));
            this.numericUIntBlockSize.Size = new System.Drawing.Size(305, 20);
            this.numericUIntBlockSize.TabIndex = 3;
            this.numericUIntBlockSize.Text = "1";
            // 
            // labelBlockSize
            // 
            this.labelBlockSize.AccessibleName = "dsLabel";
            this.labelBlockSize.Location = new System.Drawing.Point(6, 160);
            this.labelBlockSize.Name = "labelBlockSize";
            this.labelBlockSize.Size = new System.Drawing.Size(60, 13);
            this.labelBlockSize.TabIndex = 12;
            this.labelBlockSize.Text = "Block Size:";
            // 
            // SwcNvBlockNeedDialog
            // 
            this.ClientSize = new System.Drawing.Size(557, 490);
            this.MinimumSize = new System.Drawing.Size(450, 475);
            this.Name = "SwcNvBlockNeedDialog";
            this.Text = "SwcNvBlockNeedDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSwcNvBlockNeed)).EndInit();
            this.tabServiceCallPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCallPorts.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingServiceCallPorts)).EndInit();
            this.tabCallBackPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCallBackPorts.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingCallBackPorts)).EndInit();
            this.numericUIntNvBlocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider1)).EndInit();
            this.numericUIntBlockSize.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LabelBaseControl labelMirrorBlock;
        private TextButtonControl textButtonDefaultBlock;
        private TextButtonControl textButtonMirrorBlock;
        private DropDownControl dropDownReliability;
        private DropDownControl dropDownWritingPriority;
        private CheckControl checkWriteOnlyOnce;
        private CheckControl checkReadonly;
        private CheckControl checkResistantToSw;
        private CheckControl checkRestoreAtStart;
        private LabelBaseControl labelReliability;
        private LabelBaseControl labelWritingPriority;
        private LabelBaseControl labelWritingFrequency;
        private LabelBaseControl labelNumberOfDataSets;
        private LabelBaseControl labelDefaultBlock;
        private NumericUIntControl numericUIntWritingFrequency;
        private NumericUIntControl numericUIntNumberOfDataSets;
        private CommonBindingSource commonBindingSwcNvBlockNeed;
        private System.Windows.Forms.TabPage tabServiceCallPort;
        private GridButtonControl gridServiceCallPorts;
        private System.Windows.Forms.TabPage tabCallBackPort;
        private GridButtonControl gridCallBackPorts;
        private CommonBindingSource commonBindingServiceCallPorts;
        private CommonBindingSource commonBindingCallBackPorts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private NumericUIntControl numericUIntNvBlocks;
        private NumericUIntTextEdit dsNumericUInt;
        private LabelBaseControl labelBaseControl1;
        private CommonErrorProvider commonErrorProvider1;
        private NumericUIntControl numericUIntBlockSize;
        private LabelBaseControl labelBlockSize;
    }
}
