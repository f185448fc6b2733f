namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    ///  Holds the properties of the selection to show in the property grid.
    /// </summary>
    public class SelectionGridPropertyGrid : INotifyPropertyChanged, IDisposable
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
        /// Initializes a new instance of the <see cref="SelectionGridPropertyGrid" /> class.
        /// </summary>
        /// <param name="page">The page owning the selection.</param>
        internal SelectionGridPropertyGrid(Page page)
        {
            // The page must already have a grid with a selection; a null grid here throws before
            // the subscription.
            this.pageElementGrid = page.PageElementGrid;
            this.pageElementDimensions = page.PageElementMultiDimensions;
            this.pageElementGrid.Selection.PropertyChanged += this.SelectionGrid_PropertyChanged;
        }

        #region INotifyPropertyChanged Member

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Gets or sets the selection color.
        /// The selection color is not necessarily the same as the brush, which is able to hold
        /// a all colors as gradient which represents the color.
        /// </summary>
        /// <value>The selection color.</value>
        [SortOrder(100)]
        [UseCustomSettings("UseCustomColor")]
        [AlphaChannelSupported]
        [DependencyInvokeBinding("Visible", true)]
        [TableEditorDisplayName("VIEW_GRID_SELECTION_COLOR_DISPLAYNAME")]
        [TableEditorDescription("VIEW_GRID_SELECTION_COLOR_DESCRIPTION")]
        [HelpID(503460767)]
        public Color Color
        {
            get
            {
                return this.pageElementGrid.Selection.Color;
            }

            // The selection color is mirrored into the multi-dimension view so both show the same
            // highlight.
            set
            {
                this.pageElementGrid.Selection.Color = value;
                this.pageElementDimensions.Selection.Color = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selection has custom color settings.
        /// </summary>
        /// <value><c>true</c> if the selection has custom color settings; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool UseCustomColor
        {
            get
            {
                return this.pageElementGrid.UseCustomColors;
            }

            // The custom color flag belongs to the whole grid and view, not to the selection
            // alone, so toggling it here also affects other grid colors.
            set
            {
                this.pageElementGrid.UseCustomColors = value;
                this.pageElementDimensions.UseCustomColors = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the selection is visible or not.
        /// </summary>
        /// <value><c>True</c> if the selection is visible; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        [HelpID(503460791)]
        public bool Visible
        {
            // Selection visibility follows the grid itself and cannot be set on its own.
            get
            {
                return this.pageElementGrid.Visible;
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Null conditional access lets Dispose run even if construction failed before the grid
            // was stored.
            SelectionGrid pageElementGridSelection = this.pageElementGrid?.Selection;
            if (pageElementGridSelection != null)
            {
                pageElementGridSelection.PropertyChanged -= this.SelectionGrid_PropertyChanged;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the SelectionGrid object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void SelectionGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events are forwarded unchanged, so property names seen by listeners are those of the
            // selection, not of this wrapper.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
