using torneTec.SignalListDescription.Data.HardwareTopology;

namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Represents an <see cref="IIoBoard" /> instance where is the properties of I/O hil signal  type boards are present.
/// </summary>
public interface IIoBoard : INamedElement
{
    /// <summary>
    ///     Gets or sets the hardware topology board.
    /// </summary>
    IBoard Board { get; set; }
}
