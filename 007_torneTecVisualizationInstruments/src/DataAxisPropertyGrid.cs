using torneTec.Common.Automation.Enums;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the data axis of a table editor.
    /// </summary>
    public class DataAxisPropertyGrid : IDisposable, INotifyPropertyChanged
    {
        private readonly DataAxis dataAxis;

        internal DataAxisPropertyGrid(DataAxis dataAxis)
        {
            this.dataAxis = dataAxis;
            // The axis must not be null here; the subscription holds this grid alive until Dispose
            // runs.
            this.dataAxis.PropertyChanged += DataAxis_PropertyChanged;
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Gets or sets the create data with macros for the label of the data axis.
        /// </summary>
        [SortOrder(400)]
        [Macros(new[]
        {
            "{%BLOCK%}",
            "{%CONBLOCK%}",
            "{%CONNECTION%}",
            "{%CONUNIT%}",
            "{%INSTRUMENT%}",
            "{%INSTRUMENTDESCRIPTION%}",
            "{%UNIT_FUNC%}",
            "{%UNIT_WPOINTX%}",
            "{%UNIT_WPOINTY%}",
            "{%UNIT_XAXIS%}",
            "{%UNIT_YAXIS%}",
            "{%VARIABLE%}",
            "{%VARIABLE_WPOINTX%}",
            "{%VARIABLE_WPOINTY%}",
            "{%VARIABLE_XAXIS%}",
            "{%VARIABLE_YAXIS%}",
            "{%XAXIS_DEFAULTLABEL%}",
            "{%YAXIS_DEFAULTLABEL%}",
        })]
        [TableEditorDisplayName("AXES_DATAAXIS_LABEL_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_LABEL_DESCRIPTION")]
        [HelpID(503460732)]
        public string Label
        {
            // The raw text with macro placeholders is exposed rather than the resolved label, so
            // editing keeps the placeholders intact.
            get => dataAxis.LabelWithMacros;
            set => dataAxis.LabelWithMacros = value;
        }

        /// <summary>
        ///     Gets or sets a value that determines whether the data axis displays a its own label.
        /// </summary>
        [SortOrder(500)]
        [TableEditorDisplayName("AXES_DATAAXIS_LABELVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_LABELVISIBLE_DESCRIPTION")]
        [HelpID(503460733)]
        public bool LabelVisible
        {
            get => dataAxis.LabelVisible;
            set => dataAxis.LabelVisible = value;
        }

        /// <summary>
        ///     Gets or sets the maximum value for the range of the data axis.
        /// </summary>
        [SortOrder(100)]
        [DependencyInvokeBinding(nameof(ScalingMode), ScalingModeConstants.smcManual)]
        [TableEditorDisplayName("AXES_DATAAXIS_MAX_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_MAX_DESCRIPTION")]
        [HelpID(503460734)]
        public double Max
        {
            // The dependency binding ties Max to manual scaling; the value is passed through
            // without checking it against Min.
            get => dataAxis.Max;
            set => dataAxis.Max = value;
        }

        /// <summary>
        ///     Gets or sets the minimum value for the range of the data axis.
        /// </summary>
        [SortOrder(200)]
        [DependencyInvokeBinding(nameof(ScalingMode), ScalingModeConstants.smcManual)]
        [TableEditorDisplayName("AXES_DATAAXIS_MIN_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_MIN_DESCRIPTION")]
        [HelpID(503460735)]
        public double Min
        {
            // Same binding as Max; nothing here enforces Min below Max.
            get => dataAxis.Min;
            set => dataAxis.Min = value;
        }

        /// <summary>
        ///     Gets or sets the method, used by the data axis to set its own range. The graphical editor calculates the minimum
        ///     and maximum values of the data axis automatically to display all values of the data variable.
        /// </summary>
        [SortOrder(300)]
        [TableEditorDisplayName("AXES_DATAAXIS_SCALINGMODE_DISPLAYNAME")]
        [TableEditorDescription("AXES_DATAAXIS_SCALINGMODE_DESCRIPTION")]
        [HelpID(503460736)]
        public ScalingModeConstants ScalingMode
        {
            get => dataAxis.ScalingMode;
            // Switching away from manual mode changes whether Min and Max apply, through the
            // dependency binding on them.
            set => dataAxis.ScalingMode = value;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Must run before the grid is dropped, since the axis keeps a reference to the
            // handler.
            dataAxis.PropertyChanged -= DataAxis_PropertyChanged;
        }

        private void DataAxis_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every axis change is passed on unfiltered with the axis property name and this grid
            // as sender.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
