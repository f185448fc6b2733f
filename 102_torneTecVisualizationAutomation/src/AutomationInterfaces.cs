/*
 * Declares the automation surface of a table editor instrument, along with event-source,
 * script-context and event-handler data contracts. An IViTableEditorInstrument reaches its axes
 * through Axes, its four views through Views and its arithmetic value changes through
 * ValueAdjustment. Axes and input quantities carry a Connection, a Variable and read-only values.
 * Instruments report key, mouse, selection, deletion and connection changes through the delegate
 * types declared first. Every color is passed as an int. The COMEvents namespace repeats four
 * event interface names as COM dispatch interfaces; because they sit in another namespace, they
 * are distinct types from their namesakes here.
 */
using System;
using torneTec.Common.PythonInterpreter;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Automation
{
    /// <summary>
    /// The IInstrumentCore delegates from here down to MouseWheel have the same parameter lists as
    /// their ITableEditorInstrumentEvents counterparts further down. They are still distinct
    /// delegate types, so a method group converts to either, but an instance of one cannot be
    /// assigned to an event typed with the other.
    /// </summary>
    public delegate void IInstrumentCoreEvents_CustomPropertyChanged_EventHandler(object sender, object customProperty, CustomPropertyChangedAction action);

    public delegate void IInstrumentCoreEvents_Deleting_EventHandler(object sender);

    public delegate void IInstrumentCoreEvents_SelectionStateChanged_EventHandler(object sender, bool isSelected);

    /// <summary>
    /// Modifier state arrives in its own parameter, which has the same KeyConstants type as the key
    /// itself.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_KeyDown_EventHandler(object sender, KeyConstants key, KeyConstants modifierKeys);

    /// <summary>
    /// KeyPress passes the produced character rather than a KeyConstants value, and it carries no
    /// modifier parameter.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_KeyPress_EventHandler(object sender, char keyChar);

    public delegate void IInstrumentCoreUserInputEvents_KeyUp_EventHandler(object sender, KeyConstants key, KeyConstants modifierKeys);

    /// <summary>
    /// Click, double click, down and up all share one shape: the button, an integer x and y
    /// position, and the modifiers held.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_MouseClick_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void IInstrumentCoreUserInputEvents_MouseDown_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    /// <summary>
    /// Enter, hover and leave pass only the sender, with no position or modifiers.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_MouseEnter_EventHandler(object sender);

    public delegate void IInstrumentCoreUserInputEvents_MouseHover_EventHandler(object sender);

    public delegate void IInstrumentCoreUserInputEvents_MouseLeave_EventHandler(object sender);

    /// <summary>
    /// Move has no button parameter, so a handler learns which button is held only from earlier
    /// down and up events.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_MouseMove_EventHandler(object sender, int x, int y, KeyConstants modifierKeys);

    public delegate void IInstrumentCoreUserInputEvents_MouseUp_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    /// <summary>
    /// The wheel event carries a signed integer delta and modifiers, but no pointer position.
    /// </summary>
    public delegate void IInstrumentCoreUserInputEvents_MouseWheel_EventHandler(object sender, int delta, KeyConstants modifierKeys);

    /// <summary>
    /// BeginValueChange and EndValueChange pass only the sender, so they can bracket a change
    /// without describing it.
    /// </summary>
    public delegate void ITableEditorInstrumentEvents_BeginValueChange_EventHandler(object sender);

    /// <summary>
    /// The connection events identify a connection by the same triple: the object holding it, the
    /// property name on that object, and the variable, which is typed object.
    /// </summary>
    public delegate void ITableEditorInstrumentEvents_ConnectionAdded_EventHandler(object sender, object connectionObject, string propertyName, object variable);

    /// <summary>
    /// This is the only connection event that gets an argument object. Its single writable member
    /// is Cancel, so it is how a handler reports back to the raiser.
    /// </summary>
    public delegate void ITableEditorInstrumentEvents_ConnectionAdding_EventHandler(object sender, object connectionObject, string propertyName, object variable, IViConnectionAddingEventArgs connectionAddingEventArgument);

    public delegate void ITableEditorInstrumentEvents_ConnectionDeleted_EventHandler(object sender, object connectionObject, string propertyName, object variable);

    /// <summary>
    /// Deleting and Deleted take identical parameters, so a handler cannot tell the two phases
    /// apart from its arguments alone.
    /// </summary>
    public delegate void ITableEditorInstrumentEvents_ConnectionDeleting_EventHandler(object sender, object connectionObject, string propertyName, object variable);

    public delegate void ITableEditorInstrumentEvents_CustomPropertyChanged_EventHandler(object sender, object customProperty, CustomPropertyChangedAction action);

    public delegate void ITableEditorInstrumentEvents_Deleting_EventHandler(object sender);

    public delegate void ITableEditorInstrumentEvents_EndValueChange_EventHandler(object sender);

    public delegate void ITableEditorInstrumentEvents_KeyDown_EventHandler(object sender, KeyConstants key, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_KeyPress_EventHandler(object sender, char keyChar);

    public delegate void ITableEditorInstrumentEvents_KeyUp_EventHandler(object sender, KeyConstants key, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseClick_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseDoubleClick_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseDown_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseEnter_EventHandler(object sender);

    public delegate void ITableEditorInstrumentEvents_MouseHover_EventHandler(object sender);

    public delegate void ITableEditorInstrumentEvents_MouseLeave_EventHandler(object sender);

    public delegate void ITableEditorInstrumentEvents_MouseMove_EventHandler(object sender, int x, int y, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseUp_EventHandler(object sender, MouseButtonConstants mouseButton, int x, int y, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_MouseWheel_EventHandler(object sender, int delta, KeyConstants modifierKeys);

    public delegate void ITableEditorInstrumentEvents_SelectionStateChanged_EventHandler(object sender, bool isSelected);

    /// <summary>
    /// Reports validity for the connection named by the usual object, property and variable triple.
    /// </summary>
    public delegate void ITableEditorInstrumentEvents_ValidStateChanged_EventHandler(object sender, object connectionObject, string propertyName, object variable, bool isValid);


    public partial interface IEventSourceCallbacks
    {
        /// <summary>
        /// Neither callback passes the source or any value, so a receiver serving several sources
        /// needs its own means of telling them apart.
        /// </summary>
        void NameChanged();

        void EventSourceDeleting();
    }

    public partial interface IEventSourceInformation
    {
        /// <summary>
        /// Children, Parent and GetSourceInfoByID make these objects a navigable tree.
        /// </summary>
        IEventSourceInformations Children { get; }
        IEventSourceInformation GetSourceInfoByID(int id);
        string Name { get; }
        IEventSourceInformation Parent { get; }
        /// <summary>
        /// The key is an int array, not a single number.
        /// </summary>
        int[] UniqueKey { get; }
    }

    public partial interface IEventSourceInformationDynamic
    {
        /// <summary>
        /// OnAncestorChanged and OnParentDeleting are notifications pushed into the object.
        /// SetCallbacks gives the object the IEventSourceCallbacks whose NameChanged and
        /// EventSourceDeleting it can call.
        /// </summary>
        void OnAncestorChanged();
        void OnParentDeleting();
        void SetCallbacks(IEventSourceCallbacks newEventSourceCallbacks);
    }

    public partial interface IEventSourceInformations
    {

    }

    public partial interface IInputQuantitiesZ
    {
        /// <summary>
        /// C# foreach works on any type with a public GetEnumerator, so instances of this interface
        /// can be looped over even though it does not declare IEnumerable.
        /// </summary>
        int Count { get; }
        IEnumerator GetEnumerator();
        /// <summary>
        /// Item is a method taking an int, not an indexer, so callers write Item(i) rather than
        /// [i].
        /// </summary>
        IViInputQuantity Item(int index);

    }




    public partial interface IRectangle
    {

    }


    public partial interface IViAxes
    {
        /// <summary>
        /// The function value axis is a plain IViAxis with range and scaling only. X and Y are
        /// IViValueAxis, carrying values, connections and point editing. The Z axes come as a
        /// collection.
        /// </summary>
        IViAxis FunctionValueAxis { get; }
        bool MonotonyViolationAlertEnabled { get; set; }
        IViValueAxis XAxis { get; }
        IViValueAxis YAxis { get; }
        IViZAxes ZAxes { get; }
    }

    public partial interface IViAxis
    {
        string Label { get; set; }
        bool LabelVisible { get; set; }
        /// <summary>
        /// Max and Min are independent setters; nothing in this interface ties one to the other.
        /// </summary>
        double Max { get; set; }
        double Min { get; set; }
        ScalingModeConstants ScalingMode { get; set; }
        void Rescale();
    }

    public partial interface IViBackground
    {
        int Color { get; set; }
        IViPicture Picture { get; }
    }

    public partial interface IViBorder
    {

    }

    public partial interface IViConnectionAddingEventArgs
    {
        /// <summary>
        /// A settable flag is the only member, so a ConnectionAdding handler sets it to true to ask
        /// for the pending connection to be dropped.
        /// </summary>
        bool Cancel { get; set; }
    }

    public partial interface IViConnectionAssignment
    {

    }

    public partial interface IViCustomProperties
    {

    }

    public partial interface IViCustomValueConversion
    {

    }

    public partial interface IViDisplayFormats
    {

    }

    public partial interface IViGraphicalView2D
    {
        IViBackground Background { get; }
        int GridBackgroundColor { get; set; }
        int GridLineColor { get; set; }
        bool GridLinesVisible { get; set; }
        int LineColor { get; set; }
        int LineWidth { get; set; }
        int PointColor { get; set; }
        int PointSize { get; set; }
        PointStyleConstants PointStyle { get; set; }
        /// <summary>
        /// The splitter reference is read-only; its orientation and position are changed through
        /// the IViSplitter itself.
        /// </summary>
        IViSplitter Splitter { get; }
        IFontWrapper TextFont { get; }
        bool Visible { get; set; }
    }

    public partial interface IViGraphicalView3D
    {
        /// <summary>
        /// Extra surface colors are an object array, unlike the single int SurfaceColor.
        /// </summary>
        object[] AdditionalSurfaceColors { get; set; }
        int AxisColor { get; set; }
        IViBackground Background { get; }
        CameraTypeConstants CameraType { get; set; }
        ChartTypeConstants ChartType { get; set; }
        int GridBackgroundColor { get; set; }
        int GridLineColor { get; set; }
        bool GridLinesVisible { get; set; }
        int PointSize { get; set; }
        IViSplitter Splitter { get; }
        int SurfaceColor { get; set; }
        int SurfaceLinesColor { get; set; }
        bool SurfaceLinesVisible { get; set; }
        IFontWrapper TextFont { get; }
        /// <summary>
        /// Translation, view angles and zoom are doubles that describe the 3D camera state.
        /// </summary>
        double TranslationX { get; set; }
        double TranslationY { get; set; }
        double ViewAngleX { get; set; }
        double ViewAngleY { get; set; }
        double ViewAngleZ { get; set; }
        bool Visible { get; set; }
        double Zoom { get; set; }
        /// <summary>
        /// Reset takes no argument. SetAsUserDefault and RestoreUserDefault form a pair, where the
        /// second brings back what the first stored.
        /// </summary>
        void Reset();
        void RestoreUserDefault();
        void SetAsUserDefault();
    }

    public partial interface IViIncrements
    {

    }

    public partial interface IViInputQuantities
    {

    }

    public partial interface IViInputQuantitiesZ
    {
        /// <summary>
        /// Same shape as IInputQuantitiesZ: a Count, an Item(int) method and a GetEnumerator method
        /// for foreach.
        /// </summary>
        int Count { get; }
        IEnumerator GetEnumerator();
        IViInputQuantity Item(int index);
    }

    public partial interface IViInputQuantity
    {
        /// <summary>
        /// Connection and Variable are writable, while Value is read-only and is exposed as object.
        /// </summary>
        object Connection { get; set; }
        IViConnectionAssignment ConnectionAssignment { get; }
        IViCustomValueConversion CustomValueConversion { get; }
        object Value { get; }
        object Variable { get; set; }
    }

    public partial interface IViInstrumentCoreEvents
    {
        /// <summary>
        /// Core events use the IInstrumentCore delegate types, which take only the sender plus
        /// event data.
        /// </summary>
        event IInstrumentCoreEvents_CustomPropertyChanged_EventHandler CustomPropertyChanged;
        event IInstrumentCoreEvents_Deleting_EventHandler Deleting;
        event IInstrumentCoreEvents_SelectionStateChanged_EventHandler SelectionStateChanged;
    }

    public partial interface IViInstrumentCoreUserInputEvents
    {
        event IInstrumentCoreUserInputEvents_KeyDown_EventHandler KeyDown;
        event IInstrumentCoreUserInputEvents_KeyPress_EventHandler KeyPress;
        event IInstrumentCoreUserInputEvents_KeyUp_EventHandler KeyUp;
        event IInstrumentCoreUserInputEvents_MouseClick_EventHandler MouseClick;
        event IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler MouseDoubleClick;
        event IInstrumentCoreUserInputEvents_MouseDown_EventHandler MouseDown;
        event IInstrumentCoreUserInputEvents_MouseEnter_EventHandler MouseEnter;
        event IInstrumentCoreUserInputEvents_MouseHover_EventHandler MouseHover;
        event IInstrumentCoreUserInputEvents_MouseLeave_EventHandler MouseLeave;
        event IInstrumentCoreUserInputEvents_MouseMove_EventHandler MouseMove;
        event IInstrumentCoreUserInputEvents_MouseUp_EventHandler MouseUp;
        event IInstrumentCoreUserInputEvents_MouseWheel_EventHandler MouseWheel;
    }

    public partial interface IViInstrumentScript
    {

    }

    public partial interface IViMultiWorkingPoint
    {

    }

    public partial interface IViNumericalView
    {

    }

    public partial interface IViOpElt
    {

    }

    public partial interface IViPicture
    {
        /// <summary>
        /// Embedded and Path are separate settings next to the display Style and Visible.
        /// </summary>
        bool Embedded { get; set; }
        string Path { get; set; }
        PictureStyleConstants Style { get; set; }
        bool Visible { get; set; }
    }

    public partial interface IViPoint
    {
        int Color { get; set; }
        bool Visible { get; set; }
    }

    public partial interface IViProjection
    {
        /// <summary>
        /// Shares its color, line, point, splitter and font members with IViGraphicalView2D. It
        /// adds legend, projection type, pane count and DataAxisScalingFixed, and spells its types
        /// fully qualified.
        /// </summary>
        torneTec.Visualization.Automation.IViBackground Background { get; }
        bool DataAxisScalingFixed { get; set; }
        int GridBackgroundColor { get; set; }
        int GridLineColor { get; set; }
        bool GridLinesVisible { get; set; }
        bool LegendVisible { get; set; }
        int LineColor { get; set; }
        int LineWidth { get; set; }
        int PointColor { get; set; }
        int PointSize { get; set; }
        torneTec.Common.Automation.Enums.PointStyleConstants PointStyle { get; set; }
        torneTec.Common.Automation.Enums.ProjectionTypeConstants ProjectionType { get; set; }
        torneTec.Visualization.Automation.IViSplitter Splitter { get; }
        torneTec.Common.Automation.IFontWrapper TextFont { get; }
        bool Visible { get; set; }
        torneTec.Common.Automation.Enums.VisiblePaneCountConstants VisiblePanes { get; set; }
    }

    public partial interface IViSingleWorkingPoint
    {
        int Color { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// Besides X and Y there are exactly four Z indices, so one working point addresses at most
        /// four Z input dimensions.
        /// </summary>
        int XIndex { get; set; }
        int YIndex { get; set; }
        int Z0Index { get; set; }
        int Z1Index { get; set; }
        int Z2Index { get; set; }
        int Z3Index { get; set; }
        /// <summary>
        /// Delete and the Move methods act on the point's place in its owning list, as with the
        /// instrument members of the same names.
        /// </summary>
        void Delete();
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();
    }

    public partial interface IViSortedSubInstruments
    {
        int Count { get; }
        SubInstrumentSortModeConstants SortMode { get; set; }
        /// <summary>
        /// Add and Item return Object, so callers must cast the result to the sub-instrument
        /// interface they expect.
        /// </summary>
        Object Add();
        IEnumerator GetEnumerator();
        Object Item(int Index);
    }

    public partial interface IViSplitter
    {
        OrientationConstants Orientation { get; set; }
        double Position { get; set; }
        /// <summary>
        /// PositionMode can only be read, while Position can be set.
        /// </summary>
        PositionModeConstants PositionMode { get; }
    }

    public partial interface IViTableEditorArrayInstrument
    {
        bool Active { get; set; }
        /// <summary>
        /// The active sub-instrument is exposed as object and is read-only, so switching it is not
        /// done through this property.
        /// </summary>
        object ActiveSubInstrument { get; }
        bool AutomaticTabSizing { get; set; }
        IViBorder Border { get; }
        string CustomData { get; set; }
        IViCustomProperties CustomProperties { get; }
        string Description { get; set; }
        bool IsMainItem { get; set; }
        string LayoutName { get; }
        string Name { get; set; }
        object Parent { get; }
        /// <summary>
        /// The rectangle reference is read-only; any change goes through the IRectangle.
        /// </summary>
        IRectangle Position { get; }
        object ProcessControl { get; }
        IViInstrumentScript Script { get; }
        bool Selected { get; }
        torneTec.Common.Automation.Enums.SelectionBorderStyle SelectionBorderStyle { get; set; }
        IViSortedSubInstruments SubInstruments { get; }
        TabPosition TabPagesPosition { get; set; }
        bool TabPagesVisible { get; set; }
        int TabSize { get; set; }
        bool TableEditorSynchronizationEnabled { get; set; }
        IFontWrapper TextFont { get; }
        string ToolTip { get; set; }
        string TypeName { get; }
        int UniqueID { get; }
        bool UseCustomColors { get; set; }
        bool UseCustomFonts { get; set; }
        /// <summary>
        /// Select, SelectMulti and Deselect are separate calls, while Selected is a read-only
        /// state.
        /// </summary>
        void Delete();
        void Deselect();
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();
        void Redraw();
        void Select();
        void SelectMulti();
    }

    public partial interface IViTableEditorInstrument
    {
        int ActiveColor { get; set; }
        int ActiveTextColor { get; set; }
        /// <summary>
        /// Addresses here is a single object, while the axis interfaces expose Addresses as
        /// object[].
        /// </summary>
        object Addresses { get; }
        IViAxes Axes { get; }
        object Connection { get; set; }
        IViConnectionAssignment ConnectionAssignment { get; }
        IViCustomValueConversion CustomValueConversion { get; }
        /// <summary>
        /// Dimension mode can only be read, whereas DisplayMode and InterpolationMode can be set.
        /// </summary>
        Common.Automation.Enums.TableEditorDimensionModeConstants DimensionMode { get; }
        IViDisplayFormats DisplayFormat { get; }
        Common.Automation.Enums.ValueConversionModeConstants DisplayMode { get; set; }
        IViPoint EditPoint { get; }
        object FunctionValues { get; }
        bool IconVisible { get; set; }
        int InactiveColor { get; set; }
        int InactiveTextColor { get; set; }
        Common.Automation.Enums.TableEditorInterpolationModeConstants InterpolationMode { get; set; }
        /// <summary>
        /// IsMainVariableValid is a read-only companion to the settable MainVariable.
        /// </summary>
        bool IsMainVariableValid { get; }
        bool IsSelected { get; }
        object MainVariable { get; set; }
        string Name { get; set; }
        /// <summary>
        /// NameWithExpandedMacros is read-only and sits beside the settable Name.
        /// </summary>
        string NameWithExpandedMacros { get; }
        /// <summary>
        /// OrderIndex is read-only and changes through MoveBackward, MoveForward, MoveTo,
        /// MoveToBegin and MoveToEnd.
        /// </summary>
        int OrderIndex { get; }
        object Parent { get; }
        IViInstrumentScript Script { get; }
        string TypeName { get; }
        int UniqueID { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        IViViews Views { get; }
        object WorkingPoint { get; }
        Common.Automation.Enums.WriteMode WriteMode { get; set; }
        void Delete();
        /// <summary>
        /// LoadValues and SaveValues both take a file path string.
        /// </summary>
        void LoadValues(string FilePath);
        void MoveBackward();
        void MoveForward();
        void MoveTo(int Index);
        void MoveToBegin();
        void MoveToEnd();
        void SaveValues(string FilePath);
        void Select();
        /// <summary>
        /// SetFunctionValues takes one untyped object. SetFunctionValuesAsAxis takes an object
        /// array plus AxisWriteOptions.
        /// </summary>
        void SetFunctionValues(object FunctionVal);
        void SetFunctionValuesAsAxis(object[] FunctionVal, Common.Automation.Enums.AxisWriteOptions Opt);
        /// <summary>
        /// Writes at a single position given by an X index and a Y index, using the same
        /// AxisWriteOptions as the axis setters.
        /// </summary>
        void SetSpecificFunctionValues(object FunctionVal, int IndexX, int IndexY, Common.Automation.Enums.AxisWriteOptions Opt);
        /// <summary>
        /// The 2D form takes X axis values and function values as two parallel object arrays.
        /// </summary>
        void SetValue2D(object[] XAxisVal, object[] FunctionVal);
        /// <summary>
        /// The function values form a rectangular object[,] array, so each value is addressed by
        /// two indices. For example, 3 X points and 4 Y points give a 3 by 4 or 4 by 3 grid.
        /// </summary>
        void SetValue3D(object[] XAxisVal, object[] YAxisVal, object[,] FunctionVal);
    }

    public partial interface IViTableEditorInstrumentEvents
    {

    }

    public partial interface IViTableEditorTabbedArrayInstrumentEvents
    {

    }

    public partial interface IViValueAdjustmentAndIncrements
    {
        IViIncrements Increments { get; }
        /// <summary>
        /// Add, Multiply and Divide take a double operand. AssignReferenceValue takes none.
        /// </summary>
        void Add(double Value);
        void AssignReferenceValue();
        void Divide(double Value);
        void Multiply(double Value);
    }

    public partial interface IViValueAxis
    {
        object[] Addresses { get; }
        object Connection { get; set; }
        IViConnectionAssignment ConnectionAssignment { get; }
        IViCustomValueConversion CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        string Label { get; set; }
        bool LabelVisible { get; set; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        object Variable { get; set; }
        /// <summary>
        /// Inserting and deleting axis points take a SharedAxisWriteAllowed flag in addition to the
        /// index.
        /// </summary>
        void DeleteAxisPoint(int Ind, bool SharedAxisWriteAllowed);
        void InsertAxisPoint(object Val, int Ind, bool SharedAxisWriteAllowed);
        /// <summary>
        /// SetSpecificValue writes one value at one index, while SetValue replaces the whole array.
        /// Both take AxisWriteOptions.
        /// </summary>
        void SetSpecificValue(object AxisVal, int Index, AxisWriteOptions Opt);
        void SetValue(object[] AxisVal, AxisWriteOptions Opt);
    }

    public partial interface IViViews
    {
        /// <summary>
        /// All four views are read-only references; each view's settings change through its own
        /// interface.
        /// </summary>
        IViGraphicalView2D GraphicalView2D { get; }
        IViGraphicalView3D GraphicalView3D { get; }
        IViNumericalView NumericalView { get; }
        IViProjection Projection { get; }
    }

    public partial interface IViWorkingPoint3D
    {
        int Color { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// X and Y are single input quantities, while Z is a collection reached through Count and
        /// Item.
        /// </summary>
        IViInputQuantity X { get; }
        IViInputQuantity Y { get; }
        IViInputQuantitiesZ Z { get; }
    }

    public partial interface IViWorkingPoints
    {
        int Count { get; }
        /// <summary>
        /// Add returns the new IViSingleWorkingPoint, and Remove reports through its bool result
        /// whether an index was removed.
        /// </summary>
        IViSingleWorkingPoint Add();
        void Clear();
        IEnumerator GetEnumerator();
        IViSingleWorkingPoint Item(int Index);
        bool Remove(int Index);
    }

    public partial interface IViZAxes
    {
        int Count { get; }
        /// <summary>
        /// The label and its visibility live on the Z axis collection, since IViZAxis itself has no
        /// Label.
        /// </summary>
        string Label { get; set; }
        bool LabelVisible { get; set; }
        IViZAxis Add();
        IEnumerator GetEnumerator();
        IViZAxis Item(int Index);
        /// <summary>
        /// Remove takes no index, unlike IViWorkingPoints.Remove(int).
        /// </summary>
        void Remove();
    }

    public partial interface IViZAxis
    {
        /// <summary>
        /// Matches IViValueAxis without Label, LabelVisible, axis-point insertion or deletion, or
        /// SetSpecificValue.
        /// </summary>
        object[] Addresses { get; }
        object Connection { get; set; }
        IViConnectionAssignment ConnectionAssignment { get; }
        IViCustomValueConversion CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        object Variable { get; set; }
        void SetValue(object[] AxisVal, AxisWriteOptions Opt);
    }
}

namespace torneTec.Visualization.Automation.COMEvents
{
    /// <summary>COM source (dispatch) interface of the table editor's page automation events.</summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface IViTableEditorInstrumentEvents
    {
    }

    /// <summary>COM source (dispatch) interface of the tabbed table editor instrument's events.</summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface IViTableEditorTabbedArrayInstrumentEvents
    {
    }

    /// <summary>COM source (dispatch) interface of an instrument's user input events.</summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface IViInstrumentCoreUserInputEvents
    {
    }

    /// <summary>COM source (dispatch) interface of an instrument's core events.</summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface IViInstrumentCoreEvents
    {
    }
}


namespace torneTec.Visualization
{
    public partial interface IScriptContext
    {
        /// <summary>
        /// Event metadata comes as reflection EventInfo objects.
        /// </summary>
        System.Reflection.EventInfo[] EventInfos { get; }
        /// <summary>
        /// The Python factory and editor are exposed through the interfaces of the
        /// PythonInterpreter namespace.
        /// </summary>
        IPythonExecutionContextFactory PythonExecutionContextFactory { get; }
        IPythonExecutionEditor PythonExecutionEditor { get; }
        object ScriptVariable { get; }
        /// <summary>
        /// These three calls take no arguments and return nothing, so any resulting state is read
        /// through the other members.
        /// </summary>
        void OnScriptAttachedStateChanged();
        void SetModified();
        void ShowScriptEditor();
        /// <summary>
        /// IsValid has the same signature as IIsValidProvider.IsValid.
        /// </summary>
        bool IsValid { get; }
    }
}

namespace torneTec.Visualization
{
    public partial interface IIsValidProvider
    {
        /// <summary>
        /// A read-only flag is the only member.
        /// </summary>
        bool IsValid { get; }

    }
}

namespace torneTec.Visualization
{
    /// <summary>One script event handler of an automation object, as a layout stores it.</summary>
    public partial interface IEventHandlerSerializationInformation
    {
        string Name { get; }

        /// <summary>
        /// Parameter names are a string array, separate from the handler body text.
        /// </summary>
        string[] ParameterNames { get; }

        /// <summary>
        /// The body is held as a single string.
        /// </summary>
        string Body { get; }

        /// <summary>
        /// A stored handler carries its own Enabled flag, so it can be kept without being active.
        /// </summary>
        bool Enabled { get; }

        /// <summary>
        /// Context is a string stored alongside the name, parameters and body.
        /// </summary>
        string Context { get; }
    }
}

namespace torneTec.Common.PythonInterpreter
{
    public partial interface IPythonExecutionContextFactory
    {

    }
}

namespace torneTec.Common.PythonInterpreter
{
    public partial interface IPythonExecutionEditor
    {

    }
}
