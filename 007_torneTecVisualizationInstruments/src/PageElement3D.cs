/*
 * Shows a lookup table as an interactive 3D chart and keeps that chart in sync with the table's
 * data, selection and view settings. Activate connects the element to a chart instance, pushes
 * every setting to it and subscribes to mouse, value and selection events; Deactivate removes
 * those subscriptions. Mouse handlers rotate or pan the view, or change selected table values by
 * dragging the grabbed point up or down. Axis ranges come from Rescale and UpdateScaling according
 * to the data axis scaling mode, and UpdateAxisTicks sets the axis labels after that. Every chart
 * update does nothing while the page holds its update lock, because the chart reference is then
 * null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.ComponentOne_Wrapper;
using ChartTypeConstants = torneTec.Visualization.ComponentOne_Wrapper.ChartTypeConstants;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Serializable through the ISerializable pattern: the protected constructor reads the same keys
  /// that GetObjectData writes, so a key renamed in one place must be renamed in the other.
  /// </summary>
  [Serializable]
  public class PageElement3D : PageElement
  {
    #region Member

    /// <summary>
    /// Threshold for deciding that a rotation or translation target differs from the current view
    /// value, so the view is only set again when a mouse move actually changes it.
    /// </summary>
    private const double Tolerance = 1e-11;

    private readonly Background3D background;

    private Boolean allowViewPortChanges = true;

    private Color axisColor = SystemColors.ControlText;

    private ChartTypeConstants chartType = ChartTypeConstants.BarMode;

    private Single fontScale = 1.0F;

    /// <summary>
    /// Z-axis limits captured on mouse down. UpdateScaling uses them while a drag is running, if
    /// the data was flat when the drag began.
    /// </summary>
    private Double maxZAtStartDragging;

    private Double minZAtStartDragging;

    /// <summary>
    /// Point.Empty means no button is pressed; MouseMove checks this before it rotates or pans.
    /// </summary>
    private Point mouseDownPosition;

    /// <summary>
    /// Last seen mouse position. Panning and value dragging work from the movement since this
    /// point, not since the press.
    /// </summary>
    private Point mouseMovePosition = Point.Empty;

    private Int32 pointSize = 5;

    /// <summary>
    /// True when all z values were equal at mouse down, which lets UpdateScaling keep the start
    /// range while the drag runs.
    /// </summary>
    private Boolean sameValuesAtStartDragging;

    /// <summary>
    /// Data index of the point grabbed at mouse down, or -1 if none was grabbed.
    /// </summary>
    private Int32 selectedXindex = -1;

    private Int32 selectedYindex = -1;

    /// <summary>
    /// Holds the view's RotationZ at mouse down: horizontal mouse movement drives RotationZ.
    /// startRotationY holds RotationX, which vertical movement drives.
    /// </summary>
    private Single startRotationX;

    private Single startRotationY;

    /// <summary>
    /// View translation captured at mouse down. MouseMove compares against it to decide whether a
    /// pan step is needed.
    /// </summary>
    private Single translationX;

    private Single translationY;

    #endregion

    #region Constructor

    /// <summary>
    /// Creates fresh view, grid, surface and background settings bound to the parent page. The
    /// chart itself is attached later by Activate.
    /// </summary>
    public PageElement3D(Page page, Boolean visible) : base(page, visible, true)
    {
      this.ViewPort = new ViewPort(this.ParentPage);
      this.Grid = new Grid3D(this.ParentPage);
      this.Surface = new Surface(this.ParentPage);
      this.background = new Background3D(this.ParentPage);
    }

    #endregion

    #region SerializedMember

    /// <summary>
    /// Reads the keys written by GetObjectData. PointSize exists only from stream version 2 on, so
    /// older streams keep the default of 5.
    /// </summary>
    protected PageElement3D(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.chartType = (ChartTypeConstants)info.GetValue("ChartType", typeof(ChartTypeConstants));
      this.axisColor = (Color)info.GetValue("AxisColor", typeof(Color));
      this.Grid = (Grid3D)info.GetValue("Grid", typeof(Grid3D));
      this.ViewPort = (ViewPort)info.GetValue("ViewPort", typeof(ViewPort));
      this.Surface = (Surface)info.GetValue("Surface", typeof(Surface));
      this.background = (Background3D)info.GetValue("Background3D", typeof(Background3D));
      if (info.GetInt32("PageElement3D_Version") > 1)
      {
        this.pointSize = info.GetInt32("PointSize");
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Without custom colors the getter always reports the system text color, whatever was stored.
    /// The setter compares against the stored field, so it can store a new custom color while the
    /// getter still returns the system color.
    /// </summary>
    public Color AxisColor
    {
      get
      {
        if (!this.UseCustomColors)
          return SystemColors.ControlText;
        else
          return this.axisColor;
      }
      set
      {
        if (this.axisColor != value)
        {
          this.axisColor = value;
          this.OnPropertyChanged("AxisColor");
          this.UpdateAxisColor();
          this.SetModified();
        }
      }
    }

    public override Background Background
    {
      get
      {
        return this.background;
      }
    }

    public ChartTypeConstants ChartType
    {
      get
      {
        return this.chartType;
      }
      set
      {
        if (value != this.chartType)
        {
          this.chartType = value;
          this.OnPropertyChanged("ChartType");
          this.UpdateChartType();
          this.SetModified();
        }
      }
    }

    /// <summary>
    /// Values outside the open range 0 to 100 are ignored without notice. An accepted value only
    /// rebuilds the chart font; it raises no PropertyChanged and does not mark the element
    /// modified.
    /// </summary>
    public Single FontScale
    {
      get
      {
        return this.fontScale;
      }
      set
      {
        if (value > 0 && value < 100)
        {
          this.fontScale = value;
          this.UpdateFont();
        }
      }
    }

    public Grid3D Grid { get; }

    public Int32 PointSize
    {
      get
      {
        return this.pointSize;
      }
      set
      {
        if (value != this.pointSize)
        {
          // Clamps the value into 1..15: 20 becomes 15, while 0 or -3 become 1. The equality test
          // runs before clamping, so setting 20 twice still raises PropertyChanged twice.
          this.pointSize = value > 0 ? Math.Min(15, value) : Math.Max(1, value);
          this.OnPropertyChanged("PointSize");
          this.UpdatePointSize();
          this.SetModified();
        }
      }
    }

    public Surface Surface { get; }

    public ViewPort ViewPort { get; }

    /// <summary>
    /// True when the data is three-dimensional, or when the container is not connected to any data.
    /// </summary>
    internal Boolean Enabled
    {
      get
      {
        return this.DataContainer.IsData3D || !this.DataContainer.IsConnected;
      }
    }

    /// <summary>
    /// Follows the 2D element's projection, so both views agree on which mesh line direction
    /// carries the selection. Y-axis projection is the fallback when there is no page.
    /// </summary>
    internal ProjectionTypeConstants Projection
    {
      get
      {
        return this.ParentPage?.PageElement2D.Projection ?? ProjectionTypeConstants.YAxisProjection;
      }
    }

    /// <summary>
    /// Null whenever the page is missing, the page is under update lock, or there is no wrapper.
    /// Every update method checks for null first and does nothing in that case.
    /// </summary>
    private IChart3D Chart3D
    {
      get
      {
        if (this.ParentPage?.UpdateLock == false)
        {
          return this.Wrapper?.ChartInstance3D;
        }

        return null;
      }
    }

    private ScalingModeConstants DataAxisScalingMode
    {
      get
      {
        return this.ParentPage?.DataAxis.ScalingMode ?? ScalingModeConstants.OneTimeScalingByValue;
      }
    }

    private Color EditPointColor
    {
      get
      {
        return this.ParentPage?.EditPoint?.Color ?? Color.Red;
      }
    }

    private Boolean IsEditPointVisible
    {
      get
      {
        return this.ParentPage?.EditPoint?.Visible ?? true;
      }
    }

    #endregion

    #region Methods

    #region protected

    /// <summary>
    /// Writes version 2. The value for the "Background3D" key is the same object as the background
    /// field, read through the Background property.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);

      info.AddValue("PageElement3D_Version", 2);
      info.AddValue("ChartType", this.chartType);
      info.AddValue("AxisColor", this.axisColor);
      info.AddValue("Grid", this.Grid);
      info.AddValue("ViewPort", this.ViewPort);
      info.AddValue("Surface", this.Surface);
      info.AddValue("Background3D", this.Background);
      info.AddValue("PointSize", this.pointSize);
    }

    #endregion

    #region internal

    /// <summary>
    /// The order is deliberate: sub-objects are activated and values loaded before the appearance
    /// settings that act on the loaded points, and event subscriptions come only after the chart is
    /// filled. Scaling and labels follow, and everything happens inside one
    /// SuspendLayout/ResumeLayout pair, so the chart redraws once.
    /// </summary>
    internal override void Activate(IPageControlAccess chart3DInstance)
    {
      base.Activate(chart3DInstance);
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        this.Grid.Activate(chart3DInstance);
        this.ViewPort.Activate(chart3DInstance);
        this.Surface.Activate(chart3DInstance);
        this.Background.Activate(chart3DInstance);

        this.UpdateValues();

        this.UpdateChartType();
        this.UpdateAxisColor();
        this.UpdateMeshLines();
        this.UpdateWorkingPoint();
        this.UpdateEditPoints();
        this.UpdatePointSize();
        this.UpdateEditPointColor(this.EditPointColor);
        this.UpdateEditPointVisibility(this.IsEditPointVisible);
        // The default text color is set here while layout is suspended; the UpdateAxisColor call
        // after ResumeLayout then writes the configured axis color over it.
        chart3D.AxisColor = SystemColors.ControlText;

        chart3D.MouseDown += this.Chart3D_MouseDown;
        chart3D.MouseMove += this.Chart3D_MouseMove;
        chart3D.MouseUp += this.Chart3D_MouseUp;
        chart3D.MouseDoubleClick += this.Chart_MouseDoubleClick;
        chart3D.MouseWheel += this.Chart3D_MouseWheel;

        this.DataContainer.FunctionValues.ValueChanged += this.FunctionValues_ValueChanged;
        this.DataContainer.XAxis.ValueChanged += this.XAxis_ValueChanged;
        this.DataContainer.YAxis.ValueChanged += this.YAxis_ValueChanged;
        FunctionValueSelection selection = this.FunctionValuesSelection;
        if (selection != null)
        {
          selection.SelectedXIndices.ItemsChanged += this.SelectedXIndices_ItemsChanged;
          selection.SelectedYIndices.ItemsChanged += this.SelectedYIndices_ItemsChanged;
          selection.Cells.ItemsChanged += this.Cells_ItemsChanged;
        }
        this.ParentPage.PageElement2D.PropertyChanged += this.View2D_PropertyChanged;

        // Rescale sets the z range from the data first; UpdateScaling then applies the page's
        // scaling mode on top of it and also sets the X and Y ranges.
        this.Rescale();
        this.UpdateScaling();
        this.ParentPage.XAxis.UpdateLabel();
        this.ParentPage.YAxis.UpdateLabel();
        this.ParentPage.DataAxis.UpdateLabel();
        chart3D.ResumeLayout();
        this.UpdateAxisColor();
      }
    }

    /// <summary>
    /// Removes exactly the handlers that Activate added. base.Deactivate still runs when no chart
    /// is available, in which case the subscriptions are left as they are.
    /// </summary>
    internal override void Deactivate()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.MouseDown -= this.Chart3D_MouseDown;
        chart3D.MouseMove -= this.Chart3D_MouseMove;
        chart3D.MouseUp -= this.Chart3D_MouseUp;
        chart3D.MouseDoubleClick -= this.Chart_MouseDoubleClick;
        chart3D.MouseWheel -= this.Chart3D_MouseWheel;

        this.DataContainer.FunctionValues.ValueChanged -= this.FunctionValues_ValueChanged;
        this.DataContainer.XAxis.ValueChanged -= this.XAxis_ValueChanged;
        this.DataContainer.YAxis.ValueChanged -= this.YAxis_ValueChanged;
        FunctionValueSelection selection = this.FunctionValuesSelection;
        if (selection != null)
        {
          selection.SelectedXIndices.ItemsChanged -= this.SelectedXIndices_ItemsChanged;
          selection.SelectedYIndices.ItemsChanged -= this.SelectedYIndices_ItemsChanged;
          selection.Cells.ItemsChanged -= this.Cells_ItemsChanged;
        }

        this.ParentPage.PageElement2D.PropertyChanged -= this.View2D_PropertyChanged;

        this.Grid.Deactivate();
        this.ViewPort.Deactivate();
        this.Surface.Deactivate();
        this.Background.Deactivate();
      }

      base.Deactivate();
    }

    /// <summary>
    /// Fills the chart with a greyed-out placeholder: no data, unit axis ranges, generic axis
    /// titles, grey axes and grid, and a fixed viewing angle (70, 0, 140 degrees) with no
    /// background image.
    /// </summary>
    internal void DrawInactive()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        chart3D.SetValues(null, null, null);

        chart3D.XAxis.Min = 0;
        chart3D.XAxis.Max = 1;
        chart3D.XAxis.Title = "X-Axis";

        chart3D.YAxis.Min = 0;
        chart3D.YAxis.Max = 1;
        chart3D.YAxis.Title = "Y-Axis";

        chart3D.ZAxis.Min = 0;
        chart3D.ZAxis.Max = 1;
        chart3D.ZAxis.Title = String.Empty;

        chart3D.AxisColor = SystemColors.ControlDarkDark;

        chart3D.Grid.Color = SystemColors.ControlDarkDark;

        chart3D.ViewPort.RotationX = 70;
        chart3D.ViewPort.RotationY = 0;
        chart3D.ViewPort.RotationZ = 140;

        chart3D.BackgroundColor = SystemColors.Control;
        chart3D.PlotCube.Color = SystemColors.Control;

        chart3D.BackgroundImage = null;

        chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// The whole 3D area counts as a single part, whatever point is asked about.
    /// </summary>
    internal override InstrumentPart GetInstrumentPart(Point p)
    {
      return InstrumentPart.Main;
    }

    internal override Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart)
    {
      switch (instrumentPart)
      {
        case InstrumentPart.Main:

          IChart3D chart3D = this.Chart3D;
          if (chart3D != null)
          {
            // The rectangle starts at 0,0 and has the chart's size, so it is in the chart's own
            // coordinates rather than its parent's.
            return new Rectangle(0, 0, chart3D.Bounds.Width, chart3D.Bounds.Height);
          }

          break;
      }

      return Rectangle.Empty;
    }

    /// <summary>
    /// The AxisColor getter depends on the custom-color flag, so the chart color and the bound
    /// property are both refreshed when the flag changes.
    /// </summary>
    internal override void OnUseCustomColorChanged()
    {
      base.OnUseCustomColorChanged();
      this.UpdateAxisColor();
      this.OnPropertyChanged("AxisColor");
    }

    /// <summary>
    /// Sets the z range from the current data. With no function values at all, X and Y are shown as
    /// 1..3 and Z comes from the data axis (type-based scaling) or is 0..1. If all z values are
    /// equal, a bit variable gets 0..1 and any other variable gets plus or minus 0.5 around the
    /// value: all values at 7 give 6.5..7.5. Otherwise the range is exactly MinZ..MaxZ. With data
    /// present, X and Y are left as they are.
    /// </summary>
    internal void Rescale()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        if (this.DataContainer.FunctionValues.Value == null)
        {
          chart3D.XAxis.Min = 1.0;
          chart3D.XAxis.Max = 3.0;
          chart3D.YAxis.Min = 1.0;
          chart3D.YAxis.Max = 3.0;
          if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingBasedOnType)
          {
            DataAxis dataAxis = this.ParentPage?.DataAxis;
            if (dataAxis != null)
            {
              chart3D.ZAxis.Min = dataAxis.Min;
              chart3D.ZAxis.Max = dataAxis.Max;
            }
          }
          else
          {
            chart3D.ZAxis.Min = 0.0;
            chart3D.ZAxis.Max = 1.0;
          }
        }
        else if (chart3D.MinZ >= chart3D.MaxZ)
        {
          if (this.DataContainer.FunctionValues.IsBitVariable)
          {
            chart3D.ZAxis.Min = 0.0;
            chart3D.ZAxis.Max = 1.0;
          }
          else
          {
            chart3D.ZAxis.Min = chart3D.MinZ - 0.5;
            chart3D.ZAxis.Max = chart3D.MinZ + 0.5;
          }
        }
        else
        {
          chart3D.ZAxis.Min = chart3D.MinZ;
          chart3D.ZAxis.Max = chart3D.MaxZ;
        }

        this.UpdateAxisTicks();
      }
    }

    /// <summary>
    /// Returns both the value range and the camera to their defaults.
    /// </summary>
    internal void Reset()
    {
      this.Rescale();
      this.ViewPort?.Reset();
    }

    /// <summary>
    /// Only reloads values; UpdateValues already redoes scaling, mesh lines and labels.
    /// </summary>
    internal void UpdateAll()
    {
      this.UpdateValues();
    }

    /// <summary>
    /// The color is applied only once the chart holds data points.
    /// </summary>
    internal void UpdateEditPointColor(Color color)
    {
      var dataPoints = this.Chart3D?.DataPoints;
      if (dataPoints != null)
      {
        this.Chart3D.SuspendLayout();
        this.Chart3D.Selection.PointColor = color;
        this.Chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// Walks only the cells currently selected in the table and turns their points on or off. Cells
    /// beyond the chart's point grid are skipped. Mesh lines are refreshed afterwards because their
    /// highlight also depends on the edit point being visible.
    /// </summary>
    internal void UpdateEditPointVisibility(Boolean isVisible)
    {
      var dataPoints = this.Chart3D?.DataPoints;
      if (dataPoints != null)
      {
        this.Chart3D?.SuspendLayout();

        foreach (Cell cell in this.FunctionValuesSelection.Cells)
        {
          if (isVisible)
          {
            if ((cell.Xindex < dataPoints.CountX) && (cell.Yindex < dataPoints.CountY))
            {
              dataPoints[cell.Xindex, cell.Yindex].Selected = true;
            }
          }
          else
          {
            if ((cell.Xindex < dataPoints.CountX) && (cell.Yindex < dataPoints.CountY))
            {
              dataPoints[cell.Xindex, cell.Yindex].Selected = false;
            }
          }
        }

        this.UpdateMeshLines();

        this.Chart3D?.ResumeLayout();
      }
    }

    /// <summary>
    /// Builds a new font from the page text font with its size multiplied by the scale: a 10 pt
    /// text font at scale 1.5 gives 15 pt.
    /// </summary>
    internal override void UpdateFont()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        Font font = this.TextFont;
        if (font != null)
        {
          chart3D.Font = new Font(font.FontFamily, font.Size * this.fontScale, font.Style);
        }
      }
    }

    /// <summary>
    /// Clears and rebuilds all working point markers. Only points on the current slice that are
    /// visible are drawn. Each table index is converted through the input quantity's lower and
    /// upper index arrays; -1 is used when an array is missing or the index is outside it.
    /// </summary>
    internal override void UpdateWorkingPoint()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        chart3D.WorkingPoints.Clear();

        foreach (SingleWorkingPoint workingPoint in this.ParentPage.WorkingPoint)
        {
          if (workingPoint.IsWorkingPointOnCurrentSlice && workingPoint.Visible)
          {
            IWorkingPoint3D point3D = chart3D.WorkingPoints.Add();
            point3D.Color = workingPoint.Color;
            point3D.Width = this.pointSize;
            point3D.LowerXIndex =
              (this.DataContainer.XInputQuantity.LowerIndex != null) && (workingPoint.XIndex >= 0) && (workingPoint.XIndex < this.DataContainer.XInputQuantity.LowerIndex.Length) ?
              this.DataContainer.XInputQuantity.LowerIndex[workingPoint.XIndex] :
              -1;
            point3D.UpperXIndex =
              (this.DataContainer.XInputQuantity.UpperIndex != null) && (workingPoint.XIndex >= 0) && (workingPoint.XIndex < this.DataContainer.XInputQuantity.UpperIndex.Length) ?
              this.DataContainer.XInputQuantity.UpperIndex[workingPoint.XIndex] :
              -1;
            point3D.LowerYIndex =
              (this.DataContainer.YInputQuantity.LowerIndex != null) && (workingPoint.YIndex >= 0) && (workingPoint.YIndex < this.DataContainer.YInputQuantity.LowerIndex.Length) ?
              this.DataContainer.YInputQuantity.LowerIndex[workingPoint.YIndex] :
              -1;
            point3D.UpperYIndex =
              (this.DataContainer.YInputQuantity.UpperIndex != null) && (workingPoint.YIndex >= 0) && (workingPoint.YIndex < this.DataContainer.YInputQuantity.UpperIndex.Length) ?
              this.DataContainer.YInputQuantity.UpperIndex[workingPoint.YIndex] :
              -1;
          }
        }

        chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// One wheel notch zooms by a factor of 1.2 in or 0.8 out, and a delta of 0 does nothing. The
    /// factors are not inverse: zooming in and then out leaves 0.96 of the starting zoom.
    /// </summary>
    internal void Zoom(Int32 delta)
    {
      if (this.ViewPort != null)
      {
        if (delta > 0)
        {
          this.ViewPort.Zoom = this.ViewPort.Zoom * 1.2F;
        }

        if (delta < 0)
        {
          this.ViewPort.Zoom = this.ViewPort.Zoom * 0.8F;
        }
      }
    }

    #endregion internal

    #region private

    /// <summary>
    /// Mirrors changes to the table's cell selection onto the chart points. Only added and removed
    /// items are handled; any other reason leaves the points unchanged. Nothing happens while edit
    /// points are hidden, so UpdateEditPoints or UpdateEditPointVisibility has to resync later.
    /// </summary>
    private void Cells_ItemsChanged(object sender, ItemsChangedEventArgs<Cell> e)
    {
      if (this.IsEditPointVisible)
      {
        var dataPoints = this.Chart3D?.DataPoints;
        if (dataPoints != null)
        {
          this.Chart3D.SuspendLayout();

          if (e.Reason == ItemsChangedReason.ItemsAdded)
          {
            foreach (Cell cell in e.Items)
            {
              if ((dataPoints.CountX > cell.Xindex) && (dataPoints.CountY > cell.Yindex))
              {
                dataPoints[cell.Xindex, cell.Yindex].Selected = true;
              }
            }
          }

          if (e.Reason == ItemsChangedReason.ItemsRemoved)
          {
            foreach (Cell cell in e.Items)
            {
              if ((dataPoints.CountX > cell.Xindex) && (dataPoints.CountY > cell.Yindex))
              {
                dataPoints[cell.Xindex, cell.Yindex].Selected = false;
              }
            }
          }

          this.Chart3D.ResumeLayout();
        }
      }
    }

    /// <summary>
    /// Double click undoes the user's view changes. With type-based scaling the fixed data axis
    /// range is re-applied through UpdateScaling instead of fitting to the data, then the saved
    /// default view is restored.
    /// </summary>
    private void Chart_MouseDoubleClick(Object sender, MouseEventArgs e)
    {
      if (this.DataAxisScalingMode != ScalingModeConstants.OneTimeScalingBasedOnType)
        this.Rescale();
      else
        this.UpdateScaling();

      this.ViewPort?.RestoreUserDefault();
    }

    /// <summary>
    /// Records the state a following drag works from: whether the data is flat, the z limits, the
    /// positions, the rotation and the translation. If the press hits a data point, it also updates
    /// the table selection and blocks rotation, so a left drag then edits values instead of turning
    /// the view.
    /// </summary>
    private void Chart3D_MouseDown(Object sender, MouseEventArgs e)
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        if (chart3D.MaxZ <= chart3D.MinZ)
          this.sameValuesAtStartDragging = true;
        else
          this.sameValuesAtStartDragging = false;

        this.minZAtStartDragging = chart3D.ZAxis.Min;
        this.maxZAtStartDragging = chart3D.ZAxis.Max;

        this.mouseDownPosition = e.Location;
        this.mouseMovePosition = e.Location;

        this.startRotationX = this.ViewPort.RotationZ;
        this.startRotationY = this.ViewPort.RotationX;

        this.translationX = this.ViewPort.TranslationX;
        this.translationY = this.ViewPort.TranslationY;

        Int32 xIndex = -1;
        Int32 yIndex = -1;
        chart3D.PositionToDataIndex(e.Location, ref xIndex, ref yIndex);

        if ((xIndex != -1) && (yIndex != -1))
        {
          this.allowViewPortChanges = false;
          this.selectedXindex = xIndex;
          this.selectedYindex = yIndex;

          // Clears the axis selections so that only cell selection takes part in the drag.
          this.DataContainer.XAxis.Selection.Clear();
          this.DataContainer.YAxis.Selection.Clear();

          FunctionValueSelection selection = this.DataContainer.FunctionValues.Selection;

          if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
          {
            // Ctrl toggles the clicked cell, but it never removes the last selected cell; clicking
            // that cell goes to the Add branch instead.
            if ((selection.Contains(this.selectedXindex, this.selectedYindex)) && (selection.Cells.Count > 1))
            {
              selection.Remove(this.selectedXindex, this.selectedYindex);
            }
            else
            {
              selection.Add(this.selectedXindex, this.selectedYindex);
            }
          }
          else
          {
            // Clicking a cell that is already selected keeps the whole selection, so a multi-cell
            // selection can be dragged together.
            if (!selection.Contains(this.selectedXindex, this.selectedYindex))
            {
              selection.Clear();
              selection.Add(this.selectedXindex, this.selectedYindex);
            }
          }
        }
      }
    }

    private void Chart3D_MouseMove(Object sender, MouseEventArgs e)
    {
      IChart3D chart3D = this.Chart3D;
      // Each move is handled at most once per position. Left drag without a grabbed point rotates,
      // right drag pans, and left drag on a grabbed point edits values.
      if ((chart3D != null) && (this.ViewPort != null) && (e.Location != this.mouseMovePosition))
      {
        if ((e.Button == MouseButtons.Left) && (this.mouseDownPosition != Point.Empty) && this.allowViewPortChanges)
        {
          // Rotation uses half the distance from the press point: 40 px to the right lowers
          // RotationZ by 20 from its start value, and 30 px down lowers RotationX by 15.
          Int32 xMovement = (Int32)((e.Location.X - this.mouseDownPosition.X) * 0.5);
          Int32 yMovement = (Int32)((e.Location.Y - this.mouseDownPosition.Y) * 0.5);

          if ((Math.Abs(this.ViewPort.RotationZ - (this.startRotationX - xMovement)) > Tolerance) || (Math.Abs(this.ViewPort.RotationX - (this.startRotationY - yMovement)) > Tolerance))
          {
            this.ViewPort.RotationZ = this.startRotationX - xMovement;
            this.ViewPort.RotationX = this.startRotationY - yMovement;
          }
        }
        if ((e.Button == MouseButtons.Right) && (this.mouseDownPosition != Point.Empty))
        {
          // Panning uses only the movement since the last event, scaled by the smaller chart side
          // less 20 px. On a 420x320 chart, 30 px becomes a shift of 30/300 = 0.1.
          var xMovement = e.Location.X - this.mouseMovePosition.X;
          var yMovement = e.Location.Y - this.mouseMovePosition.Y;

          if ((Math.Abs(this.ViewPort.TranslationX - (this.translationX + xMovement)) > Tolerance) || (Math.Abs(this.ViewPort.TranslationY - (this.translationY + yMovement)) > Tolerance))
          {
            var smallerSize = (Single)Math.Min(chart3D.Bounds.Width - 20, chart3D.Bounds.Height - 20);

            this.ViewPort.TranslationX -= xMovement / smallerSize;
            this.ViewPort.TranslationY -= yMovement / smallerSize;
          }
        }
        // Value drag needs a grabbed point, the left button, writable values and a loaded point
        // grid. The first such move opens the drag operation on the function values.
        if ((e.Button == MouseButtons.Left) && (!this.allowViewPortChanges) && !this.DataContainer.FunctionValues.ReadOnly && (chart3D.DataPoints != null) && (this.selectedXindex != -1) && (this.selectedYindex != -1))
        {
          if (!this.DataContainer.FunctionValues.IsDragging)
          {
            this.DataContainer.FunctionValues.StartDragOperation();
            // unregister to avoid double updateValues
            this.DataContainer.XAxis.ValueChanged -= this.XAxis_ValueChanged;
            this.DataContainer.YAxis.ValueChanged -= this.YAxis_ValueChanged;
          }
          // Positive when the mouse moved up since the last event, which raises the value;
          // negative lowers it.
          Int32 yMove = this.mouseMovePosition.Y - e.Location.Y;

          // Steps are 1% of the visible z range, and one event may move the value by at most 10%
          // of it. On a 0..200 axis that is steps of 2 and at most 20 per event, with a fallback
          // step of 0.01 if the axis range is not positive.
          Double minimumStep = chart3D.ZAxis.Max > chart3D.ZAxis.Min ? (chart3D.ZAxis.Max - chart3D.ZAxis.Min) * 0.01 : 0.01;
          Double maximumMovement = (chart3D.ZAxis.Max - chart3D.ZAxis.Min) * 0.1;

          if ((chart3D.DataPoints.CountX > this.selectedXindex) && (chart3D.DataPoints.CountY > this.selectedYindex) && (minimumStep > 0))
          {
            Double currentValue = chart3D.DataPoints[this.selectedXindex, this.selectedYindex].ZValue;
            if (yMove > 0)
            {
              // Steps the candidate value upward until its projected screen Y reaches the mouse or
              // the 10% cap is hit. From 50 on a 0..200 axis, candidates are 52, 54 and so on,
              // stopping at 70 at the latest. Only the difference is passed on, so the drag
              // operation applies it.
              Double add = currentValue + minimumStep;
              Int32 yPosition = chart3D.DataZValueToPosition(this.selectedXindex, this.selectedYindex, add).Y;
              while ((yPosition > e.Y) && (add < currentValue + maximumMovement))
              {
                add += minimumStep;
                yPosition = chart3D.DataZValueToPosition(this.selectedXindex, this.selectedYindex, add).Y;
              }

              this.DataContainer.FunctionValues.DragSelectedValue(add - currentValue);
            }
            else if (yMove < 0)
            {
              // Same search downward: the candidate drops until its screen position reaches the
              // mouse's Y or the value is 10% of the range below the current one.
              Double sub = currentValue - minimumStep;
              Int32 yPosition = chart3D.DataZValueToPosition(this.selectedXindex, this.selectedYindex, sub).Y;
              while ((yPosition < e.Y) && (sub > currentValue - maximumMovement))
              {
                sub -= minimumStep;
                yPosition = chart3D.DataZValueToPosition(this.selectedXindex, this.selectedYindex, sub).Y;
              }

              this.DataContainer.FunctionValues.DragSelectedValue(sub - currentValue);
            }
          }
        }
        this.mouseMovePosition = e.Location;
      }
    }

    /// <summary>
    /// Ends a value drag and subscribes to the axis events that were dropped when it began.
    /// Value-based scaling refits after a drag, because the values may have moved outside the axis.
    /// Clearing the press state lets the next left drag rotate again.
    /// </summary>
    private void Chart3D_MouseUp(Object sender, MouseEventArgs e)
    {
      if (this.DataContainer.FunctionValues.IsDragging)
      {
        this.DataContainer.FunctionValues.StopDragOperation();
        this.DataContainer.XAxis.ValueChanged += this.XAxis_ValueChanged;
        this.DataContainer.YAxis.ValueChanged += this.YAxis_ValueChanged;

        if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingByValue)
        {
          this.Rescale();
        }
      }
      this.mouseDownPosition = Point.Empty;
      this.allowViewPortChanges = true;
      this.mouseMovePosition = Point.Empty;
      this.ParentPage?.PageElementGrid?.Selection?.UpdateFocusCell();
    }

    private void Chart3D_MouseWheel(Object sender, MouseEventArgs e)
    {
      this.Zoom(e.Delta);
    }

    private void FunctionValues_ValueChanged(Object sender, EventArgs e)
    {
      this.UpdateValues();
    }

    /// <summary>
    /// Spreads ticks evenly from min to max and formats each one: min 0, max 100 and 5 ticks give
    /// 0, 25, 50, 75 and 100. Equal values are stored once, so when min equals max the result has a
    /// single entry. It needs at least 2 ticks, and it returns null when there is no display
    /// format.
    /// </summary>
    private Dictionary<Double, String> GetAxisLabel(Double min, Double max, IDisplayFormat displayFormat, Int32 ticks)
    {
      if (displayFormat != null)
      {
        var values = new Double[ticks];
        values[0] = min;
        values[ticks - 1] = max;
        for (var step = 1; step < ticks - 1; step++)
        {
          values[step] = (max - min) / (ticks - 1) * step + min;
        }

        var labels = new Dictionary<Double, String>();
        foreach (Double v in values)
        {
          if (!labels.ContainsKey(v))
            labels.Add(v, displayFormat.GetFormattedValue(v).Trim());
        }

        return labels;
      }

      return null;
    }

    /// <summary>
    /// Highlights X mesh lines to match the table's X index selection, only in X-axis projection
    /// with edit points visible. Indices beyond the line count are ignored.
    /// </summary>
    private void SelectedXIndices_ItemsChanged(Object sender, ItemsChangedEventArgs<Int32> e)
    {
      if ((this.Projection == ProjectionTypeConstants.XAxisProjection) && (this.Surface != null) && this.IsEditPointVisible)
      {
        var lineCollection = this.Chart3D?.MeshLinesX;
        if (lineCollection != null)
        {
          this.Chart3D.SuspendLayout();

          if (e.Reason == ItemsChangedReason.ItemsAdded)
          {
            foreach (Int32 index in e.Items)
            {
              if (index < lineCollection.Count)
              {
                lineCollection[index].Selected = true;
              }
            }
          }

          if (e.Reason == ItemsChangedReason.ItemsRemoved)
          {
            foreach (Int32 index in e.Items)
            {
              if (index < lineCollection.Count)
              {
                lineCollection[index].Selected = false;
              }
            }
          }

          this.Chart3D.ResumeLayout();
        }
      }
    }

    /// <summary>
    /// Y counterpart of the X handler: Y mesh lines follow the Y index selection, only in Y-axis
    /// projection.
    /// </summary>
    private void SelectedYIndices_ItemsChanged(Object sender, ItemsChangedEventArgs<Int32> e)
    {
      if ((this.Projection == ProjectionTypeConstants.YAxisProjection) && (this.Surface != null) && this.IsEditPointVisible)
      {
        var lineCollection = this.Chart3D?.MeshLinesY;
        if (lineCollection != null)
        {
          this.Chart3D.SuspendLayout();

          if (e.Reason == ItemsChangedReason.ItemsAdded)
          {
            foreach (Int32 index in e.Items)
            {
              if (index < lineCollection.Count)
              {
                lineCollection[index].Selected = true;
              }
            }
          }

          if (e.Reason == ItemsChangedReason.ItemsRemoved)
          {
            foreach (Int32 index in e.Items)
            {
              if (index < lineCollection.Count)
              {
                lineCollection[index].Selected = false;
              }
            }
          }

          this.Chart3D.ResumeLayout();
        }
      }
    }

    private void UpdateAxisColor()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.AxisColor = this.AxisColor;
      }
    }

    /// <summary>
    /// Picks tick labels for each axis on its own. The variable's value pair list is used when
    /// conversion uses address text and the variable's conversion is neither linear nor formula.
    /// Evenly spaced formatted labels over the current axis range are used for no conversion or
    /// plain conversion. In every other case null is passed. It reads the axis limits, so it has to
    /// run after scaling.
    /// </summary>
    private void UpdateAxisTicks()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        VariableManagerXAxis xvar = this.DataContainer?.XAxis;
        VariableManagerYAxis yvar = this.DataContainer?.YAxis;
        VariableManagerFunctionValuess vvar = this.DataContainer?.FunctionValues;
        ValueConversionModeConstants? conversionMode = this.DataContainer?.ConversionMode;

        if ((xvar != null) && (yvar != null) && (vvar != null))
        {
          // x
          Dictionary<Double, String> xAxisLabel = null;
          if ((conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWLAndAddressText) &&
              (xvar.ConversionType != VaVariableConversionTypeConstants.VaLinearConversion) &&
              (xvar.ConversionType != VaVariableConversionTypeConstants.VaFormulaConversion))
          {
            xAxisLabel = xvar.ValuePairList;
          }
          else if ((conversionMode == ValueConversionModeConstants.NoPhysicalValues) ||
                   (conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWL))
          {
            xAxisLabel = this.GetAxisLabel(chart3D.XAxis.Min, chart3D.XAxis.Max, xvar.CurrentDisplayFormat, 5);
          }

          // y
          Dictionary<Double, String> yAxisLabel = null;
          if ((conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWLAndAddressText) &&
              (yvar.ConversionType != VaVariableConversionTypeConstants.VaLinearConversion) &&
              (yvar.ConversionType != VaVariableConversionTypeConstants.VaFormulaConversion))
          {
            yAxisLabel = yvar.ValuePairList;
          }
          else if ((conversionMode == ValueConversionModeConstants.NoPhysicalValues) ||
                   (conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWL))
          {
            yAxisLabel = this.GetAxisLabel(chart3D.YAxis.Min, chart3D.YAxis.Max, yvar.CurrentDisplayFormat, 5);
          }

          // z
          Dictionary<Double, String> zAxisLabel = null;
          if ((conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWLAndAddressText) &&
              (vvar.ConversionType != VaVariableConversionTypeConstants.VaLinearConversion) &&
              (vvar.ConversionType != VaVariableConversionTypeConstants.VaFormulaConversion))
          {
            zAxisLabel = vvar.ValuePairList;
          }
          else if ((conversionMode == ValueConversionModeConstants.NoPhysicalValues) ||
                   (conversionMode == ValueConversionModeConstants.PhysicalValuesFromAWL))
          {
            zAxisLabel = this.GetAxisLabel(chart3D.ZAxis.Min, chart3D.ZAxis.Max, vvar.CurrentDisplayFormat, 5);
          }

          chart3D.SetValuePairList(xAxisLabel, yAxisLabel, zAxisLabel);
        }
      }
    }

    private void UpdateChartType()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.ChartType = this.chartType;
      }
    }

    /// <summary>
    /// Clears every point's selection mark and then marks the currently selected cells. This gives
    /// a full resync, unlike the incremental Cells_ItemsChanged.
    /// </summary>
    private void UpdateEditPoints()
    {
      if (this.IsEditPointVisible)
      {
        var dataPoints = this.Chart3D?.DataPoints;
        if (dataPoints != null)
        {
          this.Chart3D.SuspendLayout();

          // clear points first
          for (var idxY = 0; idxY < dataPoints.CountY; idxY++)
          {
            for (var idxX = 0; idxX < dataPoints.CountX; idxX++)
            {
              if ((idxX < dataPoints.CountX) && (idxY < dataPoints.CountY))
              {
                dataPoints[idxX, idxY].Selected = false;
              }
            }
          }

          foreach (Cell cell in this.FunctionValuesSelection.Cells)
          {
            if ((cell.Xindex < dataPoints.CountX) && (cell.Yindex < dataPoints.CountY))
            {
              dataPoints[cell.Xindex, cell.Yindex].Selected = true;
            }
          }

          this.Chart3D.ResumeLayout();
        }
      }
    }

    /// <summary>
    /// Unmarks all mesh lines in both directions, then marks the selected indices only in the
    /// direction of the current projection, and only when the edit point is visible.
    /// </summary>
    private void UpdateMeshLines()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        var xLines = chart3D.MeshLinesX;
        if (xLines != null)
        {
          foreach (ILine line in xLines)
          {
            line.Selected = false;
          }
          if ((this.Projection == ProjectionTypeConstants.XAxisProjection) && this.ParentPage.EditPoint.Visible)
          {
            foreach (Int32 idx in this.DataContainer.FunctionValues.Selection.SelectedXIndices)
            {
              if (idx < xLines.Count)
              {
                xLines[idx].Selected = true;
              }
            }
          }
        }

        var yLines = chart3D.MeshLinesY;
        if (yLines != null)
        {
          foreach (ILine line in yLines)
          {
            line.Selected = false;
          }
          if ((this.Projection == ProjectionTypeConstants.YAxisProjection) && this.ParentPage.EditPoint.Visible)
          {
            foreach (Int32 idx in this.DataContainer.FunctionValues.Selection.SelectedYIndices)
            {
              if (idx < yLines.Count)
              {
                yLines[idx].Selected = true;
              }
            }
          }
        }

        chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// One size is used for both the selection markers and the working point markers, so changing
    /// PointSize resizes both.
    /// </summary>
    private void UpdatePointSize()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        // normal points
        chart3D.Selection.PointSize = this.pointSize;

        // working points
        foreach (IWorkingPoint3D point in chart3D.WorkingPoints)
        {
          point.Width = this.pointSize;
        }

        chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// Sets the axis ranges according to the data axis scaling mode. With data present, X and Y
    /// always fit MinX..MaxX and MinY..MaxY. Type scaling only ever widens Z and never shrinks it.
    /// Value scaling fits Z to the data. Type-based scaling uses the fixed data axis limits.
    /// Missing data uses the same defaults as Rescale.
    /// </summary>
    private void UpdateScaling()
    {
      IChart3D chart3D = this.Chart3D;
      if (chart3D != null)
      {
        chart3D.SuspendLayout();

        if ((this.DataContainer.FunctionValues.Value == null) || (this.DataContainer.XAxis.Value == null) || (this.DataContainer.YAxis.Value == null))
        {
          chart3D.XAxis.Min = 1.0;
          chart3D.XAxis.Max = 3.0;
          chart3D.YAxis.Min = 1.0;
          chart3D.YAxis.Max = 3.0;
          if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingBasedOnType)
          {
            DataAxis dataAxis = this.ParentPage?.DataAxis;
            if (dataAxis != null)
            {
              chart3D.ZAxis.Min = dataAxis.Min;
              chart3D.ZAxis.Max = dataAxis.Max;
            }
          }
          else
          {
            chart3D.ZAxis.Min = 0.0;
            chart3D.ZAxis.Max = 1.0;
          }
        }
        else
        {
          chart3D.XAxis.Min = chart3D.MinX;
          chart3D.XAxis.Max = chart3D.MaxX;
          chart3D.YAxis.Min = chart3D.MinY;
          chart3D.YAxis.Max = chart3D.MaxY;

          if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingByType)
          {
            if (chart3D.ZAxis.Min > chart3D.MinZ)
            {
              chart3D.ZAxis.Min = chart3D.MinZ;
            }

            if (chart3D.ZAxis.Max < chart3D.MaxZ)
            {
              chart3D.ZAxis.Max = chart3D.MaxZ;
            }

            // Flat data under type scaling: a non-bit variable still gets at least plus or minus
            // 0.5 around its value, but a range that is already wider is kept.
            if (chart3D.MinZ >= chart3D.MaxZ)
            {
              if (this.DataContainer.FunctionValues.IsBitVariable)
              {
                chart3D.ZAxis.Min = 0.0;
                chart3D.ZAxis.Max = 1.0;
              }
              else
              {
                if (chart3D.ZAxis.Min > chart3D.MinZ - 0.5)
                {
                  chart3D.ZAxis.Min = chart3D.MinZ - 0.5;
                }

                if (chart3D.ZAxis.Max < chart3D.MinZ + 0.5)
                {
                  chart3D.ZAxis.Max = chart3D.MinZ + 0.5;
                }
              }
            }
          }

          if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingByValue)
          {
            // If the data was flat when the drag began, the start range is kept and widened as
            // needed, so the axis does not jump while the first value moves away.
            if (this.DataContainer.FunctionValues.IsDragging && this.sameValuesAtStartDragging)
            {
              chart3D.ZAxis.Min = Math.Min(chart3D.MinZ, this.minZAtStartDragging);
              chart3D.ZAxis.Max = Math.Max(chart3D.MaxZ, this.maxZAtStartDragging);
            }
            else if (chart3D.MinZ >= chart3D.MaxZ)
            {
              if (this.DataContainer.FunctionValues.IsBitVariable)
              {
                chart3D.ZAxis.Min = 0.0;
                chart3D.ZAxis.Max = 1.0;
              }
              else
              {
                chart3D.ZAxis.Min = chart3D.MinZ - 0.5;
                chart3D.ZAxis.Max = chart3D.MinZ + 0.5;
              }
            }
            else
            {
              chart3D.ZAxis.Min = chart3D.MinZ;
              chart3D.ZAxis.Max = chart3D.MaxZ;
            }

            // Keeps a span of at least 0.00001: limits of 3 and 3 become 3 and 3.00001.
            if (chart3D.ZAxis.Max - chart3D.ZAxis.Min < 0.00001)
            {
              chart3D.ZAxis.Max = chart3D.ZAxis.Min + 0.00001;
            }
          }

          if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingBasedOnType)
          {
            DataAxis dataAxis = this.ParentPage?.DataAxis;
            if (dataAxis != null)
            {
              chart3D.ZAxis.Min = dataAxis.Min;
              chart3D.ZAxis.Max = dataAxis.Max;
            }
          }
        }

        chart3D.ResumeLayout();
      }
    }

    /// <summary>
    /// Pushes the values to the chart only when both axes are monotonic and the data is 3D;
    /// otherwise the chart keeps its old content. The selected values are what the chart receives.
    /// </summary>
    private void UpdateValues()
    {
      IChart3D chart3D = this.Chart3D;
      if ((chart3D != null) && this.DataContainer.XAxis.Value.IsMonoton() && this.DataContainer.YAxis.Value.IsMonoton() && this.DataContainer.IsData3D)
      {
        Boolean wasConnected = chart3D.IsConnected;
        chart3D.SetValues(this.DataContainer.XAxis.Value, this.DataContainer.YAxis.Value, this.DataContainer.FunctionValues.SelectedValue);
        chart3D.SurfaceColor = this.Surface.AdditionalColors;
        if (this.IsEditPointVisible)
        {
          var dataPoints = chart3D.DataPoints;
          if (dataPoints != null)
          {
            foreach (Cell cell in this.DataContainer.FunctionValues.Selection.Cells)
            {
              if ((cell.Xindex < dataPoints.CountX) && (cell.Yindex < dataPoints.CountY))
              {
                dataPoints[cell.Xindex, cell.Yindex].Selected = true;
              }
            }
          }
        }

        if (this.DataAxisScalingMode == ScalingModeConstants.OneTimeScalingBasedOnType)
        {
          DataAxis dataAxis = this.ParentPage?.DataAxis;
          if (dataAxis != null)
          {
            // The axis is first opened to the full Double range and then set to the data axis
            // limits.
            chart3D.ZAxis.Min = Double.MinValue;
            chart3D.ZAxis.Max = Double.MaxValue;
            chart3D.ZAxis.Min = dataAxis.Min;
            chart3D.ZAxis.Max = dataAxis.Max;
          }
        }
        
        // Fits the z range once, when the chart goes from unconnected to connected. Later value
        // changes keep the user's range, subject to UpdateScaling.
        if (chart3D.IsConnected && !wasConnected)
        {
          this.Rescale();
        }
        // Scaling comes before the tick labels, because the labels are computed from the final
        // axis limits.
        this.UpdateScaling();
        this.UpdateMeshLines();
        this.UpdateAxisTicks();
      }
    }

    /// <summary>
    /// Only a projection change matters here, because it switches which mesh line direction shows
    /// the selection.
    /// </summary>
    private void View2D_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Projection")
      {
        this.UpdateMeshLines();
      }
    }

    private void XAxis_ValueChanged(Object sender, EventArgs eventArgs)
    {
      this.UpdateValues();
    }

    private void YAxis_ValueChanged(Object sender, EventArgs eventArgs)
    {
      this.UpdateValues();
    }

    #endregion private

    #endregion
  }
}
