/*
 * Shows each Z axis of the page's data container as one column of a dimension grid, with one
 * ZAxisGrid per axis kept in zaxesGrid at the same index as the axis and its column. Activate
 * wires up the grid, the font wrapper and the axis collection, then sizes columns and rows and
 * fills values, working points, background and selection; Deactivate undoes this. Axis added,
 * deleting and dimension-changed events keep zaxesGrid, the grid size and the selection in step.
 * Text typed into a cell is parsed in Grid_ValueChanged and written to that column's axis as its
 * selected value.
 */
namespace torneTec.Visualization.Instruments.TableEditor;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.ComponentOne_Wrapper;

/// <summary>
/// Represents a part to render grid and contents
/// </summary>
[Serializable]
public partial class PageElementMultiDimensions : PageElement, IDeserializationCallback
{
    /// <summary>
    /// Compared with the data container's conversion mode in Grid_ValueChanged; together with
    /// VerbalTableConversionType it decides whether typed text is looked up in the axis value pair
    /// list instead of being parsed as a number.
    /// </summary>
    private const ValueConversionModeConstants TextConversionMode = (ValueConversionModeConstants)3;

    private const VaVariableConversionTypeConstants VerbalTableConversionType = (VaVariableConversionTypeConstants)2;

    /// <summary>
    /// Index i holds the grid part for ZAxes[i] and so for grid column i; Grid_ValueChanged and
    /// DataContainer_ZAxisAdded index both lists with the same number.
    /// </summary>
    private readonly List<ZAxisGrid> zaxesGrid = [];

    private bool autoColumnWidth;

    /// <summary>
    /// Cleared while Activate subscribes events and set again before UpdateColumnWidth, so the
    /// cached widths are only rebuilt when this is true or no cache exists yet.
    /// </summary>
    private bool calculateColumnWidth = true;

    private int columnWidth = 100;

    /// <summary>
    /// Cache of measured text widths per column, used only in automatic width mode; its length can
    /// lag behind the column count.
    /// </summary>
    private int[] neededColumnWidth;

    private ValueDisplayModeConstants textDisplayMode;

    /// <summary>
    /// Initializes a new instance of the <see cref="PageElementMultiDimensions"/> class.
    /// </summary>
    /// <param name="page">The parent <see cref="Page"/></param>
    /// <param name="visible">If set to true (default) it's visible</param>
    /// <param name="autoColumnWidth"><c>true</c> if columns are to be resized automatically</param>
    /// <param name="initializeFontWrapper">if set to <c>true</c> [initialize font wrapper].</param>
    public PageElementMultiDimensions(Page page, bool visible, bool autoColumnWidth, bool initializeFontWrapper = true)
        : base(page, visible, initializeFontWrapper)
    {
        // The field is set directly rather than through the property so that construction does not
        // mark the element modified or touch the grid.
        this.autoColumnWidth = autoColumnWidth;

        this.Selection = new ZAxesSelectionGrid(this.ParentPage);

        // When no wrapper is made here, InitFontWrapper creates it later with the same global
        // font.
        if (initializeFontWrapper)
        {
            this.NumericOutputFontWrapper = new NumericOutputFontWrapper(this.Instrument, this.Instrument.GlobalProperties.NumericOutputFont);
        }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PageElementMultiDimensions"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    protected PageElementMultiDimensions(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // Reads the keys written by GetObjectData; renaming a key on one side breaks loading.
        // zaxesGrid stays empty here and is filled in OnDeserialization, once the parent page and
        // its axes are available.
        this.columnWidth = info.GetInt32("ColumnWidth");
        this.textDisplayMode = info.GetValue<ValueDisplayModeConstants>("TextDisplayMode");
        this.autoColumnWidth = info.GetBoolean("AutoColumnWidth");
        this.Selection = info.GetValue<ZAxesSelectionGrid>("Selection");
        this.NumericOutputFontWrapper = new NumericOutputFontWrapper(this.Instrument, info.GetValue<Font>("NumericOutputFont"));
    }

    /// <summary>
    /// Gets or sets a value indicating whether columns are to be resized automatically
    /// </summary>
    /// <value>
    /// <c>true</c> if columns are to be resized automatically; otherwise, <c>false</c>.
    /// </value>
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

