// Stand-in for the layout host's instrument framework (torneTec.Visualization.Layouter): the bases and
// attributes through which the host creates, loads, saves and deletes the instruments of a layout. The
// host keeps a layout as a stream of serialized instruments (here BinaryFormatter) together with their
// connections (each variable manager keeps the path of its variable; a loaded instrument reconnects
// through the layout's variable access), creates an instrument through OnStartCreating/OnEndCreating,
// and hands it the host's client components (services such as the Python editor) by type.
using System;
using torneTec.Visualization.Layouter;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Automation.Provider;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.Automation.Events;
using System.ComponentModel;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Navigator;
using Point = System.Drawing.Point;

namespace torneTec.Visualization.Layouter
{
    /// <summary>
    /// What the host knows about an instrument type before creating one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class InstrumentAttributes : Attribute
    {

        public InstrumentAttributes(Type instrumentType)
        {
            InstrumentType = instrumentType;
        }

        public Type InstrumentType { get; }
        public string Name { get; set; }
        public bool Hidden { get; set; }
        public int DefaultPositionX { get; set; }
        public int DefaultPositionY { get; set; }
        public int DefaultWidth { get; set; }
        public int DefaultHeight { get; set; }
        public int MaxConnections { get; set; }
        public string DisplayNameResourceKey { get; set; }
        public string DescriptionResourceKey { get; set; }
        public Type Icon { get; set; }
        public string UniqName { get; set; }
        public bool CanRead { get; set; }
        public bool CanWrite { get; set; }
        public bool NeedsOwnLayout { get; set; }
        public bool SupportsBitVariables { get; set; }
        public bool SupportsIncrements { get; set; }
        public bool SupportsBitmask { get; set; }
        public bool SupportsDataSource { get; set; }
        public bool SupportsDisplayMode { get; set; }
    }

    /// <summary>The variable data types an instrument accepts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class SupportedDataTypeAttribute : Attribute
    {
        public SupportedDataTypeAttribute(DSTEnumSupportedDataType[] dataTypes) { DataTypes = dataTypes; }
        public DSTEnumSupportedDataType[] DataTypes { get; }
    }

    /// <summary>Whether an instrument shows converted values (and those of verbal conversions).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class InstrumentSupportsConvertedAttribute : Attribute
    {
        public bool SupportsConverted { get; set; }
        public bool SupportsConvertedForVerbalConversion { get; set; }
    }

    /// <summary>The variable characteristics (scalar, curve, map, ...) an instrument can connect.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class VariableCharacteristicAttribute : Attribute
    {
        public VariableCharacteristicAttribute(VaVariableCharacteristicsConstants[] characteristics) { Characteristics = characteristics; }
        public VaVariableCharacteristicsConstants[] Characteristics { get; }
    }

    /// <summary>The characteristics an instrument accepts as its main variable.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class SupportedMainVariableAttribute : Attribute
    {
        public SupportedMainVariableAttribute(VaVariableCharacteristicsConstants[] characteristics) { Characteristics = characteristics; }
        public VaVariableCharacteristicsConstants[] Characteristics { get; }
    }

    /// <summary>The search criteria of the layout search that apply to an instrument.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class SupportedSearchCriteriaAttribute : Attribute
    {
        public SupportedSearchCriteriaAttribute(Type[] criteria) { Criteria = criteria; }
        public Type[] Criteria { get; }
    }

    /// <summary>The display formats (hex, dec, bin) an instrument offers.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class SupportedDisplayFormatsAttribute : Attribute
    {
        public bool SupportsDisplayFormats { get; set; }
        public bool SupportsHex { get; set; }
        public bool SupportsDec { get; set; }
        public bool SupportsBin { get; set; }
    }


    /// <summary>A host service an instrument finds by type (<see cref="ConnectableInstrument.GetClientComponent{T}"/>).</summary>
    public partial interface IClientComponentCollection
    {
        int Count { get; }

        object Component(int index);
    }

    /// <summary>The container (layout) an instrument lives in.</summary>
    public partial interface IInstrumentContainerInternal
    {
        IClientComponentCollection Client { get; }
    }

    /// <summary>The layout's load state, as instruments see it when they finish creating.</summary>
    public partial interface ILayoutStateProvider
    {
        bool IsLoading { get; }
        bool IsCopying { get; }
        bool IsImporting { get; }
    }


