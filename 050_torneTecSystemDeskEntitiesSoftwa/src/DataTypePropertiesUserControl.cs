/*
 * Edits the data type, scaling, array width or init value, and min and max bounds of one element
 * inside a properties dialog. The owner calls InitDialog. It wraps the element in a
 * DataTypePropertiesEntityWrapper, binds the controls to that wrapper through one binding source
 * and sets the delete buttons. The layout chosen there decides which grid cells are shown and what
 * they hold. Choosing or removing a data type or scaling goes through the wrapper, then resets the
 * bindings and recomputes the button states; data type changes also raise DataTypeChanged. After a
 * new data type is picked, the element's variable checks run and, on failure, the element is
 * synchronized to the type.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Column 3 of the grid mirrors the referenced data type's own values, read-only, next to the
    /// element's editable ones. The exception is the calibration layout, where that column shows
    /// the hard limits instead.
    /// </summary>
    public class DataTypePropertiesUserControl : BaseComplexUserControl
    {
        /// <summary>
        /// Wrapper around the edited object; the bindings and button handlers read and write
        /// through it. It stays null until InitDialog gets a non-null object, and the handlers
        /// dereference it without a check.
        /// </summary>
        private DataTypePropertiesEntityWrapper editableEntity;
        /// <summary>
        /// Dialog hosting this control; besides being stored, it is the source of DialogManager,
        /// which is handed to the selection dialogs.
        /// </summary>
        private GenericDialog dialogOwner;
        /// <summary>
        /// Owns the error provider and the binding source created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelMinMax;
        private LabelBaseControl labelBaseScaling;
        private LabelBaseControl labelBaseArrayWidth;
        private TextButtonControl textButtonScaling;
        private NumericUIntControl numericUIntArrayWidth;
        private NumericFloatControl numericFloatInitValue;
        private TextControl textControlDataTypeScaling;
        private TextControl textControlDataTypeArrayWidth;
        private LabelBaseControl labelBaseMinValue;
        private NumericFloatControl numericFloatMinValue;
        private TextControl textControlDataTypeMinValue;
        private LabelBaseControl labelBaseMaxValue;
        private NumericFloatControl numericFloatMaxValue;
        private TextControl textControlDataTypeMaxValue;
        private TextButtonControl textButtonDataType;
        private LabelBaseControl labelDataType;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProviderDataTypeProperties;
        private LabelBaseControl labelReferencedDataType;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;
        /// <summary>
        /// Hard limits used only in the calibration layout; they start as direct children of this
        /// control and SetDataBinding moves them into the grid.
        /// </summary>
        private LabelBaseControl labelHardMax;
        private LabelBaseControl labelHardMin;

        /// <summary>
        /// Raised after a data type is removed, and after the data type selection dialog closes,
        /// whether or not a type was picked.
        /// </summary>
        public event DataTypeChangedHandler DataTypeChanged;

        public DataTypePropertiesUserControl()
        {
            this.InitializeComponent();
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.DatatypeRemoveToolTip;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.DatatypeSelectToolTip;
            this.textButtonScaling.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.ScalingRemoveToolTip;
            this.textButtonScaling.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.ScalingSelectToolTip;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonDataType.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
            this.textButtonScaling.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonScaling.ButtonControl.Image = BaseElement.DefaultImageOfElement<ProjectLibrary>();
            // Mono draws no line of a label's text that does not fit it whole; the designer's 13 pixels fit the
            // Windows font only, so the caption over the data type's column gets the height of its own font's line.
            this.labelReferencedDataType.Height = this.labelReferencedDataType.PreferredHeight;
        }

        /// <summary>
        /// Null when no owner was given; otherwise the owner is cast to IPropertiesDialog, so an
        /// owner that does not implement it makes the cast throw InvalidCastException.
        /// </summary>
        private IDialogManager DialogManager
        {
            get
            {
                if (this.dialogOwner != null)
                {
                    return ((IPropertiesDialog)this.dialogOwner).DialogManager;
                }
                return null;
            }
        }
        /// <summary>
        /// The edited object as a BaseElement, or null if it is not one. The scaling dialog takes
        /// the project library from it, while the data type dialog reaches the library through the
        /// wrapper.
        /// </summary>
        BaseElement entity;
        /// <summary>
        /// A null object stores only the owner and leaves the control unbound. Binding must come
        /// before UpdateButtonState, which reads the new wrapper.
        /// </summary>
        public void InitDialog(IDataTypeProperties dataObject, GenericDialog dialogOwner, LayoutType layout)
        {
            this.dialogOwner = dialogOwner;
            if (dataObject != null)
            {
                this.entity = dataObject as BaseElement;
                this.editableEntity = new DataTypePropertiesEntityWrapper(dataObject);
                this.SetDataBinding(layout);
                this.UpdateButtonState();
            }
        }

        /// <summary>
        /// Points the binding source at the current wrapper on every call, but adds bindings only
        /// on the first call, detected by the data type box having none. A later call with another
        /// layout therefore changes only the data source. Array width and init value share grid
        /// cell (1,2), so each layout hides one of them.
        /// </summary>
        private void SetDataBinding(LayoutType layout)
        {
            this.commonBindingSource.DataSource = editableEntity;
            if (this.textButtonDataType.DataBindings.Count == 0)
            {
                this.textButtonDataType.DataBindings.Add("Text", this.commonBindingSource, "DataTypeName", false, DataSourceUpdateMode.OnPropertyChanged);
                this.textButtonScaling.DataBindings.Add("Text", this.commonBindingSource, "ScalingName", false, DataSourceUpdateMode.OnPropertyChanged);
                this.textButtonScaling.DataBindings.Add("Enabled", this.commonBindingSource, "IsScalingEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
                if (layout == LayoutType.Interrunnbale)
                {
                    this.numericUIntArrayWidth.Visible = false;
                    this.numericFloatInitValue.DataBindings.Add("Text", this.commonBindingSource, "InitValue", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.labelBaseArrayWidth.Text = EntitiesSoftwareSystemsPresentationResources.InitValue + ":";
                }
                else
                {
                    this.numericFloatInitValue.Visible = false;
                    this.numericUIntArrayWidth.DataBindings.Add("Text", this.commonBindingSource, "ArrayWidth", false, DataSourceUpdateMode.OnPropertyChanged);
                }
                // This Enabled binding is added in every layout, including the one where the array
                // width box is hidden.
                this.numericUIntArrayWidth.DataBindings.Add("Enabled", this.commonBindingSource, "IsArrayWidthEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
                if (layout == LayoutType.Calibration)
                {
                    this.labelBaseMinValue.Text = EntitiesSoftwareSystemsPresentationResources.WeakMin;
                    this.labelBaseMaxValue.Text = EntitiesSoftwareSystemsPresentationResources.WeakMax;
                    this.labelHardMin.DataBindings.Add("Text", this.commonBindingSource, "HardMinValue", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.labelHardMax.DataBindings.Add("Text", this.commonBindingSource, "HardMaxValue", false, DataSourceUpdateMode.OnPropertyChanged);
                }
                this.numericFloatMinValue.DataBindings.Add("Text", this.commonBindingSource, "MinValue", false, DataSourceUpdateMode.OnPropertyChanged);
                this.numericFloatMaxValue.DataBindings.Add("Text", this.commonBindingSource, "MaxValue", false, DataSourceUpdateMode.OnPropertyChanged);
                if (layout != LayoutType.Calibration)
                {
                    this.textControlDataTypeScaling.DataBindings.Add("Text", this.commonBindingSource, "DataTypeScaling", false, DataSourceUpdateMode.OnPropertyChanged);
                    if (layout != LayoutType.Interrunnbale)
                    {
                        this.textControlDataTypeArrayWidth.DataBindings.Add("Text", this.commonBindingSource, "DataTypeArrayWidth", false, DataSourceUpdateMode.OnPropertyChanged);
                    }
                    else
                    {
                        this.textControlDataTypeArrayWidth.Visible = false;
                    }
                    this.textControlDataTypeMinValue.DataBindings.Add("Text", this.commonBindingSource, "DataTypeMinValue", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.textControlDataTypeMaxValue.DataBindings.Add("Text", this.commonBindingSource, "DataTypeMaxValue", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.labelHardMin.Visible = false;
                    this.labelHardMax.Visible = false;
                }
                else
                {
                    this.labelReferencedDataType.Visible = false;
                    this.textControlDataTypeScaling.Visible = false;
                    this.textControlDataTypeArrayWidth.Visible = false;
                    this.textControlDataTypeMinValue.Visible = false;
                    this.textControlDataTypeMaxValue.Visible = false;
                    // Removing the two read-only boxes frees cells (3,3) and (3,4); adding the
                    // hard limit labels there moves them out of this control into the grid.
                    this.tableLayoutPanelMinMax.Controls.Remove(this.textControlDataTypeMinValue);
                    this.tableLayoutPanelMinMax.Controls.Remove(this.textControlDataTypeMaxValue);
                    this.tableLayoutPanelMinMax.Controls.Add(this.labelHardMin, 3, 3);
                    this.tableLayoutPanelMinMax.Controls.Add(this.labelHardMax, 3, 4);
                    this.labelHardMin.Padding = new Padding(0, 3, 0, 0);
                    this.labelHardMax.Padding = new Padding(0, 3, 0, 0);
                    this.labelHardMin.Dock = DockStyle.Fill;
                    this.labelHardMax.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// The scaling delete button is enabled only for a scaling the element holds itself. With a
        /// data type whose Scaling is set, the button stays disabled even when HasScaling is true.
        /// </summary>
        private void UpdateButtonState()
        {
            this.textButtonDataType.ButtonDelete.Enabled = this.editableEntity.HasDataType;
            this.textButtonScaling.ButtonDelete.Enabled = this.editableEntity.HasScaling && (this.editableEntity.DataType == null || this.editableEntity.DataType.Scaling == null);
        }

        /// <summary>
        /// Opens the selection dialog on the edited element's project library with the current data
        /// type preselected. On OK the new type is stored and consistency is checked. On cancel
        /// nothing is stored, but DataTypeChanged is still raised and the bindings are reset. This
        /// handler passes true to ResetBindings, the others pass false.
        /// </summary>
        private void OnButtonDataTypeClick()
        {
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(((IBaseElement)editableEntity.EditableEntity).GetProject().ProjectLibrary, this.editableEntity.DataType, this.DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.editableEntity.DataType = (DataType)dialog.SelectedElement;
                    this.textButtonDataType.Text = this.editableEntity.DataTypeName;
                    this.UpdateDataTypeInfo();
                }
                if (this.DataTypeChanged != null)
                {
                    this.DataTypeChanged();
                }
                this.commonBindingSource.ResetBindings(true);
                this.UpdateButtonState();
            }
        }

        /// <summary>
        /// Takes the variable checks from the element itself if it implements IVariableChecks, else
        /// from a DataInterfaceElement's VariableChecks, else from a CalibrationArray's; any other
        /// element is not checked.
        /// </summary>
        private void UpdateDataTypeInfo()
        {
            IVariableChecks checks = this.editableEntity.EditableEntity as IVariableChecks;
            if (checks == null)
            {
                DataInterfaceElement element = this.editableEntity.EditableEntity as DataInterfaceElement;
                if (element != null)
                {
                    checks = element.VariableChecks;
                }
            }
            if (checks == null)
            {
                CalibrationArray array3 = (object)this.editableEntity.EditableEntity as CalibrationArray;
                if (array3 != null)
                {
                    checks = array3.VariableChecks;
                }
            }
            if (checks != null)
            {
                ElementCheckResult result = checks.CheckVariableConsitency();
                // On a failed check the message is shown first, and only then is the element
                // synchronized to its data type.
                if (!(bool)result)
                {
                    result.Message.Submit().Display();
                    checks.SynchronizeToDataType();
                }
            }
        }

        /// <summary>
        /// Does nothing, and raises no event, when no data type is set. Otherwise the event comes
        /// after the bindings and buttons are refreshed.
        /// </summary>
        private void OnButtonDeleteDataTypeClick()
        {
            if (this.editableEntity.DataType != null)
            {
                this.editableEntity.RemoveDataType();
                this.commonBindingSource.ResetBindings(false);
                this.UpdateButtonState();
                if (this.DataTypeChanged != null)
                {
                    this.DataTypeChanged();
                }
            }
        }

        /// <summary>
        /// Writes the scaling straight onto the wrapped element rather than through the wrapper,
        /// then resets the bindings so ScalingName and IsScalingEnabled are read again. Data type
        /// listeners are not notified.
        /// </summary>
        private void OnButtonScalingClick()
        {
            using (LibraryElementSelectionDialog dialog = LibraryElementSelectionDialog.CreateScalingSelectionDialog(this.entity.GetProject().ProjectLibrary, this.editableEntity.EditableEntity.Scaling, this.DialogManager))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.editableEntity.EditableEntity.Scaling = (ScalingElement)dialog.SelectedElement;
                    this.textButtonScaling.Text = this.editableEntity.EditableEntity.Scaling.Name;
                }
                this.commonBindingSource.ResetBindings(false);
                this.UpdateButtonState();
            }
        }

        /// <summary>
        /// Does nothing when no scaling is set.
        /// </summary>
        private void OnButtonDeleteScalingClick()
        {
            if (this.editableEntity.Scaling != null)
            {
                this.editableEntity.RemoveScaling();
                this.commonBindingSource.ResetBindings(false);
                this.UpdateButtonState();
            }
        }

        /// <summary>
        /// Gives code in the same assembly direct access to the array width box, which is hidden in
        /// the Interrunnbale layout.
        /// </summary>
        internal NumericUIntControl ControlDataTypeArrayWidth
        {
            get
            {
                return this.numericUIntArrayWidth;
            }
        }

        private void ActivateControls()
        {
        }

        /// <summary>
        /// Disposing components also disposes the error provider and binding source that were
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 4-column, 5-row grid. Column 0 holds captions, column 1 the editable values,
        /// column 2 is a 33-pixel gap and column 3 holds the referenced data type's read-only
        /// values; the two percent columns split the remaining width 60 to 40. Row 0 holds the
        /// column caption, and rows 1 to 4 hold scaling, array width or init value, min and max.
        /// The float boxes are capped at double.MaxValue and the array width box accepts 0 to
        /// uint.MaxValue. The data type box and its label sit above the grid, outside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMinMax = new TableLayoutPanel();
            this.numericFloatMaxValue = new NumericFloatControl();
            this.numericFloatMinValue = new NumericFloatControl();
            this.numericUIntArrayWidth = new NumericUIntControl();
            this.numericFloatInitValue = new NumericFloatControl();
            this.textControlDataTypeScaling = new TextControl();
            this.textControlDataTypeArrayWidth = new TextControl();
            this.textControlDataTypeMinValue = new TextControl();
            this.textControlDataTypeMaxValue = new TextControl();
            this.labelBaseMaxValue = new LabelBaseControl();
            this.labelBaseMinValue = new LabelBaseControl();
            this.labelBaseArrayWidth = new LabelBaseControl();
            this.labelBaseScaling = new LabelBaseControl();
            this.textButtonScaling = new TextButtonControl();
            this.labelReferencedDataType = new LabelBaseControl();
            this.textButtonDataType = new TextButtonControl();
            this.labelDataType = new LabelBaseControl();
            this.commonErrorProviderDataTypeProperties = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.labelHardMin = new LabelBaseControl();
            this.labelHardMax = new LabelBaseControl();
            this.tableLayoutPanelMinMax.SuspendLayout();
            ((ISupportInitialize)this.commonErrorProviderDataTypeProperties).BeginInit();
            ((ISupportInitialize)this.commonBindingSource).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanelMinMax.Anchor = (AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top;
            this.tableLayoutPanelMinMax.ColumnCount = 4;
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94f));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 33f));
            this.tableLayoutPanelMinMax.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanelMinMax.Controls.Add(this.numericFloatMaxValue, 1, 4);
            this.tableLayoutPanelMinMax.Controls.Add(this.numericFloatMinValue, 1, 3);
            this.tableLayoutPanelMinMax.Controls.Add(this.numericUIntArrayWidth, 1, 2);
            this.tableLayoutPanelMinMax.Controls.Add(this.numericFloatInitValue, 1, 2);
            this.tableLayoutPanelMinMax.Controls.Add(this.textControlDataTypeScaling, 3, 1);
            this.tableLayoutPanelMinMax.Controls.Add(this.textControlDataTypeArrayWidth, 3, 2);
            this.tableLayoutPanelMinMax.Controls.Add(this.textControlDataTypeMinValue, 3, 3);
            this.tableLayoutPanelMinMax.Controls.Add(this.textControlDataTypeMaxValue, 3, 4);
            this.tableLayoutPanelMinMax.Controls.Add(this.labelBaseMaxValue, 0, 4);
            this.tableLayoutPanelMinMax.Controls.Add(this.labelBaseMinValue, 0, 3);
            this.tableLayoutPanelMinMax.Controls.Add(this.labelBaseArrayWidth, 0, 2);
            this.tableLayoutPanelMinMax.Controls.Add(this.labelBaseScaling, 0, 1);
            this.tableLayoutPanelMinMax.Controls.Add(this.textButtonScaling, 1, 1);
            this.tableLayoutPanelMinMax.Controls.Add(this.labelReferencedDataType, 3, 0);
            this.tableLayoutPanelMinMax.Location = new Point(3, 0x20);
            this.tableLayoutPanelMinMax.Name = "tableLayoutPanelMinMax";
            this.tableLayoutPanelMinMax.RowCount = 5;
            this.tableLayoutPanelMinMax.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanelMinMax.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanelMinMax.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
            this.tableLayoutPanelMinMax.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
            this.tableLayoutPanelMinMax.RowStyles.Add(new RowStyle(SizeType.Absolute, 27f));
            this.tableLayoutPanelMinMax.Size = new System.Drawing.Size(0x1c9, 0x80);
            this.tableLayoutPanelMinMax.TabIndex = 2;
            this.numericFloatMaxValue.AccessibleName = "dsNumericFloat";
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).Location = new Point(0x61, 0x68);
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).MaximumSize = new System.Drawing.Size(0x2710, 20);
            this.numericFloatMaxValue.MaxValue = 1.7976931348623157E+308;
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).MinimumSize = new System.Drawing.Size(20, 20);
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).Name = "numericFloatMaxValue";
            this.numericFloatMaxValue.NumericNullableValue = null;
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).Size = new System.Drawing.Size(0xc0, 20);
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).TabIndex = 9;
            ((System.Windows.Forms.Control)this.numericFloatMaxValue).Text = "undefined";
            this.numericFloatMinValue.AccessibleName = "dsNumericFloat";
            ((System.Windows.Forms.Control)this.numericFloatMinValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.numericFloatMinValue).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.numericFloatMinValue).Location = new Point(0x61, 0x4d);
            ((System.Windows.Forms.Control)this.numericFloatMinValue).MaximumSize = new System.Drawing.Size(0x2710, 20);
            this.numericFloatMinValue.MaxValue = 1.7976931348623157E+308;
            ((System.Windows.Forms.Control)this.numericFloatMinValue).MinimumSize = new System.Drawing.Size(20, 20);
            ((System.Windows.Forms.Control)this.numericFloatMinValue).Name = "numericFloatMinValue";
            this.numericFloatMinValue.NumericNullableValue = null;
            ((System.Windows.Forms.Control)this.numericFloatMinValue).Size = new System.Drawing.Size(0xc0, 20);
            ((System.Windows.Forms.Control)this.numericFloatMinValue).TabIndex = 8;
            ((System.Windows.Forms.Control)this.numericFloatMinValue).Text = "undefined";
            this.numericUIntArrayWidth.AccessibleName = "dsNumericUInt";
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).AutoSize = false;
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).Location = new Point(0x61, 0x33);
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).MaximumSize = new System.Drawing.Size(0x2710, 20);
            this.numericUIntArrayWidth.MaxValue = ((ulong) 0xffffffffL);
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).MinimumSize = new System.Drawing.Size(20, 20);
            this.numericUIntArrayWidth.MinValue = ((ulong) 0L);
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).Name = "numericUIntArrayWidth";
            this.numericUIntArrayWidth.NumericNullableValue = ((ulong?) 0L);
            this.numericUIntArrayWidth.NumericValue = ((ulong) 0L);
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).Size = new System.Drawing.Size(0xc0, 20);
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).TabIndex = 5;
            ((System.Windows.Forms.Control)this.numericUIntArrayWidth).Text = "0";
            this.numericFloatInitValue.AccessibleName = "dsNumericFloat";
            ((System.Windows.Forms.Control)this.numericFloatInitValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.numericFloatInitValue).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.numericFloatInitValue).Location = new Point(0x127, 0x33);
            ((System.Windows.Forms.Control)this.numericFloatInitValue).MaximumSize = new System.Drawing.Size(0x2710, 20);
            this.numericFloatInitValue.MaxValue = 1.7976931348623157E+308;
            ((System.Windows.Forms.Control)this.numericFloatInitValue).MinimumSize = new System.Drawing.Size(20, 20);
            ((System.Windows.Forms.Control)this.numericFloatInitValue).Name = "numericFloatInitValue";
            this.numericFloatInitValue.NumericNullableValue = 0.0;
            this.numericFloatInitValue.NumericValue = 0.0;
            ((System.Windows.Forms.Control)this.numericFloatInitValue).Size = new System.Drawing.Size(0x1b, 0x14);
            ((System.Windows.Forms.Control)this.numericFloatInitValue).TabIndex = 5;
            ((System.Windows.Forms.Control)this.numericFloatInitValue).Text = "0";
            this.textControlDataTypeScaling.AccessibleName = "dsText";
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).AutoSize = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.textControlDataTypeScaling, -18);
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).Location = new Point(0x148, 0x17);
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).Name = "textControlDataTypeScaling";
            this.textControlDataTypeScaling.ReadOnly = true;
            this.textControlDataTypeScaling.ReadOnlyBackColor = SystemColors.Control;
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).Size = new System.Drawing.Size(0x7e, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).TabIndex = 3;
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).TabStop = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeScaling).Text = "undefined";
            this.textControlDataTypeScaling.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeScaling.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeArrayWidth.AccessibleName = "dsText";
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).AutoSize = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.textControlDataTypeArrayWidth, -18);
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).Location = new Point(0x148, 0x33);
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).Name = "textControlDataTypeArrayWidth";
            this.textControlDataTypeArrayWidth.ReadOnly = true;
            this.textControlDataTypeArrayWidth.ReadOnlyBackColor = SystemColors.Control;
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).Size = new System.Drawing.Size(0x7e, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).TabIndex = 5;
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).TabStop = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeArrayWidth).Text = "undefined";
            this.textControlDataTypeArrayWidth.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeArrayWidth.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMinValue.AccessibleName = "dsText";
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.textControlDataTypeMinValue, -18);
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).Location = new Point(0x148, 0x4d);
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).Name = "textControlDataTypeMinValue";
            this.textControlDataTypeMinValue.ReadOnly = true;
            this.textControlDataTypeMinValue.ReadOnlyBackColor = SystemColors.Control;
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).Size = new System.Drawing.Size(0x7e, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).TabIndex = 7;
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).TabStop = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeMinValue).Text = "undefined";
            this.textControlDataTypeMinValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMinValue.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMaxValue.AccessibleName = "dsText";
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).Dock = DockStyle.Fill;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.textControlDataTypeMaxValue, -18);
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).Location = new Point(0x148, 0x68);
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).Name = "textControlDataTypeMaxValue";
            this.textControlDataTypeMaxValue.ReadOnly = true;
            this.textControlDataTypeMaxValue.ReadOnlyBackColor = SystemColors.Control;
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).Size = new System.Drawing.Size(0x7e, 20);
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).TabIndex = 10;
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).TabStop = false;
            ((System.Windows.Forms.Control)this.textControlDataTypeMaxValue).Text = "undefined";
            this.textControlDataTypeMaxValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textControlDataTypeMaxValue.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.labelBaseMaxValue.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelBaseMaxValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.labelBaseMaxValue).Dock = DockStyle.Fill;
            this.labelBaseMaxValue.Location = new Point(3, 0x6b);
            this.labelBaseMaxValue.Margin = new Padding(3, 6, 3, 3);
            this.labelBaseMaxValue.Name = "labelBaseMaxValue";
            this.labelBaseMaxValue.Size = new System.Drawing.Size(0x58, 0x12);
            this.labelBaseMaxValue.TabIndex = 8;
            this.labelBaseMaxValue.Text = "Max value:";
            this.labelBaseMinValue.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelBaseMinValue).AutoSize = false;
            ((System.Windows.Forms.Control)this.labelBaseMinValue).Dock = DockStyle.Fill;
            this.labelBaseMinValue.Location = new Point(3, 80);
            this.labelBaseMinValue.Margin = new Padding(3, 6, 3, 3);
            this.labelBaseMinValue.Name = "labelBaseMinValue";
            this.labelBaseMinValue.Size = new System.Drawing.Size(0x58, 0x12);
            this.labelBaseMinValue.TabIndex = 6;
            this.labelBaseMinValue.Text = "Min value:";
            this.labelBaseArrayWidth.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelBaseArrayWidth).AutoSize = false;
            ((System.Windows.Forms.Control)this.labelBaseArrayWidth).Dock = DockStyle.Fill;
            this.labelBaseArrayWidth.Location = new Point(3, 0x36);
            this.labelBaseArrayWidth.Margin = new Padding(3, 6, 3, 3);
            this.labelBaseArrayWidth.Name = "labelBaseArrayWidth";
            this.labelBaseArrayWidth.Size = new System.Drawing.Size(0x58, 0x11);
            this.labelBaseArrayWidth.TabIndex = 4;
            this.labelBaseArrayWidth.Text = "Array width:";
            this.labelBaseScaling.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelBaseScaling).AutoSize = false;
            ((System.Windows.Forms.Control)this.labelBaseScaling).Dock = DockStyle.Fill;
            this.labelBaseScaling.Location = new Point(3, 0x1a);
            this.labelBaseScaling.Margin = new Padding(3, 6, 3, 3);
            this.labelBaseScaling.Name = "labelBaseScaling";
            this.labelBaseScaling.Size = new System.Drawing.Size(0x58, 0x13);
            this.labelBaseScaling.TabIndex = 1;
            this.labelBaseScaling.Text = "Scaling:";
            this.textButtonScaling.AccessibleName = "dsTextButton";
            ((System.Windows.Forms.Control)this.textButtonScaling).AutoSize = false;
            this.textButtonScaling.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonScaling.ButtonLocalElementCaption = " L ";
            ((System.Windows.Forms.Control)this.textButtonScaling).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.textButtonScaling).Location = new Point(0x61, 0x17);
            ((System.Windows.Forms.Control)this.textButtonScaling).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textButtonScaling).Name = "textButtonScaling";
            this.textButtonScaling.ReadOnly = true;
            this.textButtonScaling.ShowDeleteButton = true;
            this.textButtonScaling.ShowLocalElementButton = false;
            ((System.Windows.Forms.Control)this.textButtonScaling).Size = new System.Drawing.Size(0xc0, 20);
            ((System.Windows.Forms.Control)this.textButtonScaling).TabIndex = 2;
            this.textButtonScaling.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonScaling.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteScalingClick);
            this.textButtonScaling.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonScalingClick);
            this.labelReferencedDataType.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelReferencedDataType).Anchor = (AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top;
            ((System.Windows.Forms.Control)this.labelReferencedDataType).AutoSize = false;
            ((System.Windows.Forms.Control)this.labelReferencedDataType).Location = new Point(0x148, 3);
            ((System.Windows.Forms.Control)this.labelReferencedDataType).Name = "labelReferencedDataType";
            ((System.Windows.Forms.Control)this.labelReferencedDataType).Size = new System.Drawing.Size(0x7e, 13);
            ((System.Windows.Forms.Control)this.labelReferencedDataType).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelReferencedDataType).Text = "Referenced data type:";
            this.textButtonDataType.AccessibleName = "dsTextButton";
            ((System.Windows.Forms.Control)this.textButtonDataType).Anchor = (AnchorStyles.Left | AnchorStyles.Right) | AnchorStyles.Top;
            ((System.Windows.Forms.Control)this.textButtonDataType).AutoSize = false;
            this.textButtonDataType.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            this.textButtonDataType.ButtonLocalElementCaption = " L ";
            ((System.Windows.Forms.Control)this.textButtonDataType).Location = new Point(100, 4);
            ((System.Windows.Forms.Control)this.textButtonDataType).MaximumSize = new System.Drawing.Size(0x2710, 20);
            ((System.Windows.Forms.Control)this.textButtonDataType).Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = false;
            ((System.Windows.Forms.Control)this.textButtonDataType).Size = new System.Drawing.Size(0x165, 20);
            ((System.Windows.Forms.Control)this.textButtonDataType).TabIndex = 1;
            this.textButtonDataType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteDataTypeClick);
            this.textButtonDataType.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDataTypeClick);
            this.labelDataType.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelDataType).Location = new Point(3, 7);
            ((System.Windows.Forms.Control)this.labelDataType).Name = "labelDataType";
            ((System.Windows.Forms.Control)this.labelDataType).Size = new System.Drawing.Size(0x38, 13);
            ((System.Windows.Forms.Control)this.labelDataType).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelDataType).Text = "Data type:";
            this.commonErrorProviderDataTypeProperties.ContainerControl = this;
            this.commonErrorProviderDataTypeProperties.DataSource = this.commonBindingSource;
            this.labelHardMin.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelHardMin).AutoSize = false;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.labelHardMin, -18);
            ((System.Windows.Forms.Control)this.labelHardMin).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.labelHardMin).Location = new Point(0x67, 0xa7);
            ((System.Windows.Forms.Control)this.labelHardMin).Name = "labelHardMin";
            ((System.Windows.Forms.Control)this.labelHardMin).Size = new System.Drawing.Size(0x23, 13);
            ((System.Windows.Forms.Control)this.labelHardMin).TabIndex = 3;
            ((System.Windows.Forms.Control)this.labelHardMin).Text = "labelHardMin";
            this.labelHardMax.AccessibleName = "dsLabel";
            ((System.Windows.Forms.Control)this.labelHardMax).AutoSize = false;
            this.commonErrorProviderDataTypeProperties.SetIconPadding(this.labelHardMax, -18);
            ((System.Windows.Forms.Control)this.labelHardMax).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.labelHardMax).Location = new Point(0xe9, 0xa7);
            ((System.Windows.Forms.Control)this.labelHardMax).Name = "labelHardMax";
            ((System.Windows.Forms.Control)this.labelHardMax).Size = new System.Drawing.Size(0x23, 13);
            ((System.Windows.Forms.Control)this.labelHardMax).TabIndex = 4;
            ((System.Windows.Forms.Control)this.labelHardMax).Text = "labelHardMax";
            ((System.Windows.Forms.Control)this).Controls.Add(this.labelHardMax);
            ((System.Windows.Forms.Control)this).Controls.Add(this.labelHardMin);
            ((System.Windows.Forms.Control)this).Controls.Add(this.textButtonDataType);
            ((System.Windows.Forms.Control)this).Controls.Add(this.labelDataType);
            ((System.Windows.Forms.Control)this).Controls.Add(this.tableLayoutPanelMinMax);
            ((System.Windows.Forms.Control)this).Name = "DataTypePropertiesUserControl";
            ((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(0x1d0, 160);
            this.tableLayoutPanelMinMax.ResumeLayout(false);
            ((ISupportInitialize)this.commonErrorProviderDataTypeProperties).EndInit();
            ((ISupportInitialize)this.commonBindingSource).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Carries no arguments, so a handler is not told which type was chosen, or whether any
        /// was.
        /// </summary>
        public delegate void DataTypeChangedHandler();

        /// <summary>
        /// Chooses in SetDataBinding which fields appear. Default shows array width and the data
        /// type column. Interrunnbale shows the init value instead of array width. Calibration
        /// shows hard limits instead of the data type column and renames min and max to weak
        /// bounds.
        /// </summary>
        public enum LayoutType
        {
            Default,
            Interrunnbale,
            Calibration
        }
    }
}
