/*
 * A WinForms property panel for a DataType or a DataTypeValue. It shows scaling, array width or
 * string length, min/max values and an internal invalid value, and it switches between string and
 * bitfield layouts. The owner supplies an entity through SetDataType or SetDataTypeValue, and each
 * setter recomputes whether the Physical button is enabled. A click on that button converts the
 * stored internal invalid value to a physical value through the entity's scaling and lets the user
 * edit it in a PhysicalValueDialog. The edited value is converted back to internal form before it
 * is written. In the button and conversion logic, a non-null dataType is always checked before
 * dataTypeValue.
 */
using System.Windows.Forms;

using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{

  /// <summary>
  /// UserControl for displaying properties of a DataType in a property view.
  /// </summary>
  public class DataTypeSimplePropertiesControl : BaseComplexUserControl
  {
    /// <summary>
    /// Entity being shown; when non-null it wins over dataTypeValue in UpdatePhysicalButton,
    /// PhyiscalInvalidValue and SetPhysicalInvalidValue.
    /// </summary>
    DataType dataType = null;
    /// <summary>
    /// Used by the conversion paths only while dataType is null, and the sole input to
    /// ThisIsWriteable.
    /// </summary>
    DataTypeValue dataTypeValue = null;
    private System.ComponentModel.IContainer components;
    internal torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl textButtonScaling;
    internal torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numericUIntArrayWidth;
    internal torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatMinValue;
    internal torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatMaxValue;
    public torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatInvalidValue;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelScaling;
    internal torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelArrayWidth;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl3;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl4;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl5;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1;
    private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelEncoding;
    internal torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarArrayType;
    internal torneTec.SystemDesk.DialogFoundation.Controls.TextControl textEncoding;
    internal torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl numberOfBits;
    /// <summary>
    /// Inner editor docked to fill numberOfBits; it is not added to this control directly.
    /// </summary>
    private torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntTextEdit dsNumericUInt;

    private System.Windows.Forms.Button physicalButton;

    /// <summary>
    /// Create a new control instance.
    /// </summary>
    public DataTypeSimplePropertiesControl()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // Assigned after InitializeComponent because the designer code sets these tooltips to
      // UnSpecified and would overwrite earlier values.
      textButtonScaling.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.ScalingRemoveToolTip;
      textButtonScaling.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.ScalingSelectToolTip;
    }

    /// <summary>
    /// With hide true, only the length and encoding rows remain, and the length label and field
    /// move up to the top row that scaling normally occupies. With hide false, they return to the
    /// second row.
    /// </summary>
    internal void HideNonStringControls(bool hide)
    {
      textButtonScaling.Visible = !hide;
      textAutosarArrayType.Visible = !hide;
      numericFloatInvalidValue.Visible = !hide;
      // The Physical button follows the invalid-value field's visibility, so the two appear and
      // disappear together.
      physicalButton.Visible = numericFloatInvalidValue.Visible;
      numericFloatMaxValue.Visible = !hide;
      numericFloatMinValue.Visible = !hide;
      textEncoding.Visible = hide;
      // Always shown here, so this call also re-shows the array-width field that
      // SetBitfieldMode(true) hid.
      numericUIntArrayWidth.Visible = true;

      if (hide)
      {
        labelArrayWidth.Text = "String length:";
        labelArrayWidth.Location = new System.Drawing.Point(3, 8);
        numericUIntArrayWidth.Location = new System.Drawing.Point(100, 4);
      }
      else
      {
        labelArrayWidth.Text = "Array width:";
        labelArrayWidth.Location = new System.Drawing.Point(2, 35);
        numericUIntArrayWidth.Location = new System.Drawing.Point(100, 31);
      }

      labelEncoding.Visible = hide;
      labelBaseControl3.Visible = !hide;
      labelBaseControl4.Visible = !hide;
      labelBaseControl5.Visible = !hide;
      labelScaling.Visible = !hide;
      labelBaseControl1.Visible = !hide;
    }

    /// <summary>
    /// Bitfield mode swaps numericUIntArrayWidth for numberOfBits, which sits at the same location,
    /// and relabels the row. The label is not moved, so the array layout's position is assumed.
    /// </summary>
    internal void SetBitfieldMode(bool value)
    {
      textAutosarArrayType.Visible = !value;
      if (value)
      {
        labelArrayWidth.Text = "Number of bits:";
      }
      else
      {
        labelArrayWidth.Text = "Array width:";
      }
      labelBaseControl1.Visible = !value;
      numberOfBits.Visible = value;
      numericUIntArrayWidth.Visible = !value;
    }

    internal void SetDataType(DataType value)
    {
      dataType = value;
      UpdatePhysicalButton();
    }

    internal void SetDataTypeValue(DataTypeValue value)
    {
      dataTypeValue = value;
      UpdatePhysicalButton();
    }

    /// <summary>
    /// Only dataTypeValue is consulted; with just a dataType set, the invalid value counts as
    /// writable.
    /// </summary>
    internal bool ThisIsWriteable()
    {
      if (dataTypeValue != null)
      {
        return (bool)dataTypeValue.CheckIsInvalidValueWriteable();
      }
      return true;
    }

    private void PhysicalClick(System.Object sender, System.EventArgs e)
    {
      PhysicalValueDialog dialog = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.PhysicalValueDialog();

      // Both the dialog as a whole and its invalid-value editor take their read-only state from
      // the same writability check.
      dialog.ReadOnlyState = !ThisIsWriteable();
      dialog.numericFloatInvalidValue.Properties.ReadOnly = !ThisIsWriteable();

      // The entity is written back only when DisplayPhysicalPopup returns true; otherwise the
      // stored value stays unchanged.
      if (dialog.DisplayPhysicalPopup(PhyiscalInvalidValue()))
      {
        SetPhysicalInvalidValue(dialog.PhysicalValue());
      }
    }

    /// <summary>
    /// The button is enabled only when Scaling and InternalToPhysConversion both exist and either
    /// PhysToInternalConversion exists or the forward conversion is itself invertible. With only
    /// PhysToInternalConversion present, the button is disabled.
    /// </summary>
    public void UpdatePhysicalButton()
    {
      if (dataType != null)
      {
        if (dataType.Scaling == null)
        {
          this.physicalButton.Enabled = false;
          return;
        }

        if (dataType.Scaling.InternalToPhysConversion != null)
        {
          if (dataType.Scaling.PhysToInternalConversion != null || dataType.Scaling.InternalToPhysConversion is IInvertableConversion)
          {
            this.physicalButton.Enabled = true;
            return;
          }
        }
        if (dataType.Scaling.InternalToPhysConversion is IInvertableConversion)
        {
          this.physicalButton.Enabled = true;
          return;
        }
        this.physicalButton.Enabled = false;
        return;
      }

      // Reached only when dataType is null, so dataTypeValue must then be non-null or this
      // dereference throws.
      if (dataTypeValue.Scaling == null)
      {
        this.physicalButton.Enabled = false;
        return;
      }

      if (dataTypeValue.Scaling.InternalToPhysConversion != null)
      {
        if (dataTypeValue.Scaling.PhysToInternalConversion != null || dataTypeValue.Scaling.InternalToPhysConversion is IInvertableConversion)
        {
          this.physicalButton.Enabled = true;
          return;
        }
      }

      if (dataTypeValue.Scaling.InternalToPhysConversion is IInvertableConversion)
      {
        this.physicalButton.Enabled = true;
        return;
      }
      this.physicalButton.Enabled = false;
    }

    /// <summary>
    /// Converts the internal invalid value to a physical one. A null invalid value gives null, and
    /// with no scaling the internal value is returned unchanged. For example, a forward conversion
    /// computing 2x+1 turns an internal 5 into 11.
    /// </summary>
    private double? PhyiscalInvalidValue()
    {

      if (dataType != null)
      {
        if (dataType.InvalidValue == null) { return null; }
        if (dataType.Scaling == null)
        {
          return dataType.InvalidValue;
        }

        if (dataType.Scaling.InternalToPhysConversion != null)
        {
          return dataType.Scaling.InternalToPhysConversion.Convert((double)dataType.InvalidValue);
        }

        // Reached only when InternalToPhysConversion is null; the cast requires the reverse
        // conversion to implement IInvertableConversion, otherwise it throws.
        IInvertableConversion myPhysToInternal = (IInvertableConversion)dataType.Scaling.PhysToInternalConversion;
        return myPhysToInternal.InvertedConvert((double)dataType.InvalidValue);
      }
      if (dataTypeValue != null)
      {
        if (dataTypeValue.InvalidValue == null) { return null; }

        if (dataTypeValue.Scaling == null)
        {
          return dataTypeValue.InvalidValue;
        }

        if (dataTypeValue.Scaling.InternalToPhysConversion != null)
        {
          return dataTypeValue.Scaling.InternalToPhysConversion.Convert((double)dataTypeValue.InvalidValue);
        }

        IInvertableConversion myPhysToInternal = (IInvertableConversion)dataTypeValue.Scaling.PhysToInternalConversion;
        return myPhysToInternal.InvertedConvert((double)dataTypeValue.InvalidValue);
      }
      // With neither entity set, the dialog opens with no value.
      return null;
    }
    /// <summary>
    /// The inverse of PhyiscalInvalidValue: null clears both the entity and the text. Otherwise
    /// PhysToInternalConversion is preferred, and the inverse of the forward conversion is the
    /// fallback; the inverse of 2x+1 turns 11 back into 5.
    /// </summary>
    private void SetPhysicalInvalidValue(double? value)
    {
      if (dataType != null)
      {
        if (value == null)
        {
          dataType.TrySetInvalidValue(null);
          numericFloatInvalidValue.Text = null;
          return;
        }

        // Scaling is dereferenced without a check. The button's enabled state guarantees a
        // non-null Scaling only as of the last UpdatePhysicalButton call.
        if (dataType.Scaling.PhysToInternalConversion != null)
        {
          dataType.TrySetInvalidValue(dataType.Scaling.PhysToInternalConversion.Convert((double)value));
          // The text is read back from InvalidValue after TrySetInvalidValue, so it shows the
          // value the entity actually kept rather than the requested one.
          numericFloatInvalidValue.Text = dataType.InvalidValue.ToString();
          return;
        }

        dataType.TrySetInvalidValue(((IInvertableConversion)dataType.Scaling.InternalToPhysConversion).InvertedConvert((double)value));
        numericFloatInvalidValue.Text = dataType.InvalidValue.ToString();
        return;
      }
      if (value == null)
      {
        dataTypeValue.TrySetInvalidValue(null);
        numericFloatInvalidValue.Text = null;
        return;
      }

      if (dataTypeValue.Scaling.PhysToInternalConversion != null)
      {
        dataTypeValue.TrySetInvalidValue(dataTypeValue.Scaling.PhysToInternalConversion.Convert((double)value));
        numericFloatInvalidValue.Text = dataTypeValue.InvalidValue.ToString();
        return;
      }

      dataTypeValue.TrySetInvalidValue(((IInvertableConversion)dataTypeValue.Scaling.InternalToPhysConversion).InvertedConvert((double)value));
      numericFloatInvalidValue.Text = dataTypeValue.InvalidValue.ToString();
      return;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer's component container is released, and only on an explicit dispose, not
      // from a finalizer.
      if (disposing)
        if (components != null)
          components.Dispose();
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
      this.textButtonScaling = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
      this.numericUIntArrayWidth = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
      this.numericFloatMinValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
      this.numericFloatMaxValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
      this.numericFloatInvalidValue = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
      this.labelScaling = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelArrayWidth = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelBaseControl3 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelBaseControl4 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelBaseControl5 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.labelEncoding = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
      this.textAutosarArrayType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
      this.textEncoding = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
      this.numberOfBits = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntControl();
      this.dsNumericUInt = new torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntTextEdit(this.components);
      this.physicalButton = new System.Windows.Forms.Button();
      this.numberOfBits.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // textButtonScaling
      // 
      this.textButtonScaling.AccessibleName = "dsTextButton";
      this.textButtonScaling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textButtonScaling.AutoSize = false;
      this.textButtonScaling.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonScaling.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
      this.textButtonScaling.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonScaling.Location = new System.Drawing.Point(100, 4);
      this.textButtonScaling.MaximumSize = new System.Drawing.Size(10000, 20);
      this.textButtonScaling.Name = "textButtonScaling";
      this.textButtonScaling.ReadOnly = true;
      this.textButtonScaling.ShowDeleteButton = true;
      this.textButtonScaling.ShowLocalElementButton = false;
      this.textButtonScaling.Size = new System.Drawing.Size(358, 20);
      this.textButtonScaling.TabIndex = 0;
      this.textButtonScaling.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonScaling.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonScaling.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textButtonScaling.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // numericUIntArrayWidth
      // 
      this.numericUIntArrayWidth.AccessibleName = "dsNumericUInt";
      this.numericUIntArrayWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numericUIntArrayWidth.AutoSize = false;
      this.numericUIntArrayWidth.Location = new System.Drawing.Point(100, 31);
      this.numericUIntArrayWidth.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numericUIntArrayWidth.MaxValue = ((ulong)(4294967295));
      this.numericUIntArrayWidth.MinimumSize = new System.Drawing.Size(20, 20);
      this.numericUIntArrayWidth.MinValue = ((ulong)(0));
      this.numericUIntArrayWidth.Name = "numericUIntArrayWidth";
      this.numericUIntArrayWidth.NumericNullableValue = ((ulong?)(((ulong)(0))));
      this.numericUIntArrayWidth.NumericValue = ((ulong)(0));
      this.numericUIntArrayWidth.Size = new System.Drawing.Size(179, 20);
      this.numericUIntArrayWidth.TabIndex = 1;
      this.numericUIntArrayWidth.Text = "0";
      // 
      // numericFloatMinValue
      // 
      this.numericFloatMinValue.AccessibleName = "dsNumericFloat";
      this.numericFloatMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numericFloatMinValue.AutoSize = false;
      this.numericFloatMinValue.Location = new System.Drawing.Point(100, 58);
      this.numericFloatMinValue.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numericFloatMinValue.MaxValue = double.MaxValue;
      this.numericFloatMinValue.MinimumSize = new System.Drawing.Size(20, 20);
      this.numericFloatMinValue.Name = "numericFloatMinValue";
      this.numericFloatMinValue.NumericNullableValue = ((double?)(0));
      this.numericFloatMinValue.NumericValue = ((double)(0));
      this.numericFloatMinValue.Size = new System.Drawing.Size(179, 20);
      this.numericFloatMinValue.TabIndex = 2;
      this.numericFloatMinValue.Text = "0";
      // 
      // numericFloatMaxValue
      // 
      this.numericFloatMaxValue.AccessibleName = "dsNumericFloat";
      this.numericFloatMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numericFloatMaxValue.AutoSize = false;
      this.numericFloatMaxValue.Location = new System.Drawing.Point(100, 85);
      this.numericFloatMaxValue.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numericFloatMaxValue.MaxValue = double.MaxValue;
      this.numericFloatMaxValue.MinimumSize = new System.Drawing.Size(20, 20);
      this.numericFloatMaxValue.Name = "numericFloatMaxValue";
      this.numericFloatMaxValue.NumericNullableValue = ((double?)(0));
      this.numericFloatMaxValue.NumericValue = ((double)(0));
      this.numericFloatMaxValue.Size = new System.Drawing.Size(179, 20);
      this.numericFloatMaxValue.TabIndex = 3;
      this.numericFloatMaxValue.Text = "0";
      // 
      // numericFloatInvalidValue
      // 
      this.numericFloatInvalidValue.AccessibleName = "dsNumericFloat";
      this.numericFloatInvalidValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numericFloatInvalidValue.AutoSize = false;
      this.numericFloatInvalidValue.Location = new System.Drawing.Point(100, 112);
      this.numericFloatInvalidValue.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numericFloatInvalidValue.MaxValue = double.MaxValue;
      this.numericFloatInvalidValue.MinimumSize = new System.Drawing.Size(20, 20);
      this.numericFloatInvalidValue.Name = "numericFloatInvalidValue";
      this.numericFloatInvalidValue.NumericNullableValue = ((double?)(0));
      this.numericFloatInvalidValue.NumericValue = ((double)(0));
      this.numericFloatInvalidValue.Size = new System.Drawing.Size(179, 20);
      this.numericFloatInvalidValue.TabIndex = 4;
      this.numericFloatInvalidValue.Text = "0";
      // 
      // labelScaling
      // 
      this.labelScaling.AccessibleName = "dsLabel";
      this.labelScaling.Location = new System.Drawing.Point(3, 8);
      this.labelScaling.Name = "labelScaling";
      this.labelScaling.Size = new System.Drawing.Size(45, 13);
      this.labelScaling.TabIndex = 5;
      this.labelScaling.Text = "Scaling:";
      // 
      // labelArrayWidth
      // 
      this.labelArrayWidth.AccessibleName = "dsLabel";
      this.labelArrayWidth.Location = new System.Drawing.Point(3, 35);
      this.labelArrayWidth.Name = "labelArrayWidth";
      this.labelArrayWidth.Size = new System.Drawing.Size(62, 13);
      this.labelArrayWidth.TabIndex = 6;
      this.labelArrayWidth.Text = "Array width:";
      // 
      // labelBaseControl3
      // 
      this.labelBaseControl3.AccessibleName = "dsLabel";
      this.labelBaseControl3.Location = new System.Drawing.Point(3, 62);
      this.labelBaseControl3.Name = "labelBaseControl3";
      this.labelBaseControl3.Size = new System.Drawing.Size(59, 13);
      this.labelBaseControl3.TabIndex = 7;
      this.labelBaseControl3.Text = "Min. value:";
      // 
      // labelBaseControl4
      // 
      this.labelBaseControl4.AccessibleName = "dsLabel";
      this.labelBaseControl4.Location = new System.Drawing.Point(3, 89);
      this.labelBaseControl4.Name = "labelBaseControl4";
      this.labelBaseControl4.Size = new System.Drawing.Size(62, 13);
      this.labelBaseControl4.TabIndex = 8;
      this.labelBaseControl4.Text = "Max. value:";
      // 
      // labelBaseControl5
      // 
      this.labelBaseControl5.AccessibleName = "dsLabel";
      this.labelBaseControl5.Location = new System.Drawing.Point(3, 116);
      this.labelBaseControl5.Name = "labelBaseControl5";
      this.labelBaseControl5.Size = new System.Drawing.Size(100, 13);
      this.labelBaseControl5.TabIndex = 9;
      this.labelBaseControl5.Text = "Inv. value (internal):";
      this.labelBaseControl5.UseWaitCursor = true;
      // 
      // labelBaseControl1
      // 
      this.labelBaseControl1.AccessibleName = "dsLabel";
      this.labelBaseControl1.Location = new System.Drawing.Point(3, 140);
      this.labelBaseControl1.Name = "labelBaseControl1";
      this.labelBaseControl1.Size = new System.Drawing.Size(74, 13);
      this.labelBaseControl1.TabIndex = 10;
      this.labelBaseControl1.Text = "AR array type:";
      // 
      // labelEncoding
      // 
      this.labelEncoding.AccessibleName = "dsLabel";
      this.labelEncoding.Location = new System.Drawing.Point(3, 35);
      this.labelEncoding.Name = "labelEncoding";
      this.labelEncoding.Size = new System.Drawing.Size(55, 13);
      this.labelEncoding.TabIndex = 10;
      this.labelEncoding.Text = "Encoding:";
      this.labelEncoding.Visible = false;
      // 
      // textAutosarArrayType
      // 
      this.textAutosarArrayType.AccessibleName = "dsText";
      this.textAutosarArrayType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textAutosarArrayType.AutoSize = false;
      this.textAutosarArrayType.Location = new System.Drawing.Point(100, 137);
      this.textAutosarArrayType.MaximumSize = new System.Drawing.Size(10000, 20);
      this.textAutosarArrayType.Name = "textAutosarArrayType";
      this.textAutosarArrayType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
      this.textAutosarArrayType.Size = new System.Drawing.Size(179, 20);
      this.textAutosarArrayType.TabIndex = 5;
      this.textAutosarArrayType.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textAutosarArrayType.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      // 
      // textEncoding
      // 
      this.textEncoding.AccessibleName = "dsText";
      this.textEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textEncoding.AutoSize = false;
      this.textEncoding.Location = new System.Drawing.Point(100, 31);
      this.textEncoding.MaximumSize = new System.Drawing.Size(10000, 20);
      this.textEncoding.Name = "textEncoding";
      this.textEncoding.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
      this.textEncoding.Size = new System.Drawing.Size(179, 20);
      this.textEncoding.TabIndex = 5;
      this.textEncoding.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textEncoding.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
      this.textEncoding.Visible = false;
      // 
      // numberOfBits
      // 
      this.numberOfBits.AccessibleName = "dsNumericUInt";
      this.numberOfBits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numberOfBits.AutoSize = false;
      this.numberOfBits.Controls.Add(this.dsNumericUInt);
      this.numberOfBits.Location = new System.Drawing.Point(100, 31);
      this.numberOfBits.MaximumSize = new System.Drawing.Size(10000, 20);
      this.numberOfBits.MaxValue = ((ulong)(4294967295));
      this.numberOfBits.MinimumSize = new System.Drawing.Size(20, 20);
      this.numberOfBits.MinValue = ((ulong)(0));
      this.numberOfBits.Name = "numberOfBits";
      this.numberOfBits.NumericNullableValue = ((ulong?)(((ulong)(0))));
      this.numberOfBits.NumericValue = ((ulong)(0));
      this.numberOfBits.Size = new System.Drawing.Size(179, 20);
      this.numberOfBits.TabIndex = 11;
      this.numberOfBits.Text = "0";
      this.numberOfBits.Visible = false;
      // 
      // dsNumericUInt
      // 
      this.dsNumericUInt.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dsNumericUInt.EditValue = "0";
      this.dsNumericUInt.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericUIntInputType.UIntInputType;
      this.dsNumericUInt.Location = new System.Drawing.Point(0, 0);
      this.dsNumericUInt.Margin = new System.Windows.Forms.Padding(0);
      this.dsNumericUInt.MaxValue = ((ulong)(4294967295));
      this.dsNumericUInt.MinValue = ((ulong)(0));
      this.dsNumericUInt.Name = "dsNumericUInt";
      this.dsNumericUInt.NumericValue = ((ulong)(0));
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
      this.dsNumericUInt.ReadOnly = false;
      this.dsNumericUInt.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.dsNumericUInt.Size = new System.Drawing.Size(179, 20);
      this.dsNumericUInt.TabIndex = 0;
      // 
      // physicalButton
      // 
      this.physicalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.physicalButton.Location = new System.Drawing.Point(285, 112);
      this.physicalButton.Name = "button1";
      this.physicalButton.Size = new System.Drawing.Size(62, 21);
      this.physicalButton.TabIndex = 12;
      this.physicalButton.Text = "Physical…";
      this.physicalButton.UseVisualStyleBackColor = true;
      this.physicalButton.Click += new System.EventHandler(this.PhysicalClick);
      // 
      // DataTypeSimplePropertiesControl
      // 
      this.Controls.Add(this.physicalButton);
      this.Controls.Add(this.numberOfBits);
      this.Controls.Add(this.textAutosarArrayType);
      this.Controls.Add(this.labelBaseControl1);
      this.Controls.Add(this.labelEncoding);
      this.Controls.Add(this.labelBaseControl4);
      this.Controls.Add(this.labelBaseControl3);
      this.Controls.Add(this.labelArrayWidth);
      this.Controls.Add(this.labelScaling);
      this.Controls.Add(this.numericFloatInvalidValue);
      this.Controls.Add(this.numericFloatMaxValue);
      this.Controls.Add(this.numericFloatMinValue);
      this.Controls.Add(this.numericUIntArrayWidth);
      this.Controls.Add(this.textButtonScaling);
      this.Controls.Add(this.textEncoding);
      this.Controls.Add(this.labelBaseControl5);
      this.Name = "DataTypeSimplePropertiesControl";
      this.Size = new System.Drawing.Size(464, 165);
      this.numberOfBits.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dsNumericUInt.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