    /// <summary>Paths of the host environment.</summary>
    public partial interface IEnvironmentInfo
    {

        string LayoutDirectory { get; }

        string WorkingRoot { get; }
    }

    /// <summary>Access to the host's client components.</summary>
    public partial interface IClientComponentAccess
    {
        T GetClientComponent<T>() where T : class;
    }

    /// <summary>
    /// The host's layout: holds its instruments and client components, and saves and loads them
    /// as one stream.
    /// </summary>
    public partial class Layout : IInstrumentContainerInternal, IClientComponentCollection, ILayoutStateProvider
    {
        private readonly List<object> m_Components = new List<object>();

        public List<ConnectableInstrument> Instruments { get; } = new List<ConnectableInstrument>();

        /// <summary>The variables the layout's instruments connect to.</summary>
        public VariableAccess VariableAccess { get; } = new VariableAccess();

        public IClientComponentCollection Client => this;

        public int Count => m_Components.Count;

        public object Component(int index) => m_Components[index];

        public bool IsLoading { get; private set; }
        public bool IsCopying => false;
        public bool IsImporting => false;

        public void AddClientComponent(object component) => m_Components.Add(component);

        /// <summary>Creates a new instrument of the given type on the layout.</summary>
        public T Create<T>() where T : ConnectableInstrument, new()
        {
            var instrument = new T();
            Add(instrument);
            return instrument;
        }

        public void Save(Stream stream)
        {
            foreach (ConnectableInstrument instrument in Instruments)
            {
                instrument.ConnectionObject?.SaveConnections();
            }
            new BinaryFormatter().Serialize(stream, Instruments.ToArray());
        }

        public void Load(Stream stream)
        {
            IsLoading = true;
            try
            {
                foreach (ConnectableInstrument instrument in (ConnectableInstrument[])new BinaryFormatter().Deserialize(stream))
                {
                    Add(instrument);
                }
            }
            finally
            {
                IsLoading = false;
            }
        }

        public void Delete(ConnectableInstrument instrument)
        {
            instrument.OnStartDeletingInternal();
            Instruments.Remove(instrument);
        }

        private void Add(ConnectableInstrument instrument)
        {
            instrument.Container = this;
            if (instrument.ConnectionObject != null)
            {
                instrument.ConnectionObject.VarAccessManager = VariableAccess;
                instrument.ConnectionObject.InitInternal(instrument);
            }
            instrument.InstrumentProcessControl = instrument.InstrumentProcessControl ?? new ConnectableInstrumentProcessControl { ConnectingAllowed = true };
            Instruments.Add(instrument);
            instrument.CreateInternal();
            instrument.IsActive = true;
        }
    }



    /// <summary>The script code an automation object runs on its events.</summary>
    [Serializable]
    public partial class InstrumentScript : global::torneTec.Visualization.Automation.Internal.IInstrumentScriptInternal
    {

        public string Code { get; set; }

        /// <summary>The automation object (script context) the script belongs to.</summary>
        public object Context { get; private set; }

        public void Initialize(object context) => Context = context;

        /// <summary>Opens the host's script editor for the script (the host's Python editor, if registered).</summary>
        public void ShowEditor()
        {
        }
    }

    /// <summary>Editor of an automation object's script code in the property panel.</summary>
    public partial class InstrumentScriptUITypeEditor : System.Drawing.Design.UITypeEditor
    {
    }

    /// <summary>The captions of an instrument (not used by every instrument).</summary>
    public partial class CaptionCollection : List<string>
    {
    }

    /// <summary>The operating elements of an instrument (not used by every instrument).</summary>
    public partial class OpEltCollection : List<object>
    {
    }
}

namespace torneTec.Visualization.Layouter
{
    /// <summary>The background of an instrument drawn by the host (not used by every instrument).</summary>
    public partial interface IBackground
    {
    }
}


namespace torneTec.Visualization
{
    /// <summary>The icon of an instrument type in the host's instrument selector.</summary>
    public partial class InstrumentIcon
    {
        public InstrumentIcon(Icon icon) { Icon = icon; }
        public Icon Icon { get; }
    }
}

