// Stand-in for the ComponentOne wrapper's grid controls (C1FlexGrid): a grid of cells kept in memory
// on a plain WinForms control, so the instrument can size it, fill its cells, mark cells and read
// them back; typing a value into a cell (SetCellValue) raises ValueChanged as the real grid does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public class GridCell : ICell, IDimensionCell
    {
        private readonly GridModel m_Grid;

        internal GridCell(GridModel grid, int row, int column)
        {
            m_Grid = grid;
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }

        public string Text { get; set; } = string.Empty;

        public bool IsUp { get; set; }

        public bool IsDown { get; set; }

        public bool IsWarning { get; set; }

        public bool IsSelected { get; set; }

        public bool IsSelectable { get; set; } = true;

        public bool IsEmpty { get; set; }

        public bool IsReadonly { get; set; }

        public int WorkingPointIndex { get; set; } = -1;

        public Rectangle Bounds => m_Grid.CellBounds(Row, Column);
    }

    public class GridLine : IDimensionColumn, IDimensionRow
    {
        public int Width { get; set; } = 60;

        public int Height { get; set; } = 18;
    }

    public class WorkingPointMark : IWorkingPointMark
    {
        public Color Color { get; set; }
    }

    /// <summary>The cells, rows, columns and working point marks of one grid.</summary>
    public class GridModel : ICellCollection, IDimensionCellCollection, IColumnCollection, IRowCollection, IDimensionColumnCollection, IDimensionRowCollection, IWorkingPointsGrid, IWorkingPointsDimensionGrid
    {
        private readonly List<List<GridCell>> m_Cells = new List<List<GridCell>>();
        private readonly List<GridLine> m_Columns = new List<GridLine>();
        private readonly List<GridLine> m_Rows = new List<GridLine>();
        private readonly List<WorkingPointMark> m_WorkingPoints = new List<WorkingPointMark>();

        /// <summary>The grid control whose cells these are.</summary>
        public GridBase Grid { get; internal set; }

        public int RowCount => m_Rows.Count;

        public int ColumnCount => m_Columns.Count;

        ICell ICellCollection.this[int row, int column] => m_Cells[row][column];

        IDimensionCell IDimensionCellCollection.this[int row, int column] => m_Cells[row][column];

        IDimensionColumn IDimensionColumnCollection.this[int index] => m_Columns[index];

        IDimensionRow IDimensionRowCollection.this[int index] => m_Rows[index];

        public GridCell Cell(int row, int column) => m_Cells[row][column];

        public void AddRows(int count)
        {
            for (int i = 0; i < count; i++)
            {
                int row = m_Rows.Count;
                m_Rows.Add(new GridLine());
                var cells = new List<GridCell>();
                for (int c = 0; c < m_Columns.Count; c++)
                {
                    cells.Add(new GridCell(this, row, c));
                }
                m_Cells.Add(cells);
            }
        }

        public void AddColumns(int count)
        {
            for (int i = 0; i < count; i++)
            {
                int column = m_Columns.Count;
                m_Columns.Add(new GridLine());
                for (int r = 0; r < m_Rows.Count; r++)
                {
                    m_Cells[r].Add(new GridCell(this, r, column));
                }
            }
        }

        public void RemoveRows(int index, int count)
        {
            m_Rows.RemoveRange(index, count);
            m_Cells.RemoveRange(index, count);
        }

        public void RemoveColumns(int index, int count)
        {
            m_Columns.RemoveRange(index, count);
            foreach (List<GridCell> row in m_Cells)
            {
                row.RemoveRange(index, count);
            }
        }

        public Rectangle CellBounds(int row, int column)
        {
            int x = 0, y = 0;
            for (int c = 0; c < column; c++)
            {
                x += m_Columns[c].Width;
            }
            for (int r = 0; r < row; r++)
            {
                y += m_Rows[r].Height;
            }
            return new Rectangle(x, y, m_Columns[column].Width, m_Rows[row].Height);
        }

        IDimensionColumn IColumnCollection.this[int index] => m_Columns[index];
        void IColumnCollection.Add() => AddColumns(1);
        IEnumerator<IDimensionColumn> IEnumerable<IDimensionColumn>.GetEnumerator() => m_Columns.GetEnumerator();
        IEnumerator<IDimensionRow> IEnumerable<IDimensionRow>.GetEnumerator() => m_Rows.GetEnumerator();
        IEnumerator<IDimensionCell> IEnumerable<IDimensionCell>.GetEnumerator()
        {
            foreach (List<GridCell> row in m_Cells)
            {
                foreach (GridCell cell in row)
                {
                    yield return cell;
                }
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => ((IEnumerable<IDimensionCell>)this).GetEnumerator();

        int IColumnCollection.Count => ColumnCount;
        void IColumnCollection.Add(int count) => AddColumns(count);
        void IColumnCollection.RemoveRange(int index, int count) => RemoveColumns(index, count);

        int IRowCollection.Count => RowCount;
        void IRowCollection.Add() => AddRows(1);
        void IRowCollection.Add(int count) => AddRows(count);
        void IRowCollection.RemoveRange(int index, int count) => RemoveRows(index, count);

        int IDimensionColumnCollection.Count => ColumnCount;
        void IDimensionColumnCollection.Add() => AddColumns(1);
        void IDimensionColumnCollection.Add(int count) => AddColumns(count);
        void IDimensionColumnCollection.RemoveRange(int index, int count) => RemoveColumns(index, count);

        int IDimensionRowCollection.Count => RowCount;
        void IDimensionRowCollection.Add() => AddRows(1);
        void IDimensionRowCollection.Add(int count) => AddRows(count);
        void IDimensionRowCollection.RemoveRange(int index, int count) => RemoveRows(index, count);

        public int Count => m_WorkingPoints.Count;

        public IWorkingPointMark Add()
        {
            var mark = new WorkingPointMark();
            m_WorkingPoints.Add(mark);
            return mark;
        }

        public void Clear() => m_WorkingPoints.Clear();
    }

    /// <summary>Common part of the two grids: the control they live on and the cell model.</summary>
    public abstract class GridBase : global::torneTec.Visualization.IWrapper
    {
        protected GridBase()
        {
            Control = new UserControl();
            Model.Grid = this;
        }

        public Control Control { get; }

        public GridModel Model { get; } = new GridModel();

        public Color BackgroundColor { get => Control.BackColor; set => Control.BackColor = value; }
        public Image BackgroundImage { get => Control.BackgroundImage; set => Control.BackgroundImage = value; }
        public ImageLayout BackgroundImageLayout { get => Control.BackgroundImageLayout; set => Control.BackgroundImageLayout = value; }
        public Rectangle Bounds { get => Control.Bounds; set => Control.Bounds = value; }
        public Cursor Cursor => Control.Cursor;
        public DockStyle Dock { get => Control.Dock; set => Control.Dock = value; }
        public Font Font { get => Control.Font; set => Control.Font = value; }
        public IntPtr Handle => Control.Handle;
        public bool IsFocused => Control.Focused;
        public Control Parent { get => Control.Parent; set => Control.Parent = value; }
        public Color SelectionColor { get; set; }
        public Color UpColor { get; set; }
        public Color WarningColor { get; set; }
        public bool IsEditing { get; private set; }
        protected int FocusRow { get; private set; } = -1;
        protected int FocusColumn { get; private set; } = -1;

        public void AutoSizeColumns() { }
        public void Dispose() => Control.Dispose();
        public void Focus() => Control.Focus();
        public Point PointToClient(Point p) => Control.PointToClient(p);
        public Point PointToScreen(Point p) => Control.PointToScreen(p);
        public void SuspendLayout() => Control.SuspendLayout();
        public void ResumeLayout() => Control.ResumeLayout();

        public void SetFocusCell(int row, int column)
        {
            FocusRow = row;
            FocusColumn = column;
        }

        public void StartEdit(int row, int column)
        {
            SetFocusCell(row, column);
            IsEditing = true;
        }

        public void StopEdit(bool cancel) => IsEditing = false;

        public event KeyEventHandler KeyDown;
        public event EventHandler<MouseEventArgs> MouseClick;
        public event EventHandler<MouseEventArgs> MouseDoubleClick;
        public event EventHandler<MouseEventArgs> MouseDown;
        public event EventHandler<EventArgs> MouseHover;
        public event EventHandler<MouseEventArgs> MouseMove;
        public event EventHandler<MouseEventArgs> MouseUp;
        public event EventHandler<MouseEventArgs> MouseWheel;
        public event EventHandler<MouseEventArgs> MouseWheelOutSide;

        /// <summary>Raises KeyDown, as the control does for a key pressed on the grid.</summary>
        public void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        protected void RaiseMouse(string name, MouseEventArgs e)
        {
            switch (name)
            {
                case nameof(MouseClick): MouseClick?.Invoke(this, e); break;
                case nameof(MouseDoubleClick): MouseDoubleClick?.Invoke(this, e); break;
                case nameof(MouseDown): MouseDown?.Invoke(this, e); break;
                case nameof(MouseMove): MouseMove?.Invoke(this, e); break;
                case nameof(MouseUp): MouseUp?.Invoke(this, e); break;
                case nameof(MouseWheel): MouseWheel?.Invoke(this, e); break;
                case nameof(MouseWheelOutSide): MouseWheelOutSide?.Invoke(this, e); break;
                default: MouseHover?.Invoke(this, e); break;
            }
        }
    }

    /// <summary>The grid of a curve or map: row 0 and column 0 hold the axes, the rest the function values.</summary>
    public partial class DataGrid : GridBase, IDataGrid
    {
        public ICellCollection Cells => Model;
        public IColumnCollection Columns => Model;
        public IRowCollection Rows => Model;
        public IWorkingPointsGrid WorkingPoints => Model;
        public ICell FocusCell => FocusRow >= 0 && FocusRow < Model.RowCount && FocusColumn >= 0 && FocusColumn < Model.ColumnCount ? Model.Cell(FocusRow, FocusColumn) : null;
        public ICell MouseCell { get; set; }
        public string FunctionValueComboList { get; set; }
        public bool FunctionValueReadOnly { get; set; }
        public string XAxisComboList { get; set; }
        public bool XAxisReadonly { get; set; }
        public string YAxisComboList { get; set; }
        public bool YAxisReadonly { get; set; }

        public event EventHandler<CellValueChangedEventArgs> ValueChanged;

        /// <summary>Types <paramref name="value"/> into a cell, as a user does, and raises ValueChanged.</summary>
        public void SetCellValue(int row, int column, string value) => ValueChanged?.Invoke(this, new CellValueChangedEventArgs(Model.Cell(row, column), value));
    }

    /// <summary>The grid of the further dimensions of a multi-dimensional table.</summary>
    public partial class DimensionGrid : GridBase, IDimensionGrid
    {
        public IDimensionCellCollection Cells => Model;
        public IDimensionColumnCollection Columns => Model;
        public IDimensionRowCollection Rows => Model;
        public IWorkingPointsDimensionGrid WorkingPoints => Model;
        public IDimensionCell FocusCell => FocusRow >= 0 && FocusRow < Model.RowCount && FocusColumn >= 0 && FocusColumn < Model.ColumnCount ? Model.Cell(FocusRow, FocusColumn) : null;
        public IDimensionCell MouseCell { get; set; }
        public bool ValueReadOnly { get; set; }

        public event EventHandler<DimensionCellValueChangedEventArgs> ValueChanged;

        public void SetCellValue(int row, int column, string value) => ValueChanged?.Invoke(this, new DimensionCellValueChangedEventArgs(Model.Cell(row, column), value));
    }
}
