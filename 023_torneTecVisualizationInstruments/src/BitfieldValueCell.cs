using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
  /// <summary>
  /// Represents a bitfield cell in VariableArray.
  /// </summary>
  [Serializable]
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ComDefaultInterface(typeof(Automation.IViBitfieldCell))]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class BitfieldValueCell: ValueColumnElement, Automation.IViBitfieldCell, Automation.Internal.IBitfieldCellInternal
  {
    /// <summary>
    /// Gap in pixels before the first box, and again after every 16th box; PreferredWidth and
    /// RepositionBits must use the same spacing.
    /// </summary>
    const int SpaceBetweenWords = 2;
    int bitCount;
    bool valueAvailable;
    bool swapUpAndDownColor;
    private STAInvoker m_STAInvoker = new STAInvoker();

    /// <summary>
    /// Constructor of the class.
    /// </summary>
    /// <param name="variableArray">the owner of this cell as a VariableArray reference</param>
    /// <param name="row">the owner of this cell as a Row reference</param>
    /// <param name="column">the owner of this cell as a ColumnBase reference</param>
    public BitfieldValueCell(MultiVarArray variableArray, Row row, ColumnBase column) :
      base(variableArray, row, column)
    {
      bitCount = 32;
      // Bits must exist before ResetBits runs, because ResetBits clears and refills it; the
      // property has no setter, so only constructors assign it.
      Bits = new List<Bit>();
      // ResetBits replaces the default of 32 with the variable's NumberOfBitsInBitMask.
      ResetBits();
      InitBitfieldValueCell();
    }

    #region serialization
    /// <summary>
    /// Constructor for deserialization of the class.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    protected BitfieldValueCell(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.Bits = info.GetValue<List<Bit>>("Bits");
      this.bitCount = info.GetInt32("BitCount");
      // SwapUpAndDownColor is read only from version 2 streams; a version 1 stream leaves it
      // false.
      if (info.GetInt32("BitfieldValueCellVersion") > 1)
      {
        this.swapUpAndDownColor = info.GetBoolean("SwapUpAndDownColor");
      }
    }

    /// <summary>
    /// Implement ISerializable method for serializing this object.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // The deserialization constructor reads SwapUpAndDownColor only when this number is above 1.
      info.AddValue("BitfieldValueCellVersion", 2); // increment this when anything about this class changes
      info.AddValue("Bits", this.Bits);
      info.AddValue("BitCount", this.bitCount);
      info.AddValue("SwapUpAndDownColor", this.swapUpAndDownColor);
    }

    /// <summary>
    /// Reattaches the event handlers after deserialization.
    /// </summary>
    /// <param name="sender">The object that initiated the callback.</param>
    public override void OnDeserialization(object sender)
    {
      base.OnDeserialization(sender);
      // InitBitfieldValueCell also runs RefreshDisplay, which rebuilds Bits from the variable, so
      // the deserialized Bit objects are replaced.
      InitBitfieldValueCell();
    }
    #endregion

    VariableArrayCellTypeConstants Automation.IViBitfieldCell.CellType
    {
      get
      {
        // A call from another thread is re-run on the UI thread through the STAInvoker and
        // re-enters this same getter there.
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<VariableArrayCellTypeConstants> caller = new STAInvoker.STACallWrapper<VariableArrayCellTypeConstants>(() => ((Automation.IViBitfieldCell)this).CellType);
          return m_STAInvoker.Call(caller);
        }

        using (new AutomationFlag(true))
        {
          if (!IsValid)
          {
            // Automation clients get a COM error instead of a call into an instrument that is no
            // longer valid.
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
          return ((Automation.Internal.ICellInternal)this).CellType;
        }
      }
    }

    bool Automation.IViBitfieldCell.SwapUpAndDownColor
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<bool> caller = new STAInvoker.STACallWrapper<bool>(() => ((Automation.IViBitfieldCell)this).SwapUpAndDownColor);
          return m_STAInvoker.Call(caller);
        }

        using (new AutomationFlag(true))
        {
          if (!IsValid)
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
          return ((Automation.Internal.IBitfieldCellInternal)this).SwapUpAndDownColor;
        }
      }
      set
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapperVoid<bool> caller = new STAInvoker.STACallWrapperVoid<bool>(newValue => ((Automation.IViBitfieldCell)this).SwapUpAndDownColor = newValue);
          m_STAInvoker.Call(caller, value);
          return;
        }

        using (new AutomationFlag(true))
        {
          if (!IsValid)
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
          ((Automation.Internal.IBitfieldCellInternal)this).SwapUpAndDownColor = value;
        }
      }
    }

    /// <summary>
    /// returns the type of the cell
    /// </summary>
    public override ValueCellTypes CellType
    {
      // Fixed for this type, whatever the variable or bit count.
      get { return ValueCellTypes.Bitfield; }
    }

    /// <summary>
    /// Gets or sets the height of the cell.. 
    /// This is overridden to accomodate the number of bits. It will hold 2 rows worth of bits.
    /// </summary>
    public override int PreferredHeight
    {
      get
      {
        // Two rows of BitFont text plus 3 pixels; RepositionBits subtracts the same 3. Example: a
        // font height of 13 gives 29.
        return 2 * this.VariableArray.FontProvider.BitFont.Height + 3;
      }
    }

    /// <summary>
    /// Gets or sets the width of the cell.. 
    /// This is overridden to accomodate the number of bits. It will hold 16 rows worth of bits.
    /// Note that width is being calculated based on the BitFont of the Font Provider. Hence the cell 
    /// width will be calculated to hold 16 rows of '00'.
    /// </summary> 
    public override int PreferredWidth
    {
        get
        {
            using (Graphics g = this.VariableArray.CreateGraphics())
            {
                // Size of text in normal font
                Size sizeOfText = new Size(System.Int32.MaxValue, System.Int32.MaxValue)
                {
                  // Measure using 2 chars '00'.
                  //This Test message '00' has to be updated in case the variable can contain 
                  //64 bit variable or have more than 64 bitmask. 
                  //This is because the MeasureText will calculate the sizeOfText based on similar to
                  //"MMM", So, if we have a variable with 4 bits, the initial bitfield cell width
                  //will be "MMM" (width of the width of M) * 4 + appropriate space between words..
                  //Hence using the minimum width as "00" to adapt to other variable sizes.
                };
                // NoPadding measures only the glyphs, so each box is sized to two digit
                // characters.
                sizeOfText = System.Windows.Forms.TextRenderer.MeasureText(g, "00",
                     this.VariableArray.FontProvider.BitFont, sizeOfText,
                     System.Windows.Forms.TextFormatFlags.NoPadding);

                // Get the width of bit cell
                int result =
                    (sizeOfText.Width + 1) * this.bitCount +                   //cell width
                    SpaceBetweenWords +                                 //plus space start
                    (int)(SpaceBetweenWords * System.Math.Floor((this.bitCount - 1) / (double)16)); // and extra space per 16 bits
                // Example: "00" 14 px wide, 32 bits: (14 + 1) * 32 + 2 + 2 * floor(31 / 16) = 480
                // + 2 + 2 = 484.
                return result;
            }
        }
    }

    /// <summary>
    /// If <code>true</code> the up and down colors of the bit boxes will be swapped.
    /// </summary>
    [PropertyGrid.SortOrder(-2)]
    [HelpID("torneTec.Visualization.Instruments.VariableArray.BitfieldCell.SwapUpAndDownColor")]
    [VariableArrayDisplayName("DisplayName_BitfieldCell_SwapUpAndDownColor")]
    [VariableArrayDescription("Description_BitfieldCell_SwapUpAndDownColor")]
    public bool SwapUpAndDownColor
    {
      get
      {
        return this.swapUpAndDownColor;
      }
      set
      {
        // Setting the current value again does nothing: no PropertyChanged, no modified flag, no
        // repaint.
        if (this.swapUpAndDownColor != value)
        {
          this.swapUpAndDownColor = value;
          OnPropertyChanged("SwapUpAndDownColor");
          ((Layouter.InstrumentCore)Instrument).SetModified();
          Invalidate();
        }
      }
    }

    internal List<Bit> Bits { get; } = null;

    internal ulong Value
    {
      get
      {
        ulong result = 0;
        // Reads 0 when the variable cannot be read as a bitmask.
        if (((IValueAccessAsBitmask)this.VariableManager).IsSupported)
        {
          result = ((IValueAccessAsBitmask)this.VariableManager).Value;
        }
        return result;
      }
      set
      {
        ((IValueAccessAsBitmask)this.VariableManager).Value = value;
        // The setter does not check IsSupported before writing.
        OnValueChangeInternal(this, EventArgs.Empty);
      }
    }

    bool Automation.Internal.IBitfieldCellInternal.SwapUpAndDownColor
    {
      get => this.SwapUpAndDownColor;
      set => this.SwapUpAndDownColor = value;
    }

    #region overrides of ColumnElement
    /// <summary>
    /// Draws the element when in a normal, visible state
    /// </summary>
    public override void DrawEnabled(PaintEventArgs e)
    {
      Rectangle rect = this.VariableArray.RemoveScrollOffset(this.Bounds);
      // A cell outside the clip area or with no area is skipped entirely, base drawing included.
      if (!e.ClipRectangle.IntersectsWith(rect) || rect.Width <= 0 || rect.Height <= 0)
      {
        return;
      }

      base.DrawEnabled(e);

      int hBits = this.Bits.Count;
      if (hBits <= 0)
      {
        return;
      }
      for (int i = 0; i < hBits; i++)
      {
        // Read-only and enabled state are recomputed on every paint. A bit drawn while no value is
        // available is always disabled.
        this.Bits[i].ReadOnly = (this.VisualizationState == VisualizationState.ReadOnly);
        this.Bits[i].Enabled = (this.VisualizationState != VisualizationState.Disabled) &&
             (this.valueAvailable == true);
        this.Bits[i].Draw(e);
      }
    }

    /// <summary>
    /// Bitfield cells are always configurable.
    /// </summary>
    /// <returns>Always <c>true</c>.</returns>
    public override bool IsConfigurable()
    {
      return true;
    }

    /// <summary>
    /// Handles the mouse left button down and checks for each bit if the mouse button 
    /// lays inside its bounds.
    /// </summary>
    public override void OnLButtonDown(MouseEventArgs e)
    {
      // Any stops at the first bit that handles the press; the base handler runs only when no bit
      // does.
      bool buttonDownOnBit = this.Bits.Any(curBit => { return curBit.OnLButtonDown(e); });
      if (!buttonDownOnBit)
      {
        base.OnLButtonDown(e);
      }
    }

    /// <summary>
    /// Handles the mouse leave event and checks for each bit if the mouse cursor lays 
    /// inside its bounds.
    /// </summary>
    public override void OnMouseLeave(EventArgs e)
    {
      // Every bit is notified, not only the one under the cursor, so no bit keeps a hover state.
      base.OnMouseLeave(e);
      foreach (Bit curBit in this.Bits)
        curBit.OnMouseLeave();
    }

    /// <summary>
    /// Handles the mouse move event and checks for each bit if the mouse cursor lays 
    /// inside its bounds.
    /// </summary>
    public override void OnMouseMove(MouseEventArgs e)
    {
      bool mouseOverBit = this.Bits.Any(curBit => { return curBit.OnMouseMove(e); });
      if (!mouseOverBit)
      {
        base.OnMouseMove(e);
      }
    }

    internal override void StartEditing()
    {
      ToggleBits();
    }

    internal override void StartEditing(int key, Keys modifier)
    {
      //Converting the keyCode which is int to key which is char
      //According to the Ascii Table, int keyCode for A, B, C..is 65, 66, 67..
      //So, converting int keyCode to key with minor calculation as follows:
      //Converting keyCode int  to  Ascii Byte -> Taking the first char from the
      //byte and converting to the string.
      byte[] keyCodeBytes = System.BitConverter.GetBytes(key);
      // GetBytes gives the int's four bytes in machine order, and ToChar reads the first two as
      // one UTF-16 char. On little-endian, key 65 gives 'A'. Only the low 16 bits count.
      char keyCodeChar = System.BitConverter.ToChar(keyCodeBytes, 0);
      this.VariableManager.ShowToggleBitsDialog(Convert.ToString(keyCodeChar));
    }

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="BitfieldValueCell"/> and
    /// optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">If this is <c>true</c> the managed resources too will be
    /// freed.</param>
    protected override void Dispose(bool disposing)
    {
      // These removals must match the subscriptions in InitBitfieldValueCell one for one. They run
      // whether disposing is true or false.
      Column.WidthChanged -= RepositionBits;
      Column.LeftChanged -= RepositionBits;
      this.Row.TopChanged -= RepositionBits;
      this.Row.HeightChanged -= RepositionBits;
      this.VariableManager.ValueConversionModeChanged -= this.ValueConversionModeChanged;
      ((IDisplayFormatEvents)this.VariableManager.SourceDisplayFormat).DisplayFormatChanged -= this.DisplayFormatChanged;
      ((IDisplayFormatEvents)this.VariableManager.ConvertedDisplayFormat).DisplayFormatChanged -= this.DisplayFormatChanged;
      base.Dispose(disposing);
    }

    /// <summary>
    /// This is called by the instrument after a lazy colorscheme change. Some kind of change has happened and if any change affects
    /// the value cell, it should do whatever required to update itself.
    /// </summary>
    /// <param name="sender">This is always <code>null</code>.</param>
    /// <param name="e">This is always <see cref="EventArgs.Empty"/>.</param>
    protected override void RefreshDisplay(object sender, EventArgs e)
    {
      base.RefreshDisplay(sender, e);
      // Bits are rebuilt on each refresh, so each new bit gets the current value and then its
      // bounds.
      ResetBits();
      // A value counts as available only if it is non-null and readable as a bitmask; DrawEnabled
      // uses this to enable bits.
      this.valueAvailable = (this.VariableManager.Value != null) &&
                                   (((IValueAccessAsBitmask)this.VariableManager).IsSupported);
      foreach (Bit curBit in this.Bits)
        curBit.Update(Value);
      RepositionBits(this, EventArgs.Empty);
    }

    /// <summary>
    /// Eventhandler for VariableManager.VariableChanged, updates the cell when variable is changed.
    /// </summary>
    /// <param name="sender">don't care here</param>
    /// <param name="e">don't care here</param>
    protected override void VariableChanged(object sender, EventArgs e)
    {
      // The variable's bit count may change, so the bits are rebuilt before the base handler runs.
      ResetBits();
      base.VariableChanged(sender, e);
    }
    #endregion

    void InitBitfieldValueCell()
    {
      Column.WidthChanged += RepositionBits;
      Column.LeftChanged += RepositionBits;
      this.Row.TopChanged += RepositionBits;
      this.Row.HeightChanged += RepositionBits;

      this.VariableManager.ValueConversionModeChanged += this.ValueConversionModeChanged;
      ((IDisplayFormatEvents)this.VariableManager.SourceDisplayFormat).DisplayFormatChanged += this.DisplayFormatChanged;
      ((IDisplayFormatEvents)this.VariableManager.ConvertedDisplayFormat).DisplayFormatChanged += this.DisplayFormatChanged;

      // RefreshDisplay rebuilds the bits and positions them again.
      RepositionBits(this, EventArgs.Empty);
      RefreshDisplay(this, EventArgs.Empty);
    }

    /// <summary>
    /// Repositions the bits inside the cell. Called on resize and so on.
    /// </summary>
    void RepositionBits(object sender, EventArgs e)
    {
      Rectangle curBitBounds;
      int hBits = this.Bits.Count;
      if (hBits <= 0)
      {
        return;
      }
      // Usable width is the cell width minus the leading gap and one gap per full 16-bit group,
      // matching PreferredWidth. Example: width 484 with 32 bits gives 484 - 2 - 2 = 480, so 15 px
      // per bit.
      int totalWidth = this.Bounds.Width - SpaceBetweenWords - (((hBits - 1) / 16) * SpaceBetweenWords);
      int totalHeight = this.Bounds.Height - 3;
      int widthPerBit = totalWidth / hBits;
      int bitWidth = widthPerBit - 1;
      // Boxes are twice as tall as wide and may use at most the usable height. Example: height 29
      // gives 26 usable, so boxes are at most 13 wide and 26 tall, with a step of 14.
      int maxBoxWidth = totalHeight / 2;
      if (bitWidth > maxBoxWidth)
      {
        bitWidth = maxBoxWidth;
        widthPerBit = bitWidth + 1;
      }

      // Boxes are placed right to left, so bit 0 (mask 1) is rightmost.
      int right = this.Bounds.Right - SpaceBetweenWords;
      for (int i = 0; i < hBits; i++)
      {
        curBitBounds = new Rectangle(right - bitWidth, this.Bounds.Top + 1, bitWidth, maxBoxWidth * 2);
        right -= widthPerBit;
        if ((i + 1) % 16 == 0) // additionally to provide "nibble" border
          right -= SpaceBetweenWords;
        if (this.Bits[i] != null)
          this.Bits[i].SetBounds(curBitBounds);
      }
    }

    /// <summary>
    /// Resets (and creates) the bits for this bitfield.
    /// </summary>
    void ResetBits()
    {
      // All Bit objects are dropped and recreated, so any earlier bounds are lost until
      // RepositionBits runs.
      this.bitCount = this.VariableManager.NumberOfBitsInBitMask;
      this.Bits.Clear();
      for (int i = 0; i < this.bitCount; i++)
      {
        // Bit i gets mask 2^i. Example: i = 5 gives 32.
        this.Bits.Add(new Bit(this, (ulong)Math.Pow(2, i)));
      }
    }
  }
}
