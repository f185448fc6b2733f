using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.PropertyGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using PointStyleConstants = torneTec.Common.Automation.Enums.PointStyleConstants;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The grid2D property grid
    /// </summary>
    /// <seealso cref="elementBasePropertyGrid" />
    public class Grid2DPropertyGrid : ElementBasePropertyGrid
    {
        /// <summary>
        /// The grid2D
        /// </summary>
        private readonly Grid2D grid2D;

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid2DPropertyGrid"/> class.
        /// </summary>
        /// <param name="grid2D">The grid2D.</param>
        internal Grid2DPropertyGrid(Grid2D grid2D) :
            base(grid2D)
        {
            // The same element is passed to the base class and also kept here, so these accessors
            // can reach the Grid2D-specific members.
            this.grid2D = grid2D;
        }

        /// <summary>
        /// Gets or sets the color of the background.
        /// </summary>
        /// <value>The color of the background.</value>
        [SortOrder(100)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_2D_GRID_BACKGROUNDCOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_GRID_BACKGROUNDCOLOR_DESCRIPTION")]
        [HelpID(503460742)]
        public Color BackgroundColor
        {
            get
            {
                return grid2D.BackgroundColor;
            }
            set
            {
                grid2D.BackgroundColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        /// <value>The color of the line.</value>
        [SortOrder(200)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("VIEW_2D_GRID_LINECOLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_GRID_LINECOLOR_DESCRIPTION")]
        [HelpID(503460743)]
        public Color LineColor
        {
            get
            {
                return grid2D.LineColor;
            }
            set
            {
                grid2D.LineColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [lines visible].
        /// </summary>
        /// <value><c>true</c> if [lines visible]; otherwise, <c>false</c>.</value>
        [SortOrder(300)]
        [TableEditorDisplayName("VIEW_2D_GRID_LINESVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_GRID_LINESVISIBLE_DESCRIPTION")]
        [HelpID(503460744)]
        public bool LinesVisible
        {
            get
            {
                return grid2D.LinesVisible;
            }
            set
            {
                grid2D.LinesVisible = value;
            }
        }
    }

    /// <summary>
    /// The pageElement2D property grid
    /// </summary>
    /// <seealso cref="pageElementPropertyGrid" />
    [TypeConverter(typeof(PageElement2DTypeConverter))]
    public class PageElement2DPropertyGrid : PageElementPropertyGrid
    {
        /// <summary>
        /// The pageElement2D
        /// </summary>
        private readonly PageElement2D pageElement2D;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElement2DPropertyGrid"/> class.
        /// </summary>
        /// <param name="pageElement2D">The pageElement2D.</param>
        internal PageElement2DPropertyGrid(PageElement2D pageElement2D) :
            base(pageElement2D)
        {
            // The wrapped element is stored before the child grids are built, because each child
            // grid takes its target from this field.
            this.pageElement2D = pageElement2D;

            // Each child grid wraps a sub-object read from the element once, here. If the element
            // later replaces one of those sub-objects, the child grid keeps pointing at the old
            // one.
            this.BackgroundPropertyGrid = new BackgroundPropertyGrid(this.pageElement2D.Background);
            GridPropertyGrid = new Grid2DPropertyGrid(this.pageElement2D.Grid2D);

            DataPointsPropertyGrid = new DataPoints2DPropertyGrid(this.pageElement2D.DataPoints);
            DataLinesPropertyGrid = new DataLines2DPropertyGrid(this.pageElement2D.DataLines);
        }

        /// <summary>
        /// Gets the background property grid.
        /// </summary>
        /// <value>The background property grid.</value>
        [SortOrder(300)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_2D_BACKGROUND_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_BACKGROUND_DESCRIPTION")]
        [HelpID(503460774)]
        public BackgroundPropertyGrid BackgroundPropertyGrid { get; }
        
        /// <summary>
        /// Gets the DataLines property grid.
        /// </summary>
        /// <value>The DataLines property grid.</value>
        [SortOrder(600)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_2D_DATALINES_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATALINES_DESCRIPTION")]
        [HelpID(503460775)]
        public DataLines2DPropertyGrid DataLinesPropertyGrid { get; }

        /// <summary>
        /// Gets the DataPoints property grid.
        /// </summary>
        /// <value>The DataPoints property grid.</value>
        [SortOrder(500)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_2D_DATAPOINTS_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_DATAPOINTS_DESCRIPTION")]
        [HelpID(503460776)]
        public DataPoints2DPropertyGrid DataPointsPropertyGrid { get; }

        /// <summary>
        /// Gets the grid2D.
        /// </summary>
        /// <value>The grid2D.</value>
        [SortOrder(400)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_2D_GRID_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_GRID_DESCRIPTION")]
        [HelpID(503460778)]
        public Grid2DPropertyGrid GridPropertyGrid { get; }
        
        /// <summary>
        /// Gets or sets the amount of visible panes.
        /// </summary>
        /// <value>The visible pane count.</value>
        [SortOrder(700)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_2D_NUMBEROFPANES_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_NUMBEROFPANES_DESCRIPTION")]
        [HelpID(503460779)]
        public VisiblePaneCountConstants NumberOfPanes
        {
            get
            {
                return pageElement2D.NumberOfPanes;
            }
            set
            {
                pageElement2D.NumberOfPanes = value;
            }
        }

        /// <summary>
        /// Gets or sets the projection.
        /// </summary>
        /// <value>The projection.</value>
        [SortOrder(800)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_2D_PROJECTION_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_PROJECTION_DESCRIPTION")]
        [HelpID(503460780)]
        public ProjectionTypeConstants Projection
        {
            get
            {
                return pageElement2D.Projection;
            }
            set
            {
                pageElement2D.Projection = value;
            }
        }

        /// <summary>
        /// Gets or sets the font used for the Text-labels on x-,y-axis
        /// </summary>
        /// <value>The font.</value>
        [SortOrder(900)]
        [DependencyInvokeBinding("Visible", true)]
        [UseCustomSettings("UseCustomFont")]
        [TableEditorDisplayName("VIEW_2D_TEXTFONT_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_TEXTFONT_DESCRIPTION")]
        [HelpID(503460777)]
        public Font TextFont
        {
            get
            {
                return pageElement2D.TextFont;
            }
            set
            {
                pageElement2D.TextFont = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use all values for scaling].
        /// </summary>
        /// <value><c>true</c> if [use all values for scaling]; otherwise, <c>false</c>.</value>
        [SortOrder(650)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_2D_USEALLVALUESFORSCALING_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_USEALLVALUESFORSCALING_DESCRIPTION")]
        [HelpID(503460781)]
        public bool UseAllValuesForScaling
        {
            get
            {
                return pageElement2D.UseAllValuesForScaling;
            }
            set
            {
                pageElement2D.UseAllValuesForScaling = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BasePageElement"/> is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        [SortOrder(1000)]
        [TableEditorDisplayName("VIEW_2D_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_2D_VISIBLE_DESCRIPTION")]
        [HelpID(503460782)]
        public bool Visible
        {
            get
            {
                return pageElement2D.Visible;
            }
            set
            {
                pageElement2D.Visible = value;
            }
        }

        /// <summary>
        /// Gets the data container of the page element.
        /// </summary>
        /// <value>The data container.</value>
        internal DataContainer DataContainer => pageElement2D?.DataContainer;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Dispose()
        {
            // Every child grid created in the constructor is disposed here, before the base class.
            // A child grid added to the constructor must also be disposed here.
            this.BackgroundPropertyGrid.Dispose();
            DataLinesPropertyGrid.Dispose();
            GridPropertyGrid.Dispose();
            DataPointsPropertyGrid.Dispose();

            base.Dispose();
        }
    }

    /// <summary>
    /// The pageElement2D type converter
    /// </summary>
    /// <seealso cref="ExpandableObjectConverter" />
    public class PageElement2DTypeConverter : ExpandableObjectConverter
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
            var properties = new List<PropertyDescriptor>();

            // Each descriptor comes from the base expandable converter, so the sort, display-name
            // and help attributes declared on the properties travel through unchanged; this loop
            // only decides which of them to keep.
            foreach (PropertyDescriptor pd in base.GetProperties(context, value, attributes))
            {
                // Only a PageElement2DPropertyGrid yields properties. For any other value the list
                // stays empty and the grid shows an empty collection rather than falling back to
                // the base set.
                if (value is PageElement2DPropertyGrid pageElement2DPropertyGrid)
                {
                    var dataContainer = pageElement2DPropertyGrid.DataContainer;

                    // With no data container there is nothing to judge the data's dimensionality
                    // by, so every property is kept, including projection, pane count and scaling.
                    if (dataContainer == null)
                    {
                        properties.Add(pd);
                        continue;
                    }

                    // Projection, pane count and the use-all-values scaling switch only apply when
                    // the 2D view shows 3D data. When IsData3D is false they are left out of the
                    // collection, so the user never sees them. The first two are matched by
                    // property type and the last by name, so a new property of either enum type
                    // would be hidden in the same way.
                    if ((pd.PropertyType == typeof(ProjectionTypeConstants) && dataContainer.IsData3D == false) ||
                        (pd.PropertyType == typeof(VisiblePaneCountConstants) && dataContainer.IsData3D == false) ||
                        (pd.Name == nameof(PageElement2DPropertyGrid.UseAllValuesForScaling) && dataContainer.IsData3D == false))
                        continue;

                    properties.Add(pd);
                }
            }

            // A fresh collection is built on every call, so the visible set follows the current
            // data container each time the grid asks for properties.
            return new PropertyDescriptorCollection(properties.ToArray());
        }
    }

    /// <summary>
    /// The dataPoints pointStyle type converter
    /// </summary>
    /// <seealso cref="TypeConverter" />
    public class PointStyleTypeConverter : TypeConverter
    {
        /// <summary>
        /// Returns a collection of standard values for the data type this validator is designed for.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <returns>A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection" /> that holds a standard set of valid values.</returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // These thirteen styles are the only values the point-style dropdown offers. Because
            // the list is exclusive, typing any other value is rejected even if the enum defines
            // more members.
            var values = new List<object>
            {
                PointStyleConstants.Circle,
                PointStyleConstants.Cross,
                PointStyleConstants.Cube,
                PointStyleConstants.Dot,
                PointStyleConstants.Plus,
                PointStyleConstants.Point,
                PointStyleConstants.Pyramid,
                PointStyleConstants.Rhombus,
                PointStyleConstants.Sphere,
                PointStyleConstants.Square,
                PointStyleConstants.Star,
                PointStyleConstants.Triangle,
                PointStyleConstants.X
            };

            return new StandardValuesCollection(values);
        }

        /// <summary>
        /// Returns whether the collection of standard values returned from 
        /// System.ComponentModel.TypeConverter.GetStandardValues() is an exclusive list.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <returns>
        /// true if the collection returned from System.ComponentModel.TypeConverter.GetStandardValues()
        /// is an exhaustive list of possible values; false if other values are
        /// possible.
        /// </returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // True makes the editor a fixed dropdown with no free text entry, so only the styles
            // listed above can be chosen.
            return true;
        }

        /// <summary>
        /// Returns whether this System.ComponentModel.TypeConverter supports a standard set of values
        /// that can be picked from a list, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context that can be used
        /// to extract additional information about the environment from which
        /// this converter is invoked. This parameter or
        /// properties of this parameter can be null.</param>
        /// <returns>
        /// true if standard values collection is supported; otherwise,
        /// false.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Without this the grid would show no dropdown at all, and the standard values above
            // would never be used.
            return true;
        }
    }
}
