using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	partial class ReceiverComSpecControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiverComSpecControl));
			this.labelAliveTimeout = new LabelBaseControl();
			this.numericFloatAliveTimeout = new NumericFloatControl();
			this.labelFilterKind = new LabelBaseControl();
			this.labelHandleInvalidType = new LabelBaseControl();
			this.dropDownHandleInvalidType = new DropDownControl();
			this.labelReceiverResyncTime = new LabelBaseControl();
			this.numericFloatReceiverResyncTime = new NumericFloatControl();
			this.textButtonControlDataFilter = new TextButtonControl();
			this.commonErrorProvider = new CommonErrorProvider(this.components);
			this.commonBindingSource = new CommonBindingSource(this.components);
			this.handleNeverReceivedCheckBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// labelAliveTimeout
			// 
			resources.ApplyResources(this.labelAliveTimeout, "labelAliveTimeout");
			this.labelAliveTimeout.Name = "labelAliveTimeout";
			// 
			// numericFloatAliveTimeout
			// 
			resources.ApplyResources(this.numericFloatAliveTimeout, "numericFloatAliveTimeout");
			this.numericFloatAliveTimeout.MaximumSize = new System.Drawing.Size(10000, 20);
			this.numericFloatAliveTimeout.MaxValue = double.MaxValue;
			this.numericFloatAliveTimeout.MinimumSize = new System.Drawing.Size(20, 20);
			this.numericFloatAliveTimeout.MinValue = 0D;
			this.numericFloatAliveTimeout.Name = "numericFloatAliveTimeout";
			this.numericFloatAliveTimeout.NumericNullableValue = 0D;
			this.numericFloatAliveTimeout.NumericValue = 0D;
			this.numericFloatAliveTimeout.DataChanged += new System.EventHandler(this.OnDataChanged);
			// 
			// labelFilterKind
			// 
			resources.ApplyResources(this.labelFilterKind, "labelFilterKind");
			this.labelFilterKind.Name = "labelFilterKind";
			// 
			// labelHandleInvalidType
			// 
			resources.ApplyResources(this.labelHandleInvalidType, "labelHandleInvalidType");
			this.labelHandleInvalidType.Name = "labelHandleInvalidType";
			// 
			// dropDownHandleInvalidType
			// 
			resources.ApplyResources(this.dropDownHandleInvalidType, "dropDownHandleInvalidType");
			this.dropDownHandleInvalidType.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.dropDownHandleInvalidType.MaximumSize = new System.Drawing.Size(10000, 20);
			this.dropDownHandleInvalidType.MinimumSize = new System.Drawing.Size(30, 20);
			this.dropDownHandleInvalidType.Name = "dropDownHandleInvalidType";
			this.dropDownHandleInvalidType.ReadOnly = false;
			this.dropDownHandleInvalidType.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownHandleInvalidType.SelectedIndex = -1;
			this.dropDownHandleInvalidType.SelectedItem = null;
			this.dropDownHandleInvalidType.SelectedValue = null;
			this.dropDownHandleInvalidType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownHandleInvalidType.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.dropDownHandleInvalidType.SelectedValueChanged += new System.EventHandler(this.OnDataChanged);
			// 
			// labelReceiverResyncTime
			// 
			resources.ApplyResources(this.labelReceiverResyncTime, "labelReceiverResyncTime");
			this.labelReceiverResyncTime.Name = "labelReceiverResyncTime";
			// 
			// numericFloatReceiverResyncTime
			// 
			resources.ApplyResources(this.numericFloatReceiverResyncTime, "numericFloatReceiverResyncTime");
			this.numericFloatReceiverResyncTime.MaximumSize = new System.Drawing.Size(10000, 20);
			this.numericFloatReceiverResyncTime.MaxValue = double.MaxValue;
			this.numericFloatReceiverResyncTime.MinimumSize = new System.Drawing.Size(20, 20);
			this.numericFloatReceiverResyncTime.MinValue = 0D;
			this.numericFloatReceiverResyncTime.Name = "numericFloatReceiverResyncTime";
			this.numericFloatReceiverResyncTime.NumericNullableValue = 0D;
			this.numericFloatReceiverResyncTime.NumericValue = 0D;
			this.numericFloatReceiverResyncTime.DataChanged += new System.EventHandler(this.OnDataChanged);
			// 
			// textButtonControlDataFilter
			// 
			resources.ApplyResources(this.textButtonControlDataFilter, "textButtonControlDataFilter");
			this.textButtonControlDataFilter.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
			this.textButtonControlDataFilter.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.MaximumSize = new System.Drawing.Size(10000, 20);
			this.textButtonControlDataFilter.Name = "textButtonControlDataFilter";
			this.textButtonControlDataFilter.ReadOnly = true;
			this.textButtonControlDataFilter.ShowDeleteButton = true;
			this.textButtonControlDataFilter.ShowLocalElementButton = false;
			this.textButtonControlDataFilter.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textButtonControlDataFilter.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlDataFilter_ButtonDeleteClick);
			this.textButtonControlDataFilter.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlDataFilter_ButtonEllipsisClick);
			this.textButtonControlDataFilter.DataChanged += new System.EventHandler(this.OnDataChanged);
			// 
			// commonErrorProvider
			// 
			this.commonErrorProvider.ContainerControl = this;
			this.commonErrorProvider.DataSource = this.commonBindingSource;
			// 
			// handleNeverReceivedCheckBox1
			// 
			resources.ApplyResources(this.handleNeverReceivedCheckBox1, "handleNeverReceivedCheckBox1");
			this.handleNeverReceivedCheckBox1.Name = "handleNeverReceivedCheckBox1";
			this.handleNeverReceivedCheckBox1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// ReceiverComSpecControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.label1);
			this.Controls.Add(this.handleNeverReceivedCheckBox1);
			this.Controls.Add(this.textButtonControlDataFilter);
			this.Controls.Add(this.numericFloatReceiverResyncTime);
			this.Controls.Add(this.labelReceiverResyncTime);
			this.Controls.Add(this.dropDownHandleInvalidType);
			this.Controls.Add(this.labelHandleInvalidType);
			this.Controls.Add(this.labelFilterKind);
			this.Controls.Add(this.numericFloatAliveTimeout);
			this.Controls.Add(this.labelAliveTimeout);
			this.Name = "ReceiverComSpecControl";
			((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private LabelBaseControl labelAliveTimeout;
		private LabelBaseControl labelFilterKind;
		private LabelBaseControl labelHandleInvalidType;
		private LabelBaseControl labelReceiverResyncTime;
		private NumericFloatControl numericFloatAliveTimeout;
		private DropDownControl dropDownHandleInvalidType;
		private NumericFloatControl numericFloatReceiverResyncTime;
		private TextButtonControl textButtonControlDataFilter;
		private CommonErrorProvider commonErrorProvider;
		private CommonBindingSource commonBindingSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox handleNeverReceivedCheckBox1;
	}
}
