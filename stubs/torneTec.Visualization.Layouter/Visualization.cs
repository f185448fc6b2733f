// Stand-in for the layout host's variable framework (torneTec.Visualization, part of the host's
// instrument framework): the variable managers that connect an instrument part to a variable, the
// connection object that takes variables dropped on an instrument, custom value conversions and the
// UI Automation base provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.Automation.Events;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Layouter;
using Point = System.Drawing.Point;

namespace torneTec.Visualization
{
    [Serializable]
    public abstract partial class VariableManagerBase : ISerializable, IDeserializationCallback, IDisposable
    {
        private const string SavedConnectionName = "VariableManagerBase_Connection";

        /// <summary>The path of the variable the manager was connected to when the layout was last saved.</summary>
        private string m_SavedConnection;

        /// <summary>Keeps the main variable's path, which the layout writes with the manager.</summary>
        public virtual void SaveConnections() => m_SavedConnection = GetVariableInfo()?.Path;













        public virtual bool WriteSupportEnabled { get; set; }
        public event MainConnectionChangeEventHandler MainConnectionChanged;
        public event EventHandler VariableChanged;
        public virtual bool IsConnected { get; set; }
        public virtual bool HasConversionTable { get; set; }
        public virtual bool Enabled { get; set; }
        public virtual bool IsMappingVariableInfo { get; set; }
        public virtual bool IsMappingValid { get; set; }
        public virtual bool IsMappingResolvedToVariable { get; set; }
        public virtual VaVariableCharacteristicsConstants VariableCharacteristics { get; set; }
        public event EventHandler EnabledStateChanged;
        public virtual VaVariableConversionTypeConstants ConversionType { get; set; }
        public virtual bool ReadOnly { get; set; }
        public virtual WriteMode WriteMode { get; set; }
        public virtual bool CustomValueConversionEnabled { get; set; }
        /// <summary>
        /// Recomputes <see cref="ReadOnly"/>: read-only in the instruments' read-only write mode (1, which
        /// the property grids pass for "read only"), with a read-only variable access of the connection
        /// object, or without a value where a null value makes the manager read-only. A change raises
        /// <see cref="ReadOnlyStateChanged"/>.
        /// </summary>
        public virtual void UpdateReadOnlyState()
        {
            bool readOnly = (int)WriteMode == ReadOnlyWriteMode
                || OwnersConnectionObject?.VarAccessType == VaVariableAccessType.vaVariableAccessReadOnly
                || (NullValueLeadsToReadonly && Value == null);
            if (readOnly != ReadOnly)
            {
                ReadOnly = readOnly;
                OnReadOnlyStateChanged(readOnly);
            }
        }

        private const int ReadOnlyWriteMode = 1;

        /// <summary>The connection object the manager was handed, else that of the instrument it belongs to.</summary>
        private ConnectionObject OwnersConnectionObject => ConnectionObject ?? (Owner as ConnectableInstrument)?.ConnectionObject;
        public event EventHandler ToggleDelayedAjustment;
        public virtual bool UseCustomIncrements { get; set; }
        public virtual bool IsSourceAndConvertedDataTypeNumeric { get; set; }
        public virtual string VariableMappingName { get; set; }
        public event EventHandler WriteModeChanged;

        protected VariableManagerBase()
        {
        }

