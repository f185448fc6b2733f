using System.Collections.Generic;
using torneTec.Atlas.Core.Interfaces;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;

namespace torneTec.SignalListDescription.Data.Device.Potentials;

/// <summary>
///     Represents a <see cref="IPotentialSignal" /> instance where is the properties of a load signal are present.
/// </summary>
public interface IPotentialSignal : INamedElement, IMovable
{
    /// <summary>
    ///     Gets or sets descriptive text about the signal.
    /// </summary>
    string? Description { get; set; }

    /// <summary>
    ///     Gets the potential hil signals.
    /// </summary>
    ISet<IPotentialHilSignal> PotentialHilSignal { get; }

    /// <summary>
    ///     Gets or sets  load signal Id.
    /// </summary>
    int PotentialSignalId { get; set; }

    /// <summary>
    ///     Gets or sets load signal is Vbat or not.
    /// </summary>
    bool PotentialSignalVbat { get; set; }

    /// <summary>
    ///     Gets or sets defined FiO file
    /// </summary>
    string? File { get; set; }

    /// <summary>
    ///     Parent potential instance.
    /// </summary>
    IPotentials Potentials { get; set; }

    /// <summary>
    ///     Updates the load signal id(integer) value with the new load signal id.
    ///     By calling <see cref="IPotentialSignalValidator.ValidateId" /> it first validates the load signal id and
    ///     a <see cref="ValidationException" /> is thrown containing the <see cref="ValidationErrorType" />.
    /// </summary>
    /// <param name="newPotentialSignalId">New load signal id.</param>
    /// <param name="skipValidation">Set this to true to skip the validation check.</param>
    void UpdatePotentialSignalId(int newPotentialSignalId, bool skipValidation = false);
}
