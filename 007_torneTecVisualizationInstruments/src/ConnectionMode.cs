/*
 * Declares the connection modes as an internal enum. The first nine members have explicit values
 * from 0 to 8, and the rest are numbered implicitly after them. Unconnected (0) and NotConnected
 * are separate values, so comparing one with the other never matches.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    internal enum ConnectionMode
    {
        Unconnected = 0,
        Unspecified = 1,
        Map = 2,
        Curve = 3,
        AxisPoints = 4,
        ValueBlock = 5,
        MeasurementArray = 6,
        MultiConnections = 7,
        MultiDimension = 8,
        // The further modes the code compares with.
        ValueGroup,
        String,
        ValueArray,
        ValueBlockArray,
        None,
        Switch,
        Idea,
        ValuesArray,
        MeasurementBlock,
        ZAxis,
        FcnValues,
        FlashOnly,
        TraceOnly,
        Manual,
        Automatic,
        Global,
        Local,
        Sweep,
        SweepManualSkip,
        SweepAutomaticSkip,
        MapSameWpDifferentXAxis,
        MapSameWpDifferentYAxis,
        NotConnected,
        CurveSameWp,
        MapSameWpSameXAxis,
        MapSameWpSameYAxis,
        Direct,
        ReadOnly,
        Virtual,
        VirtualReadOnly,
        VirtualReadOnlyBlock,
        VirtualBlock,
        TwoDimension,
        ColumnMatrix
    }
}
