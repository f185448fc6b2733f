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
    public interface IConnectableElement
    {
        Bitmap Icon { get; }

        string Path { get; }
    }

    public interface IAxesInternal
    {
        IViAxis FunctionValueAxis { get; }
        bool MonotonyViolationAlertEnabled { get; set; }
        IViValueAxis XAxis { get; }
        IViValueAxis YAxis { get; }
        IViZAxes ZAxes { get; }

    }

    public interface IAxisInternal
    {
        bool LabelVisible { get; set; }
        string Label { get; set; }













        double Max { get; set; }
        double Min { get; set; }
        ScalingModeConstants ScalingMode { get; set; }
        void Rescale();


    }

    public interface IBackgroundInternal
    {
        int Color { get; set; }
        IViPicture Picture { get; }

    }

    public interface IConnectionAssignmentInternal : global::torneTec.Visualization.Automation.IViConnectionAssignment
    {

    }

    public interface ICustomValueConversionInternal : global::torneTec.Visualization.Automation.IViCustomValueConversion
    {

    }

    public interface IFrameInstrumentInternal
    {

    }

    public interface IGraphicalView2DInternal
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

    public interface IGraphicalView3DInternal
    {
        object[] AdditionalSurfaceColors { get; set; }
        int AxisColor { get; set; }
        IViBackground Background { get; }
        CameraTypeConstants CameraType { get; set; }
        ChartTypeConstants ChartType { get; set; }
        int GridBackgroundColor { get; set; }
        int GridLineColor { get; set; }
        bool GridLinesVisible { get; set; }
        int PointSize { get; set; }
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

    public interface IInputQuantityInternal
    {
        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        object Value { get; }
        object Variable { get; set; }

    }

    public interface IInstrumentScriptInternal
    {

    }

    public interface IMultiWorkingPointInternal
    {

    }

    public interface INumericalViewInternal
    {

    }

    public interface IPictureInternal
    {
        bool Embedded { get; set; }
        string Path { get; set; }
        PictureStyleConstants Style { get; set; }
        bool Visible { get; set; }

    }

    public interface IPointInternal
    {
        int Color { get; set; }
        bool Visible { get; set; }

    }

    public interface IProjectionInternal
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
        torneTec.Common.Automation.Enums.ProjectionTypeConstants ProjectionType { get; set; }
        torneTec.Common.Automation.Enums.VisiblePaneCountConstants VisiblePanes { get; set; }

    }

    public interface ISingleWorkingPointInternal
    {
        void Delete();
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();
        int XIndex { get; set; }
        int YIndex { get; set; }
        int Z0Index { get; set; }
        int Z1Index { get; set; }
        int Z2Index { get; set; }
        int Z3Index { get; set; }

    }

    public interface ISortedSubInstrumentInternal
    {
        void MoveBackward();
        void MoveForward();
        void MoveTo(int index);
        void MoveToBegin();
        void MoveToEnd();
        int OrderIndex { get; }

    }

    public interface ISortedSubInstrumentsInternal
    {
        SubInstrumentSortModeConstants SortMode { get; set; }

    }

    public interface ISplitterInternal
    {
        OrientationConstants Orientation { get; set; }
        double Position { get; set; }
        PositionModeConstants PositionMode { get; }

    }

    public interface ISubInstrumentInternal
    {
        void Delete();
        bool IsSelected { get; }
        string Name { get; set; }
        string NameWithExpandedMacros { get; }
        object Parent { get; }
        int UniqueID { get; }

    }

    public interface ISubInstrumentsInternal
    {
        Object Add();
        int Count { get; }
        IEnumerator GetEnumerator();
        Object Item(int Index);
    }

    public interface ISupportsConnectionInternal
    {
        object Connection { get; set; }
    }

    public interface ISupportsMainVariableInternal
    {
        ICustomValueConversionInternal CustomValueConversion { get; }
        bool IsMainVariableValid { get; }
        object MainVariable { get; set; }
    }

    public interface ISupportsOpEltsInternal
    {
        IViOpElt OperatingElement { get; }
    }

    public interface ITabbedArrayInstrumentInternal
    {
        object ActiveSubInstrument { get; }
        IViSortedSubInstruments SubInstruments { get; }
    }

    public interface ITableEditorArrayInstrumentInternal
    {
        bool AutomaticTabSizing { get; set; }
        TabPosition TabPagesPosition { get; set; }
        bool TabPagesVisible { get; set; }
        int TabSize { get; set; }
        bool TableEditorSynchronizationEnabled { get; set; }
        IFontWrapper TextFont { get; }

    }

    public interface ITableEditorInstrumentInternal
    {
        int ActiveColor { get; set; }
        int ActiveTextColor { get; set; }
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
        void SetFunctionValuesAsAxis(object[] functionVal, AxisWriteOptions opt);
        void SetSpecificFunctionValues(object functionVal, int indexX, int indexY, AxisWriteOptions opt);
        void SetValue2D(object[] xaxisVal, object[] functionVal);
        void SetValue3D(object[] xaxisVal, object[] yaxisVal, object[,] functionVal);
        string TypeName { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        IViViews Views { get; }
        object WorkingPoint { get; }
        WriteMode WriteMode { get; set; }
    }

    public interface IValueAdjustmentAndIncrementsInternal
    {
        IViIncrements Increments { get; }

    }

    public interface IValueAdjustmentInternal
    {
        void Add(double value);
        void AssignReferenceValue();
        void Divide(double value);
        void Multiply(double value);

    }

    public interface IValueAxisInternal
    {













        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        void SetSpecificValue(object axisValue, int index, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        void SetValue(object[] axisValue, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        object[] Addresses { get; }

        void DeleteAxisPoint(int index, bool sharedAxisWriteAllowed);
        void InsertAxisPoint(object value, int index, bool sharedAxisWriteAllowed);
        string Label { get; set; }
        bool LabelVisible { get; set; }

    }

    public interface IViewsInternal
    {
        IViGraphicalView2D GraphicalView2D { get; }
        IViGraphicalView3D GraphicalView3D { get; }
        IViNumericalView NumericalView { get; }
        IViProjection Projection { get; }

    }

    public interface IWorkingPoint3DInternal
    {
        IViInputQuantity Y { get; }
        IViInputQuantitiesZ Z { get; }

    }

    public interface IWorkingPointInternal
    {
        IViInputQuantity X { get; }

    }

    public interface IWorkingPointsInternal
    {
        IViSingleWorkingPoint Add();
        void Clear();
        int Count { get; }
        IEnumerator GetEnumerator();
        IViSingleWorkingPoint Item(int index);
        bool Remove(int index);

    }

    public interface IZAxesInternal
    {
        IViZAxis Add();
        int Count { get; }
        IEnumerator GetEnumerator();
        IViZAxis Item(int index);
        string Label { get; set; }
        bool LabelVisible { get; set; }
        void Remove();

    }

    public interface IZAxisInternal
    {
        IConnectionAssignmentInternal ConnectionAssignment { get; }
        ICustomValueConversionInternal CustomValueConversion { get; }
        IViDisplayFormats DisplayFormat { get; }
        object[] Value { get; }
        IViValueAdjustmentAndIncrements ValueAdjustment { get; }
        void SetValue(object[] axisValue, torneTec.Common.Automation.Enums.AxisWriteOptions axisWriteOptions);
        object[] Addresses { get; }

        object Variable { get; set; }

    }
}
