// Stand-in for the modelling tool's domain model: the attributes and references of entities as the ECU
// configuration component (part 005) reads and sets them.
using System.ComponentModel;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>An attribute of an entity that can be set; tells when its value changes.</summary>
    public interface IEntityAttribute<T> : IAttributeAccessor<T>
    {
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the value; false when the entity refuses it.</summary>
        bool Set(T value);

        /// <summary>Sets the value when it is allowed; false when not.</summary>
        bool TrySet(T value);

        void Clear();
    }

    /// <summary>A reference of an entity to another; its AUTOSAR reference names the target by path.</summary>
    public interface IEntityReference<T> : IEntityAttribute<T>
    {
        IAutosarReference AUTOSARReference { get; }
    }

    /// <summary>A reference by AUTOSAR path and its resolved target.</summary>
    public interface IAutosarReference
    {
        string Path { get; }

        object Target { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>Why an ECU configuration is being changed in the background.</summary>
    public enum AsyncReasonEnum
    {
        None,
        Synchronizing,
        Generating,
    }
}
