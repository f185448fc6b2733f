using System.ComponentModel;
using System.Drawing;

using torneTec.Visualization.PropertyGrid;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Used for creating the property grid for the element "DataPoints2D".
    /// </summary>
    public class DataPoints2DPropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// Property grid wrapper; each property reads from and writes to this element directly.
        /// </summary>
        private readonly DataPoints2D dataPoints2D;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataPoints2DPropertyGrid"/> class.
        /// </summary>
        /// <param name="dataPoints2D">
        /// The properties of the element "DataPoints2D"
        /// </param>
        internal DataPoints2DPropertyGrid(DataPoints2D dataPoints2D)
            : base(dataPoints2D)
        {
            this.dataPoints2D = dataPoints2D;
        }

        /// <summary>
        ///  Gets or sets the color of the data points.
        /// </summary>
        /// <value> The color. </value>
        [SortOrder(400)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_2D_DATAPOINTS_COLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATAPOINTS_COLOR_DESCRIPTION")]
        [HelpID(503460739)]
        public System.Drawing.Color Color
        {
            get
            {
                return dataPoints2D.Color;
            }

            set
            {
                dataPoints2D.Color = value;
            }
        }

        /// <summary>
        ///  Gets or sets the size of the data point's dots.
        /// </summary>
        /// <value> The size of the point. </value>
        [SortOrder(600)]
        [TableEditorDisplayName("VIEW_2D_DATAPOINTS_POINTSIZE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATAPOINTS_POINTSIZE_DESCRIPTION")]
        [HelpID(503460740)]
        public int PointSize
        {
            get
            {
                return dataPoints2D.PointSize;
            }

            set
            {
                dataPoints2D.PointSize = value;
            }
        }

        /// <summary>
        ///  Gets or sets the style of the data point's dots.
        /// </summary>
        /// <value> The point style. </value>
        [SortOrder(500)]
        [PointStyleImages]
        [TypeConverter(typeof(PointStyleTypeConverter))]
        [TableEditorDisplayName("VIEW_2D_DATAPOINTS_POINTSTYLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATAPOINTS_POINTSTYLE_DESCRIPTION")]
        [HelpID(503460741)]
        public PointStyleConstants PointStyle
        {
            get
            {
                return dataPoints2D.PointStyle;
            }

            set
            {
                dataPoints2D.PointStyle = value;
            }
        }
    }
}
