namespace torneTec.Visualization.Instruments.TableEditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using torneTec.Visualization.PropertyGrid;

    /// <summary>
    /// Converts the single WorkingPoint object to a managed type.
    /// This could be used to display an UITypeEditor.
    /// The type converter provides all properties of the single workingpoint (like XIndex, YIndex, ...).
    /// </summary>
    /// <seealso cref="System.ComponentModel.ExpandableObjectConverter" />
    public class SingleWorkingPointConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Gets the properties of the single working point that are available for the axes of the table.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="value">The instance which properties</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns>A <see cref="PropertyDescriptorCollection" /> with the properties that are exposed for this data type, or null if there are no properties.</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Builds a filtered copy so the property grid shows only index fields for axes the
            // table actually has.
            List<PropertyDescriptor> l = new List<PropertyDescriptor>(); // Create a managed list.
            foreach (PropertyDescriptor pd in base.GetProperties(context, value, attributes))
            {
                // Remove the index properties of axes that the table does not have.
                SingleWorkingPointPropertyGrid p = value as SingleWorkingPointPropertyGrid;
                // Values of any other type yield an empty collection, since nothing is added for
                // them.
                if (p != null)
                {
                    // Each test is negated with == false, so a descriptor passes unless it is an
                    // index for a missing axis; YIndex is dropped only for tables that are not 3D.
                    if ((pd.Name == nameof(SingleWorkingPointPropertyGrid.YIndex) && !p.SingleWorkingPoint.ParentPage.DataContainer.IsData3D) == false)
                    {
                        // Z indices are shown in order of count: with 2 Z axes, Z0Index and
                        // Z1Index stay while Z2Index and Z3Index are hidden.
                        int visibleZAxes = p.SingleWorkingPoint.ParentPage.DataContainer.ZAxes.Count;
                        if ((pd.Name == nameof(SingleWorkingPointPropertyGrid.Z0Index) && visibleZAxes < 1) == false)
                        {
                            if ((pd.Name == nameof(SingleWorkingPointPropertyGrid.Z1Index) && visibleZAxes < 2) == false)
                            {
                                if ((pd.Name == nameof(SingleWorkingPointPropertyGrid.Z2Index) && visibleZAxes < 3) == false)
                                {
                                    if ((pd.Name == nameof(SingleWorkingPointPropertyGrid.Z3Index) && visibleZAxes < 4) == false)
                                    {
                                        l.Add(pd);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return new PropertyDescriptorCollection(l.ToArray()); // l.ToArray() creates a new array with all elements of the list.
        }
    }

    /// <summary>
    /// SingleWorkingPointPropertyGrid PropertyGrid for displaying the visibility and position of a marker.
    /// </summary>
    [TypeConverter(typeof(SingleWorkingPointConverter))]
    [ConfigurationDescriptor(typeof(WorkingPointConfigurationDescriptor))]
    public class SingleWorkingPointPropertyGrid : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SingleWorkingPointPropertyGrid" /> class.
        /// </summary>
        /// <param name="singleWorkingPoint">singleWorkingPoint which properties shall be shown in the properties grid.</param>
        internal SingleWorkingPointPropertyGrid(SingleWorkingPoint singleWorkingPoint)
        {
            // The working point must not be null; it is used immediately and Dispose assumes it is
            // set.
            this.SingleWorkingPoint = singleWorkingPoint;
            this.SingleWorkingPoint.PropertyChanged += this.SingleWorkingPoint_PropertyChanged;
        }

        #region INotifyPropertyChanged Member

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Gets or sets the color of the marker.
        /// </summary>
        /// <value>The color of the marker.</value>
        [SortOrder(900)]
        [AlphaChannelSupported]
        [UseCustomSettings(nameof(UseCustomColor))]
        [TableEditorDisplayName("WORKINGPOINT_COLOR_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_COLOR_DESCRIPTION")]
        [HelpID(503460969)]
        public Color Color
        {
            get
            {
                return this.SingleWorkingPoint.Color;
            }

            set
            {
                this.SingleWorkingPoint.Color = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the workingPoint has custom colors settings.
        /// </summary>
        /// <value><c>true</c> if the workingPoint has custom colors settings; otherwise, <see langword="false" />.</value>
        [Browsable(false)]
        public bool UseCustomColor
        {
            // The custom color flag is shared with the page grid, so switching it for one working
            // point switches it for the whole grid.
            get
            {
                return this.SingleWorkingPoint.ParentPage.PageElementGrid.UseCustomColors;
            }

            set
            {
                if (this.SingleWorkingPoint.ParentPage.PageElementGrid != null)
                {
                    this.SingleWorkingPoint.ParentPage.PageElementGrid.UseCustomColors = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the workingPoint is visible.
        /// </summary>
        /// <value><c>true</c> if the workingpoint is visible; otherwise <see langword="false" /> .</value>
        [SortOrder(1000)]
        [TableEditorDisplayName("WORKINGPOINT_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_VISIBLE_DESCRIPTION")]
        [HelpID(503460970)]
        public bool Visible
        {
            get
            {
                return this.SingleWorkingPoint.Visible;
            }

            set
            {
                this.SingleWorkingPoint.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for x axis.
        /// </summary>
        /// <value>The index for x axis.</value>
        [SortOrder(800)]
        [TableEditorDisplayName("WORKINGPOINT_XINDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_XINDEX_DESCRIPTION")]
        [HelpID(503460971)]
        public int XIndex
        {
            get
            {
                return this.SingleWorkingPoint.XIndex;
            }

            // The index is passed on unchecked; any range check against the axis size is left to
            // the working point.
            set
            {
                this.SingleWorkingPoint.XIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for y axis.
        /// </summary>
        /// <value>The index for y axis.</value>
        [SortOrder(700)]
        [TableEditorDisplayName("WORKINGPOINT_YINDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_YINDEX_DESCRIPTION")]
        [HelpID(503460972)]
        public int YIndex
        {
            get
            {
                return this.SingleWorkingPoint.YIndex;
            }

            set
            {
                this.SingleWorkingPoint.YIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for z0 axis.
        /// </summary>
        /// <value>The index for z0 axis.</value>
        [SortOrder(600)]
        [TableEditorDisplayName("WORKINGPOINT_Z0INDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_Z0INDEX_DESCRIPTION")]
        [HelpID(503460973)]
        public int Z0Index
        {
            get
            {
                return this.SingleWorkingPoint.Z0Index;
            }

            set
            {
                this.SingleWorkingPoint.Z0Index = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for z1 axis.
        /// </summary>
        /// <value>The index for z1 axis.</value>
        [SortOrder(500)]
        [TableEditorDisplayName("WORKINGPOINT_Z1INDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_Z1INDEX_DESCRIPTION")]
        [HelpID(503460974)]
        public int Z1Index
        {
            get
            {
                return this.SingleWorkingPoint.Z1Index;
            }

            set
            {
                this.SingleWorkingPoint.Z1Index = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for z2 axis.
        /// </summary>
        /// <value>The index for z2 axis.</value>
        [SortOrder(400)]
        [TableEditorDisplayName("WORKINGPOINT_Z2INDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_Z2INDEX_DESCRIPTION")]
        [HelpID(503460975)]
        public int Z2Index
        {
            get
            {
                return this.SingleWorkingPoint.Z2Index;
            }

            set
            {
                this.SingleWorkingPoint.Z2Index = value;
            }
        }

        /// <summary>
        /// Gets or sets the index for z3 axis.
        /// </summary>
        /// <value>The index for z3 axis.</value>
        [SortOrder(300)]
        [TableEditorDisplayName("WORKINGPOINT_Z3INDEX_DISPLAYNAME")]
        [TableEditorDescription("WORKINGPOINT_Z3INDEX_DESCRIPTION")]
        [HelpID(503460976)]
        public int Z3Index
        {
            get
            {
                return this.SingleWorkingPoint.Z3Index;
            }

            set
            {
                this.SingleWorkingPoint.Z3Index = value;
            }
        }

        /// <summary>
        /// Gets the single working point.
        /// The to the properties grid binded value.
        /// </summary>
        /// <value>The single working point.</value>
        internal SingleWorkingPoint SingleWorkingPoint { get; }

        /// <summary>
        /// Gets the working point collection.
        /// </summary>
        /// <value>The working point collection.</value>
        internal WorkingPoint WorkingPointCollection
        {
            // Reaches the page's collection through the point, so it reflects the page the point
            // belongs to.
            get
            {
                return this.SingleWorkingPoint.ParentPage.WorkingPoint;
            }
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            this.SingleWorkingPoint.PropertyChanged -= this.SingleWorkingPoint_PropertyChanged;
        }

        /// <summary>
        /// Forwards the point's change events unchanged so the grid refreshes when the point is
        /// edited elsewhere.
        /// </summary>
        private void SingleWorkingPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
    }
}
