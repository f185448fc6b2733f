/*
 * Connects the table editor's X axis to a variable. It names the axis for paths and automation,
 * writes a version marker when serialized, decides which connection modes accept a variable, and
 * copies selected axis values to the clipboard as text. The copy reads the current Selection and
 * Value and formats each entry by the container's conversion mode. It lays the values out along
 * the on-screen direction of the X axis.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerXAxis : VariableManagerAxis
    {
        internal VariableManagerXAxis(DataContainer dataContainer) : base(dataContainer)
        {
            Selection = new AxisSelection(true);
        }

        /// <summary>
        /// Deserializes a VariableManagerXAxis.
        /// </summary>
        protected VariableManagerXAxis(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Selection is rebuilt rather than restored, so a deserialized manager starts with a
            // fresh selection.
            Selection = new AxisSelection(true);
        }

        #region Properties
        public override System.Drawing.Bitmap Icon { get { return Properties.Resources.inputQuantity_X; } }

        public override string Path
        {
            get
            {
                // Example: instrument "Map1" on page 3 gives "Map1/Tab 3/X-Axis"; a null
                // instrument or page leaves that part empty, because string.Format prints null as
                // nothing.
                return string.Format("{0}/Tab {1}/X-Axis", ((torneTec.Visualization.Layouter.InstrumentCore)this.Instrument)?.Name, this.DataContainer?.Page?.Id);
            }
        }

        /// <summary>
        /// Gets the table variant independent identifier for this VariableManager variant
        /// </summary>
        internal override string Identifier
        {
            get
            {
                return "AXIS_PTS_X";
            }
        }

        /// <summary>
        /// Gets the InstrumentPart this variableManager variant is associated with.
        /// </summary>
        internal override InstrumentPart InstrumentPart
        {
            get
            {
                return InstrumentPart.XAxis;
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
                return (this.DataContainer?.Page?.AutomationObject?.Axes as AxesCollectionAutomation)?.XAxis;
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
            info.AddValue("VariableManagerXAxis_Version", 1);
        }

        /// <summary>
        /// Walks every index from the lowest to the highest selected one. Unselected or
        /// out-of-range indices add an empty field but still get a separator, which keeps gaps in
        /// place. Example: selection {1,3} over the values [a,b,c,d] with a horizontal X axis gives
        /// "b\t\td".
        /// </summary>
        internal override void CopySelectedValuesToClipboard()
        {
            // Count > 0 must hold before Min and Max, which throw on an empty sequence.
            if (Selection.Count > 0 && Value != null)
            {
                string _clipboardData = string.Empty;
                int _min = Selection.Min();
                int _max = Selection.Max();
                // A horizontal X axis lays values side by side, so they are joined with tabs and
                // paste as a row; otherwise CRLF makes a column.
                bool _transpose = this.DataContainer?.Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Horizontal;
                var _culture = ClipboardHelper.GetCultureInfo();
                var _converMode = this.DataContainer?.ConversionMode;

                if (_min < 0 || _max < 0)
                    return;

                for (int i = _min; i <= _max; i++)
                {
                    if (Selection.Contains(i) && Value.Length > i)
                    {
                        // Linear and real conversion use the display format, so the copy matches
                        // the shown text; other modes print the raw value with the system
                        // separators.
                        if (_converMode == ValueConversionModeConstants.LinearTransformation || _converMode == ValueConversionModeConstants.Real)
                            _clipboardData += CurrentDisplayFormat.GetFormattedValue(Value[i]).Trim();
                        else
                            _clipboardData += Value[i].ToStringOverride(_culture);
                    }
                    if (i < _max)
                        _clipboardData += _transpose ? "\t" : "\r\n";
                }
                // SetText throws on an empty string, so nothing is copied when the text is empty.
                if (string.IsNullOrEmpty(_clipboardData))
                    return;
                System.Windows.Forms.Clipboard.SetText(_clipboardData);
                new System.Windows.Forms.DataObject().SetData(_clipboardData);
            }
        }

        /// <summary>
        /// True only for a non-null, supported variable while the container is in one of the six
        /// listed modes; a null container or mode gives false.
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
                        case ConnectionMode.ReadOnly:
                        case ConnectionMode.Virtual:
                        case ConnectionMode.VirtualReadOnly:
                        case ConnectionMode.VirtualReadOnlyBlock:
                        case ConnectionMode.VirtualBlock:
                            return true;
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
