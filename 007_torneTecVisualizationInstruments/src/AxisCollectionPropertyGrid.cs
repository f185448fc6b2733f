using torneTec.Common.Automation.Enums;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the axes of a table editor.
    /// </summary>
    public class AxisCollectionPropertyGrid : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Null when the instance was created without a page; every member below checks for that
        /// before touching the data container.
        /// </summary>
        private readonly Page page;

        internal AxisCollectionPropertyGrid(Page page)
        {
            this.page = page;

            // The child grids and the subscription are created only when a data container exists,
            // so without one the four axis grid properties stay null.
            if (this.page?.DataContainer != null)
            {
                // Subscribed before the child grids are built; Dispose removes it under the same
                // condition, so the two must stay in step.
                this.page.DataContainer.PropertyChanged += DataContainer_PropertyChanged;
                XAxisPropertyGrid = new XAxisPropertyGrid(page.XAxis);
                YAxisPropertyGrid = new YAxisPropertyGrid(page.YAxis);
                ZAxesPropertyGrid = new ZAxesPropertyGrid(page.ZAxes);
                DataAxisPropertyGrid = new DataAxisPropertyGrid(page.DataAxis);
            }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Gets or sets a value that determines whether a violation of the axis monotony is reported.
        /// </summary>
        [SortOrder(1000)]
        [TableEditorDisplayName("AXES_MONOTONYVIOLATION_DISPLAYNAME")]
        [TableEditorDescription("AXES_MONOTONYVIOLATION_DESCRIPTION")]
        [HelpID(503460748)]
        public bool AlertAxisMonotonyViolation
        {
            // Reads false when there is no page or data container, and the setter below then does
            // nothing.
            get => page?.DataContainer != null && page.DataContainer.AlertAxisMonotonyViolation;
            set
            {
                if (page?.DataContainer != null)
                {
                    page.DataContainer.AlertAxisMonotonyViolation = value;
                }
            }
        }

        /// <summary>
        ///     Gets the property grid for the data axis of a table editor.
        /// </summary>
        [SortOrder(600)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("AXES_DATAAXIS_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_DESCRIPTION")]
        [HelpID(503460752)]
        public DataAxisPropertyGrid DataAxisPropertyGrid { get; }

        /// <summary>
        ///     Gets or sets the interpolation mode of the table editor.
        /// </summary>
        [SortOrder(900)]
        [TableEditorDisplayName("AXES_INTERPOLATIONMODE_DISPLAYNAME")]
        [TableEditorDescription("AXES_INTERPOLATIONMODE_DESCRIPTION")]
        [HelpID(503460749)]
        public TableEditorInterpolationModeConstants InterpolationMode
        {
            get
            {
                if (page?.DataContainer != null)
                {
                    return page.DataContainer.InterpolationMode;
                }

                // Linear is only a fallback shown when there is no data container; it is never
                // written back.
                return TableEditorInterpolationModeConstants.teimcLinear;
            }
            set
            {
                if (page?.DataContainer != null)
                {
                    page.DataContainer.InterpolationMode = value;
                }
            }
        }

        /// <summary>
        ///     Gets the property grid for the x-axis of a table editor.
        /// </summary>
        [SortOrder(800)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("AXES_XAXIS_DISPLAYNAME")]
        [TableEditorDescription("AXES_XAXIS_DESCRIPTION")]
        [HelpID(503460750)]
        public XAxisPropertyGrid XAxisPropertyGrid { get; }

        /// <summary>
        ///     Gets the property grid for the y-axis of a table editor.
        /// </summary>
        [SortOrder(700)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("AXES_YAXIS_DISPLAYNAME")]
        [TableEditorDescription("AXES_YAXIS_DESCRIPTION")]
        [HelpID(503460751)]
        public YAxisPropertyGrid YAxisPropertyGrid { get; }

        /// <summary>
        ///     Gets the property grid for the z-axes of a table editor.
        /// </summary>
        [SortOrder(650)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [TableEditorDisplayName("AXES_ZAXES_DISPLAYNAME")]
        [TableEditorDescription("AXES_ZAXES_DESCRIPTION")]
        [HelpID(503460751)]
        public ZAxesPropertyGrid ZAxesPropertyGrid { get; }

        /// <summary>
        /// Unlike the public properties, this does not guard against a missing page or data
        /// container.
        /// </summary>
        internal bool Is3D => page.DataContainer.IsData3D;

        /// <summary>
        /// A null ZAxes collection yields a null comparison result, which reads as false, so both
        /// null and empty count as not multi-dimensional.
        /// </summary>
        internal bool IsMultiDimensional => page.DataContainer.ZAxes?.Count > 0;

        /// <inheritdoc />
        public void Dispose()
        {
            // Mirrors the constructor's condition, so the child grids are disposed only when they
            // were created.
            if (page?.DataContainer != null)
            {
                page.DataContainer.PropertyChanged -= DataContainer_PropertyChanged;
                XAxisPropertyGrid.Dispose();
                YAxisPropertyGrid.Dispose();
                ZAxesPropertyGrid.Dispose();
                DataAxisPropertyGrid.Dispose();
            }
        }

        internal void SetModified()
        {
            // Does nothing when there is no page.
            page?.SetModified();
        }

        protected internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Only these two names are forwarded, and they must equal the data container's property
        /// names because nameof here takes the names of this class's members.
        /// </summary>
        private void DataContainer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(InterpolationMode) || e.PropertyName == nameof(AlertAxisMonotonyViolation))
            {
                // The original event arguments are reused, so listeners see the data container's
                // property name with this grid as sender.
                PropertyChanged?.Invoke(this, e);
            }
        }
    }
}
