/*
 * Exposes one table editor axis to automation by delegating every member to the VariableManager a
 * subclass supplies. Reads of Addresses and Value flag the manager for an update when the
 * instrument is hidden. Value returns raw doubles or, for a connected axis with a conversion
 * table, their mapped texts. The Variable setter connects or disconnects a variable. Writes go
 * through SetValue for the whole axis or SetSpecificValue for a range. Both check write permission
 * and then call SetValues, which validates lengths, turns objects into doubles, can check monotony
 * and finally calls VariableManager.SetValues.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Base class for axis automation.
    /// </summary>
    public abstract class AxisAutomation : BasePageAutomation, IConnectableElement
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AxisAutomation" /> class.
        /// </summary>
        /// <param name="page">The page.</param>        
        protected AxisAutomation(Page page)
            : base(page)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Supplied by each subclass. Addresses and the Variable getter tolerate null, but most
        /// other members dereference it directly.
        /// </summary>
        internal abstract VariableManagerAxis VariableManager { get; }

        #endregion Properties

        #region Methods
        #endregion Methods

        #region IConnectableElement.Members

        /// <summary>
        /// Gets the addresses of all the variables which are assigned to a table editor instrument.
        /// </summary>
        /// <returns>Array of addresses as object</returns>
        public object[] Addresses
        {

            get
            {
                if (VariableManager != null)
                {
                    TableEditorInstrument instrument = Page.Instrument;
                    // The update flag is raised only when an instrument exists and is not visible;
                    // a visible or missing instrument leaves it unchanged.
                    if (instrument != null && !instrument.Visible)
                    {
                        VariableManager.AddressUpdateRequired = true;
                    }
                }

                var array = VariableManager?.Address;
                // A null address array yields null; otherwise each element is boxed into a new
                // object array.
                return array?.Cast<object>().ToArray();
            }
        }

        /// <summary>
        /// Gets the connection assignment.
        /// </summary>
        /// <value>The connection assignment.</value>
        public IConnectionAssignmentInternal ConnectionAssignment
        {
            get { return VariableManager.ConnectionAssignment; }
        }

        /// <summary>
        /// Gets the custom value conversion.
        /// </summary>
        /// <value>The custom value conversion.</value>
        public ICustomValueConversionInternal CustomValueConversion
        {
            get { return VariableManager.CustomValueConversion; }
        }

        /// <summary>
        /// Gets the display format of the axis.
        /// </summary>
        /// <value>The display format.</value>
        public IViDisplayFormats DisplayFormat
        {
            get
            {
                // A new accessor is created on every read, wrapping the current manager.
                return new DisplayFormatsAccessor(VariableManager);
            }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public Bitmap Icon
        {
            get { return VariableManager.Icon; }
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path
        {
            get { return VariableManager.Path; }
        }

        /// <summary>
        /// Gets the value of the axis.
        /// </summary>
        /// <value>The value.</value>
        public object[] Value
        {
            get
            {
                // The hidden-instrument flag is set before the checks below, so it is raised even
                // when null is returned.
                TableEditorInstrument instrument = this.Page.Instrument;
                if (instrument != null && !instrument.Visible)
                {
                    VariableManager.ValueUpdateRequired = true;
                }

                // Because && binds tighter than ||, the one-dimension condition applies only to
                // ValueBlock and MeasurementArray. A Y axis therefore returns null in ValueGroup
                // or String mode regardless of dimensions, and in those two modes only when the
                // function values have exactly one dimension.
                if (this.VariableManager.InstrumentPart == InstrumentPart.YAxis
                    && (this.Page.DataContainer.ConnectionMode == ConnectionMode.ValueGroup
                    || this.Page.DataContainer.ConnectionMode == ConnectionMode.String
                    || this.Page.DataContainer.ConnectionMode == ConnectionMode.ValueBlock
                        && this.Page.DataContainer.FunctionValues.Dimensions?.Length == 1
                    || this.Page.DataContainer.ConnectionMode == ConnectionMode.MeasurementArray
                        && this.Page.DataContainer.FunctionValues.Dimensions?.Length == 1))
                {
                    return null;
                }

                if (this.VariableManager.Value == null)
                {
                    return null;
                }
                else if (!VariableManager.IsConnected && VariableManager.Value != null)
                {
                    // An unconnected axis returns its stored values unconverted, even when a
                    // conversion table exists.
                    var doubleArray = VariableManager.Value;
                    return doubleArray?.Cast<object>().ToArray();                    
                }
                else if (VariableManager.IsConnected && VariableManager.ValueAvailable)
                {
                    // Raw values are returned when there is no conversion table or the conversion
                    // mode is None.
                    if (!VariableManager.HasConversionTable || VariableManager.ValueConversionMode == ValueConversionMode.None)
                    {
                        var doubleArray = VariableManager.Value;
                        return doubleArray?.Cast<object>().ToArray();
                    }
                    else
                    {
                        // Each stored value is used as a key into ValuePairList; values without an
                        // entry get ConversionTableDefaultString. For example, values {0, 1, 5}
                        // with pairs {0: "Off", 1: "On"} give {"Off", "On", default string}.
                        var objectArray = new object[VariableManager.Value.Length];
                        var doubleArray = VariableManager.Value;
                        for (int i = 0; i < objectArray.Length; ++i)
                        {
                            if (VariableManager.ValuePairList.ContainsKey(doubleArray[i]))
                            {
                                objectArray[i] = VariableManager.ValuePairList[doubleArray[i]];
                            }
                            else
                            {
                                objectArray[i] = VariableManager.ConversionTableDefaultString;
                            }
                        }
                        return objectArray;

                    }
                }
                // Reached when the axis is connected but ValueAvailable is false.
                return null;
            }
        }

        /// <summary>
        /// Gets the value adjustment.
        /// </summary>
        /// <value>The value adjustment.</value>
        public IViValueAdjustmentAndIncrements ValueAdjustment
        {
            get
            {
                // A fresh wrapper around this automation object is returned on every read.
                return new AxisValueAdjustmentAndIncrements(this);
            }
        }

        /// <summary>
        /// Gets the variable which is assigned to the axis.
        /// </summary>
        /// <value>The variable.</value>
        /// <exception cref="System.ArgumentException">
        /// Incorrect connection string.
        /// or
        /// Incorrect connection object.
        /// </exception>
        /// <exception cref="ComponentModel.InvalidEnumArgumentException">Invalid connection object.</exception>
        public virtual object Variable
        {
            get
            {
                // A null manager makes variableInfo null, so the getter returns null instead of
                // throwing.
                var variableInfo = VariableManager?.GetVariableInfo();

                if (variableInfo != null)
                {
                    // A common axis variable is returned in any connection mode; other variables
                    // only in the modes listed below.
                    if (variableInfo is IVaAxisVariableInfo axisVariableInfo && axisVariableInfo.IsCommon)
                    {
                        return variableInfo.AutomationObject;
                    }
                    else if (this.Page.DataContainer.ConnectionMode == ConnectionMode.Unspecified
                        || (this.Page.DataContainer.ConnectionMode == ConnectionMode.ValueArray ||
                        this.Page.DataContainer.ConnectionMode == ConnectionMode.ValueBlock ||
                        this.Page.DataContainer.ConnectionMode == ConnectionMode.ValueBlockArray ||
                        this.Page.DataContainer.ConnectionMode == ConnectionMode.MeasurementArray))
                    {
                        return variableInfo.AutomationObject;
                    }
                }
                return null;

            }
            set
            {
                // Without a connection object the setter does nothing, including for disconnect
                // requests.
                var connectionObject = this.Page.DataContainer.ConnectionObject;
                if (connectionObject != null)
                {
                    // Null, or any value whose string form is empty, means disconnect. It is
                    // ignored when the manager is not disconnectable.
                    if (string.IsNullOrEmpty(value?.ToString()))
                    {
                        if (VariableManager.IsDisconnectable)
                        {
                            VariableManager.Disconnect();
                        }
                    }
                    else
                    {
                        var variableInfo = connectionObject.VarAccessManager.GetVariableInfo(value);
                        // A value that cannot be resolved, or resolves to a variable without
                        // characteristics, is rejected. The message depends on whether a string or
                        // an object was passed.
                        if (variableInfo == null || variableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.None)
                        {
                            if (value is string)
                                throw new ArgumentException("Incorrect connection string.");
                            else
                                throw new ArgumentException("Incorrect connection object.");
                        }

                        // The variable must be connectable and its dimensions must fit this axis
                        // part within the current data container.
                        if (VariableManager.IsConnectable(variableInfo) &&
                             VariableManager.ConnectionObject.DimensionsOk(this.VariableManager.InstrumentPart, variableInfo, this.VariableManager.DataContainer))
                        {
                            // Page updates are locked around Connect so the page is not refreshed
                            // while the connection changes.
                            this.Page?.Instrument?.PageManager?.LockUpdates();
                            VariableManager.Connect(variableInfo);
                            this.Page?.Instrument?.PageManager?.UnlockUpdates();
                        }
                        else
                        {
                            // An incompatible variable raises InvalidEnumArgumentException, not
                            // ArgumentException.
                            throw new InvalidEnumArgumentException(Resources.WARNING_VARIABLECANNOTBECONNECTED);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the values of the axis.
        /// </summary>
        /// <param name="axisValue">Values as object[].</param>
        /// <param name="axisWriteOptions">Write options.</param>
        public void SetValue(object[] axisValue, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions)
        {
            // A null manager or a null array makes the call a silent no-op.
            if (this.VariableManager != null && axisValue != null)
            {
                // Writing is refused when write support is off, when the axis is read-only, or
                // when a specified connection mode has an auto-created axis that is not connected.
                if (this.VariableManager.WriteSupportEnabled == false
                    || this.VariableManager.AxisKind == VaAxisKindConstants.ReadOnly
                    || (this.Page.DataContainer.ConnectionMode != ConnectionMode.Unspecified
                        && this.VariableManager.IsAxisAutoCreated && !this.VariableManager.IsConnected))
                {
                    throw new InvalidOperationException(Resources.WARNING_READONLYCONFLICT);
                }
                // A whole-axis write starts at index 0 and requires the array to match the current
                // length exactly.
                this.SetValues(axisValue, axisWriteOptions, 0, true);
            }
        }

        private void SetValues(object[] axisValue, AxisWriteOptions axisWriteOptions, int index, bool dimensionsMustBeEqual)
        {
            // Reads the public Value, so its null rules apply here: a Y axis in ValueGroup mode,
            // for example, cannot be written and raises ArgumentException.
            var currentValue = this.Value;
            if (currentValue == null)
            {
                throw new ArgumentException(Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
            }
            if (dimensionsMustBeEqual)
            {
                // Exact fit: with 8 current values a full write needs exactly 8 elements.
                if (axisValue.Length + index != currentValue.Length)
                {
                    throw new ArgumentException(Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
                }
            }
            else
            {
                // Range fit: with 8 current values, index 6 accepts 2 elements, while 3 elements
                // would end past the axis and throw.
                if (axisValue.Length + index > currentValue.Length)
                {
                    throw new ArgumentException(Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
                }
            }

            // DoNotSet is refused only for shared axes; other axis kinds accept it here.
            if (axisWriteOptions.HasFlag(AxisWriteOptions.DoNotSet) && this.VariableManager.AxisKind == VaAxisKindConstants.Shared)
            {
                throw new InvalidOperationException(Resources.WARNING_SHAREDAXISWRITEDISABLED);
            }

            double[] value = new double[axisValue.Length];

            for (int i = 0; i < value.Length; ++i)
            {
                // In PhysicalToInternal mode each element's text is reverse-looked up in
                // ValuePairList. The first key, in the list's enumeration order, whose text
                // matches becomes the stored value.
                if (this.VariableManager.HasConversionTable
                    && this.VariableManager.ValueConversionMode == ValueConversionMode.PhysicalToInternal)
                {
                    if (this.VariableManager.ValuePairList.ContainsValue(axisValue[i].ToStringOverride()))
                    {
                        foreach (double v in this.VariableManager.ValuePairList.Keys)
                        {
                            if (this.VariableManager.ValuePairList[v] == axisValue[i].ToStringOverride())
                            {
                                value[i] = v;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A single unmatched text aborts the whole write silently; no value is
                        // written and no exception is raised.
                        return;
                    }
                }
                else
                {
                    value[i] = Convert.ToDouble(axisValue[i]);
                }
            }
            // The new values are copied into the manager's value array at index so that the
            // monotony check also covers values outside the written range. For example, {1, 2, 3,
            // 4} with {5, 6} at index 2 is checked as {1, 2, 5, 6}.
            if (axisWriteOptions.HasFlag(AxisWriteOptions.EnforceMonotony) && this.VariableManager.Value != null)
            {
                // In case of partial axis read access
                // check unconnected values whether these monotony condition is matched as well.
                var axisValue_ = this.VariableManager.Value;
                value.CopyTo(axisValue_, index);

                if (!axisValue_.IsMonoton())
                {
                    throw new InvalidOperationException(Resources.WARNING_MONOTONYVIOLATION);                    
                }
            }
            if (dimensionsMustBeEqual)
            {
                // Of the write options, only RoundValue is passed on; the others have already been
                // handled above.
                this.VariableManager.SetValues(index, value, axisWriteOptions.HasFlag(AxisWriteOptions.RoundValue)
                    ? AxisWriteOptions.RoundValue : default(AxisWriteOptions), true, this.VariableManager.HasConversionTable);
            }
            else
            {
                // A partial write is overlaid on the full current array and then written from
                // index 0 as a whole. For example, {1, 2, 3} with {9} at index 1 writes {1, 9, 3}.
                var axisValue_ = this.VariableManager.Value;                
                value.CopyTo(axisValue_, index);

                this.VariableManager.SetValues(0, axisValue_, axisWriteOptions.HasFlag(AxisWriteOptions.RoundValue)
                    ? AxisWriteOptions.RoundValue : default(AxisWriteOptions), true, this.VariableManager.HasConversionTable);
            }
        }
        /// <summary>
        /// Sets the specific value of an axis.
        /// </summary>
        /// <param name="axisValue">The axis value is Object.</param>
        /// <param name="index">Index of value.</param>
        /// <param name="axisWriteOptions">Axis Write options.</param>
        public void SetSpecificValue(object axisValue, int index, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions)
        {
            // Applies the same null no-op and read-only checks as SetValue.
            if (this.VariableManager != null && axisValue != null)
            {
                if (this.VariableManager.WriteSupportEnabled == false
                    || this.VariableManager.AxisKind == VaAxisKindConstants.ReadOnly
                    || (this.Page.DataContainer.ConnectionMode != ConnectionMode.Unspecified
                        && this.VariableManager.IsAxisAutoCreated && !this.VariableManager.IsConnected))
                {
                    throw new InvalidOperationException(Resources.WARNING_READONLYCONFLICT);
                }

                // Only boxed double or int are accepted as single values. They are wrapped in a
                // one-element array, so other numeric types such as float fall through to the
                // exception below.
                if (axisValue is double || axisValue is int)
                {
                    object[] axisObj = new object[1];
                    axisObj[0] = axisValue;
                    this.SetValues(axisObj, axisWriteOptions, index, false);
                }
                else if (axisValue is object[])
                {
                    // An object array writes a run of values starting at index, with the range-fit
                    // rule rather than the exact-length rule.
                    object[] axisObj = axisValue as object[];
                    this.SetValues(axisObj, axisWriteOptions, index, false);
                }
                else
                {
                    throw new InvalidOperationException(Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);

                }

            }
        }
        #endregion

    }
}
