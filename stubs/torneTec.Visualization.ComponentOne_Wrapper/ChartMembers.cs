// Stand-in for the ComponentOne wrapper's chart interfaces (2D chart over C1Chart, 3D chart over
// C1Chart3D): the members the table editor's graphs use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public interface IAxis
    {
        double Min { get; set; }

        double Max { get; set; }

        string Title { get; set; }

        bool UseCustomScaling { get; set; }
    }

    public interface IChartElement
    {
        Color Color { get; set; }

        bool Visible { get; set; }
    }

    public interface IPoint2D
    {
        double XValue { get; set; }

        double YValue { get; set; }

        Color Color { get; set; }

        Color OutlineColor { get; set; }

        PointStyleConstants Shape { get; set; }

        int Width { get; set; }
    }

    public interface IWorkingPoint2D : IPoint2D
    {
    }

    public interface ICurve
    {
        int Index { get; }

        Color Color { get; set; }

        int Width { get; set; }

        IList<IPoint2D> Points { get; }
    }

    /// <summary>The curves (series) of a 2D chart.</summary>
    public interface ICurves : IEnumerable<ICurve>
    {
        int Count { get; }

        ICurve this[int index] { get; }

        /// <summary>Adds a curve of the values over the x values; <paramref name="index"/> is the curve's index.</summary>
        ICurve Add(object xValues, object values, int index);

        void Clear();
    }

    /// <summary>Working point marks of a chart.</summary>
    public interface IPointCollection<T> : IEnumerable<T>
    {
        int Count { get; }

        T Add();

        void Clear();
    }

    public interface ILine
    {
        bool Selected { get; set; }
    }

    public interface IDataPoint3D
    {
        double ZValue { get; }

        bool Selected { get; set; }
    }

    public interface IDataPoints3D
    {
        int CountX { get; }

        int CountY { get; }

        IDataPoint3D this[int x, int y] { get; }
    }

    public interface ISelection3D
    {
        int PointSize { get; set; }

        Color PointColor { get; set; }

        Color PointOutlineColor { get; set; }
    }

    public interface IViewPort
    {
        float RotationX { get; set; }

        float RotationY { get; set; }

        float RotationZ { get; set; }

        float TranslationX { get; set; }

        float TranslationY { get; set; }

        float Zoom { get; set; }
    }

    public interface IWorkingPoint3D
    {
        Color Color { get; set; }

        Color OutlineColor { get; set; }

        int Width { get; set; }

        int LowerXIndex { get; set; }

        int UpperXIndex { get; set; }

        int LowerYIndex { get; set; }

        int UpperYIndex { get; set; }
    }

    public interface IChart2D : global::torneTec.Visualization.IWrapper
    {
        void SuspendLayout();
        void ResumeLayout();
        void Dispose();
        event EventHandler<MouseEventArgs> MouseDown;
        event EventHandler<MouseEventArgs> MouseMove;
        event EventHandler<MouseEventArgs> MouseUp;
        event EventHandler<MouseEventArgs> MouseDoubleClick;
        event EventHandler<MouseEventArgs> MouseWheel;
        Control Parent { get; set; }
        Rectangle Bounds { get; }
        Font Font { get; set; }
        Color AxisColor { get; set; }
        double MinX { get; }
        double MaxX { get; }
        double MinY { get; }
        double MaxY { get; }
        IAxis XAxis { get; }
        IAxis YAxis { get; }
        IChartElement ChartArea { get; }
        IChartElement Grid { get; }
        ICurves Curves { get; }
        IPointCollection<IWorkingPoint2D> WorkingPoints { get; }
        void SetValuePairList(Dictionary<double, string> axisTicks, Dictionary<double, string> valueTicks);
        void PositionToValue(Point position, ref double x, ref double y);
        void PositionToSeriesAndPointIndex(Point position, ref int seriesIndex, ref int pointIndex, ref int distance);
    }

    public interface IChart3D : global::torneTec.Visualization.IWrapper
    {
        void SuspendLayout();
        void ResumeLayout();
        void Dispose();
        event EventHandler<MouseEventArgs> MouseDown;
        event EventHandler<MouseEventArgs> MouseMove;
        event EventHandler<MouseEventArgs> MouseUp;
        event EventHandler<MouseEventArgs> MouseDoubleClick;
        event EventHandler<MouseEventArgs> MouseWheel;
        bool IsConnected { get; }
        Control Parent { get; set; }
        Rectangle Bounds { get; }
        Font Font { get; set; }
        Color AxisColor { get; set; }
        CameraTypeConstants CameraType { get; set; }
        ChartTypeConstants ChartType { get; set; }
        double MinX { get; }
        double MaxX { get; }
        double MinY { get; }
        double MaxY { get; }
        double MinZ { get; }
        double MaxZ { get; }
        IAxis XAxis { get; }
        IAxis YAxis { get; }
        IAxis ZAxis { get; }
        IChartElement Grid { get; }
        IChartElement PlotCube { get; }
        IChartElement Mesh { get; }
        IList<ILine> MeshLinesX { get; }
        IList<ILine> MeshLinesY { get; }
        IDataPoints3D DataPoints { get; }
        ISelection3D Selection { get; }
        IViewPort ViewPort { get; }
        IPointCollection<IWorkingPoint3D> WorkingPoints { get; }
        Tuple<Color, float>[] SurfaceColor { get; set; }
        void SetValues(object xValues, object yValues, object zValues);
        void SetValuePairList(Dictionary<double, string> xLabels, Dictionary<double, string> yLabels, Dictionary<double, string> zLabels);
        void PositionToDataIndex(Point position, ref int xIndex, ref int yIndex);
        Point DataZValueToPosition(int xIndex, int yIndex, double z);
    }
}