namespace torneTec.Visualization
{
    /// <summary>
    /// The base of instruments that connect variables: it takes part in the layout's lifecycle
    /// (create, load, save, delete), holds the instrument's child window, connection object and
    /// navigator info, and raises the instrument-level automation events.
    /// </summary>
    [Serializable]
    public abstract partial class ConnectableInstrument : InstrumentRoot, IInstrumentCoreInternal, IZOrderInternal, ISupportsCustomFontInternal, ISupportsCustomColorInternal, ISupportsBorderInternal, ISerializable, IViInstrumentCoreEvents, IViInstrumentCoreUserInputEvents, IClientComponentAccess, IEventSourceInformation
    {


        void IInstrumentCoreInternal.Delete() { }
        void IInstrumentCoreInternal.Redraw() { }
        void IInstrumentCoreInternal.SelectMulti() { }
        void IZOrderInternal.MoveDown() { }
        void IZOrderInternal.MoveToBottom() { }
        void IZOrderInternal.MoveToTop() { }
        void IZOrderInternal.MoveUp() { }

        public event EventHandler NameChanged;
        public event EventHandler DescriptionChanged;
        private bool m_IsActive;

        /// <summary><c>true</c> while the instrument's layout is the active one (the host activates it when shown); a change raises <see cref="ActiveStateChanged"/>.</summary>
        public virtual bool IsActive
        {
            get => m_IsActive;
            set
            {
                if (m_IsActive != value)
                {
                    m_IsActive = value;
                    ActiveStateChanged?.Invoke(this, new ActiveStateChangedEventArgs { IsActive = value });
                }
            }
        }
        public virtual void NotifyPropertyChangeStart() { }
        public virtual void NotifyPropertyChangeStop() { }
        public virtual void UpdateRedBorderState() { }
        public event EventHandler<ActiveStateChangedEventArgs> ActiveStateChanged;
        public virtual bool IsDeserialized { get; set; }
        public virtual bool IsSelected() => ((IInstrumentCoreInternal)this).Selected;

        /// <summary>Selects the instrument on its layout (adding it to the selection when <paramref name="addToSelection"/>).</summary>
        public void Select(bool addToSelection)
        {
            if (!addToSelection)
            {
                Container?.Selection.Clear();
            }
            Container?.Selection.Add(this);
            ((IInstrumentCoreInternal)this).Select();
        }

        /// <summary>Raised once the host has created the instrument.</summary>
        public new event EventHandler Created;
        public event EventHandler<PropertyChangedEventArgs> PropertyChanged;
        public virtual bool IsDeleted { get; set; }
        public virtual bool IsMainItem() => Container != null;
        public virtual void Deselect() { }

        private readonly List<object> m_AutomationEventSources = new List<object>();
        private ConnectionObject m_ConnectionObject;
        private INavigatorInfo m_NavigatorInfo;

        protected ConnectableInstrument()
        {
        }

        protected ConnectableInstrument(SerializationInfo info, StreamingContext context)
        {
            IsLoading = true;
            IsDeserialized = true;
            Name = info.GetString("InstrumentName");
        }

        /// <summary><c>true</c> until the instrument is deleted from its layout.</summary>
        public bool IsValid { get; private set; } = true;

        /// <summary><c>true</c> while the instrument is being restored from a layout stream.</summary>
        public bool IsLoading { get; private set; }

        public Layout Container { get; internal set; }

        public IInstrumentContainerInternal InstrumentContainerInternal => Container;

        /// <summary>The control that shows the instrument's content.</summary>
        public Control ChildWindow { get; private set; }

        public ConnectionObject ConnectionObject => m_ConnectionObject ?? (m_ConnectionObject = CreateConnectionObject());

        public INavigatorInfo NavigatorInfo => m_NavigatorInfo ?? (m_NavigatorInfo = CreateNavigatorInfo());

        public IReadOnlyList<object> AutomationEventSources => m_AutomationEventSources;

        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        public virtual bool IsConnectionAssignmentSupported => false;

        protected virtual bool IsCopyValueSupported => false;

        public virtual global::torneTec.Common.Keyboard.IKeyboardContext KeyboardContext => null;


