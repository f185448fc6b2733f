namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Represents an <see cref="IHilSignalGroup" /> instance, a named group of HIL signals.
/// </summary>
public interface IHilSignalGroup : INamedElement
{
}
