/*
 * Holds the label and value-range settings of the table editor's axes and keeps the chart and grid
 * views in step with them. Each axis stores a label that may contain macros. It resolves that
 * label through a variable manager and writes the result as the title of its 2D and 3D chart axes
 * and as the text of a grid label. Activate subscribes to connection, variable and instrument
 * changes so the label is resolved again whenever one of them changes, and Deactivate removes the
 * same handlers. DataAxis also keeps a min/max range that survives inverted input, and a scaling
 * mode that decides whether that range or automatic rescaling drives the charts. XAxis picks its
 * chart axis and grid label from the current projection and orientation.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Layouter;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Professional instrument functionality.
    /// </summary>
    [Serializable]
    public abstract class Axis : VisualizationElement
    {
        #region Fields

        /// <summary>
        /// Raw label text, possibly containing macro placeholders; this is what gets serialized,
        /// while Label is always derived from it.
        /// </summary>
        private string labelWithMacros;
        private bool labelVisible = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Only the macro text is set here; Label stays null until UpdateLabel runs, which first
        /// happens on Activate.
        /// </summary>
        protected Axis(Page parentPage, string defaultMacro)
            : base(parentPage)
        {
            labelWithMacros = defaultMacro;
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="Axis"> with serialized data.
        /// </summary>
        /// <param name="info">Serialized data.</param>
        /// <param name="context">Context.</param>
        protected Axis(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Label itself is not stored, so after deserialization it stays null until activation
            // resolves the macros again.
            labelVisible = info.GetBoolean("LabelVisible");
            labelWithMacros = info.GetString("LabelWithMacros");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///  Represents the label of the axis without macros.
        /// </summary>
        public string Label { get; private set; }

        /// <summary>
        ///  Gets or sets whether the label is visible.
        /// </summary>
        public bool LabelVisible
        {
            get
            {
                return labelVisible;
            }

            set
            {
                // The follow-up steps run only on a real change; UpdateLabel runs after the event,
                // so listeners of "LabelVisible" still see the old titles.
                if (labelVisible != value)
                {
                    labelVisible = value;
                    SetModified();
                    OnPropertyChanged("LabelVisible");
                    UpdateLabel();
                }
            }
        }

        /// <summary>
        ///  Represents the label of the axis with macros.
        /// </summary>
        /// <seealso cref="Label"/>
        public string LabelWithMacros
        {
            get
            {
                return labelWithMacros;
            }

            set
            {
                // A null assignment is ignored and the previous text is kept.
                if (value != null)
                {
                    // The equality check uses the result of Limit(1000), not the raw input, so
                    // events fire only when that limited text differs.
                    value = value.Limit(1000);
                    if (labelWithMacros != value)
                    {
                        labelWithMacros = value;
                        SetModified();
                        UpdateLabel();
                        OnPropertyChanged("LabelWithMacros");
                    }
                }
            }
        }

        /// <summary>
        /// Each subclass chooses the chart axes and grid label that show its title, and the
        /// variable manager that resolves its macros; a null result means there is no target, and
        /// UpdateLabel skips it.
        /// </summary>
        internal abstract IAxis Axis2D { get; }
        internal abstract IAxis Axis3D { get; }
        internal abstract Label GridLabel { get; }

        /// <summary>
        /// These shortcuts yield null when there is no parent page, so callers must null-check
        /// them.
        /// </summary>
        internal PageElement2D PageElement2D => ParentPage?.PageElement2D;

        internal PageElement3D PageElement3D => ParentPage?.PageElement3D;

        internal PageElementGrid PageElementGrid => ParentPage?.PageElementGrid;

        internal abstract VariableManagerTableEditor VariableManager { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        ///  Populates the specified System.Runtime.Serialization.SerializationInfo with the data needed
        ///  to serialize the current instance.
        /// </summary>
        /// <param name="info">
        ///  The System.Runtime.Serialization.SerializationInfo to populate with data.
        /// </param>
        /// <param name="context">
        ///  The destination (See System.Runtime.Serialization.StreamingContext) for this serialization.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Each class level writes its own version under a distinct key; the deserialization
            // constructors shown do not read these keys.
            const int Version = 1;
            info.AddValue("Axis_Version", Version);
            info.AddValue("Page", ParentPage);
            info.AddValue("LabelVisible", labelVisible);
            info.AddValue("LabelWithMacros", labelWithMacros);
        }

        internal override void Activate(IPageControlAccess wrapperInstances)
        {
            // The base activation runs before UpdateLabel, which reaches the chart and grid
            // through Wrapper.
            base.Activate(wrapperInstances);
            UpdateLabel();
            DataContainer container = ParentPage?.DataContainer;
            if (container != null)
            {
                // The label is resolved again when any of the five variable managers changes its
                // main connection or a variable, so the macro output follows those sources.
                container.FunctionValues.MainConnectionChanged += MainConnectionChanged;
                container.XAxis.MainConnectionChanged += MainConnectionChanged;
                container.YAxis.MainConnectionChanged += MainConnectionChanged;
                container.XInputQuantity.MainConnectionChanged += MainConnectionChanged;
                container.YInputQuantity.MainConnectionChanged += MainConnectionChanged;
                container.FunctionValues.VariableChanged += VariableChanged;
                container.XAxis.VariableChanged += VariableChanged;
                container.YAxis.VariableChanged += VariableChanged;
                container.XInputQuantity.VariableChanged += VariableChanged;
                container.YInputQuantity.VariableChanged += VariableChanged;
            }
            // Name and description changes of the owning instrument also trigger a new label
            // resolution.
            TableEditorInstrument instrument = Instrument;
            if (instrument != null)
            {
                instrument.NameChanged += Instrument_NameChanged;
                instrument.DescriptionChanged += Instrument_DescriptionChanged;
            }
        }

        internal override void Deactivate()
        {
            // Removes the same handlers that Activate added, from the objects currently reachable
            // through ParentPage, before the base deactivation runs.
            DataContainer container = ParentPage?.DataContainer;
            if (container != null)
            {
                container.FunctionValues.MainConnectionChanged -= MainConnectionChanged;
                container.XAxis.MainConnectionChanged -= MainConnectionChanged;
                container.YAxis.MainConnectionChanged -= MainConnectionChanged;
                container.XInputQuantity.MainConnectionChanged -= MainConnectionChanged;
                container.YInputQuantity.MainConnectionChanged -= MainConnectionChanged;
                container.FunctionValues.VariableChanged -= VariableChanged;
                container.XAxis.VariableChanged -= VariableChanged;
                container.YAxis.VariableChanged -= VariableChanged;
                container.XInputQuantity.VariableChanged -= VariableChanged;
                container.YInputQuantity.VariableChanged -= VariableChanged;
            }
            TableEditorInstrument instrument = Instrument;
            if (instrument != null)
            {
                instrument.NameChanged -= Instrument_NameChanged;
                instrument.DescriptionChanged -= Instrument_DescriptionChanged;
            }
            base.Deactivate();
        }

        internal void UpdateLabel()
        {
            // With no variable manager, Label becomes null, and a visible label then passes null
            // to the grid label and axis titles.
            Label = VariableManager?.ReplaceMacros(LabelWithMacros);
            Label gridLabel = GridLabel;
            if (gridLabel != null)
            {
                // When hidden, the grid label is both emptied and made invisible, whereas the
                // chart axes only get an empty title.
                gridLabel.Text = LabelVisible ? Label : string.Empty;
                gridLabel.Visible = LabelVisible;
            }

            IAxis axis2D = Axis2D;
            if (axis2D != null)
            {
                axis2D.Title = LabelVisible ? Label : string.Empty;
            }

            IAxis axis3D = Axis3D;
            if (axis3D != null)
            {
                axis3D.Title = LabelVisible ? Label : string.Empty;
            }
            // Raised on every call, even when the resolved text did not change.
            OnPropertyChanged("Label");
        }

        private void Instrument_DescriptionChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        private void Instrument_NameChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        /// <summary>
        /// All four event handlers do the same thing: they resolve the macros again and push the
        /// result to the views.
        /// </summary>
        private void MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
        {
            UpdateLabel();
        }

        private void VariableChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        #endregion Methods
    }

    /// <summary>
    /// Value axis of the table: its title goes to the 2D chart's Y axis and the 3D chart's Z axis,
    /// and it owns the displayed value range and scaling mode.
    /// </summary>
    [Serializable]
    public class DataAxis : Axis
    {
        #region Constants

        /// <summary>
        /// Clamp limits for shifted ranges: CalculateNewMax clamps downward to LowerBound and
        /// CalculateNewMin clamps upward to UpperBound.
        /// </summary>
        private const double LowerBound = -1e+300;
        private const double UpperBound = 1e+300;

        #endregion Constants

        #region Fields

        /// <summary>
        /// A fresh axis starts with the range 0 to 1.
        /// </summary>
        private double max = 1;
        private double min;
        private ScalingModeConstants scalingMode;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The default label macro is resolved by the FunctionValues variable manager.
        /// </summary>
        internal DataAxis(Page parentPage) : base(parentPage, "{%CONBLOCK%}/{%CONNECTION%}") { }

        protected DataAxis(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            min = info.GetDouble("Min");
            max = info.GetDouble("Max");
            scalingMode = info.GetValue<ScalingModeConstants>("ScalingMode");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///  Gets or sets the maximum value of the axis.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  If the new value is not greater than the current minimum value, the minimum value is moved along so
        ///  that the range between the minimum value and the maximum value is not changed.
        ///  </para>
        ///  <para>
        ///  For example: The minimum value is 0 and the maximum value is 100. After setting the maximum value to
        ///  -50, the maximum value is -50 and the minimum value is -150; so the displayed range is still 100.
        ///  </para>
        /// </remarks>
        /// <seealso cref="torneTec.Visualization.ComponentOne_Wrapper.IAxis.Max"/>
        public double Max
        {
            get
            {
                return max;
            }

            set
            {
                // NaN input is ignored; any other value, including infinities, goes to
                // CalculateNewMax.
                if (!double.IsNaN(value))
                {
                    CalculateNewMax(value);
                }
            }
        }

        /// <summary>
        ///  Gets or sets the minimum value of the axis.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  If the new value is not lower than the current maximum value, the maximum value is moved along so
        ///  that the range between the minimum value and the maximum value is not changed.
        ///  </para>
        ///  <para>
        ///  For example: The minimum value is 0 and the maximum value is 100. After setting the minimum value to
        ///  150, the minimum value is 150 and the maximum value is 250; so the displayed range is still 100.
        ///  </para>
        /// </remarks>
        /// <seealso cref="torneTec.Visualization.ComponentOne_Wrapper.IAxis.Min"/>
        public double Min
        {
            get
            {
                return min;
            }

            set
            {
                if (!double.IsNaN(value))
                {
                    CalculateNewMin(value);
                }
            }
        }

        /// <summary>
        ///  Gets or sets the scalling mode of the axis.
        /// </summary>
        public ScalingModeConstants ScalingMode
        {
            get
            {
                return scalingMode;
            }

            set
            {
                if (scalingMode != value)
                {
                    scalingMode = value;
                    SetModified();
                    OnPropertyChanged("ScalingMode");
                    UpdateScalingMode();
                }
            }
        }

        internal override IAxis Axis2D => Wrapper?.ChartInstance2D?.YAxis;

        internal override IAxis Axis3D => Wrapper?.ChartInstance3D?.ZAxis;

        /// <summary>
        /// The grid's left label is used only while the data is not 3D; with 3D data or no data
        /// container there is no grid label for this axis.
        /// </summary>
        internal override Label GridLabel => DataContainer is { IsData3D: false } ? Wrapper?.DataGridInstance?.LeftLabel : null;

        /// <summary>
        /// Macros in this axis label are resolved against the function values.
        /// </summary>
        internal override VariableManagerTableEditor VariableManager => ParentPage?.DataContainer?.FunctionValues;

        #endregion Properties

        #region Methods

        /// <summary>
        ///  Populates the specified System.Runtime.Serialization.SerializationInfo with the data needed to
        ///  serialize the current instance.
        /// </summary>
        /// <param name="info">
        ///  The System.Runtime.Serialization.SerializationInfo to populate with data.
        /// </param>
        /// <param name="context">
        ///  The destination (See System.Runtime.Serialization.StreamingContext) for this serialization.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            const int Version = 1;
            info.AddValue("DataAxis_Version", Version);
            info.AddValue("Min", min);
            info.AddValue("Max", max);
            info.AddValue("ScalingMode", scalingMode);
        }

        /// <summary>
        /// If newMax lies above min, only max changes. Otherwise min is dragged down so the old
        /// width is kept: with min 10 and max 30, setting 5 gives max 5 and min 5 − 20 = −15.
        /// </summary>
        private void CalculateNewMax(double newMax)
        {
            if (newMax > min)
            {
                max = newMax;
                OnPropertyChanged("Max");
                UpdateMax();
            }
            else
            {
                double axisRange = max - min;
                double newMin = newMax - axisRange;
                // In the shifting branch both ends are floored at LowerBound; max is pushed to the
                // chart before min.
                max = newMax <= LowerBound ? LowerBound : newMax;
                OnPropertyChanged("Max");
                UpdateMax();
                min = newMin <= LowerBound ? LowerBound : newMin;
                OnPropertyChanged("Min");
                UpdateMin();
            }

            // Runs in both branches, so setting the current value again still marks the element as
            // modified and raises the property event.
            SetModified();
        }

        /// <summary>
        /// Mirror of CalculateNewMax: with min 10 and max 30, setting 40 gives min 40 and max 40 +
        /// 20 = 60; a value below max changes only min.
        /// </summary>
        private void CalculateNewMin(double newMin)
        {
            if (newMin < max)
            {
                min = newMin;
                OnPropertyChanged("Min");
                UpdateMin();
            }
            else
            {
                double axisRange = max - min;
                double newMax = newMin + axisRange;
                // Both ends are capped at UpperBound here; min is pushed to the chart before max.
                min = newMin >= UpperBound ? UpperBound : newMin;
                OnPropertyChanged("Min");
                UpdateMin();
                max = newMax >= UpperBound ? UpperBound : newMax;
                OnPropertyChanged("Max");
                UpdateMax();
            }

            SetModified();
        }

        private void UpdateMax()
        {
            // The stored limits reach the charts only in manual scaling; in the other modes they
            // are kept but not applied.
            if (scalingMode == ScalingModeConstants.ManualScaling)
            {
                IAxis axis2D = Axis2D;
                if (axis2D != null)
                {
                    axis2D.Max = max;
                }

                IAxis axis3D = Axis3D;
                if (axis3D != null)
                {
                    axis3D.Max = max;
                }
            }
        }

        private void UpdateMin()
        {
            if (scalingMode == ScalingModeConstants.ManualScaling)
            {
                IAxis axis2D = Axis2D;
                if (axis2D != null)
                {
                    axis2D.Min = min;
                }

                IAxis axis3D = Axis3D;
                if (axis3D != null)
                {
                    axis3D.Min = min;
                }
            }
        }

        private void UpdateScalingMode()
        {
            // The automatic and measurement-and-calibration modes ask both page elements to
            // rescale (3D first). Any other mode pushes the stored min and then max to the chart
            // axes.
            switch (scalingMode)
            {
                case ScalingModeConstants.AutomaticScaling:
                case ScalingModeConstants.MeasurementAndCalibration:
                    PageElement3D?.Rescale();
                    PageElement2D?.Rescale();
                    break;
                default:
                    UpdateMin();
                    UpdateMax();
                    break;
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// Horizontal axis: titles the 2D chart's X axis, the 3D chart's X axis and, depending on the
    /// layout, the grid's top or left label.
    /// </summary>
    [Serializable]
    public class XAxis : Axis
    {
        internal XAxis(Page parentPage) : base(parentPage, "{%XAXIS_DEFAULTLABEL%}") { }

        protected XAxis(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// For 2D data it is always the 2D chart's X axis. For 3D data it is the X axis only in the
        /// XZ_Y projection, otherwise null, so that projection leaves the 2D chart untitled by this
        /// axis.
        /// </summary>
        internal override IAxis Axis2D
        {
            get
            {
                DataContainer container = DataContainer;
                if (container != null)
                {
                    if (container.IsData3D)
                    {
                        return PageElement2D?.Projection != ProjectionTypeConstants.XZ_YProjection
                            ? null
                            : Wrapper?.ChartInstance2D
                                ?.XAxis;
                    }
                    return Wrapper?.ChartInstance2D?.XAxis;
                }
                return null;
            }
        }

        internal override IAxis Axis3D => Wrapper?.ChartInstance3D?.XAxis;

        /// <summary>
        /// For 3D data the label follows the grid's X axis orientation: top orientation gives the
        /// top label, any other gives the left label. For 2D data it is always the top label.
        /// </summary>
        internal override Label GridLabel
        {
            get
            {
                DataContainer container = DataContainer;
                if (container != null)
                {
                    if (container.IsData3D)
                    {
                        return PageElementGrid?.XAxisOrientation != OrientationConstants.TopOrientation
                            ? Wrapper?.DataGridInstance?.LeftLabel
                            : Wrapper?.DataGridInstance?.TopLabel;
                    }
                    return Wrapper?.DataGridInstance?.TopLabel;
                }
                return null;
            }
        }

        /// <summary>
        /// Macros in this label are resolved by the data container's X axis variable manager.
        /// </summary>
        internal override VariableManagerTableEditor VariableManager => ParentPage?.DataContainer?.XAxis;

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            const int Version = 1;
            info.AddValue("XAxis_Version", Version);
        }

        internal override void Activate(IPageControlAccess wrapperInstances)
        {
            base.Activate(wrapperInstances);
            UpdateLabel();
            // Projection and grid orientation decide which chart axis and grid label receive the
            // title, so changes to them trigger a new label resolution.
            PageElement2D pageElement = PageElement2D;
            if (pageElement != null)
            {
                pageElement.PropertyChanged += View2D_PropertyChanged;
            }
            PageElementGrid grid = PageElementGrid;
            if (grid != null)
            {
                grid.PropertyChanged += ViewGrid_PropertyChanged;
            }
        }

        internal override void Deactivate()
        {
            // Removes the two view handlers before the base class detaches its own handlers.
            PageElement2D pageElement = PageElement2D;
            if (pageElement != null)
            {
                pageElement.PropertyChanged -= View2D_PropertyChanged;
            }
            PageElementGrid grid = PageElementGrid;
            if (grid != null)
            {
                grid.PropertyChanged -= ViewGrid_PropertyChanged;
            }
            base.Deactivate();
        }

        private void View2D_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these property names matter, because they are the only view settings read by
            // Axis2D and GridLabel.
            if (e.PropertyName == "Projection")
            {
                UpdateLabel();
            }
        }

        private void ViewGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "XAxisOrientation")
            {
                UpdateLabel();
            }
        }
    }
}
