using System;
using System.Drawing;
using static System.Math;
using System.Runtime.Serialization;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Configures the line representation.
    /// </summary>
    /// <remarks>
    /// <para>An instance of this class can be instantiated using <see cref="PageDefault.CreateDataLines"/>, <see cref="Page.CreateDataLines"/> or <see cref="PageSimple.DataLines"/>.</para>
    /// <para>For configuration, use the instrument's configuration dialog or property grid in Variable Editor at runtime.</para>
    /// </remarks>
    [Serializable]
    public class DataLines2D : VisualizationElement
    {
        /// <summary>
        /// Defaults used when the object is created, not deserialized.
        /// </summary>
        private Color color = Color.Black;
        private int width = 1;

        /// <summary>
        /// Standard constructor of the class <see cref="DataLines2D"/>.
        /// </summary>
        /// <param name="parentPage">
        /// The current page for data representation.
        /// </param>
        public DataLines2D(Page parentPage)
          : base(parentPage)
        {
        }

        /// <summary>
        /// Method to initialize a new instance of the <see cref="DataLines2D"/> class using serialized data. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that contains the serialized data. 
        /// </param>
        /// <param name="context">
        /// The source and destination for the serialized stream. 
        /// </param>
        protected DataLines2D(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            // Keys must match those written in GetObjectData; a missing key throws during
            // deserialization.
            this.width = info.GetInt32("Width");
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
                // Without custom colors, black is always returned, though the stored color is kept
                // and serialized.
                if (!this.UseCustomColors)
                {
                    return Color.Black;
                }

                return this.color;
            }

            set
            {
                // Setting an equal value raises no event and does not mark the object modified.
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
        ///     Gets or sets the width in points.</summary>
        /// <value>
        ///     The width.</value>
        public int Width
        {
            get
            {
                return this.width;
            }

            set
            {
                // The comparison uses the raw value, so 20 assigned again over a stored 15 still
                // raises events.
                if (this.width != value)
                {
                    // Clamped to 1..15, e.g. 20 gives 15, 0 or -3 gives 1.
                    this.width = value > 0 ? Min(15, value) : Max(1, value);

                    this.SetModified();
                    this.OnPropertyChanged("Width");
                    this.UpdateWidth();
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
            info.AddValue("DataLines2D_Version", 1);

            // Stores the raw field, not the getter, so the custom color survives while custom
            // colors are off.
            info.AddValue("Color", this.color);
            info.AddValue("Width", this.width);
        }

        /// <summary>
        /// The effective color changes with the flag, so the chart and listeners are updated even
        /// though the field is unchanged.
        /// </summary>
        internal override void OnUseCustomColorChanged()
        {
            this.UpdateColor();
            this.OnPropertyChanged("Color");
        }

        private void UpdateColor()
        {
            IChart2D? c2d = this.Chart;
            if (c2d != null)
            {
                // The layout is suspended so that the chart recomputes once, after all curves and
                // working points are recolored.
                c2d.SuspendLayout();

                foreach (ICurve curve in c2d.Curves)
                {
                    curve.Color = this.Color;
                }

                foreach (IWorkingPoint2D wp in c2d.WorkingPoints)
                {
                    // Working point outlines share the line color.
                    wp.OutlineColor = this.Color;
                }

                c2d.ResumeLayout();
            }
        }

        private void UpdateWidth()
        {
            // Width is applied by rebuilding the curves on the page rather than on each curve.
            this.ParentPage?.PageElement2D?.UpdateCurves();
        }
    }
}