        protected VariableManagerBase(SerializationInfo info, StreamingContext context)
        {
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name == SavedConnectionName)
                {
                    m_SavedConnection = (string)entry.Value;
                }
            }
        }

        public virtual bool AddToIndex { get; }
        public virtual double BigIncrement { get; }
        protected virtual bool ConnectionAddEventsShouldBeRaised { get; }
        protected virtual bool ConnectionRemoveEventsShouldBeRaised { get; }
        protected virtual CustomValueConversion CreateCustomValueConversion() => null; // no custom conversion unless the instrument makes one
        public virtual void DecrementBig() { }
        public virtual void DecrementSmall() { }
        protected virtual void Dispose(bool disposing) { }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) => info.AddValue(SavedConnectionName, m_SavedConnection);
        public virtual IVaVariableInfo GetVariableInfo(IVaVariableAccessor accessor) => accessor?.VariableInfo as IVaVariableInfo;

        public IVaVariableInfo GetVariableInfo() => GetVariableInfo(MainVariableAccessor);

        public virtual IVaVariableAccessor MainVariableAccessor { get; set; }
        public virtual void IncrementBig() { }
        public virtual void IncrementSmall() { }
        protected virtual bool InstrumentNeedsDisplayString { get; }
        public virtual bool IsMainVariableSupported() => true;
        /// <summary>Reconnects the manager to the variable saved with it, found by path in the host's variable access.</summary>
        public virtual void LoadConnections()
        {
            ConnectionObject connectionObject = OwnersConnectionObject;
            IVaVariableAccessManager access = connectionObject?.VarAccessManager;
            IVaVariableInfo variable = m_SavedConnection == null ? null : access?.GetVariableInfo(m_SavedConnection);
            if (variable != null)
            {
                SetMainConnection(access.GetVariableAccessor(variable, connectionObject.VarAccessType), true);
            }
        }
        protected virtual void MainVariableVariableDeleted(object sender, EventArgs e) { }
        public virtual bool NullValueLeadsToReadonly { get; }
        protected virtual void OnActiveStateChanged(object sender, ActiveStateChangedEventArgs e) { }
        public virtual void OnDeserialization(object sender) { }
        protected virtual void OnMainConnectionChanged(ConnectionChangeEventArgs e) { }
        protected virtual void OnValueChanged(EventArgs e) { }
        protected virtual void OnVariableChanged(EventArgs e) { }
        protected virtual void ReEstablishMainConnection() { }
        protected virtual object RelatedAutomationObject { get; }
        protected virtual string RelatedAutomationPropertyName { get; }
        public virtual void ShowProperties() { }
        public virtual double SmallIncrement { get; }
        public virtual bool SupportsDisplayFormatBin { get; }
        public virtual bool SupportsDisplayFormatDec { get; }
        public virtual bool SupportsDisplayFormatHex { get; }
        public virtual bool SupportsIncrements { get; }
        public virtual bool SupportsValueConversionMenu() => HasConversionTable;
        protected virtual Type UnconnectedDataType { get; }
        protected virtual object UnconnectedDefaultValue { get; }
        public virtual bool VariableIsSupported(IVaVariableInfo variable) => variable != null;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class VariableManagerCollection : List<VariableManagerBase>
    {
    }

    [Serializable]
    public abstract partial class CustomValueConversion : ISerializable
    {
        protected CustomValueConversion(VariableManagerBase variableManager)
        {
            VariableManager = variableManager;
        }

        protected CustomValueConversion(SerializationInfo info, StreamingContext context)
        {
        }

        protected VariableManagerBase VariableManager { get; }

        /// <summary>The conversion's factor and offset: converted = source * Factor + Offset.</summary>
        public double Factor { get; set; } = 1.0;

        public double Offset { get; set; }

        public double CalculateConvertedValue(double sourceValue) => sourceValue * Factor + Offset;

        public double CalculateSourceValue(double convertedValue) => (convertedValue - Offset) / Factor;

        public virtual object CalculateConvertedValue(object sourceValue) => sourceValue is double d ? CalculateConvertedValue(d) : sourceValue;
        public virtual object CalculateSourceValue(object convertedValue) => convertedValue is double d ? CalculateSourceValue(d) : convertedValue;

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }

    public partial class ConnectionChangeEventArgs : EventArgs
    {
    }

    public partial interface IDisplayFormat
    {

    }

    public partial class VariableManagerPropertyAccess
    {


    }

    public partial class VariableManagerPropertyAccessUIAppearance
    {
    }

    public abstract partial class BaseProvider : IRawElementProviderFragment, IRawElementProviderSimple
    {
        public virtual string AutomationId { get; }
        public virtual Rect BoundingRectangle { get; }
        public virtual string ClassName { get; }
        public virtual int ControlTypePropertyId { get; }
        public virtual IRawElementProviderFragmentRoot FragmentRoot { get; }
        public virtual IRawElementProviderFragment GetFirstChild() => null; // a provider has no children unless it says so
        public virtual IRawElementProviderFragment GetLastChild() => null;
        public virtual IRawElementProviderFragment GetNextSibling() => null;
        public virtual IRawElementProviderFragment GetParent() => null;
        public virtual object GetPatternProvider(int patternId) => null;
        public virtual IRawElementProviderFragment GetPreviousSibling() => null;
        public virtual int[] GetRuntimeId() => new[] { AutomationInteropProvider.AppendRuntimeId, GetHashCode() };
        public virtual IRawElementProviderSimple HostRawElementProvider { get; }
        public virtual string Name { get; }
        public virtual ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public virtual object GetPropertyValue(int propertyId) => null;

        public virtual IRawElementProviderSimple[] GetEmbeddedFragmentRoots() => null;

        public virtual void SetFocus() { }

        public virtual IRawElementProviderFragment Navigate(NavigateDirection direction)
        {
            switch (direction)
            {
                case NavigateDirection.Parent: return GetParent();
                case NavigateDirection.FirstChild: return GetFirstChild();
                case NavigateDirection.LastChild: return GetLastChild();
                case NavigateDirection.NextSibling: return GetNextSibling();
                case NavigateDirection.PreviousSibling: return GetPreviousSibling();
            }
            return null;
        }
    }

    public abstract partial class InstrumentCoreProvider : BaseProvider
    {
    }
}

namespace torneTec.Common.VariableAccessLib
{
    using torneTec.Visualization;

