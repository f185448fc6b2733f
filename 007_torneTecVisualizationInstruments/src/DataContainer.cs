/*
 * Keeps one table data set consistent: a function-values manager, X and Y axis managers, their
 * input-quantity managers, and any number of Z axes. Manager events call UpdateAxes, which
 * recomputes ConnectionMode from what is connected and from the kind of variable the function
 * values hold, then sizes default axes to match the function values. LoadConnections suspends mode
 * updates while each manager reloads, then computes the mode once and connects the remaining axes
 * to the function values' variable. Clipboard copy, CSV/MAT import and CSV/MAT export all use a
 * grid whose first row and first column hold axis points. Serialization stores a version number so
 * that older streams still load.
 */
using torneTec.Common;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.MessageHandler;
using torneTec.Common.VariableAccessLib;
using torneTec.ValueStoreKernelLib3;
using torneTec.Visualization;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Instruments;
using torneTec.Visualization.Instruments.TableEditor;
using torneTec.Visualization.Instruments.TableEditor.Messages;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Manages a complete data set represented by a function, x and y axis.
    /// </summary>
    [Serializable]
    public class DataContainer : ISerializable, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Fires when the property <see cref="AlertAxisMonotonyViolation"/> is changed.
        /// </summary>
        public event EventHandler AlertAxisMonotonyViolationChanged;
        /// <summary>
        /// Fires if a property of this object is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires if the connection mode of the data container has changed.
        /// </summary>
        internal event EventHandler ConnectionModeChanged;
        /// <summary>
        /// Fires if one if the working point values of the data container has changed.
        /// </summary>
        internal event EventHandler WorkingPointChanged;

        #region private Fields
        /// <summary>
        /// Starts true and is serialized. SetReferenceValue passes it to the X and Y axis
        /// SetSelectedReferenceValues calls on the partial-selection path.
        /// </summary>
        private bool alertAxisMonotonyViolation = true;
        /// <summary>
        /// The deserialization constructor reads this only from stream version 2 on, so data from
        /// version 1 keeps this AsCreated default.
        /// </summary>
        private ValueConversionModeConstants valueConversionMode = ValueConversionModeConstants.AsCreated;
        /// <summary>
        /// LoadConnections clears this while the managers reconnect one after another.
        /// UpdateConnectionMode then returns at once instead of deriving a mode from a half-loaded
        /// set. The flag is set again before the single final update.
        /// </summary>
        private bool allowUpdateConnectionMode = true;
        /// <summary>
        /// Keeps the enum's default value until it is set or deserialized. SetReferenceValue passes
        /// it to the axes' SetSelectedReferenceValues on the partial-selection path.
        /// </summary>
        private TableEditorInterpolationModeConstants interpolationMode;
        #endregion

        /// <summary>        
        /// Initializes a new instance of the <see cref="DataContainer"/> class.
        /// </summary>
        /// <param name="instrument">The <see cref="TableEditorInstrument"/> in which this data container is used.</param>
        /// <param name="page">The <see cref="Page"/> in which this data container is used.</param>
        /// <param name="initialize">If true the data container is initialized by the connection object of the instrument.
        /// If it is false the caller of this method has to initialize it.</param>
        public DataContainer(TableEditorInstrument instrument, Page page, bool initialize = true)
        {
            // Order matters here. All managers must exist before InitializeDataContainer receives
            // this container, and each input-quantity manager is built on its axis manager, so the
            // axes come first. UpdateAxes then fixes the mode and the default axes. Events are
            // registered only after that, so changes made by this first UpdateAxes run do not
            // reach the handlers.
            Instrument = instrument;
            Page = page;

            // The Z axis collection is created empty here. The deserialization constructor instead
            // reads it from the stream when the stream version allows.
            ZAxes = new ZAxesCollection(this);
            XAxis = new VariableManagerXAxis(this);
            YAxis = new VariableManagerYAxis(this);
            FunctionValues = new VariableManagerFunctionValuess(this);
            // XInputQuantity and YInputQuantity are built on their axis managers rather than on
            // the container, so XAxis and YAxis must already be set.
            XInputQuantity = new VariableManagerInputQuantityX(XAxis);
            YInputQuantity = new VariableManagerInputQuantityY(YAxis);

            // When initialize is false the caller must initialize the connection. UpdateAxes still
            // runs, so if nothing is connected, any axis without values gets three points.
            if (initialize)
            {
                instrument.ConnectionObjectTableEditor.InitializeDataContainer(this);
            }

            UpdateAxes();
            RegisterEvents();
        }

        /// <summary>
        /// Deserializes a new instance of the <see cref="DataContainer"/> class with serialization info and context.
        /// </summary>
        /// <param name="info">The Info.</param>
        /// <param name="context">The Context.</param>
        protected DataContainer(SerializationInfo info, StreamingContext context)
        {
            // Reads back exactly the keys that GetObjectData writes. ConnectionMode is taken from
            // the stream rather than recomputed, and UpdateAxes is not called, so the mode stays
            // as saved until the next UpdateConnectionMode.
            Page = info.GetValue<Page>("Page");
            alertAxisMonotonyViolation = info.GetBoolean("AlertAxisMonotonyViolation");
            interpolationMode = info.GetValue<TableEditorInterpolationModeConstants>("InterpolationMode");
            ConnectionMode = info.GetValue<ConnectionMode>("ConnectionMode");
            Instrument = info.GetValue<TableEditorInstrument>("Instrument");
            FunctionValues = info.GetValue<VariableManagerFunctionValuess>("FunctionValues");
            XAxis = info.GetValue<VariableManagerXAxis>("XAxis");
            YAxis = info.GetValue<VariableManagerYAxis>("YAxis");
            XInputQuantity = info.GetValue<VariableManagerInputQuantityX>("InputQuantityX");
            YInputQuantity = info.GetValue<VariableManagerInputQuantityY>("InputQuantityY");
            // GetObjectData writes version 3. A version 1 stream has neither ConversionMode nor
            // ZAxes. Version 2 adds ConversionMode. ZAxes is read only from version 3 on, so a
            // version 2 stream reads the conversion mode and gets an empty Z axis collection.
            int dataVersion = info.GetInt32("Data_Version");
            if(dataVersion > 1)
            {
                valueConversionMode = info.GetValue<ValueConversionModeConstants>("ConversionMode");
            }
            
            ZAxes = dataVersion > 2 ? info.GetValue<ZAxesCollection>("ZAxes") : new ZAxesCollection(this);

            // Only the fixed managers and the collection events are hooked here. Handlers on each
            // deserialized Z axis are added later: LoadConnections attaches ValueChanged and
            // SelectedIndexChanged for every existing Z axis.
            RegisterEvents();
        }

        #region internal Properties
        /// <summary>
        /// Selects the whole-table path in copy, paste and SetReferenceValue. It is true only when
        /// at least one function value cell and at least one point on each axis are selected.
        /// </summary>
        internal bool AllValuesSelected
        {
            get
            {
                return FunctionValues.Selection.Cells.Count > 0 && XAxis.Selection.Count > 0 && YAxis.Selection.Count > 0;
            }
        }

        /// <summary>
        /// Builds a new collection on every get. It holds the five fixed managers first, then the
        /// axis and input-quantity managers of each Z axis in collection order. With two Z axes it
        /// holds nine managers. It is never empty, so the All checks below are decided by real
        /// managers.
        /// </summary>
        internal VariableManagerCollection AllVariableManagers
        {
            get
            {
                var all = new VariableManagerCollection()
                {
                   FunctionValues,
                   XAxis,
                   YAxis,
                   XInputQuantity,
                   YInputQuantity,
                };

                foreach (var item in ZAxes)
                {
                    all.Add(item.Axis);
                    all.Add(item.InputQuantity);
                }

                return all;
            }
        }

        /// <summary>
        /// True only when all three value arrays exist and the function matrix matches both axes.
        /// For example, an X axis of 4 points and a Y axis of 3 points need a function value array
        /// of 4 by 3.
        /// </summary>
        internal bool CompleteValues
        {
            get
            {
                return XAxis.Value != null && YAxis.Value != null && FunctionValues.Value != null
                         && XAxis.Value.Length == FunctionValues.Value.GetLength(0) && YAxis.Value.Length == FunctionValues.Value.GetLength(1);
            }
        }

        /// <summary>
        /// Changed only by UpdateConnectionMode, which also raises ConnectionModeChanged, and by
        /// the deserialization constructor.
        /// </summary>
        internal ConnectionMode ConnectionMode
        {
            get;
            private set;
        }

        /// <summary>
        /// Null when there is no instrument, which is why Disconnect, Dispose and
        /// ConnectAfterConnectionLoaded access it with the null-conditional operator.
        /// </summary>
        internal ConnectionObjectTableEditor ConnectionObject
        {
            get => Instrument?.ConnectionObjectTableEditor;
        }

        /// <summary>
        /// Returns no image unless the function values are connected. A null FunctionValues also
        /// gives null, because the comparison with true fails.
        /// </summary>
        internal Bitmap Icon
        {
            get
            {
                if (FunctionValues?.IsConnected == true)
                {
                    return VariableCharacteristicsImageProvider.GetBitmap(FunctionValues);
                }

                return null;
            }
        }

        internal TableEditorInstrument Instrument
        {
            get;
        }

        /// <summary>
        /// Never true in MultiDimension. A curve always qualifies. Because &amp;&amp; binds tighter
        /// than ||, the dimension test applies only to value arrays, measurement arrays and value
        /// blocks, which need at most one dimension or a second dimension of 1. With null
        /// Dimensions both lifted comparisons are false, so those kinds give false.
        /// </summary>
        internal bool Is2DWorkingPoint
        {
            get
            {
                return ConnectionMode != ConnectionMode.MultiDimension && (FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.CharCurve
                                || (FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.ValueArray || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.MeasurementArray
                                || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.ValueBlock)
                                && (FunctionValues.Dimensions?.Length <= 1 || FunctionValues.Dimensions?[1] == 1));
            }
        }

        /// <summary>
        /// A measurement array or value block counts as 3D only with a second dimension above 1.
        /// For example, Dimensions {10, 4} gives true, while {10, 1} gives false here and true in
        /// Is2DWorkingPoint. Value arrays are never 3D unless the mode is MultiDimension.
        /// </summary>
        internal bool Is3DWorkingPoint
        {
            get
            {
                return ConnectionMode == ConnectionMode.MultiDimension || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.CharMap
                   || (FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.MeasurementArray
                   || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.ValueBlock) && FunctionValues.Dimensions != null
                   && FunctionValues.Dimensions.Length > 1 && FunctionValues.Dimensions[1] > 1;
            }
        }

        /// <summary>
        /// Counts input quantities and Z axes too, so a connected working point alone makes the
        /// container connected.
        /// </summary>
        internal bool IsConnected
        {
            get
            {
                return AllVariableManagers.Any(vm => vm.IsConnected);
            }
        }

        /// <summary>
        /// Map, Unconnected, Unspecified and MultiDimension are always 3D. MeasurementArray,
        /// ValueBlock and MultiConnections are 3D with at least two dimensions, and
        /// MultiConnections also when the function values are not connected. Curve and AxisPoints
        /// never are. Null Dimensions makes the lifted &gt;= comparison false.
        /// </summary>
        internal bool IsData3D
        {
            get
            {
                return ConnectionMode == ConnectionMode.Map || ConnectionMode == ConnectionMode.Unconnected || ConnectionMode == ConnectionMode.Unspecified
                    || (ConnectionMode == ConnectionMode.MeasurementArray && FunctionValues.Dimensions?.Length >= 2)
                    || (ConnectionMode == ConnectionMode.ValueBlock && FunctionValues.Dimensions?.Length >= 2)
                    || (ConnectionMode == ConnectionMode.MultiConnections && FunctionValues.Dimensions?.Length >= 2)
                    || ConnectionMode == ConnectionMode.MultiConnections && !FunctionValues.IsConnected || ConnectionMode == ConnectionMode.MultiDimension;
            }
        }

        /// <summary>
        /// False for value arrays and curves. Because of operator precedence, measurement arrays
        /// and value blocks are excluded only when they have exactly one dimension and there are no
        /// Z axes. Maps and multi-dimensional blocks leave the Y axis connectable. UpdateAxes uses
        /// this when it decides whether to recreate the Y axis.
        /// </summary>
        internal bool IsYAxisConnectable
        {
            get
            {
                return !(FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.ValueArray
                                || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.CharCurve
                                || (FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.MeasurementArray
                                || FunctionValues.VariableCharacteristics == VaVariableCharacteristicsConstants.ValueBlock) && FunctionValues.Dimensions != null && FunctionValues.Dimensions.Length == 1 && ZAxes.Count == 0);
            }
        }

        internal Page Page
        {
            get;
        }

        /// <summary>
        /// Like the Dec and Hex variants, this is true only if every manager supports the format.
        /// The ConversionMode setter uses these three checks to downgrade a requested mode.
        /// </summary>
        internal bool SupportsDisplayFormatBin
        {
            get
            {
                foreach (var vm in AllVariableManagers)
                {
                    if (!vm.SupportsDisplayFormatBin)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        internal bool SupportsDisplayFormatDec
        {
            get
            {
                return AllVariableManagers.All(vm => vm.SupportsDisplayFormatDec);
            }
        }

        internal bool SupportsDisplayFormatHex
        {
            get
            {
                return AllVariableManagers.All(vm => vm.SupportsDisplayFormatHex);
            }
        }

        /// <summary>
        /// Input-quantity managers are treated as enabled whatever their state, so only the axes,
        /// the function values and the Z axis managers decide the result.
        /// </summary>
        internal bool VariableManagerEnabled
        {
            get
            {
                return AllVariableManagers.All(vm => vm.Enabled || vm is VariableManagerInputQuantity);
            }
        }
        #endregion
        #region public Properties
        /// <summary>  
        /// Gets or sets whether a message dialog is displayed if the axis points are not monotonous.  
        /// </summary>  
        public bool AlertAxisMonotonyViolation
        {
            get { return alertAxisMonotonyViolation; }
            set
            {
                // Acts only on a real change. It marks the instrument modified, raises the
                // dedicated event, then raises PropertyChanged, where CallerMemberName supplies
                // "AlertAxisMonotonyViolation" as the name.
                if (alertAxisMonotonyViolation != value)
                {
                    alertAxisMonotonyViolation = value;
                    SetModified();
                    OnAlertAxisMonotonyViolationChanged();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the conversion mode which is used when the axis point or function values are
        /// converted to double.
        /// </summary>
        public ValueConversionModeConstants ConversionMode
        {
            get { return valueConversionMode; }
            set
            {
                // A requested mode falls back when some manager cannot show it. Dec falls back to
                // AsCreated, while Bin and Hex fall back to AsDec without checking Dec support.
                // For example, requesting AsHex while one manager lacks hex support stores AsDec.
                // Values outside these four leave the field unchanged. Unlike the other setters,
                // the steps below run even when nothing changed.
                switch(value)
                {
                    case ValueConversionModeConstants.AsDec:
                        {
                            valueConversionMode = SupportsDisplayFormatDec ? ValueConversionModeConstants.AsDec : ValueConversionModeConstants.AsCreated;
                            break;
                        }
                    case ValueConversionModeConstants.AsBin:
                        {
                            valueConversionMode = SupportsDisplayFormatBin ? ValueConversionModeConstants.AsBin : ValueConversionModeConstants.AsDec;
                            break;
                        }
                    case ValueConversionModeConstants.AsHex:
                        {
                            valueConversionMode = SupportsDisplayFormatHex ? ValueConversionModeConstants.AsHex : ValueConversionModeConstants.AsDec;
                            break;
                        }
                    case ValueConversionModeConstants.AsCreated:
                        {
                            valueConversionMode = ValueConversionModeConstants.AsCreated;
                            break;
                        }
                }

                // The pass that pushes the mode into every manager, and the change notifications,
                // run between these two instrument calls.
                Instrument.NotifyPropertyChangeStart();
                UpdateConversionMode();
                SetModified();
                OnPropertyChanged();
                Instrument.NotifyPropertyChangeStop();
            }
        }

        /// <summary>
        /// Gets the variable manager for the table editor instrument function values.
        /// </summary>
        public VariableManagerFunctionValuess FunctionValues
        {
            get;
        }

        /// <summary>
        /// Returns whether any of the variable managers has no conversion or an integer conversion.
        /// </summary>
        public bool HasIntOrNoIntConversionTable
        {
            get
            {
                // True as soon as any single manager, Z axis managers included, reports no
                // conversion or an integer conversion.
                return AllVariableManagers.Any(vm =>
                {
                    var ct = vm.ConversionType;
                    return ct == VaVariableConversionTypeConstants.NoConversion || ct == VaVariableConversionTypeConstants.IntegerConversion;
                });
            }
        }

        /// <summary>
        /// Gets or sets the interpolation mode which is used when the axis points are 
        /// set to reference values. 
        /// </summary>
        public TableEditorInterpolationModeConstants InterpolationMode
        {
            get { return interpolationMode; }
            set
            {
                if (interpolationMode != value)
                {
                    interpolationMode = value;
                    SetModified();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether at least one of the variable managers has a connected connection assignment.
        /// </summary>
        public bool IsConnectionAssignmentEnabled
        {
            get
            {
                // Also checks input quantities and Z axes, so one enabled assignment anywhere
                // makes this true.
                return AllVariableManagers.Any(vm => vm.ConnectionAssignment.Enabled);
            }
        }

        /// <summary>
        /// Returns whether the main variable of all variable managers are available and reading them was sucessful when
        /// they are connected to an online variable.
        /// </summary>
        public bool ValuesAvailable
        {
            get
            {
                // The managers that must deliver values depend on the mode. Single-variable modes
                // need only the function values, Curve adds X, and Map adds X and Y.
                // MultiConnections needs values only from connected managers, and MultiDimension
                // also fails when any connected Z axis lacks a value. Unconnected and unlisted
                // modes count as available, and Unspecified never does.
                switch (ConnectionMode)
                {
                    case ConnectionMode.AxisPoints:
                    case ConnectionMode.ValueBlock:
                    case ConnectionMode.MeasurementArray:
                        return FunctionValues.ValueAvailable;
                    case ConnectionMode.Curve:
                        return FunctionValues.ValueAvailable && XAxis.ValueAvailable;
                    case ConnectionMode.Map:
                        return FunctionValues.ValueAvailable && XAxis.ValueAvailable && YAxis.ValueAvailable;
                    case ConnectionMode.MultiConnections:
                        if ((!FunctionValues.IsConnected || FunctionValues.ValueAvailable)
                            && (!XAxis.IsConnected || XAxis.ValueAvailable)
                            && (!YAxis.IsConnected || YAxis.ValueAvailable))
                        {
                            return true;
                        }

                        return false;
                    case ConnectionMode.Unconnected:
                        return true;
                    case ConnectionMode.Unspecified:
                        return false;
                    case ConnectionMode.MultiDimension:
                        if (ZAxes.Any(zaxis => zaxis.Axis.IsConnected && !zaxis.Axis.ValueAvailable))
                        {
                            return false;
                        }

                        if ((!FunctionValues.IsConnected || FunctionValues.ValueAvailable)
                            && (!XAxis.IsConnected || XAxis.ValueAvailable)
                            && (!YAxis.IsConnected || YAxis.ValueAvailable))
                        {
                            return true;
                        }

                        return false;

                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Gets the variable manager for the table editor instrument x axis.
        /// </summary>
        public VariableManagerXAxis XAxis
        {
            get;
        }

        /// <summary>
        /// Gets the variable manager for the table editor instrument x axis input quantity.
        /// </summary>
        public VariableManagerInputQuantityX XInputQuantity { get; }
        /// <summary>
        /// Gets the variable manager for the table editor instrument y axis.
        /// </summary>
        public VariableManagerYAxis YAxis { get; }
        /// <summary>
        /// Gets the variable manager for the table editor instrument y axis input quantity.
        /// </summary>
        public VariableManagerInputQuantityY YInputQuantity { get; }
        /// <summary>
        /// Gets a instance of the helper class <see cref="ZAxesCollection"/> to provide the 
        /// additional z axes with their variable managers and a helper list for the data grid.
        /// </summary>
        public ZAxesCollection ZAxes { get; }

        #endregion

        #region public Methods
        /// <summary>
        /// Closes online connections of this instrument.
        /// </summary>
        public void Disconnect()
        {
            // All disconnect work is delegated to the instrument's connection object. Without an
            // instrument, nothing happens.
            ConnectionObject?.DisconnectDataContainer(this);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // First detaches every handler added by RegisterEvents, ZAxes_ZAxisAdded and
            // LoadConnections, so events raised while the managers are torn down no longer reach
            // UpdateAxes or the instrument border. New handlers added elsewhere must be removed
            // here as well.
            FunctionValues.MainConnectionChanged -= FunctionValues_MainConnectionChanged;
            FunctionValues.VariableChanged -= FunctionValues_VariableChanged;
            FunctionValues.ValueChanged -= FunctionValues_ValueChanged;
            FunctionValues.EnabledStateChanged -= EnabledStateChanged;
            XAxis.MainConnectionChanged -= FunctionValues_MainConnectionChanged;
            XAxis.VariableChanged -= FunctionValues_VariableChanged;
            XAxis.EnabledStateChanged -= EnabledStateChanged;
            YAxis.MainConnectionChanged -= FunctionValues_MainConnectionChanged;
            YAxis.VariableChanged -= FunctionValues_VariableChanged;
            YAxis.EnabledStateChanged -= EnabledStateChanged;
            XInputQuantity.EnabledStateChanged -= EnabledStateChanged;
            XInputQuantity.ValueChanged -= InputQuantity_ValueChanged;
            YInputQuantity.EnabledStateChanged -= EnabledStateChanged;
            YInputQuantity.ValueChanged -= InputQuantity_ValueChanged;
            ZAxes.ZAxisDeleting -= ZAxes_ZAxisDeleting;
            ZAxes.ZAxisAdded -= ZAxes_ZAxisAdded;
            foreach (var zaxis in ZAxes)
            {
                zaxis.Axis.EnabledStateChanged -= EnabledStateChanged;
                zaxis.Axis.Selection.SelectedIndexChanged -= Selection_SelectedIndexChanged;
                zaxis.InputQuantity.ValueChanged -= InputQuantity_ValueChanged;
                zaxis.InputQuantity.EnabledStateChanged -= EnabledStateChanged;
            }

            // The manager disposals are bracketed by StartConnectionModification and
            // EndConnectionModification on the connection object. The Z axis managers go first,
            // then the fixed managers, and the collection is disposed last.
            ConnectionObject?.StartConnectionModification();

            foreach (var zaxis in ZAxes)
            {
                zaxis.Axis.Dispose();
                zaxis.InputQuantity.Dispose();
            }

            FunctionValues.Dispose();
            XAxis.Dispose();
            YAxis.Dispose();
            YInputQuantity.Dispose();
            XInputQuantity.Dispose();
            ZAxes.Dispose();

            ConnectionObject?.EndConnectionModification();
        }

        /// <summary>
        /// Exports the current values to the file specified by <paramref name="filePath"/>. 
        /// </summary>
        /// <param name="filePath">The file path to which the table editor values should be exported.</param>
        public void ExportValues(string filePath)
        {
            // Builds the export grid, wraps it in a value store, and picks a writer from the file
            // extension. The success flag stays false when the extension is unknown, when Save
            // returns false, or when it throws. In each of those cases a save error is shown, for
            // example for "data.txt".
            bool wasSavedSucessfully = false;

            object messageContainer = null;
            var values = GetValuesForExport();
            if (values != null)
            {
                IValueStore valueStore = ValueStoreAccessor.GetValueStoreForExport(values);
                ITableEditorFileAccess fileAccess = GetFileTypeFromExtension(filePath);
                if (fileAccess != null)
                {
                    try
                    {
                        wasSavedSucessfully = fileAccess.Save(filePath, valueStore);
                    }
                    catch (Exception ex)
                    {
                        // An exception's text becomes a SystemError. Its message container is
                        // passed to the later DisplayMessages call, so the exception text and the
                        // save error are shown together.
                        SystemError sysError = new SystemError(ex.Message);
                        messageContainer = MessageHandlerAccess.Instance.SubmitMessage(sysError);
                    }
                }
            }

            if (!wasSavedSucessfully)
            {
                ErrorSaveFile saveMessage = new ErrorSaveFile(filePath);
                object messageContainerI = MessageHandlerAccess.Instance.SubmitMessage(saveMessage);
                MessageHandlerAccess.Instance.DisplayMessages(messageContainerI, messageContainer, null);
            }
        }

        /// <summary>
        /// This method is used for serialization of the data container.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Store the current version of serialization together with the data.
            info.AddValue("Data_Version", 3);
            // The key names must match the deserialization constructor. The version 3 entry is
            // what lets that constructor read ConversionMode and ZAxes. A new entry needs a higher
            // version number and a matching guarded read there.
            info.AddValue("Page", Page);
            info.AddValue("AlertAxisMonotonyViolation", alertAxisMonotonyViolation);
            info.AddValue("InterpolationMode", interpolationMode);
            info.AddValue("ConnectionMode", ConnectionMode);
            info.AddValue("Instrument", Instrument);
            info.AddValue("FunctionValues", FunctionValues);
            info.AddValue("XAxis", XAxis);
            info.AddValue("YAxis", YAxis);
            info.AddValue("InputQuantityX", XInputQuantity);
            info.AddValue("InputQuantityY", YInputQuantity);
            info.AddValue("ConversionMode", valueConversionMode);
            info.AddValue("ZAxes", ZAxes);
        }

        /// <summary>
        /// Imports values from the file specified by <paramref name="filePath"/>.
        /// </summary>
        /// <param name="filePath">The path to import values from.</param>
        /// <param name="calledViaAutomation">True, if the method was called via automation and thus no user interface is accessible.</param>
        public void ImportValues(string filePath, bool calledViaAutomation = false)
        {
            // The reader is chosen from the extension, and the function values are read under the
            // key "FNC_VALUES". The expected layout is the one GetValuesForExport writes: X points
            // at [i+1, 0], Y points at [0, j+1], and function values at [i+1, j+1]. Only
            // IOException is caught here; other exceptions propagate to the caller.
            try
            {
                object vsContainer = GetFileTypeFromExtension(filePath)?.Load(filePath);
                if (vsContainer != null)
                {
                    var importtedValues = ValueStoreAccessor.GetFunctionValues("FNC_VALUES", vsContainer);
                    if (importtedValues != null)
                    {
                        int lengthX;
                        int lengthY;

                        // Index 0 of each dimension holds the other axis, so these are the point
                        // counts in the file. A 5 by 4 file grid gives maxX 4 and maxY 3.
                        int maxX = importtedValues.GetLength(0) - 1;
                        int maxY = importtedValues.GetLength(1) - 1;
                        if (IsConnected)
                        {
                            // When connected, each count is capped by the axis's current points.
                            // With a 5 by 4 grid and a 3-point X axis, 5 > 3 gives lengthX 3. With
                            // a 6-point X axis the test fails and lengthX becomes maxX, which is
                            // 4.
                            lengthX = importtedValues.GetLength(0) > XAxis.CurrentAxisPoints ? XAxis.CurrentAxisPoints : maxX;
                            lengthY = importtedValues.GetLength(1) > YAxis.CurrentAxisPoints ? YAxis.CurrentAxisPoints : maxY;

                            // On a size mismatch, an automation call only submits an information
                            // message and the import goes on. Interactive use shows a question,
                            // records the answer as an information message in the same container,
                            // and continues only on Yes.
                            if (maxX > XAxis.CurrentAxisPoints || maxY > YAxis.CurrentAxisPoints)
                            {
                                BaseMessage sizeMessage;
                                if (calledViaAutomation)
                                {
                                    sizeMessage = new InformationWrongDimensionAutomation(maxX, maxY, XAxis.CurrentAxisPoints, YAxis.CurrentAxisPoints);
                                }
                                else
                                {
                                    sizeMessage = new QuestionWrongDimension(maxX, maxY, XAxis.CurrentAxisPoints, YAxis.CurrentAxisPoints);
                                }
                                object msgContainer = MessageHandlerAccess.Instance.SubmitMessage(sizeMessage);

                                if (!calledViaAutomation)
                                {
                                    DialogResultCode result = (DialogResultCode)MessageHandlerAccess.Instance.DisplayMessages(msgContainer, null,
                                                                                                                                        Resources.CAPTION_INCONSISTENTDIMENSION);

                                    InformationWrongDimension inf = new InformationWrongDimension(result.ToString());
                                    MessageHandlerAccess.Instance.SubmitMessage(inf, msgContainer);

                                    if (result != DialogResultCode.Yes)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With nothing connected, every point in the file is taken and the
                            // axes are written with the file's counts.
                            lengthX = maxX;
                            lengthY = maxY;
                        }

                        // Axis values are written starting at index 0. When the file has no X
                        // points, the X axis is left alone.
                        double[] xAxis = new double[lengthX];
                        for (int i = 0; i < xAxis.Length; i++)
                        {
                            xAxis[i] = importtedValues[i + 1, 0];
                        }

                        if (xAxis.Length > 0)
                        {
                            XAxis.SetValues(0, xAxis, AxisWriteOptions.WriteOnly, XAxis.IsConnected, XAxis.HasConversionTable);
                        }

                        double[] yAxis = new double[lengthY];
                        for (int i = 0; i < yAxis.Length; i++)
                        {
                            yAxis[i] = importtedValues[0, i + 1];
                        }

                        // The Y axis is skipped when its first file value is 1e+300.
                        // GetValuesForExport puts that value at [0, 1] for curves, single-row
                        // value blocks and axis-point data, so re-importing such an export leaves
                        // the Y axis untouched.
                        if (yAxis.Length > 0 && yAxis[0] != 1e+300)
                        {
                            YAxis.SetValues(0, yAxis, AxisWriteOptions.WriteOnly, YAxis.IsConnected, YAxis.HasConversionTable);
                        }

                        // The block is also clipped to the currently selected function values. For
                        // example, lengthX 4 with a selected value of 3 rows writes only 3 rows.
                        if (FunctionValues.SelectedValue != null)
                        {
                            lengthX = Math.Min(lengthX, FunctionValues.SelectedValue.GetLength(0));
                            lengthY = Math.Min(lengthY, FunctionValues.SelectedValue.GetLength(1));
                        }

                        double[,] matrixValue = new double[lengthX, lengthY];

                        // If either side ends at zero, no function values are written. Any axis
                        // values written above stay in place.
                        if (matrixValue.GetLength(0) == 0 || matrixValue.GetLength(1) == 0)
                        {
                            return;
                        }

                        for (int i = 0; i < matrixValue.GetLength(0); i++)
                        {
                            for (int j = 0; j < matrixValue.GetLength(1); j++)
                            {
                                matrixValue[i, j] = importtedValues[i + 1, j + 1];
                            }
                        }

                        // With Z axes or in MultiDimension, only the current slice is replaced
                        // through SetSliceValue. Otherwise the whole matrix is written from origin
                        // 0, 0.
                        if (ConnectionMode == ConnectionMode.MultiDimension || ZAxes?.Count > 0)
                        {
                            FunctionValues.SetSliceValue(matrixValue, FunctionValues.IsConnected);
                        }
                        else
                        {
                            FunctionValues.SetValues(matrixValue, 0, 0, FunctionValues.IsConnected, FunctionValues.HasConversionTable);
                        }
                    }
                }
                else
                {
                    // Reached when the extension matches no reader or the reader's Load returned
                    // null.
                    ErrorLoadFile message = new ErrorLoadFile(filePath);
                    object msgContainer = MessageHandlerAccess.Instance.SubmitMessage(message);
                    MessageHandlerAccess.Instance.DisplayMessages(msgContainer, null, null);
                }
            }
            catch (IOException ex)
            {
                FileAccessErrorMessage message = new FileAccessErrorMessage(ex.Message);
                object msgContainer = MessageHandlerAccess.Instance.SubmitMessage(message);
                MessageHandlerAccess.Instance.DisplayMessages(msgContainer, null, null);
            }
        }
        #endregion

        #region private Methods


        /// <summary>
        /// The extension is compared without its dot and in lower case, so "Data.CSV" selects
        /// CsvAccess. A path without an extension yields an empty string, and a null path yields a
        /// null extension; both fall to the default and return null. Each call creates a new
        /// accessor.
        /// </summary>
        private static ITableEditorFileAccess GetFileTypeFromExtension(string filePath)
        {
            string fileType = System.IO.Path.GetExtension(filePath);
            if (fileType != null)
            {
                fileType = fileType.Replace(".", string.Empty).ToLower();
            }

            switch (fileType)
            {
                case "csv":
                    return new CsvAccess();
                case "mat":
                    return new MatAccess();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Checks only when the function values are connected; otherwise the connections count as
        /// consistent. With both axes connected and a single-column function, the flat length must
        /// be a multiple of X points × Y points × the product of Z axis points. For example, 4 × 3
        /// × 2 = 24, so a LengthX of 48 passes and 50 fails.
        /// </summary>
        internal bool ConnectionsAreConsistent()
        {
            if (FunctionValues.IsConnected)
            {
                if (XAxis.IsConnected && YAxis.IsConnected && YAxis.Value != null && XAxis.Value != null)
                {
                    // A function with more than one column must match both axes exactly. When only
                    // one axis is connected with values, only that axis's length is compared.
                    if (FunctionValues.LengthY == 1)
                    {
                        int cntLZ = 1;
                        foreach (var zaxis in ZAxes)
                        {
                            cntLZ *= zaxis.Axis.CurrentAxisPoints;
                        }
                        return FunctionValues.LengthX % (XAxis.Value.Length * YAxis.Value.Length * cntLZ) == 0;
                    }
                    else
                    {
                        return XAxis.Value.Length == FunctionValues.LengthX && YAxis.Value.Length == FunctionValues.LengthY;
                    }
                }
                else if (XAxis.IsConnected && XAxis.Value != null)
                {
                    return XAxis.Value.Length == FunctionValues.LengthX;
                }
                else if (YAxis.IsConnected && YAxis.Value != null)
                {
                    return YAxis.Value.Length == FunctionValues.LengthY;
                }
            }
            return true;
        }

        /// <summary>
        /// Pastes clipboard content into the current selection. When everything is selected, the
        /// whole-table paste handles axes and values together. Otherwise each axis and the function
        /// values are pasted on their own, starting at their first selected index, and read-only
        /// managers are skipped.
        /// </summary>
        internal void CopyFromClipboard()
        {
            if (AllValuesSelected)
            {
                PasteAllValues();
                return;
            }

            // The two clipboard readers swap with the grid orientation. With a horizontal X axis,
            // X points come from To1DDoubleArray and Y points from To1DDoubleArray2, and the
            // reverse holds for a vertical X axis.
            if (XAxis.Selection.Count > 0 && !XAxis.ReadOnly)
            {
                // We set the value of the x axis.
                double?[] xAxisPoints = Page.PageElementGrid.XAxisOrientation == OrientationConstants.Horizontal ?
                                                                                ClipboardHelper.To1DDoubleArray() :
                                                                                ClipboardHelper.To1DDoubleArray2();
                if (xAxisPoints != null)
                {
                    XAxis.PasteValue(xAxisPoints, XAxis.Selection[0], XAxis.HasConversionTable);
                }
            }

            // We set the value of the y axis.
            if (YAxis.Selection.Count > 0 && !YAxis.ReadOnly)
            {
                double?[] yAxisPoints = Page.PageElementGrid.XAxisOrientation == OrientationConstants.Horizontal ?
                                                                                ClipboardHelper.To1DDoubleArray2() :
                                                                                ClipboardHelper.To1DDoubleArray();
                if (yAxisPoints != null)
                {
                    YAxis.PasteValue(yAxisPoints, YAxis.Selection[0], YAxis.HasConversionTable);
                }
            }

            // We set the table values.
            if (FunctionValues.Selection.Cells.Count > 0 && !FunctionValues.ReadOnly)
            {
                double?[,] functionValues = ClipboardHelper.To2DDoubleArray();
                // When the grid shows X vertically, the block is transposed before it is pasted at
                // the first selected cell. If no rows or columns are selected, the index accesses
                // below would fail, so the cell count check above must stay.
                if (Page?.DataContainer?.Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Vertical)
                {
                    functionValues = ExtensionMethods.Transponse(functionValues);
                }

                if (functionValues != null)
                {
                    FunctionValues.PasteValues(functionValues, FunctionValues.Selection.SelectedYIndices[0], FunctionValues.Selection.SelectedXIndices[0], FunctionValues.HasConversionTable);
                }
            }

        }

        /// <summary>
        /// With everything selected, a single tab-separated table including both axes is built.
        /// Otherwise every part that has both a selection and values copies its own selection, in
        /// the order function values, X axis, Y axis.
        /// </summary>
        internal void CopySelectedValuesToClipboard()
        {
            if (AllValuesSelected)
            {
                CopyAllValuesToClipboard();
                return;
            }

            if (FunctionValues.Selection.Cells.Count > 0 && FunctionValues.Value != null)
            {
                FunctionValues.CopySelectedValuesToClipboard();
            }
            if (XAxis.Selection.Count > 0 && XAxis.Value != null)
            {
                XAxis.CopySelectedValuesToClipboard();
            }
            if (YAxis.Selection.Count > 0 && YAxis.Value != null)
            {
                YAxis.CopySelectedValuesToClipboard();
            }
        }

        /// <summary>
        /// Each axis asks its own Yes/No question. Points are deleted from the highest index down,
        /// so removing one does not shift the indices still to be deleted. With {1, 3} selected on
        /// 5 points, index 3 goes first and then index 1. Ascending order would remove 1 and then
        /// the point that was originally at index 4.
        /// </summary>
        internal void DeleteAxisPoints()
        {
            var xSelection = XAxis?.Selection;
            if (xSelection != null && xSelection.Count > 0 && XAxis.IsDeletePointsAllowed)
            {
                DialogResult result = MessageBox.Show(Resources.MESSAGEBOX_DELETEAXISPOINTS_QUESTIONS, Resources.MESSAGEBOX_DELETEAXISPOINTS_TITLE, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    for (int i = XAxis.CurrentAxisPoints - 1; i >= 0; i--)
                    {
                        if (xSelection.Contains(i))
                        {
                            XAxis.DeleteAxisPoint(i);
                        }
                    }
                }
            }

            var ySelection = YAxis?.Selection;
            if (ySelection != null && ySelection.Count > 0 && YAxis.IsDeletePointsAllowed)
            {
                DialogResult result = MessageBox.Show(Resources.MESSAGEBOX_DELETEAXISPOINTS_QUESTIONS, Resources.MESSAGEBOX_DELETEAXISPOINTS_TITLE, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    for (int j = YAxis.CurrentAxisPoints - 1; j >= 0; j--)
                    {
                        if (ySelection.Contains(j))
                        {
                            YAxis.DeleteAxisPoint(j);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one entry per manager, keyed by the names that ImportConnections parses.
        /// "FunctionValues" is always considered. The axes and working points are added only in
        /// MultiConnections or MultiDimension, and the "ZAxis_n" and "WorkingPointZ_n" entries only
        /// in MultiDimension. With writeWithUnconnectedObjects set, managers without a variable are
        /// written with null info.
        /// </summary>
        internal List<ConnectionInfo> ExportConnections(bool writeWithUnconnectedObjects)
        {
            var result = new List<ConnectionInfo>();

            IVaVariableInfo info = FunctionValues.GetVariableInfo();

            if (writeWithUnconnectedObjects || info != null)
            {
                result.Add(new ConnectionInfo(info, new List<string> { "FunctionValues" }));
            }

            if (ConnectionMode == ConnectionMode.MultiConnections || ConnectionMode == ConnectionMode.MultiDimension)
            {
                info = XAxis.GetVariableInfo();
                if (writeWithUnconnectedObjects || info != null)
                {
                    result.Add(new ConnectionInfo(info, new List<string> { "XAxis" }));
                }

                info = YAxis.GetVariableInfo();
                if (writeWithUnconnectedObjects || info != null)
                {
                    result.Add(new ConnectionInfo(info, new List<string> { "YAxis" }));
                }

                info = XInputQuantity.GetVariableInfo();
                if (writeWithUnconnectedObjects || info != null)
                {
                    result.Add(new ConnectionInfo(info, new List<string> { "WorkingPointX" }));
                }

                info = YInputQuantity.GetVariableInfo();
                if (writeWithUnconnectedObjects || info != null)
                {
                    result.Add(new ConnectionInfo(info, new List<string> { "WorkingPointY" }));
                }
            }

            if (ConnectionMode == ConnectionMode.MultiDimension)
            {
                foreach (var zaxis in ZAxes)
                {
                    info = zaxis.Axis.GetVariableInfo();
                    if (writeWithUnconnectedObjects || info != null)
                    {
                        result.Add(new ConnectionInfo(info, new List<string> { "ZAxis_" + zaxis.Index.ToString() }));
                    }

                    info = zaxis.InputQuantity.GetVariableInfo();
                    if (writeWithUnconnectedObjects || info != null)
                    {
                        result.Add(new ConnectionInfo(info, new List<string> { "WorkingPointZ_" + zaxis.Index.ToString() }));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Replace mode without keepInvalidConnections first drops all existing connections. A list
        /// with a single "FunctionValues" entry takes a shortcut: it is checked with the static
        /// VariableIsSupported, and the method returns after it. An unsupported device variable
        /// only produces a warning.
        /// </summary>
        internal void ImportConnections(List<ConnectionInfo> connectionInfos, ConnectionImportType importType, bool keepInvalidConnections)
        {
            if (importType == ConnectionImportType.Replace && !keepInvalidConnections)
            {
                Disconnect();
            }

            if (connectionInfos != null)
            {
                string instrumentName = Instrument.Name;
                if (connectionInfos.Count == 1)
                {
                    var key = connectionInfos[0].Key;
                    var mainVariable = connectionInfos[0].MainVariable;
                    if (key != null && key.Count == 1 && connectionInfos[0].Key[0] == "FunctionValues")
                    {
                        if (ConnectionObjectTableEditor.VariableIsSupported(mainVariable))
                        {
                            // A null variable disconnects the function values unless invalid
                            // connections are kept. When invalid connections are kept, an already
                            // invalid connection is left as it is instead of being reconnected.
                            if (!keepInvalidConnections && mainVariable == null)
                            {
                                FunctionValues.Disconnect();
                            }
                            else if (!(keepInvalidConnections && FunctionValues.IsConnectionInvalid))
                            {
                                FunctionValues.Connect(mainVariable);
                            }
                        }
                        else if (mainVariable is IVaDeviceVariableInfo vdi)
                        {
                            MessageHandlerAccess.Instance.SubmitMessage(new WarningConnectionImportFailed(instrumentName, vdi.Path));
                        }
                        return;
                    }
                }

                foreach (var connectionInfo in connectionInfos)
                {
                    // An entry must have exactly one key with a known name. The Z names are
                    // matched with Contains, so the prefix may appear anywhere in the key. Any
                    // other entry produces a warning and is skipped.
                    if (connectionInfo.Key == null || connectionInfo.Key.Count != 1 || (connectionInfo.Key[0] != "FunctionValues" && connectionInfo.Key[0] != "XAxis" && connectionInfo.Key[0] != "YAxis"
                        && connectionInfo.Key[0] != "WorkingPointX" && connectionInfo.Key[0] != "WorkingPointY"
                        && !connectionInfo.Key[0].Contains("WorkingPointZ") && !connectionInfo.Key[0].Contains("ZAxis")))
                    {
                        MessageHandlerAccess.Instance.SubmitMessage(new WarningConnectionImportWrongParameters(instrumentName));
                        continue;
                    }

                    VariableManagerTableEditor vm = null;

                    if (connectionInfo.Key[0] == "FunctionValues")
                    {
                        vm = FunctionValues;
                    }
                    else if (connectionInfo.Key[0] == "XAxis")
                    {
                        vm = XAxis;
                    }
                    else if (connectionInfo.Key[0] == "YAxis")
                    {
                        vm = YAxis;
                    }
                    else if (connectionInfo.Key[0].Contains("ZAxis_") && connectionInfo.Key[0].Length > "ZAxis_".Length)
                    {
                        // The number after the prefix is the Z axis index, and Z axes are added
                        // one at a time until that index exists. "ZAxis_2" on an empty collection
                        // creates three Z axes. A non-numeric suffix such as "ZAxis_x" throws,
                        // produces a warning, and the entry is skipped.
                        try
                        {
                            int index = Convert.ToInt32(connectionInfo.Key[0].Substring("ZAxis_".Length));
                            while (ZAxes.Count - 1 < index)
                            {
                                ZAxes.Add();
                            }

                            vm = ZAxes[index].Axis;
                        }
                        catch (Exception)
                        {
                            MessageHandlerAccess.Instance.SubmitMessage(new WarningConnectionImportWrongParameters(instrumentName));
                            continue;
                        }
                    }
                    else if (connectionInfo.Key[0] == "WorkingPointX")
                    {
                        vm = XInputQuantity;
                    }
                    else if (connectionInfo.Key[0] == "WorkingPointY")
                    {
                        vm = YInputQuantity;
                    }
                    else if (connectionInfo.Key[0].Contains("WorkingPointZ_") && connectionInfo.Key[0].Length > "WorkingPointZ_".Length)
                    {
                        try
                        {
                            int index = Convert.ToInt32(connectionInfo.Key[0].Substring("WorkingPointZ_".Length));
                            while (ZAxes.Count - 1 < index)
                            {
                                ZAxes.Add();
                            }

                            vm = ZAxes[index].InputQuantity;
                        }
                        catch (Exception)
                        {
                            MessageHandlerAccess.Instance.SubmitMessage(new WarningConnectionImportWrongParameters(instrumentName));
                            continue;
                        }
                    }

                    // vm stays null for keys that pass the name check but match no branch, such as
                    // a bare "ZAxis". Those entries are skipped without a message.
                    if (vm != null)
                    {
                        // The existing comment covers the warning. The following branches use the
                        // same disconnect and keep-invalid rules as the single-entry shortcut
                        // above.
                        if (!vm.IsConnectable(connectionInfo.MainVariable))
                        {

                            // Only display a message if the parameter cannot be connected and was actually connected before
                            if (connectionInfo.MainVariable is IVaDeviceVariableInfo variableInfo)
                            {
                                MessageHandlerAccess.Instance.SubmitMessage(
                                    new WarningConnectionImportFailed(instrumentName, variableInfo.Path));
                            }
                            continue;
                        }
                        else if (!keepInvalidConnections && connectionInfo.MainVariable == null)
                        {
                            vm.Disconnect();
                        }
                        else if (!(keepInvalidConnections && vm.IsConnectionInvalid))
                        {
                            vm.Connect(connectionInfo.MainVariable);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mode updates stay off while each manager reloads, so no mode is derived from a partial
        /// set. The mode is then computed once. Slices load afterwards, because that mode step can
        /// add Z axes and update the function values. Last, any unconnected axes are attached to
        /// the function values' variable. The per-Z-axis handlers hooked here are removed again in
        /// Dispose.
        /// </summary>
        internal void LoadConnections()
        {
            allowUpdateConnectionMode = false;
            XAxis.LoadConnections();
            YAxis.LoadConnections();
            FunctionValues.LoadConnections();
            XInputQuantity.LoadConnections();
            YInputQuantity.LoadConnections();
            foreach (var zaxis in ZAxes)
            {
                zaxis.Axis.LoadConnections();
                zaxis.InputQuantity.LoadConnections();
                zaxis.InputQuantity.ValueChanged += InputQuantity_ValueChanged;
                zaxis.Axis.Selection.SelectedIndexChanged += Selection_SelectedIndexChanged;
            }

            allowUpdateConnectionMode = true;
            UpdateConnectionMode();
            FunctionValues.LoadSlices();
            ConnectAfterConnectionLoaded();
        }

        /// <summary>
        /// Uses the same manager order as LoadConnections. Every Z axis saves its axis and its
        /// input quantity.
        /// </summary>
        internal void SaveConnections()
        {
            XAxis.SaveConnections();
            YAxis.SaveConnections();
            FunctionValues.SaveConnections();
            XInputQuantity.SaveConnections();
            YInputQuantity.SaveConnections();
            foreach (var zaxis in ZAxes)
            {
                zaxis.Axis.SaveConnections();
                zaxis.InputQuantity.SaveConnections();
            }
        }

        /// <summary>
        /// Extends only the parts that already hold a selection. If nothing is selected, nothing
        /// changes.
        /// </summary>
        internal void SelectAll()
        {
            if (XAxis.Selection.Count > 0)
            {
                XAxis.SelectAll();
            }
            if (YAxis.Selection.Count > 0)
            {
                YAxis.SelectAll();
            }
            if (FunctionValues.Selection.Cells.Count > 0)
            {
                FunctionValues.SelectAll();
            }
        }

        /// <summary>
        /// When the multi-dimension grid has focus, the focused cell's column is used as the Z axis
        /// index. Otherwise either the whole table or only the selected parts are updated.
        /// </summary>
        internal void SetReferenceValue()
        {
            if (Page?.PageElementMultiDimensions?.DataGrid?.IsFocused == true)
            {
                IDimensionCell cell = Page.PageElementMultiDimensions.DataGrid.FocusCell;
                if (cell != null)
                {
                    ZAxes[cell.Column].Axis?.SetSelectedReferenceValues();
                }
            }
            else
            {
                if (AllValuesSelected)
                {
                    XAxis.SetReferenceValue();
                    YAxis.SetReferenceValue();
                    FunctionValues.SetReferenceValue();

                    // still selected -> recalculate values
                    XAxis.Selection.Set(0, XAxis.CurrentAxisPoints - 1);
                    // The selections are reset to the full current ranges, because setting
                    // reference values can change point counts. A 5-point X axis gets 0 to 4.
                    YAxis.Selection.Set(0, YAxis.CurrentAxisPoints - 1);

                    FunctionValues.Selection.Set(0, 0, XAxis.CurrentAxisPoints - 1, YAxis.CurrentAxisPoints - 1);
                    return;
                }
                else
                {
                    // Only the axes receive the interpolation mode and the monotony alert flag.
                    // The function values get no such parameters.
                    if (XAxis.Selection.Count > 0)
                    {
                        XAxis.SetSelectedReferenceValues(interpolationMode, alertAxisMonotonyViolation);
                    }

                    if (YAxis.Selection.Count > 0)
                    {
                        YAxis.SetSelectedReferenceValues(interpolationMode, alertAxisMonotonyViolation);
                    }

                    if (FunctionValues.Selection.Cells.Count > 0)
                    {
                        FunctionValues.SetSelectedReferenceValues();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same value, combined by writeMode, into every current selection: function
        /// values first, then X, then Y.
        /// </summary>
        internal void SetValue(double value, WriteMode writeMode = WriteMode.Assign)
        {
            if (FunctionValues.Selection.Cells.Count > 0)
            {
                FunctionValues.SetSelectedValues(value, writeMode);
            }

            if (XAxis.Selection.Count > 0)
            {
                XAxis.SetSelectedValues(value, writeMode);
            }

            if (YAxis.Selection.Count > 0)
            {
                YAxis.SetSelectedValues(value, writeMode);
            }
        }

        /// <summary>
        /// Does nothing, not even a mode update, while the page holds its update lock. Otherwise
        /// the mode is recomputed first, because every branch below depends on it.
        /// </summary>
        internal void UpdateAxes()
        {
            if (Page.UpdateLock)
            {
                return;
            }

            UpdateConnectionMode();

            if (IsConnected)
            {
                // In single-variable modes, an axis is recreated with the function's length. This
                // is skipped when it was already auto-created at that length, when its kind is a
                // common axis or function parameter (group), or when Z axes exist. A curve of 8
                // values with an auto-created 6-point X axis gets CreateAxis(8).
                if (ConnectionMode != ConnectionMode.MultiConnections && ConnectionMode != ConnectionMode.MultiDimension)
                {
                    if (!(XAxis.IsAxisAutoCreated && FunctionValues.LengthX == XAxis.Value?.Length)
                        && XAxis.AxisKind != VaAxisKindConstants.CommonAxis && XAxis.AxisKind != VaAxisKindConstants.FunctionParameter && XAxis.AxisKind != VaAxisKindConstants.FunctionParameterGroup
                        && !(XAxis.IsAxisAutoCreated && XAxis.Value?.Length == FunctionValues.LengthX)
                        && ConnectionMode != ConnectionMode.MultiDimension && ZAxes.Count == 0)
                    {
                        XAxis.CreateAxis(FunctionValues.LengthX);
                    }

                    if (!(YAxis.IsAxisAutoCreated && FunctionValues.LengthY == YAxis.Value?.Length)
                        && YAxis.AxisKind != VaAxisKindConstants.CommonAxis && YAxis.AxisKind != VaAxisKindConstants.FunctionParameter && YAxis.AxisKind != VaAxisKindConstants.FunctionParameterGroup
                        && !(YAxis.IsAxisAutoCreated && YAxis.Value?.Length == FunctionValues.LengthY)
                        && ConnectionMode != ConnectionMode.MultiDimension && ZAxes.Count == 0)
                    {
                        YAxis.CreateAxis(FunctionValues.LengthY);
                    }
                }
                else
                {
                    // In the multi modes, an unconnected axis follows the function length while
                    // the function values are connected. If nothing is connected and the axis has
                    // no values, it gets three points. For Y, the length match prevents recreation
                    // only when the Y axis is not connectable.
                    if (FunctionValues.IsConnected && !XAxis.IsConnected && !(FunctionValues.LengthX == XAxis.Value?.Length))
                    {
                        XAxis.CreateAxis(FunctionValues.LengthX);
                    }
                    else if (!FunctionValues.IsConnected && !XAxis.IsConnected && XAxis.Value == null)
                    {
                        XAxis.CreateAxis(3);
                    }

                    if (FunctionValues.IsConnected && !YAxis.IsConnected && !(!IsYAxisConnectable && FunctionValues.LengthY == YAxis.Value?.Length))
                    {
                        YAxis.CreateAxis(FunctionValues.LengthY);
                    }
                    else if (!FunctionValues.IsConnected && !YAxis.IsConnected && YAxis.Value == null)
                    {
                        YAxis.CreateAxis(3);
                    }
                }
            }
            else
            {
                // When nothing is connected, only axes without values get three default points.
                // Existing axis values are kept.
                if (!(XAxis.IsAxisAutoCreated && XAxis.Value?.Length == 3) && XAxis.Value == null)
                {
                    XAxis.CreateAxis(3);
                }

                if (!(YAxis.IsAxisAutoCreated && YAxis.Value?.Length == 3) && YAxis.Value == null)
                {
                    YAxis.CreateAxis(3);
                }
            }
        }

        /// <summary>
        /// The rules apply in a fixed order. First, any unspecified manager or unsupported main
        /// variable gives Unspecified. Next, nothing connected gives Unconnected. Then, unconnected
        /// function values give a multi mode when the connections are consistent, or Unspecified
        /// otherwise. Finally, the function variable's kind decides. The lambda casts every manager
        /// to VariableManagerTableEditor.
        /// </summary>
        internal void UpdateConnectionMode()
        {
            if (!allowUpdateConnectionMode)
            {
                return;
            }

            ConnectionMode mode = ConnectionMode;

            if (AllVariableManagers.Any(vm => ((VariableManagerTableEditor)vm).IsUnspecified) || !FunctionValues.IsMainVariableSupported() ||
                !XAxis.IsMainVariableSupported() || !YAxis.IsMainVariableSupported() || ZAxes.Any(zaxis => !zaxis.Axis.IsMainVariableSupported()))
            {
                mode = ConnectionMode.Unspecified;
            }
            else if (AllVariableManagers.All(vm => !vm.IsConnected))
            {
                mode = ConnectionMode.Unconnected;
            }
            else if (!FunctionValues.IsConnected)
            {
                // When the connections are consistent, existing Z axes give MultiDimension and no
                // Z axes give MultiConnections.
                mode = ConnectionsAreConsistent() ? ZAxes?.Count > 0 ? ConnectionMode.MultiDimension : ConnectionMode.MultiConnections : ConnectionMode.Unspecified;
            }
            else
            {
                // Kinds not listed here leave the previous mode in place.
                switch (FunctionValues.VariableCharacteristics)
                {
                    case VaVariableCharacteristicsConstants.CharMap:
                        mode = ConnectionMode.Map;
                        break;

                    case VaVariableCharacteristicsConstants.CharCurve:
                        mode = ConnectionMode.Curve;
                        break;

                    case VaVariableCharacteristicsConstants.ValueBlock:
                        // A value block with both axes connected is split into Z slices by integer
                        // division. LengthX 24 with 4 X and 3 Y points gives 24 / 12 = 2, so
                        // MultiDimension is set, two Z entries are added, and the values refresh.
                        // With existing Z axes their point product joins the divisor, and the mode
                        // becomes MultiDimension even when the quotient is 1.
                        if (!XAxis.IsConnected && !YAxis.IsConnected && !XInputQuantity.IsConnected && !YInputQuantity.IsConnected)
                        {
                            mode = ConnectionMode.ValueBlock;
                        }
                        else if (XAxis.IsConnected && YAxis.IsConnected && YAxis.Value != null && XAxis.Value != null)
                        {
                            if (ZAxes.Count > 0)
                            {
                                int cntLZ = 1;
                                foreach (var zaxis in ZAxes)
                                {
                                    cntLZ *= zaxis.Axis.CurrentAxisPoints;
                                }
                                mode = ConnectionMode.MultiDimension;
                                int cntZ = FunctionValues.LengthX / (XAxis.Value.Length * YAxis.Value.Length * cntLZ);
                                if (cntZ > 1)
                                {
                                    ZAxes.Add(cntZ);
                                    FunctionValues.UpdateValue();
                                }
                            }
                            else
                            { 
                                int cntZ = FunctionValues.LengthX / (XAxis.Value.Length * YAxis.Value.Length);
                                if (cntZ > 1)
                                {
                                    mode = ConnectionMode.MultiDimension;
                                    ZAxes.Add(cntZ);
                                    FunctionValues.UpdateValue();
                                }
                                else
                                {
                                    mode = ConnectionMode.MultiConnections;
                                }
                            } 
                        }
                        else
                        {
                            mode = ConnectionMode.MultiConnections;
                        }

                        break;

                    // A measurement array alone gives MeasurementArray. Any connected axis or
                    // working point turns it into MultiConnections.
                    case VaVariableCharacteristicsConstants.MeasurementArray:
                        if (!XAxis.IsConnected && !YAxis.IsConnected && !XInputQuantity.IsConnected && !YInputQuantity.IsConnected)
                        {
                            mode = ConnectionMode.MeasurementArray;
                        }
                        else
                        {
                            mode = ConnectionMode.MultiConnections;
                        }
                        break;

                    // A value array alone gives AxisPoints. Any connected axis or working point
                    // turns it into MultiConnections.
                    case VaVariableCharacteristicsConstants.ValueArray:
                        if (!XAxis.IsConnected && !YAxis.IsConnected && !XInputQuantity.IsConnected && !YInputQuantity.IsConnected)
                        {
                            mode = ConnectionMode.AxisPoints;
                        }
                        else
                        {
                            mode = ConnectionMode.MultiConnections;
                        }
                        break;
                }
            }

            // ConnectionModeChanged is raised only when the mode really changes.
            if (mode != ConnectionMode)
            {
                ConnectionMode = mode;
                ConnectionModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region private Methods
        /// <summary>
        /// Runs only when the function values have an accessor and process control allows
        /// connecting. For maps, the unconnected X and Y axes and both working points connect to
        /// that accessor. For curves, only X and the X working point connect. Other kinds connect
        /// nothing.
        /// </summary>
        private void ConnectAfterConnectionLoaded()
        {
            // Connect all disconnected variable managers to the same variable provider object as the function values.
            IVaVariableAccessor accessor = FunctionValues?.MainVariableAccessor;
            if (accessor != null)
            {
                var connectionObject = ConnectionObject;
                if (connectionObject != null && connectionObject.ConnectionAllowedByProcessControl)
                {
                    var manager = connectionObject.VarAccessManager;
                    bool triggerdByInternals = connectionObject.ConnectionChangesTriggeredByInternals;

                    switch (accessor.VariableInfo?.VariableCharacteristics)
                    {
                        case VaVariableCharacteristicsConstants.CharMap:
                            if (!XAxis.IsConnected)
                            {
                                XAxis.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            if (!YAxis.IsConnected)
                            {
                                YAxis.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            if (!XInputQuantity.IsConnected)
                            {
                                XInputQuantity.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            if (!YInputQuantity.IsConnected)
                            {
                                YInputQuantity.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            break;

                        case VaVariableCharacteristicsConstants.CharCurve:
                            if (!XAxis.IsConnected)
                            {
                                XAxis.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            if (!XInputQuantity.IsConnected)
                            {
                                XInputQuantity.ConnectMainVariable(accessor, manager, false, triggerdByInternals);
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds tab-separated rows with a header row and a header column. Horizontal layout, with
        /// 2 X points and 1 Y point, gives "\tx0\tx1\r\ny0\tv00\tv10". The vertical branch swaps
        /// the loops, giving one row per X point. If any manager has a conversion table, the Source
        /// values of all three managers are used.
        /// </summary>
        private void CopyAllValuesToClipboard()
        {
            string clipboardString = string.Empty;
            var ci = ClipboardHelper.GetCultureInfo();

            ValueConversionModeConstants conversionMode = ConversionMode;

            bool anyTableHasConversion = XAxis.HasConversionTable || YAxis.HasConversionTable || FunctionValues.HasConversionTable;
            double[,] selectedValues = anyTableHasConversion ? FunctionValues.SelectedSourceValue : FunctionValues.SelectedValue;

            double[] xAxisValues = anyTableHasConversion ? XAxis.SourceValue : XAxis.Value;
            double[] yAxisValues = anyTableHasConversion ? YAxis.SourceValue : YAxis.Value;
            // The table size comes from the selected function values. The axis lengths are used
            // only when there is no selection.
            int xLen = (selectedValues != null) ? selectedValues.GetLength(0) : xAxisValues.Length;
            int yLen = (selectedValues != null) ? selectedValues.GetLength(1) : yAxisValues.Length;

            if (Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Horizontal)
            {
                for (int i = 0; i < yLen + 1; i++)
                {
                    for (int j = 0; j <= xLen; j++)
                    {
                        if (i > 0 && j > 0)
                        {
                            if (xLen > j - 1 && yLen > i - 1 && selectedValues != null)
                            {
                                // Modes at or below AsHex in the enum order use each manager's
                                // display format text, trimmed. Higher modes use ToStringOverride
                                // with the clipboard culture.
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += FunctionValues.CurrentDisplayFormat.GetFormattedValue(selectedValues[j - 1, i - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += selectedValues[j - 1, i - 1].ToStringOverride(ci);
                                }
                            }
                        }
                        else if (i == 0 && j > 0)
                        {
                            if (xAxisValues != null && xAxisValues.Length > j - 1)
                            {
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += XAxis.CurrentDisplayFormat.GetFormattedValue(xAxisValues[j - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += xAxisValues[j - 1].ToStringOverride(ci);
                                }
                            }
                        }
                        else if (i > 0 && j == 0)
                        {
                            if (yAxisValues != null && yAxisValues.Length > i - 1)
                            {
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += YAxis.CurrentDisplayFormat.GetFormattedValue(yAxisValues[i - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += yAxisValues[i - 1].ToStringOverride(ci);
                                }
                            }
                            else
                            {
                                // A missing Y value is written as 1e+300, the same value the
                                // export grid uses, so the table stays rectangular.
                                clipboardString += 1e+300.ToString();
                            }
                        }
                        else
                        {
                            clipboardString += string.Empty;
                        }

                        if (j < xLen)
                        {
                            clipboardString += "\t";
                        }
                    }

                    if (i < yLen)
                    {
                        clipboardString += "\r\n";
                    }
                }
            }
            else
            {
                for (int j = 0; j < xLen + 1; j++)
                {
                    for (int i = 0; i < yLen + 1; i++)
                    {
                        if (i > 0 && j > 0)
                        {
                            if (xLen > j - 1 && yLen > i - 1 && selectedValues != null)
                            {
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += FunctionValues.CurrentDisplayFormat.GetFormattedValue(selectedValues[j - 1, i - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += selectedValues[j - 1, i - 1].ToStringOverride(ci);
                                }
                            }
                        }
                        else if (i > 0 && j == 0)
                        {
                            if (yAxisValues != null && yAxisValues.Length > i - 1)
                            {
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += YAxis.CurrentDisplayFormat.GetFormattedValue(yAxisValues[i - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += yAxisValues[i - 1].ToStringOverride(ci);
                                }
                            }
                            else
                            {
                                clipboardString += 1e+300.ToString();
                            }
                        }
                        else if (i == 0 && j > 0)
                        {
                            if (xAxisValues != null && xAxisValues.Length > j - 1)
                            {
                                if (conversionMode <= ValueConversionModeConstants.AsHex)
                                {
                                    clipboardString += XAxis.CurrentDisplayFormat.GetFormattedValue(xAxisValues[j - 1]).Trim();
                                }
                                else
                                {
                                    clipboardString += xAxisValues[j - 1].ToStringOverride(ci);
                                }
                            }
                        }
                        else
                        {
                            clipboardString += string.Empty;
                        }

                        if (i < yLen)
                        {
                            clipboardString += "\t";
                        }
                    }

                    if (j < xLen)
                    {
                        clipboardString += "\r\n";
                    }
                }
            }


            // The clipboard is changed only when text was produced.
            if (!string.IsNullOrEmpty(clipboardString))
            {
                Clipboard.SetText(clipboardString);
                DataObject dataObject = new DataObject();
                dataObject.SetData(clipboardString);
            }
        }

        /// <summary>
        /// When any manager's enabled state changes, the instrument border is redrawn.
        /// </summary>
        private void EnabledStateChanged(object sender, EventArgs e)
        {
            ((InstrumentRoot)Instrument)?.InstrumentBorder.Invalidate();
        }

        /// <summary>
        /// The connection-change handler, like the two below, is shared by the function values and
        /// both axes, and only reruns UpdateAxes.
        /// </summary>
        private void FunctionValues_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
        {
            UpdateAxes();
        }

        private void FunctionValues_ValueChanged(object sender, EventArgs e)
        {
            UpdateAxes();
        }

        private void FunctionValues_VariableChanged(object sender, EventArgs e)
        {
            UpdateAxes();
        }

        /// <summary>
        /// Builds an (X points + 1) by (Y points + 1) grid, so 3 X points and 2 Y points give a 4
        /// by 3 array. The corner holds 1e+300, X points go down column 0 and Y points along row 0.
        /// Function values fill the interior where the selected value reaches, and zeros fill the
        /// rest.
        /// </summary>
        private double[,] GetValuesForExport()
        {
            double[,] values = new double[XAxis.CurrentAxisPoints + 1, YAxis.CurrentAxisPoints + 1];
            values[0, 0] = 1e+300;

            if (XAxis.Value != null)
            {
                for (int i = 0; i < XAxis.CurrentAxisPoints; i++)
                {
                    values[i + 1, 0] = XAxis.Value[i];
                }
            }

            if (YAxis.Value != null)
            {
                for (int j = 0; j < YAxis.CurrentAxisPoints; j++)
                {
                    values[0, j + 1] = YAxis.Value[j];
                }
            }

            if (FunctionValues.SelectedValue != null)
            {
                for (int i = 0; i < XAxis.CurrentAxisPoints; i++)
                {
                    for (int j = 0; j < YAxis.CurrentAxisPoints; j++)
                    {
                        if (FunctionValues.SelectedValue.GetLength(0) > i && FunctionValues.SelectedValue.GetLength(1) > j)
                        {
                            values[i + 1, j + 1] = FunctionValues.SelectedValue[i, j];
                        }
                    }
                }
            }

            // Since && binds tighter than ||, only value blocks with a single Y point join curves
            // and axis-point data here. For these, [0, 1] becomes 1e+300, which ImportValues
            // checks before it writes the Y axis.
            if (ConnectionMode == ConnectionMode.Curve || ConnectionMode == ConnectionMode.ValueBlock && YAxis.CurrentAxisPoints == 1 || ConnectionMode == ConnectionMode.AxisPoints)
            {
                values[0, 1] = 1e+300;
            }

            return values;
        }

        /// <summary>
        /// A working-point value change in X, Y or any Z input quantity is forwarded as
        /// WorkingPointChanged.
        /// </summary>
        private void InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            WorkingPointChanged?.Invoke(this, EventArgs.Empty);
        }
        private void OnAlertAxisMonotonyViolationChanged()
        {
            AlertAxisMonotonyViolationChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// After the optional transpose, row 0 from column 1 on holds X points, column 0 from row 1
        /// on holds Y points, and the rest is the function block. All of them are pasted from index
        /// 0. A clipboard of 3 rows by 4 columns gives 3 X points, 2 Y points and a 2 by 3 block.
        /// </summary>
        private void PasteAllValues()
        {
            // First read the values from clipboard.
            double?[,] pasteValues = ClipboardHelper.To2DDoubleArray();

            if (pasteValues != null)
            {
                if (Page?.DataContainer?.Page?.PageElementGrid?.XAxisOrientation == OrientationConstants.Vertical)
                {
                    pasteValues = ExtensionMethods.Transponse(pasteValues);
                }

                bool convert = XAxis.HasConversionTable || YAxis.HasConversionTable || FunctionValues.HasConversionTable;

                var xAxisPoints = new double?[pasteValues.GetLength(1) - 1];
                for (int j = 0; j < xAxisPoints.Length; j++)
                {
                    if (pasteValues.GetLength(1) > j + 1)
                    {
                        xAxisPoints[j] = pasteValues[0, j + 1];
                    }
                }

                XAxis.PasteValue(xAxisPoints, 0, convert);

                var yAxisPoints = new double?[pasteValues.GetLength(0) - 1];
                for (int i = 0; i < yAxisPoints.Length; i++)
                {
                    if (pasteValues.GetLength(0) > i + 1)
                    {
                        yAxisPoints[i] = pasteValues[i + 1, 0];
                    }
                }

                YAxis.PasteValue(yAxisPoints, 0, convert);

                var functionValues = new double?[pasteValues.GetLength(0) - 1, pasteValues.GetLength(1) - 1];
                for (int i = 0; i < functionValues.GetLength(0); i++)
                {
                    for (int j = 0; j < functionValues.GetLength(1); j++)
                    {
                        if (pasteValues.GetLength(0) > i + 1 && pasteValues.GetLength(1) > j + 1)
                        {
                            functionValues[i, j] = pasteValues[i + 1, j + 1];
                        }
                    }
                }

                FunctionValues.PasteValues(functionValues, 0, 0, convert);
            }
        }

        /// <summary>
        /// Function value changes reach UpdateAxes through ValueChanged, while axis value changes
        /// do not. Per-Z-axis handlers are not attached here; they come from ZAxes_ZAxisAdded and
        /// LoadConnections.
        /// </summary>
        private void RegisterEvents()
        {
            FunctionValues.MainConnectionChanged += FunctionValues_MainConnectionChanged;
            FunctionValues.VariableChanged += FunctionValues_VariableChanged;
            FunctionValues.ValueChanged += FunctionValues_ValueChanged;
            FunctionValues.EnabledStateChanged += EnabledStateChanged;
            XAxis.MainConnectionChanged += FunctionValues_MainConnectionChanged;
            XAxis.VariableChanged += FunctionValues_VariableChanged;
            XAxis.EnabledStateChanged += EnabledStateChanged;
            YAxis.MainConnectionChanged += FunctionValues_MainConnectionChanged;
            YAxis.VariableChanged += FunctionValues_VariableChanged;
            YAxis.EnabledStateChanged += EnabledStateChanged;
            XInputQuantity.EnabledStateChanged += EnabledStateChanged;
            XInputQuantity.ValueChanged += InputQuantity_ValueChanged;
            YInputQuantity.EnabledStateChanged += EnabledStateChanged;
            YInputQuantity.ValueChanged += InputQuantity_ValueChanged;

            ZAxes.ZAxisDeleting += this.ZAxes_ZAxisDeleting;
            ZAxes.ZAxisAdded += this.ZAxes_ZAxisAdded;
        }

        /// <summary>
        /// Changing the selected point of a Z axis moves the working point, so this raises
        /// WorkingPointChanged as well.
        /// </summary>
        private void Selection_SelectedIndexChanged(object sender, SelectionChangedEventArgs e)
        {
            WorkingPointChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks the owning instrument as changed. It is called by every public setter after it
        /// changes state.
        /// </summary>
        private void SetModified()
        {
            ((InstrumentRoot)Instrument)?.SetModified();
        }

        /// <summary>
        /// Dec, Hex and Bin set each manager's source display format to that base and its
        /// conversion to AsCreated. The container's AsCreated setting instead sets each manager to
        /// AsPhysical and leaves the display formats unchanged.
        /// </summary>
        private void UpdateConversionMode()
        {
            ValueConversionModeConstants mode = valueConversionMode;
            switch (mode)
            {
                case ValueConversionModeConstants.AsDec:
                    foreach (var item in AllVariableManagers)
                    {
                        item.SourceDisplayFormat.Mode = DisplayFormatMode.Dec;
                        item.ValueConversionMode = ValueConversionMode.AsCreated;
                    }

                    break;
                case ValueConversionModeConstants.AsHex:
                    foreach (var item in AllVariableManagers)
                    {
                        item.SourceDisplayFormat.Mode = DisplayFormatMode.Hex;
                        item.ValueConversionMode = ValueConversionMode.AsCreated;
                    }

                    break;
                case ValueConversionModeConstants.AsBin:
                    foreach (var item in AllVariableManagers)
                    {
                        item.SourceDisplayFormat.Mode = DisplayFormatMode.Bin;
                        item.ValueConversionMode = ValueConversionMode.AsCreated;
                    }

                    break;
                case ValueConversionModeConstants.AsCreated:
                    foreach (var item in AllVariableManagers)
                    {
                        item.ValueConversionMode = ValueConversionMode.AsPhysical;
                    }
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// The handler subscribes a new Z axis's managers and mirrors ZAxes_ZAxisDeleting. Keep the
        /// two, and the loop in Dispose, in step.
        /// </summary>
        private void ZAxes_ZAxisAdded(object sender, ZAxisEventArgs e)
        {
            ZAxis zaxis = e.ZAxis;
            if (zaxis != null)
            {
                zaxis.Axis.EnabledStateChanged += EnabledStateChanged;
                zaxis.Axis.Selection.SelectedIndexChanged += Selection_SelectedIndexChanged;
                zaxis.InputQuantity.ValueChanged += InputQuantity_ValueChanged;
                zaxis.InputQuantity.EnabledStateChanged += EnabledStateChanged;
            }   
        }
        /// <summary>
        /// The handler removes exactly the four handlers that ZAxes_ZAxisAdded attaches, before the
        /// Z axis goes away.
        /// </summary>
        private void ZAxes_ZAxisDeleting(object sender, ZAxisEventArgs e)
        {
            ZAxis zaxis = e.ZAxis;
            if (zaxis != null)
            {
                zaxis.Axis.EnabledStateChanged -= EnabledStateChanged;
                zaxis.Axis.Selection.SelectedIndexChanged -= Selection_SelectedIndexChanged;
                zaxis.InputQuantity.ValueChanged -= InputQuantity_ValueChanged;
                zaxis.InputQuantity.EnabledStateChanged -= EnabledStateChanged;
            }
        }
        #endregion
    }
}
