using torneTec.SignalListDescription.Data.HilSystem;

namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IBoard" /> instance where is the properties of a hardware board are present.
/// </summary>
public interface IBoard : INamedElement
{
    /// <summary>
    ///     Gets or sets slots of board
    /// </summary>
    int SlotNumbers { get; set; }

    /// <summary>
    ///     Gets or sets reference to a <see cref="IUnit" />
    /// </summary>
    IUnit Unit { get; set; }

    /// <summary>
    ///     Gets or sets board type cp <see cref="IPotential" />
    /// </summary>
    string BoardType { get; set; }
}
