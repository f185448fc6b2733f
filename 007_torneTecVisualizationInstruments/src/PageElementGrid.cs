/*
 * Presents a data container's two axes and its function values as an editable grid. Row 0 holds
 * one axis and column 0 the other, the other cells hold function values, and XAxisOrientation
 * decides which container axis goes on top. Activate fills the grid and subscribes to container,
 * grid and font events, and Deactivate removes the same handlers. Each Update method resizes rows
 * or columns, writes cell texts and then column widths, and does nothing while DataGrid is null.
 * Text the user types in a cell is parsed in Grid_ValueChanged and written back through
 * DataContainer.SetValue.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{

    [Serializable]
    public partial class PageElementGrid : PageElement
    {
        /// <summary>
        /// Grid-specific background. It is exposed through the Background override and stored under
        /// "BackgroundGrid" when serialized.
        /// </summary>
        private readonly BackgroundGrid background;
        private bool autoColumnWidth;
        /// <summary>
        /// Cached text width per grid column, in pixels, measured by UpdateColumnWidth when
        /// AutoColumnWidth is on. The cache is reused while calculateColumnWidth is false.
        /// </summary>
        private int[] neededColumnWidth;
        /// <summary>
        /// When false, UpdateColumnWidth reuses neededColumnWidth instead of measuring every cell
        /// again. Activate clears it while it runs its many updates and sets it back before the
        /// final width pass.
        /// </summary>
        private bool calculateColumnWidth = true;
        private int columnWidth = 100;
        /// <summary>
        /// Lower bound for automatically sized columns. It is not among the serialized values, so a
        /// deserialized grid starts with this initializer value of 30.
        /// </summary>
        private int minimumColumnWidth = 30;
        private ValueDisplayModeConstants textDisplayMode;
        private OrientationConstants xaxisOrientation;
        /// <summary>
        /// Value of DataContainer.IsYAxisConnectable as last seen by UpdateYAxis.
        /// DataContainer_ConnectionModeChanged compares against it to decide whether column 0 must
        /// be redrawn.
        /// </summary>
        private bool yaxisConnectable;

        /// <summary>
        /// The element is created without a live grid, so the update calls triggered here find
        /// DataGrid null and return early. Selection and background are bound to the parent page.
        /// </summary>
        public PageElementGrid(Page page, bool visible, bool xaxisHorizontal, bool autoColumnWidth) : base(page, visible, true)
        {
            this.autoColumnWidth = autoColumnWidth;
            // The orientation is set through the property, so a change from the field default also
            // runs SetModified and the refresh calls. Those refreshes are no-ops until a grid
            // exists.
            this.XAxisOrientation = xaxisHorizontal ? OrientationConstants.OC_Horizontally : OrientationConstants.OC_Vertically;
            this.background = new BackgroundGrid(this.ParentPage);
            this.Selection = new SelectionGrid(this.ParentPage);

            if (this.Instrument?.GlobalProperties != null)
            {
                // The font wrapper is only created when the instrument and its global properties
                // are available. If it is not created, NumericOutputFont reads as null.
                this.NumericOutputFontWrapper = new NumericOutputFontWrapper(this.Instrument, this.Instrument.GlobalProperties.NumericOutputFont);
            }
        }

        /// <summary>
        /// Restores the values written by GetObjectData under the same keys. The field initializers
        /// still run first, so calculateColumnWidth is true and minimumColumnWidth is 30
        /// afterwards.
        /// </summary>
        protected PageElementGrid(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.columnWidth = info.GetInt32("ColumnWidth");
            this.xaxisOrientation = info.GetValue<OrientationConstants>("XAxisOrientation");
            this.textDisplayMode = info.GetValue<ValueDisplayModeConstants>("TextDisplayMode");
            this.Selection = info.GetValue<SelectionGrid>("SelectionGrid");
            this.autoColumnWidth = info.GetBoolean("AutoColumnWidth");
            this.background = info.GetValue<BackgroundGrid>("BackgroundGrid");
            // A new wrapper is built around the stored font and bound to this element's instrument
            // rather than to the global font.
            this.NumericOutputFontWrapper = new NumericOutputFontWrapper(this.Instrument, info.GetValue<Font>("NumericOutputFont"));
        }

        /// <summary>
        /// Switches between measured column widths and the fixed ColumnWidth. Any change re-runs
        /// UpdateColumnWidth at once.
        /// </summary>
        public bool AutoColumnWidth
        {
            get
            {
                return this.autoColumnWidth;
            }

            set
            {
                if (this.autoColumnWidth != value)
                {
                    this.autoColumnWidth = value;
                    this.SetModified();
                    this.UpdateColumnWidth();
                    this.OnPropertyChanged(nameof(this.AutoColumnWidth));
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

        public int ColumnWidth
        {
            get
            {
                return this.columnWidth;
            }

            set
            {
                if (this.columnWidth != value)
                {
                    // Keeps the width within 1 to 500 pixels. For example, 800 is stored as 500,
                    // and 0 or -5 is stored as 1. The inequality test compares the unclamped
                    // value, so assigning 800 again while 500 is stored repeats the update.
                    this.columnWidth = value > 1 ? Math.Min(500, value) : Math.Max(1, value);
                    this.SetModified();
                    this.UpdateColumnWidth();
                    this.OnPropertyChanged(nameof(this.ColumnWidth));
                }
            }
        }

        public int MinimumColumnWidth
        {
            get
            {
                return this.minimumColumnWidth;
            }

            set
            {
                if (this.minimumColumnWidth != value)
                {
                    // Uses the same 1 to 500 clamp as ColumnWidth. The new minimum only affects
                    // the display when AutoColumnWidth is on.
                    this.minimumColumnWidth = value > 1 ? Math.Min(500, value) : Math.Max(1, value);
                    this.SetModified();
                    this.UpdateColumnWidth();
                    this.OnPropertyChanged(nameof(this.MinimumColumnWidth));
                }
            }
        }

        /// <summary>
        /// The font of the numeric cells, held by NumericOutputFontWrapper. After Activate, a
        /// change here raises the wrapper's FontChanged event, which applies the font to the grid.
        /// </summary>
        public Font NumericOutputFont
        {
            get
            {
                return this.NumericOutputFontWrapper?.Font;
            }

            set
            {
                // The font is only reassigned when it differs, so no change notification is raised
                // for an equal font.
                if (!this.NumericOutputFontWrapper.Font.Equals(value))
                {
                    this.NumericOutputFontWrapper.Font = value;
                }
            }
        }

        public SelectionGrid Selection { get; }

        /// <summary>
        /// Selects what each cell shows besides its value. VDM_PhysicalRefValue adds a
        /// reference-page value line, VDM_Address adds an address line, and VDM_IntValue gives
        /// single-line rows. Values and both axes are therefore rebuilt on a change.
        /// </summary>
        public ValueDisplayModeConstants TextDisplayMode
        {
            get
            {
                return this.textDisplayMode;
            }

            set
            {
                if (this.textDisplayMode != value)
                {
                    this.textDisplayMode = value;
                    this.OnPropertyChanged(nameof(this.TextDisplayMode));
                    this.SetModified();
                    this.UpdateFunctionValues();
                    this.UpdateXAxis();
                    this.UpdateYAxis();
                }
            }
        }

        public OrientationConstants XAxisOrientation
        {
            get
            {
                return this.xaxisOrientation;
            }

            set
            {
                // Changing orientation swaps which container axis the private XAxis and YAxis
                // properties return. The corner label, both header strips, the function-value
                // transposition and the working-point marks all depend on that, so every one of
                // them is rebuilt.
                if (this.xaxisOrientation != value)
                {
                    this.xaxisOrientation = value;
                    this.SetModified();
                    this.UpdateFirstCell();
                    this.UpdateXAxis();
                    this.UpdateYAxis();
                    this.UpdateFunctionValues();
                    this.UpdateWorkingPoint();
                    this.OnPropertyChanged(nameof(this.XAxisOrientation));
                }
            }
        }

        /// <summary>
        /// Returns null while the parent page holds its UpdateLock or no wrapper instance exists.
        /// Every update method checks for null, so updates requested during a lock are simply
        /// dropped, not queued.
        /// </summary>
        internal GridWithLabel DataGrid
        {
            get
            {
                var page = this.ParentPage;
                if (page != null && !page.UpdateLock)
                {
                    return this.Wrapper?.DataGridInstance;
                }

                return null;
            }
        }

        /// <summary>
        /// Reports whether the two axes may be swapped. The answer is true when there is no
        /// variable info, for a VC_2dMap, and for a VC_3dMap with more than one dimension or in
        /// MultiDimension mode. Otherwise it is true only for a VC_3dMapZAxis with more than one
        /// dimension, so a VC_Curve, for example, yields false.
        /// </summary>
        internal bool IsAxisSwitchable
        {
            get
            {
                var info = this.DataContainer.FunctionValues.GetVariableInfo();
                if (info != null)
                {
                    if (info.VariableCharacteristics != VaVariableCharacteristicsConstants.VC_2dMap)
                    {
                        // Reached for every characteristic except VC_2dMap. It returns the Z-axis
                        // test unless this is a VC_3dMap that has more than one dimension or is in
                        // MultiDimension mode.
                        if (info.VariableCharacteristics != VaVariableCharacteristicsConstants.VC_3dMap ||
                            (!(info.Dimensions?.Count > 1) && this.DataContainer.ConnectionMode != ConnectionMode.MultiDimension))
                        {
                            return info.VariableCharacteristics == VaVariableCharacteristicsConstants.VC_3dMapZAxis &&
                                   info.Dimensions?.Count > 1;
                        }
                    }

                    return true;
                }

                return true;
            }
        }

        internal bool IsEditing
        {
            get
            {
                return this.DataGrid?.IsEditing ?? false;
            }
        }

        internal NumericOutputFontWrapper NumericOutputFontWrapper { get; }

        /// <summary>
        /// The container axis shown in row 0, the column headers. With horizontal orientation this
        /// is the container's XAxis, otherwise its YAxis. In this class "XAxis" always means the
        /// top header strip.
        /// </summary>
        private VariableManagerAxis XAxis
        {
            get
            {
                var dataContainer = this.DataContainer;
                if (dataContainer != null)
                {
                    return this.xaxisOrientation == OrientationConstants.OC_Horizontally
                        ? dataContainer.XAxis
                        : dataContainer.YAxis;
                }

                return null;
            }
        }

        /// <summary>
        /// The container axis shown in column 0, the row headers. It is always the opposite of the
        /// XAxis property.
        /// </summary>
        private VariableManagerAxis YAxis
        {
            get
            {
                var dataContainer = this.DataContainer;
                if (dataContainer != null)
                {
                    return this.xaxisOrientation == OrientationConstants.OC_Horizontally
                        ? dataContainer.YAxis
                        : dataContainer.XAxis;
                }

                return null;
            }
        }

        /// <summary>
        /// The keys written here must match those read by the serialization constructor. The
        /// version entry is written for readers of the stream.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PageElementGrid_Version", 1);
            info.AddValue("ColumnWidth", this.columnWidth);
            info.AddValue("XAxisOrientation", this.xaxisOrientation);
            info.AddValue("TextDisplayMode", this.textDisplayMode);
            info.AddValue("SelectionGrid", this.Selection);
            info.AddValue("AutoColumnWidth", this.autoColumnWidth);
            info.AddValue("BackgroundGrid", this.Background);
            info.AddValue("NumericOutputFont", this.NumericOutputFontWrapper.Font);
        }

        /// <summary>
        /// Builds the grid contents for a newly attached grid instance. DataGrid is read only after
        /// base.Activate has run. Layout stays suspended throughout, and column measuring is
        /// deferred to a single pass at the end.
        /// </summary>
        internal override void Activate(IPageControlAccess dataGridInstance)
        {
            base.Activate(dataGridInstance);

            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.SuspendLayout();
                // With this false, only the first UpdateColumnWidth call in the steps below
                // measures cells (while the cache is still null). Later calls reuse that cache
                // until the final pass.
                this.calculateColumnWidth = false;

                // Orientation has to be settled before the headers are filled, because it decides
                // which container axis lands in row 0.
                this.CheckXAxisOrientation();
                grid.LeftLabel.ForeColor = SystemColors.ControlText;
                grid.TopLabel.ForeColor = SystemColors.ControlText;

                this.UpdateXAxis();
                this.UpdateYAxis();
                this.UpdateFirstCell();
                this.UpdateFunctionValues();

                this.UpdateXAxisReadOnlyState();
                this.UpdateYAxisReadOnlyState();
                this.UpdateFunctionValuesReadOnlyState();

                this.UpdateNumericOutputFont();
                this.Selection.Activate(dataGridInstance);
                this.Background.Activate(dataGridInstance);

                // Deactivate removes exactly these handlers. Any handler added here must be
                // removed there too, or a later Activate would attach it a second time.
                grid.ValueChanged += this.Grid_ValueChanged;
                this.DataContainer.XAxis.ValueChanged += this.XAxis_ValueChanged;
                this.DataContainer.XAxis.ReadOnlyStateChanged += this.XAxis_ReadOnlyStateChanged;
                this.DataContainer.YAxis.ValueChanged += this.YAxis_ValueChanged;
                this.DataContainer.YAxis.ReadOnlyStateChanged += this.YAxis_ReadOnlyStateChanged;
                this.DataContainer.FunctionValues.ValueChanged += this.FunctionValues_ValueChanged;
                this.DataContainer.FunctionValues.MainConnectionChanged += this.FunctionValues_MainConnectionChanged;
                this.DataContainer.ConnectionModeChanged += this.DataContainer_ConnectionModeChanged;
                this.DataContainer.FunctionValues.ReadOnlyStateChanged += this.FunctionValues_ReadOnlyStateChanged;
                this.DataContainer.AlertAxisMonotonyViolationChanged += this.DataContainer_OnAlertAxisMonotonyViolationChanged;

                // The page-level axis labels are refreshed once the grid shows the current axes.
                this.ParentPage.XAxis.UpdateLabel();
                this.ParentPage.YAxis.UpdateLabel();
                this.ParentPage.DataAxis.UpdateLabel();

                this.NumericOutputFontWrapper.FontChanged += this.NumericOutputFontWrapper_FontChanged;

                // Measuring is re-enabled and all cells are measured once, now that every text is
                // in place.
                this.calculateColumnWidth = true;
                this.UpdateColumnWidth();
                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Detaches all handlers attached in Activate and deactivates the selection and background.
        /// If no grid is available at this point, nothing is detached, and base.Deactivate is not
        /// called either.
        /// </summary>
        internal override void Deactivate()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.ValueChanged -= this.Grid_ValueChanged;
                this.DataContainer.XAxis.ValueChanged -= this.XAxis_ValueChanged;
                this.DataContainer.XAxis.ReadOnlyStateChanged -= this.XAxis_ReadOnlyStateChanged;
                this.DataContainer.YAxis.ValueChanged -= this.YAxis_ValueChanged;
                this.DataContainer.YAxis.ReadOnlyStateChanged -= this.YAxis_ReadOnlyStateChanged;
                this.DataContainer.FunctionValues.ValueChanged -= this.FunctionValues_ValueChanged;
                this.DataContainer.FunctionValues.MainConnectionChanged -= this.FunctionValues_MainConnectionChanged;
                this.DataContainer.ConnectionModeChanged -= this.DataContainer_ConnectionModeChanged;
                this.DataContainer.FunctionValues.ReadOnlyStateChanged -= this.FunctionValues_ReadOnlyStateChanged;
                this.DataContainer.AlertAxisMonotonyViolationChanged -= this.DataContainer_OnAlertAxisMonotonyViolationChanged;

                this.NumericOutputFontWrapper.FontChanged -= this.NumericOutputFontWrapper_FontChanged;

                this.Selection.Deactivate();
                this.Background.Deactivate();
                base.Deactivate();
            }
        }

        /// <summary>
        /// Shows a neutral placeholder when no data is shown: 4 by 4 cells, 80-pixel columns, empty
        /// texts with all flags cleared, every part read-only, default axis names and greyed
        /// labels. Activate later restores the label colours to ControlText.
        /// </summary>
        internal void DrawInactive()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.SuspendLayout();
                // Explicit counts of 4 bypass the axis-point sizing that UpdateRowCount and
                // UpdateColumnCount would otherwise use.
                this.UpdateRowCount(4);
                this.UpdateColumnCount(4);
                foreach (var column in grid.Columns)
                {
                    column.Width = 80;
                }

                for (var r = 0; r < grid.Rows.Count; r++)
                {
                    for (var c = 0; c < grid.Columns.Count; c++)
                    {
                        var cell = grid.Cells[r, c];
                        if (cell != null)
                        {
                            cell.IsDown = false;
                            cell.IsUp = false;
                            cell.IsWarning = false;
                            cell.IsSelected = false;
                            cell.WorkingPointIndex = -1;
                            cell.Text = string.Empty;
                        }
                    }
                }

                grid.FunctionValueReadOnly = true;
                grid.XAxisReadonly = true;
                grid.YAxisReadonly = true;
                grid.TopLabel.Text = Resources.YAXIS_DEFAULTNAME;
                grid.LeftLabel.Text = Resources.XAXIS_DEFAULTNAME;
                // A fixed corner label is used here because UpdateFirstCell would derive it from
                // live container state.
                grid.Cells[0, 0].Text = "X  \\  Y";
                grid.LeftLabel.ForeColor = SystemColors.ControlDark;
                grid.TopLabel.ForeColor = SystemColors.ControlDark;
                grid.BackgroundImage = null;
                grid.BackgroundColor = SystemColors.Control;

                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Classifies the cell under the mouse, as reported by the grid, rather than using the
        /// point argument. Row 0 and column 0 map to an axis depending on orientation, inner cells
        /// map to FunctionValues, and the corner or no cell maps to Main. For example, with
        /// horizontal orientation, cell [0,2] yields XAxis.
        /// </summary>
        internal override InstrumentPart GetInstrumentPart(Point p)
        {
            var cell = this.DataGrid?.MouseCell;
            if (cell != null)
            {
                if (cell.Row == 0 && cell.Column > 0)
                {
                    return this.xaxisOrientation == OrientationConstants.OC_Horizontally
                        ? InstrumentPart.XAxis
                        : InstrumentPart.YAxis;
                }

                if (cell.Column == 0 && cell.Row > 0)
                {
                    return this.xaxisOrientation == OrientationConstants.OC_Horizontally
                        ? InstrumentPart.YAxis
                        : InstrumentPart.XAxis;
                }

                if (cell.Column > 0 && cell.Row > 0)
                {
                    return InstrumentPart.FunctionValues;
                }
            }

            return InstrumentPart.Main;
        }

        /// <summary>
        /// Returns the screen area of an instrument part as the union of its cell bounds. Each
        /// union starts from an empty rectangle placed at the part's first cell, so only the listed
        /// cells widen it. An unknown part leaves an empty rectangle, which is then shifted only by
        /// the label offsets.
        /// </summary>
        internal override Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart)
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                var r = Rectangle.Empty;
                // Column 0 carries the part when it is the Y axis in horizontal orientation or the
                // X axis in vertical orientation. The union runs from row 1 downwards, skipping
                // the corner cell.
                if ((instrumentPart == InstrumentPart.YAxis && this.xaxisOrientation == OrientationConstants.OC_Horizontally) ||
                    (instrumentPart == InstrumentPart.XAxis && this.xaxisOrientation == OrientationConstants.OC_Vertically))
                {
                    // left labels
                    r.Location = new Point(grid.Cells[1, 0].Bounds.X, grid.Cells[1, 0].Bounds.Y);
                    for (var y = 1; y < grid.Rows.Count; y++)
                    {
                        r = Rectangle.Union(r, grid.Cells[y, 0].Bounds);
                    }
                }
                else if ((instrumentPart == InstrumentPart.XAxis && this.xaxisOrientation == OrientationConstants.OC_Horizontally) ||
                         (instrumentPart == InstrumentPart.YAxis && this.xaxisOrientation == OrientationConstants.OC_Vertically))
                {
                    // top labels
                    r.Location = new Point(grid.Cells[0, 1].Bounds.X, grid.Cells[0, 1].Bounds.Y);
                    for (var x = 1; x < grid.Columns.Count; x++)
                    {
                        r = Rectangle.Union(r, grid.Cells[0, x].Bounds);
                    }
                }
                else if (instrumentPart == InstrumentPart.FunctionValues)
                {
                    // function values
                    r.Location = new Point(grid.Cells[1, 1].Bounds.X, grid.Cells[1, 1].Bounds.Y);
                    for (var x = 1; x < grid.Columns.Count; x++)
                    {
                        for (var y = 1; y < grid.Rows.Count; y++)
                        {
                            r = Rectangle.Union(r, grid.Cells[y, x].Bounds);
                        }
                    }
                }
                else if (instrumentPart == InstrumentPart.Main)
                {
                    // The whole table is spanned by the corner cell and the bottom-right cell.
                    r = grid.Cells[0, 0].Bounds;
                    r = Rectangle.Union(r, grid.Cells[grid.Rows.Count - 1, grid.Columns.Count - 1].Bounds);
                }

                // Cell bounds do not include the side and top labels, so 18 pixels are added for
                // each visible label. For example, with both labels visible, a rectangle at (10,5)
                // moves to (28,23).
                var leftoffset = grid.LeftLabel.Visible ? 18 : 0;
                var topoffset = grid.TopLabel.Visible ? 18 : 0;
                r.Location = new Point(r.Location.X + leftoffset, r.Location.Y + topoffset);

                return r;
            }

            return Rectangle.Empty;
        }

        internal void StopEdit(bool cancel)
        {
            this.DataGrid?.StopEdit(cancel);
        }

        /// <summary>
        /// Redraws the corner label, the values and both header strips without resubscribing
        /// anything.
        /// </summary>
        internal void UpdateAll()
        {
            this.UpdateFirstCell();
            this.UpdateFunctionValues();
            this.UpdateXAxis();
            this.UpdateYAxis();
        }

        /// <summary>
        /// Only the two caption labels use TextFont. The numeric cells get NumericOutputFont in
        /// UpdateNumericOutputFont.
        /// </summary>
        internal override void UpdateFont()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.TopLabel.Font = this.TextFont;
                grid.LeftLabel.Font = this.TextFont;
            }
        }

        private void NumericOutputFontWrapper_FontChanged(object sender, EventArgs e) => this.UpdateNumericOutputFont();

        /// <summary>
        /// Cell texts do not change with the font, but their measured widths do, so widths are
        /// recomputed only in auto mode. Row heights follow the font only when UpdateRowCount runs
        /// next.
        /// </summary>
        internal void UpdateNumericOutputFont()
        {
            var grid = this.DataGrid;
            if (grid?.Cells != null)
            {
                grid.Font = this.NumericOutputFont;
                if (this.autoColumnWidth)
                {
                    this.UpdateColumnWidth();
                }
            }
        }

        /// <summary>
        /// Recomputes which cells are tinted by the page's working points. All marks and the corner
        /// warning are cleared first, and then one grid working point is added per working point
        /// that resolves to a cell range. Each marked cell stores that entry's index, so a later
        /// working point overwrites an earlier one where the two overlap.
        /// </summary>
        internal override void UpdateWorkingPoint()
        {
            var grid = this.DataGrid;
            if (grid?.Cells != null)
            {
                grid.SuspendLayout();
                // Every cell's WorkingPointIndex is reset to -1, meaning not marked, so marks from
                // a previous state or orientation do not remain.
                grid.WorkingPoints.Clear();
                grid.Cells[0, 0].IsWarning = false;
                for (var y = 0; y < grid.Rows.Count; y++)
                {
                    for (var x = 0; x < grid.Columns.Count; x++)
                    {
                        grid.Cells[y, x].WorkingPointIndex = -1;
                    }
                }

                // 3d
                if (this.DataContainer.Is3DWorkingPoint)
                {
                    // In 3D, both input quantities must provide lower and upper index arrays. Each
                    // working point's XIndex and YIndex select a pair of axis indices from them,
                    // and an out-of-range index leaves -1 so the point is skipped.
                    if (this.DataContainer.XInputQuantity.LowerIndex != null && this.DataContainer.XInputQuantity.UpperIndex != null
                                                                             && this.DataContainer.YInputQuantity.LowerIndex != null && this.DataContainer.YInputQuantity.UpperIndex != null)
                    {
                        foreach (var wp in this.ParentPage.WorkingPoint)
                        {
                            if (wp.Visible && wp.IsWorkingPointOnCurrentSlice)
                            {
                                var startX = -1;
                                var stopX = -1;
                                var startY = -1;
                                var stopY = -1;

                                // Despite their names, startX and stopX give the grid row range
                                // and startY and stopY give the column range. With horizontal
                                // orientation, rows follow the container Y axis, so they come from
                                // YInputQuantity with wp.YIndex. Vertical orientation swaps the
                                // two.
                                if (this.XAxisOrientation == OrientationConstants.OC_Horizontally)
                                {
                                    if (wp.YIndex >= 0 && wp.YIndex < this.DataContainer.YInputQuantity.LowerIndex.Length)
                                    {
                                        startX = this.DataContainer.YInputQuantity.LowerIndex[wp.YIndex];
                                    }

                                    if (wp.YIndex >= 0 && wp.YIndex < this.DataContainer.YInputQuantity.UpperIndex.Length)
                                    {
                                        stopX = this.DataContainer.YInputQuantity.UpperIndex[wp.YIndex];
                                    }

                                    if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.LowerIndex.Length)
                                    {
                                        startY = this.DataContainer.XInputQuantity.LowerIndex[wp.XIndex];
                                    }

                                    if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.UpperIndex.Length)
                                    {
                                        stopY = this.DataContainer.XInputQuantity.UpperIndex[wp.XIndex];
                                    }
                                }
                                else
                                {
                                    if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.LowerIndex.Length)
                                    {
                                        startX = this.DataContainer.XInputQuantity.LowerIndex[wp.XIndex];
                                    }

                                    if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.UpperIndex.Length)
                                    {
                                        stopX = this.DataContainer.XInputQuantity.UpperIndex[wp.XIndex];
                                    }

                                    if (wp.YIndex >= 0 && wp.YIndex < this.DataContainer.YInputQuantity.LowerIndex.Length)
                                    {
                                        startY = this.DataContainer.YInputQuantity.LowerIndex[wp.YIndex];
                                    }

                                    if (wp.YIndex >= 0 && wp.YIndex < this.DataContainer.YInputQuantity.UpperIndex.Length)
                                    {
                                        stopY = this.DataContainer.YInputQuantity.UpperIndex[wp.YIndex];
                                    }
                                }

                                // Grid indices are one higher than axis indices because of the
                                // header row and column. For example, rows 0..1 and columns 2..3
                                // mark grid cells [1..2, 3..4], and cells beyond the current grid
                                // size are skipped.
                                if (startX != -1 && stopX != -1 && startY != -1 && stopY != -1)
                                {
                                    grid.WorkingPoints.Add().Color = wp.Color;
                                    for (var y = startX + 1; y <= stopX + 1; y++)
                                    {
                                        for (var x = startY + 1; x <= stopY + 1; x++)
                                        {
                                            if (y < grid.Rows.Count && x < grid.Columns.Count)
                                            {
                                                grid.Cells[y, x].WorkingPointIndex = grid.WorkingPoints.Count - 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The corner warns when nothing could be marked although a working point is
                    // visible on the current slice and both inputs are connected.
                    grid.Cells[0, 0].IsWarning = grid.WorkingPoints.Count == 0 && this.ParentPage.WorkingPoint.Count > 0 &&
                                                 this.DataContainer.XInputQuantity.IsConnected &&
                                                 this.DataContainer.YInputQuantity.IsConnected &&
                                                 this.ParentPage.WorkingPoint.Any(w => w.Visible && w.IsWorkingPointOnCurrentSlice);
                }

                // 2d
                if (this.DataContainer.Is2DWorkingPoint)
                {
                    // For 2D data, only grid row 1 is marked. The loop does not check Visible, so
                    // every working point with a resolvable index adds an entry.
                    if (this.DataContainer.XInputQuantity.LowerIndex != null && this.DataContainer.XInputQuantity.UpperIndex != null)
                    {
                        foreach (var wp in this.ParentPage.WorkingPoint)
                        {
                            int startX;
                            int stopX;
                            if (this.XAxisOrientation == OrientationConstants.OC_Horizontally)
                            {
                                startX = -1;
                                stopX = -1;
                                if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.LowerIndex.Length)
                                {
                                    startX = this.DataContainer.XInputQuantity.LowerIndex[wp.XIndex];
                                }

                                if (wp.XIndex >= 0 && wp.XIndex < this.DataContainer.XInputQuantity.UpperIndex.Length)
                                {
                                    stopX = this.DataContainer.XInputQuantity.UpperIndex[wp.XIndex];
                                }
                            }
                            else
                            {
                                // With vertical orientation, no column range is looked up. Start
                                // and stop of 0 mark only cell [1,1].
                                startX = 0;
                                stopX = 0;
                            }

                            if (startX != -1 && stopX != -1)
                            {
                                grid.WorkingPoints.Add().Color = wp.Color;
                                // Example in horizontal orientation: an axis range of 1..2 marks
                                // cells [1,2] and [1,3].
                                for (var x = startX + 1; x <= stopX + 1; x++)
                                {
                                    if (x < grid.Columns.Count)
                                    {
                                        grid.Cells[1, x].WorkingPointIndex = grid.WorkingPoints.Count - 1;
                                    }
                                }
                            }
                        }
                    }

                    // For 2D, the corner warns when no working point was marked although one is
                    // visible and the X input is connected.
                    grid.Cells[0, 0].IsWarning = grid.WorkingPoints.Count == 0 && this.ParentPage.WorkingPoint.Count > 0 &&
                                                 this.DataContainer.XInputQuantity.IsConnected &&
                                                 this.ParentPage.WorkingPoint.Any(w => w.Visible);
                }

                var functionValues = this.DataContainer.FunctionValues;
                if (functionValues != null)
                {
                    // The dropdown list for function-value cells is rebuilt here too. It is
                    // cleared before being reassigned.
                    grid.FunctionValueComboList = string.Empty;
                    grid.FunctionValueComboList = this.GetComboBoxString(functionValues.ValuePairList,
                                                                         functionValues.ValueConversionMode,
                                                                         functionValues.ConversionType);
                }

                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Forces horizontal orientation where only that layout applies. ZAxis and MultiDimension
        /// modes always force it. FcnValues mode forces it for one-dimensional data, and every
        /// other mode leaves the orientation as it is.
        /// </summary>
        private void CheckXAxisOrientation()
        {
            var connectionMode = this.DataContainer.ConnectionMode;
            switch (connectionMode)
            {
                case ConnectionMode.ZAxis:
                case ConnectionMode.MultiDimension:
                {
                    this.XAxisOrientation = OrientationConstants.OC_Horizontally;
                    return;
                }

                default:
                {
                    if (connectionMode != ConnectionMode.FcnValues)
                    {
                        return;
                    }

                    break;
                }
            }

            // Data counts as an array when it has dimensions, no Z axes, and either one dimension,
            // three dimensions shaped like {n,1,1}, or the Axis or Curve characteristic. For
            // example, dimensions {5,1,1} with no Z axes count as an array. A null ZAxes list
            // makes the test false.
            var isArray = this.DataContainer.FunctionValues.Dimensions != null && this.DataContainer?.ZAxes?.Count == 0 &&
                          (this.DataContainer.FunctionValues.Dimensions.Length == 1 ||
                           (this.DataContainer.FunctionValues.Dimensions.Length == 3 && this.DataContainer.FunctionValues.Dimensions[1] == 1 && this.DataContainer.FunctionValues.Dimensions[2] == 1) ||
                           this.DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.VC_Axis ||
                           this.DataContainer.FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.VC_Curve);
            if (isArray)
            {
                this.XAxisOrientation = OrientationConstants.OC_Horizontally;
            }
        }

        /// <summary>
        /// Column 0 and the corner label are only redrawn when Y-axis connectability differs from
        /// what UpdateYAxis last recorded.
        /// </summary>
        private void DataContainer_ConnectionModeChanged(object sender, EventArgs e)
        {
            this.CheckXAxisOrientation();

            if (this.yaxisConnectable != this.DataContainer.IsYAxisConnectable)
            {
                this.UpdateYAxis();
                this.UpdateFirstCell();
            }
        }

        private void DataContainer_OnAlertAxisMonotonyViolationChanged(object sender, EventArgs eventArgs)
        {
            this.UpdateXAxisMonotonyViolation();
            this.UpdateYAxisMonotonyViolation();
        }
        /// <summary>
        /// A new main connection can change both the corner label and the forced orientation.
        /// </summary>
        private void FunctionValues_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
        {
            this.UpdateFirstCell();
            this.CheckXAxisOrientation();
        }

        private void FunctionValues_ReadOnlyStateChanged(bool readOnly)
        {
            this.UpdateFunctionValuesReadOnlyState();
        }

        private void FunctionValues_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateFunctionValues();
        }

        /// <summary>
        /// Builds the "|"-separated dropdown text for cell editing. ConversionTable mode lists the
        /// display texts, PhysicalWithConversionTable mode lists the keys, and any other mode or a
        /// null list gives an empty string. A leading "|" adds an empty first entry for the
        /// conversion types named below.
        /// </summary>
        private string GetComboBoxString(Dictionary<double, string> valuePairList, ValueConversionMode conversionMode, VaVariableConversionTypeConstants conversionType)
        {
            var s = string.Empty;
            if (valuePairList != null)
            {
                if (conversionMode == ValueConversionMode.ConversionTable)
                {
                    // Entries follow the dictionary's enumeration order. For example,
                    // {0:"Off",1:"On"} gives "Off|On|", trimmed to "Off|On", and with VVCT_Linear
                    // it becomes "|Off|On".
                    s = valuePairList.Aggregate(s, (current, item) => current + item.Value + "|");

                    s = s.TrimEnd('|');
                    if (conversionType == VaVariableConversionTypeConstants.VVCT_Linear && !string.IsNullOrEmpty(s))
                    {
                        s = "|" + s;
                    }
                }
                else if (conversionMode == ValueConversionMode.PhysicalWithConversionTable)
                {
                    // Keys are formatted with the clipboard culture, which is also the culture
                    // Grid_ValueChanged uses to parse plain numbers.
                    s = valuePairList.Aggregate(s, (current, item) => current + item.Key.ToString(ClipboardHelper.GetCultureInfo()) + "|");
                    s = s.TrimEnd('|');

                    if ((conversionType == VaVariableConversionTypeConstants.VVCT_Linear ||
                         conversionType == VaVariableConversionTypeConstants.VVCT_BitCoded) && !string.IsNullOrEmpty(s))
                    {
                        s = "|" + s;
                    }
                }
            }

            return s;
        }

        /// <summary>
        /// Turns the text entered in a cell into a value for DataContainer.SetValue with
        /// WriteMode.Assign. The cell itself is not passed along. Bit-coded tables are resolved by
        /// display text, "0x" and "0b" prefixes are read as hex and binary integers, and other text
        /// is parsed as a double. If nothing matches or parsing fails, nothing is written.
        /// </summary>
        private void Grid_ValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Value) && e.Value != "-")
            {
                // For a bit-coded physical table, the entered text must equal one of the display
                // texts, and its key is written. Once this branch is taken, an unmatched text is
                // not parsed as a number.
                if (e.Cell.Row > 0 && e.Cell.Column > 0 && this.DataContainer.FunctionValues.ValuePairList != null &&
                    this.DataContainer.ConversionMode == ValueConversionModeConstants.VC_PhysicalWithConversionTable &&
                    this.DataContainer.FunctionValues.ConversionType == VaVariableConversionTypeConstants.VVCT_BitCoded)
                {
                    foreach (var item in this.DataContainer.FunctionValues.ValuePairList)
                    {
                        if (item.Value == e.Value)
                        {
                            this.DataContainer.SetValue(item.Key, WriteMode.Assign);
                            return;
                        }
                    }
                }
                else if (e.Cell.Row == 0 && e.Cell.Column > 0 && this.XAxis.ValuePairList != null &&
                         this.DataContainer.ConversionMode == ValueConversionModeConstants.VC_PhysicalWithConversionTable &&
                         this.XAxis.ConversionType == VaVariableConversionTypeConstants.VVCT_BitCoded)
                {
                    // Row 0 shows the axis returned by the XAxis property, so its own table and
                    // conversion type decide the lookup.
                    foreach (var item in this.XAxis.ValuePairList)
                    {
                        if (item.Value == e.Value)
                        {
                            this.DataContainer.SetValue(item.Key, WriteMode.Assign);
                            return;
                        }
                    }
                }
                else if (e.Cell.Row > 0 && e.Cell.Column == 0 && this.YAxis.ValuePairList != null &&
                         this.DataContainer.ConversionMode == ValueConversionModeConstants.VC_PhysicalWithConversionTable &&
                         this.YAxis.ConversionType == VaVariableConversionTypeConstants.VVCT_BitCoded)
                {
                    foreach (var item in this.YAxis.ValuePairList)
                    {
                        if (item.Value == e.Value)
                        {
                            this.DataContainer.SetValue(item.Key, WriteMode.Assign);
                            return;
                        }
                    }
                }
                else if (e.Value.StartsWith("0x"))
                {
                    // "0x1F" parses as hex to 31. The text after the prefix is read with the
                    // current culture.
                    if (int.TryParse(e.Value.Substring(2, e.Value.Length - 2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out var result))
                    {
                        this.DataContainer.SetValue(result, WriteMode.Assign);
                        return;
                    }
                }
                else if (e.Value.StartsWith("0b"))
                {
                    try
                    {
                        // "0b101" converts to 5. Conversion errors such as "0b12" are caught, and
                        // nothing is written.
                        var result = Convert.ToInt32(e.Value.Substring(2, e.Value.Length - 2), 2);
                        this.DataContainer.SetValue(result, WriteMode.Assign);
                    }
                    catch (Exception)
                    {
                        //// Ignore incorrect binary parsing
                    }

                    return;
                }
                else
                {
                    var cultureinfo = ClipboardHelper.GetCultureInfo();
                    // NumberStyles.Any with the clipboard culture accepts signs, group separators
                    // and exponents. For example, whether "1,5" means 1.5 depends on that culture.
                    if (double.TryParse(e.Value, NumberStyles.Any, cultureinfo, out var result))
                    {
                        this.DataContainer.SetValue(result, WriteMode.Assign);
                        return;
                    }
                }
            }
            else
            {
                // Empty text or "-" writes nothing and redraws all three parts, restoring the
                // displayed values.
                this.UpdateXAxis();
                this.UpdateYAxis();
                this.UpdateFunctionValues();
            }
        }

        /// <summary>
        /// Composes a header cell's text from several per-point arrays. Each array is used only
        /// when present and long enough for the index. The lines are: the value (or its table
        /// text), an optional trend prefix, an optional delayed-adjustment marker, an optional
        /// reference line and an optional address line.
        /// </summary>
        private void UpdateAxisCell(ICell cell, int index, IDisplayFormat displayFormat, double[] values, double[] refValues, double[] sourceValues, double[] refSourceValues, double[] delayedValues, string[] addresses, Dictionary<double, string> valuePairList)
        {
            if (cell != null && displayFormat != null)
            {
                var text = string.Empty;
                if (values != null && values.Length > index)
                {
                    var value = values[index];
                    if (valuePairList != null && this.DataContainer.ConversionMode == ValueConversionModeConstants.VC_PhysicalWithConversionTable)
                    {
                        // A value missing from the conversion table shows the no-match resource
                        // text and not the number.
                        text = valuePairList.TryGetValue(value, out var physValue) ? physValue : Resources.CONVERSIONTABLE_NOMATCH;
                    }
                    else
                    {
                        text = displayFormat.GetFormattedValue(value).Trim();
                    }
                }

                // The sign points from the source value towards the reference-page source value.
                // Source 10 against reference 12 sets IsDown and gives "> 2.5", and a greater
                // source gives "< 2.5". The flags are untouched when this block is skipped, so
                // earlier arrows stay.
                if (text != string.Empty && refSourceValues != null && sourceValues != null && refSourceValues.Length > index && sourceValues.Length > index)
                {
                    if (sourceValues[index] < refSourceValues[index])
                    {
                        cell.IsUp = false;
                        cell.IsDown = true;
                        text = "> " + text;
                    }
                    else if (sourceValues[index] > refSourceValues[index])
                    {
                        cell.IsDown = false;
                        cell.IsUp = true;
                        text = "< " + text;
                    }
                    else
                    {
                        cell.IsUp = false;
                        cell.IsDown = false;
                    }
                }

                // " (*)" marks a value that differs from the work-page value while delayed
                // adjustment is active, and " ( )" marks one that matches. Both keep the text
                // width stable.
                if (text != string.Empty && values != null && delayedValues != null && delayedValues.Length > index && values.Length > index)
                {
                    if (values[index] != delayedValues[index])
                    {
                        text += " (*)";
                    }
                    else
                    {
                        text += " ( )";
                    }
                }

                // Reference and address lines are joined with "\n\r". They are appended even when
                // the main text is empty.
                if (refValues != null && refValues.Length > index)
                {
                    text = text + "\n\r" + displayFormat.GetFormattedValue(refValues[index]);
                }

                if (addresses != null && addresses.Length > index)
                {
                    text = text + "\n\r" + addresses[index];
                }

                // Unchanged text is not reassigned, so the grid does no needless redraws.
                if (cell.Text != text)
                {
                    cell.Text = text;
                }
            }
        }

        /// <summary>
        /// Resizes the columns to the top axis plus one header column. Passing -1 derives the
        /// count, and an inactive instrument or an axis with 0 points gives 4. The call also makes
        /// sure at least one row exists.
        /// </summary>
        private void UpdateColumnCount(int neededColumns = -1)
        {
            var grid = this.DataGrid;
            if (grid?.Columns != null)
            {
                grid.SuspendLayout();

                if (neededColumns == -1)
                {
                    var instrument = this.Instrument;
                    if (instrument != null && instrument.IsActive)
                    {
                        // For example, 8 axis points need 9 columns: the header column plus one
                        // per point.
                        neededColumns = this.XAxis.CurrentAxisPoints == 0 ? 4 : this.XAxis.CurrentAxisPoints + 1;
                    }
                    else
                    {
                        neededColumns = 4;
                    }
                }

                // A resize refreshes the selection and the values. UpdateFunctionValues calls this
                // method again, which stops because the count then matches.
                if (grid.Columns.Count < neededColumns)
                {
                    grid.Columns.Add(neededColumns - grid.Columns.Count);
                    this.Selection?.UpdateSelection();
                    this.UpdateFunctionValues();
                }
                else if (grid.Columns.Count > neededColumns)
                {
                    grid.Columns.RemoveRange(neededColumns, grid.Columns.Count - neededColumns);
                    this.Selection?.UpdateSelection();
                    this.UpdateFunctionValues();
                }

                // The grid needs at least one row so that the header cells in row 0 exist.
                if (grid.Rows.Count == 0)
                {
                    grid.Rows.Add();
                }

                this.background?.Picture?.UpdatePicture();
                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Applies column widths: measured text widths raised to MinimumColumnWidth in auto mode,
        /// otherwise ColumnWidth for every column.
        /// </summary>
        private void UpdateColumnWidth()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.SuspendLayout();
                if (this.autoColumnWidth)
                {
                    // Measuring is skipped while calculateColumnWidth is false and a cache exists.
                    // If columns were added since the cache was filled, the newer columns keep
                    // their current width.
                    if (this.calculateColumnWidth || this.neededColumnWidth == null)
                    {
                        this.neededColumnWidth = new int[grid.Columns.Count];
                        var rows = grid.Rows.Count;
                        var columns = grid.Columns.Count;

                        if (this.Instrument?.ChildWindow?.Handle != null)
                        {
                            // use Graphics to perform measuring because its more precise than TextRenderer
                            using (var g = Graphics.FromHwnd(this.Instrument.ChildWindow.Handle))
                            {
                                var font = this.NumericOutputFont;
                                for (var y = 0; y < rows; y++)
                                {
                                    for (var x = 0; x < columns; x++)
                                    {
                                        var text = grid.Cells[y, x].Text;
                                        var size = g.MeasureString(text, font);
                                        // Graphics.MeasureString is used when the child window
                                        // exists, and 4 pixels are added to each width.
                                        var width = size.Width + 4; // add a small offset to ensure correct column sizes
                                        this.neededColumnWidth[x] = Math.Max(this.neededColumnWidth[x], (int)width);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // use this workaround to be able to test through unit tests
                            var font = this.NumericOutputFont;
                            for (var y = 0; y < rows; y++)
                            {
                                for (var x = 0; x < columns; x++)
                                {
                                    var text = grid.Cells[y, x].Text;
                                    // Without a window, TextRenderer gives integer widths and no
                                    // padding is added.
                                    var size = TextRenderer.MeasureText(text, font);
                                    this.neededColumnWidth[x] = Math.Max(this.neededColumnWidth[x], size.Width);
                                }
                            }
                        }
                    }

                    for (var i = 0; i < grid.Columns.Count; i++)
                    {
                        // use a minimum column size
                        if (this.neededColumnWidth.Length > i)
                        {
                            // For example, a measured 42 gives 42, and a measured 12 is raised to
                            // the minimum of 30.
                            grid.Columns[i].Width = Math.Max(this.neededColumnWidth[i], this.minimumColumnWidth);
                        }
                    }
                }
                else
                {
                    foreach (var column in grid.Columns)
                    {
                        // Fixed mode sets every column, header column included, to ColumnWidth.
                        column.Width = this.columnWidth;
                    }
                }

                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Writes the corner label. It is "X" when the data has effectively one axis (no Y values
        /// or a single Y point, connected, mode neither Map nor Unspecified). Otherwise it names
        /// rows and columns as "Y \ X" for horizontal or "X \ Y" for vertical orientation.
        /// </summary>
        private void UpdateFirstCell()
        {
            var cell = this.DataGrid?.Cells?[0, 0];
            if (cell != null)
            {
                if ((this.DataContainer.YAxis.Value == null || this.DataContainer.YAxis.CurrentAxisPoints == 1) &&
                    this.DataContainer.IsConnected && this.DataContainer.ConnectionMode != ConnectionMode.Map &&
                    this.DataContainer.ConnectionMode != ConnectionMode.Unspecified)
                {
                    cell.Text = "X";
                }
                else
                {
                    cell.Text = this.xaxisOrientation == OrientationConstants.OC_Horizontally ? "Y  \\  X" : "X  \\  Y";
                }
            }
        }

        /// <summary>
        /// Works like UpdateAxisCell for an inner cell, addressing the two-dimensional arrays as
        /// [xindex, yindex]. It also makes cells outside the value array unselectable.
        /// </summary>
        private void UpdateFunctionValueCell(ICell cell, int xindex, int yindex, IDisplayFormat displayFormat, double[,] values, double[,] refValues, double[,] sourceValues, double[,] refSourceValues, double[,] delayedValues, string[,] addresses, Dictionary<double, string> valuePairList)
        {
            if (cell != null && displayFormat != null)
            {
                var text = string.Empty;
                if (values != null)
                {
                    if (values.GetLength(0) > xindex && values.GetLength(1) > yindex)
                    {
                        // Selectability is set from whether the indices fall inside the value
                        // array, and only when values exist.
                        cell.IsSelectable = true;
                        var value = values[xindex, yindex];
                        if (valuePairList != null && this.DataContainer.ConversionMode == ValueConversionModeConstants.VC_PhysicalWithConversionTable)
                        {
                            text = valuePairList.TryGetValue(value, out var physValue) ? physValue : Resources.CONVERSIONTABLE_NOMATCH;
                        }
                        else
                        {
                            text = displayFormat.GetFormattedValue(value).Trim();
                        }
                    }
                    else
                    {
                        cell.IsSelectable = false;
                    }
                }

                if (text != string.Empty && sourceValues != null && refSourceValues != null && refSourceValues.GetLength(0) > xindex &&
                    refSourceValues.GetLength(1) > yindex && sourceValues.GetLength(0) > xindex && sourceValues.GetLength(1) > yindex)
                {
                    if (sourceValues[xindex, yindex] < refSourceValues[xindex, yindex])
                    {
                        cell.IsUp = false;
                        cell.IsDown = true;
                        text = "> " + text;
                    }
                    else if (sourceValues[xindex, yindex] > refSourceValues[xindex, yindex])
                    {
                        cell.IsDown = false;
                        cell.IsUp = true;
                        text = "< " + text;
                    }
                    else
                    {
                        cell.IsUp = false;
                        cell.IsDown = false;
                    }
                }

                if (text != string.Empty && values != null && delayedValues != null && delayedValues.GetLength(0) > xindex &&
                    delayedValues.GetLength(1) > yindex && values.GetLength(0) > xindex && values.GetLength(1) > yindex)
                {
                    if (values[xindex, yindex] != delayedValues[xindex, yindex])
                    {
                        text += " (*)";
                    }
                    else
                    {
                        text += " ( )";
                    }
                }

                if (refValues != null && refValues.GetLength(0) > xindex && refValues.GetLength(1) > yindex)
                {
                    // Unlike the header cells, the reference value here is trimmed.
                    text = text + "\n\r" + displayFormat.GetFormattedValue(refValues[xindex, yindex]).Trim();
                }

                if (addresses != null && addresses.GetLength(0) > xindex && addresses.GetLength(1) > yindex)
                {
                    text = text + "\n\r" + addresses[xindex, yindex];
                }

                if (cell.Text != text)
                {
                    cell.Text = text;
                }
            }
        }

        /// <summary>
        /// Rebuilds all inner cells, then working points, widths and the dropdown list. Any
        /// exception, including one from a missing variable connection, is swallowed, so a failure
        /// leaves the grid partly updated.
        /// </summary>
        private void UpdateFunctionValues()
        {
            try
            {
                var grid = this.DataGrid;
                if (grid != null)
                {
                    var functionValues = this.DataContainer.FunctionValues;
                    if (functionValues != null)
                    {
                        grid.SuspendLayout();

                        // Rows and columns are sized before the loop so that it covers every data
                        // point.
                        this.UpdateRowCount();
                        this.UpdateColumnCount();
                        this.UpdateFunctionValuesReadOnlyState();

                        var displayFormat = functionValues.CurrentDisplayFormat;
                        var values = functionValues.SelectedValue;
                        // Reference values and addresses are only fetched in the display modes
                        // that show them. Delayed values are fetched only while delayed adjustment
                        // is active.
                        var refValues = this.textDisplayMode == ValueDisplayModeConstants.VDM_PhysicalRefValue ? this.DataContainer.FunctionValues.SelectedRefPageValue : null;
                        var sourceValues = functionValues.SelectedSourceValue;
                        var refSourceValues = functionValues.SelectedRefPageSourceValue;
                        var delayedValues = functionValues.IsDelayedAdjustmentActive
                            ? functionValues.SelectedWorkPageValue
                            : null;
                        var addresses = this.textDisplayMode == ValueDisplayModeConstants.VDM_Address ? functionValues.SelectedAddress : null;
                        var valuePairList = functionValues.ValuePairList;
                        var rows = grid.Rows.Count;
                        var columns = grid.Columns.Count;
                        for (var y = 1; y < rows; y++)
                        {
                            for (var x = 1; x < columns; x++)
                            {
                                // Horizontal orientation maps cell [row, col] to values[col-1,
                                // row-1], and vertical maps it to values[row-1, col-1]. For
                                // example, cell [2,3] reads values[2,1] horizontally and
                                // values[1,2] vertically.
                                var xindex = this.xaxisOrientation == OrientationConstants.OC_Horizontally ? x - 1 : y - 1;
                                var yindex = this.xaxisOrientation == OrientationConstants.OC_Horizontally ? y - 1 : x - 1;
                                this.UpdateFunctionValueCell(grid.Cells[y, x], xindex, yindex, displayFormat, values, refValues, sourceValues, refSourceValues, delayedValues, addresses, valuePairList);
                            }
                        }

                        // Working points and widths both depend on the cells just written, so they
                        // run afterwards.
                        this.UpdateWorkingPoint();
                        this.UpdateColumnWidth();
                        grid.FunctionValueComboList = string.Empty;
                        grid.FunctionValueComboList = this.GetComboBoxString(functionValues.ValuePairList,
                                                                             functionValues.ValueConversionMode,
                                                                             functionValues.ConversionType);
                        grid.ResumeLayout();
                    }
                }
            }
            catch (Exception)
            {
                // Ignore no variable connected
            }
        }

        /// <summary>
        /// Values are locked only when they are read-only and connected. An unconnected grid stays
        /// editable.
        /// </summary>
        private void UpdateFunctionValuesReadOnlyState()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.FunctionValueReadOnly = this.DataContainer.FunctionValues.ReadOnly && this.DataContainer.FunctionValues.IsConnected;
            }
        }

        /// <summary>
        /// Resizes the rows to the left axis plus one header row, mirroring UpdateColumnCount. It
        /// also sets every row's height and the background colour, and makes sure at least one
        /// column exists.
        /// </summary>
        private void UpdateRowCount(int neededRows = -1)
        {
            var grid = this.DataGrid;
            if (grid?.Rows != null)
            {
                grid.SuspendLayout();
                if (neededRows == -1)
                {
                    var instrument = this.Instrument;
                    if (instrument != null && instrument.IsActive)
                    {
                        neededRows = this.YAxis.CurrentAxisPoints == 0 ? 4 : this.YAxis.CurrentAxisPoints + 1;
                    }
                    else
                    {
                        neededRows = 4;
                    }
                }

                if (grid.Rows.Count < neededRows)
                {
                    grid.Rows.Add(neededRows - grid.Rows.Count);
                    this.Selection?.UpdateSelection();
                    this.UpdateFunctionValues();
                }
                else if (grid.Rows.Count > neededRows)
                {
                    grid.Rows.RemoveRange(neededRows, grid.Rows.Count - neededRows);
                    this.Selection?.UpdateSelection();
                    this.UpdateFunctionValues();
                }

                foreach (var row in grid.Rows)
                {
                    var fontHeight = this.NumericOutputFont.Height;

                    // VDM_IntValue rows hold one line of text, and other modes leave room for a
                    // reference or address line. With a font height of 13, rows are 17 or 30
                    // pixels high.
                    row.Height = this.textDisplayMode == ValueDisplayModeConstants.VDM_IntValue
                        ? fontHeight + 4 // add a small offset to ensure correct cell sizes
                        : (fontHeight * 2) + 4;
                }

                if (grid.Columns.Count == 0)
                {
                    grid.Columns.Add();
                }

                // The background colour and picture are refreshed because resizing changes the
                // area they cover.
                grid.BackgroundColor = this.Background.Color;

                this.background?.Picture?.UpdatePicture();
                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Fills row 0 from the axis returned by the XAxis property. The columns are sized first,
        /// then warnings, read-only state and dropdown list are set, the cells filled, and the
        /// widths updated. Exceptions are swallowed the same way as in UpdateFunctionValues.
        /// </summary>
        private void UpdateXAxis()
        {
            try
            {
                var grid = this.DataGrid;
                if (grid != null)
                {
                    var xAxis = this.XAxis;
                    if (xAxis != null)
                    {
                        grid.SuspendLayout();

                        // Resizing may add columns and redraw the values, so it must precede the
                        // header loop.
                        this.UpdateColumnCount();
                        this.UpdateXAxisMonotonyViolation();
                        this.UpdateXAxisReadOnlyState();
                        grid.XAxisComboList =
                            this.GetComboBoxString(xAxis.ValuePairList, xAxis.ValueConversionMode, xAxis.ConversionType);

                        var values = xAxis.Value;
                        var displayFormat = xAxis.CurrentDisplayFormat;
                        var refValues = this.textDisplayMode == ValueDisplayModeConstants.VDM_PhysicalRefValue ? xAxis.RefPageValue : null;
                        var sourceValues = xAxis.SourceValue;
                        var refSourceValues = xAxis.RefPageSourceValue;
                        var delayedValues = xAxis.IsDelayedAdjustmentActive ? xAxis.WorkPageValue : null;
                        var valuePairList = xAxis.ValuePairList;
                        var addresses = this.textDisplayMode == ValueDisplayModeConstants.VDM_Address ? xAxis.Address : null;

                        var columns = grid.Columns.Count;

                        for (var x = 1; x < columns; x++)
                        {
                            this.UpdateAxisCell(grid.Cells[0, x], x - 1, displayFormat, values, refValues, sourceValues, refSourceValues, delayedValues, addresses, valuePairList);
                        }

                        this.UpdateColumnWidth();
                        grid.ResumeLayout();
                    }
                }
            }
            catch (Exception)
            {
                // Ignore no variable connected
            }
        }

        /// <summary>
        /// Flags every header cell in row 0 when the axis values are not monotonic and the
        /// container's monotony alert is on. Otherwise the flags are cleared.
        /// </summary>
        private void UpdateXAxisMonotonyViolation()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.SuspendLayout();

                var xAxis = this.XAxis;
                if (xAxis != null)
                {
                    var isViolation = xAxis.Value != null && !xAxis.Value.IsMonoton() && this.DataContainer.AlertAxisMonotonyViolation;
                    for (var x = 1; x < grid.Columns.Count; x++)
                    {
                        var cell = grid.Cells[0, x];
                        if (cell != null)
                        {
                            cell.IsWarning = isViolation;
                        }
                    }
                }

                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// The top axis is locked when it is read-only, except in Unspecified connection mode.
        /// </summary>
        public void UpdateXAxisReadOnlyState()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.XAxisReadonly = this.XAxis.ReadOnly && this.ParentPage.DataContainer.ConnectionMode != ConnectionMode.Unspecified;
            }
        }

        /// <summary>
        /// Fills column 0 from the axis returned by the YAxis property, like UpdateXAxis does for
        /// row 0. It also records connectability for DataContainer_ConnectionModeChanged.
        /// </summary>
        private void UpdateYAxis()
        {
            try
            {
                var grid = this.DataGrid;
                if (grid != null)
                {
                    var yAxis = this.YAxis;
                    if (yAxis != null)
                    {
                        grid.SuspendLayout();

                        this.UpdateRowCount();

                        this.UpdateYAxisMonotonyViolation();
                        this.UpdateYAxisReadOnlyState();
                        grid.YAxisComboList = this.GetComboBoxString(yAxis.ValuePairList, yAxis.ValueConversionMode, yAxis.ConversionType);

                        var values = yAxis.Value;
                        var displayFormat = yAxis.CurrentDisplayFormat;
                        var refValues = this.textDisplayMode == ValueDisplayModeConstants.VDM_PhysicalRefValue ? yAxis.RefPageValue : null;
                        var sourceValues = yAxis.SourceValue;
                        var refSourceValues = yAxis.RefPageSourceValue;
                        var delayedValues = yAxis.IsDelayedAdjustmentActive ? yAxis.WorkPageValue : null;
                        var valuePairList = yAxis.ValuePairList;
                        var addresses = this.textDisplayMode == ValueDisplayModeConstants.VDM_Address ? yAxis.Address : null;

                        this.yaxisConnectable = this.DataContainer.IsYAxisConnectable;
                        if (this.yaxisConnectable)
                        {
                            var rows = grid.Rows.Count;
                            for (var y = 1; y < rows; y++)
                            {
                                this.UpdateAxisCell(grid.Cells[y, 0], y - 1, displayFormat, values, refValues, sourceValues, refSourceValues, delayedValues, addresses, valuePairList);
                            }
                        }
                        else
                        {
                            // When no Y axis can be connected, the row header cells are blanked
                            // and the rows stay.
                            var rows = grid.Rows.Count;
                            for (var y = 1; y < rows; y++)
                            {
                                grid.Cells[y, 0].Text = string.Empty;
                            }
                        }

                        this.UpdateColumnWidth();
                        grid.ResumeLayout();
                    }
                }
            }
            catch (Exception)
            {
                // Ignore no variable connected
            }
        }

        /// <summary>
        /// Mirrors UpdateXAxisMonotonyViolation for the row header cells in column 0.
        /// </summary>
        private void UpdateYAxisMonotonyViolation()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.SuspendLayout();

                var yAxis = this.YAxis;
                if (yAxis != null)
                {
                    var isViolation = yAxis.Value != null && !yAxis.Value.IsMonoton() && this.DataContainer.AlertAxisMonotonyViolation;
                    for (var y = 1; y < grid.Rows.Count; y++)
                    {
                        var cell = grid.Cells[y, 0];
                        if (cell != null)
                        {
                            cell.IsWarning = isViolation;
                        }
                    }
                }

                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// The left axis is locked when it is read-only, except in Unspecified connection mode.
        /// </summary>
        public void UpdateYAxisReadOnlyState()
        {
            var grid = this.DataGrid;
            if (grid != null)
            {
                grid.YAxisReadonly = this.YAxis.ReadOnly && this.ParentPage.DataContainer.ConnectionMode != ConnectionMode.Unspecified;
            }
        }

        /// <summary>
        /// Container axis events are routed by orientation. With horizontal orientation the
        /// container X axis sits in row 0, and otherwise it sits in column 0, which the YAxis
        /// methods handle.
        /// </summary>
        private void XAxis_ReadOnlyStateChanged(bool readOnly)
        {
            if (this.xaxisOrientation == OrientationConstants.OC_Horizontally)
            {
                this.UpdateXAxisReadOnlyState();
            }
            else
            {
                this.UpdateYAxisReadOnlyState();
            }
        }

        /// <summary>
        /// A value change of the container X axis redraws whichever header strip currently shows
        /// it.
        /// </summary>
        private void XAxis_ValueChanged(object sender, EventArgs e)
        {
            if (this.xaxisOrientation == OrientationConstants.OC_Horizontally)
            {
                this.UpdateXAxis();
            }
            else
            {
                this.UpdateYAxis();
            }
        }

        /// <summary>
        /// Mirrors XAxis_ReadOnlyStateChanged for the container Y axis, which sits in column 0 when
        /// the orientation is horizontal.
        /// </summary>
        private void YAxis_ReadOnlyStateChanged(bool readOnly)
        {
            if (this.xaxisOrientation == OrientationConstants.OC_Horizontally)
            {
                this.UpdateYAxisReadOnlyState();
            }
            else
            {
                this.UpdateXAxisReadOnlyState();
            }
        }

        /// <summary>
        /// A value change of the container Y axis redraws column 0 in horizontal orientation and
        /// row 0 in vertical orientation.
        /// </summary>
        private void YAxis_ValueChanged(object sender, EventArgs e)
        {
            if (this.xaxisOrientation == OrientationConstants.OC_Horizontally)
            {
                this.UpdateYAxis();
            }
            else
            {
                this.UpdateXAxis();
            }
        }
    }
}
