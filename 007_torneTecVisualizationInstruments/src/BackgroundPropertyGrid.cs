using torneTec.Common.Automation.Enums;
using torneTec.Visualization.PropertyGrid;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the background of a table editor.
    /// </summary>
    public class BackgroundPropertyGrid : ElementBasePropertyGrid
    {
        private readonly Background chartBackground;

        /// <summary>
        /// The base class subscribes to the background itself; the picture gets its own grid with
        /// its own subscription.
        /// </summary>
        internal BackgroundPropertyGrid(Background chartBackground) : base(chartBackground)
        {
            this.chartBackground = chartBackground;
            // The picture must be non-null here, because the picture grid's setters and getters
            // dereference it without a check.
            PicturePropertyGrid = new PicturePropertyGrid(this.chartBackground.Picture);
        }

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        [SortOrder(200)]
        [UseCustomSettings(nameof(UseCustomColor))]
        [TableEditorDisplayName("VIEW_BACKGROUND_COLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_COLOR_DESCRIPTION")]
        [HelpID(503460757)]
        public Color Color
        {
            // The UseCustomSettings attribute ties this property to the inherited UseCustomColor
            // flag.
            get => chartBackground.Color;
            set => chartBackground.Color = value;
        }

        /// <summary>
        /// Gets the property grid for the picture of the background of a table editor.
        /// </summary>
        [SortOrder(100)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("VIEW_BACKGROUND_PICTURE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_PICTURE_DESCRIPTION")]
        [HelpID(503460758)]
        public PicturePropertyGrid PicturePropertyGrid { get; }

        /// <summary>
        /// The child grid is disposed first, then the base removes this grid's own subscription to
        /// the background.
        /// </summary>
        public override void Dispose()
        {
            PicturePropertyGrid.Dispose();
            base.Dispose();
        }
    }

    /// <summary>
    ///     Defines the properties for the picture of the background of a table editor.
    /// </summary>
    public class PicturePropertyGrid : ElementBasePropertyGrid
    {
        private readonly BackgroundPicture picture;

        internal PicturePropertyGrid(BackgroundPicture picture) : base(picture)
        {
            // Kept separately from the base field so the typed picture members can be reached.
            this.picture = picture;
        }

        /// <summary>
        ///     Gets or sets a value that determines whether to use the embedded image of a table editor.
        /// </summary>
        [SortOrder(100)]
        [DependencyInvokeBinding(nameof(Visible), true)]
        [TableEditorDisplayName("VIEW_BACKGROUND_PICTURE_EMBEDDED_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_PICTURE_EMBEDDED_DESCRIPTION")]
        [HelpID(503460770)]
        public bool Embedded
        {
            get => picture.Embedded;
            set => picture.Embedded = value;
        }

        /// <summary>
        ///     Gets or sets the filename (with path) of the picture or graphic file to use as a background of a table editor.
        /// </summary>
        [SortOrder(300)]
        [DependencyInvokeBinding(nameof(Visible), true)]
        [Editor(typeof(PictureFileDialogUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TableEditorDisplayName("VIEW_BACKGROUND_PICTURE_PATH_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_PICTURE_PATH_DESCRIPTION")]
        [HelpID(503460771)]
        public string PicturePath
        {
            // Passed through as typed; the file dialog editor only helps to pick it.
            get => picture.PicturePath;
            set => picture.PicturePath = value;
        }

        /// <summary>
        ///     Gets or sets the way that a table editor handles the picture of its background.
        /// </summary>
        [SortOrder(200)]
        [DependencyInvokeBinding(nameof(Visible), true)]
        [TableEditorDisplayName("VIEW_BACKGROUND_PICTURE_STYLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_PICTURE_STYLE_DESCRIPTION")]
        [HelpID(503460772)]
        public PictureStyleConstants Style
        {
            get => picture.Style;
            set => picture.Style = value;
        }

        /// <summary>
        ///     Gets or sets a value that determines whether a table editor displays the picture of its background.
        /// </summary>
        [SortOrder(400)]
        [TableEditorDisplayName("VIEW_BACKGROUND_PICTURE_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("VIEW_BACKGROUND_PICTURE_VISIBLE_DESCRIPTION")]
        [HelpID(503460773)]
        public bool Visible
        {
            // The other picture properties depend on this one through their bindings.
            get => picture.Visible;
            set => picture.Visible = value;
        }
    }
}
