// Stand-in for the ComponentOne wrapper's grid interfaces (over C1FlexGrid): cells, rows, columns and
// working point marks as the table editor's grids use them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public partial interface ICell
    {
        bool IsSelected { get; set; }

        string Text { get; set; }

        bool IsUp { get; set; }

        bool IsDown { get; set; }

        bool IsWarning { get; set; }

        int WorkingPointIndex { get; set; }

        Rectangle Bounds { get; }
    }

    public partial interface ICellCollection
    {
        ICell this[int row, int column] { get; }
    }

    public partial interface IColumnCollection : IEnumerable<IDimensionColumn>
    {
        IDimensionColumn this[int index] { get; }

        void Add();

        void Add(int count);

        void RemoveRange(int index, int count);
    }

    public partial interface IRowCollection : IEnumerable<IDimensionRow>
    {
        void Add();

        void Add(int count);

        void RemoveRange(int index, int count);
    }

    public interface IWorkingPointMark
    {
        Color Color { get; set; }
    }

    public partial interface IWorkingPointsGrid
    {
        IWorkingPointMark Add();
    }

    public partial interface IWorkingPointsDimensionGrid
    {
        IWorkingPointMark Add();

        int Count { get; }
    }

    public partial interface IDimensionCell
    {
        bool IsSelectable { get; set; }

        bool IsEmpty { get; set; }

        bool IsReadonly { get; set; }

        string Text { get; set; }

        bool IsUp { get; set; }

        bool IsDown { get; set; }

        bool IsWarning { get; set; }

        bool IsSelected { get; set; }

        int WorkingPointIndex { get; set; }

        Rectangle Bounds { get; }
    }

    public partial interface IDimensionCellCollection : IEnumerable<IDimensionCell>
    {
        IDimensionCell this[int row, int column] { get; }
    }

    public interface IDimensionColumn
    {
        int Width { get; set; }
    }

    public interface IDimensionRow
    {
        int Height { get; set; }
    }

    public partial interface IDimensionColumnCollection : IEnumerable<IDimensionColumn>
    {
        IDimensionColumn this[int index] { get; }

        void Add();

        void Add(int count);

        void RemoveRange(int index, int count);
    }

    public partial interface IDimensionRowCollection : IEnumerable<IDimensionRow>
    {
        IDimensionRow this[int index] { get; }

        void Add();

        void Add(int count);

        void RemoveRange(int index, int count);
    }

    /// <summary>A value typed into a grid cell.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(ICell cell, string value)
        {
            Cell = cell;
            Value = value;
        }

        public ICell Cell { get; }

        public string Value { get; }
    }

    /// <summary>A value typed into a cell of the dimension grid.</summary>
    public class DimensionCellValueChangedEventArgs : EventArgs
    {
        public DimensionCellValueChangedEventArgs(IDimensionCell cell, string value)
        {
            Cell = cell;
            Value = value;
        }

        public IDimensionCell Cell { get; }

        public string Value { get; }
    }
}
