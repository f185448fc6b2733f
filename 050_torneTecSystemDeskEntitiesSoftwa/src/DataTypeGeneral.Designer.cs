namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

    /// <summary>
    /// Provides general information about the data type 
    /// and the editor controls thereof
    /// </summary>
    partial class DataTypeGeneral
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTypeGeneral));
      this.gbxStructVariables = new System.Windows.Forms.GroupBox();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.btnDown = new System.Windows.Forms.Button();
      this.btnUP = new System.Windows.Forms.Button();
      this.grdStruct = new DevExpress.XtraGrid.GridControl();
      this.dataView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.lblMaximumValue = new System.Windows.Forms.Label();
      this.lblMiniumValue = new System.Windows.Forms.Label();
      this.lblArrayWidth = new System.Windows.Forms.Label();
      this.lblDataType = new System.Windows.Forms.Label();
      this.cmboDataType = new System.Windows.Forms.ComboBox();
      this.lblScaling = new System.Windows.Forms.Label();
      this.btnEditScaling = new DevExpress.XtraEditors.ButtonEdit();
      this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
      this.cmnuStruct = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmnuItemNew = new System.Windows.Forms.ToolStripMenuItem();
      this.cmnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.txtArrayWidth = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox(this.components);
      this.txtMaximumValue = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox(this.components);
      this.txtMinimumValue = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox(this.components);
      this.minContainedCheckBox = new System.Windows.Forms.CheckBox();
      this.maxContainedCheckBox = new System.Windows.Forms.CheckBox();
      this.errDatTypes = new System.Windows.Forms.ErrorProvider(this.components);
      this.gbxStructVariables.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdStruct)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEditScaling.Properties)).BeginInit();
      this.cmnuStruct.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errDatTypes)).BeginInit();
      this.SuspendLayout();
      // 
      // gbxStructVariables
      // 
      resources.ApplyResources(this.gbxStructVariables, "gbxStructVariables");
      this.gbxStructVariables.Controls.Add(this.btnDelete);
      this.gbxStructVariables.Controls.Add(this.btnNew);
      this.gbxStructVariables.Controls.Add(this.btnDown);
      this.gbxStructVariables.Controls.Add(this.btnUP);
      this.gbxStructVariables.Controls.Add(this.grdStruct);
      this.gbxStructVariables.Name = "gbxStructVariables";
      this.gbxStructVariables.TabStop = false;
      // 
      // btnDelete
      // 
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.UseVisualStyleBackColor = true;
      // 
      // btnNew
      // 
      resources.ApplyResources(this.btnNew, "btnNew");
      this.btnNew.Name = "btnNew";
      this.btnNew.UseVisualStyleBackColor = true;
      // 
      // btnDown
      // 
      resources.ApplyResources(this.btnDown, "btnDown");
      this.btnDown.Name = "btnDown";
      this.btnDown.UseVisualStyleBackColor = true;
      // 
      // btnUP
      // 
      resources.ApplyResources(this.btnUP, "btnUP");
      this.btnUP.Name = "btnUP";
      this.btnUP.UseVisualStyleBackColor = true;
      this.btnUP.Click += new System.EventHandler(this.BtnUp_Click);
      // 
      // grdStruct
      // 
      resources.ApplyResources(this.grdStruct, "grdStruct");
      // 
      // 
      // 
      this.grdStruct.EmbeddedNavigator.Name = "";
      this.grdStruct.MainView = this.dataView;
      this.grdStruct.Name = "grdStruct";
      this.grdStruct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataView});
      // 
      // dataView
      // 
      this.dataView.GridControl = this.grdStruct;
      this.dataView.Name = "dataView";
      this.dataView.OptionsCustomization.AllowFilter = false;
      this.dataView.OptionsCustomization.AllowSort = false;
      this.dataView.OptionsNavigation.UseTabKey = false;
      this.dataView.OptionsView.ShowGroupPanel = false;
      this.dataView.OptionsView.ShowIndicator = false;
      this.dataView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.DataView_ValidatingEditor);
      // 
      // lblMaximumValue
      // 
      resources.ApplyResources(this.lblMaximumValue, "lblMaximumValue");
      this.lblMaximumValue.Name = "lblMaximumValue";
      // 
      // lblMiniumValue
      // 
      resources.ApplyResources(this.lblMiniumValue, "lblMiniumValue");
      this.lblMiniumValue.Name = "lblMiniumValue";
      // 
      // lblArrayWidth
      // 
      resources.ApplyResources(this.lblArrayWidth, "lblArrayWidth");
      this.lblArrayWidth.Name = "lblArrayWidth";
      // 
      // lblDataType
      // 
      resources.ApplyResources(this.lblDataType, "lblDataType");
      this.lblDataType.Name = "lblDataType";
      // 
      // cmboDataType
      // 
      resources.ApplyResources(this.cmboDataType, "cmboDataType");
      this.cmboDataType.DisplayMember = "0";
      this.cmboDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmboDataType.FormattingEnabled = true;
      this.cmboDataType.Items.AddRange(new object[] {
            resources.GetString("cmboDataType.Items")});
      this.cmboDataType.Name = "cmboDataType";
      this.cmboDataType.SelectedIndexChanged += new System.EventHandler(this.cmboDataType_SelectedIndexChanged);
      this.cmboDataType.SelectionChangeCommitted += new System.EventHandler(this.cmboDataType_SelectionChangeCommitted);
      // 
      // lblScaling
      // 
      resources.ApplyResources(this.lblScaling, "lblScaling");
      this.lblScaling.Name = "lblScaling";
      // 
      // btnEditScaling
      // 
      resources.ApplyResources(this.btnEditScaling, "btnEditScaling");
      this.btnEditScaling.Name = "btnEditScaling";
      this.btnEditScaling.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
      this.btnEditScaling.Properties.Appearance.Options.UseBackColor = true;
      this.btnEditScaling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnEditScaling.Properties.ReadOnly = true;
      this.btnEditScaling.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnEditScaling_ButtonPressed);
      // 
      // generalInformation
      // 
      resources.ApplyResources(this.generalInformation, "generalInformation");
      this.generalInformation.DataObjects = null;
      this.generalInformation.Name = "generalInformation";
      // 
      // cmnuStruct
      // 
      this.cmnuStruct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuItemNew,
            this.cmnuItemDelete});
      this.cmnuStruct.Name = "cmnuStruct";
      this.cmnuStruct.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      resources.ApplyResources(this.cmnuStruct, "cmnuStruct");
      // 
      // cmnuItemNew
      // 
      this.cmnuItemNew.Name = "cmnuItemNew";
      resources.ApplyResources(this.cmnuItemNew, "cmnuItemNew");
      // 
      // cmnuItemDelete
      // 
      this.cmnuItemDelete.Name = "cmnuItemDelete";
      resources.ApplyResources(this.cmnuItemDelete, "cmnuItemDelete");
      // 
      // txtArrayWidth
      // 
      resources.ApplyResources(this.txtArrayWidth, "txtArrayWidth");
      this.txtArrayWidth.InputType = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox.InputTypeEnum.Integer;
      this.txtArrayWidth.MaxValue = 2147483647D;
      this.txtArrayWidth.MinimumSize = new System.Drawing.Size(50, 20);
      this.txtArrayWidth.MinValue = 0D;
      this.txtArrayWidth.Name = "txtArrayWidth";
      this.txtArrayWidth.NaNAllowed = false;
      // 
      // txtMaximumValue
      // 
      resources.ApplyResources(this.txtMaximumValue, "txtMaximumValue");
      this.txtMaximumValue.InputType = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox.InputTypeEnum.Real;
      this.txtMaximumValue.MaxValue = 1.7976931348623157E+308D;
      this.txtMaximumValue.MinimumSize = new System.Drawing.Size(50, 20);
      this.txtMaximumValue.MinValue = -1.7976931348623157E+308D;
      this.txtMaximumValue.Name = "txtMaximumValue";
      this.txtMaximumValue.NaNAllowed = false;
      this.txtMaximumValue.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMaximumValue_Validating);
      this.txtMaximumValue.TextChanged += new System.EventHandler(this.txtMaximumValue_TextChanged);
      // 
      // txtMinimumValue
      // 
      resources.ApplyResources(this.txtMinimumValue, "txtMinimumValue");
      this.txtMinimumValue.InputType = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.NumericTextBox.InputTypeEnum.Real;
      this.txtMinimumValue.MaxValue = 1.7976931348623157E+308D;
      this.txtMinimumValue.MinimumSize = new System.Drawing.Size(50, 20);
      this.txtMinimumValue.MinValue = -1.7976931348623157E+308D;
      this.txtMinimumValue.Name = "txtMinimumValue";
      this.txtMinimumValue.NaNAllowed = false;
      this.txtMinimumValue.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMinimumValue_Validating);
      this.txtMinimumValue.TextChanged += new System.EventHandler(this.txtMinimumValue_TextChanged);
      // 
      // minContainedCheckBox
      // 
      resources.ApplyResources(this.minContainedCheckBox, "minContainedCheckBox");
      this.minContainedCheckBox.Name = "minContainedCheckBox";
      this.minContainedCheckBox.UseVisualStyleBackColor = true;
      this.minContainedCheckBox.CheckedChanged += new System.EventHandler(this.minContainedCheckBox_CheckedChanged);
      // 
      // maxContainedCheckBox
      // 
      resources.ApplyResources(this.maxContainedCheckBox, "maxContainedCheckBox");
      this.maxContainedCheckBox.Name = "maxContainedCheckBox";
      this.maxContainedCheckBox.UseVisualStyleBackColor = true;
      this.maxContainedCheckBox.CheckedChanged += new System.EventHandler(this.maxContainedCheckBox_CheckedChanged);
      // 
      // errDatTypes
      // 
      this.errDatTypes.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errDatTypes.ContainerControl = this;
      // 
      // DataTypeGeneral
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.Controls.Add(this.maxContainedCheckBox);
      this.Controls.Add(this.minContainedCheckBox);
      this.Controls.Add(this.generalInformation);
      this.Controls.Add(this.lblDataType);
      this.Controls.Add(this.txtArrayWidth);
      this.Controls.Add(this.cmboDataType);
      this.Controls.Add(this.btnEditScaling);
      this.Controls.Add(this.txtMinimumValue);
      this.Controls.Add(this.lblScaling);
      this.Controls.Add(this.txtMaximumValue);
      this.Controls.Add(this.lblArrayWidth);
      this.Controls.Add(this.lblMaximumValue);
      this.Controls.Add(this.lblMiniumValue);
      this.Controls.Add(this.gbxStructVariables);
      this.MinimumSize = new System.Drawing.Size(200, 200);
      this.Name = "DataTypeGeneral";
      this.gbxStructVariables.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdStruct)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEditScaling.Properties)).EndInit();
      this.cmnuStruct.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errDatTypes)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

        }

        #endregion

        private GroupBox gbxStructVariables;
        private Button btnDelete;
        private Button btnNew;
        private Button btnDown;
        private Button btnUP;
        private DevExpress.XtraGrid.GridControl grdStruct;
        private DevExpress.XtraGrid.Views.Grid.GridView dataView;
        private Label lblMaximumValue;
        private Label lblMiniumValue;
        private Label lblArrayWidth;
        private Label lblDataType;
        private ComboBox cmboDataType;
        private Label lblScaling;
        private DevExpress.XtraEditors.ButtonEdit btnEditScaling;
    private ContextMenuStrip cmnuStruct;
    private System.Windows.Forms.ToolStripMenuItem cmnuItemNew;
    private System.Windows.Forms.ToolStripMenuItem cmnuItemDelete;
    private GeneralInformation generalInformation;
    private NumericTextBox txtArrayWidth;
    private NumericTextBox txtMaximumValue;
    private NumericTextBox txtMinimumValue;
    private System.Windows.Forms.CheckBox minContainedCheckBox;
    private System.Windows.Forms.CheckBox maxContainedCheckBox;
    private ErrorProvider errDatTypes;
  }
}
