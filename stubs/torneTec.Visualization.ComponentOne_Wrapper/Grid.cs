// Stand-in for the ComponentOne wrapper (torneTec.Visualization.ComponentOne_Wrapper), which wraps the
// ComponentOne grid (C1FlexGrid) and chart (C1Chart/C1Chart3D) controls for the instruments: the wrapper
// interfaces as the table editor calls them, docking panels, and plain grid stand-ins that keep what is set.
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Drawing = System.Drawing;
using WForms = System.Windows.Forms;
using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public partial interface ICell
    {
        bool IsSelectable { get; set; }
        int Row { get; }
        int Column { get; }
















    }

    public partial interface ICellCollection
    {

    }

    public partial interface IColumnCollection
    {
        int Count { get; }


    }

    public partial interface IDataGrid
    {
        void AutoSizeColumns();
        Drawing.Color BackgroundColor { get; set; }
        Drawing.Image BackgroundImage { get; set; }
        WForms.ImageLayout BackgroundImageLayout { get; set; }
        Drawing.Rectangle Bounds { get; set; }
        ICellCollection Cells { get; }
        IColumnCollection Columns { get; }
        WForms.Cursor Cursor { get; }
        void Dispose();
        WForms.DockStyle Dock { get; set; }
        ICell FocusCell { get; }
        Drawing.Font Font { get; set; }
        string FunctionValueComboList { get; set; }
        bool FunctionValueReadOnly { get; set; }
        nint Handle { get; }
        bool IsEditing { get; }
        bool IsFocused { get; }
        event WForms.KeyEventHandler KeyDown;
        ICell MouseCell { get; }
        event EventHandler<WForms.MouseEventArgs> MouseClick;
        event EventHandler<WForms.MouseEventArgs> MouseDoubleClick;
        event EventHandler<WForms.MouseEventArgs> MouseDown;
        event EventHandler<EventArgs> MouseHover;
        event EventHandler<WForms.MouseEventArgs> MouseMove;
        event EventHandler<WForms.MouseEventArgs> MouseUp;
        event EventHandler<WForms.MouseEventArgs> MouseWheel;
        event EventHandler<WForms.MouseEventArgs> MouseWheelOutSide;
        WForms.Control Parent { get; set; }
        Drawing.Point PointToClient(Drawing.Point p);
        Drawing.Point PointToScreen(Drawing.Point p);
        void ResumeLayout();
        IRowCollection Rows { get; }
        Drawing.Color SelectionColor { get; set; }
        void SetFocusCell(int row, int column);
        void StartEdit(int row, int column);
        void StopEdit(bool cancel);
        void SuspendLayout();
        Drawing.Color UpColor { get; set; }
        event EventHandler<CellValueChangedEventArgs> ValueChanged;
        Drawing.Color WarningColor { get; set; }
        IWorkingPointsGrid WorkingPoints { get; }
        string XAxisComboList { get; set; }
        bool XAxisReadonly { get; set; }
        string YAxisComboList { get; set; }
        bool YAxisReadonly { get; set; }

    }

    public partial interface IDimensionCell
    {













        int Column { get; }
        bool IsEmpty { get; }
        int Row { get; }
        bool IsSelectable { get; }


    }

    public partial interface IDimensionCellCollection
    {

    }

    public partial interface IDimensionColumnCollection
    {
        int Count { get; }
















    }

    public partial interface IDimensionGrid
    {
        void AutoSizeColumns();
        Color BackgroundColor { get; set; }
        Image BackgroundImage { get; set; }
        ImageLayout BackgroundImageLayout { get; set; }
        Rectangle Bounds { get; set; }
        IDimensionCellCollection Cells { get; }
        IDimensionColumnCollection Columns { get; }
        Cursor Cursor { get; }
        void Dispose();
        DockStyle Dock { get; set; }
        void Focus();
        IDimensionCell FocusCell { get; }
        Font Font { get; set; }
        IntPtr Handle { get; }
        bool IsEditing { get; }
        bool IsFocused { get; }
        event KeyEventHandler? KeyDown;
        IDimensionCell MouseCell { get; }
        event EventHandler<MouseEventArgs>? MouseClick;
        event EventHandler<MouseEventArgs>? MouseDoubleClick;
        event EventHandler<MouseEventArgs>? MouseDown;
        event EventHandler<EventArgs>? MouseHover;
        event EventHandler<MouseEventArgs>? MouseMove;
        event EventHandler<MouseEventArgs>? MouseUp;
        event EventHandler<MouseEventArgs>? MouseWheel;
        event EventHandler<MouseEventArgs>? MouseWheelOutSide;
        Control? Parent { get; set; }
        Point PointToClient(Point p);
        Point PointToScreen(Point p);
        void ResumeLayout();
        IDimensionRowCollection Rows { get; }
        Color SelectionColor { get; set; }
        void SetFocusCell(int row, int column);
        void StartEdit(int row, int column);
        void StopEdit(bool cancel);
        void SuspendLayout();
        Color UpColor { get; set; }
        event EventHandler<DimensionCellValueChangedEventArgs>? ValueChanged;
        bool ValueReadOnly { get; set; }
        Color WarningColor { get; set; }
        IWorkingPointsDimensionGrid WorkingPoints { get; }

    }

    public partial interface IDimensionRowCollection
    {
        int Count { get; }
















    }

    public partial interface IRowCollection
    {
        int Count { get; }


    }

    public partial interface IWorkingPointsDimensionGrid
    {
        void Clear();
















    }

    public partial interface IWorkingPointsGrid
    {
        void Clear();
        int Count { get; }


    }
    /// <summary>Plain stand-in for the wrapper's grid control (ComponentOne C1FlexGrid): it keeps what is set on it.</summary>
    public partial class DataGrid : IDataGrid
    {
        public void AutoSizeColumns() { }
        public Drawing.Color BackgroundColor { get; set; }
        public Drawing.Image BackgroundImage { get; set; }
        public WForms.ImageLayout BackgroundImageLayout { get; set; }
        public Drawing.Rectangle Bounds { get; set; }
        public ICellCollection Cells { get; set; }
        public IColumnCollection Columns { get; set; }
        public WForms.Cursor Cursor { get; set; }
        public void Dispose() { }
        public WForms.DockStyle Dock { get; set; }
        public ICell FocusCell { get; set; }
        public Drawing.Font Font { get; set; }
        public string FunctionValueComboList { get; set; }
        public bool FunctionValueReadOnly { get; set; }
        public nint Handle { get; set; }
        public bool IsEditing { get; set; }
        public bool IsFocused { get; set; }
        public event WForms.KeyEventHandler KeyDown;
        public ICell MouseCell { get; set; }
        public event EventHandler<WForms.MouseEventArgs> MouseClick;
        public event EventHandler<WForms.MouseEventArgs> MouseDoubleClick;
        public event EventHandler<WForms.MouseEventArgs> MouseDown;
        public event EventHandler<EventArgs> MouseHover;
        public event EventHandler<WForms.MouseEventArgs> MouseMove;
        public event EventHandler<WForms.MouseEventArgs> MouseUp;
        public event EventHandler<WForms.MouseEventArgs> MouseWheel;
        public event EventHandler<WForms.MouseEventArgs> MouseWheelOutSide;
        public WForms.Control Parent { get; set; }
        public Drawing.Point PointToClient(Drawing.Point p) => default;
        public Drawing.Point PointToScreen(Drawing.Point p) => default;
        public void ResumeLayout() { }
        public IRowCollection Rows { get; set; }
        public Drawing.Color SelectionColor { get; set; }
        public void SetFocusCell(int row, int column) { }
        public void StartEdit(int row, int column) { }
        public void StopEdit(bool cancel) { }
        public void SuspendLayout() { }
        public Drawing.Color UpColor { get; set; }
        public event EventHandler<CellValueChangedEventArgs> ValueChanged;
        public Drawing.Color WarningColor { get; set; }
        public IWorkingPointsGrid WorkingPoints { get; set; }
        public string XAxisComboList { get; set; }
        public bool XAxisReadonly { get; set; }
        public string YAxisComboList { get; set; }
        public bool YAxisReadonly { get; set; }
    }

    /// <summary>Plain stand-in for the wrapper's grid control (ComponentOne C1FlexGrid): it keeps what is set on it.</summary>
    public partial class DimensionGrid : IDimensionGrid
    {
        public void AutoSizeColumns() { }
        public Color BackgroundColor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public Rectangle Bounds { get; set; }
        public IDimensionCellCollection Cells { get; set; }
        public IDimensionColumnCollection Columns { get; set; }
        public Cursor Cursor { get; set; }
        public void Dispose() { }
        public DockStyle Dock { get; set; }
        public void Focus() { }
        public IDimensionCell FocusCell { get; set; }
        public Font Font { get; set; }
        public IntPtr Handle { get; set; }
        public bool IsEditing { get; set; }
        public bool IsFocused { get; set; }
        public event KeyEventHandler? KeyDown;
        public IDimensionCell MouseCell { get; set; }
        public event EventHandler<MouseEventArgs>? MouseClick;
        public event EventHandler<MouseEventArgs>? MouseDoubleClick;
        public event EventHandler<MouseEventArgs>? MouseDown;
        public event EventHandler<EventArgs>? MouseHover;
        public event EventHandler<MouseEventArgs>? MouseMove;
        public event EventHandler<MouseEventArgs>? MouseUp;
        public event EventHandler<MouseEventArgs>? MouseWheel;
        public event EventHandler<MouseEventArgs>? MouseWheelOutSide;
        public Control? Parent { get; set; }
        public Point PointToClient(Point p) => default;
        public Point PointToScreen(Point p) => default;
        public void ResumeLayout() { }
        public IDimensionRowCollection Rows { get; set; }
        public Color SelectionColor { get; set; }
        public void SetFocusCell(int row, int column) { }
        public void StartEdit(int row, int column) { }
        public void StopEdit(bool cancel) { }
        public void SuspendLayout() { }
        public Color UpColor { get; set; }
        public event EventHandler<DimensionCellValueChangedEventArgs>? ValueChanged;
        public bool ValueReadOnly { get; set; }
        public Color WarningColor { get; set; }
        public IWorkingPointsDimensionGrid WorkingPoints { get; set; }
    }
}
