/*
 * Bundles one table-editor page: a data container, grid, 2D, 3D and multi-dimension view elements,
 * axes, working and edit points, three splitters and the scripting hooks. A new page takes its
 * layout from the page manager's user defaults; a restored page takes it from an ISerializable
 * stream. Activate binds the page's visible elements to the page manager's shared panels and
 * subscribes to their visibility changes so they attach and detach while the page is selected;
 * Deactivate undoes both. After deserialization, OnDeserializationFinished must run to rebuild the
 * automation, property-grid and navigator objects, which are never written to the stream.
 * Automation event handlers travel through SerializedEventHandlers: GetObjectData collects them
 * and RegisterSerializedEventHandlers re-creates them.
 */
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.Automation.Events;
using torneTec.Common.PythonInterpreter;
using torneTec.Visualization;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using torneTec.Common.Types.Automation.Events;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Serializable page that also acts as the script context for its automation object.
    /// </summary>
    [Serializable]
    public class Page : INavigatorInfoAccess, IDisposable, INotifyPropertyChanged, ISerializable, IIconProvider, IIsValidProvider, IScriptContext, IDeserializationCallback
    {
        /// <summary>
        /// Owning manager that supplies the instrument, the page collection, user defaults and the
        /// shared panels; it is also written to and read from the stream.
        /// </summary>
        private readonly PageManager pageManager;
        /// <summary>
        /// Built by CreateNavigatorInfo in both construction paths and disposed in Dispose.
        /// </summary>
        private PageNavigatorInfo navigatorInfo;

        internal Page(PageManager pageManager, bool initializeDataContainer = true)
        {
            this.pageManager = pageManager;
            DataContainer = new DataContainer(pageManager.Instrument, this, initializeDataContainer);
            // NextId is the highest existing Id plus one, so if the collection holds Ids 1 and 3
            // this page gets 4, even though it is not in the collection yet.
            Id = this.pageManager.Pages.NextId;

            var userDefaults = pageManager.UserDefaults;
            // With no user defaults, none of the splitters, page elements, tab visualization, axes
            // or points are created here. With defaults, the grid splitter's second argument is
            // 100 minus the relative grid size, so a relative size of 30 gives 70, and a
            // horizontal grid view selects orVertical.
            if (userDefaults != null)
            {
                //Standard
                DataContainer.AlertAxisMonotonyViolation = userDefaults.AlertAxisMonotonyViolation;

                //Splitter
                Splitter2D3DtoGridDimension = new Splitter(userDefaults.HorizontalGridView ? OrientationConstants.orVertical : OrientationConstants.orHorizontal, 100 - userDefaults.SizeGridViewRelative, this);
                SplitterDimensiontoGrid = new Splitter(OrientationConstants.orHorizontal, 20, this);
                Splitter2Dto3D = new Splitter(userDefaults.Horizontal3DView ? OrientationConstants.orVertical : OrientationConstants.orHorizontal, 100 - userDefaults.Size3DViewRelative, this);

                //PageElements
                PageElementGrid = new PageElementGrid(this, userDefaults.VisibleGridView, userDefaults.XaxisHorizontal, userDefaults.AutoColumnSize);
                PageElement2D = new PageElement2D(this, userDefaults.Visible2DView);
                PageElement3D = new PageElement3D(this, userDefaults.Visible3DView);
                // A new page passes true for all three flags; the version-1 stream path passes
                // false for the third.
                PageElementMultiDimensions = new PageElementMultiDimensions(this, true, true, true);

                //TabVisualization
                TabVisualization = new TabVisualization(this);

                //Axis
                XAxis = new XAxis(this);
                YAxis = new YAxis(this);
                ZAxes = new ZAxes(this);
                DataAxis = new DataAxis(this);

                //Points
                WorkingPoint = new WorkingPoint(this);
                EditPoint = new EditPoint(this);
            }

            // These three objects are created whether or not user defaults exist.
            // OnDeserializationFinished rebuilds the same three, because GetObjectData does not
            // store them.
            AutomationObject = new PageAutomation(this);
            PropertyGridObject = new PagePropertyGrid(this);
            VariablesPropertyGridObject = new VariablesPropertyGrid(DataContainer);
            CreateNavigatorInfo();
        }

        /// <summary>
        /// Restores a page from the keys GetObjectData writes. Streams with a version below 2 have
        /// no ZAxes, SplitterDimensiontoGrid, Splitter2D3DtoGridDimension or
        /// PageElementMultiDimensions, so those are built here with default values. Only version 3
        /// and later carry event handlers. The automation, property-grid and navigator objects stay
        /// null until OnDeserializationFinished runs.
        /// </summary>
        protected Page(SerializationInfo info, StreamingContext context)
        {
            // get page version
            int pageVersion = info.GetInt32("Page_Version");

            if (pageVersion < 2)
            {
                //Missing ZAxes
                ZAxes = new ZAxes(this);
                var splitter2D3DtoGrid = info.GetValue<Splitter>("Splitter2D3DtoGrid");
                // The old single "Splitter2D3DtoGrid" entry keeps its orientation and position by
                // being copied onto a fresh splitter that is bound to this page.
                Splitter2D3DtoGridDimension = new Splitter(OrientationConstants.orVertical, 60, this){Orientation = splitter2D3DtoGrid.Orientation,Position = splitter2D3DtoGrid.Position};
                SplitterDimensiontoGrid = new Splitter(OrientationConstants.orHorizontal, 20, this);
                PageElementMultiDimensions = new PageElementMultiDimensions(this, true, true, false); ;

                //Will be stored with NEXT SAVE
            }
            else
            {
                ZAxes = info.GetValue<ZAxes>("ZAxes");
                SplitterDimensiontoGrid = info.GetValue<Splitter>("SplitterDimensiontoGrid");
                Splitter2D3DtoGridDimension = info.GetValue<Splitter>("Splitter2D3DtoGridDimension");
                PageElementMultiDimensions = info.GetValue<PageElementMultiDimensions>("PageElementMultiDimensions");
            }

            //Splitter
            Splitter2Dto3D = info.GetValue<Splitter>("Splitter2Dto3D");

            //PageElements
            PageElementGrid = info.GetValue<PageElementGrid>("PageElementGrid");
            PageElement2D = info.GetValue<PageElement2D>("PageElement2D");
            PageElement3D = info.GetValue<PageElement3D>("PageElement3D");
            DataContainer = info.GetValue<DataContainer>("DataContainer");
            // The manager comes from the stream, so Instrument and PageCollection resolve only
            // once this line has run.
            pageManager = info.GetValue<PageManager>("PageManager");

            //TabVisualization
            TabVisualization = info.GetValue<TabVisualization>("TabVisualization");

            //Axis
            XAxis = info.GetValue<XAxis>("XAxis");
            YAxis = info.GetValue<YAxis>("YAxis");
            DataAxis = info.GetValue<DataAxis>("DataAxis");

            //Points
            WorkingPoint = info.GetValue<WorkingPoint>("WorkingPoint"); 
            EditPoint = info.GetValue<EditPoint>("EditPoint");

            //Other
            Id = info.GetInt32("ID");
            // Null when the saved script had no code, because GetObjectData writes null in that
            // case.
            InstrumentScript = info.GetValue<InstrumentScript>("InstrumentScript");

            // On older streams SerializedEventHandlers stays null, and
            // RegisterSerializedEventHandlers then has nothing to create.
            if (pageVersion >= 3)
            {
                SerializedEventHandlers = info.GetValue<IEventHandlerSerializationInformation[]>("EventHandlers");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public PageAutomation AutomationObject { get; private set; }

        public DataAxis DataAxis { get; }

        public DataContainer DataContainer { get; }

        public EditPoint EditPoint { get; }

        /// <summary>
        /// Each read creates a new TableEditorIcon.
        /// </summary>
        public Icon Icon => new TableEditorIcon().Icon;

        public InstrumentScript InstrumentScript { get; private set; }

        /// <summary>
        /// False when there is no manager or collection, or when another page is selected.
        /// </summary>
        public bool IsActive => pageManager?.Pages?.SelectedPage == this;
        /// <summary>
        /// Turns false once Delete has removed the page from its collection, even if the instrument
        /// is still valid.
        /// </summary>
        public bool IsValid => Instrument is { IsValid: true } && PageCollection != null && PageCollection.Contains(this);
        public INavigatorInfo NavigatorInfo => navigatorInfo;

        public PageElement2D PageElement2D { get; }

        public PageElement3D PageElement3D { get; }

        public PageElementGrid PageElementGrid { get; }

        public PageElementMultiDimensions PageElementMultiDimensions { get; }

        public Splitter Splitter2D3DtoGridDimension { get; }
        public Splitter Splitter2Dto3D { get; }

        public Splitter SplitterDimensiontoGrid { get; }

        public TabVisualization TabVisualization { get; }

        public WorkingPoint WorkingPoint { get; }

        public XAxis XAxis { get; }

        public YAxis YAxis { get; }
        public ZAxes ZAxes { get; }

        /// <summary>
        /// Reads the CLRAutomationEventInterfaceAttribute from the automation object's runtime type
        /// and asks its Value for events. Returns null when the attribute or its Value is missing.
        /// </summary>
        EventInfo[] IScriptContext.EventInfos => (AutomationObject.GetType().GetCustomAttributes().FirstOrDefault(attr => attr is CLRAutomationEventInterfaceAttribute) as CLRAutomationEventInterfaceAttribute)?.Value?.GetEvents();
        /// <summary>
        /// Resolved through the instrument's client components each time; null when the page has no
        /// instrument.
        /// </summary>
        IPythonExecutionContextFactory IScriptContext.PythonExecutionContextFactory => (Instrument)?.GetClientComponent<IPythonExecutionContextFactory>();

        IPythonExecutionEditor IScriptContext.PythonExecutionEditor => (Instrument)?.GetClientComponent<IPythonExecutionEditor>();

        /// <summary>
        /// Scripts see the page's automation object as their variable.
        /// </summary>
        object IScriptContext.ScriptVariable => AutomationObject;

        internal int Id { get; }

        internal TableEditorInstrument Instrument => pageManager?.Instrument;

        internal PageCollection PageCollection => pageManager?.Pages;

        internal PagePropertyGrid PropertyGridObject { get; private set; }

        /// <summary>
        /// Read from the instrument's page manager on every access.
        /// </summary>
        internal bool UpdateLock => Instrument.PageManager.UpdateLock;

        /// <summary>
        /// Stored on the instrument, so all pages of one instrument share it. Reads give false and
        /// writes are ignored when there is no instrument.
        /// </summary>
        internal bool UseCustomColors
        {
            get => (Instrument)?.UseCustomColors ?? false;
            set
            {
                var instrument = Instrument;
                if (instrument != null)
                {
                    instrument.UseCustomColors = value;
                }
            }
        }

        internal VariablesPropertyGrid VariablesPropertyGridObject { get; private set; }


        /// <summary>
        /// Transient holder filled from the stream or by GetObjectData. Successful registration and
        /// OnSerialized both set it back to null.
        /// </summary>
        private IEventHandlerSerializationInformation[] SerializedEventHandlers { get; set; }


        /// <summary>
        /// Order matters: the automation object is told before anything is torn down, Deactivate
        /// detaches the shared panels and visibility handlers, Remove also unhooks the collection's
        /// handlers, and disposal runs last.
        /// </summary>
        public void Delete()
        {
            AutomationObject.OnDeleting();
            Deactivate();
            pageManager.Pages.Remove(this);

            Dispose();
        }

        /// <summary>
        /// Releases the data container, navigator info, view elements, tab visualization, data
        /// axis, edit point, splitters, X and Y axes, and finally the automation object.
        /// </summary>
        public void Dispose()
        {
            DataContainer.Dispose();
            navigatorInfo.Dispose();

            PageElementGrid.Dispose();
            PageElementMultiDimensions.Dispose();
            PageElement2D.Dispose();
            PageElement3D.Dispose();
            TabVisualization.Dispose();
            DataAxis.Dispose();
            EditPoint.Dispose();

            Splitter2D3DtoGridDimension.Dispose(); 
            SplitterDimensiontoGrid.Dispose();
            Splitter2Dto3D.Dispose();
            XAxis.Dispose();
            YAxis.Dispose();

            AutomationObject.Dispose();
        }

        /// <summary>
        /// Writes format version 3. Every key must match what the deserialization constructor
        /// reads.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // setting version: 0,1 initial version, 3. SerializedEventHandlers
            info.AddValue("Page_Version", 3);

            info.AddValue("Splitter2Dto3D", Splitter2Dto3D);
            info.AddValue("PageElementGrid", PageElementGrid);
            info.AddValue("PageElement2D", PageElement2D);
            info.AddValue("PageElement3D", PageElement3D);
            info.AddValue("DataContainer", DataContainer);

            info.AddValue("TabVisualization", TabVisualization);

            info.AddValue("XAxis", XAxis);
            info.AddValue("YAxis", YAxis);
            info.AddValue("DataAxis", DataAxis);

            info.AddValue("WorkingPoint", WorkingPoint);
            info.AddValue("EditPoint", EditPoint);

            info.AddValue("PageManager", pageManager);

            info.AddValue("ID", Id);

            // A script whose code is null or empty is stored as null, so a reload produces no
            // script.
            info.AddValue("InstrumentScript", string.IsNullOrEmpty(InstrumentScript?.Code) ? null : InstrumentScript);


            // These four entries exist from version 2 onwards; older readers use defaults instead.
            info.AddValue("SplitterDimensiontoGrid", SplitterDimensiontoGrid);
            info.AddValue("Splitter2D3DtoGridDimension", Splitter2D3DtoGridDimension);
            info.AddValue("PageElementMultiDimensions", PageElementMultiDimensions);
            info.AddValue("ZAxes", ZAxes);

            // setting version 3: serialized event handlers
            if (SerializedEventHandlers == null)
            {
                // Handlers still pending from a load are written back unchanged. Otherwise they
                // are gathered from the helper service and wrapped; with no service the entry is
                // null. OnSerialized clears the array afterwards, so the next save gathers them
                // again.
                SerializedEventHandlers = ServiceProvider.Instance.GetService<IEventHandlerSerializationHelper>()
                    ?.GetEventHandlers(AutomationObject)
                    ?.Select(h => new SerializableEventHandlerSerializationInformation(h))
                    .Cast<IEventHandlerSerializationInformation>()
                    .ToArray();
            }
            info.AddValue("EventHandlers", SerializedEventHandlers);
        }

        /// <summary>
        /// Replaces any existing script with a new one bound to this page.
        /// </summary>
        public void InitializeInstrumentScript()
        {
            InstrumentScript = new InstrumentScript();
            InstrumentScript.Initialize(this);
        }

        /// <summary>
        /// Deserialization callback; it relies on pageManager having been read so that Instrument
        /// can resolve.
        /// </summary>
        public void OnDeserialization(object sender)
        {
            PageElementMultiDimensions?.InitFontWrapper(Instrument);
        }
        /// <summary>
        /// Goes through the collection's SelectedPage setter, which deactivates the previous page
        /// and activates this one. It does nothing if the page is not in the collection.
        /// </summary>
        public void Select()
        {
            PageCollection.SelectedPage = this;
        }

        void IScriptContext.OnScriptAttachedStateChanged()
        {
            OnPropertyChanged("InstrumentScript");
        }

        void IScriptContext.SetModified()
        {
            SetModified();
        }

        /// <summary>
        /// Creates the script the first time the editor is requested.
        /// </summary>
        void IScriptContext.ShowScriptEditor()
        {
            if (InstrumentScript == null)
            {
                InitializeInstrumentScript();
            }

            InstrumentScript?.ShowEditor();
        }

        /// <summary>
        /// Calling Deactivate first removes any visibility subscriptions already made, so calling
        /// Activate twice never subscribes a handler twice. The 3D element is attached only when it
        /// is both visible and enabled.
        /// </summary>
        internal void Activate()
        {
            Deactivate();

            if (PageElement3D.Visible && PageElement3D.Enabled) PageElement3D.Activate(pageManager);

            if (PageElement2D.Visible) PageElement2D.Activate(pageManager);

            if (PageElementGrid.Visible)
            {
                // Clears the manager's data grid before this page fills it; the dimension grid
                // below is handled the same way.
                pageManager.ClearDataGrid();
                PageElementGrid.Activate(pageManager);
            }

            if (PageElementMultiDimensions.Visible)
            {
                pageManager.ClearDimensionGrid();
                PageElementMultiDimensions.Activate(pageManager);
            }

            XAxis.Activate(pageManager);
            YAxis.Activate(pageManager);
            ZAxes.Activate(pageManager);
            DataAxis.Activate(pageManager);
            WorkingPoint.Activate(pageManager);
            EditPoint.Activate(pageManager);

            // Each splitter is bound to the pair of shared panels it divides.
            Splitter2Dto3D.Activate(pageManager.Chart2DPanel, pageManager.Chart3DPanel);
            Splitter2D3DtoGridDimension.Activate(pageManager.Panel2D3D, pageManager.PanelGridDimensions);
            SplitterDimensiontoGrid.Activate(pageManager.DimensionPanel, pageManager.GridPanel);

            // Visibility handlers are attached after the initial activation, so later toggles
            // attach or detach single elements.
            AutomationObject?.OnSelectionStateChanged(true);
            PageElement3D.VisibilityChanged += PageElement3D_VisibilityChanged;
            PageElement2D.VisibilityChanged += PageElement2D_VisibilityChanged;
            PageElementGrid.VisibilityChanged += PageElementGrid_VisibilityChanged;
            PageElementMultiDimensions.VisibilityChanged += PageElementMultiDimensions_VisibilityChanged;

        }

        /// <summary>
        /// Uses the same visibility tests as Activate. Unsubscribing is harmless when Activate was
        /// never called.
        /// </summary>
        internal void Deactivate()
        {
            if (PageElement3D.Visible && PageElement3D.Enabled)
            {
                PageElement3D.Deactivate();
            }

            if (PageElement2D.Visible)
            {
                PageElement2D.Deactivate();
            }

            if (PageElementGrid.Visible)
            {
                PageElementGrid.Deactivate();
            }

            // The multi-dimension view uses the same visibility test as Activate, so every element
            // activated there is deactivated here.
            if (PageElementMultiDimensions.Visible)
            {
                PageElementMultiDimensions.Deactivate();
            }

            XAxis.Deactivate();
            YAxis.Deactivate();
            ZAxes.Deactivate();
            DataAxis.Deactivate();
            WorkingPoint.Deactivate();
            EditPoint.Deactivate();

            Splitter2Dto3D.Deactivate();
            SplitterDimensiontoGrid.Deactivate();
            Splitter2D3DtoGridDimension.Deactivate();

            AutomationObject?.OnSelectionStateChanged(false);
            PageElement3D.VisibilityChanged -= PageElement3D_VisibilityChanged;
            PageElement2D.VisibilityChanged -= PageElement2D_VisibilityChanged;
            PageElementGrid.VisibilityChanged -= PageElementGrid_VisibilityChanged;
            PageElementMultiDimensions.VisibilityChanged -= PageElementMultiDimensions_VisibilityChanged;
        }

        /// <summary>
        /// Draws every element in its inactive state and puts the splitters at fixed positions,
        /// ignoring their stored ones.
        /// </summary>
        internal void DrawIncative()
        {
            PageElement2D.DrawInactive();
            PageElement3D.DrawInactive();
            PageElementGrid.DrawInactive();
            PageElementMultiDimensions.DrawInactive();
            //Default positions for Splitter
            Splitter2D3DtoGridDimension.DrawInactive(OrientationConstants.orHorizontal, 60);
            SplitterDimensiontoGrid.DrawInactive(OrientationConstants.orVertical, 20);
            Splitter2Dto3D.DrawInactive(OrientationConstants.orVertical, 65);
        }

        /// <summary>
        /// Must run after a page is deserialized and before it is used. AutomationObject is rebuilt
        /// before the script is initialized, because ScriptVariable and EventInfos read it.
        /// InitializeWriteMode needs the new property grid.
        /// </summary>
        internal void OnDeserializationFinished()
        {
            PropertyGridObject = new PagePropertyGrid(this);
            AutomationObject = new PageAutomation(this);
            VariablesPropertyGridObject = new VariablesPropertyGrid(DataContainer);

            InstrumentScript?.Initialize(this);

            PropertyGridObject.InitializeWriteMode();
            TabVisualization?.OnDeserializationFinished();

            CreateNavigatorInfo();
        }

        /// <summary>
        /// Does nothing when the page has no instrument.
        /// </summary>
        internal void SetModified()
        {
            Instrument?.SetModified();
        }

        /// <summary>
        /// An empty array is normalised to null. During a layout load that is neither a copy nor an
        /// import, the stored handlers are dropped without being created. With no helper service
        /// the method returns and keeps the array, so the next save writes it back. Otherwise each
        /// handler is created on the automation object and the array is cleared.
        /// </summary>
        internal void RegisterSerializedEventHandlers(ILayoutStateProvider layoutStateProvider)
        {
            if (SerializedEventHandlers == null || SerializedEventHandlers.Length == 0)
            {
                SerializedEventHandlers = null;
                return;
            }

            if (layoutStateProvider != null && layoutStateProvider.IsLoading && !layoutStateProvider.IsCopying && !layoutStateProvider.IsImporting)
            {
                SerializedEventHandlers = null;
                return;
            }

            var instance = ServiceProvider.Instance.GetService<IEventHandlerSerializationHelper>();
            if (instance is null)
            {
                return;
            }

            foreach (var serializedEventHandler in SerializedEventHandlers)
            {
                instance.CreateEventHandler(AutomationObject, serializedEventHandler.Name, serializedEventHandler.ParameterNames, serializedEventHandler.Body, serializedEventHandler.Enabled, serializedEventHandler.Context);
            }

            SerializedEventHandlers = null;
        }

        /// <summary>
        /// Runs after serialization so the next GetObjectData gathers current handlers rather than
        /// reusing stale ones.
        /// </summary>
        [OnSerialized]
        internal void OnSerialized(StreamingContext context)
        {
            SerializedEventHandlers = null;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Needs DataContainer and TabVisualization; TabVisualization is null for a page built
        /// without user defaults.
        /// </summary>
        private void CreateNavigatorInfo()
        {
            navigatorInfo = new PageNavigatorInfo(DataContainer, TabVisualization);
        }

        /// <summary>
        /// Applies Activate's rule for the 2D view whenever its visibility flips while the page is
        /// active.
        /// </summary>
        private void PageElement2D_VisibilityChanged(object sender, EventArgs eventArgs)
        {
            if (PageElement2D.Visible)
            {
                PageElement2D.Activate(pageManager);
            }
            else
            {
                PageElement2D.Deactivate();
            }
        }

        /// <summary>
        /// The 3D view needs both Visible and Enabled, the same test as Activate; otherwise it is
        /// detached.
        /// </summary>
        private void PageElement3D_VisibilityChanged(object sender, EventArgs eventArgs)
        {
            if (PageElement3D.Visible && PageElement3D.Enabled)
            {
                PageElement3D.Activate(pageManager);
            }
            else
            {
                PageElement3D.Deactivate();
            }
        }

        /// <summary>
        /// Clears the shared data grid before attaching, as Activate does.
        /// </summary>
        private void PageElementGrid_VisibilityChanged(object sender, EventArgs eventArgs)
        {
            if (PageElementGrid.Visible)
            {
                pageManager.ClearDataGrid();
                PageElementGrid.Activate(pageManager);
            }
            else
            {
                PageElementGrid.Deactivate();
            }
        }

        /// <summary>
        /// Clears the shared dimension grid before attaching, as Activate does.
        /// </summary>
        private void PageElementMultiDimensions_VisibilityChanged(object sender, EventArgs eventArgs)
        {
            if (PageElementMultiDimensions.Visible)
            {
                pageManager.ClearDimensionGrid();
                PageElementMultiDimensions.Activate(pageManager);
            }
            else
            {
                PageElementMultiDimensions.Deactivate();
            }
        }
    }
}
