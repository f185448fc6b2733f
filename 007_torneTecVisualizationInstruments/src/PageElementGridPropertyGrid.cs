namespace torneTec.Visualization.Instruments.TableEditor
{
    using System.ComponentModel;
    using System.Drawing;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    ///  Holds the properties of the data grid to show in the property grid.
    /// </summary>
    public class PageElementGridPropertyGrid : PageElementPropertyGrid
    {
        /// <summary>
        /// Multi dimension visualization
        /// </summary>
        private readonly PageElementMultiDimensions pageElementDimensions;

        /// <summary>
        /// Grid element
        /// </summary>
        private readonly PageElementGrid pageElementGrid;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageElementGridPropertyGrid" /> class.
        /// </summary>
        /// <param name="page">The page owning the grid.</param>
        internal PageElementGridPropertyGrid(Page page) : base(page.PageElementGrid)
        {
            // The page is kept so that Dispose can detach from the same grid element it subscribed
            // to here.
            this.ParentPage = page;
            this.pageElementGrid = page.PageElementGrid;
            this.pageElementDimensions = page.PageElementMultiDimensions;
            // Background and selection wrappers are owned by this instance and disposed with it,
            // so each page grid gets its own pair.
            this.Background = new BackgroundPropertyGrid(this.pageElementGrid.Background);
            this.SelectionPropertyGrid = new SelectionGridPropertyGrid(page);
            // The base constructor already subscribed to the same grid, so a property change on
            // the grid reaches this class twice: once forwarded as is and once here for derived
            // properties.
            if (ParentPage.PageElementGrid != null)
            {
                ParentPage.PageElementGrid.PropertyChanged += PageElementGridPropertyChanged;
            }
        }

        /// <summary>
        ///  Gets or sets a value that indicates whether the column width of the grid is optimized automatically.
        /// </summary>
        /// <value><c>True</c> if the column width is set automatically; otherwise, <c>false</c>.</value>
        [SortOrder(650)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_GRID_AUTOCOLUMNWIDTH_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_AUTOCOLUMNWIDTH_DESCRIPTION")]
        [HelpID(503460807)]
        public bool AutoColumnWidth
        {
            get
            {
                return this.pageElementGrid.AutoColumnWidth;
            }

            // Grid and multi-dimension view are written together so both visualizations keep the
            // same column setting; reading back only consults the grid.
            set
            {
                this.pageElementGrid.AutoColumnWidth = value;
                this.pageElementDimensions.AutoColumnWidth = value;
            }
        }

        /// <summary>
        /// Gets the background of the grid.
        /// </summary>
        /// <value>The background.</value>
        [SortOrder(100)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_GRID_BACKGROUND_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_BACKGROUND_DESCRIPTION")]
        [HelpID(503460808)]
        public BackgroundPropertyGrid Background
        {
            get;
        }

        /// <summary>
        ///  Gets or sets the width of the columns in pixels. The value is used only if the property PageElementGrid.AutoColumnWidth is set to false.
        /// </summary>
        /// <value>The width of the columns.</value>
        [SortOrder(600)]
        [DependencyInvokeBinding("ColumnWidthEnabled", true)]
        [TableEditorDisplayName("VIEW_GRID_COLUMNWIDTH_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_COLUMNWIDTH_DESCRIPTION")]
        [HelpID(503460809)]
        public int ColumnWidth
        {
            get
            {
                return this.pageElementGrid.ColumnWidth;
            }

            // The value is written unchecked to both elements; any range limit is left to the
            // elements themselves.
            set
            {
                this.pageElementGrid.ColumnWidth = value;
                this.pageElementDimensions.ColumnWidth = value;
            }
        }

        /// <summary>
        ///  Gets a value that indicates whether the column width is enabled as changeable in the GUI.
        /// </summary>
        /// <value><c>true</c> if the property PageElementGrid.ColumnWidth can changed in the properties grid; otherwise <see langword="false" />.</value>
        [Browsable(false)]
        public bool ColumnWidthEnabled
        {
            // Derived value used by the column width binding: editable only when the grid is shown
            // and automatic width is off, for example Visible true and AutoColumnWidth false gives
            // true.
            get
            {
                return this.Visible && !this.AutoColumnWidth;
            }
        }

        /// <summary>
        ///  Gets or sets a value that indicates whether the dimensions of the table are visible in the multi-dimensions visualization.
        /// </summary>
        /// <value><c>true</c> if the dimensions of the table are visible in the multi-dimensions visualization; otherwise, <c>false</c>.</value>
        [SortOrder(1000)]
        [TableEditorDisplayName("VIEW_GRID_DIMENSIONSVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_DIMENSIONSVISIBLE_DESCRIPTION")]
        [HelpID(503460927)]
        public bool DimensionsVisible
        {
            get
            {
                return this.pageElementDimensions.Visible;
            }

            // Only the multi-dimension view is touched here, unlike the font and width settings
            // that write to both elements.
            set
            {
                this.pageElementDimensions.Visible = value;
            }
        }

        /// <summary>
        ///  Gets a value that indicates if the axis orientation of the grid is switchable.
        /// </summary>
        /// <value><c>True</c> if the orientation can be switched; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool IsAxisSwitchable
        {
            // Both conditions must hold, so a hidden grid never offers the orientation editor even
            // if its axes could switch.
            get
            {
                return this.pageElementGrid.IsAxisSwitchable && this.Visible;
            }
        }

        /// <summary>
        ///  Gets or sets the font of numeric output.
        /// </summary>
        /// <value>The font of the numeric output.</value>
        [SortOrder(890)]
        [DependencyInvokeBinding("Visible", true)]
        [UseCustomSettings("UseCustomFont")]
        [TableEditorDisplayName("VIEW_GRID_NUMERICOUTPUTFONT_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_NUMERICOUTPUTFONT_DESCRIPTION")]
        [HelpID(503460811)]
        public Font NumericOutputFont
        {
            get
            {
                return this.pageElementGrid.NumericOutputFont;
            }

            // Both fonts are mirrored into the multi-dimension view so the two displays render
            // numbers alike.
            set
            {
                this.pageElementGrid.NumericOutputFont = value;
                this.pageElementDimensions.NumericOutputFont = value;
            }
        }

        /// <summary>
        /// Gets the grid selection properties.
        /// </summary>
        /// <value>The grid selection properties.</value>
        [SortOrder(300)]
        [DependencyInvokeBinding("Visible", true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_GRID_SELECTION_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_SELECTION_DESCRIPTION")]
        [HelpID(503460812)]
        public SelectionGridPropertyGrid SelectionPropertyGrid
        {
            get;
        }

        /// <summary>
        ///  Gets or sets a value that indicates whether a value or its description is displayed.
        /// </summary>
        /// <value>A value that indicates whether a value or its description is displayed.</value>
        [SortOrder(800)]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_GRID_TEXTDISPLAYMODE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_TEXTDISPLAYMODE_DESCRIPTION")]
        [HelpID(503460813)]
        public torneTec.Common.Automation.Enums.ValueDisplayModeConstants TextDisplayMode
        {
            get
            {
                return this.pageElementGrid.TextDisplayMode;
            }

            set
            {
                this.pageElementGrid.TextDisplayMode = value;
                this.pageElementDimensions.TextDisplayMode = value;
            }
        }

        /// <summary>
        ///  Gets or sets the font of the text.
        /// </summary>
        /// <value>The font of the text.</value>
        [SortOrder(900)]
        [DependencyInvokeBinding("Visible", true)]
        [UseCustomSettings("UseCustomFont")]
        [TableEditorDisplayName("VIEW_GRID_TEXTFONT_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_TEXTFONT_DESCRIPTION")]
        [HelpID(503460810)]
        public Font TextFont
        {
            get
            {
                return this.pageElementGrid.TextFont;
            }

            set
            {
                this.pageElementGrid.TextFont = value;
                this.pageElementDimensions.TextFont = value;
            }
        }

        /// <summary>
        ///  Gets or sets a value that indicates whether the grid is shown on the output device.
        /// </summary>
        /// <value><c>true</c> if the grid is shown; otherwise, <c>false</c>.</value>
        [SortOrder(1100)]
        [TableEditorDisplayName("VIEW_GRID_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_VISIBLE_DESCRIPTION")]
        [HelpID(503460814)]
        public bool Visible
        {
            get
            {
                return this.pageElementGrid.Visible;
            }

            // Changing visibility raises the grid's own change event, which the base class
            // forwards, so bindings on Visible refresh without extra code here.
            set
            {
                this.pageElementGrid.Visible = value;
            }
        }

        /// <summary>
        ///  Gets or sets the axis orientation on which the grid columns and rows are oriented during runtime.
        /// </summary>
        /// <value>The orientation of the x axis (whether horizontal or vertical).</value>
        [SortOrder(700)]
        [DependencyInvokeBinding("IsAxisSwitchable", true)]
        [TableEditorDisplayName("VIEW_GRID_XAXISORIENTATION_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_XAXISORIENTATION_DESCRIPTION")]
        [HelpID(503460815)]
        public torneTec.Common.Automation.Enums.OrientationConstants XAxisOrientation
        {
            get
            {
                return this.pageElementGrid.XAxisOrientation;
            }

            // Orientation applies to the grid only and is not mirrored into the multi-dimension
            // view.
            set
            {
                this.pageElementGrid.XAxisOrientation = value;
            }
        }

        /// <summary>
        /// Parent page
        /// </summary>
        /// <value>The parent page.</value>
        internal Page ParentPage { get; }

        /// <summary>
        /// Disposes the element
        /// </summary>
        public override void Dispose()
        {
            // Unsubscribe before disposing the children so no late grid notification reaches a
            // half-disposed wrapper.
            if (this.ParentPage.PageElementGrid != null)
            {
                this.ParentPage.PageElementGrid.PropertyChanged -= PageElementGridPropertyChanged;
            }

            this.Background.Dispose();
            this.SelectionPropertyGrid.Dispose();
            // Base disposal runs last and removes the forwarding handler the base constructor
            // attached.
            base.Dispose();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the PageElementGrid object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void PageElementGridPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ColumnWidthEnabled has no backing store on the grid, so its change must be announced
            // by hand whenever AutoColumnWidth changes.
            if (e.PropertyName == nameof(this.AutoColumnWidth))
            {
                this.OnPropertyChanged(nameof(this.ColumnWidthEnabled));
            }
        }
    }
}
