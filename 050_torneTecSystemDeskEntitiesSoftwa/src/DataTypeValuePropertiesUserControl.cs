/*
 * Builds the control tree of the property editor: a four-column, five-row table whose columns hold
 * captions, editors, a narrow spacer and read-only boxes showing the referenced data type's
 * values, with the data type text-button placed above the table. The scaling and data type
 * text-buttons have their ellipsis, delete and local-element clicks wired to the handlers in the
 * other half of the class. The binding source and error provider are owned by the components
 * container, so Dispose releases them together.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using torneTec;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

using DevExpress.XtraEditors.Controls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Visualization and edition of properties of a data type.
    /// </summary>
    public partial class DataTypeValuePropertiesUserControl : BaseComplexUserControl
    {
        /// <summary>
        /// Owns the error provider and binding source; disposing it in Dispose releases both.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Panel panelScalingLabel;
        private LabelBaseControl labelBaseScaling;
        private Panel panelArrayWidthLabel;
        private LabelBaseControl labelBaseArrayWidth;
        private Panel panelMinValueEdit;
        private TextButtonControl textButtonScaling;
        private Panel panelMaxValueEdit;
        /// <summary>
        /// Shares panelMaxValueEdit with numericFloatInitValue; the interrunnable layout hides this
        /// one and shows the init value instead.
        /// </summary>
        private NumericUIntControl numericUIntArrayWidth;
        private NumericFloatControl numericFloatInitValue;
        private Panel panelDataTypeScaling;
        private TextControl textControlDataTypeScaling;
        private Panel panelMaxValueContained;
        private TextControl textControlDataTypeArrayWidth;
        private Panel panelMinValueLabel;
        private LabelBaseControl labelBaseMinValue;
        private Panel panelMinValue;
        private NumericFloatControl numericFloatMinValue;
        private Panel panelDataTypeMinValue;
        private TextControl textControlDataTypeMinValue;
        private Panel panelMaxValueLabel;
        private LabelBaseControl labelBaseMaxValue;
        private Panel panelMaxValue;
        private NumericFloatControl numericFloatMaxValue;
        private Panel panelDataTypeMaxValue;
        private TextControl textControlDataTypeMaxValue;
        private TextButtonControl textButtonDataType;
        private LabelBaseControl labelDataType;
        private CommonErrorProvider commonErrorProviderDataTypeProperties;
        private LabelBaseControl labelReferencedDataType;
        private LabelBaseControl labelHardMax;
        private LabelBaseControl labelHardMin;
        /// <summary>
        /// Left without a data source here; SetDataBinding points it at the entity wrapper.
        /// </summary>
        private CommonBindingSource commonBindingSource;
        /// <summary>
        /// Added to the control itself, not the table; the calibration layout moves both hard-limit
        /// panels into table cells (3,3) and (3,4).
        /// </summary>
        private Panel panelLabelHardMax;
        private Panel panelLabelHardMin;

        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container before configuration and resumed only at the end,
        /// so children are not re-laid out per property set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panelScalingLabel = new Panel();
            this.labelBaseScaling = new LabelBaseControl();
            this.panelArrayWidthLabel = new Panel();
            this.labelBaseArrayWidth = new LabelBaseControl();
            this.panelMinValueEdit = new Panel();
            this.textButtonScaling = new TextButtonControl();
            this.panelMaxValueEdit = new Panel();
            this.numericUIntArrayWidth = new NumericUIntControl();
            this.numericFloatInitValue = new NumericFloatControl();
            this.panelDataTypeScaling = new Panel();
            this.textControlDataTypeScaling = new TextControl();
            this.panelMaxValueContained = new Panel();
            this.textControlDataTypeArrayWidth = new TextControl();
            this.panelMinValueLabel = new Panel();
            this.labelBaseMinValue = new LabelBaseControl();
            this.panelMinValue = new Panel();
            this.numericFloatMinValue = new NumericFloatControl();
            this.panelDataTypeMinValue = new Panel();
            this.textControlDataTypeMinValue = new TextControl();
            this.panelMaxValueLabel = new Panel();
            this.labelBaseMaxValue = new LabelBaseControl();
            this.panelMaxValue = new Panel();
            this.numericFloatMaxValue = new NumericFloatControl();
            this.panelDataTypeMaxValue = new Panel();
            this.textControlDataTypeMaxValue = new TextControl();
            this.labelReferencedDataType = new LabelBaseControl();
            this.textButtonDataType = new TextButtonControl();
            this.labelDataType = new LabelBaseControl();
            this.commonErrorProviderDataTypeProperties = new CommonErrorProvider(this.components);
            this.labelHardMax = new LabelBaseControl();
            this.labelHardMin = new LabelBaseControl();
            this.commonBindingSource = new CommonBindingSource(this.components);
            this.panelLabelHardMin = new Panel();
            this.panelLabelHardMax = new Panel();
            this.tableLayoutPanel.SuspendLayout();
            this.panelScalingLabel.SuspendLayout();
            this.panelArrayWidthLabel.SuspendLayout();
            this.panelMinValueEdit.SuspendLayout();
            this.panelMaxValueEdit.SuspendLayout();
            this.numericUIntArrayWidth.SuspendLayout();
            this.panelDataTypeScaling.SuspendLayout();
            this.panelMaxValueContained.SuspendLayout();
            this.panelMinValueLabel.SuspendLayout();
            this.panelMinValue.SuspendLayout();
            this.numericFloatMinValue.SuspendLayout();
            this.panelDataTypeMinValue.SuspendLayout();
            this.panelMaxValueLabel.SuspendLayout();
            this.panelMaxValue.SuspendLayout();
            this.numericFloatMaxValue.SuspendLayout();
            this.panelDataTypeMaxValue.SuspendLayout();
            ((ISupportInitialize)(this.commonErrorProviderDataTypeProperties)).BeginInit();
            ((ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.panelLabelHardMin.SuspendLayout();
            this.panelLabelHardMax.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 33F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel.Controls.Add(this.panelScalingLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelArrayWidthLabel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panelMinValueEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.panelMaxValueEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.panelDataTypeScaling, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.panelMaxValueContained, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.panelMinValueLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.panelMinValue, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.panelDataTypeMinValue, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.panelMaxValueLabel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.panelMaxValue, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.panelDataTypeMaxValue, 3, 4);
            this.tableLayoutPanel.Controls.Add(this.labelReferencedDataType, 3, 0);
            this.tableLayoutPanel.Location = new Point(3, 32);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel.Size = new Size(457, 130);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // panelScalingLabel
            // 
            this.panelScalingLabel.Controls.Add(this.labelBaseScaling);
            this.panelScalingLabel.Dock = DockStyle.Fill;
            this.panelScalingLabel.Location = new Point(3, 23);
            this.panelScalingLabel.Name = "panelScalingLabel";
            this.panelScalingLabel.Size = new Size(88, 21);
            this.panelScalingLabel.TabIndex = 1;
            // 
            // labelBaseScaling
            // 
            this.labelBaseScaling.AccessibleName = "dsLabel";
            this.labelBaseScaling.Location = new Point(-2, 3);
            this.labelBaseScaling.Name = "labelBaseScaling";
            this.labelBaseScaling.Size = new Size(45, 13);
            this.labelBaseScaling.TabIndex = 0;
            this.labelBaseScaling.Text = "Scaling:";
            // 
            // panelArrayWidthLabel
            // 
            this.panelArrayWidthLabel.Controls.Add(this.labelBaseArrayWidth);
            this.panelArrayWidthLabel.Dock = DockStyle.Fill;
            this.panelArrayWidthLabel.Location = new Point(3, 50);
            this.panelArrayWidthLabel.Name = "panelArrayWidthLabel";
            this.panelArrayWidthLabel.Size = new Size(88, 21);
            this.panelArrayWidthLabel.TabIndex = 3;
            // 
            // labelBaseArrayWidth
            // 
            this.labelBaseArrayWidth.AccessibleName = "dsLabel";
            this.labelBaseArrayWidth.Location = new Point(-2, 3);
            this.labelBaseArrayWidth.Name = "labelBaseArrayWidth";
            this.labelBaseArrayWidth.Size = new Size(62, 13);
            this.labelBaseArrayWidth.TabIndex = 0;
            this.labelBaseArrayWidth.Text = "Array width:";
            // 
            // panelMinValueEdit
            // 
            this.panelMinValueEdit.Controls.Add(this.textButtonScaling);
            this.panelMinValueEdit.Dock = DockStyle.Fill;
            this.panelMinValueEdit.Location = new Point(94, 20);
            this.panelMinValueEdit.Margin = new Padding(0);
            this.panelMinValueEdit.Name = "panelMinValueEdit";
            this.panelMinValueEdit.Size = new Size(198, 27);
            this.panelMinValueEdit.TabIndex = 2;
            // 
            // textButtonScaling
            // 
            this.textButtonScaling.AccessibleName = "dsTextButton";
            this.textButtonScaling.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonScaling.AutoSize = false;
            this.textButtonScaling.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ButtonKind = ButtonPredefines.Ellipsis;
            this.textButtonScaling.ButtonLocalElementCaption = " L ";
            this.textButtonScaling.Location = new Point(3, 3);
            this.textButtonScaling.MaximumSize = new Size(10000, 20);
            this.textButtonScaling.Name = "textButtonScaling";
            this.textButtonScaling.ReadOnly = true;
            this.textButtonScaling.ShowDeleteButton = true;
            this.textButtonScaling.ShowLocalElementButton = true;
            this.textButtonScaling.Size = new Size(192, 20);
            this.textButtonScaling.TabIndex = 2;
            this.textButtonScaling.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ButtonLocalElementClick += new TextButtonControl.ButtonClickHandler(this.OnButtonScalingLocalElementClick);
            this.textButtonScaling.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteScalingClick);
            this.textButtonScaling.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonScalingClick);
            // 
            // panelMaxValueEdit
            // 
            this.panelMaxValueEdit.Controls.Add(this.numericUIntArrayWidth);
            this.panelMaxValueEdit.Controls.Add(this.numericFloatInitValue);
            this.panelMaxValueEdit.Dock = DockStyle.Fill;
            this.panelMaxValueEdit.Location = new Point(97, 50);
            this.panelMaxValueEdit.Name = "panelMaxValueEdit";
            this.panelMaxValueEdit.Size = new Size(192, 21);
            this.panelMaxValueEdit.TabIndex = 3;
            // 
            // numericUIntArrayWidth
            // 
            this.numericUIntArrayWidth.AccessibleName = "dsNumericUInt";
            this.numericUIntArrayWidth.AutoSize = false;
            this.numericUIntArrayWidth.Dock = DockStyle.Fill;
            this.numericUIntArrayWidth.Location = new Point(0, 0);
            this.numericUIntArrayWidth.MaximumSize = new Size(10000, 20);
            this.numericUIntArrayWidth.MaxValue = 4294967295UL;
            this.numericUIntArrayWidth.MinimumSize = new Size(20, 20);
            this.numericUIntArrayWidth.MinValue = 0UL;
            this.numericUIntArrayWidth.Name = "numericUIntArrayWidth";
            this.numericUIntArrayWidth.NumericValue = 0UL;
            this.numericUIntArrayWidth.Size = new Size(192, 20);
            this.numericUIntArrayWidth.TabIndex = 2;
            // 
            // numericFloatInitValue
            // 
            this.numericFloatInitValue.AutoSize = false;
            this.numericFloatInitValue.Dock = DockStyle.Fill;
            this.numericFloatInitValue.Location = new Point(0, 0);
            this.numericFloatInitValue.MaximumSize = new Size(10000, 20);
            this.numericFloatInitValue.MinimumSize = new Size(20, 20);
            this.numericFloatInitValue.Name = "numericFloatInitValue";
            this.numericFloatInitValue.NumericValue = 0D;
            this.numericFloatInitValue.Size = new Size(192, 20);
            this.numericFloatInitValue.TabIndex = 2;
            this.numericFloatInitValue.Visible = false;
            // 
            // panelDataTypeScaling
            // 
            this.panelDataTypeScaling.Controls.Add(this.textControlDataTypeScaling);
            this.panelDataTypeScaling.Dock = DockStyle.Fill;
            this.panelDataTypeScaling.Location = new Point(328, 23);
            this.panelDataTypeScaling.Name = "panelDataTypeScaling";
            this.panelDataTypeScaling.Size = new Size(126, 21);
            this.panelDataTypeScaling.TabIndex = 6;
            // 
            // textControlDataTypeScaling
            // 
            this.textControlDataTypeScaling.AccessibleName = "dsText";
            this.textControlDataTypeScaling.AutoSize = false;
            this.textControlDataTypeScaling.Dock = DockStyle.Fill;
            this.textControlDataTypeScaling.Location = new Point(0, 0);
            this.textControlDataTypeScaling.MaximumSize = new Size(10000, 20);
            this.textControlDataTypeScaling.Name = "textControlDataTypeScaling";
            this.textControlDataTypeScaling.ReadOnly = true;
            this.textControlDataTypeScaling.ReadOnlyBackColor = SystemColors.Control;
            this.textControlDataTypeScaling.Size = new Size(126, 20);
            this.textControlDataTypeScaling.TabIndex = 0;
            this.textControlDataTypeScaling.TabStop = false;
            this.textControlDataTypeScaling.Text = "undefined";
            this.textControlDataTypeScaling.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeScaling.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // panelMaxValueContained
            // 
            this.panelMaxValueContained.Controls.Add(this.textControlDataTypeArrayWidth);
            this.panelMaxValueContained.Dock = DockStyle.Fill;
            this.panelMaxValueContained.Location = new Point(328, 50);
            this.panelMaxValueContained.Name = "panelMaxValueContained";
            this.panelMaxValueContained.Size = new Size(126, 21);
            this.panelMaxValueContained.TabIndex = 7;
            // 
            // textControlDataTypeArrayWidth
            // 
            this.textControlDataTypeArrayWidth.AccessibleName = "dsText";
            this.textControlDataTypeArrayWidth.AutoSize = false;
            this.textControlDataTypeArrayWidth.Dock = DockStyle.Fill;
            this.textControlDataTypeArrayWidth.Location = new Point(0, 0);
            this.textControlDataTypeArrayWidth.MaximumSize = new Size(10000, 20);
            this.textControlDataTypeArrayWidth.Name = "textControlDataTypeArrayWidth";
            this.textControlDataTypeArrayWidth.ReadOnly = true;
            this.textControlDataTypeArrayWidth.ReadOnlyBackColor = SystemColors.Control;
            this.textControlDataTypeArrayWidth.Size = new Size(126, 20);
            this.textControlDataTypeArrayWidth.TabIndex = 0;
            this.textControlDataTypeArrayWidth.TabStop = false;
            this.textControlDataTypeArrayWidth.Text = "undefined";
            this.textControlDataTypeArrayWidth.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeArrayWidth.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // panelMinValueLabel
            // 
            this.panelMinValueLabel.Controls.Add(this.labelBaseMinValue);
            this.panelMinValueLabel.Dock = DockStyle.Fill;
            this.panelMinValueLabel.Location = new Point(3, 77);
            this.panelMinValueLabel.Name = "panelMinValueLabel";
            this.panelMinValueLabel.Size = new Size(88, 21);
            this.panelMinValueLabel.TabIndex = 0;
            // 
            // labelBaseMinValue
            // 
            this.labelBaseMinValue.AccessibleName = "dsLabel";
            this.labelBaseMinValue.Location = new Point(-2, 3);
            this.labelBaseMinValue.Name = "labelBaseMinValue";
            this.labelBaseMinValue.Size = new Size(56, 13);
            this.labelBaseMinValue.TabIndex = 0;
            this.labelBaseMinValue.Text = "Min value:";
            // 
            // panelMinValue
            // 
            this.panelMinValue.Controls.Add(this.numericFloatMinValue);
            this.panelMinValue.Dock = DockStyle.Fill;
            this.panelMinValue.Location = new Point(97, 77);
            this.panelMinValue.Name = "panelMinValue";
            this.panelMinValue.Size = new Size(192, 21);
            this.panelMinValue.TabIndex = 9;
            // 
            // numericFloatMinValue
            // 
            this.numericFloatMinValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMinValue.AutoSize = false;
            this.numericFloatMinValue.Dock = DockStyle.Fill;
            this.numericFloatMinValue.Location = new Point(0, 0);
            this.numericFloatMinValue.MaximumSize = new Size(10000, 20);
            this.numericFloatMinValue.MaxValue = double.MaxValue;
            this.numericFloatMinValue.MinimumSize = new Size(20, 20);
            this.numericFloatMinValue.Name = "numericFloatMinValue";
            this.numericFloatMinValue.NumericValue = 0D;
            this.numericFloatMinValue.Size = new Size(192, 20);
            this.numericFloatMinValue.TabIndex = 3;
            this.numericFloatMinValue.Text = "undefined";
            // 
            // panelDataTypeMinValue
            // 
            this.panelDataTypeMinValue.Controls.Add(this.textControlDataTypeMinValue);
            this.panelDataTypeMinValue.Dock = DockStyle.Fill;
            this.panelDataTypeMinValue.Location = new Point(328, 77);
            this.panelDataTypeMinValue.Name = "panelDataTypeMinValue";
            this.panelDataTypeMinValue.Size = new Size(126, 21);
            this.panelDataTypeMinValue.TabIndex = 11;
            // 
            // textControlDataTypeMinValue
            // 
            this.textControlDataTypeMinValue.AccessibleName = "dsText";
            this.textControlDataTypeMinValue.AutoSize = false;
            this.textControlDataTypeMinValue.Dock = DockStyle.Fill;
            this.textControlDataTypeMinValue.Location = new Point(0, 0);
            this.textControlDataTypeMinValue.MaximumSize = new Size(10000, 20);
            this.textControlDataTypeMinValue.Name = "textControlDataTypeMinValue";
            this.textControlDataTypeMinValue.ReadOnly = true;
            this.textControlDataTypeMinValue.ReadOnlyBackColor = SystemColors.Control;
            this.textControlDataTypeMinValue.Size = new Size(126, 20);
            this.textControlDataTypeMinValue.TabIndex = 0;
            this.textControlDataTypeMinValue.TabStop = false;
            this.textControlDataTypeMinValue.Text = "undefined";
            this.textControlDataTypeMinValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMinValue.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // panelMaxValueLabel
            // 
            this.panelMaxValueLabel.Controls.Add(this.labelBaseMaxValue);
            this.panelMaxValueLabel.Dock = DockStyle.Fill;
            this.panelMaxValueLabel.Location = new Point(3, 104);
            this.panelMaxValueLabel.Name = "panelMaxValueLabel";
            this.panelMaxValueLabel.Size = new Size(88, 23);
            this.panelMaxValueLabel.TabIndex = 0;
            // 
            // labelBaseMaxValue
            // 
            this.labelBaseMaxValue.AccessibleName = "dsLabel";
            this.labelBaseMaxValue.Location = new Point(-2, 3);
            this.labelBaseMaxValue.Name = "labelBaseMaxValue";
            this.labelBaseMaxValue.Size = new Size(59, 13);
            this.labelBaseMaxValue.TabIndex = 0;
            this.labelBaseMaxValue.Text = "Max value:";
            // 
            // panelMaxValue
            // 
            this.panelMaxValue.Controls.Add(this.numericFloatMaxValue);
            this.panelMaxValue.Dock = DockStyle.Fill;
            this.panelMaxValue.Location = new Point(97, 104);
            this.panelMaxValue.Name = "panelMaxValue";
            this.panelMaxValue.Size = new Size(192, 23);
            this.panelMaxValue.TabIndex = 13;
            // 
            // numericFloatMaxValue
            // 
            this.numericFloatMaxValue.AccessibleName = "dsNumericFloat";
            this.numericFloatMaxValue.AutoSize = false;
            this.numericFloatMaxValue.Dock = DockStyle.Fill;
            this.numericFloatMaxValue.Location = new Point(0, 0);
            this.numericFloatMaxValue.MaximumSize = new Size(10000, 20);
            this.numericFloatMaxValue.MaxValue = double.MaxValue;
            this.numericFloatMaxValue.MinimumSize = new Size(20, 20);
            this.numericFloatMaxValue.Name = "numericFloatMaxValue";
            this.numericFloatMaxValue.NumericValue = 0D;
            this.numericFloatMaxValue.Size = new Size(192, 20);
            this.numericFloatMaxValue.TabIndex = 4;
            this.numericFloatMaxValue.Text = "undefined";
            // 
            // panelDataTypeMaxValue
            // 
            this.panelDataTypeMaxValue.Controls.Add(this.textControlDataTypeMaxValue);
            this.panelDataTypeMaxValue.Dock = DockStyle.Fill;
            this.panelDataTypeMaxValue.Location = new Point(328, 104);
            this.panelDataTypeMaxValue.Name = "panelDataTypeMaxValue";
            this.panelDataTypeMaxValue.Size = new Size(126, 23);
            this.panelDataTypeMaxValue.TabIndex = 15;
            // 
            // textControlDataTypeMaxValue
            // 
            this.textControlDataTypeMaxValue.AccessibleName = "dsText";
            this.textControlDataTypeMaxValue.AutoSize = false;
            this.textControlDataTypeMaxValue.Dock = DockStyle.Fill;
            this.textControlDataTypeMaxValue.Location = new Point(0, 0);
            this.textControlDataTypeMaxValue.MaximumSize = new Size(10000, 20);
            this.textControlDataTypeMaxValue.Name = "textControlDataTypeMaxValue";
            this.textControlDataTypeMaxValue.ReadOnly = true;
            this.textControlDataTypeMaxValue.ReadOnlyBackColor = SystemColors.Control;
            this.textControlDataTypeMaxValue.Size = new Size(126, 20);
            this.textControlDataTypeMaxValue.TabIndex = 0;
            this.textControlDataTypeMaxValue.TabStop = false;
            this.textControlDataTypeMaxValue.Text = "undefined";
            this.textControlDataTypeMaxValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMaxValue.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelReferencedDataType
            // 
            this.labelReferencedDataType.AccessibleName = "dsLabel";
            this.labelReferencedDataType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelReferencedDataType.AutoSize = false;
            this.labelReferencedDataType.Location = new Point(328, 3);
            this.labelReferencedDataType.Name = "labelReferencedDataType";
            this.labelReferencedDataType.Size = new Size(126, 13);
            this.labelReferencedDataType.TabIndex = 0;
            this.labelReferencedDataType.Text = "Referenced data type:";
            // 
            // textButtonDataType
            // 
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textButtonDataType.AutoSize = false;
            this.textButtonDataType.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = ButtonPredefines.Ellipsis;
            this.textButtonDataType.ButtonLocalElementCaption = " L ";
            this.textButtonDataType.Location = new Point(100, 4);
            this.textButtonDataType.MaximumSize = new Size(10000, 20);
            this.textButtonDataType.Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = true;
            this.textButtonDataType.Size = new Size(357, 20);
            this.textButtonDataType.TabIndex = 1;
            this.textButtonDataType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonLocalElementClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDataTypeLocalElementClick);
            this.textButtonDataType.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteDataTypeClick);
            this.textButtonDataType.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDataTypeClick);
            // 
            // labelDataType
            // 
            this.labelDataType.AccessibleName = "dsLabel";
            this.labelDataType.Location = new Point(3, 7);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new Size(56, 13);
            this.labelDataType.TabIndex = 0;
            this.labelDataType.Text = "Data type:";
            // 
            // commonErrorProviderDataTypeProperties
            // 
            this.commonErrorProviderDataTypeProperties.ContainerControl = this;
            // 
            // labelHardMax
            // 
            this.labelHardMax.AccessibleName = "dsLabel";
            this.labelHardMax.AutoSize = false;
            this.labelHardMax.Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.labelHardMax, -18);
            this.labelHardMax.Location = new Point(-2, 3);
            this.labelHardMax.Name = "labelHardMax";
            this.labelHardMax.Size = new Size(79, 12);
            this.labelHardMax.TabIndex = 23;
            this.labelHardMax.Text = "labelHardMax";
            // 
            // labelHardMin
            // 
            this.labelHardMin.AccessibleName = "dsLabel";
            this.labelHardMin.AutoSize = false;
            this.labelHardMin.Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.labelHardMin, -18);
            this.labelHardMin.Location = new Point(-2, 3);
            this.labelHardMin.Name = "labelHardMin";
            this.labelHardMin.Size = new Size(77, 20);
            this.labelHardMin.TabIndex = 24;
            this.labelHardMin.Text = "labelHardMin";
            // 
            // panelLabelHardMin
            // 
            this.panelLabelHardMin.Controls.Add(this.labelHardMin);
            this.panelLabelHardMin.Location = new Point(100, 158);
            this.panelLabelHardMin.Name = "panelLabelHardMin";
            this.panelLabelHardMin.Size = new Size(83, 23);
            this.panelLabelHardMin.TabIndex = 25;
            // 
            // panelLabelHardMax
            // 
            this.panelLabelHardMax.Controls.Add(this.labelHardMax);
            this.panelLabelHardMax.Location = new Point(189, 159);
            this.panelLabelHardMax.Name = "panelLabelHardMax";
            this.panelLabelHardMax.Size = new Size(90, 23);
            this.panelLabelHardMax.TabIndex = 26;
            // 
            // DataTypeValuePropertiesUserControl
            // 
            this.Controls.Add(this.panelLabelHardMax);
            this.Controls.Add(this.panelLabelHardMin);
            this.Controls.Add(this.textButtonDataType);
            this.Controls.Add(this.labelDataType);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "DataTypeValuePropertiesUserControl";
            this.Size = new Size(464, 163);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelScalingLabel.ResumeLayout(false);
            this.panelScalingLabel.PerformLayout();
            this.panelArrayWidthLabel.ResumeLayout(false);
            this.panelArrayWidthLabel.PerformLayout();
            this.panelMinValueEdit.ResumeLayout(false);
            this.panelMaxValueEdit.ResumeLayout(false);
            this.numericUIntArrayWidth.ResumeLayout(false);
            this.panelDataTypeScaling.ResumeLayout(false);
            this.panelMaxValueContained.ResumeLayout(false);
            this.panelMinValueLabel.ResumeLayout(false);
            this.panelMinValueLabel.PerformLayout();
            this.panelMinValue.ResumeLayout(false);
            this.numericFloatMinValue.ResumeLayout(false);
            this.panelDataTypeMinValue.ResumeLayout(false);
            this.panelMaxValueLabel.ResumeLayout(false);
            this.panelMaxValueLabel.PerformLayout();
            this.panelMaxValue.ResumeLayout(false);
            this.numericFloatMaxValue.ResumeLayout(false);
            this.panelDataTypeMaxValue.ResumeLayout(false);
            ((ISupportInitialize)(this.commonErrorProviderDataTypeProperties)).EndInit();
            ((ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.panelLabelHardMin.ResumeLayout(false);
            this.panelLabelHardMax.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
