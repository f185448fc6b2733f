namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IModule" /> instance where is the properties of a hardware module are present.
/// </summary>
public interface IModule : IElement
{
    /// <summary>
    ///     Gets or sets reference to the <see cref="IBoard" /> of the module
    /// </summary>
    IBoard Board { get; set; }

    /// <summary>
    ///     Gets or sets type of module
    /// </summary>
    string Type { get; set; }

    /// <summary>
    ///     Gets or sets slot number of the module on it's <see cref="IBoard" />
    /// </summary>
    uint SlotNumber { get; set; }
}
