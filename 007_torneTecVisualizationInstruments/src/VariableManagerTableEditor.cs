/*
 * Serves as the shared base for the table editor's variable managers. It binds each manager to a
 * DataContainer, routes connect and disconnect requests through the typed ConnectionObject, and
 * gates them by checks that subclasses supply. It works out step increments, converting custom
 * increments to display units when conversion is active. It formats element memory addresses of
 * vectors and matrices as hex strings through a client component of the instrument. It expands
 * label placeholders from the DataContainer before handing the text to the base class.
 * Serialization writes MultiConnectionModeEnabled and DataContainer next to the base data under
 * keys that the serialization constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using torneTec.Common.VariableAccessLib;
using torneTec.ControlDesk.VariableAccessManager;
using torneTec.Visualization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// An abstract base class for the variable managers of the table editor instrument.
    /// </summary>
    [Serializable]
    public abstract class VariableManagerTableEditor : VariableManagerBase, IConnectableElement
    {
        #region static methods
        /// <summary>
        /// Resolves one requested part of an accessor's variable info. A null accessor or a request
        /// of none gives null. A request of mainVariableInfo gives the accessor's own info. Any
        /// other request is passed to the info's structure lookup, which only works when the info
        /// implements IVaStructureVariableInfo.
        /// </summary>
        public static IVaVariableInfo GetVariableInfo(IVaVariableAccessor accessor, VaStructureSubVariableConstants requestedItem)
        {
            IVaVariableInfo result = null;
            if (requestedItem != VaStructureSubVariableConstants.none && accessor != null)
            {
                if (requestedItem == VaStructureSubVariableConstants.mainVariableInfo)
                {
                    result = accessor.VariableInfo;
                }
                else
                {
                    IVaStructureVariableInfo structureVariableInfo = accessor.VariableInfo as IVaStructureVariableInfo;
                    if (structureVariableInfo != null)
                    {
                        result = structureVariableInfo.GetVariableInfo(requestedItem);
                    }
                }
                // Fallback for a mapping request that the structure lookup did not answer, for
                // example when the info is not a structure. If the info is itself a mapping not
                // yet resolved to a variable, the whole info stands in as the mapping info.
                if (result == null && requestedItem == VaStructureSubVariableConstants.mappingVariableInfo)
                {
                    IVariablePathSerialization variablePathSerialization = accessor.VariableInfo as IVariablePathSerialization;
                    if (variablePathSerialization != null && variablePathSerialization.IsMappingVariableInfo && !variablePathSerialization.IsMappingResolvedToVariable)
                    {
                        result = accessor.VariableInfo;
                    }
                }
            }

            return result;
        }
        #endregion static methods

        /// <summary>
        /// Raised only through OnDisplayNameChanged.
        /// </summary>
        public event EventHandler DisplayNameChanged;

        /// <summary>
        /// Raised when the base reports that the main variable was deleted, with this manager as
        /// sender.
        /// </summary>
        public event EventHandler WrappedVariableDeleted;

        #region constructors

        /// <summary>
        /// DataContainer is get-only, so the constructors are the only place it is ever set.
        /// </summary>
        protected VariableManagerTableEditor(DataContainer dataContainer) : base() 
        {
            DataContainer = dataContainer;
        }

        /// <summary>
        /// Reads the keys that GetObjectData writes, so the key strings in both methods must stay
        /// identical. The version key is written there but not read here.
        /// </summary>
        protected VariableManagerTableEditor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.MultiConnectionModeEnabled = info.GetBoolean("MultiConnectionModeEnabled");
            this.DataContainer = info.GetValue<DataContainer>("DataContainer");
        }

        #endregion // constructors

        /// <summary>
        /// May be null. ReplaceMacros does no DataContainer substitution in that case.
        /// </summary>
        internal DataContainer DataContainer { get; }

        #region public properties

        /// <summary>
        /// Custom increments take precedence. When a value conversion is active and both the source
        /// and converted types are numeric, the source increment is converted so that it matches
        /// the displayed units. Without custom increments, a connected manager uses the main
        /// variable's increment, and an unconnected one falls back to 10.
        /// </summary>
        public override double BigIncrement
        {
            get
            {
                if (this.UseCustomIncrements)
                {
                    if (this.ValueConversionMode == ValueConversionMode.None || !IsSourceAndConvertedDataTypeNumeric)
                    {
                        return this.CustomIncrements.SourceBig;
                    }
                    // CalculateConvertedValues takes an array, so the single value is wrapped and
                    // the result is read back from element 0.
                    var scaledBig = new[] { this.CustomIncrements.SourceBig };
                    CalculateConvertedValues(scaledBig);
                    return scaledBig[0];
                }

                if (!this.IsConnected)
                {
                    return 10;
                }
                else
                {
                    return this.MainVariable.BigIncrement;
                }
            }
        }

        /// <summary>
        /// Internal property to access the instrument - typed
        /// </summary>
        public ConnectionObjectTableEditor ConnectionObject
        {
            get
            {
                // The as-cast yields null when the base connection object has another type.
                // Connect and Disconnect use null-conditional calls, so they do nothing in that
                // case.
                return base.ConnectionObject as ConnectionObjectTableEditor;
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        internal bool IsUnspecified
        {
            get
            {
                // True when a variable is connected but reports no characteristics at all.
                return this.IsConnected && (this.VariableCharacteristics == VaVariableCharacteristicsConstants.none);
            }
        }

        /// <summary>
        /// Returns true if the variable manager is connected and if the manager is a mapping that cannot be resolved or
        /// if the DataType property of IVaVariableInfo is none. This combination indicates that the
        /// scaling or the conversion info of the mapping was invalid.
        /// </summary>
        [Browsable(false)]
        public bool IsConnectionInvalid
        {
            get
            {
                // For a mapping, validity depends only on IsMappingValid and does not require
                // IsConnected. Otherwise the connection is invalid only while connected with a
                // DataType of none.
                return this != null && (this.IsMappingVariableInfo ? !this.IsMappingValid
                    : (this.IsConnected && this.DataType == BaseType.none));
            }
        }

        /// <summary>
        /// A null value does not make this manager read-only.
        /// </summary>
        [Browsable(false)]
        public override bool NullValueLeadsToReadonly
        {
            get { return false; }
        }

        /// <summary>
        /// Mirrors BigIncrement, with a fallback of 1 instead of 10 when no variable is connected.
        /// </summary>
        public override double SmallIncrement
        {
            get
            {
                if (this.UseCustomIncrements)
                {
                    if (this.ValueConversionMode == ValueConversionMode.None || !IsSourceAndConvertedDataTypeNumeric)
                    {
                        return this.CustomIncrements.SourceSmall;
                    }
                    var scaledSmall = new[] { this.CustomIncrements.SourceSmall };
                    CalculateConvertedValues(scaledSmall);
                    return scaledSmall[0];
                }
                if (!this.IsConnected)
                {
                    return 1;
                }
                else
                {
                    return this.MainVariable.SmallIncrement;
                }
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        internal IVaVariableAccessor MainVariableAccessor
        {
            get
            {
                // Returns the accessor wrapped by the main variable's adapter while connected, and
                // null otherwise.
                if (this.IsConnected)
                {
                    return (this.MainVariable as VariableAdapter).VariableAccessor;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary />
        internal bool MultiConnectionModeEnabled { get; set; }

        /// <summary>
        /// The table editor instrument that the variable manager is part of.
        /// </summary>
        protected internal TableEditorInstrument TableEditor
        {
            get
            {
                return this.Instrument as TableEditorInstrument;
            }
        }
        #endregion public properties

        #region internal methods

        /// <summary>
        /// Returns one hex address string per vector element for the given dimension. It returns
        /// null when there is no value, when the instrument offers no IVariableAddresses3
        /// component, when the returned data is not a uint[], or when anything throws. The throwing
        /// case includes the InstrumentRoot cast.
        /// </summary>
        internal string[] GetAddresses(Object variableInfo, int dimension)
        {
            try
            {
                if (this.Value != null)
                {
                    torneTec.Symbolic2ByteItfs.IVariableAddresses3 var3 = ((InstrumentRoot)this.Instrument).GetClientComponent<torneTec.Symbolic2ByteItfs.IVariableAddresses3>();
                    if (var3 != null)
                    {
                        Object addresses;
                        string prefix = string.Empty;
                        // With direct addressing the component returns absolute addresses.
                        // Otherwise it returns offsets plus a base address, and the base is
                        // written as a prefix on every entry.
                        if (var3.IsDirectAddressAvailable(variableInfo))
                        {
                            var3.GetVectorAddressesEx(variableInfo, this.Value, (uint)dimension, out addresses);
                        }
                        else
                        {
                            uint offsetToBaseAddress;
                            var3.GetVectorOffsetsAndBaseAddressEx(variableInfo, this.Value, (uint)dimension, out offsetToBaseAddress, out addresses);
                            // Example: base 256 and element value 4 give "(0x100)+0x4". A direct
                            // address of 4 gives just "0x4".
                            prefix = "(0x" + offsetToBaseAddress.ToString("X") + ")+";
                        }
                        uint[] uintAddresses = addresses as uint[];
                        if (uintAddresses != null)
                        {
                            string[] result = new string[uintAddresses.Length];
                            // For a one-dimensional array, GetLength(0) equals Length, so every
                            // element is formatted.
                            for (int i = 0; i < uintAddresses.GetLength(0); ++i)
                            {
                                result[i] = prefix + "0x" + uintAddresses[i].ToString("X");
                            }
                            return result;
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Matrix counterpart of the vector overload, with the same null results and the same
        /// prefix rule. The size of the result comes from the returned uint[,], not from xdimension
        /// and ydimension.
        /// </summary>
        internal string[,] GetAddresses(Object variableInfo, int xdimension, int ydimension)
        {
            try
            {
                if (this.Value != null)
                {
                    torneTec.Symbolic2ByteItfs.IVariableAddresses3 var3 = ((InstrumentRoot)this.Instrument).GetClientComponent<torneTec.Symbolic2ByteItfs.IVariableAddresses3>();
                    if (var3 != null)
                    {
                        string prefix = string.Empty;
                        Object addresses;
                        if (var3.IsDirectAddressAvailable(variableInfo))
                        {
                            var3.GetMatrixAddressesEx(variableInfo, this.Value, (uint)xdimension, (uint)ydimension, out addresses);
                        }
                        else
                        {
                            uint offsetToBaseAddress;
                            var3.GetMatrixOffsetsAndBaseAddressEx(variableInfo, this.Value, (uint)xdimension, (uint)ydimension, out offsetToBaseAddress, out addresses);
                            prefix = "(0x" + offsetToBaseAddress.ToString("X") + ")+";
                        }
                        // Any other result shape, including a one-dimensional array, falls through
                        // to null.
                        uint[,] uintAddresses = addresses as uint[,];
                        if (uintAddresses != null)
                        {
                            string[,] stringAdresses = new string[uintAddresses.GetLength(0), uintAddresses.GetLength(1)];
                            for (int i = 0; i < uintAddresses.GetLength(0); ++i)
                            {
                                for (int j = 0; j < uintAddresses.GetLength(1); ++j)
                                {
                                    stringAdresses[i, j] = prefix + "0x" + uintAddresses[i, j].ToString("X");
                                }
                            }
                            return stringAdresses;
                        }
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards to the selected page's automation object. It does nothing when there is no
        /// table editor instrument or no selected page.
        /// </summary>
        internal void OnBeginValueChange()
        {
            this.TableEditor?.SelectedPage?.AutomationObject.OnBeginValueChange();
        }

        /// <summary>
        /// Counterpart of OnBeginValueChange, forwarded the same way.
        /// </summary>
        internal void OnEndValueChange()
        {
            this.TableEditor?.SelectedPage?.AutomationObject.OnEndValueChange();
        }

        #endregion // internal methods

        #region public methods

        /// <summary>
        /// The subclass's IsConnectable decides whether the variable is accepted. The connection
        /// object receives this manager, so it can bind the variable to the right part of the
        /// instrument.
        /// </summary>
        public void Connect(IVaVariableInfo variable)
        {
            if (IsConnectable(variable))
            {
                this.ConnectionObject?.Connect(this, variable);
            }
        }

        /// <summary>
        /// Disconnects only when the subclass reports IsDisconnectable and a typed connection
        /// object exists.
        /// </summary>
        public void Disconnect()
        {
            if (IsDisconnectable)
            {
                this.ConnectionObject?.DisconnectVariableManager(this);
            }
        }

        #region serialization

        /// <summary>
        /// The base data is written first, then version 1 and the two fields under the keys that
        /// the serialization constructor expects.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("VariableManagerTableEditor_Version", 1);
            info.AddValue("MultiConnectionModeEnabled", MultiConnectionModeEnabled);
            info.AddValue("DataContainer", DataContainer);
        }

        #endregion // serialization

        /// <summary>
        /// Replaces table-editor placeholders first and leaves the rest to the base class. Axis
        /// default labels are filled whenever a DataContainer exists. All other placeholders are
        /// filled only while the DataContainer is connected. The CONNECTION and VARIABLE
        /// placeholders additionally need the function values to be connected. The original text is
        /// kept so that the two default label patterns can be recognised after substitution.
        /// </summary>
        public virtual string ReplaceMacros(string text)
        {
            string originalText = text;
            if (this.DataContainer != null)
            {
                if (text.Contains("{%XAXIS_DEFAULTLABEL%}"))
                {
                    // The preference order is the mapping name, then the variable name, then the
                    // literal "X-Axis".
                    string name = "X-Axis";

                    string mappingName = this.DataContainer.XInputQuantity.VariableMappingName;
                    if (mappingName != string.Empty)
                        name = mappingName;
                    else if (this.DataContainer.XInputQuantity.VariableName != string.Empty)
                        name = this.DataContainer.XInputQuantity.VariableName;

                    text = text.Replace("{%XAXIS_DEFAULTLABEL%}", name);
                }
                if (text.Contains("{%YAXIS_DEFAULTLABEL%}"))
                {
                    string name = "Y-Axis";
                    // For 3D data the Y label comes from the Y input quantity. Otherwise the Y
                    // axis shows the function values, so their names are used.
                    if (this.DataContainer.IsData3D)
                    {
                        string mappingName = this.DataContainer.YInputQuantity.VariableMappingName;
                        if (mappingName != string.Empty)
                            name = mappingName;
                        else if (this.DataContainer.YInputQuantity.VariableName != string.Empty)
                            name = this.DataContainer.YInputQuantity.VariableName;

                        text = text.Replace("{%YAXIS_DEFAULTLABEL%}", name);
                    }
                    else
                    {
                        string mappingName = this.DataContainer.FunctionValues.VariableMappingName;
                        if (mappingName != string.Empty)
                            name = mappingName;
                        else if (this.DataContainer.FunctionValues.VariableName != string.Empty)
                            name = this.DataContainer.FunctionValues.VariableName;

                        text = text.Replace("{%YAXIS_DEFAULTLABEL%}", name);
                    }
                }

                if (this.DataContainer.IsConnected)
                {
                    if (this.DataContainer.FunctionValues.IsConnected)
                    {
                        if (text.Contains("{%CONNECTION%}"))
                        {
                            // A mapping connection is shown by its mapping name, and a direct one
                            // by its variable name.
                            string connectionString = this.DataContainer.FunctionValues.IsMappingVariableInfo ? this.DataContainer.FunctionValues.VariableMappingName : this.DataContainer.FunctionValues.VariableName;
                            text = text.Replace("{%CONNECTION%}", connectionString);
                        }

                        if (text.Contains("{%VARIABLE%}"))
                        {
                            text = text.Replace("{%VARIABLE%}", this.DataContainer.FunctionValues.VariableName);
                        }
                    }
                    // Example: original "{%BLOCK%}/{%VARIABLE%}" with variable "Gain" and an empty
                    // block name. VARIABLE is already replaced, giving "{%BLOCK%}/Gain". Removing
                    // the slash gives "{%BLOCK%}Gain", and replacing BLOCK leaves "Gain" rather
                    // than "/Gain".
                    bool specialCasesForDefaultText = ((originalText == "{%BLOCK%}/{%VARIABLE%}") || (originalText == "{%CONBLOCK%}/{%CONNECTION%}"));
                    if (specialCasesForDefaultText && string.IsNullOrEmpty(this.DataContainer.FunctionValues.BlockName))
                    {
                        text = text.Replace("/", string.Empty);
                    }
                    if (text.Contains("{%BLOCK%}"))
                    {
                        text = text.Replace("{%BLOCK%}", this.DataContainer.FunctionValues.BlockName);
                    }
                    if (text.Contains("{%UNIT_FUNC%}"))
                    {
                        text = text.Replace("{%UNIT_FUNC%}", this.DataContainer.FunctionValues.Unit);
                    }
                    if (text.Contains("{%VARIABLE_XAXIS%}"))
                    {
                        // An empty axis variable name falls back to the literal axis label.
                        text = text.Replace("{%VARIABLE_XAXIS%}", (this.DataContainer.XAxis.VariableName == string.Empty) ? "X-Axis" : this.DataContainer.XAxis.VariableName);
                    }
                    if (text.Contains("{%UNIT_XAXIS%}"))
                    {
                        text = text.Replace("{%UNIT_XAXIS%}", this.DataContainer.XAxis.Unit);
                    }
                    if (text.Contains("{%VARIABLE_YAXIS%}"))
                    {
                        text = text.Replace("{%VARIABLE_YAXIS%}", (this.DataContainer.YAxis.VariableName == string.Empty) ? "Y-Axis" : this.DataContainer.YAxis.VariableName);
                    }
                    if (text.Contains("{%UNIT_YAXIS%}"))
                    {
                        text = text.Replace("{%UNIT_YAXIS%}", this.DataContainer.YAxis.Unit);
                    }
                    if (text.Contains("{%VARIABLE_WPOINTX%}"))
                    {
                        text = text.Replace("{%VARIABLE_WPOINTX%}", (this.DataContainer.XInputQuantity.VariableName == string.Empty) ? "X-Axis" : this.DataContainer.XInputQuantity.VariableName);
                    }
                    if (text.Contains("{%UNIT_WPOINTX%}"))
                    {
                        text = text.Replace("{%UNIT_WPOINTX%}", this.DataContainer.XInputQuantity.Unit);
                    }
                    if (text.Contains("{%VARIABLE_WPOINTY%}"))
                    {
                        text = text.Replace("{%VARIABLE_WPOINTY%}", (this.DataContainer.YInputQuantity.VariableName == string.Empty) ? "Y-Axis" : this.DataContainer.YInputQuantity.VariableName);
                    }
                    if (text.Contains("{%UNIT_WPOINTY%}"))
                    {
                        text = text.Replace("{%UNIT_WPOINTY%}", this.DataContainer.YInputQuantity.Unit);
                    }
                    if (text.Contains("{%CONUNIT%}"))
                    {
                        // A mapping shows the mapping's unit. A direct connection shows this
                        // manager's own Unit.
                        text = text.Replace("{%CONUNIT%}", this.DataContainer.FunctionValues.IsMappingVariableInfo ? this.DataContainer.FunctionValues.VariableMappingUnit : Unit);
                    }
                }
            }

            // Runs after the local substitutions, so placeholders handled above are already gone
            // before the base class sees the text.
            text = base.ReplaceMacros(text);

            // If either default pattern ends up as a lone slash, for example because both sides
            // expanded to nothing, an empty label is returned instead.
            if (text == "/" && ((originalText == "{%BLOCK%}/{%VARIABLE%}") || (originalText == "{%CONBLOCK%}/{%CONNECTION%}")))
            {
                return string.Empty;
            }

            return text;
        }


        #endregion // public methods

        /// <summary>
        /// Replace this table with supporting ValueConversion configuration usage and Visualization usage configuration.
        /// </summary>
        /// <returns>Returns false because the menu of ValueConversion in Table Editor has be managed full by its own.</returns>
        public override bool SupportsValueConversionMenu()
        {
            // A value of false keeps the generic value conversion menu away from the table editor.
            return false;
        }

        #region IConnectableElement Members

        /// <summary>
        /// Subclasses can override this. They should call OnDisplayNameChanged when the name
        /// changes.
        /// </summary>
        public virtual string DisplayName => VariableName;
        public abstract Bitmap Icon { get; }
        public abstract string Path { get; }

        /// <summary>
        /// Subclasses supply these members. IsConnectable gates Connect and IsDisconnectable gates
        /// Disconnect.
        /// </summary>
        internal abstract string Identifier { get; }
        internal abstract InstrumentPart InstrumentPart { get; }
        internal abstract bool IsConnectable(IVaVariableInfo variable);
        internal abstract bool IsDisconnectable { get; }
        internal abstract List<VaVariableCharacteristicsConstants> SupportedVariableCharacteristics { get; }

        /// <summary>
        /// The explicit interface members forward to the public methods, so callers through
        /// IConnectableElement go through the same checks.
        /// </summary>
        void IConnectableElement.Connect(IVaVariableInfo variable)
        {
            this.Connect(variable);
        }

        void IConnectableElement.Disconnect()
        {
            this.Disconnect();
        }

        #endregion IConnectableElement Members

        /// <summary>
        /// Stores the multi-connection flag before setting the connection. An externally triggered
        /// connect whose accessor yields no variable info sets a null main connection. Internally
        /// triggered connects always pass the accessor through. The non-short-circuit &amp; means
        /// GetVariableInfo is evaluated in both cases.
        /// </summary>
        protected internal virtual void ConnectMainVariable(IVaVariableAccessor variableAccessor, IVaVariableAccessManager varAccMan, bool connectInMultiConnectionMode, bool triggeredByInternals)
        {
            this.MultiConnectionModeEnabled = connectInMultiConnectionMode;
            this.SetMainConnection(this.GetVariableInfo(variableAccessor) == null & !triggeredByInternals ? null : variableAccessor, triggeredByInternals);
        }

        protected internal void OnDisplayNameChanged()
        {
            DisplayNameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the base handling by re-raising the deletion as WrappedVariableDeleted with
        /// this manager as sender.
        /// </summary>
        protected override void MainVariableVariableDeleted(object sender, EventArgs e)
        {
            WrappedVariableDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// An unconnected manager reports null as its value, not a typed default.
        /// </summary>
        protected override object UnconnectedDefaultValue
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The instrument does not need a display string from this manager.
        /// </summary>
        protected override bool InstrumentNeedsDisplayString
        {
            get
            {
                return false;
            }
        }
    }
}