    /// <summary>
    /// Gets the background.
    /// </summary>
    public override Background Background => this.ParentPage.PageElementGrid.Background;

    /// <summary>
    /// Gets or sets the width of each column
    /// </summary>
    /// <value>
    /// The width of the column.
    /// </value>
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
                // Clamps to the range 1 to 500: 800 becomes 500, 0 and -5 become 1, 120 stays 120.
                this.columnWidth = (value > 1) ? Math.Min(500, value) : Math.Max(1, value);
                this.SetModified();
                this.UpdateColumnWidth();
                this.OnPropertyChanged(nameof(this.ColumnWidth));
            }
        }
    }

    /// <summary>
    /// Gets or sets the output font.
    /// </summary>
    /// <value>
    /// The numeric output font.
    /// </value>
    public Font NumericOutputFont
    {
        get
        {
            return this.NumericOutputFontWrapper?.Font;
        }

        set
        {
            // The wrapper is assigned only when the font differs, so setting an equal font causes
            // no font update.
            if (!this.NumericOutputFontWrapper.Font.Equals(value))
            {
                this.NumericOutputFontWrapper.Font = value;
            }
        }
    }

    /// <summary>
    /// Gets the selection.
    /// </summary>
    /// <value>
    /// The selection.
    /// </value>
    public ZAxesSelectionGrid Selection { get; }

    /// <summary>
    /// Gets or sets displays the table as value or text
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

                // Each axis grid rebuilds its cell texts for the new mode before the row heights,
                // which depend on the mode, are recalculated.
                foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
                {
                    zAxisGrid.UpdateValues();
                }

                this.UpdateRowCount();
            }
        }
    }

    /// <summary>
    /// Null when there is no parent page or the page holds its update lock; every method here that
    /// touches the grid checks for null and then does nothing.
    /// </summary>
    internal GridWithLabel2 DataGrid
    {
        get
        {
            var parentPage = this.ParentPage;
            return (parentPage is not null && !parentPage.UpdateLock)
                ? this.Wrapper?.DimensionGridInstance : null;
        }
    }

    internal bool Enabled
    {
        get
        {
            // A null axis collection makes the comparison false, so the element counts as
            // disabled.
            return this.DataContainer.ZAxes?.Count > 0;
        }
    }

    internal bool IsEditing
    {
        get
        {
            return this.DataGrid?.IsEditing ?? false;
        }
    }

    internal NumericOutputFontWrapper NumericOutputFontWrapper { get; private set; }

    internal WorkingPoint WorkingPoint
    {
        get
        {
            return this.ParentPage.WorkingPoint;
        }
    }

    /// <summary>
    /// Dispose memory of page element
    /// </summary>
    public override void Dispose()
    {
        // Removes the handler added per axis in OnDeserialization and DataContainer_ZAxisAdded; a
        // new delegate with the same target and method removes the earlier one.
        var zaxes = this.ParentPage?.DataContainer?.ZAxes;
        if (zaxes is not null)
        {
            foreach (ZAxis zAxis in zaxes)
            {
                zAxis.Axis.DimensionChanged -= new EventHandler(this.Axis_DimensionChanged);
            }
        }

        base.Dispose();
    }

    /// <summary>
    /// Gets the object data.
    /// </summary>
    /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialization data.</param>
    /// <param name="context">The destination.</param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        // The version number and the background are written but not read back by the
        // deserialization constructor.
        info.AddValue("PageElementMultiDimensions_Version", 2);
        info.AddValue("ColumnWidth", this.columnWidth);
        info.AddValue("Selection", this.Selection);
        info.AddValue("TextDisplayMode", this.textDisplayMode);
        info.AddValue("AutoColumnWidth", this.autoColumnWidth);
        info.AddValue("BackgroundDimensions", this.Background);

        info.AddValue("NumericOutputFont", this.NumericOutputFontWrapper.Font);
    }

    /// <summary>
    /// Creates the ZAxisGrid for every zAxis in dataContainer
    /// </summary>
    public void OnDeserialization(object sender)
    {
        // Runs after the whole object graph is deserialized; building the axis grids in collection
        // order keeps each one at the same index as its axis.
        var zaxes = this.ParentPage?.DataContainer?.ZAxes;
        if (zaxes is not null)
        {
            foreach (ZAxis zAxis in zaxes)
            {
                this.zaxesGrid.Add(new ZAxisGrid(this, zAxis));
                zAxis.Axis.DimensionChanged += new EventHandler(this.Axis_DimensionChanged);
            }
        }

        // Values are filled only after all axis grids exist.
        foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
        {
            zAxisGrid.UpdateValues();
        }
    }

    /// <summary>
    /// Calling this method will activate the element.
    /// </summary>
    /// <param name="dataGridInstance">The dataGridInstance.</param>
    internal override void Activate(IPageControlAccess dataGridInstance)
    {
        base.Activate(dataGridInstance);

        // Everything below needs the grid; with no grid (no page or update lock) only the base
        // activation happens.
        var grid = this.DataGrid;

        if (grid is not null)
        {
            // Suspend the layout. Layout is resumed at the end.
            grid.SuspendLayout();

            // Don't calculate the column width before initialized
            this.calculateColumnWidth = false;

            // Set the gridLabel ForeColor to standard value
            grid.TopLabel.ForeColor = SystemColors.ControlText;

            // Subscribe to the NumericOutputFontWrapper.FontChanged event
            this.NumericOutputFontWrapper.FontChanged += this.NumericOutputFontWrapper_FontChanged;

            // Subscribe to the events of the variable access
            this.DataContainer.ZAxes.ZAxisAdded += this.DataContainer_ZAxisAdded;
            // Paired with the unsubscriptions in Deactivate; activating twice without deactivating
            // would attach these handlers twice.
            this.DataContainer.ZAxes.ZAxisDeleting += this.DataContainer_ZAxisDeleting;

            // Subscribe to the ValueChanged event of the grid
            grid.ValueChanged += this.Grid_ValueChanged;

            // Setting this before UpdateColumnWidth forces the widths to be measured from the
            // current cell texts.
            this.calculateColumnWidth = true;

            // Columns and rows are sized first because the width calculation and the axis grids
            // walk the existing cells.
            this.UpdateColumnCount();
            this.UpdateRowCount();

            this.UpdateColumnWidth();

            foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
            {
                zAxisGrid.Activate();
            }

            // Applies the numeric font to the grid and, in automatic mode, measures widths again
            // with that font.
            this.UpdateNumericOutputFont();

            this.UpdateWorkingPoint();

            this.Background.Activate(dataGridInstance);

            // The selection comes last because it places the focus cell and selection flags on the
            // finished grid.
            this.Selection.Activate(dataGridInstance);

            grid.ResumeLayout();
        }
    }

    /// <summary>
    /// Calling this method will deactivate the element.
    /// </summary>
    internal override void Deactivate()
    {
        // Undoes Activate; the base deactivation also runs only when a grid is present.
        var grid = this.DataGrid;

        if (grid is not null)
        {
            this.Background.Deactivate();

            this.Selection.Deactivate();

            // Unsubscribe from the NumericOutputFontWrapper.FontChanged event
            this.NumericOutputFontWrapper.FontChanged -= this.NumericOutputFontWrapper_FontChanged;

            // Unsubscribe from the events of the variable access
            this.DataContainer.ZAxes.ZAxisAdded -= this.DataContainer_ZAxisAdded;
            this.DataContainer.ZAxes.ZAxisDeleting -= this.DataContainer_ZAxisDeleting;

            // Unsubscribe from the ValueChanged event of the grid
            grid.ValueChanged -= this.Grid_ValueChanged;

            foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
            {
                zAxisGrid.Deactivate();
            }

            base.Deactivate();
        }
    }

    /// <summary>
    /// Draws the inactive.
    /// </summary>
    internal void DrawInactive()
    {
        // Draws a neutral placeholder: a 4 by 4 grid with fixed width 80, all cell flags and texts
        // cleared, values read-only and a greyed default label.
        var grid = this.DataGrid;

        if (grid is not null)
        {
            grid.SuspendLayout();

            // Passing 4 replaces the counts taken from the axes, so the placeholder does not
            // depend on any Z axis.
            this.UpdateRowCount(4);
            this.UpdateColumnCount(4);

            foreach (IDimensionColumn dimensionColumn in grid.Columns)
            {
                dimensionColumn.Width = 80;
            }

            for (int row = 0; row < grid.Rows.Count; row++)
            {
                for (int column = 0; column < grid.Columns.Count; column++)
                {
                    IDimensionCell dimensionCell = grid.Cells[row, column];
                    if (dimensionCell is not null)
                    {
                        dimensionCell.IsDown = false;
                        dimensionCell.IsUp = false;
                        dimensionCell.IsWarning = false;
                        dimensionCell.IsSelected = false;
                        dimensionCell.WorkingPointIndex = -1;
                        dimensionCell.Text = string.Empty;
                    }
                }
            }

            grid.ValueReadOnly = true;

            grid.TopLabel.Text = Resources.ZAXES_DEFAULTNAME;
            grid.TopLabel.ForeColor = SystemColors.ControlDark;

            grid.BackgroundImage = null;
            grid.BackgroundColor = SystemColors.Control;

            grid.ResumeLayout();
        }
    }

    /// <summary>
    /// Returns the instrument part.
    /// </summary>
    /// <param name="p">The mouse point.</param>
    /// <returns>
    /// The instrument part.
    /// </returns>
    internal override InstrumentPart GetInstrumentPart(Point p)
    {
        // Only a non-empty cell under the mouse counts as the Z axis part; empty cells and the
        // area outside cells return Main.
        IDimensionCell cell = this.DataGrid?.MouseCell;
        return cell is not null && !cell.IsEmpty ? InstrumentPart.ZAxis : InstrumentPart.Main;
    }

    /// <summary>
    /// Return the region rectangle for the SelectionRegion by instrument part.
    /// </summary>
    /// <param name="instrumentPart">The instrument part.</param>
    /// <returns>
    /// The instrument part rectangel.
    /// </returns>
    internal override Rectangle GetRegionFromInstrumentPart(InstrumentPart instrumentPart)
    {
        var grid = this.DataGrid;

        if (grid is not null)
        {
            // -1 when no cell is under the mouse, which leaves the region empty for the Z axis
            // part.
            int colIndex = grid.MouseCell?.Column ?? -1;
            Rectangle region = Rectangle.Empty;

            if (instrumentPart == InstrumentPart.ZAxis && colIndex != -1)
            {
                // Starts from the top-left corner of the column's first cell with zero size; the
                // union below grows it to cover every non-empty cell in rows 1 and down.
                region.Location = new Point(grid.Cells[0, colIndex].Bounds.X, grid.Cells[0, colIndex].Bounds.Y);

                for (int row = 1; row < grid.Rows.Count; row++)
                {
                    IDimensionCell currentCell = grid.Cells[row, colIndex];
                    if (currentCell is not null && !currentCell.IsEmpty)
                    {
                        region = Rectangle.Union(region, currentCell.Bounds);
                    }
                }
            }
            else if (instrumentPart == 0)
            {
                // For the zero value of InstrumentPart the region spans from the first cell to the
                // last row and column.
                region = grid.Cells[0, 0].Bounds;
                region = Rectangle.Union(region, grid.Cells[grid.Rows.Count - 1, grid.Columns.Count - 1].Bounds);
            }

            // Shifts the region down by 18 when the top label is shown, matching the space the
            // label takes above the cells.
            int top = grid.TopLabel.Visible ? 18 : 0;
            region.Location = new Point(region.Location.X, region.Location.Y + top);

            return region;
        }

        return Rectangle.Empty;
    }

    /// <summary>
    /// Gets the index of the Z-Axis, on which the element is located
    /// </summary>
    /// <returns>Index of ZAxis</returns>
    internal int GetZAxisIndex()
    {
        // Reads the wrapper's grid directly instead of DataGrid, so it also answers while the page
        // is update-locked; -1 means no non-empty cell is under the mouse.
        IDimensionCell cell = this.Wrapper?.DimensionGridInstance?.MouseCell;
        return cell is not null && !cell.IsEmpty ? cell.Column : -1;
    }

    /// <summary>
    /// Initializes the wrapper for fonts.
    /// </summary>
    /// <param name="instrument">The instrument.</param>
    internal override void InitFontWrapper(TableEditorInstrument instrument)
    {
        base.InitFontWrapper(instrument);
        // Only creates the wrapper if the constructor did not, so an existing wrapper and its font
        // are kept.
        this.NumericOutputFontWrapper ??= new NumericOutputFontWrapper(instrument, instrument.GlobalProperties.NumericOutputFont);
    }

    internal void StopEdit(bool cancel)
    {
        this.DataGrid?.StopEdit(cancel);
    }

    /// <summary>
    /// Updates all.
    /// </summary>
    internal void UpdateAll()
    {
        // Widths are set before the row count, so newly added rows are not measured until the next
        // width update.
        this.UpdateColumnWidth();
        this.UpdateRowCount();
    }

    /// <summary>
    /// Updates the font.
    /// </summary>
    internal override void UpdateFont()
    {
        var grid = this.DataGrid;
        if (grid is not null)
        {
            grid.TopLabel.Font = this.TextFont;
        }
    }

    /// <summary>
    /// Updates the numeric output font.
    /// </summary>
    private void NumericOutputFontWrapper_FontChanged(object sender, EventArgs e) => this.UpdateNumericOutputFont();

    internal void UpdateNumericOutputFont()
    {
        var grid = this.DataGrid;

        if (grid?.Cells is not null)
        {
            grid.Font = this.NumericOutputFont;

            // With fixed widths a font change does not alter column widths.
            if (this.autoColumnWidth)
            {
                this.UpdateColumnWidth();
            }
        }
    }

    /// <summary>
    /// Updates the row count.
    /// </summary>
    /// <param name="neededRows">The needed rows.</param>
    internal void UpdateRowCount(int neededRows = -1)
    {
        var grid = this.DataGrid;

        if (grid?.Rows is not null)
        {
            grid.SuspendLayout();

            // The default is the longest axis length plus one row, since row 0 does not hold axis
            // values; lengths 3 and 5 give 6 rows, and no axes give 2.
            if (neededRows == -1)
            {
                neededRows = this.zaxesGrid.Count > 0 ? this.zaxesGrid.Max(z => z.Length) + 1 : 2;
            }

            if (grid.Rows.Count < neededRows)
            {
                grid.Rows.Add(neededRows - grid.Rows.Count);
            }
            else if (grid.Rows.Count > neededRows)
            {
                grid.Rows.RemoveRange(neededRows, grid.Rows.Count - neededRows);
            }

            foreach (IDimensionRow dimensionRow in grid.Rows)
            {
                // DataValueMode uses one text line plus 4; other modes use two lines, so a font
                // height of 15 gives 19 or 34.
                int textHeight = this.NumericOutputFont.Height;
                dimensionRow.Height = this.textDisplayMode == ValueDisplayModeConstants.DataValueMode
                    ? textHeight + 4
                    : (textHeight * 2) + 4;
            }

            // UpdateColumnCount removes every column when there are no axes; this keeps at least
            // one column in the grid.
            if (grid.Columns.Count == 0)
            {
                grid.Columns.Add();
            }

            grid.BackgroundColor = this.Background.Color;

            grid.ResumeLayout();
        }
    }

    /// <summary>
    /// Updates the working points.
    /// </summary>
    internal override void UpdateWorkingPoint()
    {
        // The grid's working point list is rebuilt first, so each axis grid can refer to the new
        // entries.
        this.UpdateWorkingPointCount();

        foreach (ZAxisGrid grid in this.zaxesGrid)
        {
            grid.UpdateWorkingPoint();
        }
    }

    private void Axis_DimensionChanged(object sender, EventArgs e)
    {
        // Rows are resized before values are written so that a grown axis has cells for its new
        // entries.
        this.UpdateRowCount();

        foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
        {
            zAxisGrid.UpdateValues();
        }

        // Selection flags and focus are placed again because rows may have been added or removed.
        this.Selection.UpdateSelection();
        this.Selection.UpdateFocusCell();
    }

    private void DataContainer_ZAxisAdded(object sender, EventArgs e)
    {
        // Assumes the new axis was appended at the end of the collection, so the new axis grid
        // lands at the same index.
        int index = this.ParentPage.DataContainer.ZAxes.Count - 1;
        ZAxis zAxis = this.ParentPage.DataContainer.ZAxes[index];

        this.zaxesGrid.Add(new ZAxisGrid(this, zAxis));
        zAxis.Axis.DimensionChanged += new EventHandler(this.Axis_DimensionChanged);

        this.UpdateColumnCount();
        this.UpdateRowCount();

        // All axis grids are refilled because adding a column can change the grid, but only the
        // new one is activated, as the others already are.
        foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
        {
            zAxisGrid.UpdateValues();
        }

        this.zaxesGrid[index].Activate();

        this.Selection.UpdateSelection();
        this.Selection.UpdateFocusCell();
    }

    private void DataContainer_ZAxisDeleting(object sender, EventArgs e)
    {
        // The last axis grid is removed, which assumes the axis being deleted is the last one in
        // the collection.
        ZAxisGrid lastGrid = this.zaxesGrid[this.zaxesGrid.Count - 1];
        lastGrid.Deactivate();
        this.zaxesGrid.Remove(lastGrid);

        // The handler is raised before the axis is removed, so the last axis in the collection is
        // still the one being deleted and its handler can be detached.
        var zaxes = this.ParentPage?.DataContainer?.ZAxes;
        if (zaxes is not null && zaxes.Count > 0)
        {
            zaxes[zaxes.Count - 1].Axis.DimensionChanged -= new EventHandler(this.Axis_DimensionChanged);
        }

        // Only the column count is updated; the row count stays as it was.
        this.UpdateColumnCount();

        foreach (ZAxisGrid zAxisGrid in this.zaxesGrid)
        {
            zAxisGrid.UpdateValues();
        }
    }

    private void Grid_ValueChanged(object sender, DimensionCellValueChangedEventArgs e)
    {
        // The edited cell's column selects both the axis and its axis grid.
        ZAxis zAxis = this.DataContainer.ZAxes[e.Cell.Column];

        // An empty entry or a lone minus sign writes nothing and puts the previous texts back.
        if (string.IsNullOrEmpty(e.Value) || e.Value == "-")
        {
            // Restore the displayed values
            this.zaxesGrid[e.Cell.Column].UpdateValues();
            return;
        }

        // Text lookup happens only for value rows when the axis has a value pair list and both
        // conversion settings match; in that case the number formats below are not tried, and text
        // that matches no pair writes nothing.
        if (e.Cell.Row > 0 && zAxis.Axis.ValuePairList is not null
            && this.DataContainer.ConversionMode == TextConversionMode
            && zAxis.Axis.ConversionType == VerbalTableConversionType)
        {
            foreach (KeyValuePair<double, string> valuePair in zAxis.Axis.ValuePairList)
            {
                if (valuePair.Value == e.Value)
                {
                    zAxis.Axis.SetSelectedValues(valuePair.Key, WriteMode.Assign, true, false);
                    return;
                }
            }
        }
        else if (e.Value.StartsWith("0x"))
        {
            // Hex digits after the prefix: "0x1F" becomes 31; text that does not parse is ignored.
            if (int.TryParse(e.Value.Substring(2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out int hexValue))
            {
                zAxis.Axis.SetSelectedValues(hexValue, WriteMode.Assign, true, false);
            }
        }
        else if (e.Value.StartsWith("0b"))
        {
            try
            {
                // Base 2 digits after the prefix: "0b101" becomes 5; Convert throws on other
                // characters, and the catch drops the input.
                int binaryValue = Convert.ToInt32(e.Value.Substring(2), 2);
                zAxis.Axis.SetSelectedValues(binaryValue, WriteMode.Assign, true, false);
            }
            catch (Exception)
            {
                // Invalid binary input is ignored
            }
        }
        else
        {
            // Uses the same culture as the clipboard helper, so decimal and group separators match
            // copy and paste; NumberStyles.Any also accepts signs, exponents and currency symbols.
            CultureInfo cultureInfo = ClipboardHelper.GetCultureInfo();
            if (double.TryParse(e.Value, NumberStyles.Any, cultureInfo, out double value))
            {
                zAxis.Axis.SetSelectedValues(value, WriteMode.Assign, true, false);
            }
        }
    }

    /// <summary>
    /// Updates the column count.
    /// </summary>
    /// <param name="neededColumns">The needed columns.</param>
    private void UpdateColumnCount(int neededColumns = -1)
    {
        var grid = this.DataGrid;

        if (grid?.Columns is not null)
        {
            grid.SuspendLayout();

            // The default is one column per axis grid; with no axes this is 0 and every column is
            // removed.
            if (neededColumns == -1)
            {
                neededColumns = this.zaxesGrid?.Count ?? 1;
            }

            if (grid.Columns.Count < neededColumns)
            {
                grid.Columns.Add(neededColumns - grid.Columns.Count);
            }
            else if (grid.Columns.Count > neededColumns)
            {
                grid.Columns.RemoveRange(neededColumns, grid.Columns.Count - neededColumns);
            }

            // Keeps at least one row so the grid never has columns without rows.
            if (grid.Rows.Count == 0)
            {
                grid.Rows.Add();
            }

            if (this.Background is not null)
            {
                grid.BackgroundColor = this.Background.Color;
                this.Background.Picture?.UpdatePicture();
            }

            grid.ResumeLayout();
        }
    }

    /// <summary>
    /// Updates the width of the column.
    /// </summary>
    private void UpdateColumnWidth()
    {
        var grid = this.DataGrid;

        if (grid is not null)
        {
            grid.SuspendLayout();

            if (this.autoColumnWidth)
            {
                // The cache is rebuilt from scratch, so widths can shrink as well as grow.
                if (this.calculateColumnWidth || this.neededColumnWidth is null)
                {
                    this.neededColumnWidth = new int[grid.Columns.Count];

                    for (int row = 0; row < grid.Rows.Count; row++)
                    {
                        for (int column = 0; column < grid.Columns.Count; column++)
                        {
                            // Each column's width is the widest text in it measured with the
                            // numeric output font; "12.5" and "1000.25" in one column give the
                            // width of "1000.25".
                            string cellString = grid.Cells[row, column].Text;
                            this.neededColumnWidth[column] = Math.Max(
                                this.neededColumnWidth[column],
                                TextRenderer.MeasureText(cellString, this.NumericOutputFont).Width);
                        }
                    }
                }

                // Do the computation
                for (int column = 0; column < grid.Columns.Count; column++)
                {
                    // Skips columns added since the cache was built, which keep their current
                    // width until the next measurement.
                    if (this.neededColumnWidth.Length > column)
                    {
                        // 30 is the minimum width, so a column of empty or short texts stays
                        // clickable.
                        grid.Columns[column].Width = Math.Max(this.neededColumnWidth[column], 30);
                    }
                }
            }
            else
            {
                foreach (IDimensionColumn column in grid.Columns)
                {
                    column.Width = this.columnWidth;
                }
            }

            grid.ResumeLayout();
        }
    }

    /// <summary>
    /// Updates the count of working points.
    /// </summary>
    private void UpdateWorkingPointCount()
    {
        var grid = this.DataGrid;

        if (grid is not null)
        {
            grid.SuspendLayout();

            // Grid working points are rebuilt from scratch and every cell's index reset to -1, so
            // no cell keeps a marker for a point that has gone.
            grid.WorkingPoints.Clear();

            if (grid.Cells is not null)
            {
                foreach (IDimensionCell dimensionCell in grid.Cells)
                {
                    dimensionCell.WorkingPointIndex = -1;
                }
            }

            // Only visible working points get a grid entry, so grid indices count visible points
            // only.
            foreach (SingleWorkingPoint workingPoint in this.WorkingPoint)
            {
                if (workingPoint.Visible)
                {
                    grid.WorkingPoints.Add().Color = workingPoint.Color;
                }
            }

            grid.ResumeLayout();
        }
    }
}
