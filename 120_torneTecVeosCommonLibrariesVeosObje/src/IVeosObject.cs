using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An element of the simulation system object model: identified by its GUID, shown by its name.
    /// </summary>
    public interface IVeosObject : INamedSimulationObject
    {
    }

    /// <summary>
    /// An object of the simulation system model, known by its id.
    /// </summary>
    public interface ISimulationObject
    {
        Guid Id { get; }
    }

    /// <summary>
    /// A model object with a name.
    /// </summary>
    public interface INamedSimulationObject : ISimulationObject
    {
        string Name { get; set; }
    }

    /// <summary>
    /// A model object owned by another one.
    /// </summary>
    public interface IOwnedSimulationObject<out TOwner> : INamedSimulationObject
    {
        TOwner Owner { get; }
    }
}
