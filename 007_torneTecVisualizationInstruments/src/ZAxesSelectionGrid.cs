/*
 * Keeps the selected entry of every Z axis in step with the dimension grid, where column c is axis
 * c and row r from 1 upward stands for selected index r - 1, with row 0 never selectable. Arrow
 * keys, mouse clicks and mouse drags write the axis SelectedIndex and move the focus cell; the
 * axes' SelectedIndexChanged events then call UpdateSelection, which sets each cell's selected
 * flag. Activate attaches these grid and axis handlers and Deactivate removes them. focusRow and
 * focusColumn start at the first value cell of the first axis and stay after deactivation.
 */
namespace torneTec.Visualization.Instruments.TableEditor;

using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Visualization.ComponentOne_Wrapper;

/// <summary>
/// Represents the selection of the Z-axes in the dimension grid
/// </summary>
[Serializable]
public class ZAxesSelectionGrid : VisualizationElement
{
    private readonly bool visible = true;
    /// <summary>
    /// The default grey is also returned by Color whenever custom colours are off.
    /// </summary>
    private Color color = Color.FromArgb(185, 185, 185);
    private int focusColumn = 0;
    private int focusRow = 1;

    /// <summary>
    /// Last cell reached during a drag, so moving within the same cell does not set the selection
    /// again.
    /// </summary>
    private IDimensionCell mouseCell;
    /// <summary>
    /// True from mouse down to mouse up; only then does mouse movement change the selection.
    /// </summary>
    private bool selectionMode;

    /// <summary>
    /// Initializes a new instance of the <see cref="ZAxesSelectionGrid"/> class.
    /// </summary>
    /// <param name="parentPage">The parentPage</param>
    internal ZAxesSelectionGrid(Page parentPage)
        : base(parentPage)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ZAxesSelectionGrid"/> class from serialization info and context
    /// </summary>
    /// <param name="info">The serialization info</param>
    /// <param name="context">The serialization context</param>
    protected ZAxesSelectionGrid(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        this.color = info.GetValue<Color>("Color");
        this.visible = info.GetBoolean("Visible");
    }

    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    /// <value>
    /// The color.
    /// </value>
    public Color Color
    {
        get
        {
            // The stored colour is kept while custom colours are off, so switching them back on
            // restores it.
            return this.UseCustomColors ? this.color : Color.FromArgb(185, 185, 185);
        }

        set
        {
            if (this.color != value)
            {
                this.color = value;
                this.SetModified();
                this.OnPropertyChanged(nameof(this.Color));
                this.UpdateSelectionColor();
            }
        }
    }

    internal int MouseColumn { get; private set; } = -1;

    internal int MouseRow { get; private set; } = -1;

    private ZAxesCollection Axes
    {
        get
        {
            return this.ParentPage.DataContainer.ZAxes;
        }
    }

    private GridWithLabel2 DimensionGrid
    {
        get
        {
            return this.Wrapper?.DimensionGridInstance;
        }
    }

