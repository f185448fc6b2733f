/*
 * Gives the instrument parts explicit values from 0 to 8, so reordering the members keeps each
 * value.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    internal enum InstrumentPart
    {
        Main = 0,
        XAxis = 1,
        YAxis = 2,
        Tab = 3,
        WorkingPointX = 4,
        WorkingPointY = 5,
        FunctionValues = 6,
        ZAxis = 7,
        WorkingPointZ = 8
    }
}
