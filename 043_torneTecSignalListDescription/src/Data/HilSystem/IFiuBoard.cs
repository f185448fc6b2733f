using torneTec.SignalListDescription.Data.HardwareTopology;

namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Represents an <see cref="IFiuBoard" /> instance where is the properties of FIU specific boards are present.
/// </summary>
public interface IFiuBoard : IElement
{
    /// <summary>
    ///     Gets or sets the FIU domain.
    /// </summary>
    string FiuDomain { get; set; }

    /// <summary>
    ///     Gets or sets the hardware topology board.
    /// </summary>
    IBoard Board { get; set; }

    /// <summary>
    ///     DutPotentialReference is renamed to Connections
    /// </summary>
    string[] Connections { get; set; }
}