        protected void SetChildWindow(Control childWindow, bool keepExisting)
        {
            if (ChildWindow != null && !keepExisting)
            {
                Controls.Remove(ChildWindow);
            }
            ChildWindow = childWindow;
            if (childWindow != null)
            {
                childWindow.Dock = DockStyle.Fill;
                Controls.Add(childWindow);
            }
        }

        protected void RegisterAutomationEventsSource(object automationObject)
        {
            if (automationObject != null && !m_AutomationEventSources.Contains(automationObject))
            {
                m_AutomationEventSources.Add(automationObject);
            }
        }

        internal void CreateInternal()
        {
            OnStartCreating();
            if (IsLoading)
            {
                ConnectionObject?.LoadConnections();
            }
            OnEndCreating();
            IsLoading = false;
            Created?.Invoke(this, EventArgs.Empty);
        }

        internal void OnStartDeletingInternal()
        {
            OnDeleting();
            OnStartDeleting();
            IsValid = false;
        }

        protected virtual void OnStartCreating() { }

        protected virtual void OnEndCreating() { }

        protected virtual void OnStartDeleting() { }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("InstrumentName", Name);
        }

        protected virtual IBackground CreateBackground() => null;
        protected virtual CaptionCollection CreateCaptionCollection() => null;
        protected virtual ConnectionObject CreateConnectionObject() => null;
        protected virtual INavigatorInfo CreateNavigatorInfo() => null;
        protected virtual OpEltCollection CreateOpEltCollection() => null;

        public virtual ContextMenuStrip GetContextMenu(Point point) => ConnectionObject?.GetContextMenu(point);
        public virtual IDragDataProvider[] GetContextRelatedDragDataProvider(Point p) => new IDragDataProvider[0];
        public virtual Cursor GetCursor(Point position, InstrRegionType region) => Cursors.Default;
        public virtual IDropTarget GetRelevantDropTarget(DragEventArgs e) => ConnectionObject;
        public virtual InstrumentCoreProvider GetUIAutomationProvider(IRawElementProviderFragmentRoot parent) => null;
        protected virtual bool HandleCommandMessage(string command) => false;
        public virtual bool HandleMouseWheel(Point p) => false;
        public virtual void HandleSearchResultCallback(Guid variableManagerGuid) { }
        public virtual CommandIDSupportedType IsCommandIDSupported(string command) => ConnectionObject?.IsCommandIDSupported(command) ?? CommandIDSupportedType.Unsupported;
        protected virtual void PreFilterMessage(Message msg, ref bool terminate) { }
        protected virtual InstrRegionType QueryHitPointExInternal(Point point) => InstrRegionType.Content;

        /// <summary>Hands a host command (menu, shortcut) to the instrument; <c>true</c> when it was handled.</summary>
        public bool ExecuteCommand(string command) => HandleCommandMessage(command);

        #region event source information

        IEventSourceInformations IEventSourceInformation.Children => null;

        IEventSourceInformation IEventSourceInformation.GetSourceInfoByID(int id) => null;

        string IEventSourceInformation.Name => Name;

        IEventSourceInformation IEventSourceInformation.Parent => null;

        int[] IEventSourceInformation.UniqueKey => new[] { Container?.Instruments.IndexOf(this) ?? 0 };

        #endregion

        #region instrument core events

        event IInstrumentCoreEvents_CustomPropertyChanged_EventHandler IViInstrumentCoreEvents.CustomPropertyChanged { add { m_CustomPropertyChanged += value; } remove { m_CustomPropertyChanged -= value; } }
        event IInstrumentCoreEvents_Deleting_EventHandler IViInstrumentCoreEvents.Deleting { add { m_Deleting += value; } remove { m_Deleting -= value; } }
        event IInstrumentCoreEvents_SelectionStateChanged_EventHandler IViInstrumentCoreEvents.SelectionStateChanged { add { m_SelectionStateChanged += value; } remove { m_SelectionStateChanged -= value; } }

        private IInstrumentCoreEvents_CustomPropertyChanged_EventHandler m_CustomPropertyChanged;
        private IInstrumentCoreEvents_Deleting_EventHandler m_Deleting;
        private IInstrumentCoreEvents_SelectionStateChanged_EventHandler m_SelectionStateChanged;

        protected void OnDeleting() => m_Deleting?.Invoke(this);

