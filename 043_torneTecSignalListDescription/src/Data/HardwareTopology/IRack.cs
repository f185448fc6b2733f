namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IRack" /> instance, the top of the hardware topology that holds the units.
/// </summary>
public interface IRack : INamedElement
{
}