    /// <summary>One exported connection: the variable and the key (instrument part path) it is connected to.</summary>
    public partial class ConnectionInfo
    {
        public ConnectionInfo(IVaVariableInfo mainVariable, List<string> key)
        {
            MainVariable = mainVariable;
            Key = key;
        }

        public List<string> Key { get; }

        public IVaVariableInfo MainVariable { get; }
    }

    [Serializable]
    public abstract partial class ConnectionObject : IDropTarget, ISerializable, IDisposable
    {
        public virtual bool IgnoreConnectingAllowed { get; set; }
        public virtual bool Disposed { get; set; }
        public virtual void DisconnectMainVariables() { }

        protected ConnectionObject()
        {
        }

        protected ConnectionObject(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual void ConnectAsMainVariable(IVaVariableInfo variable, VariableManagerBase variableManagerBase) { }
        protected virtual DragDropEffects ConnectWithVariables(int keyState, int x, int y, IVaVariableInfos variables) => DragDropEffects.None;
        public virtual void ConnectWithVariables(IVaVariableInfos variables) { }
        public virtual IVaVariableInfos ConnectedMainVariables { get; }
        public virtual IVaVariableInfos ConnectedVariables { get; }
        public virtual int ConvertMappingToVariable() => 0; // number of mappings converted
        public virtual void DisconnectMainVariable(VariableManagerBase variableManager) { }
        public virtual void DisconnectSelectedMainVariables() { }
        public virtual void DisconnectSelectedVariables() { }
        public virtual void DisconnectVariables() { }
        protected virtual void Dispose(bool disposing) { }
        public virtual List<ConnectionInfo> ExportConnections(bool writeWithUnconnectedObjects) => new List<ConnectionInfo>();
        protected virtual void FillContextMenu(ref ContextMenuStrip toFill, Point point, DragEventArgs e) { }
        protected virtual VariableManagerCollection GetAllVariableManagers() => new VariableManagerCollection();

        public VariableManagerCollection GetAllVariableManagersInternal() => GetAllVariableManagers();
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) { }
        protected virtual VariableManagerCollection GetSelectedVariableManagers() => new VariableManagerCollection();
        protected virtual VariableManagerCollection GetVariableManagersForConversion() => GetAllVariableManagers();
        protected virtual void HighlightSensitiveRegions(int keyState, int x, int y, IVaVariableInfos variables) { }
        public virtual void ImportConnections(List<ConnectionInfo> connectionInfos, ConnectionImportType importType, bool keepInvalidConnections) { }
        protected virtual void Init(IClientComponentAccess clientComponentAccess) { }

        /// <summary>Hands the instrument's client components to the connection object, as the host does when it adds the instrument.</summary>
        internal void InitInternal(IClientComponentAccess clientComponentAccess) => Init(clientComponentAccess);
        public virtual CommandIDSupportedType IsCommandIDSupported(string commandId) => CommandIDSupportedType.Unsupported;
        public virtual bool IsSufficientConnected() => ConnectedMainVariables?.Count > 0;
        public virtual void LoadConnections() { }
        protected virtual void OnValueConversionModeConverted() { }
        protected virtual void OnValueConversionModeSource() { }
        protected virtual void OnValueConversionModeSourceBin() { }
        protected virtual void OnValueConversionModeSourceDec() { }
        protected virtual void OnValueConversionModeSourceHex() { }
        public virtual void ReconnectMainVariable(VariableManagerBase variableManager) { }
        public virtual void RemoveInvalidConnections() { }
        public virtual void SaveConnections() { }
        public virtual IVaVariableInfos SelectedMainVariables { get; }
        public virtual IVaVariableInfos SelectedVariables { get; }
        protected virtual bool SupportsAdditionalWriteConnections() => false;
        public virtual void SwitchVariables(string recordedDataItemName) { }
        public virtual void SwitchVariables(string fromRecordedDataItem, string toRecordedDataItem) { }
        protected virtual bool VariablesAreSupported(int keyState, int x, int y, IVaVariableInfos variables) => VariablesAreSupportedAsMainVariable(variables);
        public virtual bool VariablesAreSupportedAsMainVariable(IVaVariableInfos variables) => variables != null && variables.Count > 0;
        public virtual void WriteAddedValue(IVaVariableInfo variableInfo, double summand) { }
        public virtual void WriteAssignedValue(IVaVariableInfo variableInfo, double value) { }
        public virtual void WriteDividedValue(IVaVariableInfo variableInfo, double divisor) { }
        public virtual void WriteMultipliedValue(IVaVariableInfo variableInfo, double factor) { }

        public ContextMenuStrip GetContextMenu(Point point)
        {
            var menu = new ContextMenuStrip();
            FillContextMenu(ref menu, point, null);
            return menu;
        }

        public void OnDragEnter(DragEventArgs e) { }
        public void OnDragOver(DragEventArgs e) { }
        public void OnDragLeave(EventArgs e) { }
        public void OnDragDrop(DragEventArgs e) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

