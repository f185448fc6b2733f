using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Configures the graphical grid representation.
    /// </summary>
    /// <remarks>
    /// <para>An instance of this class can be instantiated using <see cref="PageDefault.CreateGrid"/>, <see cref="Page.CreateGrid"/> or <see cref="PageSimple.Grid"/>.</para>
    /// <para>For configuration, use the instrument's configuration dialog or property grid in Variable Editor at runtime.</para>
    /// </remarks>
    [Serializable]
    public class Grid2D : VisualizationElement
    {
        /// <summary>
        /// System colors serve as the defaults and are also the values returned while custom colors
        /// are off.
        /// </summary>
        private Color backgroundColor = SystemColors.ControlLightLight;
        private Color lineColor = SystemColors.ControlDarkDark;
        private bool linesVisible = true;

        /// <summary>
        /// Standard constructor of the class <see cref="Grid2D"/>.
        /// </summary>
        /// <param name="parentPage">
        /// The current page for data representation.
        /// </param>
        public Grid2D(Page parentPage)
          : base(parentPage)
        {
        }

        /// <summary>
        /// Method to initialize a new instance of the <see cref="Grid2D"/> class using serialized data. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that contains the serialized data. 
        /// </param>
        /// <param name="context">
        /// The source and destination for the serialized stream. 
        /// </param>
        protected Grid2D(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            // Keys match those written in GetObjectData.
            this.linesVisible = info.GetBoolean("LinesVisible");
            this.lineColor = info.GetValue<Color>("LineColor");
            this.backgroundColor = info.GetValue<Color>("BackgroundColor");
        }

        /// <summary>
        ///     Gets or sets the background color. </summary>
        /// <value>
        ///     The color of the background.</value>
        public Color BackgroundColor
        {
            get
            {
                if (!this.UseCustomColors)
                {
                    // Without custom colors the theme color is returned, not the stored one.
                    return SystemColors.ControlLightLight;
                }

                return this.backgroundColor;
            }

            set
            {
                if (this.backgroundColor != value)
                {
                    this.backgroundColor = value;
                    // Unlike LineColor, this raises the change event before marking the object
                    // modified.
                    this.OnPropertyChanged("BackgroundColor");
                    this.SetModified();

                    this.UpdateBackgroundColor();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the color of the line. </summary>
        /// <value>
        ///     The color of the line.</value>
        public Color LineColor
        {
            get
            {
                if (!this.UseCustomColors)
                {
                    return SystemColors.ControlDarkDark;
                }

                return this.lineColor;
            }

            set
            {
                if (this.lineColor != value)
                {
                    this.lineColor = value;

                    this.SetModified();
                    this.OnPropertyChanged("LineColor");
                    this.UpdateLineColor();
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether the lines are visible. </summary>
        /// <value>
        ///     <see langword="true"/> if [lines visible]; otherwise, <see langword="false"/>.</value>
        public bool LinesVisible
        {
            get
            {
                // Visibility is not affected by the custom color flag.
                return this.linesVisible;
            }

            set
            {
                if (this.linesVisible != value)
                {
                    this.linesVisible = value;

                    this.OnPropertyChanged("LinesVisible");
                    this.SetModified();
                    this.UpdateLinesVisible();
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
            info.AddValue("Grid2D_Version", 1);

            info.AddValue("LinesVisible", this.linesVisible);
            info.AddValue("LineColor", this.lineColor);
            info.AddValue("BackgroundColor", this.backgroundColor);
        }

        /// <summary>
        /// Notifies a grid element that the designated instrument is now active (and visible) at runtime or enters design mode (and becomes visible) with an instrument control.
        /// </summary>
        /// <param name="wrapper">A reference to the wrapper that is responsible for the current instrument instance.</param>
        internal override void Activate(IPageControlAccess wrapper)
        {
            // The base runs first so the wrapper is attached and Chart resolves before syncing.
            base.Activate(wrapper);

            // Synchronize the grid
            this.UpdateLinesVisible();
            // The stored settings are pushed on every activation, since the chart may be new.
            this.UpdateLineColor();
            this.UpdateBackgroundColor();
        }

        internal override void OnUseCustomColorChanged()
        {
            // The chart is updated before listeners are notified, so they read the applied values.
            this.UpdateBackgroundColor();
            this.UpdateLineColor();
            this.OnPropertyChanged("BackgroundColor");
            this.OnPropertyChanged("LineColor");
        }

        private void UpdateBackgroundColor()
        {
            // The background goes on the chart area, while the line color and visibility go on the
            // grid element.
            IChartElement? grid = this.Chart?.ChartArea;
            if (grid != null)
            {
                grid.Color = this.BackgroundColor;
            }
        }

        private void UpdateLineColor()
        {
            IChartElement? grid = this.Chart?.Grid;
            if (grid != null)
            {
                grid.Color = this.LineColor;
            }
        }

        private void UpdateLinesVisible()
        {
            IChartElement? grid = this.Chart?.Grid;
            if (grid != null)
            {
                grid.Visible = this.linesVisible;
            }
        }
    }
}
