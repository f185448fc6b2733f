using System;
using System.Drawing;
using static System.Math;
using System.Runtime.Serialization;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using PointStyleConstants = torneTec.Common.Automation.Enums.PointStyleConstants;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Configures the point representation.
    /// </summary>
    /// <remarks>
    /// <para>An instance of this class can be instantiated using <see cref="PageDefault.CreateDataPoints"/>, <see cref="Page.CreateDataPoints"/> or <see cref="PageSimple.DataPoints"/>.</para>
    /// <para>For configuration, use the instrument's configuration dialog or property grid in Variable Editor at runtime.</para>
    /// </remarks>
    [Serializable]
    public class DataPoints2D : VisualizationElement
    {
        private Color color = Color.Black;
        /// <summary>
        /// The default size is 3; working points are drawn 2 larger.
        /// </summary>
        private int pointSize = 3;
        private PointStyleConstants pointStyle = PointStyleConstants.Circle;

        /// <summary>
        /// Standard constructor of the class <see cref="DataPoints2D"/>.
        /// </summary>
        /// <param name="parentPage">
        /// The current page for data representation.
        /// </param>
        public DataPoints2D(Page parentPage)
          : base(parentPage)
        {
        }

        /// <summary>
        /// Method to initialize a new instance of the <see cref="DataPoints2D"/> class using serialized data. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that contains the serialized data. 
        /// </param>
        /// <param name="context">
        /// The source and destination for the serialized stream. 
        /// </param>
        protected DataPoints2D(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            // Read in the reverse of the write order; SerializationInfo looks values up by name,
            // so order does not matter.
            this.pointStyle = info.GetValue<PointStyleConstants>("PointStyle");
            this.pointSize = info.GetInt32("PointSize");
            this.color = info.GetValue<Color>("Color");
        }

        /// <summary>
        ///     Gets or sets the color. </summary>
        /// <value>
        ///     The color.</value>
        public Color Color
        {
            get
            {
                // Black without custom colors; the stored color stays for later.
                if (!this.UseCustomColors)
                {
                    return Color.Black;
                }

                return this.color;
            }

            set
            {
                if (this.color != value)
                {
                    this.color = value;

                    this.OnPropertyChanged("Color");
                    this.SetModified();
                    this.UpdateColor();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the point size.</summary>
        /// <value>
        ///     The size of the point.</value>
        public int PointSize
        {
            get
            {
                return this.pointSize;
            }

            set
            {
                if (this.pointSize != value)
                {
                    // Clamped to 1..15, e.g. 0 gives 1 and 40 gives 15.
                    this.pointSize = value > 0 ? Min(15, value) : Max(1, value);

                    this.SetModified();
                    this.OnPropertyChanged("PointSize");
                    this.UpdatePointSize();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the point style.</summary>
        /// <value>
        ///     The point style.</value>
        public PointStyleConstants PointStyle
        {
            get
            {
                return this.pointStyle;
            }

            set
            {
                // None is ignored, so points always keep a visible shape.
                if (this.pointStyle != value && value != PointStyleConstants.None)
                {
                    this.pointStyle = value;

                    this.OnPropertyChanged("PointStyle");
                    this.SetModified();
                    this.UpdatePointStyle();
                }
            }
        }
        
        /// <summary>
        /// Gets the 2D chart.
        /// </summary>
        private IChart2D? Chart
        {
            get
            {
                return Wrapper?.ChartInstance2D;
            }
        }

        /// <summary>
        ///     Gets the serialized data.</summary>
        /// <param name="info">
        ///     The info.</param>
        /// <param name="context">
        ///     The context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // on serialisation always write newest assembly version
            info.AddValue("DataPoints2D_Version", 1);

            info.AddValue("PointStyle", this.pointStyle);
            info.AddValue("PointSize", this.pointSize);
            info.AddValue("Color", this.color);
        }

        internal override void OnUseCustomColorChanged()
        {
            this.UpdateColor();
            this.OnPropertyChanged("Color");
        }

        /// <summary>
        ///     Updates the color of the point elements.</summary>
        private void UpdateColor()
        {
            IChart2D? c2d = this.Chart;
            // Without a selection every point is recolored.
            if (c2d != null)
            {
                c2d.SuspendLayout();

                foreach (ICurve curve in c2d.Curves)
                {
                    for (int i = 0; i < curve.Points.Count; i++)
                    {
                        // Selected points keep their own coloring; only unselected points get the
                        // point color.
                        if (this.FunctionValuesSelection == null || !this.FunctionValuesSelection.Contains(i, curve.Index))
                        {
                            curve.Points[i].Color = this.Color;
                            curve.Points[i].OutlineColor = this.Color;
                        }
                    }
                }

                c2d.ResumeLayout();
            }
        }

        /// <summary>
        ///     Updates the size of the point elements.</summary>
        private void UpdatePointSize()
        {
            IChart2D? c2d = this.Chart;
            if (c2d != null)
            {
                c2d.SuspendLayout();

                foreach (ICurve curve in c2d.Curves)
                {
                    foreach (IPoint2D pt in curve.Points)
                    {
                        pt.Width = this.pointSize;
                    }
                }

                foreach (IWorkingPoint2D wp in c2d.WorkingPoints)
                {
                    // Working points are drawn 2 larger than data points, e.g. size 3 gives 5, so
                    // they stand out.
                    wp.Width = this.pointSize + 2;
                }

                c2d.ResumeLayout();
            }
        }

        /// <summary>
        ///     Updates the style of the point elements.</summary>
        private void UpdatePointStyle()
        {
            IChart2D? c2d = this.Chart;
            if (c2d != null)
            {
                c2d.SuspendLayout();

                foreach (ICurve curve in c2d.Curves)
                {
                    foreach (IPoint2D pt in curve.Points)
                    {
                        // The style enum is mapped to the chart library shape for every point and
                        // working point.
                        pt.Shape = this.pointStyle.ToChartLibraryPointStyle();
                    }
                }

                foreach (IWorkingPoint2D wp in c2d.WorkingPoints)
                {
                    wp.Shape = this.pointStyle.ToChartLibraryPointStyle();
                }

                c2d.ResumeLayout();
            }
        }
    }
}
