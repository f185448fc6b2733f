/*
 * Manages the function-value cells of a table editor: it lazily reads current, source,
 * working-page and reference-page matrices from the value store through ValueStoreAccessor and
 * writes edited cells back. When z-axes add dimensions beyond X and Y, it also keeps per-slice
 * views of that data. Each cached matrix has its own update flag, so change and connection events
 * only raise flags and ValueChanged, and the next property read recomputes the data. Increments,
 * drags, pastes and reference copies all build a rectangular array from Selection and pass it to
 * SetValues, or to SetSliceValue when z-axes or multi-dimension mode are active; SetSliceValue
 * maps one slice back into the flat one-column storage. Event subscriptions are made in
 * RegisterEvents, both from the constructor and after deserialization, and are removed in Dispose.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.ControlDesk.VariableAccessManager;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.PropertyGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Serialization data is handled by the base class apart from a version entry; the
    /// serialization constructor does not subscribe to events, so OnDeserialization must run
    /// RegisterEvents before the instance reacts to axis or display-format changes.
    /// </summary>
    [Serializable]
    public class VariableManagerFunctionValuess : VariableManagerTableEditor
    {
        /// <summary>
        /// Holds one Slice per combination of z-axis points, in the order given by
        /// SelectedSliceIndex; it is cleared and rebuilt by AddSlices whenever the axes or their
        /// variables change.
        /// </summary>
        private readonly List<Slice> slices = new List<Slice>();
        /// <summary>
        /// Cached address strings, rebuilt by UpdateAddress when AddressUpdateRequired is set; null
        /// when disconnected or when the base address is "0x0".
        /// </summary>
        private string[,] address;
        /// <summary>
        /// Reference-page values before conversion; refreshed together with refPageValue because
        /// both share refPageValueUpdateRequired.
        /// </summary>
        private double[,] refPageSourceValue;
        private double[,] refPageValue;
        /// <summary>
        /// Set by value, variable and connection events and cleared at the start of
        /// UpdateRefPageValue, so the getters can read the fields inside that method without
        /// starting the update again.
        /// </summary>
        private bool refPageValueUpdateRequired;
        private double[,] sourceValue;
        private double[,] value;
        /// <summary>
        /// Maps a raw source value to its converted text; null when the base list is empty, which
        /// callers use to tell whether a conversion table is in play.
        /// </summary>
        private Dictionary<double, string> valuePairList;
        private bool valuePairListUpdateRequired;
        /// <summary>
        /// Working-page values; null while disconnected or when a conversion table is present (see
        /// UpdateWorkPageValue).
        /// </summary>
        private double[,] workPageValue;
        private bool workPageValueUpdateRequired;

        /// <summary>
        /// Object <see cref="FunctionValueSelection"/> for handling selection of cells in <see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable"/>
        /// </summary>
        internal FunctionValueSelection Selection { get; } = new FunctionValueSelection();

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableManagerFunctionValuess"/> class.
        /// </summary>
        internal VariableManagerFunctionValuess(DataContainer dataContainer)
            : base(dataContainer)
        {
            // Only the normal constructor subscribes here; the deserialization path subscribes
            // later in OnDeserialization, once the base state has been restored.
            RegisterEvents();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableManagerFunctionValuess"/> class.
        /// </summary>
        protected VariableManagerFunctionValuess(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Occurs, if value has changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Returns an array of addresses of element in <see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable"/> mapped from <see cref="VariableManagerBase.RelatedAutomationObject"/>
        /// </summary>
        public string[,] Address
        {
            // The rebuild is lazy: events only set AddressUpdateRequired, and the first read
            // afterwards pays for UpdateAddress.
            get
            {
                if (AddressUpdateRequired)
                {
                    UpdateAddress();
                }

                return address;
            }
        }

        /// <summary>
        /// Gets the main variable's axis kind.
        /// </summary>
        public VaAxisKindConstants AxisKind
        {
            get
            {
                // Returns the normal axis kind when the variable info is missing or does not
                // expose axis information.
                return (GetVariableInfo() as IVaAxisVariableInfo)?.AxisKind ?? VaAxisKindConstants.VaNormalAxis;
            }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        public override string DisplayName
        {
            get { return base.DisplayName; }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        public override Bitmap Icon
        {
            // A new Bitmap is created from the icon resource on every read.
            get { return Resources.TableEditorIcon16.ToBitmap(); }
        }

        /// <summary>
        /// Gets the path of table values.
        /// </summary>
        public override string Path
        {
            get
            {
                // Builds a path such as "Inst1/Tab 2/Function Values" for an instrument named
                // Inst1 on page 2; a null instrument or page leaves that segment empty instead of
                // throwing.
                return $"{((InstrumentCore)Instrument)?.Name}/Tab {DataContainer?.Page?.Id}/Function Values";
            }
        }

        /// <summary>
        /// Returns the reference page value.
        /// </summary>
        public double[,] RefPageSourceValue
        {
            get
            {
                // Reading RefPageSourceValue or RefPageValue refreshes both fields, because one
                // flag guards the pair.
                if (refPageValueUpdateRequired)
                {
                    UpdateRefPageValue();
                }

                return refPageSourceValue;
            }
        }

        /// <summary>
        /// Returns the reference page value.
        /// </summary>
        public double[,] RefPageValue
        {
            get
            {
                if (refPageValueUpdateRequired)
                {
                    UpdateRefPageValue();
                }

                return refPageValue;
            }
        }

        /// <summary>
        /// Returns an array of addresses of selected element in <see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable"/> mapped from <see cref="VariableManagerBase.RelatedAutomationObject"/>
        /// </summary>
        public string[,] SelectedAddress
        {
            get
            {
                // Reading Address here can itself run UpdateAddress, so this getter also keeps the
                // address cache current.
                if(Address == null)
                {
                    return null;
                }
                // Outside multi-dimension mode the whole address matrix is the selection;
                // otherwise the slice picked by the z-axis selections supplies it.
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    return Address;
                }
                else
                {
                    // Expects slices to be populated; SelectedSliceIndex is a mixed-radix index
                    // over the z-axis selections.
                    return slices[SelectedSliceIndex].Address;
                }
            }
        }

        /// <summary>
        /// Returns the selected reference page value.
        /// </summary>
        public double[,] SelectedRefPageSourceValue
        {
            get
            {
                if(RefPageSourceValue == null)
                {
                    return null;
                }
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    return RefPageSourceValue;
                }
                else
                {
                    return slices[SelectedSliceIndex].RefPageSourceValue;
                }
            }
        }

        /// <summary>
        /// Returns the selected reference page value.
        /// </summary>
        public double[,] SelectedRefPageValue
        {
            get
            {
                if (RefPageValue == null)
                {
                    return null;
                }
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    return RefPageValue;
                }
                else
                {
                    return slices[SelectedSliceIndex].RefPageValue;
                }
            }
        }

        /// <summary>
        /// Returns the source value of the selected row or column.
        /// </summary>
        public double[,] SelectedSourceValue
        {
            get
            {
                if(SourceValue == null)
                {
                    return null;
                }
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    return SourceValue;
                }
                else
                {
                    return slices[SelectedSliceIndex].SourceValue;
                }
            }
        }

        /// <summary>
        /// Returns the selected value.
        /// </summary>
        public double[,] SelectedValue
        {
            get
            {
                if (Value == null)
                {
                    return null;
                }
                // Unlike the other Selected* getters, this one also switches to slice data when
                // z-axes exist outside multi-dimension mode, so the grid shows one slice of the
                // flat column storage.
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension && DataContainer.ZAxes?.Count == 0)
                {
                    return Value;
                }
                else
                {
                    // Returns null instead of indexing past the list when slices have not yet been
                    // rebuilt for the current z-axis sizes.
                    return SelectedSliceIndex < slices.Count ? slices[SelectedSliceIndex].Value : null;
                }
            }
        }

        /// <summary>
        /// Returns the work page value of the selected row or column.
        /// </summary>
        public double[,] SelectedWorkPageValue
        {
            get
            {
                if (WorkPageValue == null)
                {
                    return null;
                }
                if (DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    return WorkPageValue;
                }
                else
                {
                    return slices[SelectedSliceIndex].WorkPageValue;
                }
            }
        }

        /// <summary>
        /// Returns the source value.
        /// </summary>
        public double[,] SourceValue
        {
            get
            {
                if(ValueUpdateRequired)
                {
                    UpdateValue();
                }

                return this.sourceValue;
            }
        }

        /// <summary>
        /// Determines whether <see cref="VariableManagerBase.DisplayFormatBin"/> is supported
        /// </summary>
        public override bool SupportsDisplayFormatBin
        {
            get
            {
                // When disconnected, every display format is offered, since there is no variable
                // to restrict it.
                return base.SupportsDisplayFormatBin || !IsConnected;
            }
        }

        /// <summary>
        /// Determines whether <see cref="VariableManagerBase.DisplayFormatDec"/> is supported
        /// </summary>
        public override bool SupportsDisplayFormatDec
        {
            get
            {
                return base.SupportsDisplayFormatDec || !IsConnected;
            }
        }

        /// <summary>
        /// Determines whether <see cref="VariableManagerBase.DisplayFormatHex"/> is supported
        /// </summary>
        public override bool SupportsDisplayFormatHex
        {
            get
            {
                return base.SupportsDisplayFormatHex || !IsConnected;
            }
        }

        /// <summary>
        /// Returns the current value.
        /// </summary>
        public double[,] Value
        {
            get
            {
                if (ValueUpdateRequired)
                {
                    UpdateValue();
                }

                return this.value;
            }
        }

        /// <summary>
        /// Indicates whether the value is available. Value could be <see cref="double.NaN"/> if variable manger is disconnected or not connected.
        /// </summary>
        public bool ValueAvailable
        {
            get
            {
                // Flattens the matrix and reports false if it is null or if any cell is NaN.
                return Value != null && !ExtensionMethods.To1DArray(Value).Any(double.IsNaN);
            }
        }

        /// <summary>
        /// Returns a list of textvalued value pairs.
        /// </summary>
        public Dictionary<double, string> ValuePairList
        {
            get
            {
                if (valuePairListUpdateRequired)
                {
                    UpdateValuePairList();
                }

                return this.valuePairList;
            }
        }

        /// <summary>
        /// Returns the value of popup page.
        /// </summary>
        public double[,] WorkPageValue
        {
            get
            {
                if (workPageValueUpdateRequired)
                {
                    UpdateWorkPageValue();
                }

                return this.workPageValue;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [address update required].
        /// </summary>
        internal bool AddressUpdateRequired { get; set; }

        /// <summary>
        /// Access to variable value over <see cref="ValueStoreAccessor"/>
        /// </summary>
        internal override string Identifier
        {
            get
            {
                // The identifier chooses which data ValueStoreAccessor.GetFunctionValues extracts
                // from the raw base value: structure components are treated as axis points, and
                // everything else as function values.
                if (VariableCharacteristics == VaVariableCharacteristicsConstants.VaStructureComponent)
                {
                    return "AXIS_PTS_X";
                }
                else
                {
                    return "FNC_VALUES";
                }
            }
        }

        /// <summary>
        /// Returns the variables <see cref="Instruments.TableEditor.InstrumentPart"/>
        /// </summary>
        internal override InstrumentPart InstrumentPart { get { return InstrumentPart.FunctionValues; } }

        /// <summary>
        /// Indicates whether the variable is a bit variable
        /// </summary>
        internal bool IsBitVariable
        {
            get
            {
                return GetVariableInfo()?.IsBitVariable ?? false;
            }
        }

        /// <summary>
        /// Returns true, because function values can be disconnected from <see cref="Instruments.TableEditor.TableEditor"/>
        /// </summary>
        internal override bool IsDisconnectable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true, if a dnd oparation is running
        /// </summary>
        internal bool IsDragging { get; private set; }

        /// <summary>
        /// Determines whether the variable is compatible to <see cref="Attributes.VaVariableMultiConnectionAttribute.VariableConnectionMode"/>
        /// </summary>
        internal bool IsMultiConnectionCompatible
        {
            get
            {
                // A disconnected manager imposes no restriction, so any connection mode may be
                // chosen.
                if (!IsConnected)
                {
                    return true;
                }

                // Only bitmaps, structure components and vectors are accepted in multi-connection
                // mode; curves, maps and the rest return false.
                if (VariableCharacteristics == VaVariableCharacteristicsConstants.VaBitmap
                    || VariableCharacteristics == VaVariableCharacteristicsConstants.VaStructureComponent
                    || VariableCharacteristics == VaVariableCharacteristicsConstants.VaVector)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is row oriented.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is row oriented; otherwise, <c>false</c>.
        /// </value>
        internal bool IsRowOriented
        {
            get
            {
                // Variables without data-structure information are treated as column oriented,
                // which affects index maths in Get1DIndex and SetSliceValue.
                if (GetVariableInfo() is IVaVariableInfoDataStructureInformation variable)
                {
                    return variable.IsRowOriented;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the number of cells horizontal.
        /// </summary>
        internal int LengthX
        {
            get
            {
                // Reading Value may trigger UpdateValue; 0 is returned when no data is loaded.
                return Value?.GetLength(0) ?? 0;
            }
        }

        /// <summary>
        /// Returns the number of cells vertical.
        /// </summary>
        internal int LengthY
        {
            get
            {
                return Value?.GetLength(1) ?? 0;
            }
        }

        /// <summary>
        /// The list is created anew on each read, so callers may modify it without affecting later
        /// reads.
        /// </summary>
        internal override List<VaVariableCharacteristicsConstants> SupportedVariableCharacteristics
        {
            get
            {
                return new List<VaVariableCharacteristicsConstants>
                {
                    VaVariableCharacteristicsConstants.VaStructureComponent,
                    VaVariableCharacteristicsConstants.VaBitmap,
                    VaVariableCharacteristicsConstants.VaVector,
                    VaVariableCharacteristicsConstants.VaCurve,
                    VaVariableCharacteristicsConstants.VaMap
                };
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [value update required].
        /// </summary>
        internal bool ValueUpdateRequired { get; set; }

        /// <summary>
        /// Gets the related automation object.
        /// </summary>
        protected override object RelatedAutomationObject
        {
            get
            {
                return DataContainer?.Page?.AutomationObject;
            }
        }

        private int NumberOfSlices
        {
            get
            {
                // Starts at 1, so with no z-axes there is exactly one slice; for z-axes with 3 and
                // 2 points the result is 6.
                int numberOfSlices = 1;
                foreach (ZAxis zAxis in DataContainer.ZAxes)
                {
                    numberOfSlices *= zAxis.Axis.CurrentAxisPoints;
                }

                return numberOfSlices;
            }
        }

        private int SelectedSliceIndex
        {
            get
            {
                // Without z-axes, the first slice is always selected.
                if (DataContainer.ZAxes.Count > 0)
                {
                    // The first z-axis is the least significant digit: with axes of 3 and 4 points
                    // and selections 2 and 1, the index is 2 + 3 * 1 = 5.
                    int index = DataContainer.ZAxes[0].Axis.Selection.SelectedIndex;
                    int multiplier = DataContainer.ZAxes[0].Axis.CurrentAxisPoints;
                    // Each further axis is weighted by the product of the point counts of the axes
                    // before it, which matches the slice order created in AddSlices.
                    for (int i = 1; i < DataContainer.ZAxes.Count; i++)
                    {
                        index += multiplier * DataContainer.ZAxes[i].Axis.Selection.SelectedIndex;
                        multiplier *= DataContainer.ZAxes[i].Axis.CurrentAxisPoints;
                    }
                    return index;
                }
                return 0;
            }
        }

        /// <summary>
        /// Decrements value by <see cref="VariableManagerBase.BigIncrement"/>.
        /// </summary>
        public override void DecrementBig()
        {
            // With a conversion table, the step is taken in source units and only the source is
            // written, because the displayed values are raw values mapped through the value pair
            // list.
            SetSelectedValues(HasConversionTable ? BigIncrementSource : BigIncrement, WriteMode.Subtract, true, HasConversionTable);
        }

        /// <summary>
        /// Decrements value by <see cref="VariableManagerBase.SmallIncrement"/>.
        /// </summary>
        public override void DecrementSmall()
        {
            SetSelectedValues(HasConversionTable ? SmallIncrementSource : SmallIncrement, WriteMode.Subtract, true, HasConversionTable);
        }

        /// <summary>
        /// Overrides GetObjectData of SerializeObjectBase, for now the VariableManagerTableEditor will take care oft he data
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Only a version marker is added; all other state is serialized by
            // VariableManagerTableEditor.
            info.AddValue("VariableManagerFunctionValuess_Version", 1);
        }

        /// <summary>
        /// Returns the variable's <see cref="VAAccessor.VariableInfo"/> interface for <see cref="Instruments.TableEditor.TableEditor"/> output.
        /// </summary>
        /// <param name="accessor">The accessor.</param>
        /// <remarks>
        /// The provided accessor is usually accessing
        /// the root element, e.g., "rootelement/axis_root/value".
        /// </remarks>
        /// <category>Methods</category>
        public override IVaVariableInfo GetVariableInfo(IVaVariableAccessor accessor)
        {
            IVaVariableInfo variable = null;
            if (accessor?.VariableInfo != null)
            {
                // In multi-connection mode the accessor already points at the element to display,
                // so no sub-variable lookup is done.
                if (MultiConnectionModeEnabled)
                {
                    variable = accessor.VariableInfo;
                }
                else
                {
                    // Each characteristic stores its table data in a different sub-variable, so
                    // the lookup key depends on it.
                    switch (accessor.VariableInfo.VariableCharacteristics)
                    {
                        case VaVariableCharacteristicsConstants.VaStructureComponent:
                            variable = GetVariableInfo(accessor, VaStructureSubVariableConstants.VaStructValue);//the subvariable "value" of a structure component contains axis values

                            break;
                        case VaVariableCharacteristicsConstants.VaCurve:
                        case VaVariableCharacteristicsConstants.VaMap:
                            variable = GetVariableInfo(accessor, VaStructureSubVariableConstants.VaStructFncValues);

                            break;
                        case VaVariableCharacteristicsConstants.VaVector:
                        case VaVariableCharacteristicsConstants.VaBitmap://in case of a sliced 1D value variable the table editor handles a bitmap like a map
                            variable = GetVariableInfo(accessor, VaStructureSubVariableConstants.VaStructXUnit);

                            break;
                        default:
                            variable = accessor.VariableInfo;

                            break;
                    }

                    // If the sub-variable lookup failed during an internally triggered connection
                    // change, the root variable info is used so the connection can still complete.
                    if (variable == null && ConnectionObject.ConnectionChangesTriggeredByInternals)
                    {
                        variable = accessor.VariableInfo;
                    }
                }
            }

            return variable;
        }

        /// <summary>
        /// Increments value by <see cref="VariableManagerBase.BigIncrement"/>.
        /// </summary>
        public override void IncrementBig()
        {
            // Mirrors DecrementBig with WriteMode.Add; the same conversion-table rule applies.
            SetSelectedValues(HasConversionTable ? BigIncrementSource : BigIncrement, WriteMode.Add, true, HasConversionTable);
        }

        /// <summary>
        /// Increments value by <see cref="VariableManagerBase.SmallIncrement"/>.
        /// </summary>
        public override void IncrementSmall()
        {
            SetSelectedValues(HasConversionTable ? SmallIncrementSource : SmallIncrement, WriteMode.Add, true, HasConversionTable);
        }

        /// <summary>
        /// Determines whether the main variable of the <see cref="VariableManagerTableEditor"/> is currently supported.
        /// </summary>
        /// <remarks>
        /// IsMainVariableSupported returns "true" if there's no variable connected to the <see cref="VariableManagerTableEditor"/> yet.
        /// </remarks>
        public override bool IsMainVariableSupported()
        {
            if (IsConnected)
            {
                if (MultiConnectionModeEnabled)
                {
                    // A multi-connection main variable without info counts as supported; otherwise
                    // both the variable kind and its conversion type must pass the connection
                    // object's checks.
                    IVaVariableInfo main = MainVariableAdapter.VariableAccessor.VariableInfo;
                    return main == null || (ConnectionObjectTableEditor.VariableIsSupported(main) && ConnectionObjectTableEditor.IsConversionTypeSupported(main));
                }

                return ConnectionObjectTableEditor.VariableIsSupported(MainVariableAdapter.VariableAccessor.VariableInfo);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Loads value, min, max and decimal places from connected value store variable.
        /// </summary>
        public override void LoadConnections()
        {
            // The axes are checked after the base has loaded the connections, because CheckAxis
            // depends on IsMainVariableSupported and on the axes' connection state.
            base.LoadConnections();

            CheckAxis();
        }

        /// <summary>
        /// Invokes the <see cref="IDeserializationCallback.OnDeserialization(object)"/> callback.
        /// </summary>
        /// <param name="sender"></param>
        public override void OnDeserialization(object sender)
        {
            base.OnDeserialization(sender);

            // Restores the event subscriptions that the serialization constructor leaves out.
            RegisterEvents();
        }

        /// <summary>
        /// Replaces macros in the specified text.
        /// </summary>
        /// <param name="text">The text macros should be replaced.</param>
        /// <returns>Text without macros.</returns>
        public override string ReplaceMacros(string text)
        {
            if (!string.IsNullOrEmpty(text) && IsConnected)
            {
                // Without a block name, the "block/" prefixes are removed so the macro does not
                // render a leading separator; for example "{%BLOCK%}/{%VARIABLE%}" becomes
                // "{%VARIABLE%}".
                if (string.IsNullOrEmpty(BlockName))
                {
                    if (text.Contains("{%CONBLOCK%}/{%CONNECTION%}"))
                    {
                        text = text.Replace(
                            "{%CONBLOCK%}/{%CONNECTION%}",
                            "{%CONNECTION%}");
                    }
                    if (text.Contains("{%BLOCK%}/{%VARIABLE%}"))
                    {
                        text = text.Replace(
                            "{%BLOCK%}/{%VARIABLE%}",
                            "{%VARIABLE%}");
                    }
                }

                bool isMappedVariable = IsMappingVariableInfo;

                // Mapped variables also drop the connection block prefix, even when a block name
                // exists.
                if (!string.IsNullOrEmpty(BlockName) && isMappedVariable && text.Contains("{%CONBLOCK%}/{%CONNECTION%}"))
                {
                    text = text.Replace(
                        "{%CONBLOCK%}/{%CONNECTION%}",
                        "{%CONNECTION%}");
                }
                // For maps, curves and structure components the connection and variable macros are
                // resolved here; other characteristics, and whatever remains, are handled by the
                // base.
                if (VariableCharacteristics == VaVariableCharacteristicsConstants.VaMap ||
                     VariableCharacteristics == VaVariableCharacteristicsConstants.VaCurve ||
                     VariableCharacteristics == VaVariableCharacteristicsConstants.VaStructureComponent)
                {
                    if (text.Contains("{%CONNECTION%}"))
                    {
                        text = text.Replace("{%CONNECTION%}", isMappedVariable ? MainVariableAdapter?.VariableMappingName : VariableName);
                    }
                    if (text.Contains("{%VARIABLE%}"))
                    {
                        text = text.Replace("{%VARIABLE%}", MainVariableAccessor?.VariableInfo?.VariableName);
                    }
                }
            }

            return base.ReplaceMacros(text);
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="xindex">The xindex.</param>
        /// <param name="yindex">The yindex.</param>
        /// <param name="writeToValueStore">if set to <c>true</c> [write to value store].</param>
        /// <param name="onlySource">if set to <c>true</c> [only source].</param>
        public void SetValues(double[,] values, int xindex, int yindex, bool writeToValueStore = true, bool onlySource = false)
        {
            if (IsConnected && writeToValueStore)
            {
                OnBeginValueChange();

                // The conversion writes back into the caller's array in place, so callers that
                // reuse their array see source-unit values after this call.
                if (CustomValueConversionEnabled && ValueConversionMode == ValueConversionMode.ToVariableUnitOnWrite)
                {
                    for (int x = 0; x < values.GetLength(0); x++)
                    {
                        for (int y = 0; y < values.GetLength(1); y++)
                        {
                            // Converts each cell from display units to variable units before the
                            // store write.
                            CalculateSourceValue(ref values[x, y]);
                        }
                    }
                }

                if (VariableCharacteristics == VaVariableCharacteristicsConstants.VaStructureComponent)
                {
                    // Axis writes pass monotony alerting through the options, depending on the
                    // data container setting.
                    AxisWriteOptions options = DataContainer.AlertAxisMonotonyViolation ? AxisWriteOptions.TransferAlerted : AxisWriteOptions.Transfer;

                    if (DataContainer.ConnectionMode == ConnectionMode.AxisPoints)
                    {
                        switch (DataContainer.InterpolationMode)
                        {
                            case TableEditorInterpolationModeConstants.TableEditorInterpolationOff:
                                // With interpolation off, interactive sessions ask the user; in
                                // automation no dialog is shown and the plain transfer is used.
                                if (IsConnected && !AutomationFlag.IsAutomated)
                                {
                                    var res = MessageBox.Show(Resources.MESSAGEBOX_INTERPOLATION_QUESTION, Resources.MESSAGEBOX_INTERPOLATION_TITLE, MessageBoxButtons.YesNoCancel);
                                    if (res == DialogResult.Cancel)
                                    {
                                        // Cancel writes nothing but still raises ValueChanged so
                                        // that the views redraw the unchanged store values, and it
                                        // closes the value-change bracket before returning.
                                        OnValueChanged();
                                        OnEndValueChange();
                                        return;
                                    }
                                    else if (res == DialogResult.Yes)
                                    {
                                        options |= AxisWriteOptions.InterpolateVariable;
                                    }
                                }
                                break;
                            case TableEditorInterpolationModeConstants.TableEditorInterpolationOn:
                                options |= AxisWriteOptions.InterpolateVariable;
                                break;
                            default:
                                break;
                        }
                    }

                    // Axis points are written as a flat array starting at xindex; yindex is not
                    // used on this path.
                    ValueStoreAccessor.SetAxisValues(this, values.To1DArray(), xindex, options, onlySource);
                }
                else
                {
                    // Maps, curves and the other kinds are written as a block at (xindex, yindex).
                    ValueStoreAccessor.SetFunctionValues(this, values, xindex, yindex, onlySource);
                }

                OnEndValueChange();
            }
            else
            {
                OnBeginValueChange();
                // While disconnected, the local matrix is created on first use with the current X
                // and Y axis point counts.
                if (this.value == null)
                {
                    this.value = new double[DataContainer.XAxis.CurrentAxisPoints, DataContainer.YAxis.CurrentAxisPoints];
                }

                for (int x = 0; x < values.GetLength(0); x++)
                {
                    for (int y = 0; y < values.GetLength(1); y++)
                    {
                        // Cells that fall outside the local matrix are skipped, so a block pasted
                        // near the edge is clipped rather than causing an error.
                        if (Value.GetLength(0) > x + xindex
                            && Value.GetLength(1) > y + yindex)
                        {
                            Value[x + xindex, y + yindex] = values[x, y];
                        }
                    }
                }

                // Every slice caches a view of the flat data, so each slice must reload after a
                // local write.
                if (slices != null)
                {
                    foreach (Slice slice in slices)
                    {
                        slice.ValueUpdateRequired = true;
                        slice.SourceValueUpdateRequired = true;
                        slice.WorkPageValueUpdateRequired = true;
                        slice.RefPageValueUpdateRequired = true;
                        slice.RefPageSourceValueUpdateRequired = true;
                    }
                }

                // Local edits are not written to any store, so the event is raised here directly;
                // on the connected path the store change notifies through
                // OnValueChanged(EventArgs).
                OnValueChanged();
                OnEndValueChange();
            }
        }

        /// <summary>
        /// Opens the property dialog.
        /// </summary>
        public override void ShowProperties()
        {
            if (IsConnected)
            {
                MainVariableAccessor.VariableInfo.ShowVariableInfo();
            }
        }

        /// <summary>
        /// Determines whether the specified variable is supported.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns><c>true</c>, if the variable's characteristics are supported; otherwise, <c>false</c>.</returns>
        public override bool VariableIsSupported(IVaVariableInfo variable)
        {
            // A null variable is never supported.
            if (variable == null)
            {
                return false;
            }

            switch (variable.VariableCharacteristics)
            {
                case VaVariableCharacteristicsConstants.VaScalar:
                case VaVariableCharacteristicsConstants.VaCurve:
                case VaVariableCharacteristicsConstants.VaMap:
                case VaVariableCharacteristicsConstants.VaStructureComponent:
                case VaVariableCharacteristicsConstants.VaVector:
                case VaVariableCharacteristicsConstants.VaBitfield:
                    return true;
                // A bitmap is accepted when it has fewer than three dimensions or its third
                // dimension item is 1; if not, it is accepted only as a mapping variable that is
                // not yet resolved to a real variable.
                case VaVariableCharacteristicsConstants.VaBitmap:
                    // Variables with a bitmap characteristic
                    // can be used as a map, if one dimension is just 'one'
                    if (variable.Dimensions != null && ((variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1) || variable.Dimensions.Count < 3))
                    {
                        return true;
                    }

                    //its a sliced variable and ok
                    return variable is IVariablePathSerialization mappingVariable && mappingVariable.IsMappingVariableInfo && !mappingVariable.IsMappingResolvedToVariable;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Copies the selected values to clipboard.
        /// </summary>
        internal void CopySelectedValuesToClipboard()
        {
            // Nothing is copied when the selection is empty or no value is available.
            if (Selection.Cells.Count > 0)
            {
                if (SelectedValue != null)
                {
                    string clipboardText = string.Empty;

                    // The bounding box of the selection defines the text grid; cells inside the
                    // box that are not selected become empty fields with separators kept, so the
                    // pasted block keeps its shape.
                    int minX = Selection.SelectedXIndices.Min();
                    int maxX = Selection.SelectedXIndices.Max();
                    int minY = Selection.SelectedYIndices.Min();
                    int maxY = Selection.SelectedYIndices.Max();

                    CultureInfo cultureInfo = ClipboardHelper.GetCultureInfo();

                    // Always return unconverted values (bin, dec, hex and string values) to make it
                    // easier to paste values in Excel. This avoids Excel to interpret values as strings.
                    var currentMode = DataContainer?.ConversionMode;

                    // handle transposed tables, if selection.Cell's Y-Value ist 
                    // increasing with increasing x-value
                    if (DataContainer?.Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Top)
                    {
                        // With the X axis on top, rows are Y indices and columns are X indices;
                        // for example a selection of x 0..1 and y 0..2 yields 3 lines of 2
                        // tab-separated fields.
                        for (int y = minY; y <= maxY; y++)
                        {
                            for (int x = minX; x <= maxX; x++)
                            {
                                // The bounds checks skip cells outside the selected slice, still
                                // writing the tab so the columns stay aligned.
                                if (Selection.Contains(x, y) && SelectedValue.GetLength(0) > x && SelectedValue.GetLength(1) > y)
                                {
                                    // In conversion-table modes the formatted display text is
                                    // copied; in all other modes the number is formatted with the
                                    // clipboard culture.
                                    if (currentMode == ValueConversionModeConstants.ConversionInversedTable || currentMode == ValueConversionModeConstants.ConversionTable)
                                    {
                                        clipboardText += CurrentDisplayFormat.GetFormattedValue(SelectedValue[x, y]).Trim();
                                    }
                                    else
                                    {
                                        clipboardText += SelectedValue[x, y].ToStringOverride(cultureInfo);
                                    }
                                }
                                if (x < maxX)
                                {
                                    clipboardText += "\t";
                                }
                            }

                            if (y < maxY)
                            {
                                clipboardText += "\r\n";
                            }
                        }
                    }
                    else
                    {
                        // In the other orientation the layout is transposed: each line is an X
                        // index and each field is a Y index.
                        for (int x = minX; x <= maxX; x++)
                        {
                            for (int y = minY; y <= maxY; y++)
                            {
                                if (Selection.Contains(x, y) && SelectedValue.GetLength(0) > x && SelectedValue.GetLength(1) > y)
                                {
                                    if (currentMode == ValueConversionModeConstants.ConversionInversedTable || currentMode == ValueConversionModeConstants.ConversionTable)
                                    {
                                        clipboardText += CurrentDisplayFormat.GetFormattedValue(SelectedValue[x, y]).Trim();
                                    }
                                    else
                                    {
                                        clipboardText += SelectedValue[x, y].ToStringOverride(cultureInfo);
                                    }
                                }
                                if (y < maxY)
                                {
                                    clipboardText += "\t";
                                }
                            }

                            if (x < maxX)
                            {
                                clipboardText += "\r\n";
                            }
                        }
                    }

                    // Tab-separated columns and CRLF-separated rows form the plain-text grid that
                    // spreadsheet applications paste cell by cell.
                    Clipboard.SetText(clipboardText);

                    DataObject dataObject = new DataObject();
                    dataObject.SetData(clipboardText);
                }
            }
        }

        /// <summary>
        /// Handles temporary changes to the value because of mouse wheel (<see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable.DragSelectedValues"/>)
        /// </summary>
        /// <param name="delta">The delta.</param>
        internal void DragSelectedValue(double delta)
        {
            // The store is not written here; the delta changes only the local matrix until
            // StopDragOperation commits the whole table, and UpdateValue keeps dragged cells from
            // being overwritten by refreshes in the meantime.
            SetSelectedValues(delta, WriteMode.Add, false, false);
        }

        /// <summary>
        /// Gets the index of the one dimensional value array item determined by the provided indices in each dimension.
        /// </summary>
        /// <param name="indices">The indices in each dimension.</param>
        /// <returns>
        /// The index of the one dimensional value array item or -1 if the value can not be determined.
        /// </returns>
        internal int Get1DIndex(params int[] indices)
        {
            // Returns -1 unless there is exactly one index per dimension: X, Y and one per z-axis.
            ZAxesCollection zAxes = DataContainer?.ZAxes;
            if (zAxes != null && indices != null && indices.Length == zAxes.Count + 2)
            {
                // The X and Y lengths come from DataContainer.FunctionValues' selected slice, so a
                // slice must be available before this is called.
                int lengthX = DataContainer.FunctionValues.SelectedValue.GetLength(0);
                int lengthY = DataContainer.FunctionValues.SelectedValue.GetLength(1);
                // Row-oriented storage keeps all slices of one cell next to each other, while
                // column-oriented storage keeps whole slices contiguous.
                if (DataContainer.FunctionValues.IsRowOriented)
                {
                    // AxisGroup 0
                    int numberOfColumns = 1;
                    foreach (ZAxis zAxis in zAxes)
                    {
                        numberOfColumns *= zAxis.Axis.CurrentAxisPoints;
                    }

                    // For z-axes of 3 and 2 points (6 columns), lengthY 4 and indices (1, 2, 1,
                    // 1), the index is 24 + 12 + 1 + 1 * 3 = 40, the same position SetSliceValue
                    // computes for slice 4.
                    int index = (numberOfColumns * lengthY * indices[0]);   // skip x-Values after y-coordinates

                    // AxisGroup 1
                    index += (numberOfColumns * indices[1]);

                    // AxisGroup 2
                    index += indices[2];

                    // AxisGroup 3 and greater
                    for (int counter = 1; counter < zAxes.Count; counter++)
                    {
                        // tempIndex is the product of the point counts of the lower z-axes, which
                        // gives the same mixed-radix slice order as SelectedSliceIndex.
                        int tempIndex = 1;
                        for (int j = 0; j < counter; j++)
                        {
                            tempIndex *= zAxes[j].Axis.CurrentAxisPoints;
                        }

                        index += (indices[counter + 2] * tempIndex);
                    }
                    return index;
                }
                else
                {
                    // AxisGroup 0
                    int index = (indices[0] + (indices[1] * lengthX));

                    // AxisGroup 2 and greater
                    for (int counter = 0; counter < zAxes.Count; counter++)
                    {
                        // Column oriented: index = x + y * lengthX + lengthX * lengthY * slice;
                        // for example lengthX 5, lengthY 4, z-axes of 3 and 2 points and indices
                        // (1, 2, 1, 1) give 1 + 10 + 20 + 60 = 91.
                        int tempIndex = 1;
                        for (int j = 0; j < counter; j++)
                        {
                            tempIndex *= zAxes[j].Axis.CurrentAxisPoints;
                        }

                        index += (indices[counter + 2] * lengthX * lengthY * tempIndex);
                    }
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads one cell from the slice matching the given z indices; returns NaN when the index
        /// count does not match the z-axis count plus two.
        /// </summary>
        internal double GetValue(params int[] indices)
        {
            ZAxesCollection zAxes = DataContainer?.ZAxes;
            if (zAxes != null && indices != null && indices.Length == zAxes.Count + 2)
            {
                // AxisGroup 3 and greater
                int sliceIndex = indices[2];
                // The slice index is indices[2] plus each further z index weighted by the product
                // of the previous axes' point counts, matching SelectedSliceIndex.
                int tempSliceIndex = zAxes[0].Axis.CurrentAxisPoints;
                for (int counter = 1; counter < zAxes.Count; counter++)
                {
                    sliceIndex += tempSliceIndex * indices[counter + 2];
                    tempSliceIndex *= zAxes[counter].Axis.CurrentAxisPoints;
                }
                return slices[sliceIndex].Value[indices[0], indices[1]];
            }
            return double.NaN;
        }

        /// <summary>
        /// Determines whether the specified variable is connectable. To determine this, the method checks whether the relevant variable
        /// is supported by the <see cref="InstrumentPart"/>. Note that the type-compatibility to the current connection is <b>not</b> checked in that function.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <returns><c>true</c>, if the specified variable is connectable; otherwise, <c>false</c>.</returns>
        internal override bool IsConnectable(IVaVariableInfo variable)
        {
            // Type compatibility with the current connection is not checked here; see the summary.
            return variable != null && VariableIsSupported(variable);
        }

        /// <summary>
        /// Loads the z-axis slices.
        /// </summary>
        internal void LoadSlices()
        {
            // Only relevant when z-axes exist; without them, the table has one plain X-by-Y
            // matrix.
            if (DataContainer.ZAxes.Count > 0)
            {
                // An unconnected last z-axis is sized from the flat data so that all values fit
                // into slices.
                if (!(DataContainer.ZAxes[DataContainer.ZAxes.Count - 1].Axis.IsConnected))
                {
                    // Integer division of the flat length by the X, Y and other z-axis sizes: 120
                    // values with X 5, Y 4 and one other z-axis of 3 give 2 points.
                    int number = LengthX / DataContainer.XAxis.CurrentAxisPoints / DataContainer.YAxis.CurrentAxisPoints;
                    for (int counter = 0; counter < DataContainer.ZAxes.Count - 1; counter++)
                    {
                        number /= DataContainer.ZAxes[counter].Axis.CurrentAxisPoints;
                    }
                    // A quotient of 0, for example when no data is loaded, falls back to a 3-point
                    // axis.
                    DataContainer.ZAxes[DataContainer.ZAxes.Count - 1].Axis.CreateAxis(number == 0 ? 3 : number);
                }
                // The other unconnected z-axes get a default of 3 points before the slices are
                // built.
                for (int counter = DataContainer.ZAxes.Count - 2; counter >= 0; counter--)
                {
                    if (!(DataContainer.ZAxes[counter].Axis.IsConnected))
                    {
                        DataContainer.ZAxes[counter].Axis.CreateAxis(3);
                    }
                }
                // Slices are built only after every z-axis has a point count, because
                // NumberOfSlices multiplies them.
                AddSlices();

                foreach (ZAxis zAxis in DataContainer.ZAxes)
                {
                    // Changing a z-axis selection only picks another slice, so that handler just
                    // raises ValueChanged; a variable change rebuilds the slices.
                    zAxis.Axis.Selection.SelectedIndexChanged += new EventHandler<Instruments.TableEditor.SelectionChangedEventArgs>(Selection_SelectedIndexChanged);
                    zAxis.Axis.VariableChanged += new EventHandler(ZAxis_VariableChanged);
                }
            }
        }

        /// <summary>
        /// Pastes values to the table.
        /// </summary>
        /// <param name="pasteValues">The paste values.</param>
        /// <param name="startXIndex">Start index of the x.</param>
        /// <param name="startYIndex">Start index of the y.</param>
        /// <param name="onlySource">if set to <c>true</c> [only source].</param>
        internal void PasteValues(double?[,] pasteValues, int startXIndex, int startYIndex, bool onlySource = false)
        {
            if (pasteValues != null)
            {
                ZAxesCollection zAxes = DataContainer.ZAxes;
                // With z-axes, pasting goes into the currently selected slice of the flat storage
                // instead of into the X-by-Y matrix.
                if (zAxes != null && zAxes.Count > 0)
                {
                    ZAxes_PasteValues(pasteValues, startXIndex, startYIndex, onlySource);
                    return;
                }
                // When no value is loaded, an empty matrix sized from the axes receives the pasted
                // cells.
                double[,] values = Value ?? (new double[DataContainer.XAxis.CurrentAxisPoints, DataContainer.YAxis.CurrentAxisPoints]);
                for (int y = 0; y < pasteValues.GetLength(1); y++)
                {
                    for (int x = 0; x < pasteValues.GetLength(0); x++)
                    {
                        // The paste array is indexed transposed: pasteValues[x, y] lands at
                        // values[y + startYIndex, x + startXIndex], and the bounds are checked in
                        // the same crossed order.
                        if (values.GetLength(0) > y + startYIndex
                            && values.GetLength(1) > x + startXIndex
                            && pasteValues[x, y].HasValue
                            && pasteValues[x, y].Value != 1e+300)
                        {
                            // Null cells and cells equal to 1e+300 are skipped, keeping the
                            // existing value at that position.
                            values[y + startYIndex, x + startXIndex] = pasteValues[x, y].Value;
                        }
                    }
                }

                // The whole matrix is written from the origin, so one store write covers the
                // paste.
                SetValues(values, 0, 0, true, onlySource);
            }
        }

        /// <summary>
        /// Selects all cells.
        /// </summary>
        internal void SelectAll()
        {
            // Selects every cell of the current value matrix, adding only cells not already in the
            // selection.
            if (Value != null)
            {
                for (int x = 0; x < Value.GetLength(0); x++)
                {
                    for (int y = 0; y < Value.GetLength(1); y++)
                    {
                        Cell cell = new Cell(x, y);
                        // The duplicate check keeps Selection from holding the same cell twice
                        // when SelectAll is repeated.
                        if (!Selection.Cells.Contains(cell))
                        {
                            Selection.Add(cell);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the whole reference page into the current values.
        /// </summary>
        internal void SetReferenceValue()
        {
            // With a value pair list, raw reference values are used and written as source only,
            // matching how conversion-table values are displayed.
            double[,] values = ValuePairList == null ? RefPageValue : RefPageSourceValue;

            if (values != null)
            {
                SetValues(values, 0, 0, true, ValuePairList != null);
            }
        }

        /// <summary>
        /// Copies reference values only into the selected cells and keeps all other cells at their
        /// current values.
        /// </summary>
        internal void SetSelectedReferenceValues()
        {
            // Reads the cached field without triggering a refresh, unlike the ValuePairList
            // property.
            bool hasValuepairs = valuePairList != null;
            double[,] refValues = hasValuepairs ? SelectedRefPageSourceValue : SelectedRefPageValue;
            if (refValues != null && Selection.Cells.Count > 0)
            {
                int minX = Selection.SelectedXIndices.Min();
                int maxX = Selection.SelectedXIndices.Max();
                int minY = Selection.SelectedYIndices.Min();
                int maxY = Selection.SelectedYIndices.Max();

                // In slice modes the box is widened to the whole selected slice, because
                // SetSliceValue expects a full slice.
                if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes?.Count > 0)
                {
                    minX = 0;
                    maxX = SelectedValue.GetLength(0) - 1;
                    minY = 0;
                    maxY = SelectedValue.GetLength(1) - 1;
                }

                // For a selection box x 1..2 and y 1..3 the array is 2 by 3, with index (0, 0)
                // meaning cell (1, 1).
                double[,] values = new double[maxX - minX + 1, maxY - minY + 1];
                for (int y = 0; y < values.GetLength(1); y++)
                {
                    for (int x = 0; x < values.GetLength(0); x++)
                    {
                        // Cells outside the current values keep 0.
                        double orgValue = 0;
                        if (SelectedValue != null
                            && SelectedValue.GetLength(0) > x + minX
                            && SelectedValue.GetLength(1) > y + minY)
                        {
                            orgValue = SelectedValue[x + minX, y + minY];
                        }

                        // Unselected cells, or cells beyond the reference matrix, keep their
                        // current value, so the write changes only the selection.
                        if (Selection.Contains(x + minX, y + minY)
                            && refValues.GetLength(0) > x + minX
                            && refValues.GetLength(1) > y + minY)
                        {
                            values[x, y] = refValues[x + minX, y + minY];
                        }
                        else
                        {
                            values[x, y] = orgValue;
                        }
                    }
                }

                // Slice writes always go to the value store, because the second argument is true.
                if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes?.Count > 0)
                {
                    SetSliceValue(values, true);
                }
                else
                {
                    SetValues(values, minX, minY, true, hasValuepairs);
                }
            }
        }

        /// <summary>
        /// Sets the value of <see cref="VariableManagerBase.Value"/>
        /// </summary>
        /// <param name="newValue">The new value.</param>
        /// <param name="writeMode">The write mode.</param>
        /// <param name="writeValueToValueStore">if set to <c>true</c> [write value to value store].</param>
        /// <param name="onlySource">if set to <c>true</c> [only source].</param>
        internal void SetSelectedValues(double newValue, WriteMode writeMode = WriteMode.Assign, bool writeValueToValueStore = true, bool onlySource = false)
        {
            // Does nothing without a selection, so increments and drags need at least one selected
            // cell.
            if (Selection.Cells.Count > 0)
            {
                int minX = Selection.SelectedXIndices.Min();
                int maxX = Selection.SelectedXIndices.Max();
                int minY = Selection.SelectedYIndices.Min();
                int maxY = Selection.SelectedYIndices.Max();

                // In multi-dimension or z-axis mode the whole selected slice is rebuilt, because
                // SetSliceValue maps a full slice into the flat storage.
                if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes?.Count > 0)
                {
                    minX = 0;
                    maxX = SelectedValue.GetLength(0) - 1;
                    minY = 0;
                    maxY = SelectedValue.GetLength(1) - 1;
                }

                // The result covers the selection's bounding box; for cells (1, 1) and (2, 3) it
                // is 2 by 3, with only those two cells changed.
                double[,] values = new double[maxX - minX + 1, maxY - minY + 1];
                for (int x = 0; x < values.GetLength(0); x++)
                {
                    for (int y = 0; y < values.GetLength(1); y++)
                    {
                        // Cells outside the current values start from 0, so Add or Assign still
                        // produce the expected number there.
                        double orgValue = 0;
                        if (SelectedValue != null
                            && SelectedValue.GetLength(0) > x + minX
                            && SelectedValue.GetLength(1) > y + minY)
                        {
                            orgValue = SelectedValue[x + minX, y + minY];
                        }
                        // Only selected cells are changed by the write mode; the others keep their
                        // original values so the block write leaves them unchanged.
                        if (Selection.Contains(x + minX, y + minY))
                        {
                            switch (writeMode)
                            {
                                case WriteMode.Add:
                                    values[x, y] = orgValue + newValue;
                                    break;
                                case WriteMode.Subtract:
                                    values[x, y] = orgValue - newValue;
                                    break;
                                case WriteMode.Divide:
                                    values[x, y] = orgValue / newValue;
                                    break;
                                case WriteMode.Mulitply:
                                    values[x, y] = orgValue * newValue;
                                    break;
                                case WriteMode.Assign:
                                    values[x, y] = newValue;
                                    break;
                                // An unhandled mode leaves selected cells at 0, the array's
                                // default.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            values[x, y] = orgValue;
                        }
                    }
                }

                // Plain tables write the bounding box at its offset; slice modes write the entire
                // slice.
                if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes?.Count > 0)
                {
                    SetSliceValue(values, writeValueToValueStore);
                }
                else
                {
                    SetValues(values, minX, minY, writeValueToValueStore, onlySource);
                }
            }
        }

        /// <summary>
        /// Writes one X-by-Y slice back into the flat one-column storage at the position of the
        /// selected slice, then passes the whole column, or the slice part, to SetValues.
        /// </summary>
        internal void SetSliceValue(double[,] values, bool writeToValueStore)
        {
            if (values != null)
            {
                // Row orientation interleaves slices, so each cell is placed individually into a
                // copy of the full column.
                if (DataContainer.FunctionValues.IsRowOriented)
                {
                    double[,] tempValues = value;
                    if (tempValues != null)
                    {
                        int numberOfColumns = 1;
                        foreach (ZAxis zAxis in DataContainer.ZAxes)
                        {
                            // The column count is the product of the z-axes' value lengths; for
                            // axes of 3 and 2 values it is 6.
                            numberOfColumns *= zAxis.Axis.Value.Length;
                        }
                        for (int x = 0; x < values.GetLength(0); x++)
                        {
                            for (int y = 0; y < values.GetLength(1); y++)
                            {
                                // With 6 columns, slice 4, 4 Y cells and cell (1, 2), the index is
                                // 4 + 1 * 4 * 6 + 2 * 6 = 40.
                                int index = SelectedSliceIndex + x * values.GetLength(1) * numberOfColumns + y * numberOfColumns;
                                tempValues[index, 0] = values[x, y];
                            }
                        }

                        SetValues(tempValues, 0, 0, writeToValueStore, false);
                    }
                }
                else
                {
                    // In column orientation a slice is contiguous, so its size comes from the
                    // selected slice.
                    double[,] tempValues = SelectedValue;
                    if (tempValues != null)
                    {
                        // The selected slice starts at slice index times cells per slice; slice 4
                        // of a 5-by-4 table starts at 80.
                        int startIndex = SelectedSliceIndex * tempValues.GetLength(0) * tempValues.GetLength(1);
                        double[] oneDValues = values.To1DArray();
                        // The slice is reshaped into an n-by-1 column so that SetValues writes it
                        // as a block starting at startIndex.
                        double[,] twoDValues = new double[oneDValues.Length, 1];
                        for (int counter = 0; counter < oneDValues.Length; counter++)
                        {
                            twoDValues[counter, 0] = oneDValues[counter];
                        }

                        // Only the slice's own range of the flat storage is written.
                        SetValues(twoDValues, startIndex, 0, writeToValueStore, false);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the value of <see cref="VariableManagerBase.Value"/>
        /// </summary>
        /// <param name="newValue">The new value.</param>
        /// <param name="writeMode">The write mode.</param>
        internal void SetValues(double newValue, WriteMode writeMode = WriteMode.Assign)
        {
            // Applies the write mode to every cell; an empty or missing matrix is left untouched.
            if (Value != null && Value.GetLength(0) > 0 && Value.GetLength(1) > 0)
            {
                double[,] values = new double[Value.GetLength(0), Value.GetLength(1)];
                for (int x = 0; x < values.GetLength(0); x++)
                {
                    for (int y = 0; y < values.GetLength(1); y++)
                    {
                        double orgValue = Value[x, y];
                        switch (writeMode)
                        {
                            case WriteMode.Add:
                                values[x, y] = orgValue + newValue;
                                break;
                            case WriteMode.Subtract:
                                values[x, y] = orgValue - newValue;
                                break;
                            case WriteMode.Divide:
                                values[x, y] = orgValue / newValue;
                                break;
                            case WriteMode.Mulitply:
                                values[x, y] = orgValue * newValue;
                                break;
                            case WriteMode.Assign:
                                values[x, y] = newValue;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Writes the whole table, to the store only when connected; StopDragOperation
                // relies on this with Add 0 to commit dragged local values.
                SetValues(values, 0, 0, IsConnected);
            }
        }

        /// <summary>
        /// Starts the drag operation (<see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable"/>).
        /// </summary>
        internal void StartDragOperation()
        {
            // Marks a drag as running so that UpdateValue keeps the dragged cells instead of
            // taking refreshed store values.
            if (!IsDragging)
            {
                IsDragging = true;
            }
        }

        /// <summary>
        /// Stops the drag operation (<see cref="VisualizationTypes.VisualizationForms.FunctionValuesTable"/>).
        /// </summary>
        internal void StopDragOperation()
        {
            if (IsDragging)
            {
                IsDragging = false;
                // Adding 0 to every cell rewrites the current local matrix, committing the drag
                // result to the store in one write.
                SetValues(0, WriteMode.Add);
            }
        }

        /// <summary>
        /// Force an update of the function values.
        /// </summary>
        internal void UpdateValue()
        {
            // Cleared first, so the SourceValue read further down returns the field instead of
            // starting this update again.
            ValueUpdateRequired = false;

            // Scalars and disconnected managers keep the current local matrix.
            if (IsConnected && VariableCharacteristics != VaVariableCharacteristicsConstants.VaScalar)
            {
                // The previous matrix is kept so that cells being dragged can be restored after
                // the store read.
                double[,] lastValue = this.value;

                this.value = null;
                this.sourceValue = null;

                int xLength = this.value?.GetLength(0) ?? 0;
                int yLength = this.value?.GetLength(1) ?? 0;

                // Raw source values are always read, because conversion-table and reference
                // handling need them.
                this.sourceValue = ValueStoreAccessor.GetFunctionValues(Identifier, base.SourceValue);
                // With custom conversion enabled, the base value is used as-is when it is already
                // a matrix.
                if (CustomValueConversionEnabled && base.Value is double[,] customValue)
                {
                    this.value = customValue;
                }
                else if (!HasConversionTable)
                {
                    // Without a conversion table, the store's converted values become the
                    // displayed values.
                    this.value = ValueStoreAccessor.GetFunctionValues(Identifier, base.Value);
                    // During a drag the selected cells take the previous local values, so a
                    // refresh cannot undo the drag in progress.
                    if (IsDragging)
                    {
                        foreach (Cell cell in Selection.Cells)
                        {
                            this.value[cell.Xindex, cell.Yindex] = lastValue[cell.Xindex, cell.Yindex];
                        }
                    }
                }
                else
                {
                    // With a conversion table, the displayed matrix is the raw source, and the
                    // pair list must be rebuilt to map those raw values to text.
                    this.value = SourceValue;
                    valuePairListUpdateRequired = true;
                }

                if (this.value != null && (this.value.GetLength(0) != xLength || this.value.GetLength(1) != yLength))
                {
                    AddressUpdateRequired = true;
                }
            }

            // Slices are rebuilt after every value update, so slice views reload from the new
            // data.
            if (DataContainer?.ZAxes?.Count > 0)
            {
                AddSlices();
            }
        }

        protected override CustomValueConversion CreateCustomValueConversion()
        {
            return new CustomValueConversionFunctionValues(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the same handlers RegisterEvents adds; the base is disposed first.
            base.Dispose(disposing);

            //Stop listening for 'DisplayFormatChanged' events.
            DisplayFormatManagerSource displayFormatManagerSource = SourceDisplayFormat as DisplayFormatManagerSource;
            if (displayFormatManagerSource != null)
            {
                displayFormatManagerSource.DisplayFormatChanged -= DisplayFormat_DisplayFormatChanged;
            }

            DisplayFormatManagerConverted displayFormatManagerConverted = ConvertedDisplayFormat as DisplayFormatManagerConverted;
            if (displayFormatManagerConverted != null)
            {
                displayFormatManagerConverted.DisplayFormatChanged -= DisplayFormat_DisplayFormatChanged;
            }

            // Axis, z-axis collection and connection-mode handlers are detached so that the shared
            // DataContainer no longer calls into a disposed manager.
            ToggleDelayedAjustment -= ToggleDelayedAdjustmentChanged;
            DataContainer.XAxis.VariableChanged -= Axis_VariableChanged;
            DataContainer.YAxis.VariableChanged -= Axis_VariableChanged;
            DataContainer.XAxis.DimensionChanged -= Axis_DimensionChanged;
            DataContainer.YAxis.DimensionChanged -= Axis_DimensionChanged;
            DataContainer.ZAxes.ZAxisAdded -= ZAxes_ZAxisAdded;
            DataContainer.ZAxes.ZAxisDeleting -= ZAxes_ZAxisDeleting;
            DataContainer.ConnectionModeChanged -= DataContainer_ConnectionModeChanged;
        }

        /// <summary>
        /// Overrides <see cref="VariableManagerBase.OnActiveStateChanged(object,ActiveStateChangedEventArgs)"/>
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Instance of <see cref="ActiveStateChangedEventArgs"/> containing the event data.</param>
        protected override void OnActiveStateChanged(object sender, ActiveStateChangedEventArgs e)
        {
            // Inactive transitions are ignored; on activation the views are refreshed.
            if (e.IsActive)
            {
                if (IsConnected)
                {
                    // Asks the adapter to refresh its buffer, then raises the local change path,
                    // which sets every cache flag.
                    MainVariableAdapter?.ValueBufferUpdateRequired();
                    OnValueChanged(EventArgs.Empty);
                }
                else
                {
                    base.OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Override <see cref="VariableManagerTableEditor.OnMainConnectionChanged(ConnectionChangeEventArgs)"/>
        /// </summary>
        /// <param name="e">Contains information about changing of the conneciton properties <see cref="VariableManagerBase.IsConnected"/> and <see cref="VariableManagerBase.RelatedAutomationObject"/></param>
        protected override void OnMainConnectionChanged(ConnectionChangeEventArgs e)
        {
            // The selection is reset to the first cell, because old indices may not exist in the
            // new variable.
            if (Selection.Cells.Count > 0)
            {
                Selection.Set(0, 0);
            }

            // The connection mode is updated before the base handler runs, because the Selected*
            // getters and slice logic depend on it.
            DataContainer.UpdateConnectionMode();

            base.OnMainConnectionChanged(e);
            // Disconnecting drops the local matrix; connecting only marks it for a lazy reload.
            if (!IsConnected)
            {
                this.value = null;
            }
            else
            {
                ValueUpdateRequired = true;
            }

            // Every cache is marked stale, because the new connection may change all pages and the
            // value pair list.
            this.workPageValueUpdateRequired = true;
            this.refPageValueUpdateRequired = true;
            this.valuePairListUpdateRequired = true;
            OnDisplayNameChanged();

            AddressUpdateRequired = true;

            // Raised after all flags are set, so listeners reading properties get fresh data.
            OnValueChanged();
        }

        /// <summary>
        /// Override <see cref="VariableManagerBase.OnValueChanged(EventArgs)"/>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);

            // Runs before the flags are set, so axis values are cleared when the main variable is
            // no longer supported.
            CheckAxis();

            // Marks every cache and slice stale instead of reloading now; data is read on the next
            // property access.
            ValueUpdateRequired = true;
            workPageValueUpdateRequired = true;
            refPageValueUpdateRequired = true;
            valuePairListUpdateRequired = true;

            // Every slice reads its part of the data on demand, so each one must be invalidated.
            if (slices != null)
            {
                foreach (Slice slice in slices)
                {
                    slice.ValueUpdateRequired = true;
                    slice.SourceValueUpdateRequired = true;
                    slice.WorkPageValueUpdateRequired = true;
                    slice.RefPageValueUpdateRequired = true;
                    slice.RefPageSourceValueUpdateRequired = true;
                }
            }

            OnValueChanged();
        }

        /// <summary>
        /// Override <see cref="VariableManagerBase.OnVariableChanged(EventArgs)"/>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVariableChanged(EventArgs e)
        {
            base.OnVariableChanged(e);

            // Passing !IsConnected lets CheckAxis create default 3-point X and Y axes when the
            // variable was removed.
            CheckAxis(!IsConnected);

            ValueUpdateRequired = true;
            workPageValueUpdateRequired = true;
            refPageValueUpdateRequired = true;
            valuePairListUpdateRequired = true;

            // A variable change can change the memory layout, so addresses are invalidated here as
            // well, also in every slice.
            AddressUpdateRequired = true;

            if (slices != null)
            {
                foreach (Slice slice in slices)
                {
                    slice.ValueUpdateRequired = true;
                    slice.SourceValueUpdateRequired = true;
                    slice.WorkPageValueUpdateRequired = true;
                    slice.RefPageValueUpdateRequired = true;
                    slice.RefPageSourceValueUpdateRequired = true;
                    slice.AddressUpdateRequired = true;
                }
            }

            OnValueChanged();
        }

        /// <summary>
        /// Overrides <see cref="VariableManagerTableEditor.ReEstablishMainConnection"/>
        /// </summary>
        protected override void ReEstablishMainConnection()
        {
            // The reconnect path depends on the connection mode: multi-connection mode reconnects
            // every variable, the other mode reconnects only the main one.
            if (MultiConnectionModeEnabled)
            {
                // reconnect all variables by call connection object's function for multi connection mode
                ConnectionObject.ReconnectMainVariableInMulticonnectionMode(this);
            }
            else
            {
                // reconnect the main variable by call connection object's function
                ConnectionObject.ReconnectMainVariable(this);
            }
        }

        /// <summary>
        /// Rebuilds the slice list from scratch to match the current product of z-axis point
        /// counts.
        /// </summary>
        private void AddSlices()
        {
            // Clearing first makes the loop below start at 0 and avoids keeping slices created for
            // old axis sizes.
            slices.Clear();
            if (DataContainer.ZAxes.Count > 0)
            {
                // Each slice gets its position as its index, the same order SelectedSliceIndex and
                // GetValue use.
                for (int counter = slices.Count, maximum = NumberOfSlices; counter < maximum; counter++)
                {
                    slices.Add(new Slice(DataContainer, counter));
                }
                // When disconnected, a zero-filled flat column sized X * Y * each z-axis's points
                // is allocated; for 5, 4, 3 and 2 points that is 120 rows.
                if (!IsConnected)
                {
                    int length = DataContainer.XAxis.CurrentAxisPoints * DataContainer.YAxis.CurrentAxisPoints;
                    foreach (ZAxis zAxis in DataContainer.ZAxes)
                    {
                        length *= zAxis.Axis.CurrentAxisPoints;
                    }
                    value = new double[length, 1];
                }
            }
        }

        /// <summary>
        /// A new X or Y variable changes the slice size, so slices are rebuilt when z-axes exist.
        /// </summary>
        private void Axis_VariableChanged(object sender, EventArgs e)
        {
            if (DataContainer.ZAxes?.Count > 0)
            {
                AddSlices();
            }
        }

        /// <summary>
        /// A dimension change invalidates addresses, resets the selection to the first cell and
        /// rebuilds slices, because old indices may be out of range.
        /// </summary>
        private void Axis_DimensionChanged(object sender, EventArgs e)
        {
            AddressUpdateRequired = true;
            if (Selection.Cells.Count > 0)
            {
                Selection.Set(0, 0);
            }

            if (DataContainer.ZAxes?.Count > 0)
            {
                AddSlices();
            }
        }

        /// <summary>
        /// Creates default 3-point X and Y axes after a disconnect, and clears axis values that
        /// cannot go with an unsupported main variable.
        /// </summary>
        private void CheckAxis(bool wasDisconnected = false)
        {
            // Only unconnected axes get default points, so connected axes keep their variables.
            if (wasDisconnected && !DataContainer.XAxis.IsConnected)
            {
                DataContainer.XAxis.CreateAxis(3);
            }

            if (wasDisconnected && !DataContainer.YAxis.IsConnected)
            {
                DataContainer.YAxis.CreateAxis(3);
            }

            // When the main variable is unsupported, the values of any axis that is unconnected or
            // whose own variable is unsupported are cleared.
            if (!IsMainVariableSupported())
            {
                if (!DataContainer.XAxis.IsConnected || !DataContainer.XAxis.IsMainVariableSupported())
                {
                    DataContainer.XAxis.DeleteValues();
                }
                if (!DataContainer.YAxis.IsConnected || !DataContainer.YAxis.IsMainVariableSupported())
                {
                    DataContainer.YAxis.DeleteValues();
                }
            }
        }

        private void DataContainer_ConnectionModeChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        private void DisplayFormat_DisplayFormatChanged(DisplayFormatMode newMode)
        {
            OnValueChanged();
        }

        /// <summary>
        /// Raises the public event only; unlike OnValueChanged(EventArgs), it sets no cache flags.
        /// </summary>
        private void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribes to display-format, delayed-adjustment, axis and connection-mode events;
        /// Dispose removes each of these subscriptions.
        /// </summary>
        private void RegisterEvents()
        {
            //Listen for 'DisplayFormatChanged' events.
            DisplayFormatManagerSource displayFormatManagerSource = SourceDisplayFormat as DisplayFormatManagerSource;
            if (displayFormatManagerSource != null)
            {
                displayFormatManagerSource.DisplayFormatChanged += DisplayFormat_DisplayFormatChanged;
            }

            DisplayFormatManagerConverted displayFormatManagerConverted = ConvertedDisplayFormat as DisplayFormatManagerConverted;
            if (displayFormatManagerConverted != null)
            {
                displayFormatManagerConverted.DisplayFormatChanged += DisplayFormat_DisplayFormatChanged;
            }

            ToggleDelayedAjustment += ToggleDelayedAdjustmentChanged;
            DataContainer.XAxis.DimensionChanged += Axis_DimensionChanged;
            DataContainer.YAxis.DimensionChanged += Axis_DimensionChanged;
            DataContainer.XAxis.VariableChanged += Axis_VariableChanged;
            DataContainer.YAxis.VariableChanged += Axis_VariableChanged;
            DataContainer.ZAxes.ZAxisAdded += ZAxes_ZAxisAdded;
            DataContainer.ZAxes.ZAxisDeleting += ZAxes_ZAxisDeleting;
            DataContainer.ConnectionModeChanged += DataContainer_ConnectionModeChanged;
        }

        /// <summary>
        /// Removes trailing slices until the count matches NumberOfSlices; it does not re-index the
        /// remaining slices.
        /// </summary>
        private void RemoveSlices()
        {
            while (slices.Count > NumberOfSlices)
            {
                slices.RemoveAt(slices.Count - 1);
            }
        }

        /// <summary>
        /// A new z-axis selection changes which slice the views show; the data stays valid, so only
        /// the event is raised.
        /// </summary>
        private void Selection_SelectedIndexChanged(object sender, Instruments.TableEditor.SelectionChangedEventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Delayed adjustment affects only the working page, so only that cache is invalidated.
        /// </summary>
        private void ToggleDelayedAdjustmentChanged(object sender, EventArgs e)
        {
            this.workPageValueUpdateRequired = true;
        }

        /// <summary>
        /// Rebuilds the address matrix for the current variable and shape; LengthX and LengthY may
        /// trigger a value update first.
        /// </summary>
        private void UpdateAddress()
        {
            AddressUpdateRequired = false;

            address = null;

            // A base address of "0x0" is treated as having no addresses.
            if (IsConnected && base.Address != "0x0")
            {
                // In axis-point mode, the addresses come from the structure's value sub-variable,
                // one per row, and form an n-by-1 matrix.
                if (DataContainer.ConnectionMode == ConnectionMode.AxisPoints)
                {
                    IVaVariableInfo variable = GetVariableInfo(MainVariableAccessor, VaStructureSubVariableConstants.VaStructValue);
                    if (variable != null)
                    {
                        // LengthX elements are requested, matching the row count of the value
                        // matrix.
                        string[] tempAddress = GetAddresses(variable.OriginalElement, LengthX);
                        if (tempAddress != null)
                        {
                            address = new string[tempAddress.Length, 1];
                            for (int counter = 0; counter < tempAddress.Length; counter++)
                            {
                                address[counter, 0] = tempAddress[counter];
                            }
                        }
                        else
                        {
                            address = null;
                        }
                    }
                }
                else
                {
                    // Maps and curves take addresses from their function-values sub-variable;
                    // other kinds use the main variable info directly.
                    if (VariableCharacteristics == VaVariableCharacteristicsConstants.VaMap || VariableCharacteristics == VaVariableCharacteristicsConstants.VaCurve)
                    {
                        IVaVariableInfo variable = GetVariableInfo(MainVariableAccessor, VaStructureSubVariableConstants.VaStructFncValues);
                        address = GetAddresses(variable.OriginalElement, LengthX, LengthY);
                    }
                    else
                    {
                        address = GetAddresses(GetVariableInfo().OriginalElement, LengthX, LengthY);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes both reference-page fields from the store.
        /// </summary>
        private void UpdateRefPageValue()
        {
            // Reset before reading, so the RefPageSourceValue reads below return the field instead
            // of recursing.
            refPageValueUpdateRequired = false;
            refPageSourceValue = ValueStoreAccessor.GetFunctionValues(Identifier, base.RefPageSourceValue);
            // The converted reference is read from the store only when neither a conversion table
            // nor custom conversion applies.
            if (!HasConversionTable && !CustomValueConversionEnabled)
            {
                refPageValue = ValueStoreAccessor.GetFunctionValues(Identifier, base.RefPageValue);
            }

            // With custom conversion, each raw reference cell is converted into a new matrix,
            // leaving the source matrix unchanged.
            if (CustomValueConversionEnabled && RefPageSourceValue != null)
            {
                double[,] values = new double[RefPageSourceValue.GetLength(0), RefPageSourceValue.GetLength(1)];
                for (int x = 0; x < values.GetLength(0); x++)
                {
                    for (int y = 0; y < values.GetLength(1); y++)
                    {
                        values[x, y] = RefPageSourceValue[x, y];
                        CalculateConvertedValue(ref values[x, y]);
                    }
                }
                refPageValue = values;
            }
        }

        /// <summary>
        /// Rebuilds the raw-value-to-text dictionary from the base list, or sets it to null when
        /// the list is empty.
        /// </summary>
        private void UpdateValuePairList()
        {
            valuePairListUpdateRequired = false;

            if (base.ValuePairList != null && base.ValuePairList.Length > 0)
            {
                valuePairList = new Dictionary<double, string>(base.ValuePairList.Length);
                foreach (ValuePairListItem valuePairListItem in base.ValuePairList)
                {
                    string convertedValue = Convert.ToString(valuePairListItem.ConvertedItem.Value);
                    double sourceValue = Convert.ToDouble(valuePairListItem.SourceItem.Value);
                    // The indexer assignment lets a later item with the same source value replace
                    // an earlier one instead of throwing.
                    valuePairList[sourceValue] = convertedValue;
                }
            }
            else
            {
                valuePairList = null;
            }
        }

        /// <summary>
        /// Refreshes the working-page matrix, using the same custom-conversion rule as UpdateValue.
        /// </summary>
        private void UpdateWorkPageValue()
        {
            workPageValueUpdateRequired = false;
            // Disconnected managers and conversion tables have no working-page matrix.
            if (!IsConnected || HasConversionTable)
            {
                workPageValue = null;
            }
            else
            {
                if (IsConnected || WorkPageValue != null)
                {
                    workPageValue = null;
                }

                // A custom-converted base value that is already a matrix is used directly;
                // otherwise the store extracts it with Identifier.
                if (CustomValueConversionEnabled && base.WorkPageValue is double[,] customValue)
                {
                    workPageValue = customValue;
                }
                else
                {
                    workPageValue = ValueStoreAccessor.GetFunctionValues(Identifier, base.WorkPageValue);
                }
            }
        }

        #region MultiDimension

        /// <summary>
        /// Pastes into the selected slice of the flat column storage, computing each target row
        /// with Get1DIndex.
        /// </summary>
        private void ZAxes_PasteValues(double?[,] pasteValues, int startXIndex, int startYIndex, bool onlySource)
        {
            if (SelectedValue != null && Value != null)
            {
                int lengthX = SelectedValue.GetLength(0);
                int lengthY = SelectedValue.GetLength(1);
                // The cached matrix is changed in place, then written back as a whole.
                double[,] values = Value;
                for (int x = 0; x < pasteValues.GetLength(0); x++)
                {
                    for (int y = 0; y < pasteValues.GetLength(1); y++)
                    {
                        if (pasteValues[x, y].HasValue && pasteValues[x, y].Value != 1e+300)
                        {
                            int newValueOneDIndex = -1;
                            // The paste array is transposed like in PasteValues: its second index
                            // becomes the table's X index.
                            int x1 = y + startYIndex;
                            int y1 = x + startXIndex;
                            if (x1 < lengthX && y1 < lengthY)
                            {
                                // Only 1 to 4 z-axes are handled; with any other count the index
                                // stays -1 and the cell is skipped.
                                switch (DataContainer.ZAxes.Count)
                                {
                                    case 1:
                                        {
                                            int index0 = DataContainer.ZAxes[0].Axis.Selection.SelectedIndex;
                                            newValueOneDIndex = Get1DIndex(new int[] { x1, y1, index0 });
                                            break;
                                        }
                                    case 2:
                                        {
                                            int index0 = DataContainer.ZAxes[0].Axis.Selection.SelectedIndex;
                                            int index1 = DataContainer.ZAxes[1].Axis.Selection.SelectedIndex;
                                            newValueOneDIndex = Get1DIndex(new int[] { x1, y1, index0, index1 });
                                            break;
                                        }
                                    case 3:
                                        {
                                            int index0 = DataContainer.ZAxes[0].Axis.Selection.SelectedIndex;
                                            int index1 = DataContainer.ZAxes[1].Axis.Selection.SelectedIndex;
                                            int index2 = DataContainer.ZAxes[2].Axis.Selection.SelectedIndex;
                                            newValueOneDIndex = Get1DIndex(new int[] { x1, y1, index0, index1, index2 });
                                            break;
                                        }
                                    case 4:
                                        {
                                            int index0 = DataContainer.ZAxes[0].Axis.Selection.SelectedIndex;
                                            int index1 = DataContainer.ZAxes[1].Axis.Selection.SelectedIndex;
                                            int index2 = DataContainer.ZAxes[2].Axis.Selection.SelectedIndex;
                                            int index3 = DataContainer.ZAxes[3].Axis.Selection.SelectedIndex;
                                            newValueOneDIndex = Get1DIndex(new int[] { x1, y1, index0, index1, index2, index3 });
                                            break;
                                        }
                                }
                                // Rows outside the flat storage, or indices that could not be
                                // determined, are skipped.
                                if (newValueOneDIndex != -1 && newValueOneDIndex < values.GetLength(0))
                                {
                                    values[newValueOneDIndex, 0] = pasteValues[x, y].Value;
                                }
                            }
                        }
                    }
                }

                // One write of the full column applies all pasted cells at once.
                SetValues(values, 0, 0, true, onlySource);
            }
        }

        /// <summary>
        /// A new z-axis changes the slice count, so slices are rebuilt and the axis's selection and
        /// variable events are subscribed.
        /// </summary>
        private void ZAxes_ZAxisAdded(object sender, ZAxisEventArgs e)
        {
            AddSlices();
            e.ZAxis.Axis.Selection.SelectedIndexChanged += new EventHandler<Instruments.TableEditor.SelectionChangedEventArgs>(Selection_SelectedIndexChanged);
            e.ZAxis.Axis.VariableChanged += new EventHandler(ZAxis_VariableChanged);
        }

        /// <summary>
        /// Trims slices and detaches the axis handlers that ZAxes_ZAxisAdded or LoadSlices
        /// attached.
        /// </summary>
        private void ZAxes_ZAxisDeleting(object sender, ZAxisEventArgs e)
        {
            RemoveSlices();
            e.ZAxis.Axis.Selection.SelectedIndexChanged -= Selection_SelectedIndexChanged;
            e.ZAxis.Axis.VariableChanged -= ZAxis_VariableChanged;
        }

        /// <summary>
        /// A z-axis variable change can change its point count, so the slice list is rebuilt.
        /// </summary>
        private void ZAxis_VariableChanged(object sender, EventArgs e)
        {
            AddSlices();
        }

        #endregion MultiDimension
    }
}
