/*
 * Picks assignment or one of four arithmetic operations, implicitly numbered 0 to 4.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    internal enum WriteMode
    {
        Assign,
        Add,
        Subtract,
        Mulitply,
        Divide
    }
}