    /// <summary>
    /// Gets the object data.
    /// </summary>
    /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialization data.</param>
    /// <param name="context">The destination.</param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        info.AddValue("SelectionGrid_Version", 1);
        info.AddValue("Color", this.color);
        info.AddValue("Visible", this.visible);
    }

    /// <summary>
    /// Activate the instance on this page
    /// </summary>
    /// <param name="wrapper">A reference to the data grid control</param>
    internal override void Activate(IPageControlAccess wrapper)
    {
        base.Activate(wrapper);

        this.UpdateFocusCell();
        this.UpdateSelectionColor();

        var dimensionGrid = this.DimensionGrid;

        if (dimensionGrid is not null)
        {
            dimensionGrid.MouseDown += this.Grid_MouseDown;
            dimensionGrid.KeyDown += this.Grid_KeyDown;
            dimensionGrid.MouseMove += this.Grid_MouseMove;
            dimensionGrid.MouseUp += this.Grid_MouseUp;
        }

        this.ParentPage.DataContainer.ZAxes.ZAxisAdded += this.DataContainer_ZAxisAdded;

        foreach (ZAxis zAxis in this.Axes)
        {
            zAxis.Axis.Selection.SelectedIndexChanged += this.Selection_ItemsChanged;
            zAxis.Axis.MainConnectionChanged += new MainConnectionChangeEventHandler(this.Axis_MainConnectionChanged);
        }

        this.UpdateSelection();
    }

    /// <summary>Deactivate the instance on this page</summary>
    internal override void Deactivate()
    {
        var dimensionGrid = this.DimensionGrid;
        if (dimensionGrid is not null)
        {
            dimensionGrid.MouseDown -= this.Grid_MouseDown;
            dimensionGrid.KeyDown -= this.Grid_KeyDown;
            dimensionGrid.MouseMove -= this.Grid_MouseMove;
            dimensionGrid.MouseUp -= this.Grid_MouseUp;
        }

        this.ParentPage.DataContainer.ZAxes.ZAxisAdded -= this.DataContainer_ZAxisAdded;

        foreach (ZAxis zAxis in this.Axes)
        {
            zAxis.Axis.Selection.SelectedIndexChanged -= this.Selection_ItemsChanged;
            zAxis.Axis.MainConnectionChanged -= new MainConnectionChangeEventHandler(this.Axis_MainConnectionChanged);
        }

        base.Deactivate();
    }

    /// <summary>
    /// Calls the <see cref="VisualizationElement.UseCustomColors"/> changed event
    /// </summary>
    internal override void OnUseCustomColorChanged()
    {
        this.UpdateSelectionColor();
        this.OnPropertyChanged(nameof(this.Color));
    }

    /// <summary>
    /// Starts the edit preoccess
    /// </summary>
    internal void StartEdit()
    {
        // Editing starts only if, for each of the X axis, the Y axis and the function values,
        // nothing is selected or it is not read-only.
        if ((this.DataContainer.XAxis.Selection.Count <= 0 || !this.DataContainer.XAxis.ReadOnly)
          && (this.DataContainer.YAxis.Selection.Count <= 0 || !this.DataContainer.YAxis.ReadOnly)
          && (this.DataContainer.FunctionValues.Selection.Cells.Count <= 0 || !this.DataContainer.FunctionValues.ReadOnly))
        {
            this.DimensionGrid?.StartEdit(this.focusRow, this.focusColumn);
        }
    }

    /// <summary>
    /// Updates the focus cell.
    /// </summary>
    internal void UpdateFocusCell()
    {
        var dimensionGrid = this.DimensionGrid;

        // Focus is set only when the stored row and column exist in the grid, so a shrunken grid
        // leaves the focus where it is.
        if (dimensionGrid is not null
            && dimensionGrid.Rows.Count > this.focusRow && dimensionGrid.Columns.Count > this.focusColumn)
        {
            dimensionGrid.SetFocusCell(this.focusRow, this.focusColumn);
            dimensionGrid.Focus();
        }
    }

    /// <summary>
    /// Updates the selection.
    /// </summary>
    internal void UpdateSelection()
    {
        if (this.DimensionGrid?.Cells is not null)
        {
            for (int columnIndex = 0; columnIndex < this.Axes.Count; columnIndex++)
            {
                for (int rowIndex = 1; rowIndex < this.DimensionGrid.Rows.Count; rowIndex++)
                {
                    // A cell is flagged only when its row is the axis's selected index plus one
                    // and the axis Index equals its column; an index of 2 flags row 3, and an
                    // index of -1 points at row 0, which the loop skips, so no cell is flagged.
                    bool isSelected = rowIndex == (this.Axes[columnIndex].Axis.Selection.SelectedIndex + 1) && columnIndex == this.Axes[columnIndex].Index;
                    this.UpdateCellIsSelected(rowIndex, columnIndex, isSelected);
                }
            }
        }
    }

    private void Axis_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
    {
        this.UpdateSelection();
    }

    private void DataContainer_ZAxisAdded(object sender, EventArgs e)
    {
        if (this.Axes.Count > 0)
        {
            // Subscribes only the newest axis, which assumes new axes are appended at the end.
            this.Axes[this.Axes.Count - 1].Axis.Selection.SelectedIndexChanged += this.Selection_ItemsChanged;
        }
    }

    private void Grid_KeyDown(object sender, KeyEventArgs e)
    {
        IDimensionCell currentCell = this.DimensionGrid?.FocusCell;
        if (currentCell is not null)
        {
            int row = currentCell.Row;
            int col = currentCell.Column;
            switch (e.KeyData)
            {
                case Keys.Up:
                    // Up stops at row 1 and Down at the last row, so the focus never reaches row 0
                    // by these keys.
                    if (row > 1)
                    {
                        row--;
                    }
                    break;

                case Keys.Down:
                    if (row < this.DimensionGrid.Rows.Count - 1)
                    {
                        row++;
                    }
                    break;

                case Keys.Left:
                    if (col > 0)
                    {
                        col--;
                        // Moving to another column jumps to that axis's selected row instead of
                        // keeping the current row.
                        row = this.Axes[col].Axis.Selection.SelectedIndex + 1;
                    }
                    break;

                case Keys.Right:
                    if (col < this.DimensionGrid.Columns.Count - 1)
                    {
                        col++;
                        row = this.Axes[col].Axis.Selection.SelectedIndex + 1;
                    }
                    break;
            }

            // Other keys leave row and column as they were, so the current cell is selected again.
            IDimensionCell target = this.DimensionGrid.Cells[row, col];
            if (target is not null && target.IsSelectable && !target.IsEmpty)
            {
                // When the target is row 0 of the first column the focus is not moved.
                if (row > 0 || col > 0)
                {
                    this.focusRow = row;
                    this.focusColumn = col;
                    this.UpdateFocusCell();
                }

                // Writing the index raises the axis's selection events, which redraw the flags
                // through UpdateSelection.
                this.Axes[col].Axis.Selection.SelectedIndex = row - 1;
            }
        }
    }

    private void Grid_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && this.Instrument.Enabled)
        {
            this.SelectCellWithMouseDown(e);
        }
    }

    private void Grid_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && this.Instrument.Enabled && this.selectionMode)
        {
            IDimensionCell newMouseCell = this.DimensionGrid?.MouseCell;
            // Row 0, empty and unselectable cells are passed over while dragging.
            if (newMouseCell is not null && newMouseCell.Row > 0 && !newMouseCell.Equals(this.mouseCell) && newMouseCell.IsSelectable && !newMouseCell.IsEmpty)
            {
                this.mouseCell = newMouseCell;

                this.MouseRow = newMouseCell.Row;
                this.MouseColumn = newMouseCell.Column;
                this.focusRow = this.MouseRow;
                this.focusColumn = this.MouseColumn;

                this.UpdateFocusCell();
                this.Axes[this.MouseColumn].Axis.Selection.SelectedIndex = this.MouseRow - 1;
            }
        }
    }

    private void Grid_MouseUp(object sender, MouseEventArgs e)
    {
        this.selectionMode = false;
    }

    private void SelectCellWithMouseDown(MouseEventArgs e)
    {
        // The drag starts even when the pressed cell is rejected below, so moving onto a valid
        // cell still selects it.
        this.selectionMode = true;
        IDimensionCell focusCell = this.DimensionGrid?.FocusCell;
        IDimensionCell mouseCell = this.DimensionGrid?.MouseCell;

        // Needs a valid focus cell as well as a selectable, non-empty value cell under the mouse.
        if (mouseCell is not null && mouseCell.Row > 0 && mouseCell.Column != -1 && mouseCell.IsSelectable && !mouseCell.IsEmpty &&
            focusCell is not null && focusCell.Row != -1 && focusCell.Column != -1 &&
            e.Button == MouseButtons.Left)
        {
            this.MouseRow = mouseCell.Row;
            this.MouseColumn = mouseCell.Column;

            this.Axes[this.MouseColumn].Axis.Selection.SelectedIndex = this.MouseRow - 1;
            this.focusColumn = this.MouseColumn;
            this.focusRow = this.MouseRow;
            this.UpdateFocusCell();
        }
    }

    private void Selection_ItemsChanged(object sender, SelectionChangedEventArgs e)
    {
        this.UpdateSelection();
    }

    private void UpdateCellIsSelected(int row, int column, bool isSelected)
    {
        IDimensionCell cell = this.DimensionGrid?.Cells?[row, column];
        // Empty cells never get the selected flag.
        if (cell is not null && !cell.IsEmpty)
        {
            cell.IsSelected = isSelected;
        }
    }

    private void UpdateSelectionColor()
    {
        var dimensionGrid = this.DimensionGrid;
        if (dimensionGrid is not null)
        {
            dimensionGrid.SelectionColor = this.Color;
        }
    }
}
