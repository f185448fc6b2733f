// Stand-in for the ComponentOne wrapper's chart controls (over C1Chart and C1Chart3D): charts that keep
// their curves, points, axes and settings on a plain WinForms control, scale their axes from the
// values set, and map between control positions and values linearly within the control's bounds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.ComponentOne_Wrapper
{
    public class ChartAxis : IAxis
    {
        public double Min { get; set; }
        public double Max { get; set; } = 1;
        public string Title { get; set; } = string.Empty;
        public bool UseCustomScaling { get; set; }
    }

    public class ChartElement : IChartElement
    {
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ChartPoint : IWorkingPoint2D
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
        public Color Color { get; set; }
        public Color OutlineColor { get; set; }
        public PointStyleConstants Shape { get; set; }
        public int Width { get; set; } = 5;
    }

    public class ChartCurve : ICurve
    {
        public ChartCurve(int index)
        {
            Index = index;
        }

        public int Index { get; }
        public Color Color { get; set; }
        public int Width { get; set; } = 1;
        public IList<IPoint2D> Points { get; } = new List<IPoint2D>();
    }

    public class ChartLine : ILine
    {
        public bool Selected { get; set; }
    }

    public class ChartWorkingPoint3D : IWorkingPoint3D
    {
        public Color Color { get; set; }
        public Color OutlineColor { get; set; }
        public int Width { get; set; } = 5;
        public int LowerXIndex { get; set; }
        public int UpperXIndex { get; set; }
        public int LowerYIndex { get; set; }
        public int UpperYIndex { get; set; }
    }

    public class PointCollection<T> : IPointCollection<T> where T : new()
    {
        private readonly List<T> m_Items = new List<T>();

        protected IEnumerable<T> Items => m_Items;

        public int Count => m_Items.Count;

        public T Add()
        {
            var item = new T();
            m_Items.Add(item);
            return item;
        }

        public void Clear() => m_Items.Clear();

        public IEnumerator<T> GetEnumerator() => m_Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CurveCollection : ICurves
    {
        private readonly List<ICurve> m_Curves = new List<ICurve>();

        public int Count => m_Curves.Count;

        public ICurve this[int index] => m_Curves[index];

        /// <summary>Adds a curve of <paramref name="values"/> over <paramref name="xValues"/> (both numbers or number lists).</summary>
        public ICurve Add(object xValues, object values, int index)
        {
            var curve = new ChartCurve(index);
            double[] x = ChartValues.ToVector(xValues);
            double[] y = ChartValues.ToVector(values);
            for (int i = 0; i < y.Length; i++)
            {
                curve.Points.Add(new ChartPoint { XValue = i < x.Length ? x[i] : i, YValue = y[i] });
            }
            m_Curves.Add(curve);
            return curve;
        }

        public void Clear() => m_Curves.Clear();

        public IEnumerator<ICurve> GetEnumerator() => m_Curves.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal static class ChartValues
    {
        public static double[] ToVector(object values)
        {
            switch (values)
            {
                case null: return new double[0];
                case double[] vector: return vector;
                case double[,] matrix: return matrix.Cast<double>().ToArray();
                case IEnumerable items: return items.Cast<object>().Select(Convert.ToDouble).ToArray();
                default: return new[] { Convert.ToDouble(values) };
            }
        }

        public static double[,] ToMatrix(object values, int countX, int countY)
        {
            if (values is double[,] matrix)
            {
                return matrix;
            }
            double[] vector = ToVector(values);
            var result = new double[countX, countY];
            for (int i = 0; i < vector.Length && i < countX * countY; i++)
            {
                result[i % countX, i / countX] = vector[i];
            }
            return result;
        }
    }

    /// <summary>The common part of the charts: the control they live on, colours, fonts and events.</summary>
    public abstract class ChartBase : global::torneTec.Visualization.IWrapper
    {
        protected ChartBase()
        {
            Control = new UserControl();
            Control.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            Control.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            Control.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            Control.MouseDoubleClick += (s, e) => MouseDoubleClick?.Invoke(this, e);
            Control.MouseWheel += (s, e) => MouseWheel?.Invoke(this, e);
        }

        public Control Control { get; }
        public Color BackgroundColor { get => Control.BackColor; set => Control.BackColor = value; }
        public Image BackgroundImage { get => Control.BackgroundImage; set => Control.BackgroundImage = value; }
        public ImageLayout BackgroundImageLayout { get => Control.BackgroundImageLayout; set => Control.BackgroundImageLayout = value; }
        public Control Parent { get => Control.Parent; set { Control.Parent = value; if (value != null) Control.Dock = DockStyle.Fill; } }
        public Rectangle Bounds => Control.Bounds;
        public Font Font { get => Control.Font; set => Control.Font = value; }
        public Color AxisColor { get; set; }
        public IChartElement Grid { get; } = new ChartElement();

        public event EventHandler<MouseEventArgs> MouseDown;
        public event EventHandler<MouseEventArgs> MouseMove;
        public event EventHandler<MouseEventArgs> MouseUp;
        public event EventHandler<MouseEventArgs> MouseDoubleClick;
        public event EventHandler<MouseEventArgs> MouseWheel;

        public void Focus() => Control.Focus();
        public void SuspendLayout() => Control.SuspendLayout();
        public void ResumeLayout() => Control.ResumeLayout();
        public void Dispose() => Control.Dispose();

        protected static double Scale(int position, int extent, double min, double max) => extent <= 0 ? min : min + (max - min) * position / extent;
    }

    /// <summary>The 2D chart: curves of values over the x axis, and working point marks.</summary>
    public class Chart2D : ChartBase, IChart2D
    {
        private readonly CurveCollection m_Curves = new CurveCollection();

        public IAxis XAxis { get; } = new ChartAxis();
        public IAxis YAxis { get; } = new ChartAxis();
        public IChartElement ChartArea { get; } = new ChartElement();
        public ICurves Curves => m_Curves;
        public IPointCollection<IWorkingPoint2D> WorkingPoints { get; } = new WorkingPoints2D();
        public Dictionary<double, string> AxisTicks { get; private set; }
        public Dictionary<double, string> ValueTicks { get; private set; }

        private IEnumerable<IPoint2D> AllPoints => m_Curves.SelectMany(c => c.Points);
        public double MinX => AllPoints.Any() ? AllPoints.Min(p => p.XValue) : 0;
        public double MaxX => AllPoints.Any() ? AllPoints.Max(p => p.XValue) : 0;
        public double MinY => AllPoints.Any() ? AllPoints.Min(p => p.YValue) : 0;
        public double MaxY => AllPoints.Any() ? AllPoints.Max(p => p.YValue) : 0;

        public void SetValuePairList(Dictionary<double, string> axisTicks, Dictionary<double, string> valueTicks)
        {
            AxisTicks = axisTicks;
            ValueTicks = valueTicks;
        }

        public void PositionToValue(Point position, ref double x, ref double y)
        {
            x = Scale(position.X, Bounds.Width, XAxis.Min, XAxis.Max);
            y = Scale(Bounds.Height - position.Y, Bounds.Height, YAxis.Min, YAxis.Max);
        }

        /// <summary>The curve and point nearest to the position, and its distance in values.</summary>
        public void PositionToSeriesAndPointIndex(Point position, ref int seriesIndex, ref int pointIndex, ref int distance)
        {
            double x = 0, y = 0;
            PositionToValue(position, ref x, ref y);
            double best = double.MaxValue;
            foreach (ICurve curve in m_Curves)
            {
                for (int i = 0; i < curve.Points.Count; i++)
                {
                    double d = Math.Abs(curve.Points[i].XValue - x) + Math.Abs(curve.Points[i].YValue - y);
                    if (d < best)
                    {
                        best = d;
                        seriesIndex = curve.Index;
                        pointIndex = i;
                        distance = (int)Math.Round(d);
                    }
                }
            }
        }

        private class WorkingPoints2D : PointCollection<ChartPoint>, IPointCollection<IWorkingPoint2D>
        {
            IWorkingPoint2D IPointCollection<IWorkingPoint2D>.Add() => Add();

            IEnumerator<IWorkingPoint2D> IEnumerable<IWorkingPoint2D>.GetEnumerator() => Items.Cast<IWorkingPoint2D>().GetEnumerator();
        }
    }

    /// <summary>The 3D chart: a surface of z values over the x and y axes.</summary>
    public class Chart3D : ChartBase, IChart3D
    {
        private double[] m_X = new double[0];
        private double[] m_Y = new double[0];
        private DataPointGrid m_DataPoints = new DataPointGrid(new double[0, 0]);

        public bool IsConnected => m_DataPoints.CountX > 0;
        public CameraTypeConstants CameraType { get; set; }
        public ChartTypeConstants ChartType { get; set; }
        public IAxis XAxis { get; } = new ChartAxis();
        public IAxis YAxis { get; } = new ChartAxis();
        public IAxis ZAxis { get; } = new ChartAxis();
        public IChartElement PlotCube { get; } = new ChartElement();
        public IChartElement Mesh { get; } = new ChartElement();
        public IList<ILine> MeshLinesX { get; private set; } = new List<ILine>();
        public IList<ILine> MeshLinesY { get; private set; } = new List<ILine>();
        public IDataPoints3D DataPoints => m_DataPoints;
        public ISelection3D Selection { get; } = new Selection3D();
        public IViewPort ViewPort { get; } = new ViewPort3D();
        public IPointCollection<IWorkingPoint3D> WorkingPoints { get; } = new WorkingPoints3D();
        public Tuple<Color, float>[] SurfaceColor { get; set; }
        public double MinX => m_X.DefaultIfEmpty().Min();
        public double MaxX => m_X.DefaultIfEmpty().Max();
        public double MinY => m_Y.DefaultIfEmpty().Min();
        public double MaxY => m_Y.DefaultIfEmpty().Max();
        public double MinZ => m_DataPoints.Values.Cast<double>().DefaultIfEmpty().Min();
        public double MaxZ => m_DataPoints.Values.Cast<double>().DefaultIfEmpty().Max();
        public Dictionary<double, string>[] Labels { get; private set; }

        public void SetValues(object xValues, object yValues, object zValues)
        {
            m_X = ChartValues.ToVector(xValues);
            m_Y = ChartValues.ToVector(yValues);
            m_DataPoints = new DataPointGrid(ChartValues.ToMatrix(zValues, m_X.Length, m_Y.Length));
            MeshLinesX = Enumerable.Range(0, m_X.Length).Select(i => (ILine)new ChartLine()).ToList();
            MeshLinesY = Enumerable.Range(0, m_Y.Length).Select(i => (ILine)new ChartLine()).ToList();
        }

        public void SetValuePairList(Dictionary<double, string> xLabels, Dictionary<double, string> yLabels, Dictionary<double, string> zLabels) => Labels = new[] { xLabels, yLabels, zLabels };

        public void PositionToDataIndex(Point position, ref int xIndex, ref int yIndex)
        {
            if (m_DataPoints.CountX == 0 || Bounds.Width <= 0 || Bounds.Height <= 0)
            {
                return;
            }
            xIndex = Math.Min(m_DataPoints.CountX - 1, Math.Max(0, position.X * m_DataPoints.CountX / Bounds.Width));
            yIndex = Math.Min(m_DataPoints.CountY - 1, Math.Max(0, position.Y * m_DataPoints.CountY / Bounds.Height));
        }

        public Point DataZValueToPosition(int xIndex, int yIndex, double z)
        {
            double min = ZAxis.Min, max = ZAxis.Max;
            int y = max > min ? (int)((max - z) / (max - min) * Bounds.Height) : 0;
            int x = m_DataPoints.CountX > 0 ? xIndex * Bounds.Width / m_DataPoints.CountX : 0;
            return new Point(x, y);
        }

        private class DataPoint : IDataPoint3D
        {
            public bool Selected { get; set; }
            public double ZValue { get; set; }
        }

        private class DataPointGrid : IDataPoints3D
        {
            private readonly DataPoint[,] m_Points;

            public DataPointGrid(double[,] values)
            {
                Values = values;
                m_Points = new DataPoint[values.GetLength(0), values.GetLength(1)];
                for (int x = 0; x < CountX; x++)
                {
                    for (int y = 0; y < CountY; y++)
                    {
                        m_Points[x, y] = new DataPoint { ZValue = values[x, y] };
                    }
                }
            }

            public double[,] Values { get; }
            public int CountX => m_Points.GetLength(0);
            public int CountY => m_Points.GetLength(1);
            public IDataPoint3D this[int x, int y] => m_Points[x, y];
        }

        private class Selection3D : ISelection3D
        {
            public int PointSize { get; set; } = 5;
            public Color PointOutlineColor { get; set; }
            public Color PointColor { get; set; }
        }

        private class ViewPort3D : IViewPort
        {
            public float RotationX { get; set; }
            public float RotationY { get; set; }
            public float RotationZ { get; set; }
            public float TranslationX { get; set; }
            public float TranslationY { get; set; }
            public float Zoom { get; set; } = 1;
        }

        private class WorkingPoints3D : PointCollection<ChartWorkingPoint3D>, IPointCollection<IWorkingPoint3D>
        {
            IWorkingPoint3D IPointCollection<IWorkingPoint3D>.Add() => Add();

            IEnumerator<IWorkingPoint3D> IEnumerable<IWorkingPoint3D>.GetEnumerator() => Items.Cast<IWorkingPoint3D>().GetEnumerator();
        }
    }
}
