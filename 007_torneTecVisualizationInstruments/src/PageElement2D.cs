/*
 * Draws a table's function values as a 2-D chart of curves, where each curve is one row or column
 * cut of the selected 2-D value array, and lets the user select, drag, zoom and pan with the
 * mouse. Activate hooks the chart's mouse events and the data container's value, dimension and
 * selection events, and Deactivate unhooks them. Nearly all work goes through Chart2D, which
 * yields null while the parent page holds its update lock, so most methods do nothing then.
 * UpdateCurves chooses cut indices from the projection, pane count and cached selected indices,
 * and AddXCuts or AddYCuts add the curves, then refresh working points and scaling. Axis ranges
 * follow the data axis scaling mode (Auto, AutoExtend or Fixed), and UpdateAxisTicks relabels
 * after range changes. A drag keeps its state in fields that are set on mouse down, updated on
 * each move and reset on mouse up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Represents a page element drawing a 2-dimensional chart.
    /// </summary>
    [Serializable]
    public class PageElement2D : PageElement
    {
        #region data

        /// <summary>
        /// Differences at or below this count as equal. Value and axis updates skip points already
        /// within it, an axis bracket narrower than it gives an interpolation fraction of 0, and a
        /// drag delta must exceed it before the table values are changed.
        /// </summary>
        private const double Tolerance = 1e-10;
        private readonly Background2D background;
        /// <summary>
        /// Local copy of the selection's X indices, used by UpdateCurves to pick X cuts in YX
        /// projection. It is refreshed only when the source set is non-empty, so an emptied
        /// selection keeps the last indices, and it is pruned when the X axis shrinks.
        /// </summary>
        private readonly RangeCollection<int> selectedXIndices = new RangeCollection<int>();
        /// <summary>
        /// Y counterpart of selectedXIndices, used to pick Y cuts in XY projection and pruned on Y
        /// dimension changes.
        /// </summary>
        private readonly RangeCollection<int> selectedYIndices = new RangeCollection<int>();
        /// <summary>
        /// Largest step a drag may apply when the pointer lies outside the visible Y range. It is
        /// set to 10% of the Y span on mouse down and grows by 2% per move while 10% of the span
        /// still exceeds it.
        /// </summary>
        private double maxMovement;
        /// <summary>
        /// Y-axis range captured on mouse down. During a drag of data that was flat at mouse down,
        /// Auto scaling keeps this range inside the axis so the view does not collapse onto the
        /// dragged value.
        /// </summary>
        private double maxYAtStartDragging;
        private double minYAtStartDragging;
        /// <summary>
        /// Pixel location of the last press. It is Point.Empty until the first press, which blocks
        /// dragging until then.
        /// </summary>
        private Point mouseDown = Point.Empty;
        private ProjectionTypeConstants projection;
        private VisiblePaneCountConstants numberOfPanes = VisiblePaneCountConstants.ThreePanes;
        /// <summary>
        /// True when the chart's data MaxY was not above MinY at mouse down, meaning all drawn
        /// values were equal.
        /// </summary>
        private bool sameValuesAtStartDragging;
        /// <summary>
        /// Table cell hit by the last press, in function-value X/Y terms whatever the projection.
        /// Both are -1 after a miss, and a following move then pans instead of dragging.
        /// </summary>
        private int selectedXIndex = -1;
        private int selectedYIndex = -1;
        /// <summary>
        /// Running Y value of the grabbed point during a drag. It is NaN outside a drag, so the
        /// first move reads the value from the chart, and mouse up resets it to NaN.
        /// </summary>
        private double tmpDraggingValue = double.NaN;
        private bool useAllValuesForScaling;
        /// <summary>
        /// Data coordinates of the press, used as the anchor when a left-button move pans the view.
        /// </summary>
        private double xold;
        private double yold;

        #endregion

        #region constructor/destructor

        /// <summary>
        ///     Creates new instance
        /// </summary>
        /// <param name="page">The parent page.</param>
        /// <param name="visible">True when element should be visible, false when it should be hidden.</param>
        public PageElement2D(Page page, bool visible) : base(page, visible, true)
        {
            Grid2D = new Grid2D(ParentPage);
            DataPoints = new DataPoints2D(ParentPage);
            DataLines = new DataLines2D(ParentPage);
            background = new Background2D(ParentPage);
        }

        /// <summary>
        ///     Creates new instance from parameters serialized in project file, not for programmer usage.
        /// </summary>
        /// <param name="info">Serialized data.</param>
        /// <param name="context">Serialization context.</param>
        protected PageElement2D(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Keys and order must match GetObjectData, which writes them.
            projection = info.GetValue<ProjectionTypeConstants>("ProjectionType");
            Grid2D = info.GetValue<Grid2D>("Grid2D");
            DataPoints = info.GetValue<DataPoints2D>("DataPoints2D");
            DataLines = info.GetValue<DataLines2D>("DataLines2D");
            numberOfPanes = info.GetValue<VisiblePaneCountConstants>("NumberOfPanes");
            background = info.GetValue<Background2D>("Background2D");
            // UseAllValuesForScaling is only stored from version 2 on, so older project data keep
            // the default false.
            if (info.GetInt32("PageElement2D_Version") > 1)
            {
                useAllValuesForScaling = info.GetBoolean("UseAllValuesForScaling");
            }
        }

        #endregion

        #region properties

        public override Background Background => background;

        /// <summary>
        ///     The properties for the lines drawn for the inputs.
        /// </summary>
        public DataLines2D DataLines { get; }

        /// <summary>
        ///     The properties for the points (edit points) drawn for the inputs.
        /// </summary>
        public DataPoints2D DataPoints { get; }

        /// <summary>
        ///     The properties for the grid of the chart.
        /// </summary>
        public Grid2D Grid2D { get; }

        /// <summary>
        ///     The number of panes in the chart.
        /// </summary>
        public VisiblePaneCountConstants NumberOfPanes
        {
            get => numberOfPanes;
            set
            {
                // Setting the same value does nothing. A new pane count rebuilds the curves
                // because it changes which cut indices are drawn.
                if (numberOfPanes != value)
                {
                    numberOfPanes = value;
                    UpdateCurves();
                    SetModified();
                    OnPropertyChanged("NumberOfPanes");
                }
            }
        }

        /// <summary>
        ///     The projection of this page element, <see cref="ProjectionTypeConstants" />.
        /// </summary>
        public ProjectionTypeConstants Projection
        {
            get => projection;
            set
            {
                // A changed projection swaps whether curves are cut by Y index over the X axis or
                // by X index over the Y axis, so the curves are rebuilt.
                if (projection != value)
                {
                    projection = value;
                    UpdateCurves();
                    SetModified();
                    OnPropertyChanged("Projection");
                }
            }
        }

        /// <summary>
        ///     True when all values should be used to calculate scaling, false when only displayed curves should be used for
        ///     calculation.
        /// </summary>
        public bool UseAllValuesForScaling
        {
            get => useAllValuesForScaling;
            set
            {
                // Only the scaling is redone, because the choice affects GetMinY and GetMaxY but
                // not the curves themselves.
                if (useAllValuesForScaling != value)
                {
                    useAllValuesForScaling = value;
                    UpdateScaling();
                    SetModified();
                    OnPropertyChanged("UseAllValuesForScaling");
                }
            }
        }

        /// <summary>
        /// Falls back to Auto when there is no parent page or data axis, so the scaling code always
        /// has a mode.
        /// </summary>
        internal ScalingModeConstants DataAxisScalingMode => ParentPage?.DataAxis?.ScalingMode ?? ScalingModeConstants.Auto;

        /// <summary>
        /// Returns null while the parent page's update lock is set, and also when there is no page
        /// or wrapper (a null page makes the comparison false). Every caller's null check therefore
        /// also skips chart work during locked updates.
        /// </summary>
        private IChart2D Chart2D
        {
            get
            {
                if (ParentPage?.UpdateLock == false)
                {
                    return Wrapper?.ChartInstance2D;
                }

                return null;
            }
        }

        /// <summary>
        /// Highest curve Index, or int.MinValue with no chart or no curves. With that value the
        /// overlap test in UpdateWorkingPoint fails, so no 3-D marker is drawn.
        /// </summary>
        private int MaximumCurveIndex
        {
            get
            {
                var maxIndex = int.MinValue;
                var chart = Chart2D;
                if (chart != null)
                {
                    foreach (var curve in chart.Curves)
                    {
                        if (curve.Index > maxIndex)
                        {
                            maxIndex = curve.Index;
                        }
                    }
                }

                return maxIndex;
            }
        }

        /// <summary>
        /// Lowest curve Index, or int.MaxValue with no chart or no curves. This pairs with
        /// MaximumCurveIndex so the overlap test fails on an empty chart.
        /// </summary>
        private int MinimumCurveIndex
        {
            get
            {
                var minIndex = int.MaxValue;
                var chart = Chart2D;
                if (chart != null)
                {
                    foreach (var curve in chart.Curves)
                    {
                        if (curve.Index < minIndex)
                        {
                            minIndex = curve.Index;
                        }
                    }
                }

                return minIndex;
            }
        }

        /// <summary>
        /// True only when both axis arrays and the selected value array exist and each axis is at
        /// least as long as its dimension, X against dimension 0 and Y against dimension 1. For
        /// example, a 5x3 array needs at least 5 X values and 3 Y values.
        /// </summary>
        private bool ValuesCanBeDisplayed =>
            DataContainer?.XAxis.Value != null && DataContainer.YAxis.Value != null &&
            DataContainer.FunctionValues.SelectedValue != null &&
            DataContainer.XAxis.Value.Length >= DataContainer.FunctionValues.SelectedValue.GetLength(0) &&
            DataContainer.YAxis.Value.Length >= DataContainer.FunctionValues.SelectedValue.GetLength(1);

        #endregion

        #region methods

        /// <summary>
        ///     Fills serialized project data, not for programmer usage.
        /// </summary>
        /// <param name="info">Serialized data.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes version 2. The serialization constructor reads UseAllValuesForScaling only
            // when the stored version is above 1.
            base.GetObjectData(info, context);
            info.AddValue("PageElement2D_Version", 2);
            info.AddValue("ProjectionType", projection);
            info.AddValue("Grid2D", Grid2D);
            info.AddValue("DataPoints2D", DataPoints);
            info.AddValue("DataLines2D", DataLines);
            info.AddValue("NumberOfPanes", numberOfPanes);
            info.AddValue("Background2D", Background);
            info.AddValue("UseAllValuesForScaling", useAllValuesForScaling);
        }

        /// <summary>
        /// Binds the element to a chart. It turns on custom axis scaling, activates the sub-parts,
        /// copies any existing selection into the local index sets, draws the curves and working
        /// points, then subscribes to mouse and data events. All of this runs only when Chart2D is
        /// non-null, which is the same test Deactivate uses before unsubscribing.
        /// </summary>
        internal override void Activate(IPageControlAccess chart2DInstance)
        {
            base.Activate(chart2DInstance);

            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                chartInstance.ChartArea.Visible = true;
                chartInstance.AxisColor = SystemColors.ControlText;

                // Custom scaling lets this class set axis Min and Max itself. DrawInactive turns
                // it off again.
                chartInstance.XAxis.UseCustomScaling = true;
                chartInstance.YAxis.UseCustomScaling = true;
                Grid2D.Activate(chart2DInstance);
                DataLines.Activate(chart2DInstance);
                DataPoints.Activate(chart2DInstance);

                Background.Activate(chart2DInstance);
                // A non-empty chart selection replaces the cached indices. An empty or missing one
                // leaves the previously cached indices in place.
                var chartSelectedXIndices = FunctionValuesSelection?.SelectedXIndices;
                if (chartSelectedXIndices?.Count > 0)
                {
                    selectedXIndices.Clear();
                    foreach (var i in chartSelectedXIndices)
                    {
                        selectedXIndices.Add(i);
                    }
                }

                var chartSelectedYIndices = FunctionValuesSelection?.SelectedYIndices;
                if (chartSelectedYIndices?.Count > 0)
                {
                    selectedYIndices.Clear();
                    foreach (var i in chartSelectedYIndices)
                    {
                        selectedYIndices.Add(i);
                    }
                }

                // Curves come before working points, because in 3-D mode UpdateWorkingPoint draws
                // markers only when curves exist and it compares them with the curve index range.
                UpdateCurves();
                UpdateWorkingPoint();

                // Each += here has a matching -= in Deactivate. Activating twice without
                // deactivating would run each handler twice per event.
                chartInstance.MouseDown += Chart2D_MouseDown;
                chartInstance.MouseMove += Chart2D_MouseMove;
                chartInstance.MouseUp += Chart2D_MouseUp;
                chartInstance.MouseDoubleClick += Chart2D_MouseDoubleClick;
                chartInstance.MouseWheel += Chart2D_MouseWheel;

                DataContainer.FunctionValues.ValueChanged += FunctionValues_ValueChanged;
                DataContainer.FunctionValues.MainConnectionChanged += FunctionValues_MainConnectionChanged;
                DataContainer.XAxis.ValueChanged += XAxis_ValueChanged;
                DataContainer.YAxis.ValueChanged += YAxis_ValueChanged;
                DataContainer.XAxis.DimensionChanged += XAxis_DimensionChanged;
                DataContainer.YAxis.DimensionChanged += YAxis_DimensionChanged;
                var functionValueSelection = FunctionValuesSelection;
                if (functionValueSelection != null)
                {
                    functionValueSelection.Cells.ItemsChanged += Cells_ItemsChanged;
                    functionValueSelection.SelectedXIndices.ItemsChanged += SelectedXIndices_ItemsChanged;
                    functionValueSelection.SelectedYIndices.ItemsChanged += SelectedYIndices_ItemsChanged;
                }

                ParentPage.XAxis.UpdateLabel();
                ParentPage.YAxis.UpdateLabel();
                ParentPage.DataAxis.UpdateLabel();

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Reverses Activate by removing every handler and deactivating the sub-parts, then the
        /// base. All of it, base.Deactivate included, is skipped when Chart2D is null, for instance
        /// while the page's update lock is set.
        /// </summary>
        internal override void Deactivate()
        {
            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.MouseDown -= Chart2D_MouseDown;
                chartInstance.MouseMove -= Chart2D_MouseMove;
                chartInstance.MouseUp -= Chart2D_MouseUp;
                chartInstance.MouseDoubleClick -= Chart2D_MouseDoubleClick;
                chartInstance.MouseWheel -= Chart2D_MouseWheel;

                DataContainer.FunctionValues.ValueChanged -= FunctionValues_ValueChanged;
                DataContainer.FunctionValues.MainConnectionChanged -= FunctionValues_MainConnectionChanged;
                DataContainer.XAxis.ValueChanged -= XAxis_ValueChanged;
                DataContainer.YAxis.ValueChanged -= YAxis_ValueChanged;
                DataContainer.XAxis.DimensionChanged -= XAxis_DimensionChanged;
                DataContainer.YAxis.DimensionChanged -= YAxis_DimensionChanged;
                var functionValueSelection = FunctionValuesSelection;
                if (functionValueSelection != null)
                {
                    functionValueSelection.Cells.ItemsChanged -= Cells_ItemsChanged;
                    functionValueSelection.SelectedXIndices.ItemsChanged -= SelectedXIndices_ItemsChanged;
                    functionValueSelection.SelectedYIndices.ItemsChanged -= SelectedYIndices_ItemsChanged;
                }

                Background.Deactivate();
                Grid2D.Deactivate();
                DataLines.Deactivate();
                DataPoints.Deactivate();

                base.Deactivate();
            }
        }

        /// <summary>
        /// Resets the chart to a neutral placeholder: no curves, a hidden chart area, control
        /// colours, 0..1 ranges with generic titles, automatic scaling and no background image.
        /// </summary>
        internal void DrawInactive()
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();

                chartInstance.Curves.Clear();
                chartInstance.ChartArea.Visible = false;
                chartInstance.BackgroundColor = SystemColors.Control;
                chartInstance.XAxis.Min = 0;
                chartInstance.XAxis.Max = 1;
                chartInstance.XAxis.Title = "X-Axis";
                chartInstance.YAxis.Min = 0;
                chartInstance.YAxis.Max = 1;
                chartInstance.YAxis.Title = "Y-Axis";
                chartInstance.AxisColor = SystemColors.ControlDarkDark;

                chartInstance.XAxis.UseCustomScaling = false;
                chartInstance.YAxis.UseCustomScaling = false;

                chartInstance.BackgroundImage = null;

                chartInstance.ResumeLayout();
            }
        }

        internal override InstrumentPart GetInstrumentPart(Point p)
        {
            // currently this is the only selectable part
            return InstrumentPart.Main;
        }

        /// <summary>
        /// Only Main maps to a region, the chart's bounds. Any other part, or a missing chart,
        /// gives Rectangle.Empty.
        /// </summary>
        internal override Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart)
        {
            switch (instrumentPart)
            {
                case InstrumentPart.Main:
                {
                    var chartInstance = Chart2D;
                    if (chartInstance != null)
                    {
                        return chartInstance.Bounds;
                    }

                    break;
                }
            }

            return Rectangle.Empty;
        }

        /// <summary>
        /// Fits both axes to the data from scratch, whereas AutoExtend in UpdateScaling only
        /// widens. If any of the chart's data extremes is NaN, X falls back to 1..3 and Y to 0..1,
        /// unless the data axis is fixed.
        /// </summary>
        internal void Rescale()
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();

                if (!double.IsNaN(chartInstance.MinX) && !double.IsNaN(chartInstance.MinY) &&
                    !double.IsNaN(chartInstance.MaxX) && !double.IsNaN(chartInstance.MaxY))
                {
                    // A single X position would give an empty range, so it is padded by 0.5 on
                    // each side. For example, MinX = MaxX = 4 gives 3.5..4.5.
                    if (chartInstance.MinX >= chartInstance.MaxX)
                    {
                        chartInstance.XAxis.Min = chartInstance.MinX - 0.5;
                        chartInstance.XAxis.Max = chartInstance.MaxX + 0.5;
                    }
                    else
                    {
                        chartInstance.XAxis.Min = chartInstance.MinX;
                        chartInstance.XAxis.Max = chartInstance.MaxX;
                    }

                    // Fixed mode takes the Y range from the page's data axis. Otherwise GetMinY
                    // and GetMaxY decide, from the drawn curves or from all values.
                    if (DataAxisScalingMode == ScalingModeConstants.Fixed)
                    {
                        var dataAxis = ParentPage?.DataAxis;
                        if (dataAxis != null)
                        {
                            chartInstance.YAxis.Min = dataAxis.Min;
                            chartInstance.YAxis.Max = dataAxis.Max;
                        }
                    }
                    else
                    {
                        var min = GetMinY();
                        var max = GetMaxY();
                        // Flat data gets 0..1 for a bit variable and min±0.5 otherwise. For
                        // example, all values equal to 7 give 6.5..7.5.
                        if (min >= max)
                        {
                            if (DataContainer.FunctionValues.IsBitVariable)
                            {
                                chartInstance.YAxis.Min = 0;
                                chartInstance.YAxis.Max = 1;
                            }
                            else
                            {
                                chartInstance.YAxis.Min = min - 0.5;
                                chartInstance.YAxis.Max = min + 0.5;
                            }
                        }
                        else
                        {
                            chartInstance.YAxis.Min = min;
                            chartInstance.YAxis.Max = max;
                        }
                    }
                }
                else
                {
                    chartInstance.XAxis.Min = 1;
                    chartInstance.XAxis.Max = 3;

                    if (DataAxisScalingMode == ScalingModeConstants.Fixed)
                    {
                        var dataAxis = ParentPage?.DataAxis;
                        if (dataAxis != null)
                        {
                            chartInstance.YAxis.Min = dataAxis.Min;
                            chartInstance.YAxis.Max = dataAxis.Max;
                        }
                    }
                    else
                    {
                        chartInstance.YAxis.Min = 0;
                        chartInstance.YAxis.Max = 1;
                    }
                }

                UpdateAxisTicks();

                chartInstance.ResumeLayout();
            }
        }

        internal void UpdateAll()
        {
            UpdateCurves();
        }

        /// <summary>
        /// Rebuilds every curve. For 3-D data, XY draws cuts at Y indices over the X axis and YX
        /// draws cuts at X indices over the Y axis. The indices are all of them, the single
        /// selected one, a window of up to three around it, or every selected index when there is
        /// not exactly one. Connected non-3-D data gets one curve at index 0.
        /// </summary>
        internal void UpdateCurves()
        {
            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();

                // The count before clearing shows whether the chart was empty. Rescale runs only
                // when curves appear on an empty chart, so the user's zoom survives later
                // rebuilds.
                var numOfCurves = chartInstance.Curves.Count;

                chartInstance.Curves.Clear();
                if (ValuesCanBeDisplayed && DataContainer.IsData3D)
                {
                    var xAxisLength = DataContainer.FunctionValues.SelectedValue?.GetLength(0) ?? 0;
                    var yAxisLength = DataContainer.FunctionValues.SelectedValue?.GetLength(1) ?? 0;

                    if (Projection == ProjectionTypeConstants.XY)
                    {
                        // All panes draws one curve per Y index. For example, a Y length of 4
                        // gives indices 0, 1, 2, 3.
                        if (numberOfPanes == VisiblePaneCountConstants.AllPanes)
                        {
                            var indices = new int[yAxisLength];
                            for (var i = 0; i < indices.Length; i++)
                            {
                                indices[i] = i;
                            }

                            AddYCuts(indices);
                        }
                        else if (selectedYIndices != null)
                        {
                            // Exactly one selected index uses the pane count. Several indices, or
                            // none, take the else branch and draw each selected cut.
                            if (selectedYIndices.Count == 1)
                            {
                                var selectedYIndex = selectedYIndices[0];

                                if (numberOfPanes == VisiblePaneCountConstants.OnePane)
                                {
                                    AddYCuts(new[] { selectedYIndex });
                                }

                                if (numberOfPanes == VisiblePaneCountConstants.ThreePanes)
                                {
                                    // The window holds the selected index (drawn bold), then the
                                    // one below or else two above, then the one above or else two
                                    // below. With 5 rows, selection 0 gives {0,2,1}, 4 gives
                                    // {4,3,2} and 2 gives {2,1,3}. Slots with no candidate stay 0.
                                    var indices = new int[Math.Min(3, yAxisLength)];

                                    if (indices.Length > 0)
                                    {
                                        indices[0] = selectedYIndex;

                                        if (indices.Length > 1)
                                        {
                                            if (selectedYIndex - 1 >= 0)
                                            {
                                                indices[1] = selectedYIndex - 1;
                                            }
                                            else if (selectedYIndex + 2 < yAxisLength)
                                            {
                                                indices[1] = selectedYIndex + 2;
                                            }
                                        }

                                        if (indices.Length > 2)
                                        {
                                            if (selectedYIndex + 1 < yAxisLength)
                                            {
                                                indices[2] = selectedYIndex + 1;
                                            }
                                            else if (selectedYIndex - 2 >= 0)
                                            {
                                                indices[2] = selectedYIndex - 2;
                                            }
                                        }

                                        AddYCuts(indices, selectedYIndex);
                                    }
                                }

                                if (numberOfPanes == VisiblePaneCountConstants.TwoPanes)
                                {
                                    // Builds up to three indices: the selected one (bold), then
                                    // the next one up if it exists or else the one below, and a
                                    // third one further out. With 5 rows, selection 1 gives
                                    // {1,2,3}, 3 gives {3,4,2} and 4 gives {4,3,2}.
                                    var indices = new int[Math.Min(3, yAxisLength)];
                                    if (indices.Length > 0)
                                    {
                                        indices[0] = selectedYIndex;
                                        if (selectedYIndex + 1 < yAxisLength)
                                        {
                                            if (indices.Length > 1)
                                            {
                                                indices[1] = selectedYIndex + 1;
                                            }

                                            if (indices.Length > 2)
                                            {
                                                if (selectedYIndex + 2 < yAxisLength)
                                                {
                                                    indices[2] = selectedYIndex + 2;
                                                }
                                                else if (selectedYIndex - 1 >= 0)
                                                {
                                                    indices[2] = selectedYIndex - 1;
                                                }
                                            }
                                        }
                                        else if (selectedYIndex - 1 >= 0)
                                        {
                                            if (indices.Length > 1)
                                            {
                                                indices[1] = selectedYIndex - 1;
                                            }

                                            if (indices.Length > 2)
                                            {
                                                if (selectedYIndex + 2 < yAxisLength)
                                                {
                                                    indices[2] = selectedYIndex + 2;
                                                }
                                                else if (selectedYIndex - 2 >= 0)
                                                {
                                                    indices[2] = selectedYIndex - 2;
                                                }
                                            }
                                        }

                                        AddYCuts(indices, selectedYIndex);
                                    }
                                }
                            }
                            else
                            {
                                // One curve per selected index, in selection order. An empty
                                // selection adds no curves.
                                var indices = new int[selectedYIndices.Count];
                                for (var i = 0; i < indices.Length; i++)
                                {
                                    indices[i] = selectedYIndices[i];
                                }

                                AddYCuts(indices);
                            }
                        }
                    }

                    if (Projection == ProjectionTypeConstants.YX)
                    {
                        if (numberOfPanes == VisiblePaneCountConstants.AllPanes)
                        {
                            // All panes in YX draws one curve per X index, from 0 up to the first
                            // dimension of the selected values.
                            var indices = new int[xAxisLength];
                            for (var i = 0; i < indices.Length; i++)
                            {
                                indices[i] = i;
                            }

                            AddXCuts(indices);
                        }
                        else if (selectedXIndices != null)
                        {
                            if (selectedXIndices.Count == 1)
                            {
                                var selectedXIndex = selectedXIndices[0];

                                if (numberOfPanes == VisiblePaneCountConstants.OnePane)
                                {
                                    AddXCuts(new[] { selectedXIndex });
                                }

                                if (numberOfPanes == VisiblePaneCountConstants.ThreePanes)
                                {
                                    // Same window as the Y three-pane case, using X indices. An X
                                    // length of 0 gives an empty array, and AddXCuts then adds
                                    // nothing.
                                    var indices = new int[Math.Min(3, xAxisLength)];
                                    if (indices.Length > 0)
                                    {
                                        indices[0] = selectedXIndex;
                                    }

                                    if (indices.Length > 1)
                                    {
                                        if (selectedXIndex - 1 >= 0)
                                        {
                                            indices[1] = selectedXIndex - 1;
                                        }
                                        else if (selectedXIndex + 2 < xAxisLength)
                                        {
                                            indices[1] = selectedXIndex + 2;
                                        }
                                    }

                                    if (indices.Length > 2)
                                    {
                                        if (selectedXIndex + 1 < xAxisLength)
                                        {
                                            indices[2] = selectedXIndex + 1;
                                        }
                                        else if (selectedXIndex - 2 >= 0)
                                        {
                                            indices[2] = selectedXIndex - 2;
                                        }
                                    }

                                    AddXCuts(indices, selectedXIndex);
                                }

                                if (numberOfPanes == VisiblePaneCountConstants.TwoPanes)
                                {
                                    // Mirrors the Y two-pane choice. For example, X length 3 with
                                    // selection 2 gives {2,1,0}, because 3 and 4 are out of range.
                                    var indices = new int[Math.Min(3, xAxisLength)];
                                    if (indices.Length > 0)
                                    {
                                        indices[0] = selectedXIndex;
                                    }

                                    if (selectedXIndex + 1 < xAxisLength)
                                    {
                                        if (indices.Length > 1)
                                        {
                                            indices[1] = selectedXIndex + 1;
                                        }

                                        if (indices.Length > 2)
                                        {
                                            if (selectedXIndex + 2 < xAxisLength)
                                            {
                                                indices[2] = selectedXIndex + 2;
                                            }
                                            else if (selectedXIndex - 1 >= 0)
                                            {
                                                indices[2] = selectedXIndex - 1;
                                            }
                                        }
                                    }
                                    else if (selectedXIndex - 1 >= 0)
                                    {
                                        if (indices.Length > 1)
                                        {
                                            indices[1] = selectedXIndex - 1;
                                        }

                                        if (indices.Length > 2)
                                        {
                                            if (selectedXIndex + 2 < xAxisLength)
                                            {
                                                indices[2] = selectedXIndex + 2;
                                            }
                                            else if (selectedXIndex - 2 >= 0)
                                            {
                                                indices[2] = selectedXIndex - 2;
                                            }
                                        }
                                    }

                                    AddXCuts(indices, selectedXIndex);
                                }
                            }
                            else
                            {
                                // With zero or several selected X indices, one curve is drawn per
                                // entry.
                                var indices = new int[selectedXIndices.Count];
                                for (var i = 0; i < indices.Length; i++)
                                {
                                    indices[i] = selectedXIndices[i];
                                }

                                AddXCuts(indices);
                            }
                        }
                    }
                }
                else if (DataContainer.IsConnected)
                {
                    // Reached when values cannot be shown or the data is not 3-D, and only the
                    // non-3-D case draws. Assigning Projection through the property re-enters
                    // UpdateCurves and marks the element modified when the projection was YX.
                    if (!DataContainer.IsData3D)
                    {
                        // 2D map...
                        Projection = ProjectionTypeConstants.XY;
                        AddYCuts(new int[1]);
                    }
                }

                if (numOfCurves == 0 && chartInstance.Curves.Count > 0)
                {
                    Rescale();
                }

                // The new points need the selection colours, shape and sizes and the tick labels
                // applied again.
                UpdateEditPoints();
                UpdateAxisTicks();

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Recolours every point. A point whose cell is in the function-value selection gets the
        /// edit-point colour when edit points are visible, and every other point gets the data
        /// point colour. In XY a point's position is the X index and the curve Index is the Y
        /// index; YX swaps them. Shape and size are left unchanged.
        /// </summary>
        internal void UpdateEditPointColor()
        {
            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                foreach (var curve in chartInstance.Curves)
                {
                    for (var i = 0; i < curve.Points.Count; i++)
                    {
                        var isSelected =
                            (Projection == ProjectionTypeConstants.XY
                                ? DataContainer.FunctionValues.Selection.Contains(i, curve.Index)
                                : DataContainer.FunctionValues.Selection.Contains(curve.Index, i)) &&
                            ParentPage.EditPoint.Visible;
                        curve.Points[i].Color = isSelected ? ParentPage.EditPoint.Color : DataPoints.Color;
                        curve.Points[i].OutlineColor = isSelected ? ParentPage.EditPoint.Color : DataPoints.Color;
                    }
                }

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Full restyle: the same colour rule as UpdateEditPointColor, plus the configured shape
        /// and width. Selected points are 2 wider, so a point size of 5 gives 7.
        /// </summary>
        internal void UpdateEditPoints()
        {
            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                foreach (var curve in chartInstance.Curves)
                {
                    for (var i = 0; i < curve.Points.Count; i++)
                    {
                        var isSelected =
                            (Projection == ProjectionTypeConstants.XY
                                ? DataContainer.FunctionValues.Selection.Contains(i, curve.Index)
                                : DataContainer.FunctionValues.Selection.Contains(curve.Index, i)) &&
                            ParentPage.EditPoint.Visible;
                        curve.Points[i].Color = isSelected ? ParentPage.EditPoint.Color : DataPoints.Color;
                        curve.Points[i].Shape = DataPoints.PointStyle.ToChartLibraryPointStyle();
                        curve.Points[i].OutlineColor = isSelected ? ParentPage.EditPoint.Color : DataPoints.Color;
                        curve.Points[i].Width = isSelected ? DataPoints.PointSize + 2 : DataPoints.PointSize;
                    }
                }

                chartInstance.ResumeLayout();
            }
        }

        internal void UpdateEditPointVisibility()
        {
            UpdateEditPoints();
        }

        internal override void UpdateFont()
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.Font = TextFont;
            }
        }

        /// <summary>
        /// Resets the width of the points of selected cells only, taking the curve by the cell's Y
        /// index and the point by its X index. It runs only when a selection and at least one curve
        /// exist.
        /// </summary>
        internal void UpdatePointSize()
        {
            var chartInstance = Chart2D;
            if (chartInstance != null && FunctionValuesSelection != null)
            {
                var curves = chartInstance.Curves;
                if (curves?.Count > 0)
                {
                    chartInstance.SuspendLayout();

                    foreach (var cell in FunctionValuesSelection.Cells)
                    {
                        chartInstance.Curves[cell.Yindex].Points[cell.Xindex].Width = DataPoints.PointSize;
                    }

                    chartInstance.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Adjusts the axis ranges after data changes, according to the scaling mode. AutoExtend
        /// only grows the ranges, Auto refits them, and Fixed copies the data axis range. If any
        /// data extreme is NaN, the same fallback as Rescale applies. Tick labels are rebuilt
        /// afterwards.
        /// </summary>
        internal void UpdateScaling()
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                if (!double.IsNaN(chartInstance.MinX) && !double.IsNaN(chartInstance.MinY) &&
                    !double.IsNaN(chartInstance.MaxX) && !double.IsNaN(chartInstance.MaxY))
                {
                    if (DataAxisScalingMode == ScalingModeConstants.AutoExtend)
                    {
                        // X only widens. For example, an axis of 0..10 with data 2..12 becomes
                        // 0..12.
                        if (chartInstance.XAxis.Min > chartInstance.MinX)
                        {
                            chartInstance.XAxis.Min = chartInstance.MinX;
                        }

                        if (chartInstance.XAxis.Max < chartInstance.MaxX)
                        {
                            chartInstance.XAxis.Max = chartInstance.MaxX;
                        }

                        var min = GetMinY();
                        var max = GetMaxY();
                        // For flat data, a bit variable resets to 0..1 and other values widen to
                        // at least min±0.5 without shrinking the existing range.
                        if (min >= max)
                        {
                            // if variable is a single bit input, make sure we rescale to 0..1 to prevent jumpy display for changes from 0 to 1
                            if (DataContainer.FunctionValues.IsBitVariable)
                            {
                                chartInstance.YAxis.Min = 0;
                                chartInstance.YAxis.Max = 1;
                            }
                            else
                            {
                                if (chartInstance.YAxis.Min > min - 0.5)
                                {
                                    chartInstance.YAxis.Min = min - 0.5;
                                }

                                if (chartInstance.YAxis.Max < min + 0.5)
                                {
                                    chartInstance.YAxis.Max = min + 0.5;
                                }
                            }
                        }

                        // The Y range then grows to cover min and max without ever shrinking.
                        if (chartInstance.YAxis.Min > min)
                        {
                            chartInstance.YAxis.Min = min;
                        }

                        if (chartInstance.YAxis.Max < max)
                        {
                            chartInstance.YAxis.Max = max;
                        }
                    }

                    if (DataAxisScalingMode == ScalingModeConstants.Auto)
                    {
                        if (chartInstance.MinX >= chartInstance.MaxX)
                        {
                            chartInstance.XAxis.Min = chartInstance.MinX - 0.5;
                            chartInstance.XAxis.Max = chartInstance.MaxX + 0.5;
                        }
                        else
                        {
                            chartInstance.XAxis.Min = chartInstance.MinX;
                            chartInstance.XAxis.Max = chartInstance.MaxX;
                        }

                        var min = GetMinY();
                        var max = GetMaxY();
                        // While dragging data that was flat at mouse down, the axis is the union
                        // of the current data and the range at mouse down. This keeps the axis
                        // from collapsing around the single moving value.
                        if (DataContainer.FunctionValues.IsDragging && sameValuesAtStartDragging)
                        {
                            chartInstance.YAxis.Min = Math.Min(min, minYAtStartDragging);
                            chartInstance.YAxis.Max = Math.Max(max, maxYAtStartDragging);
                        }
                        else if (min >= max)
                        {
                            // if variable is a single bit input, make sure we rescale to 0..1 to prevent jumpy display for changes from 0 to 1
                            if (DataContainer.FunctionValues.IsBitVariable)
                            {
                                chartInstance.YAxis.Min = 0;
                                chartInstance.YAxis.Max = 1;
                            }
                            else
                            {
                                chartInstance.YAxis.Min = min - 0.5;
                                chartInstance.YAxis.Max = min + 0.5;
                            }
                        }
                        else
                        {
                            chartInstance.YAxis.Min = min;
                            chartInstance.YAxis.Max = max;
                        }

                        // Keeps the Y span at least 0.00001, so the range is never empty or
                        // inverted. For example, 2..2 becomes 2..2.00001.
                        if (chartInstance.YAxis.Max - chartInstance.YAxis.Min < 0.00001)
                        {
                            chartInstance.YAxis.Max = chartInstance.YAxis.Min + 0.00001;
                        }
                    }

                    if (DataAxisScalingMode == ScalingModeConstants.Fixed)
                    {
                        var dataAxis = ParentPage?.DataAxis;
                        if (dataAxis != null)
                        {
                            chartInstance.YAxis.Min = dataAxis.Min;
                            chartInstance.YAxis.Max = dataAxis.Max;
                        }
                    }
                }
                else
                {
                    chartInstance.XAxis.Min = 1;
                    chartInstance.XAxis.Max = 3;

                    if (DataAxisScalingMode == ScalingModeConstants.Fixed)
                    {
                        var dataAxis = ParentPage?.DataAxis;
                        if (dataAxis != null)
                        {
                            chartInstance.YAxis.Min = dataAxis.Min;
                            chartInstance.YAxis.Max = dataAxis.Max;
                        }
                    }
                    else
                    {
                        chartInstance.YAxis.Min = 0;
                        chartInstance.YAxis.Max = 1;
                    }
                }

                UpdateAxisTicks();

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Redraws the working-point markers. In 3-D mode a visible point on the current slice gets
        /// a marker when its indices are in range and its lower/upper bracket overlaps the drawn
        /// curve indices, with the height interpolated bilinearly. In 2-D mode a marker is drawn
        /// when the X input lies within the X axis, with the height interpolated along one curve.
        /// </summary>
        internal override void UpdateWorkingPoint()
        {
            var chartInstance = Chart2D;

            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();

                chartInstance.WorkingPoints.Clear();

                if (chartInstance.Curves.Count > 0 && DataContainer.Is3DWorkingPoint)
                {
                    if (DataContainer.XInputQuantity.LowerIndex != null && DataContainer.XInputQuantity.UpperIndex != null && DataContainer.XInputQuantity.Value != null &&
                        DataContainer.YInputQuantity.LowerIndex != null && DataContainer.YInputQuantity.UpperIndex != null && DataContainer.YInputQuantity.Value != null)
                    {
                        if (projection == ProjectionTypeConstants.XY)
                        {
                            foreach (var wp in ParentPage.WorkingPoint)
                            {
                                // The overlap test compares the Y input's bracket with the range
                                // of curve indices. Curves 2..4 with bracket 4..5 pass, while
                                // bracket 5..6 fails because 4 < 5. The length checks keep the
                                // array reads below inside bounds.
                                if (wp.Visible &&
                                    wp.IsWorkingPointOnCurrentSlice &&
                                    wp.YIndex >= 0 && wp.YIndex < DataContainer.YInputQuantity.LowerIndex.Length && wp.YIndex < DataContainer.YInputQuantity.UpperIndex.Length &&
                                    wp.XIndex >= 0 && wp.XIndex < DataContainer.XInputQuantity.Value.Length &&
                                    MinimumCurveIndex <= DataContainer.YInputQuantity.UpperIndex[wp.YIndex] &&
                                    MaximumCurveIndex >= DataContainer.YInputQuantity.LowerIndex[wp.YIndex])
                                {
                                    var wpInstance = chartInstance.WorkingPoints.Add();
                                    wpInstance.XValue = DataContainer.XInputQuantity.Value[wp.XIndex];
                                    // XY uses the X-first interpolation order. Both orders give
                                    // the same bilinear value.
                                    wpInstance.YValue = InterpolateYValueForMap2(wp.XIndex, wp.YIndex);
                                    // Markers are 2 wider than data points and are outlined in the
                                    // line colour.
                                    wpInstance.Width = DataPoints.PointSize + 2;
                                    wpInstance.Color = wp.Color;
                                    wpInstance.OutlineColor = DataLines.Color;
                                    wpInstance.Shape = DataPoints.PointStyle.ToChartLibraryPointStyle();
                                }
                            }
                        }

                        if (projection == ProjectionTypeConstants.YX)
                        {
                            foreach (var wp in ParentPage.WorkingPoint)
                            {
                                // YX mirrors XY: the bracket comes from the X input, the marker
                                // sits at the Y input value, and the height comes from
                                // InterpolateYValueForMap.
                                if (wp.Visible &&
                                    wp.IsWorkingPointOnCurrentSlice &&
                                    wp.XIndex >= 0 && wp.XIndex < DataContainer.XInputQuantity.UpperIndex.Length && wp.XIndex < DataContainer.XInputQuantity.LowerIndex.Length &&
                                    wp.YIndex >= 0 && wp.YIndex < DataContainer.YInputQuantity.Value.Length &&
                                    MinimumCurveIndex <= DataContainer.XInputQuantity.UpperIndex[wp.XIndex] &&
                                    MaximumCurveIndex >= DataContainer.XInputQuantity.LowerIndex[wp.XIndex])
                                {
                                    var wpInstance = chartInstance.WorkingPoints.Add();
                                    wpInstance.XValue = DataContainer.YInputQuantity.Value[wp.YIndex];
                                    wpInstance.YValue = InterpolateYValueForMap(wp.XIndex, wp.YIndex);
                                    wpInstance.Width = DataPoints.PointSize + 2;
                                    wpInstance.Color = wp.Color;
                                    wpInstance.OutlineColor = DataLines.Color;
                                    wpInstance.Shape = DataPoints.PointStyle.ToChartLibraryPointStyle();
                                }
                            }
                        }
                    }
                }

                // The range check treats xValues[0] as the lower bound and the last entry as the
                // upper bound, so it only matches inputs between them on an ascending axis.
                if (DataContainer.Is2DWorkingPoint &&
                    DataContainer.XInputQuantity.LowerIndex != null && DataContainer.XInputQuantity.Value != null)
                {
                    var xValues = DataContainer.XAxis.Value;
                    foreach (var wp in ParentPage.WorkingPoint)
                    {
                        if (xValues != null && xValues.Length > 0 &&
                            wp.XIndex >= 0 && wp.XIndex < DataContainer.XInputQuantity.Value.Length &&
                            DataContainer.XInputQuantity.Value[wp.XIndex] >= xValues[0] &&
                            DataContainer.XInputQuantity.Value[wp.XIndex] <= xValues[xValues.Length - 1])
                        {
                            var wpInstance = chartInstance.WorkingPoints.Add();
                            wpInstance.XValue = DataContainer.XInputQuantity.Value[wp.XIndex];
                            wpInstance.YValue = InterpolateYValueForCurve(wp.XIndex);
                            wpInstance.Width = DataPoints.PointSize + 2;
                            wpInstance.Color = wp.Color;
                            wpInstance.OutlineColor = DataLines.Color;
                            wpInstance.Shape = DataPoints.PointStyle.ToChartLibraryPointStyle();
                        }
                    }
                }

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// A positive wheel delta narrows both axes by 5% of their span at each end, and a negative
        /// one widens them by the same amount; the size of the delta does not matter. For example,
        /// X 0..100 zooms in to 5..95 and out to -5..105. A delta of zero only refreshes the ticks.
        /// </summary>
        internal void Zoom(int delta)
        {
            if (delta > 0)
            {
                var chart = Chart2D;
                if (chart != null)
                {
                    var dx = (chart.XAxis.Max - chart.XAxis.Min) * 0.05;
                    chart.XAxis.Min += dx;
                    chart.XAxis.Max -= dx;

                    var dy = (chart.YAxis.Max - chart.YAxis.Min) * 0.05;
                    chart.YAxis.Min += dy;
                    chart.YAxis.Max -= dy;
                }
            }
            else if (delta < 0)
            {
                var chart = Chart2D;
                if (chart != null)
                {
                    var dx = (chart.XAxis.Max - chart.XAxis.Min) * 0.05;
                    chart.XAxis.Min -= dx;
                    chart.XAxis.Max += dx;

                    var dy = (chart.YAxis.Max - chart.YAxis.Min) * 0.05;
                    chart.YAxis.Min -= dy;
                    chart.YAxis.Max += dy;
                }
            }

            UpdateAxisTicks();
        }

        /// <summary>
        /// Adds one curve per entry: the selected values at that first-dimension index, plotted
        /// over the Y axis values, with the curve Index set to the entry. The entry equal to bold
        /// gets double line width. An entry outside the array leaves its curve at zeros.
        /// </summary>
        private void AddXCuts(int[] indices, int bold = -1)
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                var functionValues = DataContainer.FunctionValues.SelectedValue;
                if (functionValues != null)
                {
                    foreach (var yi in indices)
                    {
                        var values = new double[functionValues.GetLength(1)];
                        // The loop length is LengthX when Z axes exist and LengthY otherwise. The
                        // GetLength guard keeps reads inside the array either way.
                        var count = DataContainer.ZAxes.Count > 0
                            ? DataContainer.FunctionValues.LengthX
                            : DataContainer.FunctionValues.LengthY;
                        for (var xi = 0; xi < count; xi++)
                        {
                            if (functionValues.GetLength(1) > xi && functionValues.GetLength(0) > yi)
                            {
                                values[xi] = functionValues[yi, xi];
                            }
                        }

                        // Curves.Add can return null, and styling is then skipped for that entry.
                        var curve = chartInstance.Curves.Add(DataContainer.YAxis.Value, values, yi);
                        if (curve != null)
                        {
                            curve.Width = yi == bold ? DataLines.Width * 2 : DataLines.Width;
                            curve.Color = DataLines.Color;
                        }
                    }
                }

                // Working points and scaling refresh after each batch of cuts, so markers and
                // ranges match the new curves.
                UpdateWorkingPoint();

                UpdateScaling();

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Counterpart of AddXCuts for XY. Each entry is a second-dimension index, and the curve
        /// takes SelectedValue[yi, xi] for each first-dimension position up to LengthX, plotted
        /// over the X axis values.
        /// </summary>
        private void AddYCuts(int[] indices, int bold = -1)
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                var functionValues = DataContainer.FunctionValues.SelectedValue;
                if (functionValues != null)
                {
                    foreach (var xi in indices)
                    {
                        var values = new double[functionValues.GetLength(0)];
                        for (var yi = 0; yi < DataContainer.FunctionValues.LengthX; yi++)
                        {
                            if (functionValues.GetLength(0) > yi && functionValues.GetLength(1) > xi)
                            {
                                values[yi] = functionValues[yi, xi];
                            }
                        }

                        var curve = chartInstance.Curves.Add(DataContainer.XAxis.Value, values, xi);
                        if (curve != null)
                        {
                            curve.Width = xi == bold ? DataLines.Width * 2 : DataLines.Width;
                            curve.Color = DataLines.Color;
                        }
                    }
                }

                UpdateWorkingPoint();

                UpdateScaling();

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Any change to the selected cells restyles all points.
        /// </summary>
        private void Cells_ItemsChanged(object sender, ItemsChangedEventArgs<Cell> e)
        {
            UpdateEditPoints();
        }

        /// <summary>
        /// A double click refits the view after zooming or panning.
        /// </summary>
        private void Chart2D_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Rescale();
        }

        /// <summary>
        /// Records the drag start state, then hit-tests the press. A hit becomes the selected cell:
        /// with Ctrl it toggles in the selection, and otherwise a cell not yet selected replaces
        /// the selection, while an already selected cell keeps a multi-cell selection so the cells
        /// drag together. A miss sets both indices to -1.
        /// </summary>
        private void Chart2D_MouseDown(object sender, MouseEventArgs e)
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                // Equal chart extremes mean flat data. Auto scaling then keeps the starting range
                // during the drag.
                sameValuesAtStartDragging = chartInstance.MaxY <= chartInstance.MinY;

                minYAtStartDragging = chartInstance.YAxis.Min;
                maxYAtStartDragging = chartInstance.YAxis.Max;

                mouseDown = e.Location;
                // The data coordinates of the press become the pan anchor.
                chartInstance.PositionToValue(mouseDown, ref xold, ref yold);

                var yIndex = -1;
                var pos = -1;
                var xIndex = -1;
                chartInstance.PositionToSeriesAndPointIndex(e.Location, ref yIndex, ref xIndex, ref pos);

                // Series and point indices are in chart terms: in XY the series is the Y index and
                // the point the X index, and YX swaps them, which the next two lines undo. A hit
                // counts only when pos is below 10.
                if (yIndex != -1 && pos < 10 && xIndex != -1)
                {
                    selectedYIndex = projection == ProjectionTypeConstants.XY ? yIndex : xIndex;
                    selectedXIndex = projection == ProjectionTypeConstants.XY ? xIndex : yIndex;
                    // For example, a Y range of 0..50 allows unclamped drag steps up to 5.
                    maxMovement = (chartInstance.YAxis.Max - chartInstance.YAxis.Min) * 0.1;

                    DataContainer.XAxis.Selection.Clear();
                    DataContainer.YAxis.Selection.Clear();


                    var selection = FunctionValuesSelection;
                    if (selectedYIndex != -1 && selectedXIndex != -1 && selection != null)
                    {
                        // Only Ctrl by itself counts, because the comparison is for equality with
                        // Keys.Control.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            // Handlers are detached around the change so this element does not
                            // rebuild or restyle for its own edit. UpdateEditPoints below restyles
                            // once.
                            selection.Cells.ItemsChanged -= Cells_ItemsChanged;
                            selection.SelectedXIndices.ItemsChanged -= SelectedXIndices_ItemsChanged;
                            selection.SelectedYIndices.ItemsChanged -= SelectedYIndices_ItemsChanged;
                            // With a single cell selected, Ctrl-clicking it goes to Add instead of
                            // Remove, so the selection never empties this way.
                            if (selection.Contains(selectedXIndex, selectedYIndex) && selection.Cells.Count > 1)
                            {
                                selection.Remove(selectedXIndex, selectedYIndex);
                            }
                            else
                            {
                                selection.Add(selectedXIndex, selectedYIndex);
                            }

                            selection.Cells.ItemsChanged += Cells_ItemsChanged;
                            selection.SelectedXIndices.ItemsChanged += SelectedXIndices_ItemsChanged;
                            selection.SelectedYIndices.ItemsChanged += SelectedYIndices_ItemsChanged;
                        }
                        else
                        {
                            // Handlers stay attached in three-pane mode, so the index handlers can
                            // rebuild the window around the newly pressed index. Other modes keep
                            // the current curves.
                            if (NumberOfPanes != VisiblePaneCountConstants.ThreePanes)
                            {
                                selection.Cells.ItemsChanged -= Cells_ItemsChanged;
                                selection.SelectedXIndices.ItemsChanged -= SelectedXIndices_ItemsChanged;
                                selection.SelectedYIndices.ItemsChanged -= SelectedYIndices_ItemsChanged;
                            }

                            if (!selection.Contains(selectedXIndex, selectedYIndex))
                            {
                                selection.Clear();
                                selection.Add(selectedXIndex, selectedYIndex);
                            }

                            if (NumberOfPanes != VisiblePaneCountConstants.ThreePanes)
                            {
                                selection.Cells.ItemsChanged += Cells_ItemsChanged;
                                selection.SelectedXIndices.ItemsChanged += SelectedXIndices_ItemsChanged;
                                selection.SelectedYIndices.ItemsChanged += SelectedYIndices_ItemsChanged;
                            }
                        }
                    }

                    UpdateEditPoints();
                }
                else
                {
                    selectedYIndex = -1;
                    selectedXIndex = -1;
                }
            }
        }

        /// <summary>
        /// With the left button held and Alt not pressed, this either drags the grabbed value or
        /// pans. A drag needs an editable table, a hit on mouse down and a move of more than 1
        /// pixel; its delta moves every selected cell, in the table and on the chart points.
        /// Otherwise the axes pan by the pointer's shift in data terms.
        /// </summary>
        private void Chart2D_MouseMove(object sender, MouseEventArgs e)
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                if (e.Button == MouseButtons.Left && !((Control.ModifierKeys & Keys.Alt) == Keys.Alt))
                {
                    if (!DataContainer.FunctionValues.ReadOnly && selectedXIndex != -1 && selectedYIndex != -1 && mouseDown != Point.Empty)
                    {
                        // Moves of at most 1 pixel in both directions are ignored, so a plain
                        // click does not edit values.
                        if (Math.Abs(e.X - mouseDown.X) > 1 || Math.Abs(e.Y - mouseDown.Y) > 1)
                        {
                            // StartDragOperation runs on every qualifying move, not only the
                            // first.
                            DataContainer.FunctionValues.StartDragOperation();

                            double xm = -1, y = -1;
                            chartInstance.PositionToValue(e.Location, ref xm, ref y);

                            if (double.IsNaN(tmpDraggingValue))
                            {
                                // The first move of a drag reads the grabbed point's chart value.
                                // Curve and point are chosen by projection.
                                tmpDraggingValue = projection == ProjectionTypeConstants.XY
                                    ? chartInstance.Curves[selectedYIndex].Points[selectedXIndex].YValue
                                    : chartInstance.Curves[selectedXIndex].Points[selectedYIndex].YValue;
                            }

                            var delta = y - tmpDraggingValue;

                            // A step larger than maxMovement that would land outside the visible Y
                            // range is cut to maxMovement with its sign. For example, with value
                            // 10, span 0..20 (maxMovement 2) and the pointer at 25, the delta of
                            // 15 becomes 2.
                            if (Math.Abs(delta) > maxMovement)
                            {
                                var tmpDelta = tmpDraggingValue + delta;
                                if (tmpDelta > chartInstance.YAxis.Max || tmpDelta < chartInstance.YAxis.Min)
                                {
                                    delta = delta < 0 ? -maxMovement : maxMovement;
                                }
                            }

                            if (Math.Abs(delta) > 0.00000001)
                            {
                                if (Math.Abs(delta) > Tolerance)
                                {
                                    tmpDraggingValue += delta;
                                    DataContainer.FunctionValues.DragSelectedValue(delta);
                                }

                                // Chart points of every selected cell move by the same delta. YX
                                // addresses curves by X index and XY by Y index.
                                foreach (var cell in DataContainer.FunctionValues.Selection.Cells)
                                {
                                    if (ParentPage.PageElement2D.Projection == ProjectionTypeConstants.YX)
                                    {
                                        var value = chartInstance.Curves[cell.Xindex].Points[cell.Yindex].YValue + delta;
                                        chartInstance.Curves[cell.Xindex].Points[cell.Yindex].YValue = value;
                                    }

                                    if (ParentPage.PageElement2D.Projection == ProjectionTypeConstants.XY)
                                    {
                                        var value = chartInstance.Curves[cell.Yindex].Points[cell.Xindex].YValue + delta;
                                        chartInstance.Curves[cell.Yindex].Points[cell.Xindex].YValue = value;
                                    }
                                }

                                UpdateWorkingPoint();

                                UpdateScaling();

                                // maxMovement grows by 2% per move while it is under 10% of the
                                // current span, so it follows an axis widened by scaling.
                                if ((chartInstance.YAxis.Max - chartInstance.YAxis.Min) * 0.1 > maxMovement)
                                {
                                    maxMovement *= 1.02;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Panning shifts both ranges by the anchor-to-pointer distance, keeping
                        // the anchor's data value under the pointer. For example, with the anchor
                        // at x 5 and the pointer at x 3, dx is 2 and X 0..10 moves to 2..12.
                        double newX = double.NaN, newY = double.NaN;
                        chartInstance.PositionToValue(e.Location, ref newX, ref newY);
                        if (!double.IsNaN(newX) && !double.IsNaN(newY) && !double.IsNaN(xold) && !double.IsNaN(yold))
                        {
                            var dx = xold - newX;
                            chartInstance.XAxis.Min += dx;
                            chartInstance.XAxis.Max += dx;

                            var dy = yold - newY;
                            chartInstance.YAxis.Min += dy;
                            chartInstance.YAxis.Max += dy;
                        }

                        UpdateAxisTicks();
                    }
                }
            }
        }

        /// <summary>
        /// Ends a drag and, in Auto mode, refits the axes to the edited data. The running drag
        /// value is reset in every case, and the grid's focus cell is refreshed.
        /// </summary>
        private void Chart2D_MouseUp(object sender, MouseEventArgs e)
        {
            if (Chart2D != null && DataContainer.FunctionValues.IsDragging)
            {
                DataContainer.FunctionValues.StopDragOperation();
                if (DataAxisScalingMode == ScalingModeConstants.Auto)
                {
                    Rescale();
                }
            }

            tmpDraggingValue = double.NaN;

            ParentPage?.PageElementGrid?.Selection?.UpdateFocusCell();
        }

        private void Chart2D_MouseWheel(object sender, MouseEventArgs e)
        {
            Zoom(e.Delta);
        }

        /// <summary>
        /// A new connection can change both the shape and the values, so the curves are rebuilt and
        /// the view is refitted.
        /// </summary>
        private void FunctionValues_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
        {
            UpdateCurves();
            Rescale();
        }

        /// <summary>
        /// Updates the Y values of existing points in place instead of rebuilding. Curves are built
        /// first only when none exist and the values can be shown. In XY point i of curve c reads
        /// [i, c], and in YX it reads [c, i]. Scaling and working points follow.
        /// </summary>
        private void FunctionValues_ValueChanged(object sender, EventArgs e)
        {
            var chartInstance = Chart2D;
            if (chartInstance != null)
            {
                chartInstance.SuspendLayout();
                var functionValues = DataContainer?.FunctionValues?.SelectedValue;
                if (functionValues != null)
                {
                    if (chartInstance.Curves.Count == 0 && ValuesCanBeDisplayed)
                    {
                        UpdateCurves();
                    }

                    foreach (var curve in chartInstance.Curves)
                    {
                        for (var i = 0; i < curve.Points.Count; i++)
                        {
                            if (Projection == ProjectionTypeConstants.XY)
                            {
                                if (functionValues.GetLength(0) > i && functionValues.GetLength(1) > curve.Index)
                                {
                                    var value = functionValues[i, curve.Index];
                                    var point = curve.Points[i];
                                    // NaN on either side forces the write, because a difference
                                    // involving NaN is NaN and never exceeds Tolerance.
                                    if (double.IsNaN(point.YValue) || double.IsNaN(value) || Math.Abs(point.YValue - value) > Tolerance)
                                    {
                                        point.YValue = value;
                                    }
                                }
                            }
                            else
                            {
                                if (functionValues.GetLength(0) > curve.Index && functionValues.GetLength(1) > i)
                                {
                                    var value = functionValues[curve.Index, i];
                                    var point = curve.Points[i];
                                    if (double.IsNaN(point.YValue) || double.IsNaN(value) || Math.Abs(point.YValue - value) > Tolerance)
                                    {
                                        point.YValue = value;
                                    }
                                }
                            }
                        }
                    }

                    UpdateScaling();

                    UpdateWorkingPoint();
                }

                chartInstance.ResumeLayout();
            }
        }

        /// <summary>
        /// Spreads ticks evenly from min to max, with both ends exact, and labels them with the
        /// display format. For example, 0..9 with 10 ticks gives 0, 1, …, 9. Duplicate values are
        /// kept once, so min = max gives a single tick. Returns null without a format; callers pass
        /// 10 or 8.
        /// </summary>
        private Dictionary<double, string> GetAxisTicks(double min, double max, IDisplayFormat displayFormat, int ticks)
        {
            if (displayFormat != null)
            {
                var values = new double[ticks];
                values[0] = min;
                values[ticks - 1] = max;
                for (var i = 1; i < ticks - 1; i++)
                {
                    values[i] = ((max - min) / (ticks - 1) * i) + min;
                }

                var result = new Dictionary<double, string>();
                foreach (var value in values)
                {
                    if (!result.ContainsKey(value))
                    {
                        result.Add(value, displayFormat.GetFormattedValue(value).Trim());
                    }
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Upper Y bound for scaling: the drawn curves' maximum by default, or the maximum over all
        /// function values when UseAllValuesForScaling is set. Without a chart or values it returns
        /// 1, which pairs with GetMinY's 0.
        /// </summary>
        private double GetMaxY()
        {
            if (Chart2D != null)
            {
                var values = DataContainer?.FunctionValues?.Value;
                if (values != null)
                {
                    if (!useAllValuesForScaling)
                    {
                        return Chart2D.MaxY;
                    }

                    return values.Cast<double>().Max();
                }
            }

            return 1;
        }

        /// <summary>
        /// Lower Y bound, chosen the same way as GetMaxY. Without a chart or values it returns 0.
        /// </summary>
        private double GetMinY()
        {
            if (Chart2D != null)
            {
                var values = DataContainer?.FunctionValues?.Value;
                if (values != null)
                {
                    if (!useAllValuesForScaling)
                    {
                        return Chart2D.MinY;
                    }

                    return values.Cast<double>().Min();
                }
            }

            return 0;
        }

        /// <summary>
        /// Linear interpolation for a curve. It finds where the working point's X input falls
        /// between the axis values at its lower and upper indices, then mixes column 0 of those
        /// rows. For example, axis values 10 and 20, input 12.5 and values 100 and 200 give a
        /// fraction of 0.25 and a result of 125. Equal axis values give the lower value; a -1
        /// bracket returns 0.
        /// </summary>
        private double InterpolateYValueForCurve(int index)
        {
            var container = DataContainer;
            if (container.XAxis.Value != null &&
                container.YAxis.Value != null &&
                container.FunctionValues.SelectedValue != null &&
                container.XInputQuantity.LowerIndex[index] != -1 &&
                container.XInputQuantity.UpperIndex[index] != -1)
            {
                // xIndex is z-value of wp
                // curveIndex is x-axis of chart
                var wpZ = container.XInputQuantity.Value[index];
                var xFirst = container.XAxis.Value[container.XInputQuantity.LowerIndex[index]];
                var xSecond = container.XAxis.Value[container.XInputQuantity.UpperIndex[index]];
                var dx = 0.0;
                if (Math.Abs(xSecond - xFirst) > Tolerance)
                {
                    dx = (wpZ - xFirst) / (xSecond - xFirst);
                }

                var yFirst = container.FunctionValues.SelectedValue[container.XInputQuantity.LowerIndex[index], 0];
                var ySecond = container.FunctionValues.SelectedValue[container.XInputQuantity.UpperIndex[index], 0];

                return yFirst + (dx * (ySecond - yFirst));
            }

            return 0;
        }

        /// <summary>
        /// Bilinear interpolation: it first interpolates along the Y bracket at both X rows, then
        /// between those results along X. For example, with dx = dy = 0.5 and corners [lowX,lowY]
        /// 0, [lowX,upY] 10, [upX,lowY] 20, [upX,upY] 30, it gives z1 5, z2 25 and a result of 15.
        /// Any -1 bracket returns 0.
        /// </summary>
        private double InterpolateYValueForMap(int xindex, int yindex)
        {
            var container = DataContainer;
            if (container.XAxis.Value != null &&
                container.YAxis.Value != null &&
                container.FunctionValues.SelectedValue != null &&
                container.XInputQuantity.LowerIndex[xindex] != -1 && container.XInputQuantity.UpperIndex[xindex] != -1 &&
                container.YInputQuantity.LowerIndex[yindex] != -1 && container.YInputQuantity.UpperIndex[yindex] != -1)
            {
                // xIndex is x-value of wp
                // yIndex is y-value of wp
                var wpX = container.XInputQuantity.Value[xindex];
                var xFirst = container.XAxis.Value[container.XInputQuantity.LowerIndex[xindex]];
                var xSecond = container.XAxis.Value[container.XInputQuantity.UpperIndex[xindex]];
                var dx = 0.0;
                if (Math.Abs(xSecond - xFirst) > Tolerance)
                {
                    dx = (wpX - xFirst) / (xSecond - xFirst);
                }

                var wpY = container.YInputQuantity.Value[yindex];
                var yFirst = container.YAxis.Value[container.YInputQuantity.LowerIndex[yindex]];
                var ySecond = container.YAxis.Value[container.YInputQuantity.UpperIndex[yindex]];
                var dy = 0.0;
                if (Math.Abs(ySecond - yFirst) > Tolerance)
                {
                    dy = (wpY - yFirst) / (ySecond - yFirst);
                }

                var e = container.FunctionValues.SelectedValue[container.XInputQuantity.LowerIndex[xindex], container.YInputQuantity.LowerIndex[yindex]];
                var f = container.FunctionValues.SelectedValue[container.XInputQuantity.LowerIndex[xindex], container.YInputQuantity.UpperIndex[yindex]];
                var z1 = e + (dy * (f - e));

                var g = container.FunctionValues.SelectedValue[container.XInputQuantity.UpperIndex[xindex], container.YInputQuantity.LowerIndex[yindex]];
                var h = container.FunctionValues.SelectedValue[container.XInputQuantity.UpperIndex[xindex], container.YInputQuantity.UpperIndex[yindex]];
                var z2 = g + (dy * (h - g));

                return z1 + (dx * (z2 - z1));
            }

            return 0;
        }

        /// <summary>
        /// Gives the same bilinear value in the other order, along X first at both Y columns and
        /// then along Y. The corner example above gives z1 10, z2 20 and again 15.
        /// </summary>
        private double InterpolateYValueForMap2(int xindex, int yindex)
        {
            var container = DataContainer;
            if (container.XAxis.Value != null &&
                container.YAxis.Value != null &&
                container.FunctionValues.SelectedValue != null &&
                container.XInputQuantity.LowerIndex[xindex] != -1 && container.XInputQuantity.UpperIndex[xindex] != -1 &&
                container.YInputQuantity.LowerIndex[yindex] != -1 && container.YInputQuantity.UpperIndex[yindex] != -1)
            {
                // xIndex is x-value of wp
                // yIndex is y-value of wp
                var wpY = container.YInputQuantity.Value[yindex];
                var yFirst = container.YAxis.Value[container.YInputQuantity.LowerIndex[yindex]];
                var ySecond = container.YAxis.Value[container.YInputQuantity.UpperIndex[yindex]];
                var dy = 0.0;
                if (Math.Abs(ySecond - yFirst) > Tolerance)
                {
                    dy = (wpY - yFirst) / (ySecond - yFirst);
                }

                var wpX = container.XInputQuantity.Value[xindex];
                var xFirst = container.XAxis.Value[container.XInputQuantity.LowerIndex[xindex]];
                var xSecond = container.XAxis.Value[container.XInputQuantity.UpperIndex[xindex]];
                var dx = 0.0;
                if (Math.Abs(xSecond - xFirst) > Tolerance)
                {
                    dx = (wpX - xFirst) / (xSecond - xFirst);
                }

                var e = container.FunctionValues.SelectedValue[container.XInputQuantity.LowerIndex[xindex], container.YInputQuantity.LowerIndex[yindex]];
                var f = container.FunctionValues.SelectedValue[container.XInputQuantity.UpperIndex[xindex], container.YInputQuantity.LowerIndex[yindex]];
                var z1 = e + (dx * (f - e));

                var g = container.FunctionValues.SelectedValue[container.XInputQuantity.LowerIndex[xindex], container.YInputQuantity.UpperIndex[yindex]];
                var h = container.FunctionValues.SelectedValue[container.XInputQuantity.UpperIndex[xindex], container.YInputQuantity.UpperIndex[yindex]];
                var z2 = g + (dx * (h - g));

                return z1 + (dy * (z2 - z1));
            }

            return 0;
        }

        /// <summary>
        /// Copies a non-empty X selection into the local set. Curves are rebuilt only in YX,
        /// outside all-panes mode, and for array, matrix or displayable data, since only YX cuts by
        /// X index.
        /// </summary>
        private void SelectedXIndices_ItemsChanged(object sender, ItemsChangedEventArgs<int> e)
        {
            if (DataContainer.FunctionValues.Selection.SelectedXIndices.Count > 0)
            {
                selectedXIndices.Clear();
                foreach (var index in DataContainer.FunctionValues.Selection.SelectedXIndices)
                {
                    selectedXIndices.Add(index);
                }
            }

            if ((Projection == ProjectionTypeConstants.YX &&
                 (DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.Array ||
                  DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.Matrix ||
                  ValuesCanBeDisplayed)) &&
                NumberOfPanes != VisiblePaneCountConstants.AllPanes &&
                DataContainer.FunctionValues.Selection.SelectedXIndices.Count > 0)
            {
                UpdateCurves();
            }
        }

        /// <summary>
        /// Y counterpart: copies a non-empty Y selection and rebuilds the curves only in XY,
        /// outside all-panes mode.
        /// </summary>
        private void SelectedYIndices_ItemsChanged(object sender, ItemsChangedEventArgs<int> e)
        {
            if (DataContainer.FunctionValues.Selection.SelectedYIndices.Count > 0)
            {
                selectedYIndices.Clear();
                foreach (var index in DataContainer.FunctionValues.Selection.SelectedYIndices)
                {
                    selectedYIndices.Add(index);
                }
            }

            if ((Projection == ProjectionTypeConstants.XY &&
                 (DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.Array ||
                  DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.Matrix ||
                  ValuesCanBeDisplayed)) &&
                NumberOfPanes != VisiblePaneCountConstants.AllPanes &&
                DataContainer.FunctionValues.Selection.SelectedYIndices.Count > 0)
            {
                UpdateCurves();
            }
        }

        /// <summary>
        /// Chooses labels for the horizontal and value axes. With a conversion table, an axis whose
        /// conversion type is not AxisPtsAx or AxisPtsInt uses its value-pair list. For displayed
        /// or physical values, 10 horizontal and 8 value ticks are generated over the current
        /// ranges. Any other case passes null.
        /// </summary>
        private void UpdateAxisTicks()
        {
            var chartInstance = Chart2D;
            var container = DataContainer;
            if (chartInstance != null && container != null)
            {
                Dictionary<double, string> axisTicks = null;

                if (Projection == ProjectionTypeConstants.XY)
                {
                    var axis = container.XAxis;
                    if (axis != null)
                    {
                        if (container.ConversionMode == ValueConversionModeConstants.ConversionTable &&
                            axis.ConversionType != VaVariableConversionTypeConstants.AxisPtsAx &&
                            axis.ConversionType != VaVariableConversionTypeConstants.AxisPtsInt)
                        {
                            axisTicks = axis.ValuePairList;
                        }
                        else if (container.ConversionMode is ValueConversionModeConstants.DisplayedValue or ValueConversionModeConstants.PhysicalValue)
                        {
                            axisTicks = GetAxisTicks(chartInstance.XAxis.Min, chartInstance.XAxis.Max, axis.CurrentDisplayFormat, 10);
                        }
                    }
                }
                else
                {
                    var axis = container.YAxis;
                    if (axis != null)
                    {
                        if (container.ConversionMode == ValueConversionModeConstants.ConversionTable &&
                            axis.ConversionType != VaVariableConversionTypeConstants.AxisPtsAx &&
                            axis.ConversionType != VaVariableConversionTypeConstants.AxisPtsInt)
                        {
                            axisTicks = axis.ValuePairList;
                        }
                        else if (container.ConversionMode is ValueConversionModeConstants.DisplayedValue or ValueConversionModeConstants.PhysicalValue)
                        {
                            // In YX the horizontal chart axis shows the Y axis values, so its
                            // ticks span the chart's X range in the Y axis format.
                            axisTicks = GetAxisTicks(chartInstance.XAxis.Min, chartInstance.XAxis.Max, axis.CurrentDisplayFormat, 10);
                        }
                    }
                }

                Dictionary<double, string> valueTicks = null;
                var functionValues = container.FunctionValues;
                if (functionValues != null)
                {
                    if (container.ConversionMode == ValueConversionModeConstants.ConversionTable &&
                        functionValues.ConversionType != VaVariableConversionTypeConstants.AxisPtsAx &&
                        functionValues.ConversionType != VaVariableConversionTypeConstants.AxisPtsInt)
                    {
                        valueTicks = functionValues.ValuePairList;
                    }
                    else if (container.ConversionMode is ValueConversionModeConstants.DisplayedValue or ValueConversionModeConstants.PhysicalValue)
                    {
                        valueTicks = GetAxisTicks(chartInstance.YAxis.Min, chartInstance.YAxis.Max, functionValues.CurrentDisplayFormat, 8);
                    }
                }

                chartInstance.SetValuePairList(axisTicks, valueTicks);
            }
        }

        /// <summary>
        /// Drops selected indices at or beyond the new length, iterating backwards so removals do
        /// not skip entries. For example, a length of 4 removes 4 and 6 from {1,4,6}. Missing axis
        /// values clear the set. The curves are rebuilt afterwards.
        /// </summary>
        private void XAxis_DimensionChanged(object sender, EventArgs e)
        {
            if (selectedXIndices != null)
            {
                var xDimension = DataContainer?.XAxis?.Value?.Length;
                if (xDimension != null)
                {
                    for (var i = selectedXIndices.Count - 1; i >= 0; i--)
                    {
                        var index = selectedXIndices[i];
                        if (index >= xDimension)
                        {
                            selectedXIndices.Remove(index);
                        }
                    }
                }
                else
                {
                    selectedXIndices.Clear();
                }
            }

            UpdateCurves();
        }

        /// <summary>
        /// Only XY places points at X axis positions, so only then are the XValues updated in
        /// place, using the same NaN and Tolerance test as value changes.
        /// </summary>
        private void XAxis_ValueChanged(object sender, EventArgs e)
        {
            if (Projection == ProjectionTypeConstants.XY)
            {
                var chartInstance = Chart2D;
                if (chartInstance != null)
                {
                    chartInstance.SuspendLayout();
                    var xValues = DataContainer?.XAxis?.Value;
                    if (xValues != null)
                    {
                        foreach (var curve in chartInstance.Curves)
                        {
                            for (var i = 0; i < curve.Points.Count; i++)
                            {
                                if (xValues.Length > i)
                                {
                                    var value = xValues[i];
                                    var point = curve.Points[i];
                                    if (double.IsNaN(point.XValue) || double.IsNaN(value) ||
                                        Math.Abs(point.XValue - value) > Tolerance)
                                    {
                                        point.XValue = value;
                                    }
                                }
                            }
                        }

                        UpdateScaling();
                        UpdateAxisTicks();
                        UpdateWorkingPoint();
                    }

                    chartInstance.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Y counterpart of XAxis_DimensionChanged: it prunes Y indices at or beyond the new Y
        /// length, clears them when there are no values, then rebuilds the curves.
        /// </summary>
        private void YAxis_DimensionChanged(object sender, EventArgs e)
        {
            if (selectedYIndices != null)
            {
                var yDimension = DataContainer?.YAxis?.Value?.Length;
                if (yDimension != null)
                {
                    for (var i = selectedYIndices.Count - 1; i >= 0; i--)
                    {
                        var index = selectedYIndices[i];
                        if (index >= yDimension)
                        {
                            selectedYIndices.Remove(index);
                        }
                    }
                }
                else
                {
                    selectedYIndices.Clear();
                }
            }

            UpdateCurves();
        }

        /// <summary>
        /// Only YX places points at Y axis positions, so only then are their XValues updated,
        /// followed by scaling, ticks and working points.
        /// </summary>
        private void YAxis_ValueChanged(object sender, EventArgs e)
        {
            if (Projection == ProjectionTypeConstants.YX)
            {
                var chartInstance = Chart2D;
                if (chartInstance != null)
                {
                    chartInstance.SuspendLayout();
                    var yValues = DataContainer?.YAxis?.Value;
                    if (yValues != null)
                    {
                        foreach (var curve in chartInstance.Curves)
                        {
                            for (var i = 0; i < curve.Points.Count; i++)
                            {
                                if (yValues.Length > i)
                                {
                                    var value = yValues[i];
                                    var point = curve.Points[i];
                                    if (double.IsNaN(point.XValue) || double.IsNaN(value) ||
                                        Math.Abs(point.XValue - value) > Tolerance)
                                    {
                                        point.XValue = value;
                                    }
                                }
                            }
                        }

                        UpdateScaling();
                        UpdateAxisTicks();
                        UpdateWorkingPoint();
                    }

                    chartInstance.ResumeLayout();
                }
            }
        }

        #endregion
    }
}
