/*
 * Declares the internal contracts behind the automation objects of an instrument. These are the
 * table editor and its axes, the views, the working points, the sub-instruments and the splitters,
 * backgrounds and pictures. The internal interfaces mostly hand out the public IVi* interfaces, so
 * a caller moves from the table editor to Axes, Views or WorkingPoint and on to single axes, panes
 * and points. Colors are plain ints throughout, and variables, connections and values are typed as
 * object, so the compiler checks none of them. Only signatures are declared here, and all behavior
 * belongs to the implementers.
 */
using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Automation.Internal
{
    /// <summary>
    /// An automation object of an instrument part that a variable can be connected to.
    /// </summary>
    public partial interface IConnectableElement
    {
        Bitmap Icon { get; }

        string Path { get; }
    }

    public partial interface IAxesInternal
    {
        /// <summary>
        /// The function values have their own axis next to the X and Y value axes, and the Z axes
        /// come as a collection rather than as single properties.
        /// </summary>
        IViAxis FunctionValueAxis { get; }
        bool MonotonyViolationAlertEnabled { get; set; }
        IViValueAxis XAxis { get; }
        IViValueAxis YAxis { get; }
        IViZAxes ZAxes { get; }

    }

    public partial interface IAxisInternal
    {
        bool LabelVisible { get; set; }
        string Label { get; set; }













        /// <summary>
        /// The bounds are typed as double, while ScalingMode takes the ScalingModeConstants
        /// members, such as Fixed or Auto.
        /// </summary>
        double Max { get; set; }
        double Min { get; set; }
        ScalingModeConstants ScalingMode { get; set; }
        void Rescale();


    }

    public partial interface IBackgroundInternal
    {
        /// <summary>
        /// Like every color in these interfaces this is an int. How the int is packed is left to
        /// the implementation.
        /// </summary>
        int Color { get; set; }
        IViPicture Picture { get; }

    }

    public partial interface IConnectionAssignmentInternal : global::torneTec.Visualization.Automation.IViConnectionAssignment
    {
        /// <summary>
        /// Extends the public IViConnectionAssignment, so an internal reference also offers every
        /// public member, and Enabled is added on top.
        /// </summary>
        bool Enabled { get; set; }
    }

    public partial interface ICustomValueConversionInternal : global::torneTec.Visualization.Automation.IViCustomValueConversion
    {

    }

    public partial interface IFrameInstrumentInternal
    {

    }

    public partial interface IGraphicalView2DInternal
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
        IViSplitter Splitter { get; }
        IFontWrapper TextFont { get; }
        bool Visible { get; set; }

    }

    public partial interface IGraphicalView3DInternal
    {
        /// <summary>
        /// Typed object[], so the elements are boxed and their type is not fixed by the signature.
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
        /// <summary>
        /// Reset, RestoreUserDefault and SetAsUserDefault are three separate operations, and this
        /// interface fixes no order between them.
        /// </summary>
        void Reset();
        void RestoreUserDefault();
        void SetAsUserDefault();
        IViSplitter Splitter { get; }
        int SurfaceColor { get; set; }
        int SurfaceLinesColor { get; set; }
        bool SurfaceLinesVisible { get; set; }
        IFontWrapper TextFont { get; }
        double TranslationX { get; set; }
        double TranslationY { get; set; }
        double ViewAngleX { get; set; }
        double ViewAngleY { get; set; }
        double ViewAngleZ { get; set; }
        bool Visible { get; set; }
        double Zoom { get; set; }

    }

    public partial interface IInputQuantityInternal
    {
        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        /// <summary>
        /// Value is read-only while Variable can be set. Variable is an object, so any reference
        /// compiles and checking is left to the implementer.
        /// </summary>
        object Value { get; }
        object Variable { get; set; }

    }

    public partial interface IInstrumentScriptInternal
    {

    }

    public partial interface IMultiWorkingPointInternal
    {

    }

    public partial interface INumericalViewInternal
    {

    }

    public partial interface IPictureInternal
    {
        bool Embedded { get; set; }
        string Path { get; set; }
        PictureStyleConstants Style { get; set; }
        bool Visible { get; set; }

    }

    public partial interface IPointInternal
    {
        int Color { get; set; }
        bool Visible { get; set; }

    }

    public partial interface IProjectionInternal
    {
        IFontWrapper TextFont { get; }













        int GridBackgroundColor { get; set; }
        int GridLineColor { get; set; }
        bool GridLinesVisible { get; set; }
        int LineColor { get; set; }
        int LineWidth { get; set; }
        int PointColor { get; set; }
        int PointSize { get; set; }
        PointStyleConstants PointStyle { get; set; }
        IViBackground Background { get; }
        IViSplitter Splitter { get; }
        bool Visible { get; set; }

        bool DataAxisScalingFixed { get; set; }
        bool LegendVisible { get; set; }
        /// <summary>
        /// The enums are fully qualified, so these members resolve to the Automation.Enums types
        /// whatever other names are in scope.
        /// </summary>
        torneTec.Common.Automation.Enums.ProjectionTypeConstants ProjectionType { get; set; }
        torneTec.Common.Automation.Enums.VisiblePaneCountConstants VisiblePanes { get; set; }

    }

    public partial interface ISingleWorkingPointInternal
    {
        void Delete();
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();
        /// <summary>
        /// Each index is an int. There are exactly four Z indices (Z0 to Z3), so through this
        /// interface a single working point addresses at most four Z axes.
        /// </summary>
        int XIndex { get; set; }
        int YIndex { get; set; }
        int Z0Index { get; set; }
        int Z1Index { get; set; }
        int Z2Index { get; set; }
        int Z3Index { get; set; }

    }

    public partial interface ISortedSubInstrumentInternal
    {
        void MoveBackward();
        void MoveForward();
        /// <summary>
        /// OrderIndex is read-only, so a sub-instrument's place in the order changes only through
        /// MoveTo and the other Move methods.
        /// </summary>
        void MoveTo(int index);
        void MoveToBegin();
        void MoveToEnd();
        int OrderIndex { get; }

    }

    public partial interface ISortedSubInstrumentsInternal
    {
        /// <summary>
        /// A SortMode that was never set is Vertical, because that is the 0 member of
        /// SubInstrumentSortModeConstants.
        /// </summary>
        SubInstrumentSortModeConstants SortMode { get; set; }

    }

    public partial interface ISplitterInternal
    {
        OrientationConstants Orientation { get; set; }
        double Position { get; set; }
        /// <summary>
        /// PositionMode can only be read, while Position (a double) and Orientation can be set.
        /// </summary>
        PositionModeConstants PositionMode { get; }

    }

    public partial interface ISubInstrumentInternal
    {
        void Select();
        void Delete();
        bool IsSelected { get; }
        string Name { get; set; }
        string NameWithExpandedMacros { get; }
        object Parent { get; }
        int UniqueID { get; }

    }

    public partial interface ISubInstrumentsInternal
    {
        /// <summary>
        /// Add and Item return Object, so callers must cast to the sub-instrument type they expect.
        /// </summary>
        Object Add();
        int Count { get; }
        /// <summary>
        /// The interface does not inherit IEnumerable, but foreach still works on it, because C#
        /// binds foreach to any accessible GetEnumerator method whose result has MoveNext and
        /// Current.
        /// </summary>
        IEnumerator GetEnumerator();
        Object Item(int Index);
    }

    public partial interface ISupportsConnectionInternal
    {
        object Connection { get; set; }
    }

    public partial interface ISupportsMainVariableInternal
    {
        ICustomValueConversionInternal CustomValueConversion { get; }
        bool IsMainVariableValid { get; }
        object MainVariable { get; set; }
    }

    public partial interface ISupportsOpEltsInternal
    {
        IViOpElt OperatingElement { get; }
    }

    public partial interface ITabbedArrayInstrumentInternal
    {
        object ActiveSubInstrument { get; }
        IViSortedSubInstruments SubInstruments { get; }
    }

    public partial interface ITableEditorArrayInstrumentInternal
    {
        bool AutomaticTabSizing { get; set; }
        TabPosition TabPagesPosition { get; set; }
        bool TabPagesVisible { get; set; }
        int TabSize { get; set; }
        bool TableEditorSynchronizationEnabled { get; set; }
        IFontWrapper TextFont { get; }

    }

    public partial interface ITableEditorInstrumentInternal
    {
        int ActiveColor { get; set; }
        int ActiveTextColor { get; set; }
        /// <summary>
        /// Addresses and FunctionValues are typed object, so their shape (a 1-D or a 2-D array) is
        /// not fixed by the signature, and callers must cast them.
        /// </summary>
        object Addresses { get; }
        IViAxes Axes { get; }
        IConnectionAssignmentInternal ConnectionAssignment { get; }
        TableEditorDimensionModeConstants DimensionMode { get; }
        IViDisplayFormats DisplayFormat { get; }
        ValueConversionModeConstants DisplayMode { get; set; }
        IViPoint EditPoint { get; }
        object FunctionValues { get; }
        bool IconVisible { get; set; }
        int InactiveColor { get; set; }
        int InactiveTextColor { get; set; }
        TableEditorInterpolationModeConstants InterpolationMode { get; set; }
        void LoadValues(string filePath);
        void SaveValues(string filePath);
        IInstrumentScriptInternal Script { get; }
        void SetFunctionValues(object functionVal);
        /// <summary>
        /// Takes AxisWriteOptions flags, so callers can pass combinations such as
        /// AxisWriteOptions.Default (ExecuteInterpolation | RoundValue, 20).
        /// </summary>
        void SetFunctionValuesAsAxis(object[] functionVal, AxisWriteOptions opt);
        void SetSpecificFunctionValues(object functionVal, int indexX, int indexY, AxisWriteOptions opt);
        /// <summary>
        /// The 2-D form takes one axis array, and the 3-D form takes two axis arrays with a
        /// rectangular object[,] of function values.
        /// </summary>
        void SetValue2D(object[] xaxisVal, object[] functionVal);
        void SetValue3D(object[] xaxisVal, object[] yaxisVal, object[,] functionVal);
        string TypeName { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        IViViews Views { get; }
        object WorkingPoint { get; }
        /// <summary>
        /// A property may share its type's name in C#, so WriteMode here is both the property and
        /// the enum.
        /// </summary>
        WriteMode WriteMode { get; set; }
    }

    public partial interface IValueAdjustmentAndIncrementsInternal
    {
        IViIncrements Increments { get; }

    }

    public partial interface IValueAdjustmentInternal
    {
        void Add(double value);
        void AssignReferenceValue();
        void Divide(double value);
        void Multiply(double value);

    }

    public partial interface IValueAxisInternal
    {
        object Variable { get; set; }













        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        /// <summary>
        /// SetSpecificValue writes one axis point at an index, while SetValue writes the whole
        /// array. Both take AxisWriteOptions flags.
        /// </summary>
        void SetSpecificValue(object axisValue, int index, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        void SetValue(object[] axisValue, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        object[] Addresses { get; }

        /// <summary>
        /// Deleting and inserting axis points both take sharedAxisWriteAllowed as a plain bool
        /// flag, separate from AxisWriteOptions.
        /// </summary>
        void DeleteAxisPoint(int index, bool sharedAxisWriteAllowed);
        void InsertAxisPoint(object value, int index, bool sharedAxisWriteAllowed);
        string Label { get; set; }
        bool LabelVisible { get; set; }

    }

    public partial interface IViewsInternal
    {
        IViGraphicalView2D GraphicalView2D { get; }
        IViGraphicalView3D GraphicalView3D { get; }
        IViNumericalView NumericalView { get; }
        IViProjection Projection { get; }

    }

    public partial interface IWorkingPoint3DInternal
    {
        IViInputQuantity Y { get; }
        IViInputQuantitiesZ Z { get; }

    }

    public partial interface IWorkingPointInternal
    {
        IViInputQuantity X { get; }

    }

    public partial interface IWorkingPointsInternal
    {
        IViSingleWorkingPoint Add();
        void Clear();
        int Count { get; }
        /// <summary>
        /// As with the sub-instruments, foreach binds to this GetEnumerator by pattern, because the
        /// interface does not inherit IEnumerable.
        /// </summary>
        IEnumerator GetEnumerator();
        IViSingleWorkingPoint Item(int index);
        /// <summary>
        /// Remove reports its outcome as a bool, while Clear and Add give no status.
        /// </summary>
        bool Remove(int index);

    }

    public partial interface IZAxesInternal
    {
        IViZAxis Add();
        int Count { get; }
        IEnumerator GetEnumerator();
        IViZAxis Item(int index);
        string Label { get; set; }
        bool LabelVisible { get; set; }
        /// <summary>
        /// Unlike IWorkingPointsInternal.Remove, this takes no index, so which Z axis it removes is
        /// left to the implementation.
        /// </summary>
        void Remove();

    }

    public partial interface IZAxisInternal
    {
        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        /// <summary>
        /// A Z axis is written only as a whole array, because unlike IValueAxisInternal it declares
        /// no SetSpecificValue.
        /// </summary>
        void SetValue(object[] axisValue, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        object[] Addresses { get; }

        object Variable { get; set; }

    }
}
