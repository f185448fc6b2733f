/*
 * Implements a tabbed table-editing instrument whose pages hold scalar, axis, array, matrix or
 * curve data and show it in grids and 2D/3D views. A PageManager owns the pages, the main control,
 * the tab layout and the persisted state. This class passes hit tests, cursors, drop targets,
 * highlighting and context menus to the PageManager, after moving each point into the main
 * control's own coordinates. Command messages go first to the selected page's grids and 3D
 * viewport, then to the base class. The IVi* members expose internal interfaces to COM automation:
 * each runs on the STA thread and throws a COMException when the object is deleted or invalid.
 * Creation must call OnStartCreating, which locks page updates, before OnEndCreating, which
 * registers the pages, builds the automation collection and unlocks updates.
 */
using torneTec.Common;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.Automation.Events;
using torneTec.Common.Types.Automation.Events;
using torneTec.Common.Keyboard;
using torneTec.Common.VariableAccessLib;
using torneTec.Symbolic2ByteItfs;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.Searching;
using torneTec.Visualization.UIAutomation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Automation.Provider;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    // The attributes set the COM identity, the COM and CLR event interfaces, the default size of
    // 600 by 400 at the origin, and the supported data: floating and integer values, hex/dec/bin
    // display formats, and the search criteria listed. The main-variable list is a subset of the
    // characteristics list; it leaves out VarCube4 and VarTable. The class also implements the
    // internal interfaces that the explicit IVi members below forward to.
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViTableEditorArrayInstrument))]
    [Guid("F88534C2-D689-4368-89C4-31817716F6C6")]
    [ComSourceInterfaces(typeof(torneTec.Visualization.Automation.COMEvents.IViTableEditorTabbedArrayInstrumentEvents), typeof(torneTec.Visualization.Automation.COMEvents.IViInstrumentCoreUserInputEvents), typeof(torneTec.Visualization.Automation.COMEvents.IViInstrumentCoreEvents))]
    [ComVisible(true)]
    [HelpID(503460867)]
    [Serializable]
    [CLRAutomationEventInterface(typeof(IViTableEditorTabbedArrayInstrumentEvents))]
    [InstrumentAttributes(typeof(TableEditorInstrument), Name = "Table Editor", Hidden = false, DefaultPositionX = 0, DefaultPositionY = 0, DefaultWidth = 600, DefaultHeight = 400, MaxConnections = -1, DisplayNameResourceKey = "torneTec.Visualization.Instruments.TableEditor.Properties.Resources.INSTRUMENT_DISPLAYNAME_TABLEEDITOR", DescriptionResourceKey = "torneTec.Visualization.Instruments.TableEditor.Properties.Resources.INSTRUMENT_DESCRIPTION_TABLEEDITOR", Icon = typeof(TableEditorIcon), UniqName = "Table Editor", CanRead = true, CanWrite = true, NeedsOwnLayout = false, SupportsBitVariables = true, SupportsIncrements = true, SupportsBitmask = false, SupportsDataSource = false, SupportsDisplayMode = false)]
    [SupportedDataType(new DSTEnumSupportedDataType[] { DSTEnumSupportedDataType.Floating, DSTEnumSupportedDataType.Integer })]
    [InstrumentSupportsConverted(SupportsConverted = true, SupportsConvertedForVerbalConversion = true)]
    [VariableCharacteristic(new VaVariableCharacteristicsConstants[] { VaVariableCharacteristicsConstants.VarScalar, VaVariableCharacteristicsConstants.VarAxis, VaVariableCharacteristicsConstants.VarArray, VaVariableCharacteristicsConstants.VarMatrix, VaVariableCharacteristicsConstants.VarCurve, VaVariableCharacteristicsConstants.VarCube4, VaVariableCharacteristicsConstants.VarTable })]
    [SupportedMainVariable(new VaVariableCharacteristicsConstants[] { VaVariableCharacteristicsConstants.VarScalar, VaVariableCharacteristicsConstants.VarAxis, VaVariableCharacteristicsConstants.VarArray, VaVariableCharacteristicsConstants.VarMatrix, VaVariableCharacteristicsConstants.VarCurve })]
    [SupportedSearchCriteria(new Type[] { typeof(SearchCriterionFullText), typeof(SearchCriterionInstrumentName), typeof(SearchCriterionVariableName), typeof(SearchCriterionUnconnected), typeof(SearchCriterionInvalidConnection), typeof(SearchCriterionUnresolvedMapping) })]
    [SupportedDisplayFormats(SupportsDisplayFormats = true, SupportsHex = true, SupportsDec = true, SupportsBin = true)]
    public sealed class TableEditorInstrument : ConnectableInstrument, IViTableEditorTabbedArrayInstrumentEvents, IViTableEditorArrayInstrument, IFrameInstrumentInternal, ISupportsOpEltsInternal, ISupportsMainVariableInternal, IDisposable, ITableEditorArrayInstrumentInternal, ITabbedArrayInstrumentInternal, IEventSourceInformation, IIsValidProvider
    {
        // Cached log path. It stays null until LogFileName is first read, and from then on the
        // same name is returned for the life of the instance.
        private string logFileName;
        // Assigned only in CreateNavigatorInfo. Dispose and PageManager_PageCollectionChanged read
        // it, so both depend on the base class having requested navigator info first.
        private TableEditorNavigatorInfo navigatorInfo;
        // Null until OnEndCreating creates it. Until then IEventSourceInformation.Children and
        // both SubInstruments accessors return null.
        private PageCollectionAutomation pageCollectionAutomation;
        // Shared by every IVi* member. When InvokeRequired is true, the member wraps itself in a
        // delegate and runs it through this invoker instead of running the body directly.
        private STAInvoker m_STAInvoker = new STAInvoker();

        #region Constructor

        // Constructor for a newly created instrument. It builds an empty PageManager;
        // OnStartCreating adds the first page later, and only when the instrument is not being
        // loaded.
        public TableEditorInstrument()
        {
            // The PageManager gets a back-reference to this instrument, so it must be created here
            // before any property that reads PageManager.
            PageManager = new PageManager(this);
            DragDropManager = new DragDropManager(this);
        }

        // Deserialization constructor. It pairs with GetObjectData, which writes the PageManager
        // under the same key.
        private TableEditorInstrument(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            // The key "ViewManager" must match the one used in GetObjectData. Renaming it in only
            // one place would break loading of saved layouts.
            PageManager = info.GetValue<PageManager>("ViewManager");
            // The drag-and-drop manager is not part of the serialized state, so a fresh one is
            // built on every load.
            DragDropManager = new DragDropManager(this);
        }

        #endregion

        #region Properties

        #region Public Properties

        /// <summary>
        /// Gets / sets AutomaticTabSizing.
        /// </summary>
        [Browsable(false)]
        public bool AutomaticTabSizing
        {
            get
            {
                // Pass-through to the PageManager. The explicit
                // IViTableEditorArrayInstrument.AutomaticTabSizing reaches this value through
                // ITableEditorArrayInstrumentInternal.
                return PageManager.AutomaticTabSizing;
            }

            set
            {
                PageManager.AutomaticTabSizing = value;
            }
        }

        /// <summary>
        /// Is instrument enabled?
        /// </summary>
        public override bool Enabled
        {
            // The instrument counts as enabled when at least one page's variable manager is
            // enabled. With no page collection it returns true; with an empty collection it
            // returns false.
            get
            {
                PageCollection pages = Pages;
                // A null collection, for example before a PageManager exists, is treated as
                // enabled rather than disabled.
                if (pages == null)
                    return true;
                // Stops at the first enabled page. For example, with three pages where only the
                // second is enabled, the loop returns true on the second page.
                foreach (Page page in pages)
                {
                    if (page.DataContainer.VariableManagerEnabled)
                        return true;
                }
                // Reached when the collection is empty or when every page's variable manager is
                // disabled.
                return false;
            }
        }

        /// <summary>
        /// Gets information if connection assignment is supported.
        /// True for Table Editor
        /// </summary>
        [Browsable(false)]
        public override bool IsConnectionAssignmentSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the HelpInfo for the current context
        /// </summary>
        [Browsable(false)]
        public override IKeyboardContext KeyboardContext
        {
            get
            {
                // Builds nested keyboard contexts. Each new KeyboardContextImpl wraps the previous
                // one, so the innermost context is the most specific and the array-instruments
                // context sits on top of the base context.
                var context = new KeyboardContextImpl("ArrayInstrumentsLibrary", base.KeyboardContext);
                // The page-level contexts are added only when a page is selected, the instrument
                // is the main item, and no more than one instrument is selected in the container.
                if (this.SelectedPage != null && this.IsMainItem() && this.InstrumentContainer.Selection.Count <= 1)
                {
                    context = new KeyboardContextImpl("ArrayInstrumentsLibrary_SubInstrumentSelected", context);
                    context = new KeyboardContextImpl("TableEditor2Base", context);
                    // The cell context is added when either the plain grid or the multi-dimension
                    // grid is in edit mode. For example, editing a cell in the multi-dimension
                    // grid yields the chain cell → TableEditor2Base → sub-instrument-selected →
                    // array-instruments → base.
                    if (this.SelectedPage.PageElementGrid.IsEditing ||
                        this.SelectedPage.PageElementMultiDimensions.IsEditing)
                    {
                        context = new KeyboardContextImpl("TableEditor2Cell", context);
                    }
                }
                return context;
            }
        }

        /// <summary>
        /// Pages
        /// </summary>
        [Browsable(false)]
        public PageCollection Pages
        {
            get
            {
                // Returns null when there is no PageManager. Callers such as Enabled and
                // OnEndCreating check for null before they enumerate.
                return this.PageManager?.Pages;
            }
        }

        /// <summary>
        /// PropertyGrid for the active table editor page
        /// </summary>
        [TableEditorCategory("TABLEEDITOR_ACTIVETABLEEDITOR", 100)]
        [HelpID(503460729)]
        public PagePropertyGrid SelectedPageProperties
        {
            get
            {
                // Null when no page is selected, so the property grid then shows no active-page
                // section.
                return this.SelectedPage?.PropertyGridObject;
            }
        }

        /// <summary>
        /// PropertyGrid for the variables of the active table editor page
        /// </summary>
        [TableEditorCategory("TABLEEDITOR_ACTIVEVARIABLES", 50)]
        [TableEditorDisplayName("TABLEEDITOR_VARIABLES_DISPLAYNAME")]
        [TableEditorDescription("TABLEEDITOR_VARIABLES_DESCRIPTION")]
        [HelpID(503460730)]
        public VariablesPropertyGrid SelectedVariablesProperties
        {
            get
            {
                // Like SelectedPageProperties, this comes from the selected page and is null when
                // there is no selection.
                return this.SelectedPage?.VariablesPropertyGridObject;
            }
        }

        /// <summary>
        /// PropertyGrid for the table editor
        /// </summary>
        [TableEditorCategory("TABLEEDITOR_TABPAGES", 200)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [HelpID(503460731)]
        public PageManagerPropertyGrid TableEditorProperties
        {
            get
            {
                // Unlike the page-level property grids, this reads PageManager without a null
                // check, so it expects a constructed instrument.
                return this.PageManager.PropertyGridObject;
            }
        }

        /// <summary>
        /// Gets / sets TableEditorSynchronizationEnabled.
        /// </summary>
        [Browsable(false)]
        public bool TableEditorSynchronizationEnabled
        {
            get
            {
                // Maps onto the PageManager's splitter synchronization flag. The public name and
                // the PageManager name differ, but they are the same setting.
                return PageManager.SplitterSynchronization;
            }

            set
            {
                PageManager.SplitterSynchronization = value;
            }
        }

        [Browsable(false)]
        public TabPosition TabPagesPosition
        {
            get
            {
                // The PageManager stores the tab alignment in its own form, which
                // ConverterFunctions turns into the public TabPosition enum.
                return ConverterFunctions.ToTabPosition(this.PageManager.TabPosition);
            }

            set
            {
                // A value that is not a defined TabPosition member, such as an out-of-range
                // integer cast from COM, is silently ignored and the current position is kept.
                if (Enum.IsDefined(typeof(TabPosition), value))
                {
                    this.PageManager.TabPosition = ConverterFunctions.ToTabAlignment(value);
                }
            }
        }

        /// <summary>
        /// True, if the tab pages are visible in the Table Editor.
        /// </summary>
        [Browsable(false)]
        public bool TabPagesVisible
        {
            get
            {
                return this.PageManager.TabsVisible;
            }

            set
            {
                this.PageManager.TabsVisible = value;
            }
        }

        [Browsable(false)]
        public int TabSize
        {
            get
            {
                return this.PageManager.TabSize;
            }

            set
            {
                this.PageManager.TabSize = value;
            }
        }

        /// <summary>
        /// Gets the TextFont of the tab pages.
        /// </summary>
        [Browsable(false)]
        public IFontWrapper TextFont
        {
            get
            {
                // Returns the PageManager's font wrapper itself, not a copy made here; automation
                // reads it through IViTableEditorArrayInstrument.TextFont.
                return this.PageManager.TabFontWrapper;
            }
        }

        IEventSourceInformations IEventSourceInformation.Children
        {
            get
            {
                // Exposes the page automation collection as the event-source children. It is null
                // before OnEndCreating.
                return this.pageCollectionAutomation;
            }
        }

        ICustomValueConversionInternal ISupportsMainVariableInternal.CustomValueConversion
        {
            get
            {
                // Follows the connection object → data container → function values chain. A null
                // at any step gives a null conversion.
                return this.ConnectionObjectTableEditor?.DataContainer?.FunctionValues?.CustomValueConversion;
            }
        }

        bool ISupportsMainVariableInternal.IsMainVariableValid
        {
            get
            {
                // Reports false instead of throwing when the connection, data container or
                // function values are missing.
                return this.ConnectionObjectTableEditor?.DataContainer?.FunctionValues?.IsValid ?? false;
            }
        }

        object ISupportsMainVariableInternal.MainVariable
        {
            get
            {
                // Delegates to the function values when they implement
                // ISupportsMainVariableInternal. Otherwise the result is null; a missing
                // connection object or data container is not guarded here.
                return (this.ConnectionObjectTableEditor.DataContainer.FunctionValues as ISupportsMainVariableInternal)?.MainVariable;
            }
            set
            {
                // The setter does nothing when the function values do not implement the interface,
                // so the assigned value is then dropped.
                if ((this.ConnectionObjectTableEditor.DataContainer.FunctionValues as ISupportsMainVariableInternal) != null)
                    (this.ConnectionObjectTableEditor.DataContainer.FunctionValues as ISupportsMainVariableInternal).MainVariable = value;
            }
        }

        IViOpElt ISupportsOpEltsInternal.OperatingElement
        {
            get
            {
                // The instrument has no operating element of its own; CreateOpEltCollection also
                // returns null.
                return null;
            }
        }

        object ITabbedArrayInstrumentInternal.ActiveSubInstrument
        {
            get
            {
                // The active sub-instrument is the automation object of the selected page, or null
                // with no selection.
                return this.SelectedPage?.AutomationObject;
            }
        }

        IViSortedSubInstruments ITabbedArrayInstrumentInternal.SubInstruments
        {
            get
            {
                // The same object as IEventSourceInformation.Children, so automation sees the
                // pages both as sub-instruments and as event sources.
                return this.pageCollectionAutomation;
            }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets the ConnectionObject
        /// </summary>
        internal ConnectionObjectTableEditor ConnectionObjectTableEditor
        {
            get
            {
                // A direct cast of the base connection object. CreateConnectionObject always
                // creates a ConnectionObjectTableEditor, so the cast matches; a null connection
                // object gives null.
                return (ConnectionObjectTableEditor)this.ConnectionObjectInternal;
            }
        }

        internal DragDropManager DragDropManager
        {
            // Get-only and assigned in both constructors, so it is non-null after construction.
            get;
        }

        internal bool IsConnectingAllowed
        {
            get
            {
                // Connecting needs the full feature set and a connection object that allows it
                // under process control. A missing connection object gives false.
                if (VisualizationFeatures.Full == false)
                    return false;
                return this.ConnectionObjectTableEditor?.ConnectionAllowedByProcessControl ?? false;
            }
        }

        internal string LogFileName
        {
            get
            {
                // Built only once per instance; later reads reuse the first timestamp even when
                // much later in time.
                if (logFileName == null)
                {
                    DateTime now = DateTime.Now;
                    // The path is the roaming application-data folder plus "TableEditor_" and the
                    // year, month, day, hour, minute and second joined by underscores with a .txt
                    // extension. Each number uses invariant culture and no zero padding, so
                    // single-digit months or hours appear as one digit.
                    logFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        "\\TableEditor_" +
                        now.Year.ToString(CultureInfo.InvariantCulture) + "_" +
                        now.Month.ToString(CultureInfo.InvariantCulture) + "_" +
                        now.Day.ToString(CultureInfo.InvariantCulture) + "_" +
                        now.Hour.ToString(CultureInfo.InvariantCulture) + "_" +
                        now.Minute.ToString(CultureInfo.InvariantCulture) + "_" +
                        now.Second.ToString(CultureInfo.InvariantCulture) + ".txt";
                }
                return logFileName;
            }
        }

        /// <summary>
        /// Gets the PageManager
        /// </summary>
        [Browsable(false)]
        internal PageManager PageManager
        {
            // Get-only and set in both constructors, so it is fixed for the life of the
            // instrument.
            get;
        }

        internal Page SelectedPage
        {
            get
            {
                // Null when there is no PageManager or no selected page. Most command and key
                // handling starts from this value.
                return PageManager?.SelectedPage;
            }
        }

        #endregion

        #region Protected Properties

        protected override bool IsCopyValueSupported
        {
            get;
        }

        #endregion

        #endregion

        #region Events

        // Each public event forwards add and remove to the matching explicit
        // IViInstrumentCoreEvents event. Subscribing through the class or through the COM
        // interface therefore reaches one shared set of handlers.
        public event IInstrumentCoreEvents_CustomPropertyChanged_EventHandler CustomPropertyChanged
        {
            add
            {
                ((IViInstrumentCoreEvents)this).CustomPropertyChanged += value;
            }

            remove
            {
                ((IViInstrumentCoreEvents)this).CustomPropertyChanged -= value;
            }
        }

        // Forwards to IViInstrumentCoreEvents.Deleting in the same way as CustomPropertyChanged.
        public event IInstrumentCoreEvents_Deleting_EventHandler Deleting
        {
            add
            {
                ((IViInstrumentCoreEvents)this).Deleting += value;
            }

            remove
            {
                ((IViInstrumentCoreEvents)this).Deleting -= value;
            }
        }

        // The key and mouse events below forward to IViInstrumentCoreUserInputEvents, one event
        // for each input notification.
        public event IInstrumentCoreUserInputEvents_KeyDown_EventHandler KeyDown
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyDown += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyDown -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_KeyPress_EventHandler KeyPress
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyPress += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyPress -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_KeyUp_EventHandler KeyUp
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyUp += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).KeyUp -= value;
            }
        }

        // Forwarded like the key events. The instrument only relays the registration and does not
        // raise the event here.
        public event IInstrumentCoreUserInputEvents_MouseClick_EventHandler MouseClick
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseClick += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseClick -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler MouseDoubleClick
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseDoubleClick += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseDoubleClick -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseDown_EventHandler MouseDown
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseDown += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseDown -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseEnter_EventHandler MouseEnter
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseEnter += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseEnter -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseHover_EventHandler MouseHover
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseHover += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseHover -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseLeave_EventHandler MouseLeave
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseLeave += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseLeave -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseMove_EventHandler MouseMove
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseMove += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseMove -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseUp_EventHandler MouseUp
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseUp += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseUp -= value;
            }
        }

        public event IInstrumentCoreUserInputEvents_MouseWheel_EventHandler MouseWheel
        {
            add
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseWheel += value;
            }

            remove
            {
                ((IViInstrumentCoreUserInputEvents)this).MouseWheel -= value;
            }
        }

        // The last forwarded event; it uses the core events interface, not the user-input one.
        public event IInstrumentCoreEvents_SelectionStateChanged_EventHandler SelectionStateChanged
        {
            add
            {
                ((IViInstrumentCoreEvents)this).SelectionStateChanged += value;
            }

            remove
            {
                ((IViInstrumentCoreEvents)this).SelectionStateChanged -= value;
            }
        }

        #endregion

        #region Methods

        #region Interface IViTableEditorArrayInstrument

        // Every IVi* member below has the same shape: marshal to the STA thread if needed, set an
        // automation flag, check that the object is usable, and forward to the matching internal
        // interface. Active checks only IsDeleted, not IsValid.
        bool IViTableEditorArrayInstrument.Active
        {
            get
            {
                // When called off the STA thread, the body is not run here. The delegate re-enters
                // this same member through the invoker, and on that thread InvokeRequired is
                // false, so the direct branch runs there.
                if (this.m_STAInvoker.InvokeRequired)
                {
                    // The anonymous delegate captures this, so the invoker reads the same
                    // instance's Active.
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Active;
                    };
                    // The result produced on the STA thread is returned to the calling thread.
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    // The flag is active only inside this using block and is disposed even when
                    // the COMException below is thrown.
                    using (new AutomationFlag(true))
                    {
                        // Deleted instruments are rejected. Anything not deleted goes through,
                        // even if IsValid would be false.
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).Active;
                        }
                        else
                        {
                            // Automation clients receive a COMException, not a .NET exception
                            // type, when they use a deleted instrument.
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                // The setter marshals the same way; the value is passed to the invoker as a
                // delegate argument rather than being captured.
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).Active = value1;
                    };
                    // The generic argument is the value type, and the void wrapper means nothing
                    // is returned to the caller.
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            ((IInstrumentCoreInternal)this).Active = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only. It requires IsValid, not just that the object is not deleted, and returns the
        // selected page's automation object through ITabbedArrayInstrumentInternal.
        object IViTableEditorArrayInstrument.ActiveSubInstrument
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).ActiveSubInstrument;
                    };
                    return this.m_STAInvoker.Call<object>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITabbedArrayInstrumentInternal)this).ActiveSubInstrument;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Requires IsValid for both get and set, and forwards to the AutomaticTabSizing
        // pass-through on the PageManager.
        bool IViTableEditorArrayInstrument.AutomaticTabSizing
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).AutomaticTabSizing;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).AutomaticTabSizing;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).AutomaticTabSizing = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ITableEditorArrayInstrumentInternal)this).AutomaticTabSizing = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only border accessor. It needs IsValid and forwards to ISupportsBorderInternal,
        // which this class gets from its base chain.
        IViBorder IViTableEditorArrayInstrument.Border
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViBorder> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Border;
                    };
                    return this.m_STAInvoker.Call<IViBorder>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ISupportsBorderInternal)this).Border;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Free-form custom data string, get and set, with the IsValid check. It forwards to
        // IInstrumentCoreInternal.CustomData.
        string IViTableEditorArrayInstrument.CustomData
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).CustomData;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).CustomData;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = delegate (string value1)
                    {
                        ((IViTableEditorArrayInstrument)this).CustomData = value1;
                    };
                    this.m_STAInvoker.Call<string>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((IInstrumentCoreInternal)this).CustomData = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Casts the internal custom properties with as. If that object does not implement
        // IViCustomProperties, automation receives null instead of an exception.
        IViCustomProperties IViTableEditorArrayInstrument.CustomProperties
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViCustomProperties> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).CustomProperties;
                    };
                    return this.m_STAInvoker.Call<IViCustomProperties>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).CustomProperties as IViCustomProperties;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Description get and set, guarded by IsValid and forwarded to the core internal
        // interface.
        string IViTableEditorArrayInstrument.Description
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Description;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).Description;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = delegate (string value1)
                    {
                        ((IViTableEditorArrayInstrument)this).Description = value1;
                    };
                    this.m_STAInvoker.Call<string>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((IInstrumentCoreInternal)this).Description = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // IsMainItem get and set check only IsDeleted, so they still work on an instrument that is
        // not deleted but fails IsValid.
        bool IViTableEditorArrayInstrument.IsMainItem
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).IsMainItem;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).IsMainItem;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).IsMainItem = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            ((IInstrumentCoreInternal)this).IsMainItem = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only layout name, guarded only by IsDeleted.
        string IViTableEditorArrayInstrument.LayoutName
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).LayoutName;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).LayoutName;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Name get and set check only IsDeleted; renaming an instrument whose IsValid is false is
        // therefore allowed.
        string IViTableEditorArrayInstrument.Name
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Name;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).Name;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = delegate (string value1)
                    {
                        ((IViTableEditorArrayInstrument)this).Name = value1;
                    };
                    this.m_STAInvoker.Call<string>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            ((IInstrumentCoreInternal)this).Name = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only parent, guarded only by IsDeleted. Its type is object because COM sees it
        // late-bound.
        object IViTableEditorArrayInstrument.Parent
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Parent;
                    };
                    return this.m_STAInvoker.Call<object>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).Parent;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only position rectangle, guarded only by IsDeleted and read from the core internal
        // interface.
        IRectangle IViTableEditorArrayInstrument.Position
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IRectangle> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Position;
                    };
                    return this.m_STAInvoker.Call<IRectangle>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).Position;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only process-control object. Unlike Parent and Position, it requires IsValid.
        object IViTableEditorArrayInstrument.ProcessControl
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<object> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).ProcessControl;
                    };
                    return this.m_STAInvoker.Call<object>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).ProcessControl;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Casts the internal script with as, so a script object that does not implement
        // IViInstrumentScript reaches automation as null.
        IViInstrumentScript IViTableEditorArrayInstrument.Script
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViInstrumentScript> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Script;
                    };
                    return this.m_STAInvoker.Call<IViInstrumentScript>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).Script as IViInstrumentScript;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only selection state, guarded only by IsDeleted; Select, Deselect and SelectMulti
        // change it.
        bool IViTableEditorArrayInstrument.Selected
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).Selected;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).Selected;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Selection border style get and set. The enum is written with its full name so it is not
        // confused with another type of the same name; access requires IsValid.
        torneTec.Common.Automation.Enums.SelectionBorderStyle IViTableEditorArrayInstrument.SelectionBorderStyle
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<torneTec.Common.Automation.Enums.SelectionBorderStyle> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).SelectionBorderStyle;
                    };
                    return this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.SelectionBorderStyle>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).SelectionBorderStyle;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<torneTec.Common.Automation.Enums.SelectionBorderStyle> method = delegate (torneTec.Common.Automation.Enums.SelectionBorderStyle value1)
                    {
                        ((IViTableEditorArrayInstrument)this).SelectionBorderStyle = value1;
                    };
                    this.m_STAInvoker.Call<torneTec.Common.Automation.Enums.SelectionBorderStyle>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((IInstrumentCoreInternal)this).SelectionBorderStyle = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Same collection as ITabbedArrayInstrumentInternal.SubInstruments. Through this path it
        // is null before OnEndCreating, and an invalid object throws.
        IViSortedSubInstruments IViTableEditorArrayInstrument.SubInstruments
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IViSortedSubInstruments> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).SubInstruments;
                    };
                    return this.m_STAInvoker.Call<IViSortedSubInstruments>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITabbedArrayInstrumentInternal)this).SubInstruments;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Forwards to the public TabPagesPosition through the internal interface, so undefined
        // enum values sent by automation are ignored there.
        TabPosition IViTableEditorArrayInstrument.TabPagesPosition
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<TabPosition> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TabPagesPosition;
                    };
                    return this.m_STAInvoker.Call<TabPosition>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).TabPagesPosition;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<TabPosition> method = delegate (TabPosition value1)
                    {
                        ((IViTableEditorArrayInstrument)this).TabPagesPosition = value1;
                    };
                    this.m_STAInvoker.Call<TabPosition>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ITableEditorArrayInstrumentInternal)this).TabPagesPosition = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Tab visibility get and set, guarded by IsValid and passed on to PageManager.TabsVisible.
        bool IViTableEditorArrayInstrument.TabPagesVisible
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TabPagesVisible;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).TabPagesVisible;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).TabPagesVisible = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ITableEditorArrayInstrumentInternal)this).TabPagesVisible = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Tab size get and set. No range check is done here; the value goes straight to
        // PageManager.TabSize.
        int IViTableEditorArrayInstrument.TabSize
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TabSize;
                    };
                    return this.m_STAInvoker.Call<int>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).TabSize;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<int> method = delegate (int value1)
                    {
                        ((IViTableEditorArrayInstrument)this).TabSize = value1;
                    };
                    this.m_STAInvoker.Call<int>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ITableEditorArrayInstrumentInternal)this).TabSize = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Maps to PageManager.SplitterSynchronization through the internal interface, guarded by
        // IsValid.
        bool IViTableEditorArrayInstrument.TableEditorSynchronizationEnabled
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TableEditorSynchronizationEnabled;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).TableEditorSynchronizationEnabled;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).TableEditorSynchronizationEnabled = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ITableEditorArrayInstrumentInternal)this).TableEditorSynchronizationEnabled = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only. It returns the PageManager's tab font wrapper, and automation changes the
        // font through that object.
        IFontWrapper IViTableEditorArrayInstrument.TextFont
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<IFontWrapper> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TextFont;
                    };
                    return this.m_STAInvoker.Call<IFontWrapper>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ITableEditorArrayInstrumentInternal)this).TextFont;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Tooltip get and set, guarded by IsValid and forwarded to the core internal interface.
        string IViTableEditorArrayInstrument.ToolTip
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).ToolTip;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((IInstrumentCoreInternal)this).ToolTip;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<string> method = delegate (string value1)
                    {
                        ((IViTableEditorArrayInstrument)this).ToolTip = value1;
                    };
                    this.m_STAInvoker.Call<string>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((IInstrumentCoreInternal)this).ToolTip = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only type name, guarded only by IsDeleted.
        string IViTableEditorArrayInstrument.TypeName
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).TypeName;
                    };
                    return this.m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).TypeName;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Read-only unique ID, guarded only by IsDeleted.
        int IViTableEditorArrayInstrument.UniqueID
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).UniqueID;
                    };
                    return this.m_STAInvoker.Call<int>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (!this.IsDeleted)
                        {
                            return ((IInstrumentCoreInternal)this).UniqueID;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Custom-colour switch, get and set. It needs IsValid and forwards to
        // ISupportsCustomColorInternal from the base chain.
        bool IViTableEditorArrayInstrument.UseCustomColors
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).UseCustomColors;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ISupportsCustomColorInternal)this).UseCustomColors;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).UseCustomColors = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ISupportsCustomColorInternal)this).UseCustomColors = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Custom-font switch, get and set, forwarded to ISupportsCustomFontInternal under the
        // IsValid check.
        bool IViTableEditorArrayInstrument.UseCustomFonts
        {
            get
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<bool> method = delegate ()
                    {
                        return ((IViTableEditorArrayInstrument)this).UseCustomFonts;
                    };
                    return this.m_STAInvoker.Call<bool>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            return ((ISupportsCustomFontInternal)this).UseCustomFonts;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }

            set
            {
                if (this.m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<bool> method = delegate (bool value1)
                    {
                        ((IViTableEditorArrayInstrument)this).UseCustomFonts = value1;
                    };
                    this.m_STAInvoker.Call<bool>(method, value);
                }
                else
                {
                    using (new AutomationFlag(true))
                    {
                        if (this.IsValid)
                        {
                            ((ISupportsCustomFontInternal)this).UseCustomFonts = value;
                        }
                        else
                        {
                            throw new COMException("Object is invalid.");
                        }
                    }
                }
            }
        }

        // Deletes the instrument. Calling it again on a deleted instrument throws a COMException,
        // because the first call makes IsDeleted true.
        void IViTableEditorArrayInstrument.Delete()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).Delete();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (!this.IsDeleted)
                    {
                        ((IInstrumentCoreInternal)this).Delete();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Deselect needs only a non-deleted instrument and uses the STA wrapper without a return
        // value.
        void IViTableEditorArrayInstrument.Deselect()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).Deselect();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (!this.IsDeleted)
                    {
                        ((IInstrumentCoreInternal)this).Deselect();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Z-order change. The four Move* methods require IsValid and forward to IZOrderInternal.
        void IViTableEditorArrayInstrument.MoveDown()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).MoveDown();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (this.IsValid)
                    {
                        ((IZOrderInternal)this).MoveDown();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Sends the instrument to the back of the z-order through IZOrderInternal, under the
        // IsValid check.
        void IViTableEditorArrayInstrument.MoveToBottom()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).MoveToBottom();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (this.IsValid)
                    {
                        ((IZOrderInternal)this).MoveToBottom();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Brings the instrument to the front through IZOrderInternal, under the IsValid check.
        void IViTableEditorArrayInstrument.MoveToTop()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).MoveToTop();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (this.IsValid)
                    {
                        ((IZOrderInternal)this).MoveToTop();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Moves the instrument one step up in the z-order, under the IsValid check.
        void IViTableEditorArrayInstrument.MoveUp()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).MoveUp();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (this.IsValid)
                    {
                        ((IZOrderInternal)this).MoveUp();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Redraw requires IsValid and forwards to the core internal interface.
        void IViTableEditorArrayInstrument.Redraw()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).Redraw();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (this.IsValid)
                    {
                        ((IInstrumentCoreInternal)this).Redraw();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Select checks only IsDeleted, like Deselect and SelectMulti.
        void IViTableEditorArrayInstrument.Select()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).Select();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (!this.IsDeleted)
                    {
                        ((IInstrumentCoreInternal)this).Select();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }

        // Adds the instrument to the current selection instead of replacing it, judging by the
        // separate Select member; it checks only IsDeleted.
        void IViTableEditorArrayInstrument.SelectMulti()
        {
            if (this.m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid method = delegate ()
                {
                    ((IViTableEditorArrayInstrument)this).SelectMulti();
                };
                this.m_STAInvoker.Call(method);
            }
            else
            {
                using (new AutomationFlag(true))
                {
                    if (!this.IsDeleted)
                    {
                        ((IInstrumentCoreInternal)this).SelectMulti();
                    }
                    else
                    {
                        throw new COMException("Object is invalid.");
                    }
                }
            }
        }
        #endregion Interface IViTableEditorArrayInstrument

        /// <summary>
        /// Handles the callback of a search result and selects the page of the found variable manager.
        /// </summary>
        /// <param name="variableManagerGuid">Guid of the found variable manager</param>
        public override void HandleSearchResultCallback(Guid variableManagerGuid)
        {
            // The base handling runs first; this override then also switches to the tab holding
            // the found variable.
            base.HandleSearchResultCallback(variableManagerGuid);

            // Scans every variable manager of the connection. The loop does not stop at a match,
            // so if several managers share the GUID, each page is selected in turn and the last
            // one stays selected.
            foreach (VariableManagerBase vm in this.ConnectionObjectInternal.GetAllVariableManagersInternal())
            {
                if (vm.Guid == variableManagerGuid)
                {
                    // Only table-editor variable managers are linked to a page; other manager
                    // types with a matching GUID are skipped.
                    if (vm is VariableManagerTableEditor variableManagerTableEditor)
                    {
                        variableManagerTableEditor.DataContainer.Page.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            // Also called from OnStartDeleting before the base deletion runs. It releases the
            // PageManager and the navigator info created in CreateNavigatorInfo.
            PageManager.Dispose();
            navigatorInfo.Dispose();
        }

        /// <summary>
        /// Returns the context menu for the instrument
        /// </summary>
        /// <param name="point">Position of context menu</param>
        /// <returns>Context menu</returns>
        /// <remarks>The caller is the owner of the returned context menu</remarks>
        public override ContextMenuStrip GetContextMenu(Point point)
        {
            // Cancels any cell edit in the selected page's grid first; StopEdit(true) is the same
            // call used for the stop-without-write command, so pending input is dropped before the
            // menu opens.
            SelectedPage?.PageElementGrid?.StopEdit(true);

            // The caller owns the returned menu, so the merged result must also be a menu the
            // caller can dispose.
            ContextMenuStrip contextMenu = base.GetContextMenu(point);

            // With no base menu, no table-editor menu is built either, and null is returned.
            if (contextMenu != null)
            {
                Page selectedPage = PageManager.SelectedPage;
                // The page-specific menu is merged only when a page is selected;
                // TableEditorContextMenu is passed as the first menu, with the base menu second.
                if (selectedPage != null)
                    contextMenu = ContextMenuStripMerger.Merge(new TableEditorContextMenu(selectedPage), contextMenu, true);
            }

            return contextMenu;
        }

        public override IDragDataProvider[] GetContextRelatedDragDataProvider(Point p)
        {
            // Ignores the point: the drag-and-drop manager is the only drag data provider,
            // wherever the drag starts.
            return new IDragDataProvider[] { DragDropManager };
        }

        /// <summary>
        /// Getting corresponding cursor.
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="region">Area of cursor position.</param>
        /// <returns></returns>
        public override Cursor GetCursor(Point position, InstrRegionType region)
        {
            var mainControl = PageManager.MainControl;
            // Without a main control, or when the point is outside it, the base cursor is used.
            if (mainControl != null)
            {
                if (mainControl.Bounds.Contains(position))
                {
                    // Converts to the main control's local coordinates. For example, position
                    // (120, 80) with control bounds at (20, 30) gives (100, 50) for the
                    // PageManager.
                    var instrPos = new Point(position.X - mainControl.Bounds.X, position.Y - mainControl.Bounds.Y);
                    return PageManager.GetCursor(instrPos);
                }
            }

            return base.GetCursor(position, region);
        }

        /// <summary>
        /// Called to popuplate the provided <see cref="System.Runtime.Serialization.SerializationInfo"/>
        /// object with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to be populated with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Writes a version number of 1 next to the base data; the page state goes under
            // "ViewManager", which the deserialization constructor reads.
            info.AddValue("TableEditorInstrument_Version", 1);
            info.AddValue("ViewManager", PageManager);
        }

        /// <summary>
        /// Returns the drop target instance, if relevant in the specified position.
        /// </summary>
        /// <param name="e">Drag event arguments</param>
        /// <returns>IDropTarget or null</returns>
        public override IDropTarget GetRelevantDropTarget(DragEventArgs e)
        {
            // Uses the PageManager's drop target when there is one at the drag position. The base
            // target is used when the PageManager is null or finds no target.
            return PageManager?.GetRelevantDropTarget(e) ?? base.GetRelevantDropTarget(e);
        }

        /// <summary>
        /// Gets the UI Automation provider
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <returns>InstrumentCoreProvider</returns>
        public override InstrumentCoreProvider GetUIAutomationProvider(IRawElementProviderFragmentRoot parent)
        {
            // Returns null, so no UI Automation provider is built for this instrument.
            return null;
        }

        /// <summary>
        /// Handles the mouse wheel
        /// </summary>
        /// <param name="p">MouseWheel point</param>
        /// <returns>True, if Mousewheel is handled.</returns>
        public override bool HandleMouseWheel(Point p)
        {
            // Claims the wheel for any point inside the client area, so scrolling inside the table
            // editor is not passed to the container.
            return ClientPosition.Contains(p);
        }

        /// <summary>
        /// Gets whether the command with the specified ID is supported.
        /// </summary>
        /// <param name="command">ID command.</param>
        /// <returns>CommandIDSupportedType</returns>
        /// <remarks>
        /// The container knew the commands CommandIDSupportedType.Hidden, CommandIDSupportedType.Enabled and CommandIDSupportedType.Unsupported.
        /// </remarks>
        public override CommandIDSupportedType IsCommandIDSupported(string command)
        {
            // The base answer wins unless it is Unsupported; only then are the array-instrument
            // and table-editor commands listed below reported as Enabled.
            var retValue = base.IsCommandIDSupported(command);
            if (retValue == CommandIDSupportedType.Unsupported)
            {
                // These IDs match the commands handled in HandleCommandMessage. A new command
                // added there must also be listed here, or the container sees it as unsupported.
                switch (command)
                {
                    case "Visualization.ArrayInstruments.AddSubinstrument":
                    case "Visualization.ArrayInstruments.DeleteSubinstrument":
                    case "Visualization.ArrayInstruments.MoveDownSubinstrument":
                    case "Visualization.ArrayInstruments.MoveUpSubinstrument":
                    case "Visualization.ArrayInstruments.NextSubinstrument":
                    case "Visualization.ArrayInstruments.PrevSubinstrument":
                    case "Visualization.TableEditor.AssignRefValuesToSelectedCells":
                    case "Visualization.TableEditor.AxisDeletePoint":
                    case "Visualization.TableEditor.AxisInsertPoint":
                    case "Visualization.TableEditor.ComboboxDropdown":
                    case "Visualization.TableEditor.CopySelectedCells":
                    case "Visualization.TableEditor.EscapeShiftFocus":
                    case "Visualization.TableEditor.GraphicalViewRotationFunctionValueAxisLeft":
                    case "Visualization.TableEditor.GraphicalViewRotationFunctionValueAxisRight":
                    case "Visualization.TableEditor.GraphicalViewRotationXAxisLeft":
                    case "Visualization.TableEditor.GraphicalViewRotationXAxisRight":
                    case "Visualization.TableEditor.GraphicalViewRotationYAxisLeft":
                    case "Visualization.TableEditor.GraphicalViewRotationYAxisRight":
                    case "Visualization.TableEditor.GraphicalViewTranslationDown":
                    case "Visualization.TableEditor.GraphicalViewTranslationLeft":
                    case "Visualization.TableEditor.GraphicalViewTranslationRight":
                    case "Visualization.TableEditor.GraphicalViewTranslationUp":
                    case "Visualization.TableEditor.GraphicalViewZoomIn":
                    case "Visualization.TableEditor.GraphicalViewZoomOut":
                    case "Visualization.TableEditor.Paste":
                    case "Visualization.TableEditor.RestoreUserDefinedGraphicalView":
                    case "Visualization.TableEditor.ResetGraphicalView":
                    case "Visualization.TableEditor.SaveUserDefinedGraphicalView":
                    case "Visualization.TableEditor.SelectAllCells":
                    case "Visualization.TableEditor.StartEditing":
                    case "Visualization.TableEditor.StopEditingWithoutWrite":
                    case "Visualization.TableEditor.StopEditingWithWrite":
                    case "Visualization.TableEditor.ToggleCommonFunctionValueAxis":
                    case "Visualization.TableEditor.ToggleEditPoint":
                    case "Visualization.TableEditor.ToggleWorkingPoint":
                        // Reported as Enabled whatever the current state; HandleCommandMessage
                        // checks the selected page, visibility and editing state when the command
                        // arrives.
                        return CommandIDSupportedType.Enabled;
                    default:
                        break;
                }
            }
            // For IDs not listed, this is the base answer, including Unsupported.
            return retValue;
        }

        IEventSourceInformation IEventSourceInformation.GetSourceInfoByID(int id)
        {
            // Returns the automation object of the first page with the given ID, or null when no
            // page has it.
            return this.PageManager.Pages.FirstOrDefault(p => p.Id == id)?.AutomationObject;
        }

        /// <summary>
        /// Gets list of data containers.
        /// </summary>
        /// <returns>IEnumerable (DataContainer)</returns>
        internal IEnumerable<DataContainer> GetAllDataContainer()
        {
            // Delegates entirely to the PageManager, which goes through its pages.
            return this.PageManager.GetAllDataContainer();
        }

        /// <summary>
        /// Supports finding parts with specified point in instrument.
        /// </summary>
        /// <param name="position">Checked position.</param>
        /// <returns>InstrumentPart</returns>
        internal InstrumentPart GetInstrumentPart(Point position)
        {
            // Same translation into main-control coordinates as GetCursor. Points outside the
            // control, or a missing control, report the main part.
            var mainControl = PageManager.MainControl;
            if (mainControl != null)
            {
                if (mainControl.Bounds.Contains(position))
                {
                    Point p = new Point(position.X - mainControl.Bounds.X, position.Y - mainControl.Bounds.Y);
                    return PageManager.GetInstrumentPart(p);
                }
            }
            return InstrumentPart.Main;
        }

        /// <summary>
        /// Regards the given command message to an instrument.
        /// </summary>
        /// <param name="command">Message to handle</param>
        /// <returns>True, if message is handled.</returns>
        internal bool HandleCommandMessageInternal(string command)
        {
            return base.HandleCommandMessage(command);
        }

        /// <summary>
        /// Highlights an instrument part.
        /// </summary>
        /// <param name="instrumentPart">Insytrument part to highlight.</param>
        /// <param name="position">Position of highlight.</param>
        internal void HighlightInstrument(InstrumentPart instrumentPart, Point position)
        {
            // When the instrument has no sensitive region, the call does nothing.
            var sr = SensitiveRegion;
            if (sr != null)
            {
                // The PageManager works out the region to highlight from the part and the
                // position; the region is then enabled so that it is shown.
                sr.Region = PageManager.GetRegion(instrumentPart, position);
                sr.Enabled = true;
            }
        }

        /// <summary>
        /// Selects the relevant tabpage with the given datacontainer.
        /// </summary>
        /// <param name="dataContainer">Datacontainer</param>
        internal void SelectTabByDataContainer(DataContainer dataContainer)
        {
            // Lets callers that hold only a data container bring its page forward without going
            // through the page collection.
            this.PageManager.SelectTabByDataContainer(dataContainer);
        }

        #region Protected Methods

        protected override IBackground CreateBackground()
        {
            // Returns null, so the base class builds no background object for this instrument.
            return null;
        }

        protected override CaptionCollection CreateCaptionCollection()
        {
            // Returns null, so no caption collection is built; the tabs take that role.
            return null;
        }

        protected override ConnectionObject CreateConnectionObject()
        {
            // The connection object is always a ConnectionObjectTableEditor, which the
            // ConnectionObjectTableEditor property relies on when it casts.
            return new ConnectionObjectTableEditor(this);
        }

        protected override INavigatorInfo CreateNavigatorInfo()
        {
            // Keeps a reference so Dispose and the page-collection handler can reach the navigator
            // info later.
            this.navigatorInfo = new TableEditorNavigatorInfo(this);
            return navigatorInfo;
        }

        protected override OpEltCollection CreateOpEltCollection()
        {
            // No operating-element collection, which matches
            // ISupportsOpEltsInternal.OperatingElement returning null.
            return null;
        }

        protected override bool HandleCommandMessage(string command)
        {
            // Adding a page is handled before the selected-page check, so it works even when no
            // page exists; without the full feature set the command goes on and reaches the base
            // class.
            if (command == "Visualization.ArrayInstruments.AddSubinstrument" && VisualizationFeatures.Full)
            {
                Pages.Add();
                // Focus goes back to the child window so keyboard input keeps reaching the
                // instrument after a page is added.
                base.ChildWindow?.Focus();
                return true;
            }

            Page page = this.SelectedPage;
            // All other table-editor commands need a selected page; with none, every command goes
            // straight to the base class.
            if (page != null)
            {
                switch (command)
                {
                    // TableEditor
                    case "Visualization.TableEditor.AssignRefValuesToSelectedCells":
                        {
                            // The clipboard and selection commands call the page's data container
                            // with a null-conditional, and they report the command as handled even
                            // when there is no container.
                            page.DataContainer?.SetReferenceValue();
                            return true;
                        }
                    case "Visualization.TableEditor.SelectAllCells":
                        {
                            page.DataContainer?.SelectAll();
                            return true;
                        }
                    case "Visualization.TableEditor.Paste":
                        {
                            page.DataContainer?.CopyFromClipboard();
                            return true;
                        }
                    case "Visualization.TableEditor.CopySelectedCells":
                        {
                            page.DataContainer?.CopySelectedValuesToClipboard();
                            return true;
                        }
                    case "Visualization.TableEditor.AxisDeletePoint":
                        {
                            page.DataContainer?.DeleteAxisPoints();
                            return true;
                        }
                    case "Visualization.TableEditor.AxisInsertPoint":
                        {
                            // An insert dialog opens for each axis that has a selection and allows
                            // inserting. With selections on both axes, the X dialog opens and
                            // closes before the Y dialog is shown.
                            if (page.DataContainer.XAxis.Selection.Count > 0 && page.DataContainer.XAxis.IsInsertPointsAllowed)
                            {
                                var insertAxisPointsDialog = new InsertAxisPointsDialog(page.DataContainer.XAxis) { Text = Properties.Resources.DIALOG_INSERTAXISPOINTS };
                                insertAxisPointsDialog.ShowDialog();
                            }

                            if (page.DataContainer.YAxis.Selection.Count > 0 && page.DataContainer.YAxis.IsInsertPointsAllowed)
                            {
                                var insertAxisPointsDialog = new InsertAxisPointsDialog(page.DataContainer.YAxis) { Text = Properties.Resources.DIALOG_INSERTAXISPOINTS };
                                insertAxisPointsDialog.ShowDialog();
                            }

                            return true;
                        }
                    // Moves the selection one tab to the right and stops at the end.
                    case "Visualization.ArrayInstruments.NextSubinstrument":
                        {
                            int index = this.PageManager.Pages.IndexOf(page);
                            // For example, with three pages and the third selected, index 2 plus 1
                            // is not below 3, so nothing changes; the command is still reported as
                            // handled.
                            if (index + 1 < this.PageManager.Pages.Count)
                            {
                                this.PageManager.Pages.SelectedPage = this.PageManager.Pages[index + 1];
                            }
                            return true;
                        }
                    case "Visualization.ArrayInstruments.PrevSubinstrument":
                        {
                            int index = this.PageManager.Pages.IndexOf(page);
                            // At the first page the index is 0 and the selection stays; the
                            // command still counts as handled.
                            if (index > 0)
                            {
                                this.PageManager.Pages.SelectedPage = this.PageManager.Pages[index - 1];
                            }
                            return true;
                        }
                    case "Visualization.ArrayInstruments.DeleteSubinstrument":
                        {
                            // Deleting is refused while either grid is editing or without the full
                            // feature set. It then returns false at once and the base class never
                            // sees the command.
                            if (!page.PageElementGrid.IsEditing && !page.PageElementMultiDimensions.IsEditing && VisualizationFeatures.Full)
                            {
                                page.Delete();
                                // Focus goes back to the child window after the page is removed,
                                // as after adding a page.
                                base.ChildWindow?.Focus();
                                return true;
                            }
                            return false;
                        }
                    case "Visualization.ArrayInstruments.MoveUpSubinstrument":
                        {
                            int index = this.PageManager.Pages.IndexOf(page);
                            if (index > 0)
                            {
                                // Swaps the page with its left neighbour; at index 0 nothing
                                // moves.
                                this.PageManager.Pages.Move(index, index - 1);
                            }
                            return true;
                        }
                    case "Visualization.ArrayInstruments.MoveDownSubinstrument":
                        {
                            int index = this.PageManager.Pages.IndexOf(page);
                            // For example, with four pages and index 3 selected, 4 is not below 4,
                            // so the last page stays where it is.
                            if (index + 1 < this.PageManager.Pages.Count)
                            {
                                this.PageManager.Pages.Move(index, index + 1);
                            }
                            return true;
                        }
                    case "Visualization.TableEditor.ToggleWorkingPoint":
                        {
                            if (page.WorkingPoint.Count > 0)
                            {
                                // With a single working point, the visibility of its property-grid
                                // entry is toggled. With several, each one's own visibility flag
                                // is flipped, so mixed states stay mixed with every state
                                // inverted.
                                if (page.WorkingPoint.Count == 1)
                                {
                                    page.PropertyGridObject.WorkingPointPropertyGrid.Visible = !page.PropertyGridObject.WorkingPointPropertyGrid.Visible;
                                }
                                else if (page.WorkingPoint.Count > 1)
                                {
                                    foreach (SingleWorkingPoint singleWorkingPoint in page.WorkingPoint)
                                    {
                                        singleWorkingPoint.Visible = !singleWorkingPoint.Visible;
                                    }
                                }
                            }
                            return true;
                        }
                    // Flips the edit point's visibility without a null check on the edit point.
                    case "Visualization.TableEditor.ToggleEditPoint":
                        {
                            page.EditPoint.Visible = !page.EditPoint.Visible;
                            return true;
                        }
                    case "Visualization.TableEditor.ResetGraphicalView":
                        {
                            // The 3D view is reset only when it is both visible and enabled. The
                            // 2D view is rescaled whenever it is visible, so both can happen for
                            // one command.
                            if (page.PageElement3D?.Visible == true && page.PageElement3D?.Enabled == true)
                            {
                                page.PageElement3D.Reset();
                            }
                            if (page.PageElement2D?.Visible == true)
                            {
                                page.PageElement2D.Rescale();
                            }
                            return true;
                        }
                    case "Visualization.TableEditor.ComboboxDropdown":
                        {
                            if (page.PageElementGrid?.Visible == true)
                            {
                                // The drop-down editor opens when the function values, the X axis
                                // or the Y axis has a selection and a conversion table. For
                                // example, two selected function-value cells with a conversion
                                // table start editing on the grid selection.
                                if ((page.DataContainer.FunctionValues.Selection.Cells.Count > 0 && page.DataContainer.FunctionValues.HasConversionTable) ||
                                    (page.DataContainer.XAxis.Selection.Count > 0 && page.DataContainer.XAxis.HasConversionTable) ||
                                    (page.DataContainer.YAxis.Selection.Count > 0 && page.DataContainer.YAxis.HasConversionTable))
                                {
                                    page.PageElementGrid.Selection?.StartEdit();
                                }
                            }
                            return true;
                        }
                    case "Visualization.TableEditor.StartEditing":
                        {
                            if (page.PageElementGrid?.Visible == true)
                            {
                                // Editing starts only in a grid that has focus. For example, a
                                // visible grid without focus is left alone, and the command is
                                // still handled.
                                if (page.PageElementGrid.DataGrid?.IsFocused == true)
                                {
                                    page.PageElementGrid.Selection?.StartEdit();
                                }
                            }
                            if (page.PageElementMultiDimensions?.Visible == true)
                            {
                                if (page.PageElementMultiDimensions.DataGrid?.IsFocused == true)
                                {
                                    page.PageElementMultiDimensions.Selection?.StartEdit();
                                }
                            }
                            return true;
                        }
                    // Escape and stop-without-write share one path: both grids drop their edits
                    // with StopEdit(true), and the instrument is then deselected.
                    case "Visualization.TableEditor.EscapeShiftFocus":
                    case "Visualization.TableEditor.StopEditingWithoutWrite":
                        {
                            page.PageElementGrid?.StopEdit(true);
                            page.PageElementMultiDimensions?.StopEdit(true);
                            Deselect();
                            return true;
                        }
                    case "Visualization.TableEditor.StopEditingWithWrite":
                        {
                            // Only a grid that is editing is told to stop with StopEdit(false),
                            // which keeps the typed value, as the command name shows.
                            if (page.PageElementGrid.IsEditing)
                            {
                                page.PageElementGrid?.StopEdit(false);
                            }
                            if (page.PageElementMultiDimensions.IsEditing)
                            {
                                page.PageElementMultiDimensions?.StopEdit(false);
                            }
                            return true;
                        }
                }

                if (page.PageElement2D?.Visible == true)
                {
                    // Toggles whether 2D scaling uses all values. It only applies while the 2D
                    // view is visible; otherwise the command goes on to the 3D checks and the base
                    // class.
                    if (command == "Visualization.TableEditor.ToggleCommonFunctionValueAxis")
                    {
                        page.PageElement2D.UseAllValuesForScaling = !page.PageElement2D.UseAllValuesForScaling;
                        return true;
                    }
                }

                // 3D View Port Navigation
                var elem3D = page.PageElement3D;
                // Viewport commands act only while the 3D element is visible and enabled;
                // otherwise they reach the base class.
                if (elem3D?.Visible == true && elem3D?.Enabled == true)
                {
                    switch (command)
                    {
                        // Restores the stored user view; the save command below stores the current
                        // view as that default.
                        case "Visualization.TableEditor.RestoreUserDefinedGraphicalView":
                            {
                                elem3D.ViewPort?.RestoreUserDefault();
                                return true;
                            }
                        case "Visualization.TableEditor.SaveUserDefinedGraphicalView":
                            {
                                elem3D.ViewPort?.SetAsUserDefault();
                                return true;
                            }
                        // Each translation or zoom command moves the viewport by a fixed 0.1, and
                        // each rotation command by 5.0. No limits are applied in this method.
                        case "Visualization.TableEditor.GraphicalViewTranslationDown":
                            {
                                elem3D.ViewPort.TranslationY -= 0.1f;
                                return true;
                            }
                        // Left adds 0.1 to TranslationX and Right subtracts it. Up and Down change
                        // TranslationY with the same signs.
                        case "Visualization.TableEditor.GraphicalViewTranslationLeft":
                            {
                                elem3D.ViewPort.TranslationX += 0.1f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewTranslationRight":
                            {
                                elem3D.ViewPort.TranslationX -= 0.1f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewTranslationUp":
                            {
                                elem3D.ViewPort.TranslationY += 0.1f;
                                return true;
                            }
                        // For example, zooming in twice from 1.0 gives 1.2, and zooming out once
                        // then gives 1.1.
                        case "Visualization.TableEditor.GraphicalViewZoomIn":
                            {
                                elem3D.ViewPort.Zoom += 0.1f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewZoomOut":
                            {
                                elem3D.ViewPort.Zoom -= 0.1f;
                                return true;
                            }
                        // The function-value-axis commands turn RotationY, and the X-axis commands
                        // turn RotationX, with Left adding 5 and Right subtracting 5.
                        case "Visualization.TableEditor.GraphicalViewRotationFunctionValueAxisLeft":
                            {
                                elem3D.ViewPort.RotationY += 5.0f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewRotationFunctionValueAxisRight":
                            {
                                elem3D.ViewPort.RotationY -= 5.0f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewRotationXAxisLeft":
                            {
                                elem3D.ViewPort.RotationX += 5.0f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewRotationXAxisRight":
                            {
                                elem3D.ViewPort.RotationX -= 5.0f;
                                return true;
                            }
                        // The Y-axis commands turn RotationZ with the opposite sign pattern: Left
                        // subtracts 5 and Right adds 5.
                        case "Visualization.TableEditor.GraphicalViewRotationYAxisLeft":
                            {
                                elem3D.ViewPort.RotationZ -= 5.0f;
                                return true;
                            }
                        case "Visualization.TableEditor.GraphicalViewRotationYAxisRight":
                            {
                                elem3D.ViewPort.RotationZ += 5.0f;
                                return true;
                            }
                    }
                }

                // Increment and decrement commands arriving while the grid is editing first drop
                // the edits in both grids, and the command then goes on to the base class.
                if (page.PageElementGrid?.IsEditing == true)
                {
                    if (command == "Visualization.Instruments.IncrementSmall" || command == "Visualization.Instruments.DecrementSmall" ||
                        command == "Visualization.Instruments.IncrementBig" || command == "Visualization.Instruments.DecrementBig")
                    {
                        page.PageElementGrid?.StopEdit(true);
                        page.PageElementMultiDimensions?.StopEdit(true);
                    }
                }
            }

            // Every command not answered above, and every command when no page is selected, is
            // handled by the base class.
            return base.HandleCommandMessage(command);
        }

        // Must follow OnStartCreating, because it releases the update lock taken there once
        // everything is in place.
        protected override void OnEndCreating()
        {
            base.OnEndCreating();

            // The PageManager finishes its own creation before the pages are registered for
            // automation events.
            this.PageManager.OnEndCreating();

            // Page registration is skipped when there are no pages or no page collection.
            PageCollection pages = Pages;
            if (pages != null && pages.Count > 0)
            {
                // Finds the first client component that provides layout state; if none does, null
                // is passed to every page.
                IClientComponentCollection clients = this.InstrumentContainerInternal?.Client;
                ILayoutStateProvider layoutStateProvider = null;
                if (clients != null)
                {
                    for (int i = 0; i < clients.Count; i++)
                    {
                        layoutStateProvider = clients.Component(i) as ILayoutStateProvider;
                        if (layoutStateProvider != null)
                            break;
                    }
                }

                foreach (Page page in pages)
                {
                    // Each page's automation object becomes an event source, and handlers restored
                    // from serialization are hooked up again.
                    RegisterAutomationEventsSource(page.AutomationObject);
                    page.RegisterSerializedEventHandlers(layoutStateProvider);
                    WorkingPoint workingPoints = page.WorkingPoint;
                    if (workingPoints != null)
                    {
                        foreach (SingleWorkingPoint workingPoint in workingPoints)
                        {
                            // Each working point on the page also finishes its creation.
                            workingPoint.OnEndCreating();
                        }
                    }
                }
            }

            // Makes the PageManager's main control the instrument's child window. GetCursor,
            // GetInstrumentPart and QueryHitPointExInternal look up this same control through the
            // PageManager.
            SetChildWindow(this.PageManager.MainControl, false);

            // From here on, Children and SubInstruments return a collection instead of null.
            this.pageCollectionAutomation = new PageCollectionAutomation(this, this.PageManager.Pages);

            // Subscribed only once creation is done, so the navigator hears only changes to the
            // page collection made after that.
            this.PageManager.Pages.CollectionChanged += PageManager_PageCollectionChanged;

            // The page collection and the connection object finish creation after the automation
            // collection exists.
            Pages.OnEndCreating();
            this.ConnectionObjectTableEditor?.OnEndCreating();

            // Releases the lock taken in OnStartCreating; page updates stay held back until this
            // point.
            this.PageManager.UnlockUpdates();
        }

        protected override void OnStartCreating()
        {
            base.OnStartCreating();

            // A new instrument that is not being loaded gets fresh user defaults and one page. A
            // loaded instrument keeps the pages restored by the deserialization constructor.
            if (IsLoading == false)
            {
                this.PageManager.UserDefaults = new UserDefaults();
                Pages.Add();
            }

            // Held until OnEndCreating calls UnlockUpdates, so page changes during creation wait
            // until the instrument is complete.
            this.PageManager.LockUpdates();
        }

        protected override void OnStartDeleting()
        {
            // Releases the PageManager and navigator info before the base deletion runs.
            Dispose();
            base.OnStartDeleting();
        }

        protected override void PreFilterMessage(Message msg, ref bool terminate)
        {
            // For a key-down message, WParam holds the virtual-key code compared with the Keys
            // values below.
            var keyCode = msg.WParam.ToInt64();
            var selectedPage = this.SelectedPage;
            // During cell editing, the checks below return early without calling the base class,
            // so the editor keeps these keys instead of the instrument's shortcuts. Only C, V, A
            // and X need Ctrl held alone; Delete, 0, the numpad operators and the plus key match
            // with any modifiers.
            var pageElementGrid = selectedPage?.PageElementGrid;

            // If CTRL+C, CTRL+X, CTRL+V or CTRL+A is pressed while the PageElementGrid is being edited - ignore the shortcuts
            if (pageElementGrid != null &&
                msg.Msg == NativeConstants.WM_KEYDOWN &&
                pageElementGrid.IsEditing &&
                ((Control.ModifierKeys == Keys.Control &&
                (keyCode == (long)Keys.C ||
                keyCode == (long)Keys.V ||
                keyCode == (long)Keys.A ||
                keyCode == (long)Keys.X)) ||
                keyCode == (long)Keys.Delete ||
                keyCode == (long)Keys.D0 ||
                keyCode == (long)Keys.Multiply ||
                keyCode == (long)Keys.Add ||
                keyCode == (long)Keys.Divide ||
                keyCode == (long)Keys.Oemplus))
            {
                // The message is left unhandled here and terminate is not changed, so the key goes
                // on to the editing control.
                return;
            }

            // The multi-dimension grid uses the same key set as the plain grid, checked separately
            // so that either editor keeps the keys.
            var pageElementMultiDimensions = selectedPage?.PageElementMultiDimensions;

            if (pageElementMultiDimensions != null &&
                msg.Msg == NativeConstants.WM_KEYDOWN &&
                pageElementMultiDimensions.IsEditing &&
                ((Control.ModifierKeys == Keys.Control &&
                (keyCode == (long)Keys.C ||
                keyCode == (long)Keys.V ||
                keyCode == (long)Keys.A ||
                keyCode == (long)Keys.X)) ||
                keyCode == (long)Keys.Delete ||
                keyCode == (long)Keys.D0 ||
                keyCode == (long)Keys.Multiply ||
                keyCode == (long)Keys.Add ||
                keyCode == (long)Keys.Divide ||
                keyCode == (long)Keys.Oemplus))
            {
                return;
            }

            // The base class sees messages only when neither grid is editing or the key is not in
            // the list.
            base.PreFilterMessage(msg, ref terminate);
        }

        protected override InstrRegionType QueryHitPointExInternal(Point point)
        {
            // An inactive instrument blocks all hit testing, whatever the point.
            if (!IsActive)
            {
                return InstrRegionType.Blocked;
            }
            // Points outside the main control, or a missing control, give None and not the base
            // result.
            var mainControl = PageManager.MainControl;
            if (mainControl != null)
            {
                if (mainControl.Bounds.Contains(point))
                {
                    // The PageManager is given the point in main-control coordinates, the same
                    // translation used in GetCursor.
                    Point p = new Point(point.X - mainControl.Bounds.X, point.Y - mainControl.Bounds.Y);
                    InstrRegionType region = PageManager.QueryHitPoint(p);
                    // A hit on a tab records that tab's index for a possible drag. The index is -1
                    // when no tab is found at the point.
                    if (region == InstrRegionType.TabPage)
                    {
                        DragDropManager tempVar = this.DragDropManager;
                        if (tempVar != null)
                        {
                            tempVar.DragTabIndex = this.PageManager.GetTabAtPosition(point)?.Index ?? -1;
                        }
                    }
                    return region;
                }
            }
            return InstrRegionType.None;
        }

        #endregion

        // Runs each time the page collection changes after OnEndCreating, and tells the
        // navigator's page node list to refresh.
        private void PageManager_PageCollectionChanged(object sender, EventArgs e)
        {
            // Does nothing when there is no navigator info, its children are not page navigator
            // infos, or no notification sink is attached.
            if (this.navigatorInfo?.Children is PageNavigatorInfos pageNavigatorInfos)
                pageNavigatorInfos.NotificationSink?.OnCollectionChanged();
        }
        #endregion
    }
}
