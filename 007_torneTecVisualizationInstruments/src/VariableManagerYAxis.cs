/*
 * Connects the table editor's Y axis to a variable, with the same serialization, path and
 * clipboard handling as the X-axis manager but with the copy separators swapped. Its identifier is
 * worked out on each read: the getter first refreshes the container's connection mode and can then
 * report the X-axis identifier. Whether a variable can be connected also depends on the
 * container's IsYAxisConnectable flag.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerYAxis : VariableManagerAxis
    {
        internal VariableManagerYAxis(DataContainer dataContainer) : base(dataContainer)
        {
            Selection = new AxisSelection(true);
        }
	
        /// <summary>
        /// Deserialization constructor; like the normal one, it creates a fresh Selection instead
        /// of reading one from info.
        /// </summary>
        protected VariableManagerYAxis(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            Selection = new AxisSelection(true);
        }

        #region Properties
        public override System.Drawing.Bitmap Icon { get { return Properties.Resources.inputQuantity_Y; } }

        public override string Path
        {
            get
            {
                // Example: instrument "Map1" on page 3 gives "Map1/Tab 3/Y-Axis".
                return string.Format("{0}/Tab {1}/Y-Axis", ((torneTec.Visualization.Layouter.InstrumentCore)this.Instrument)?.Name, this.DataContainer?.Page?.Id);
            }
        }

        /// <summary>
        /// Gets the table variant independent identifier for this VariableManager variant
        /// </summary>
        internal override string Identifier
        {
            // Reading this property has a side effect, because it updates the container's
            // connection mode. DataContainer must be non-null, since it is used without a null
            // check.
            get
            {
                // if the variables is a shared variable and not connected to Y axis or its structured variable with differential value type or unspecified variable in this case Axis_Pts_X will be returned
                this.DataContainer.UpdateConnectionMode();
                // The range check compares enum values numerically, so it covers every
                // ConnectionMode whose value lies between Virtual and VirtualBlock.
                if (((this.DataContainer.ConnectionMode >= ConnectionMode.Virtual &&
                      this.DataContainer.ConnectionMode <= ConnectionMode.VirtualBlock) &&
                     this.VariableCharacteristics == torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.vaVcStructured) ||
                    this.DataContainer.ConnectionMode == ConnectionMode.Unspecified)
                {
                    return "AXIS_PTS_X";
                }
                else
                {
                    return "AXIS_PTS_Y";
                }
            }
        }

        /// <summary>
        /// Gets the InstrumentPart this variableManager variant is associated with.
        /// </summary>
        internal override InstrumentPart InstrumentPart
        {
            get
            {
                return InstrumentPart.YAxis;
            }
        }

        /// <summary>
        /// Gets the AxisSelection
        /// </summary>
        internal override AxisSelection Selection { get; }

        /// <summary>
        /// Overridden. Gets the automation object that is related to this variable manager
        /// </summary>
        protected override object RelatedAutomationObject
        {
            get
            {
                // Null when any link is null or when Axes is not an AxesCollectionAutomation.
                return (this.DataContainer?.Page?.AutomationObject?.Axes as AxesCollectionAutomation)?.YAxis;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called on serialization
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Added after the base entries; the deserialization constructor here does not read it
            // back.
            info.AddValue("VariableManagerYAxis_Version", 1);
        }

        /// <summary>
        /// Walks from the lowest to the highest selected index, like the X-axis copy, but
        /// transposed: a horizontal X axis means Y values run down a column, so they are joined
        /// with CRLF, and otherwise with tabs. Example: selection {0,1} over [5,7] with a
        /// horizontal X axis gives "5\r\n7".
        /// </summary>
        internal override void CopySelectedValuesToClipboard()
        {
            // Count > 0 must hold before Min and Max, which throw on an empty selection.
            if (Selection.Count > 0 && Value != null)
            {
                string _clipboardData = string.Empty;
                
                int _min = Selection.Min();
                int _max = Selection.Max();
                bool _transpose = this.DataContainer?.Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Horizontal;
                var _culture = ClipboardHelper.GetCultureInfo();
                var _converMode = this.DataContainer?.ConversionMode;

                // A negative index would address Value out of range, so nothing is copied.
                if (_min < 0 || _max < 0)
                    return;

                for (int i = _min; i <= _max; i++)
                {
                    if (Selection.Contains(i) && Value.Length > i)
                    {
                        // Linear and real conversion use the display format; other modes print the
                        // raw value with the system separators.
                        if (_converMode == ValueConversionModeConstants.LinearTransformation || _converMode == ValueConversionModeConstants.Real)
                            _clipboardData += CurrentDisplayFormat.GetFormattedValue(Value[i]).Trim();
                        else
                            _clipboardData += Value[i].ToStringOverride(_culture);
                    }
                    if (i < _max)
                        _clipboardData += _transpose ? "\r\n" : "\t";
                }
                // SetText throws on an empty string, so nothing is copied when no text was built.
                if (_clipboardData.Length == 0)
                    return;
                System.Windows.Forms.Clipboard.SetText(_clipboardData);
                new System.Windows.Forms.DataObject().SetData(_clipboardData);
            }
        }

        /// <summary>
        /// ConnectionMode.ReadOnly is not listed and falls to the default, giving false; for the
        /// listed modes the result is DataContainer.IsYAxisConnectable.
        /// </summary>
        internal override bool IsConnectable(torneTec.Common.VariableAccessLib.IVaVariableInfo variable)
        {
            if (variable != null && VariableIsSupported(variable))
            {
                if (this.DataContainer?.ConnectionMode != null)
                {
                    switch (this.DataContainer?.ConnectionMode)
                    {
                        case ConnectionMode.Direct:
                        case ConnectionMode.Virtual:
                        case ConnectionMode.VirtualReadOnly:
                        case ConnectionMode.VirtualReadOnlyBlock:
                        case ConnectionMode.VirtualBlock:
                            return this.DataContainer.IsYAxisConnectable;
                        default:
                            return false;
                    }
                }
                return false;
            }
            return false;
        }
        #endregion // Methods
    }
}
