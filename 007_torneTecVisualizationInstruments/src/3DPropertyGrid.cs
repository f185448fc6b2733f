using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.PropertyGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The grid3D property grid
    /// </summary>
    /// <seealso cref="elementBasePropertyGrid" />
    public class Grid3DPropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// The grid3D
        /// </summary>
        private readonly Grid3D grid3D;

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid3DPropertyGrid"/> class.
        /// </summary>
        /// <param name="grid3D">The grid3D.</param>
        internal Grid3DPropertyGrid(Grid3D grid3D) :
            base(grid3D)
        {
            // The same element is given to the base class and kept here for the Grid3D-specific
            // accessors.
            this.grid3D = grid3D;
        }

        /// <summary>
        /// Gets or sets the color of the background.
        /// </summary>
        /// <value>The color of the background.</value>
        [SortOrder(100)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_3D_GRID_BACKGROUNDCOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_GRID_BACKGROUNDCOLOR_DESCRIPTION")]
        [HelpID(503460745)]
        public Color BackgroundColor
        {
            get
            {
                return grid3D.BackgroundColor;
            }
            set
            {
                grid3D.BackgroundColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        /// <value>The color of the line.</value>
        [SortOrder(200)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_3D_GRID_LINECOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_GRID_LINECOLOR_DESCRIPTION")]
        [HelpID(503460746)]
        public Color LineColor
        {
            get
            {
                return grid3D.LineColor;
            }
            set
            {
                grid3D.LineColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [lines visible].
        /// </summary>
        /// <value><c>true</c> if [lines visible]; otherwise, <c>false</c>.</value>
        [SortOrder(300)]
        [TableEditorDisplayName("VIEW_3D_GRID_LINESVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_GRID_LINESVISIBLE_DESCRIPTION")]
        [HelpID(503460747)]
        public bool LinesVisible
        {
            get
            {
                return grid3D.LinesVisible;
            }
            set
            {
                grid3D.LinesVisible = value;
            }
        }
    }

    /// <summary>
    /// The pageElement3D property grid
    /// </summary>
    /// <seealso cref="pageElementPropertyGrid" />
    public class PageElement3DPropertyGrid : PageElementPropertyGrid
    {
        /// <summary>
        /// The pageElement3D
        /// </summary>
        private readonly PageElement3D pageElement3D;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElement3DPropertyGrid"/> class.
        /// </summary>
        /// <param name="pageElement3D">The pageElement3D.</param>
        internal PageElement3DPropertyGrid(PageElement3D pageElement3D) :
            base(pageElement3D)
        {
            // The element is stored before the child grids are built, because each child grid
            // reads its target from this field.
            this.pageElement3D = pageElement3D;

            // Each child grid wraps the sub-object present when this constructor runs. If the
            // element later replaces a sub-object, the matching child grid goes stale.
            this.SurfacePropertyGrid = new SurfacePropertyGrid(this.pageElement3D.Surface);
            GridPropertyGrid = new Grid3DPropertyGrid(this.pageElement3D.Grid);
            this.ViewPortPropertyGrid = new ViewPortPropertyGrid(this.pageElement3D.ViewPort);
            // Unlike the 2D grid, this property is named Background rather than
            // BackgroundPropertyGrid. Code that looks it up by name must use the right one for
            // each class.
            this.Background = new BackgroundPropertyGrid(this.pageElement3D.Background);
        }

        /// <summary>
        /// Gets or sets the color of the axes.
        /// </summary>
        /// <value>The color of the axes.</value>
        [SortOrder(1300)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_3D_AXESCOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_AXESCOLOR_DESCRIPTION")]
        [HelpID(503460783)]
        public Color AxisColor
        {
            get
            {
                return pageElement3D.AxisColor;
            }
            set
            {
                pageElement3D.AxisColor = value;
            }
        }

        /// <summary>
        /// Gets the background property grid.
        /// </summary>
        /// <value>The background property grid.</value>
        [SortOrder(500)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_3D_BACKGROUND_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_BACKGROUND_DESCRIPTION")]
        [HelpID(503460784)]
        public BackgroundPropertyGrid Background { get; }

        /// <summary>
        /// Gets or sets the type of the chart.
        /// </summary>
        /// <value>The type of the chart.</value>
        [SortOrder(1100)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_3D_CHARTTYPE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_CHARTTYPE_DESCRIPTION")]
        [HelpID(503460785)]
        public ChartTypeConstants ChartType
        {
            get
            {
                return pageElement3D.ChartType;
            }
            set
            {
                pageElement3D.ChartType = value;
            }
        }

        /// <summary>
        /// Gets the grid3D.
        /// </summary>
        /// <value>The grid3D.</value>
        [SortOrder(200)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_3D_GRID_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_GRID_DESCRIPTION")]
        [HelpID(503460787)]
        public Grid3DPropertyGrid GridPropertyGrid { get; }

        /// <summary>
        /// Gets or sets the size of the point.
        /// </summary>
        /// <value>The size of the point.</value>
        [SortOrder(1050)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_3D_POINTSIZE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_POINTSIZE_DESCRIPTION")]
        [HelpID(503460788)]
        public int PointSize
        {
            // The point size is passed through unchecked, so any range limit must be enforced by
            // the element itself.
            get
            {
                return pageElement3D.PointSize;
            }
            set
            {
                pageElement3D.PointSize = value;
            }
        }

        /// <summary>
        /// Gets the surface.
        /// </summary>
        /// <value>The surface.</value>
        [SortOrder(400)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_3D_SURFACE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_SURFACE_DESCRIPTION")]
        [HelpID(503460789)]
        public SurfacePropertyGrid SurfacePropertyGrid { get; }

        /// <summary>
        /// Gets or sets the font used for the Text-labels on x-,y-axis
        /// </summary>
        /// <value>The font.</value>
        [SortOrder(1400)]
        [DependencyInvokeBinding("Visible", true)]
        [UseCustomSettings("UseCustomFont")]
        [TableEditorDisplayName("VIEW_3D_TEXTFONT_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_TEXTFONT_DESCRIPTION")]
        [HelpID(503460786)]
        public Font TextFont
        {
            get
            {
                return pageElement3D.TextFont;
            }
            set
            {
                pageElement3D.TextFont = value;
            }
        }

        /// <summary>
        /// Gets the viewPort.
        /// </summary>
        /// <value>The viewPort.</value>
        [SortOrder(600)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_DESCRIPTION")]
        [HelpID(503460790)]
        public ViewPortPropertyGrid ViewPortPropertyGrid { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BasePageElement"/> is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        [SortOrder(1500)]
        [TableEditorDisplayName("VIEW_3D_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VISIBLE_DESCRIPTION")]
        [HelpID(503460791)]
        public bool Visible
        {
            get
            {
                return pageElement3D.Visible;
            }
            set
            {
                pageElement3D.Visible = value;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Dispose()
        {
            // Every child grid created in the constructor is disposed before the base class. A new
            // child grid needs a matching call here.
            SurfacePropertyGrid.Dispose();
            GridPropertyGrid.Dispose();
            ViewPortPropertyGrid.Dispose();
            Background.Dispose();

            base.Dispose();
        }
    }
    
    /// <summary>
    /// The surface property grid
    /// </summary>
    /// <seealso cref="elementBasePropertyGrid" />
    public class SurfacePropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// The surface
        /// </summary>
        private readonly Surface surface;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurfacePropertyGrid"/> class.
        /// </summary>
        /// <param name="surface">The surface.</param>
        internal SurfacePropertyGrid(Surface surface) :
            base(surface)
        {
            // The surface is kept here for the accessors, and the base class receives the same
            // object.
            this.surface = surface;
        }

        /// <summary>
        /// Gets or sets the additional colors for the surface.
        /// </summary>
        /// <value>The additional colors for the surface.</value>
        [Browsable(false)]
        public Tuple<Color, float>[] AdditionalColors
        {
            get
            {
                // This array has Browsable(false), so it never shows as a row. It is looked up by
                // name through the AddionalColors attribute on Color, so renaming the property
                // would break that link. Each tuple pairs a colour with a float.
                return surface.AdditionalColors;
            }
            set
            {
                surface.AdditionalColors = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the surface.
        /// </summary>
        /// <value>The color of the surface.</value>
        [SortOrder(300)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [AddionalColors("AdditionalColors")]
        [TableEditorDisplayName("VIEW_3D_SURFACE_COLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_SURFACE_COLOR_DESCRIPTION")]
        [HelpID(503460816)]
        public Color Color
        {
            // The AddionalColors attribute points the colour editor at the AdditionalColors
            // property above. The editor therefore works on the surface colour together with its
            // additional colour stops.
            get
            {
                return surface.Color;
            }
            set
            {
                surface.Color = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        /// <value>The color of the line.</value>
        [SortOrder(100)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_3D_SURFACE_LINECOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_SURFACE_LINECOLOR_DESCRIPTION")]
        [HelpID(503460817)]
        public Color LineColor
        {
            get
            {
                return surface.LineColor;
            }
            set
            {
                surface.LineColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [lines visible].
        /// </summary>
        /// <value><c>true</c> if [lines visible]; otherwise, <c>false</c>.</value>
        [SortOrder(200)]
        [TableEditorDisplayName("VIEW_3D_SURFACE_LINESVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_SURFACE_LINESVISIBLE_DESCRIPTION")]
        [HelpID(503460818)]
        public bool LinesVisible
        {
            get
            {
                return surface.LinesVisible;
            }
            set
            {
                surface.LinesVisible = value;
            }
        }
    }

    /// <summary>
    /// The viewPort property grid
    /// </summary>
    /// <seealso cref="elementBasePropertyGrid" />
    public class ViewPortPropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// The viewPort
        /// </summary>
        private readonly ViewPort viewPort;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewPortPropertyGrid"/> class.
        /// </summary>
        /// <param name="viewPort">The viewPort.</param>
        internal ViewPortPropertyGrid(ViewPort viewPort) :
            base(viewPort)
        {
            // The viewport is kept for the accessors, which convert the rotation and zoom units on
            // the way through.
            this.viewPort = viewPort;
        }

        /// <summary>
        /// Gets or sets the type of the camera.
        /// </summary>
        /// <value>The type of the camera.</value>
        [SortOrder(700)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_CAMERATYPE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_CAMERATYPE_DESCRIPTION")]
        [HelpID(503460819)]
        public CameraTypeConstants CameraType
        {
            get
            {
                return viewPort.CameraType;
            }
            set
            {
                viewPort.CameraType = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation x.
        /// </summary>
        /// <value>The rotation x.</value>
        [SortOrder(600)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_ROTATIONX_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_ROTATIONX_DESCRIPTION")]
        [HelpID(503460820)]
        public int RotationX
        {
            get
            {
                // The casts to int drop the fractional part, truncating toward zero. A stored
                // rotation of 45.7 shows as 45, and writing that back stores 45, so the fraction
                // is lost once the grid writes the value.
                return (int)viewPort.RotationX;
            }
            set
            {
                viewPort.RotationX = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation y.
        /// </summary>
        /// <value>The rotation y.</value>
        [SortOrder(500)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_ROTATIONY_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_ROTATIONY_DESCRIPTION")]
        [HelpID(503460821)]
        public int RotationY
        {
            get
            {
                // Same truncation as RotationX: any fractional part of the stored rotation is
                // dropped on read.
                return (int)viewPort.RotationY;
            }
            set
            {
                viewPort.RotationY = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation z.
        /// </summary>
        /// <value>The rotation z.</value>
        [SortOrder(400)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_ROTATIONZ_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_ROTATIONZ_DESCRIPTION")]
        [HelpID(503460822)]
        public int RotationZ
        {
            get
            {
                // Same truncation as RotationX: any fractional part of the stored rotation is
                // dropped on read.
                return (int)viewPort.RotationZ;
            }
            set
            {
                viewPort.RotationZ = value;
            }
        }

        /// <summary>
        /// Gets or sets the translation x.
        /// </summary>
        /// <value>The translation x.</value>
        [SortOrder(300)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_TRANSLATIONX_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_TRANSLATIONX_DESCRIPTION")]
        [HelpID(503460823)]
        public float TranslationX
        {
            get
            {
                // Translations are passed through as floats without scaling, unlike zoom.
                return viewPort.TranslationX;
            }
            set
            {
                viewPort.TranslationX = value;
            }
        }

        /// <summary>
        /// Gets or sets the translation y.
        /// </summary>
        /// <value>The translation y.</value>
        [SortOrder(200)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_TRANSLATIONY_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_TRANSLATIONY_DESCRIPTION")]
        [HelpID(503460824)]
        public float TranslationY
        {
            get
            {
                return viewPort.TranslationY;
            }
            set
            {
                viewPort.TranslationY = value;
            }
        }

        /// <summary>
        /// Gets or sets the zoom.
        /// </summary>
        /// <value>The zoom.</value>
        [SortOrder(100)]
        [TableEditorDisplayName("VIEW_3D_VIEWPORT_ZOOM_DISPLAYNAME")]
        [TableEditorDescription("VIEW_3D_VIEWPORT_ZOOM_DESCRIPTION")]
        [SpinButtonIncrement(1d, 1000d, 1d, 1000d)]
        [Unit("%")]
        [HelpID(503460825)]
        public float Zoom
        {
            get
            {
                // The viewport stores zoom as a factor and the grid shows it as a percentage. A
                // stored 1.5 appears as 150, and entering 250 stores 2.5. The spin button limits
                // of 1 to 1000 therefore correspond to stored factors of 0.01 to 10.
                return viewPort.Zoom * 100F;
            }
            set
            {
                // Dividing by 100 undoes the percent scaling of the getter. A round trip through
                // float can leave small rounding differences, such as 33 coming back as 32.99999.
                viewPort.Zoom = value / 100F;
            }
        }
    }

    /// <summary>
    /// The axes converter
    /// </summary>
    /// <seealso cref="ExpandableObjectConverter" />
    public class AxesConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="value">An <see cref="T:System.Object" /> that specifies the type of array for which to get properties.</param>
        /// <param name="attributes">An array of <see cref="T:System.Attribute" /> that is used as a filter.</param>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" /> with the properties that are exposed for this data type, or <see langword="null" /> if there are no properties.</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Properties come from the base expandable converter, and this loop only filters them.
            var properties = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor pd in base.GetProperties(context, value, attributes))
            {
                // Only an AxisCollectionPropertyGrid keeps properties. For any other value the
                // returned collection is empty.
                if (value is AxisCollectionPropertyGrid axisPropertyGrid)
                {
                    // && binds tighter than ||, so this reads as two separate cases. The Y axis
                    // grid is hidden when Is3D is false. The Z axes grid is hidden when
                    // IsMultiDimensional is false. The two flags are checked independently, so 3D
                    // data that is not multidimensional shows the Y axis but no Z axes. Matching
                    // is by property type, so every property of these types on the collection is
                    // affected.
                    if (pd.PropertyType == typeof(YAxisPropertyGrid) && axisPropertyGrid.Is3D == false ||
                        pd.PropertyType == typeof(ZAxesPropertyGrid) && axisPropertyGrid.IsMultiDimensional == false)
                        continue;

                    properties.Add(pd);
                }
            }

            // The collection is rebuilt on every call, so it follows the current flags of the axis
            // collection.
            return new PropertyDescriptorCollection(properties.ToArray());
        }
    }
}
