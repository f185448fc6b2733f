namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    using torneTec.Visualization.Instruments.TableEditor;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    /// TabPropertyGrid for displaying visible characteristics of a tab.
    /// </summary>
    public class TabPropertyGrid : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Holds the tab visualizations properties which are to show in the property grid.
        /// </summary>
        private readonly TabVisualization tabVisualization;

        /// <summary>
        /// Initializes a new instance of the <see cref="TabPropertyGrid" /> class.
        /// </summary>
        /// <param name="tabVisualization">The tab visualization for which the properties are shown.</param>
        internal TabPropertyGrid(TabVisualization tabVisualization)
        {
            // The tab visualization must not be null: it is used at once for subscription and
            // Dispose does not check it.
            this.tabVisualization = tabVisualization;
            this.tabVisualization.PropertyChanged += this.TabVisualization_PropertyChanged;
        }

        #region INotifyPropertyChanged Member

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Gets or sets the color to display the active tab.
        /// </summary>
        /// <value>The color of the active tab.</value>
        [SortOrder(500)]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("TAB_ACTIVECOLOR_DISPLAYNAME")]
        [TableEditorDescription("TAB_ACTIVECOLOR_DESCRIPTION")]
        [HelpID(503460761)]
        public Color ActiveColor
        {
            get
            {
                return this.tabVisualization.ActiveColor;
            }

            // Each color setter passes straight through; whether custom colors are applied depends
            // on the UseCustomColor flag.
            set
            {
                this.tabVisualization.ActiveColor = value;
            }
        }

        /// <summary>
        ///  Gets or sets the color to display the text of the active tab.
        /// </summary>
        /// <value>The color of the active tab text.</value>
        [SortOrder(400)]
        [UseCustomSettings("UseCustomColor")]
        [AlphaChannelSupported]
        [TableEditorDisplayName("TAB_ACTIVETEXTCOLOR_DISPLAYNAME")]
        [TableEditorDescription("TAB_ACTIVETEXTCOLOR_DESCRIPTION")]
        [HelpID(503460762)]
        public Color ActiveTextColor
        {
            get
            {
                return this.tabVisualization.ActiveTextColor;
            }

            set
            {
                this.tabVisualization.ActiveTextColor = value;
            }
        }

        /// <summary>
        ///  Gets or sets the color to display the inactive tab.
        /// </summary>
        /// <value>The color of the inactive tab.</value>
        [SortOrder(700)]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("TAB_INACTIVECOLOR_DISPLAYNAME")]
        [TableEditorDescription("TAB_INACTIVECOLOR_DESCRIPTION")]
        [HelpID(503460763)]
        public Color Color
        {
            // This property is shown as the inactive tab color, while ActiveColor covers the
            // selected tab.
            get
            {
                return this.tabVisualization.Color;
            }

            set
            {
                this.tabVisualization.Color = value;
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the icon is shown at the bottom of the tab.
        /// </summary>
        /// <value><c>true</c> if the icon is shown; otherwise, <c>false</c>.</value>
        [SortOrder(900)]
        [TableEditorDisplayName("TAB_ICONVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("TAB_ICONVISIBLE_DESCRIPTION")]
        [HelpID(503460764)]
        public bool IconVisible
        {
            get
            {
                return this.tabVisualization.IconVisible;
            }

            set
            {
                this.tabVisualization.IconVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets the text displayed on the tab.
        /// </summary>
        /// <value>The text displayed on the tab.</value>
        [SortOrder(1000)]
        [TableEditorCategoryAttribute("TAB_GENERAL", 400)]
        [Macros(new string[] { "{%BLOCK%}", "{%CONBLOCK%}", "{%CONNECTION%}", "{%CONUNIT%}", "{%DATATYPE%}", "{%DEVICE%}", "{%DISPLAYMODE%}", "{%INSTRUMENT%}", "{%INSTRUMENTDESCRIPTION%}", "{%MODE%}", "{%ORIGINPATH%}", "{%PATH%}", "{%READONLY%}", "{%UNIT%}", "{%VARIABLE%}" })]
        [TableEditorDisplayName("TAB_TEXT_DISPLAYNAME")]
        [TableEditorDescription("TAB_TEXT_DESCRIPTION")]
        [HelpID(503460765)]
        public string Text
        {
            // Returns the text with its macro placeholders, not the expanded text, so editing
            // keeps the macros intact.
            get
            {
                return this.tabVisualization.NameWithMacros;
            }

            set
            {
                this.tabVisualization.NameWithMacros = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the text on the tab.
        /// </summary>
        /// <value>The color of the text.</value>
        [SortOrder(600)]
        [AlphaChannelSupported]
        [UseCustomSettings("UseCustomColor")]
        [TableEditorDisplayName("TAB_INACTIVETEXTCOLOR_DISPLAYNAME")]
        [TableEditorDescription("TAB_INACTIVETEXTCOLOR_DESCRIPTION")]
        [HelpID(503460766)]
        public Color TextColor
        {
            get
            {
                return this.tabVisualization.TextColor;
            }

            set
            {
                this.tabVisualization.TextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the tab has custom color settings.
        /// </summary>
        /// <value><c>true</c> if the tab has custom color settings; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool UseCustomColor
        {
            get
            {
                return this.tabVisualization.UseCustomColors;
            }

            // The null check guards only the setter; the getter still assumes a tab visualization
            // is present.
            set
            {
                if (this.tabVisualization != null)
                {
                    this.tabVisualization.UseCustomColors = value;
                }
            }
        }

        /// <summary>
        /// Disposes the load tab visualization
        /// </summary>
        public void Dispose()
        {
            // Removes the handler added in the constructor so the tab visualization no longer
            // keeps this wrapper alive.
            this.tabVisualization.PropertyChanged -= this.TabVisualization_PropertyChanged;
        }

        /// <summary>
        /// Handles the PropertyChanged event of the TabVisualization object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void TabVisualization_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Change events are passed on with the tab's own property names.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
