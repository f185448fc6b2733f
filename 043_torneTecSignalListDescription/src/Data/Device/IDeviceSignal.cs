using System.Collections.Generic;
using torneTec.Atlas.Core.Interfaces;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HilSystem;

namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Represents a <see cref="IDeviceSignal" /> instance where is the properties of a device signal are present.
/// </summary>
public interface IDeviceSignal : INamedElement, IMovable<ISignalGroup>
{
    /// <summary>
    ///     ALias name of the signal.
    /// </summary>
    string? AliasName { get; set; }

    /// <summary>
    ///     Parent device instance.
    /// </summary>
    ISignalGroup SignalGroup { get; set; }

    /// <summary>
    ///     Hil signal instance.
    /// </summary>
    ISet<IHilSignal> HilSignal { get; }

    /// <summary>
    ///     The <see cref="Device.FailureClasses" /> allowed for this signal.
    /// </summary>
    FailureClasses AllowedFailureClasses { get; set; }

    /// <summary>
    ///     Gets or sets descriptive text about the signal.
    /// </summary>
    string? Description { get; set; }

    /// <summary>
    ///     Sets FullyQualifiedIdentifier for one or multiple connectors.
    /// </summary>
    ConnectorPin[] ConnectorPins { get; set; }

    /// <summary>
    ///     Gets or sets whether this signal is input or output.
    /// </summary>
    PortType PortType { get; set; }

    /// <summary>
    ///     Gets or sets physical attributes of the signal.
    /// </summary>
    PhysicalAttributes PhysicalAttributes { get; set; }

    /// <summary>
    ///     Gets or sets electrical characteristics of the signal.
    /// </summary>
    string? ElectricalCharacteristics { get; set; }

    /// <summary>
    ///     Gets or sets port numbers of this signal.
    /// </summary>
    IList<ReferencePort> ReferencePorts { get; set; }
}
