/*
 * Grid3D holds the grid-line visibility, line color and background color of a 3D chart element. It
 * saves and restores them through serialization and copies them onto the chart's grid and plot
 * cube whenever a chart is reachable. Each setter acts only on a real change: it raises a property
 * notification, marks the element modified and updates the chart. Activate reapplies all three
 * values once a wrapper is attached, because until then Chart is null and the update methods do
 * nothing.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.ComponentOne_Wrapper;
    using System;
    using System.Drawing;
    using System.Runtime.Serialization;

    [Serializable]
    public class Grid3D : VisualizationElement
    {
        private Color backgroundColor = SystemColors.ControlLightLight;
        private Color lineColor = SystemColors.ControlDarkDark;
        private bool linesVisible = true;

        public Grid3D(Page parentPage) : base(parentPage)
        {
        }

        /// <summary>
        /// Reads back the keys written by GetObjectData; the "Grid3D_Version" entry is not read
        /// here.
        /// </summary>
        protected Grid3D(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.linesVisible = info.GetBoolean("LinesVisible");
            this.lineColor = info.GetValue<Color>("LineColor");
            this.backgroundColor = info.GetValue<Color>("BackgroundColor");
        }

        public Color BackgroundColor
        {
            get
            {
                // With custom colors off, the system color is returned but the stored field is
                // left as is, so turning UseCustomColors back on brings the custom color back.
                if (!this.UseCustomColors)
                {
                    return SystemColors.ControlLightLight;
                }

                return this.backgroundColor;
            }
            set
            {
                // The check compares against the stored field, not the getter, so a color set
                // while custom colors are off is stored, but the chart keeps showing the system
                // color.
                if (this.backgroundColor != value)
                {
                    this.backgroundColor = value;
                    this.OnPropertyChanged("BackgroundColor");
                    this.SetModified();
                    this.UpdateBackgroundColor();
                }
            }
        }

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

        public bool LinesVisible
        {
            get
            {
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
        /// Null while no wrapper is attached; each update method then skips its work.
        /// </summary>
        private IChart3D Chart
        {
            get
            {
                return this.Wrapper?.ChartInstance3D;
            }
        }

        /// <summary>
        /// The raw fields are saved, not the effective property values, so custom colors are kept
        /// even while UseCustomColors is off.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Grid3D_Version", 1);
            info.AddValue("LinesVisible", this.linesVisible);
            info.AddValue("LineColor", this.lineColor);
            info.AddValue("BackgroundColor", this.backgroundColor);
        }

        internal override void Activate(IPageControlAccess wrapper)
        {
            base.Activate(wrapper);
            this.UpdateLinesVisible();
            this.UpdateLineColor();
            this.UpdateBackgroundColor();
        }

        /// <summary>
        /// The fields have not changed, but both getters depend on UseCustomColors, so the chart is
        /// refreshed and both notifications are raised.
        /// </summary>
        internal override void OnUseCustomColorChanged()
        {
            this.UpdateBackgroundColor();
            this.UpdateLineColor();
            this.OnPropertyChanged("BackgroundColor");
            this.OnPropertyChanged("LineColor");
        }

        private void UpdateBackgroundColor()
        {
            IChartElement plotCube = this.Chart?.PlotCube;
            if (plotCube != null)
            {
                plotCube.Color = this.BackgroundColor;
            }
        }

        private void UpdateLineColor()
        {
            IChartElement grid = this.Chart?.Grid;
            if (grid != null)
            {
                grid.Color = this.LineColor;
            }
        }

        private void UpdateLinesVisible()
        {
            // The same grid element carries both the line color and the line visibility.
            IChartElement grid = this.Chart?.Grid;
            if (grid != null)
            {
                grid.Visible = this.linesVisible;
            }
        }
    }
}