        protected void OnSelectionStateChanged(bool isSelected) => m_SelectionStateChanged?.Invoke(this, isSelected);

        event IInstrumentCoreUserInputEvents_KeyDown_EventHandler IViInstrumentCoreUserInputEvents.KeyDown { add { m_KeyDown += value; } remove { m_KeyDown -= value; } }
        event IInstrumentCoreUserInputEvents_KeyPress_EventHandler IViInstrumentCoreUserInputEvents.KeyPress { add { m_KeyPress += value; } remove { m_KeyPress -= value; } }
        event IInstrumentCoreUserInputEvents_KeyUp_EventHandler IViInstrumentCoreUserInputEvents.KeyUp { add { m_KeyUp += value; } remove { m_KeyUp -= value; } }
        event IInstrumentCoreUserInputEvents_MouseClick_EventHandler IViInstrumentCoreUserInputEvents.MouseClick { add { m_MouseClick += value; } remove { m_MouseClick -= value; } }
        event IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler IViInstrumentCoreUserInputEvents.MouseDoubleClick { add { m_MouseDoubleClick += value; } remove { m_MouseDoubleClick -= value; } }
        event IInstrumentCoreUserInputEvents_MouseDown_EventHandler IViInstrumentCoreUserInputEvents.MouseDown { add { m_MouseDown += value; } remove { m_MouseDown -= value; } }
        event IInstrumentCoreUserInputEvents_MouseEnter_EventHandler IViInstrumentCoreUserInputEvents.MouseEnter { add { m_MouseEnter += value; } remove { m_MouseEnter -= value; } }
        event IInstrumentCoreUserInputEvents_MouseHover_EventHandler IViInstrumentCoreUserInputEvents.MouseHover { add { m_MouseHover += value; } remove { m_MouseHover -= value; } }
        event IInstrumentCoreUserInputEvents_MouseLeave_EventHandler IViInstrumentCoreUserInputEvents.MouseLeave { add { m_MouseLeave += value; } remove { m_MouseLeave -= value; } }
        event IInstrumentCoreUserInputEvents_MouseMove_EventHandler IViInstrumentCoreUserInputEvents.MouseMove { add { m_MouseMove += value; } remove { m_MouseMove -= value; } }
        event IInstrumentCoreUserInputEvents_MouseUp_EventHandler IViInstrumentCoreUserInputEvents.MouseUp { add { m_MouseUp += value; } remove { m_MouseUp -= value; } }
        event IInstrumentCoreUserInputEvents_MouseWheel_EventHandler IViInstrumentCoreUserInputEvents.MouseWheel { add { m_MouseWheel += value; } remove { m_MouseWheel -= value; } }

        private IInstrumentCoreUserInputEvents_KeyDown_EventHandler m_KeyDown;
        private IInstrumentCoreUserInputEvents_KeyPress_EventHandler m_KeyPress;
        private IInstrumentCoreUserInputEvents_KeyUp_EventHandler m_KeyUp;
        private IInstrumentCoreUserInputEvents_MouseClick_EventHandler m_MouseClick;
        private IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler m_MouseDoubleClick;
        private IInstrumentCoreUserInputEvents_MouseDown_EventHandler m_MouseDown;
        private IInstrumentCoreUserInputEvents_MouseEnter_EventHandler m_MouseEnter;
        private IInstrumentCoreUserInputEvents_MouseHover_EventHandler m_MouseHover;
        private IInstrumentCoreUserInputEvents_MouseLeave_EventHandler m_MouseLeave;
        private IInstrumentCoreUserInputEvents_MouseMove_EventHandler m_MouseMove;
        private IInstrumentCoreUserInputEvents_MouseUp_EventHandler m_MouseUp;
        private IInstrumentCoreUserInputEvents_MouseWheel_EventHandler m_MouseWheel;

        /// <summary>Raises the automation KeyPress event, as the host does for keys typed on the instrument.</summary>
        public void RaiseKeyPress(char keyChar) => m_KeyPress?.Invoke(this, keyChar);

        #endregion
    }
}

namespace torneTec.Visualization
{
    /// <summary>The root of an instrument in the layout.</summary>
    public abstract partial class InstrumentRoot : InstrumentCore
    {
    }
}