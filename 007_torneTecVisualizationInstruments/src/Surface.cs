/*
 * Holds the 3D surface's appearance — gradient fill colors, a single surface color, the mesh line
 * color and mesh visibility — and writes it to the 3D chart. Each setter stores the value, marks
 * the element modified, raises a property event and pushes the change to the chart; Activate
 * pushes every setting once. While UseCustomColors is off, the color getters return fixed defaults
 * (a blue-to-white gradient, blue, black) and the stored values stay untouched.
 * OnUseCustomColorChanged re-pushes the colors when that switch flips. Mesh visibility is not tied
 * to the custom-color switch.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Professional instrument functionality.
    /// </summary>
    [Serializable]
    public class Surface : VisualizationElement
    {
        #region Fields

        /// <summary>
        /// Gradient stops pair a color with a float position; the default runs from blue at 0 to
        /// white at 1, the same gradient the getter returns while custom colors are off.
        /// </summary>
        private Tuple<Color, float>[] additionalColors =
            new Tuple<Color, float>[] { new Tuple<Color, float>(Color.Blue, 0), new Tuple<Color, float>(Color.White, 1) };

        private Color color = Color.Blue;
        private Color lineColor = Color.Black;
        private bool linesVisible = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="Surface"> class with the default settings.
        /// </summary>
        /// <param name="parentPage">The parent <see cref="Page"> instance.</param>
        /// <seealso cref="Surface.Surface(Page)"/>
        internal Surface(Page parentPage)
            : base(parentPage)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="Surface"> with serialized data.
        /// </summary>
        /// <param name="info">Data.</param>
        /// <param name="context">Context.</param>
        protected Surface(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            color = info.GetValue<Color>("Color");
            lineColor = info.GetValue<Color>("LineColor");
            linesVisible = info.GetBoolean("LinesVisible");
            additionalColors = info.GetValue<Tuple<Color, float>[]>("AdditionalColors");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///  Represents a tuple array consisting of colors and associated float values for gradient color selection
        ///  on the surface.
        /// </summary>
        /// <seealso cref="torneTec.Visualization.Instruments.Page"/>
        public Tuple<Color, float>[] AdditionalColors
        {
            get
            {
                // A new default array is built on each read while custom colors are off, so
                // changes to the returned array are not kept.
                if (!UseCustomColors)
                {
                    return new Tuple<Color, float>[]
                    { new Tuple<Color, float>(Color.Blue, 0), new Tuple<Color, float>(Color.White, 1) };
                }
                return additionalColors;
            }

            set
            {
                // Array identity is compared, not content, so editing the current array in place
                // and assigning it back does not update the chart.
                if (additionalColors != value)
                {
                    additionalColors = value;
                    UpdateColor();
                    SetModified();
                    OnPropertyChanged("AdditionalColors");
                }
            }
        }

        /// <summary>
        ///  Represents the color of the surface.
        /// </summary>
        public Color Color
        {
            get
            {
                if (!UseCustomColors)
                {
                    return Color.Blue;
                }
                return color;
            }

            set
            {
                if (color != value)
                {
                    color = value;
                    SetModified();
                    OnPropertyChanged("Color");
                    UpdateColor();
                }
            }
        }

        public Color LineColor
        {
            get
            {
                if (!UseCustomColors)
                {
                    return Color.Black;
                }
                return lineColor;
            }

            set
            {
                if (lineColor != value)
                {
                    lineColor = value;
                    SetModified();
                    OnPropertyChanged("LineColor");
                    UpdateLineColor();
                }
            }
        }

        public bool LinesVisible
        {
            get
            {
                return linesVisible;
            }

            set
            {
                if (linesVisible != value)
                {
                    linesVisible = value;
                    SetModified();
                    OnPropertyChanged("LinesVisible");
                    UpdateLinesVisible();
                }
            }
        }

        /// <summary>
        /// Null until a wrapper with a 3D chart is available; every update step checks for it.
        /// </summary>
        private IChart3D Chart => Wrapper?.ChartInstance3D;

        #endregion Properties

        #region Methods

        /// <summary>
        ///  Populates the specified System.Runtime.Serialization.SerializationInfo with the data needed to
        ///  serialize the current instance.
        /// </summary>
        /// <param name="info">
        ///  The System.Runtime.Serialization.SerializationInfo to populate with data.
        /// </param>
        /// <param name="context">
        ///  The destination (See System.Runtime.Serialization.StreamingContext) for this serialization.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            const int Version = 1;
            info.AddValue("Surface_Version", Version);
            info.AddValue("AdditionalColors", additionalColors);
            info.AddValue("Color", color);
            info.AddValue("LineColor", lineColor);
            info.AddValue("LinesVisible", linesVisible);
        }

        internal override void Activate(IPageControlAccess wrapper)
        {
            // The base activation runs first; then the fill, line color and mesh visibility are
            // pushed in turn.
            base.Activate(wrapper);
            UpdateColor();
            UpdateLineColor();
            UpdateLinesVisible();
        }

        /// <summary>
        /// Events are raised for the three color properties because their getters change result
        /// with the custom-color switch.
        /// </summary>
        internal override void OnUseCustomColorChanged()
        {
            UpdateColor();
            UpdateLineColor();
            OnPropertyChanged("Color");
            OnPropertyChanged("AdditionalColors");
            OnPropertyChanged("LineColor");
        }

        /// <summary>
        ///  Updates the surface color.
        /// </summary>
        /// <seealso cref="IChart3D.SurfaceColor"/>
        private void UpdateColor()
        {
            IChart3D chart = Chart;
            if (chart != null)
            {
                // The chart gets the gradient array; Color only builds a flat two-stop gradient
                // when AdditionalColors is null, so with an array present a change of Color alone
                // does not alter the fill.
                chart.SurfaceColor = AdditionalColors ?? new[] { new Tuple<Color, float>(Color, 0f),
                                                                 new Tuple<Color, float>(Color, 1f) };
            }
        }

        private void UpdateLineColor()
        {
            IChart3D chart = Chart;
            if (chart != null)
            {
                // The mesh color, each working point outline and the selection outline are set
                // between SuspendLayout and ResumeLayout on the chart.
                chart.SuspendLayout();
                chart.Mesh.Color = LineColor;
                foreach (IWorkingPoint3D workingPoint in chart.WorkingPoints)
                {
                    workingPoint.OutlineColor = LineColor;
                }
                chart.Selection.PointOutlineColor = lineColor;
                chart.ResumeLayout();
            }
        }

        private void UpdateLinesVisible()
        {
            // The mesh is shown or hidden from the stored flag, regardless of the custom-color
            // switch.
            IChartElement mesh = Chart?.Mesh;
            if (mesh != null)
            {
                mesh.Visible = linesVisible;
            }
        }

        #endregion Methods
    }
}
