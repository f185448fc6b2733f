/*
 * Models the working point of one axis of the table editor. It reads one value, or a list of
 * values when the connected variable is an array or axis curve, and locates each value among the
 * axis points as a pair of lower and upper indices. Results are cached and recomputed lazily when
 * ValueUpdateRequired is set, which happens when this variable or the linked axis raises
 * ValueChanged. Serialization version 2 stores the axis itself. Older data stores an identifier
 * string that OnDeserialization maps to the container's X or Y axis.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.Common.VariableAccessLib;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public abstract class VariableManagerInputQuantity : VariableManagerTableEditor
    {
        /// <summary>
        /// Set only when reading data older than version 2; OnDeserialization resolves it to an
        /// axis.
        /// </summary>
        private readonly string identifier = string.Empty;

        /// <summary>
        /// Per working-point value, the index of the axis point at or below it; -1 when the value
        /// lies outside the axis or no axis data exists.
        /// </summary>
        private int[] lowerIndex;

        /// <summary>
        /// Per working-point value, the index of the axis point at or above it; it equals
        /// LowerIndex on an exact match.
        /// </summary>
        private int[] upperIndex;

        private double[] value;

        /// <summary>
        /// Subscribing to the axis means any change to the axis points invalidates the cached
        /// indices.
        /// </summary>
        protected VariableManagerInputQuantity(VariableManagerAxis axis) : base(axis.DataContainer)
        {
            Axis = axis;
            Axis.ValueChanged += AxisValueChanged;

        }

        protected VariableManagerInputQuantity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Version 2 replaced the stored identifier with the serialized axis; the version key
            // is written by GetObjectData.
            if (info.GetInt32("VariableManagerInputQuantity_Version") < 2)
            {
                identifier = info.GetString("Identifier");
            }
            else
            {
                Axis = info.GetValue<VariableManagerAxis>("Axis");
                Axis.ValueChanged += AxisValueChanged;
            }
        }

        public override bool SupportsDisplayFormatBin => true;

        public override bool SupportsDisplayFormatDec => true;

        public override bool SupportsDisplayFormatHex => true;

        public override bool SupportsIncrements => false;

        /// <summary>
        /// Gets the values of the specified axis
        /// </summary>
        public double[] Value
        {
            get
            {
                // Recomputes value and both index arrays together, so all three always come from
                // the same read.
                if (ValueUpdateRequired)
                {
                    UpdateValue();
                }
                return value;
            }
        }

        /// <summary>
        /// Controls whether to update the working points depending on their axis
        /// </summary>
        internal bool ValueUpdateRequired { get; set; } = true;

        internal VariableManagerAxis Axis { get; private set; }

        internal override bool IsDisconnectable
        {
            get
            {
                // In the two MapSameWp modes with a different X or Y axis the working point can
                // always be disconnected; in other modes only while disabled.
                return DataContainer.ConnectionMode switch
                {
                    ConnectionMode.MapSameWpDifferentXAxis or ConnectionMode.MapSameWpDifferentYAxis => true,
                    _ => !Enabled,
                };
            }
        }

        /// <summary>
        /// Gets the indices of the lower axis values.
        /// </summary>
        internal int[] LowerIndex
        {
            get
            {
                if (ValueUpdateRequired)
                {
                    UpdateValue();
                }
                return lowerIndex;
            }
        }

        /// <summary>
        /// True only when connected and the variable is an array or axis/curve, meaning several
        /// working points are read at once.
        /// </summary>
        internal bool MultiWorkingPoints
        {
            get
            {
                if (IsConnected)
                {
                    IVaVariableInfo info = MainVariableAdapter?.VariableAccessor?.VariableInfo;
                    if (info != null)
                    {
                        return info.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValArray || info.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValAxisOrPpCurve;
                    }
                }
                return false;
            }
        }

        internal override List<VaVariableCharacteristicsConstants> SupportedVariableCharacteristics => new List<VaVariableCharacteristicsConstants>(new[] { VaVariableCharacteristicsConstants.VaValue, VaVariableCharacteristicsConstants.VaValDependentValue, VaVariableCharacteristicsConstants.VaValAxisOrPpCurve, VaVariableCharacteristicsConstants.VaValArray });

        /// <summary>
        /// Gets the indices of the upper axis values.
        /// </summary>
        internal int[] UpperIndex
        {
            get
            {
                if (ValueUpdateRequired)
                {
                    UpdateValue();
                }
                return upperIndex;
            }
        }

        /// <summary>
        /// The pattern `is A or B` binds to the connection mode, so events are raised in
        /// multi-connection mode, or when connected and the connection's container is in one of the
        /// two MapSameWp different-axis modes.
        /// </summary>
        protected override bool ConnectionAddEventsShouldBeRaised => MultiConnectionModeEnabled || IsConnected && ConnectionObject.DataContainer.ConnectionMode is ConnectionMode.MapSameWpDifferentXAxis or ConnectionMode.MapSameWpDifferentYAxis;

        protected override bool ConnectionRemoveEventsShouldBeRaised => MultiConnectionModeEnabled || (IsConnected && ConnectionObject.DataContainer.ConnectionMode is ConnectionMode.MapSameWpDifferentXAxis or ConnectionMode.MapSameWpDifferentYAxis);

        protected override string RelatedAutomationPropertyName => "Variable";

        /// <summary>
        /// Writes version 2 and the axis; the legacy identifier is no longer written.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("VariableManagerInputQuantity_Version", 2);
            info.AddValue("Axis", Axis);
        }

        /// <summary>
        /// Without a connection or variable info the variable counts as supported; otherwise only
        /// the four listed kinds qualify.
        /// </summary>
        public override bool IsMainVariableSupported()
        {
            if(IsConnected)
            {
                IVaVariableInfo info = MainVariableAdapter?.VariableAccessor?.VariableInfo;
                if(info != null)
                {
                    switch(info.VariableCharacteristics)
                    {
                        case VaVariableCharacteristicsConstants.VaValue:
                        case VaVariableCharacteristicsConstants.VaValArray:
                        case VaVariableCharacteristicsConstants.VaValDependentValue:
                        case VaVariableCharacteristicsConstants.VaValAxisOrPpCurve:
                            return true;
                    }
                    return false;
                }
            }
            return true;
        }

        public override void OnDeserialization(object sender)
        {
            base.OnDeserialization(sender);
            // Only the legacy identifiers are mapped; for version 2 data the deserialized Axis is
            // kept.
            if (identifier == "X-Axis")
            {
                Axis = DataContainer.XAxis;
            }
            else if (identifier == "Y-Axis")
            {
                Axis = DataContainer.YAxis;
            }
            Axis.ValueChanged += AxisValueChanged;
        }

        /// <summary>
        /// Scalar and dependent values are always accepted; axis/curve and array variables only
        /// with exactly one dimension; null is rejected.
        /// </summary>
        public override bool VariableIsSupported(IVaVariableInfo variable)
        {
            if (variable != null)
            {
                if (!(variable.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValue || variable.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValDependentValue))
                {
                    if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValAxisOrPpCurve && variable.Dimensions != null && variable.Dimensions.Count == 1)
                    {
                        return true;
                    }

                    return variable.VariableCharacteristics == VaVariableCharacteristicsConstants.VaValArray && variable.Dimensions != null && variable.Dimensions.Count == 1;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The container's connection mode is updated before the base handler runs, and the display
        /// name is refreshed last.
        /// </summary>
        protected override void OnMainConnectionChanged(ConnectionChangeEventArgs e)
        {
            DataContainer.UpdateConnectionMode();
            base.OnMainConnectionChanged(e);
            OnDisplayNameChanged();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            ValueUpdateRequired = true;
            OnValueChanged();
        }

        /// <summary>
        /// Occurs if Value changed
        /// </summary>
        public event EventHandler<EventArgs> ValueChanged;

        /// <summary>
        /// Absolute tolerance for treating a working-point value as equal to an axis point.
        /// </summary>
        private const double Tolerance = 1e-09;

        private void AxisValueChanged(object sender, EventArgs e)
        {
            ValueUpdateRequired = true;
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateValue()
        {
            // The flag is cleared before the loop because the loop writes through the LowerIndex
            // and UpperIndex getters; with the flag still set they would call UpdateValue again.
            ValueUpdateRequired = false;
            lowerIndex = null;
            upperIndex = null;
            value = null;
            if (!(base.Value is null))
            {
                try
                {
                    // Multi-point variables are read as an array from SourceValue through
                    // ValueStoreAccessor; otherwise the single value is converted to double. Any
                    // exception is swallowed and leaves the results as far as they were filled.
                    value = MultiWorkingPoints ? ValueStoreAccessor.GetAxisValues(Identifier, SourceValue) : new double[] { Convert.ToDouble(base.Value) };
                    if (Axis.Value != null && value != null)
                    {
                        lowerIndex = new int[value.Length];
                        upperIndex = new int[value.Length];
                        // Scans each axis segment [i, i+1]. With axis [0, 10, 20]: 15 gives (1,
                        // 2), 10 matches the next point at i = 0 and gives (1, 1), and 25 stays
                        // (-1, -1). An axis with fewer than two points gives -1 everywhere. The
                        // range test only matches ascending segments.
                        for (int j = 0; j < value.Length; j++)
                        {
                            LowerIndex[j] = -1;
                            UpperIndex[j] = -1;
                            for (int i = 0; i < Axis.Value.Length - 1; i++)
                            {
                                double firstAxisPoint = Axis.Value[i];
                                double nextAxisPoint = Axis.Value[i + 1];
                                if (Math.Abs(value[j] - firstAxisPoint) < Tolerance)
                                {
                                    LowerIndex[j] = i;
                                    UpperIndex[j] = i;
                                    break;
                                }
                                if (Math.Abs(value[j] - nextAxisPoint) < Tolerance)
                                {
                                    LowerIndex[j] = i + 1;
                                    UpperIndex[j] = i + 1;
                                    break;
                                }
                                if (value[j] >= firstAxisPoint && value[j] <= nextAxisPoint)
                                {
                                    LowerIndex[j] = i;
                                    UpperIndex[j] = i + 1;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
