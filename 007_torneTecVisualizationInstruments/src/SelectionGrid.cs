/*
 * Mirrors three selections of a table editor onto a grid: x-axis points, y-axis points and
 * function-value cells. Row 0 and column 0 of the grid hold the axis headers and the other cells
 * hold values, so data index n appears at grid index n + 1. Activate pushes the current selection,
 * focus cell and highlight color into the grid, then subscribes to grid input events and to
 * selection change events; Deactivate removes those handlers. Keyboard and mouse handlers turn
 * user input into selection calls, and the selection change handlers turn the changed items back
 * into per-cell selected flags. The page grid's x-axis orientation decides which axis sits in row
 * 0, so every index conversion branches on IsXAxisHorizontal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Drawing = System.Drawing;

using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization;
using torneTec.Visualization.ComponentOne_Wrapper;

using PageElementGrid = torneTec.Visualization.Instruments.TableEditor.PageElementGrid;
using System.Runtime.Serialization;
using System;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// A class representing a selection grid.
    /// </summary>
    [Serializable]
    public class SelectionGrid : VisualizationElement
    {
        #region Private Fields

        /// <summary>
        /// Set to true for the whole of the key and mouse handlers. While it is set, the selection
        /// change handlers, which otherwise move the focus to the first selected item, leave the
        /// focus where the input handler put it. Each handler resets it to false at its end.
        /// </summary>
        private bool lockFocusCellUpdates;
        /// <summary>
        /// The last grid cell processed during a mouse drag. Grid_MouseMove skips a move whose cell
        /// equals it, so each cell is handled once while the pointer stays over it.
        /// </summary>
        private ICell mouseCell;
        /// <summary>
        /// Assigned only by the constructors and written back unchanged by GetObjectData; no other
        /// code in this class reads it.
        /// </summary>
        private readonly bool visible = true;
        /// <summary>
        /// True from a left mouse down until the next mouse up. While it is true, Grid_MouseMove
        /// extends the selection as a drag; while it is false, a left-button move starts a new
        /// selection as if the button had been pressed there.
        /// </summary>
        private bool selectionMode;
        /// <summary>
        /// The stored custom highlight color. The Color getter returns it only when custom colors
        /// are in use and otherwise returns the same default gray.
        /// </summary>
        private Drawing.Color color = Drawing.Color.FromArgb(185, 185, 185);

        /// <summary>
        /// The column of the focused (highlighted with a border) cell.
        /// </summary>
        private int focusColumn = 1;

        /// <summary>
        /// The row of the focused (highlighted with a border) cell.
        /// </summary>
        private int focusRow = 1;

        /// <summary>
        /// The row that had focus when the shift key was pressed.
        /// </summary>
        private int shiftPressedRow = -1;

        /// <summary>
        /// The column that had focus when the shift key was pressed.
        /// </summary>
        private int shiftPressedColumn = -1;

        #endregion // Private Fields

        #region Internal Properties

        /// <summary>
        /// The column of the cell pointed by the mouse.
        /// </summary>
        internal int MouseColumn { get; private set; } = -1;

        /// <summary>
        /// The row of the cell pointed by the mouse.
        /// </summary>
        internal int MouseRow { get; private set; } = -1;

        #endregion // Internal Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionGrid" /> class.
        /// </summary>
        /// <param name="parentPage">The page the <see cref="SelectionGrid" /> belongs to.</param>
        public SelectionGrid(Page parentPage) : base(parentPage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionGrid" /> class during deserialization.
        /// </summary>
        /// <param name="info">The object to be populated with serialized data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext" />) for this deserialization.</param>
        protected SelectionGrid(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads back the raw color and visibility that GetObjectData wrote under the same
            // keys. The stored field is what was saved, so a custom color survives even if custom
            // colors were off at save time.
            color = info.GetValue<Drawing.Color>(nameof(Color));
            visible = info.GetBoolean("Visible");
        }
        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the color used to highlight the selection.
        /// </summary>
        public Drawing.Color Color
        {
            // When custom colors are off, the getter ignores the stored value and returns the
            // default gray. Setting Color then changes what is saved, but not what is shown until
            // custom colors are turned on.
            get => UseCustomColors ? color : Drawing.Color.FromArgb(185, 185, 185);
            set
            {
                // Assigning an equal color is a no-op: there is no modification flag, no change
                // notification and no grid update.
                if (color != value)
                {
                    color = value;
                    SetModified();
                    OnPropertyChanged(nameof(Color));
                    // Pushes the getter's result into the grid, which is the default gray rather
                    // than the new value while custom colors are off.
                    UpdateSelectionColor();
                }
            }
        }
        #endregion // Public Properties

        #region Private Properties

        /// <summary>
        /// Gets the instrument.
        /// </summary>
        private GridWithLabel DataGrid => Wrapper?.DataGridInstance;

        /// <summary>
        /// Gets a value indicating whether the ValueField is selected.
        /// </summary>
        private bool IsFunctionValueSelected =>
            DataGrid?.FocusCell is { Row: > 0, Column: > 0 };

        /// <summary>
        /// Gets a value indicating whether the x-axis is oriented horizontal.
        /// </summary>
        private bool IsXAxisHorizontal => ParentPage?.PageElementGrid?.XAxisOrientation == OrientationConstants.xaXaxisHorizontalInChart;

        /// <summary>
        /// Gets a value indicating whether the focus cell is in the horizontal x axis row or vertical x axis column.
        /// </summary>
        private bool IsXAxisSelected =>
            IsXAxisHorizontal ? DataGrid?.FocusCell is { Row: 0 } : DataGrid?.FocusCell is { Column: 0 };

        /// <summary>
        /// Gets a value indicating whether the focus cell is in the vertical y axis column or horizontal y axis row.
        /// </summary>
        private bool IsYAxisSelected =>
            IsXAxisHorizontal ? DataGrid?.FocusCell is { Column: 0 } : DataGrid?.FocusCell is { Row: 0 };
        #endregion // Private Properties

        #region Public Methods

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext" />) for this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, then this class's own values with a version entry of
            // 1. Color is written as the stored field, not the getter's result.
            base.GetObjectData(info, context);
            info.AddValue(nameof(SelectionGrid) + "_Version", 1);
            info.AddValue(nameof(Color), color);
            info.AddValue("Visible", visible);
        }

        #endregion // Public Methods

        #region Internal Methods

        /// <inheritdoc />
        internal override void Activate(IPageControlAccess wrapper)
        {
            // Base activation runs first. The grid is then brought in line with the current state:
            // cell selected flags, focus cell and highlight color. Each of these three calls
            // checks for a missing grid and does nothing without one.
            base.Activate(wrapper);
            UpdateSelection();
            UpdateFocusCell();
            UpdateSelectionColor();

            // Each subscription is guarded by a null check on a local copy, so a missing grid or a
            // missing selection skips only its own subscription.
            var grid = DataGrid;
            if (grid != null)
            {
                grid.MouseDown += Grid_MouseDown;
                grid.KeyDown += Grid_KeyDown;
                grid.MouseMove += Grid_MouseMove;
                grid.MouseUp += Grid_MouseUp;
            }

            var xAxisSelection = XAxisSelection;
            if (xAxisSelection != null)
            {
                xAxisSelection.ItemsChanged += XAxisSelection_ItemsChanged;
            }

            var yAxisSelection = YAxisSelection;
            if (yAxisSelection != null)
            {
                yAxisSelection.ItemsChanged += YAxisSelection_ItemsChanged;
            }

            // Function values are subscribed through their Cells collection, whose change events
            // carry Cell objects, while the axis selections raise ItemsChanged with integer
            // indexes.
            var functionValuesSelection = FunctionValuesSelection?.Cells;
            if (functionValuesSelection != null)
            {
                functionValuesSelection.ItemsChanged += FunctionValuesSelection_ItemsChanged;
            }

            // A change of the page grid's x-axis orientation swaps which axis lives in row 0, so
            // the handler rebuilds the whole selection display.
            var pageGrid = ParentPage?.PageElementGrid;
            if (pageGrid != null)
            {
                pageGrid.PropertyChanged += PageElementGrid_PropertyChanged;
            }
        }

        /// <inheritdoc />
        internal override void Deactivate()
        {
            // Removes every handler that Activate added, grid input handlers last, and only then
            // runs the base deactivation. Each source is read again here through the same
            // null-safe properties.
            var xAxisSelection = XAxisSelection;
            if (xAxisSelection != null)
            {
                xAxisSelection.ItemsChanged -= XAxisSelection_ItemsChanged;
            }

            var yAxisSelection = YAxisSelection;
            if (yAxisSelection != null)
            {
                yAxisSelection.ItemsChanged -= YAxisSelection_ItemsChanged;
            }

            var functionValuesSelection = FunctionValuesSelection?.Cells;
            if (functionValuesSelection != null)
            {
                functionValuesSelection.ItemsChanged -= FunctionValuesSelection_ItemsChanged;
            }

            var pageGrid = ParentPage?.PageElementGrid;
            if (pageGrid != null)
            {
                pageGrid.PropertyChanged -= PageElementGrid_PropertyChanged;
            }

            var grid = DataGrid;
            if (grid != null)
            {
                grid.MouseDown -= Grid_MouseDown;
                grid.KeyDown -= Grid_KeyDown;
                grid.MouseMove -= Grid_MouseMove;
                grid.MouseUp -= Grid_MouseUp;
            }
            base.Deactivate();
        }

        /// <inheritdoc />
        internal override void OnUseCustomColorChanged()
        {
            // The displayed color depends on UseCustomColors, so switching it reapplies the color
            // to the grid and reports Color as changed, even though the stored field is unchanged.
            UpdateSelectionColor();
            OnPropertyChanged(nameof(Color));
        }

        /// <summary>
        /// Starts the editing (e.g. selected value fields or <see cref="XAxis" />) if the corresponding value is not readonly.
        /// </summary>
        internal void StartEdit()
        {
            // Editing is refused as soon as a part that currently has a selection is read-only,
            // checked in the order x axis, y axis, function values. A read-only part with an empty
            // selection does not block editing.
            if (DataContainer.XAxis.Selection.Count > 0 && DataContainer.XAxis.ReadOnly)
            {
                return;
            }
            if (DataContainer.YAxis.Selection.Count > 0 && DataContainer.YAxis.ReadOnly)
            {
                return;
            }
            if (DataContainer.FunctionValues.Selection.Cells.Count > 0 && DataContainer.FunctionValues.ReadOnly)
            {
                return;
            }

            // Edits the cell at the stored focus position, given in grid coordinates.
            DataGrid?.StartEdit(focusRow, focusColumn);
        }

        /// <summary>
        /// Pushes the stored focus position into the grid and gives the grid input focus. The
        /// position is applied only when it lies inside the grid. For example, with focusRow 1 and
        /// a grid of a single row nothing happens, and the stored values stay for a later call.
        /// </summary>
        internal void UpdateFocusCell()
        {
            var grid = DataGrid;
            if (grid != null && grid.Rows.Count > focusRow && grid.Columns.Count > focusColumn)
            {
                grid.SetFocusCell(focusRow, focusColumn);
                grid.Focus();
            }
        }

        /// <summary>
        /// Recomputes every cell's selected flag from the three selections. With the x axis
        /// horizontal, row 0 column c shows x index c - 1, column 0 row r shows y index r - 1, and
        /// value cell (r, c) shows function value x = c - 1, y = r - 1. With the x axis vertical,
        /// the roles of rows and columns swap. Cell (0, 0) is never touched.
        /// </summary>
        internal void UpdateSelection()
        {
            if (DataGrid?.Cells != null)
            {
                var xAxisSelection = XAxisSelection;
                if (xAxisSelection != null)
                {
                    if (IsXAxisHorizontal)
                    {
                        for (int i = 1; i < DataGrid.Columns.Count; i++)
                        {
                            // With a grid of 4 columns, this loop covers columns 1, 2 and 3 and
                            // checks x indexes 0, 1 and 2.
                            UpdateCellIsSelected(0, i, xAxisSelection.Contains(i - 1));
                        }
                    }
                    else
                    {
                        for (int i = 1; i < DataGrid.Rows.Count; i++)
                        {
                            UpdateCellIsSelected(i, 0, xAxisSelection.Contains(i - 1));
                        }
                    }
                }

                var yAxisSelection = YAxisSelection;
                if (yAxisSelection != null)
                {
                    if (IsXAxisHorizontal)
                    {
                        for (int i = 1; i < DataGrid.Rows.Count; i++)
                        {
                            UpdateCellIsSelected(i, 0, yAxisSelection.Contains(i - 1));
                        }
                    }
                    else
                    {
                        for (int i = 1; i < DataGrid.Columns.Count; i++)
                        {
                            UpdateCellIsSelected(0, i, yAxisSelection.Contains(i - 1));
                        }
                    }
                }
                // Value cells start at row 1 and column 1. The Contains arguments are always the x
                // index first and the y index second, hence the swap by orientation.
                for (int row = 1; row < DataGrid.Rows.Count; row++)
                {
                    for (int column = 1; column < DataGrid.Columns.Count; column++)
                    {
                        bool isCellSelected = IsXAxisHorizontal
                            ? FunctionValuesSelection.Contains(column - 1, row - 1)
                            : FunctionValuesSelection.Contains(row - 1, column - 1);
                        UpdateCellIsSelected(row, column, isCellSelected);
                    }
                }
            }
        }
        #endregion // Internal Methods

        #region Private Methods

        /// <summary>
        /// Applies an incremental change of the function-value selection to the grid. Each cell's
        /// Xindex and Yindex are mapped to a grid row and column by orientation, and cells that
        /// fall outside the grid are skipped. Example with the x axis horizontal: a cell with
        /// Xindex 2 and Yindex 0 on a grid of 4 rows and 5 columns passes 3 &gt; 0 and 4 &gt; 2,
        /// and marks grid row 1, column 3.
        /// </summary>
        private void FunctionValuesSelection_ItemsChanged(object sender, ItemsChangedEventArgs<Cell> e)
        {
            if (DataGrid?.Cells != null)
            {
                // Only the ItemsAdded and ItemsRemoved reasons change cell flags here; the focus
                // update below runs for any reason.
                if (e.Reason == ItemsChangedReason.ItemsAdded)
                {
                    foreach (Cell cell in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            if (DataGrid.Rows.Count - 1 > cell.Yindex && DataGrid.Columns.Count - 1 > cell.Xindex)
                            {
                                UpdateCellIsSelected(cell.Yindex + 1, cell.Xindex + 1, true);
                            }
                        }
                        else
                        {
                            if (DataGrid.Rows.Count - 1 > cell.Xindex && DataGrid.Columns.Count - 1 > cell.Yindex)
                            {
                                UpdateCellIsSelected(cell.Xindex + 1, cell.Yindex + 1, true);
                            }
                        }
                    }
                }

                if (e.Reason == ItemsChangedReason.ItemsRemoved)
                {
                    foreach (Cell cell in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            if (DataGrid.Rows.Count - 1 > cell.Yindex && DataGrid.Columns.Count - 1 > cell.Xindex)
                            {
                                UpdateCellIsSelected(cell.Yindex + 1, cell.Xindex + 1, false);
                            }
                        }
                        else
                        {
                            if (DataGrid.Rows.Count - 1 > cell.Xindex && DataGrid.Columns.Count - 1 > cell.Yindex)
                            {
                                UpdateCellIsSelected(cell.Xindex + 1, cell.Yindex + 1, false);
                            }
                        }
                    }
                }

                // Outside the input handlers, the focus follows the first cell in the selection
                // list, converted to grid coordinates. During input, the lock keeps the handler's
                // own focus placement.
                if (FunctionValuesSelection.Cells.Count > 0 && !lockFocusCellUpdates)
                {
                    int newFocusRow = IsXAxisHorizontal
                        ? FunctionValuesSelection.Cells[0].Yindex + 1
                        : FunctionValuesSelection.Cells[0].Xindex + 1;
                    int newFocusColumn = IsXAxisHorizontal
                        ? FunctionValuesSelection.Cells[0].Xindex + 1
                        : FunctionValuesSelection.Cells[0].Yindex + 1;

                    UpdateFocusCell(newFocusRow, newFocusColumn);
                }
            }
        }

        /// <summary>
        /// Moves the focus cell by arrow keys, then rewrites the selection of the region the focus
        /// landed in. Plain and Control arrows may reach the header row and column, while Shift
        /// arrows keep a range inside one region. The lock is held for the whole handler so
        /// selection change events do not move the focus back.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            lockFocusCellUpdates = true;
            var grid = DataGrid;
            var cell = grid?.FocusCell;
            if (cell != null)
            {
                // Starts from the grid's current focus. Each key case adjusts only these copies,
                // and the result is checked against the target cell before it is used.
                int newFocusRow = cell.Row;
                int newFocusColumn = cell.Column;
                switch (e.KeyData)
                {
                    // Pressing Shift alone records the current focus as the anchor for later
                    // Shift+arrow ranges; the focus itself does not move.
                    case Keys.ShiftKey | Keys.Shift:
                        shiftPressedRow = cell.Row;
                        shiftPressedColumn = cell.Column;
                        break;
                    // Plain arrows move one cell and stop at row or column 0, so they can step
                    // from the values into a header.
                    case Keys.Up:
                        if (newFocusRow > 0)
                        {
                            newFocusRow--;
                        }
                        break;
                    case Keys.Down:
                        if (newFocusRow < grid.Rows.Count - 1)
                        {
                            newFocusRow++;
                        }
                        break;
                    case Keys.Left:
                        if (newFocusColumn > 0)
                        {
                            newFocusColumn--;
                        }
                        break;
                    case Keys.Right:
                        if (newFocusColumn < grid.Columns.Count - 1)
                        {
                            newFocusColumn++;
                        }
                        break;
                    // Shift+Up and Shift+Left stop at index 1, so a range among the values cannot
                    // reach the header. Shift+Down and Shift+Right move only when the focus is not
                    // already in row or column 0, so a range anchored in a header does not leave
                    // it in that direction.
                    case Keys.Up | Keys.Shift:
                        if (newFocusRow > 1)
                        {
                            newFocusRow--;
                        }
                        break;
                    case Keys.Down | Keys.Shift:
                        if (newFocusRow > 0 && newFocusRow < grid.Rows.Count - 1)
                        {
                            newFocusRow++;
                        }
                        break;
                    case Keys.Left | Keys.Shift:
                        if (newFocusColumn > 1)
                        {
                            newFocusColumn--;
                        }
                        break;
                    case Keys.Right | Keys.Shift:
                        if (newFocusColumn > 0 && newFocusColumn < grid.Columns.Count - 1)
                        {
                            newFocusColumn++;
                        }
                        break;
                    // Control+Up and Control+Left jump to the first value row or column.
                    // Control+Down and Control+Right jump to the last row or column. None of them
                    // moves a focus that sits in the header along that direction.
                    case Keys.Up | Keys.Control:
                        if (newFocusRow > 1)
                        {
                            newFocusRow = 1;
                        }
                        break;
                    case Keys.Down | Keys.Control:
                        if (newFocusRow > 0)
                        {
                            newFocusRow = grid.Rows.Count - 1;
                        }
                        break;
                    case Keys.Left | Keys.Control:
                        if (newFocusColumn > 1)
                        {
                            newFocusColumn = 1;
                        }
                        break;
                    case Keys.Right | Keys.Control:
                        if (newFocusColumn > 0)
                        {
                            newFocusColumn = grid.Columns.Count - 1;
                        }
                        break;
                }

                // The target cell must exist and be selectable, otherwise neither focus nor
                // selection changes. Keys not listed keep the current position, re-apply it as the
                // focus and change no selection.
                var newFocusCell = grid.Cells[newFocusRow, newFocusColumn];
                if (newFocusCell != null && newFocusCell.IsSelectable)
                {
                    // The corner cell (0, 0) is never made the focus cell by the keyboard,
                    // although the selection step below still runs.
                    if (newFocusRow > 0 || newFocusColumn > 0)
                    {
                        UpdateFocusCell(newFocusRow, newFocusColumn);
                    }
                    switch (e.KeyData)
                    {
                        case Keys.Up | Keys.Shift:
                        case Keys.Down | Keys.Shift:
                        case Keys.Left | Keys.Shift:
                        case Keys.Right | Keys.Shift:
                            // Shift+arrows select between the recorded anchor and the new focus,
                            // converted to data indexes. The function-value Set call takes the x
                            // index and then the y index for each corner, hence the swapped
                            // arguments when the x axis is vertical. Example with the x axis
                            // horizontal: anchor at grid row 1, column 1 and focus at row 3,
                            // column 2 calls Set(0, 0, 1, 2).
                            if (IsFunctionValueSelected)
                            {
                                if (IsXAxisHorizontal)
                                {
                                    FunctionValuesSelection.Set(
                                        shiftPressedColumn - 1,
                                        shiftPressedRow - 1,
                                        focusColumn - 1,
                                        focusRow - 1);
                                }
                                else
                                {
                                    FunctionValuesSelection.Set(
                                        shiftPressedRow - 1,
                                        shiftPressedColumn - 1,
                                        focusRow - 1,
                                        focusColumn - 1);
                                }
                            }
                            else if (IsXAxisSelected)
                            {
                                if (IsXAxisHorizontal)
                                {
                                    XAxisSelection.Set(shiftPressedColumn - 1, focusColumn - 1);
                                }
                                else
                                {
                                    XAxisSelection.Set(shiftPressedRow - 1, focusRow - 1);
                                }
                            }
                            else if (IsYAxisSelected)
                            {
                                if (IsXAxisHorizontal)
                                {
                                    YAxisSelection.Set(shiftPressedRow - 1, focusRow - 1);
                                }
                                else
                                {
                                    YAxisSelection.Set(shiftPressedColumn - 1, focusColumn - 1);
                                }
                            }
                            break;
                        case Keys.Up:
                        case Keys.Down:
                        case Keys.Left:
                        case Keys.Right:
                        case Keys.Up | Keys.Control:
                        case Keys.Down | Keys.Control:
                        case Keys.Left | Keys.Control:
                        case Keys.Right | Keys.Control:
                            // Unshifted moves collapse the selection to the single item under the
                            // focus and clear the other two selections. These are separate if
                            // statements, but the region tests exclude each other for any focus
                            // other than the corner.
                            if (IsFunctionValueSelected)
                            {
                                XAxisSelection.Clear();
                                YAxisSelection.Clear();
                                if (IsXAxisHorizontal)
                                {
                                    FunctionValuesSelection.Set(focusColumn - 1, focusRow - 1);
                                }
                                else
                                {
                                    FunctionValuesSelection.Set(focusRow - 1, focusColumn - 1);
                                }
                            }
                            if (IsXAxisSelected)
                            {
                                YAxisSelection.Clear();
                                FunctionValuesSelection.Clear();
                                if (IsXAxisHorizontal)
                                {
                                    XAxisSelection.Set(focusColumn - 1);
                                }
                                else
                                {
                                    XAxisSelection.Set(focusRow - 1);
                                }
                            }
                            if (IsYAxisSelected)
                            {
                                XAxisSelection.Clear();
                                FunctionValuesSelection.Clear();
                                if (IsXAxisHorizontal)
                                {
                                    YAxisSelection.Set(focusRow - 1);
                                }
                                else
                                {
                                    YAxisSelection.Set(focusColumn - 1);
                                }
                            }
                            break;
                    }
                }
            }
            lockFocusCellUpdates = false;
        }

        /// <summary>
        /// Only a left press on an enabled instrument starts a selection. The lock keeps the change
        /// handlers from moving the focus away from the clicked cell.
        /// </summary>
        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Instrument.Enabled)
            {
                lockFocusCellUpdates = true;
                SelectCellWithMouseDown(e);
                lockFocusCellUpdates = false;
            }
        }

        /// <summary>
        /// While dragging, the focus follows the pointer only within the region where it already
        /// is: the value area, the header row or the header column. The selection becomes the range
        /// from the mouse-down cell, kept in MouseRow and MouseColumn, to the new focus. With
        /// Control held, the range is added instead of replacing the selection. While all values
        /// are selected, neither focus nor selection changes.
        /// </summary>
        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            //Drag selection only with left button and if instrument is enabled
            if (e.Button == MouseButtons.Left && Instrument.Enabled)
            {
                lockFocusCellUpdates = true;
                if (selectionMode)
                {
                    var currentCell = DataGrid?.MouseCell;
                    // A cell whose row and column are both -1 is ignored, as are the cell handled
                    // by the previous move and any cell that is not selectable.
                    if (currentCell != null && (currentCell.Row >= 0 || currentCell.Column >= 0)
                        && !currentCell.Equals(mouseCell) && currentCell.IsSelectable)
                    {
                        // The focus moves only if the focus and the pointer share a region: both
                        // in the value area, both in row 0 with column > 0, or both in column 0
                        // with row > 0.
                        if (DataGrid?.FocusCell is { Row: > 0 } &&
                            DataGrid?.FocusCell is { Column: > 0 } && currentCell.Row > 0 && currentCell.Column > 0
                            || (DataGrid?.FocusCell is { Row: 0 } &&
                                 currentCell.Row == 0 && currentCell.Column > 0)
                            || (DataGrid?.FocusCell is { Column: 0 } &&
                                 currentCell.Column == 0 && currentCell.Row > 0))
                        {

                            if (!DataContainer.AllValuesSelected)
                            {
                                UpdateFocusCell(currentCell.Row, currentCell.Column);
                            }
                        }

                        if (IsFunctionValueSelected && !DataContainer.AllValuesSelected)
                        {
                            // These locals shadow the focus fields. They hold data indexes with x
                            // first, so with the x axis vertical the grid's rows and columns are
                            // swapped. Example with the x axis horizontal: mouse down at grid row
                            // 2, column 1, and focus now at row 4, column 3, gives Set(0, 1, 2,
                            // 3).
                            int currentColumn;
                            int currentRow;
                            int focusColumn;
                            int focusRow;
                            if (IsXAxisHorizontal)
                            {
                                currentColumn = MouseColumn - 1;
                                currentRow = MouseRow - 1;
                                focusColumn = this.focusColumn - 1;
                                focusRow = this.focusRow - 1;
                            }
                            else
                            {
                                currentColumn = MouseRow - 1;
                                currentRow = MouseColumn - 1;
                                focusColumn = this.focusRow - 1;
                                focusRow = this.focusColumn - 1;
                            }
                            // The test is for Control alone; Control combined with another
                            // modifier key counts as no modifier, here and in the axis branches
                            // below.
                            if (Control.ModifierKeys == Keys.Control)
                            {
                                FunctionValuesSelection.Add(currentColumn, currentRow, focusColumn, focusRow);
                            }
                            else
                            {
                                FunctionValuesSelection.Set(currentColumn, currentRow, focusColumn, focusRow);
                            }
                        }
                        else if (IsXAxisSelected && !DataContainer.AllValuesSelected)
                        {
                            int currentIndex;
                            int focusIndex;
                            if (IsXAxisHorizontal)
                            {
                                currentIndex = MouseColumn - 1;
                                focusIndex = this.focusColumn - 1;
                            }
                            else
                            {
                                currentIndex = MouseRow - 1;
                                focusIndex = this.focusRow - 1;
                            }
                            if (Control.ModifierKeys != Keys.Control)
                            {
                                XAxisSelection.Set(currentIndex, focusIndex);
                            }
                            else
                            {
                                XAxisSelection.Add(currentIndex, focusIndex);
                            }
                        }
                        else if (IsYAxisSelected && !DataContainer.AllValuesSelected)
                        {
                            int currentIndex;
                            int focusIndex;
                            if (IsXAxisHorizontal)
                            {
                                currentIndex = MouseRow - 1;
                                focusIndex = this.focusRow - 1;
                            }
                            else
                            {
                                currentIndex = MouseColumn - 1;
                                focusIndex = this.focusColumn - 1;
                            }
                            if (Control.ModifierKeys != Keys.Control)
                            {
                                YAxisSelection.Set(currentIndex, focusIndex);
                            }
                            else
                            {
                                YAxisSelection.Add(currentIndex, focusIndex);
                            }
                        }
                    }
                    // Stored even when the cell was rejected, so the same cell is not examined
                    // again until the pointer moves to a different cell.
                    mouseCell = currentCell;
                }
                else
                {
                    // A left-button move without a prior press in drag mode is treated like a
                    // fresh press at the current position, and it switches drag mode on.
                    SelectCellWithMouseDown(e);
                }
                lockFocusCellUpdates = false;
            }
        }

        /// <summary>
        /// Ends drag mode for any button; the next left-button move starts a new selection.
        /// </summary>
        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            selectionMode = false;
        }

        private void PageElementGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PageElementGrid.XAxisOrientation))
            {
                UpdateSelection();
            }
        }

        /// <summary>
        /// Handles a press. It records the pressed cell as the drag anchor, moves the focus there
        /// and updates the selection according to the modifier key. Drag mode is switched on in
        /// every case, but the rest runs only when both cells have valid indexes and the pressed
        /// cell is selectable. With the x axis horizontal, a press at grid row 2, column 4 gives
        /// currentColumn 3 and currentRow 1; with it vertical, the same cell gives currentColumn 1
        /// and currentRow 3.
        /// </summary>
        private void SelectCellWithMouseDown(MouseEventArgs e)
        {
            selectionMode = true;
            var focusCell = DataGrid?.FocusCell;
            var currentCell = DataGrid?.MouseCell;
            if (currentCell is { Row: not -1, Column: not -1, IsSelectable: true }
                && focusCell is { Row: not -1, Column: not -1 }
                && e.Button == MouseButtons.Left)
            {
                MouseRow = currentCell.Row;
                MouseColumn = currentCell.Column;
                int focusColumn = IsXAxisHorizontal ? focusCell.Column - 1 : focusCell.Row - 1;
                int focusRow = IsXAxisHorizontal ? focusCell.Row - 1 : focusCell.Column - 1;
                int currentColumn = IsXAxisHorizontal ? currentCell.Column - 1 : currentCell.Row - 1;
                int currentRow = IsXAxisHorizontal ? currentCell.Row - 1 : currentCell.Column - 1;

                // The local focusColumn and focusRow above still hold the previous focus, which
                // Shift uses as the start of a range. The region tests below run after the focus
                // has been moved to the pressed cell.
                if (focusCell.Row != currentCell.Row || focusCell.Column != currentCell.Column)
                {
                    UpdateFocusCell(currentCell.Row, currentCell.Column);
                }

                // Click on upper-leftmost cell selects all value fields
                if (currentCell.Row == 0 && currentCell.Column == 0)
                {
                    // A press on the corner cell selects all axis points and all function values,
                    // from 0 to CurrentAxisPoints - 1 on each axis. If all values are already
                    // reported as selected, the axis selections are cleared instead and only the
                    // function values are set to the full range.
                    if (DataContainer.AllValuesSelected)
                    {
                        XAxisSelection.Clear();
                        YAxisSelection.Clear();
                        FunctionValuesSelection.Set(
                            0,
                            0,
                            DataContainer.XAxis.CurrentAxisPoints - 1,
                            DataContainer.YAxis.CurrentAxisPoints - 1);
                    }
                    else
                    {
                        XAxisSelection.Set(0, DataContainer.XAxis.CurrentAxisPoints - 1);
                        YAxisSelection.Set(0, DataContainer.YAxis.CurrentAxisPoints - 1);
                        FunctionValuesSelection.Set(
                            0,
                            0,
                            DataContainer.XAxis.CurrentAxisPoints - 1,
                            DataContainer.YAxis.CurrentAxisPoints - 1);
                    }

                    return;
                }

                // Control toggles the pressed item in the current region's selection but never
                // removes the last remaining item. After a removal, the focus moves to the first
                // remaining item, converted to grid coordinates.
                if (Control.ModifierKeys == Keys.Control)
                {
                    if (IsFunctionValueSelected)
                    {
                        XAxisSelection.Clear();
                        YAxisSelection.Clear();
                        if (FunctionValuesSelection.Contains(currentColumn, currentRow) && FunctionValuesSelection.Cells.Count > 1)
                        {
                            FunctionValuesSelection.Remove(currentColumn, currentRow);
                            if (IsXAxisHorizontal)
                            {
                                this.focusRow = (FunctionValuesSelection.Cells[0].Yindex + 1);
                                this.focusColumn = FunctionValuesSelection.Cells[0].Xindex + 1;
                            }
                            else
                            {
                                this.focusRow = FunctionValuesSelection.Cells[0].Xindex + 1;
                                this.focusColumn = (FunctionValuesSelection.Cells[0].Yindex + 1);
                            }
                            UpdateFocusCell(this.focusRow, this.focusColumn);
                        }
                        else
                        {
                            FunctionValuesSelection.Add(currentColumn, currentRow);
                        }
                    }
                    else if (IsXAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        YAxisSelection.Clear();
                        // currentColumn is the x index of the pressed cell in either orientation,
                        // so it is used directly as an x-axis index.
                        if (XAxisSelection.Contains(currentColumn) && XAxisSelection.Count > 1)
                        {
                            XAxisSelection.Remove(currentColumn);
                            if (IsXAxisHorizontal)
                            {
                                this.focusColumn = (XAxisSelection[0] + 1);
                            }
                            else
                            {
                                this.focusRow = (XAxisSelection[0] + 1);
                            }
                            UpdateFocusCell(this.focusRow, this.focusColumn);
                        }
                        else
                        {
                            XAxisSelection.Add(currentColumn);
                        }
                    }
                    else if (IsYAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        XAxisSelection.Clear();
                        // Likewise, currentRow is the y index of the pressed cell in either
                        // orientation.
                        if (YAxisSelection.Contains(currentRow) && YAxisSelection.Count > 1)
                        {
                            YAxisSelection.Remove(currentRow);
                            if (IsXAxisHorizontal)
                            {
                                this.focusRow = YAxisSelection[0] + 1;
                            }
                            else
                            {
                                this.focusColumn = YAxisSelection[0] + 1;
                            }
                            // Uses the fields just assigned, with the same effect as the
                            // two-argument overload.
                            UpdateFocusCell();
                        }
                        else
                        {
                            YAxisSelection.Add(currentRow);
                        }
                    }
                }
                else if (Control.ModifierKeys == Keys.Shift)
                {
                    // Shift extends from the previous focus to the pressed cell. For function
                    // values the range is added to the existing selection, while an axis selection
                    // is replaced by the range.
                    if (IsFunctionValueSelected)
                    {
                        XAxisSelection.Clear();
                        YAxisSelection.Clear();
                        FunctionValuesSelection.Add(
                            focusColumn,
                            focusRow,
                            currentColumn,
                            currentRow);
                    }
                    else if (IsXAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        YAxisSelection.Clear();
                        XAxisSelection.Set(focusColumn, currentColumn);
                    }
                    else if (IsYAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        XAxisSelection.Clear();
                        YAxisSelection.Set(focusRow, currentRow);
                    }
                }
                else
                {
                    // A plain press selects only the pressed item and clears the other two
                    // selections.
                    if (IsFunctionValueSelected)
                    {
                        XAxisSelection.Clear();
                        YAxisSelection.Clear();
                        FunctionValuesSelection.Set(currentColumn, currentRow);
                    }
                    else if (IsXAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        YAxisSelection.Clear();
                        XAxisSelection.Set(currentColumn);
                    }
                    else if (IsYAxisSelected)
                    {
                        FunctionValuesSelection.Clear();
                        XAxisSelection.Clear();
                        YAxisSelection.Set(currentRow);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the selected state of the cell.
        /// </summary>
        /// <param name="row">The cell's row.</param>
        /// <param name="column">The cell's column.</param>
        /// <param name="isSelected">If <see langword="true" />, the cell is selected.</param>
        private void UpdateCellIsSelected(int row, int column, bool isSelected)
        {
            // A missing grid, cell collection or cell makes this call a no-op.
            var cell = DataGrid?.Cells?[row, column];
            if (cell != null)
            {
                cell.IsSelected = isSelected;
            }
        }

        /// <summary>
        /// Stores the new focus in grid coordinates and then applies it; the grid accepts it only
        /// when it lies inside the grid.
        /// </summary>
        private void UpdateFocusCell(int newFocusRow, int newFocusColumn)
        {
            focusRow = newFocusRow;
            focusColumn = newFocusColumn;
            UpdateFocusCell();
        }

        /// <summary>
        /// Applies the effective color from the Color getter, so the default gray is used while
        /// custom colors are off.
        /// </summary>
        private void UpdateSelectionColor()
        {
            var grid = DataGrid;
            if (grid != null)
            {
                grid.SelectionColor = Color;
            }
        }

        /// <summary>
        /// Mirrors x-axis index changes onto the header cells. With the x axis horizontal, index i
        /// is row 0, column i + 1; otherwise it is row i + 1, column 0. For example, adding index 2
        /// with the x axis vertical marks grid row 3, column 0. Outside the input handlers, the
        /// focus then moves to the header cell of the first listed index.
        /// </summary>
        private void XAxisSelection_ItemsChanged(object sender, ItemsChangedEventArgs<int> e)
        {
            if (DataGrid?.Cells != null)
            {
                if (e.Reason == ItemsChangedReason.ItemsAdded)
                {
                    foreach (int i in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            UpdateCellIsSelected(0, i + 1, true);
                        }
                        else
                        {
                            UpdateCellIsSelected(i + 1, 0, true);
                        }
                    }
                }

                if (e.Reason == ItemsChangedReason.ItemsRemoved)
                {
                    foreach (int i in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            UpdateCellIsSelected(0, i + 1, false);
                        }
                        else
                        {
                            UpdateCellIsSelected(i + 1, 0, false);
                        }
                    }
                }

                if (XAxisSelection.Count > 0 && !lockFocusCellUpdates)
                {
                    if (IsXAxisHorizontal)
                    {
                        UpdateFocusCell(0, XAxisSelection[0] + 1);
                    }
                    else
                    {
                        UpdateFocusCell(XAxisSelection[0] + 1, 0);
                    }

                }
            }
        }

        /// <summary>
        /// Uses the same mapping as the x axis with the orientation reversed. With the x axis
        /// horizontal, y index i is row i + 1, column 0; otherwise it is row 0, column i + 1. The
        /// focus follows the first listed index unless the lock is set.
        /// </summary>
        private void YAxisSelection_ItemsChanged(object sender, ItemsChangedEventArgs<int> e)
        {
            if (DataGrid?.Cells != null)
            {
                if (e.Reason == ItemsChangedReason.ItemsAdded)
                {
                    foreach (int i in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            UpdateCellIsSelected(i + 1, 0, true);
                        }
                        else
                        {
                            UpdateCellIsSelected(0, i + 1, true);
                        }
                    }
                }

                if (e.Reason == ItemsChangedReason.ItemsRemoved)
                {
                    foreach (int i in e.Items)
                    {
                        if (IsXAxisHorizontal)
                        {
                            UpdateCellIsSelected(i + 1, 0, false);
                        }
                        else
                        {
                            UpdateCellIsSelected(0, i + 1, false);
                        }
                    }
                }

                if (YAxisSelection.Count > 0 && !lockFocusCellUpdates)
                {
                    if (!IsXAxisHorizontal)
                    {
                        UpdateFocusCell(0, YAxisSelection[0] + 1);
                    }
                    else
                    {
                        UpdateFocusCell(YAxisSelection[0] + 1, 0);
                    }

                }
            }
        }
        #endregion // Private Methods
    }
}
