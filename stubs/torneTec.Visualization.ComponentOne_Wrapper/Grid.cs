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

    public partial interface IDataGrid : global::torneTec.Visualization.IWrapper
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
        int Row { get; }


    }

    public partial interface IDimensionCellCollection
    {

    }

    public partial interface IDimensionColumnCollection
    {
        int Count { get; }
















    }

    public partial interface IDimensionGrid : global::torneTec.Visualization.IWrapper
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
}
