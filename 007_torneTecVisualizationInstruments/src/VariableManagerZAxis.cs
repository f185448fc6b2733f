/*
 * Manages the variable behind one of several Z axes, chosen by Index. Index is copied from the
 * ZAxis the manager is built from, is stored in serialized data, selects the matching automation
 * item and appears in the path. Besides copying selected values one per line, the manager can
 * write the reference page's value at the selected position back into the axis. It recreates the
 * axis through CreateAxis when its main connection is lost.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class VariableManagerZAxis : VariableManagerAxis
    {
        internal VariableManagerZAxis(ZAxis zaxis) : base(zaxis.DataContainer)
        {
            this.Index = zaxis.Index;
            // The collection initializer adds 0, so the first position starts out selected.
            this.Selection = new AxisSelection(false) { 0 };
        }

        /// <summary>
        /// Deserializes a VariableManagerZAxis.
        /// </summary>
        protected VariableManagerZAxis(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Reads the key that GetObjectData writes; the two names must match, or GetInt32
            // throws.
            this.Index = info.GetInt32("Index");
            this.Selection = new AxisSelection(false) { 0 };
        }

        #region Properties

        public override System.Drawing.Bitmap Icon { get { return Properties.Resources.inputQuantity_X; } }

        public override string Path
        {
            get
            {
                // Example: instrument "Map1", page 3 and Index 2 give "Map1/Tab 3/Z-Axis 2".
                return string.Format("{0}/Tab {1}/Z-Axis {2}", ((torneTec.Visualization.Layouter.InstrumentCore)this.Instrument)?.Name, this.DataContainer?.Page?.Id, this.Index);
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
        /// Gets the index that is used to access the underlying variable to the related z axis
        /// </summary>
        internal int Index { get; }

        /// <summary>
        /// Gets the InstrumentPart this variableManager variant is associated with.
        /// </summary>
        internal override InstrumentPart InstrumentPart
        {
            get
            {
                return InstrumentPart.ZAxis;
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
                // Null when any link is null or when Axes or ZAxes is not of the expected
                // automation type.
                return (((this.DataContainer?.Page?.AutomationObject?.Axes as AxesCollectionAutomation)?.ZAxes) as ZAxesAutomation)?.Item(this.Index);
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
            info.AddValue("VariableManagerZAxis_Version", 1);
            info.AddValue("Index", this.Index);
        }

        /// <summary>
        /// Values are always joined with CRLF, whatever the grid orientation, so they paste as a
        /// column.
        /// </summary>
        internal override void CopySelectedValuesToClipboard()
        {
            // Count > 0 must hold before Min and Max, which throw on an empty selection.
            if (Selection.Count > 0 && Value != null)
            {
                string _clipboardData = string.Empty;
                
                int _min = Selection.Min();
                int _max = Selection.Max();
                var _culture = ClipboardHelper.GetCultureInfo();
                var _converMode = this.DataContainer?.ConversionMode;

                for (int i = _min; i <= _max; i++)
                {
                    if (Selection.Contains(i) && Value.Length > i)
                    {
                        if (_converMode == ValueConversionModeConstants.LinearTransformation || _converMode == ValueConversionModeConstants.Real)
                            _clipboardData += CurrentDisplayFormat.GetFormattedValue(Value[i]).Trim();
                        else
                            _clipboardData += Value[i].ToStringOverride(_culture);
                    }
                    if (i < _max)
                        _clipboardData += "\r\n";
                }
                // SetText throws on an empty string, so nothing is copied when no text was built.
                if (_clipboardData.Length == 0)
                    return;
                System.Windows.Forms.Clipboard.SetText(_clipboardData);
            }
        }

        /// <summary>
        /// A null container or mode matches no case and gives false; only Direct,
        /// VirtualReadOnlyBlock and VirtualBlock are accepted.
        /// </summary>
        internal override bool IsConnectable(torneTec.Common.VariableAccessLib.IVaVariableInfo variable)
        {
            if (variable != null && this.VariableIsSupported(variable))
            {
                switch (this.DataContainer?.ConnectionMode)
                {
                    case ConnectionMode.Direct:
                    case ConnectionMode.VirtualReadOnlyBlock:
                    case ConnectionMode.VirtualBlock:
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses RefPageSourceValue when ValuePairList exists, and RefPageValue otherwise. It writes
        /// the entry at the selected index back to the same index as a one-element array, and
        /// passes _fromPage on to SetValues. Example: SelectedIndex 2 with reference values [10,
        /// 20, 30] writes [30] at index 2. Nothing is written when the reference array is null or
        /// too short.
        /// </summary>
        internal void SetSelectedReferenceValues()
        {
            if (this.Selection != null)
            {
                var _fromPage = (this.ValuePairList != null);

                var _refValues = _fromPage ? this.RefPageSourceValue : this.RefPageValue;

                if (_refValues != null && _refValues.Length > this.Selection.SelectedIndex)
                {
                    var _writeValue = new double[] { _refValues[this.Selection.SelectedIndex] };
                    this.SetValues(this.Selection.SelectedIndex, _writeValue, AxisWriteOptions.Normal, true, _fromPage);
                }
            }
        }

        protected override void OnMainConnectionChanged(ConnectionChangeEventArgs e)
        {
            // Base handling runs first; when the manager is left unconnected, the axis is then
            // recreated with CreateAxis(3).
            base.OnMainConnectionChanged(e);
            if (!this.IsConnected)
            {
                this.CreateAxis(3);
            }
        }
        #endregion
    }
}
