using System.Drawing;

using torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Used for creating the property grid for the element "DataLines2D".
    /// </summary>
    public class DataLines2DPropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// Property grid wrapper; each property passes reads and writes straight to this element
        /// without checking or converting the value.
        /// </summary>
        private readonly DataLines2D dataLines;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLines2DPropertyGrid"/> class.
        /// </summary>
        /// <param name="dataLines">
        /// The properties of the element "DataLines2D"
        /// </param>
        internal DataLines2DPropertyGrid(DataLines2D dataLines)
            : base(dataLines)
        {
            this.dataLines = dataLines;
        }

        /// <summary>
        ///  Gets or sets the color of the data lines.
        /// </summary>
        /// <value> The color of the data lines. </value>
        [SortOrder(100)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_2D_DATALINES_COLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATALINES_COLOR_DESCRIPTION")]
        [HelpID(503460759)]
        public System.Drawing.Color Color
        {
            get
            {
                return dataLines.Color;
            }

            set
            {
                dataLines.Color = value;
            }
        }

        /// <summary>
        ///  Gets or sets the width of the data lines.
        /// </summary>
        /// <value> The width of the data lines. </value>
        [SortOrder(200)]
        [TableEditorDisplayName("VIEW_2D_DATALINES_WIDTH_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATALINES_WIDTH_DESCRIPTION")]
        [HelpID(503460760)]
        public int Width
        {
            get
            {
                return dataLines.Width;
            }

            set
            {
                dataLines.Width = value;
            }
        }
    }
}
