using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Projects
{
    /// <summary>
    /// A value that is not yet in the library (a component or interface the import found only as
    /// a value) made into a library type of this folder, through the synchronization manager.
    /// </summary>
    public partial class LibraryFolder
    {
        public LibraryElement CreateTypeFromValue(SynchronizableValueElement value)
        {
            return SynchronizationManager.TriggerSynchronizationToLibrary(this, value);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public abstract partial class SoftwareComponentType
    {
        /// <summary>A new port element owned by the component type, named with the port prefix.</summary>
        public PortElement AddNewPort()
        {
            PortElement port = PortElement.CreateNew(this);
            OwnedEntities.RegisterEntity(port, this, "Port " + port.Id);
            return port;
        }
    }

    public partial class CompositionValue
    {
        /// <summary>
        /// A new atomic component value in this composition (the ECU software composition, which
        /// reflects no composition type) for a part that refers to the library type.
        /// </summary>
        public AtomicSoftwareComponentValue AddNewAtomicSoftwareComponentValueInstance(AtomicSoftwareComponentType type)
        {
            AtomicSoftwareComponentValue value = new AtomicSoftwareComponentValue(new AtomicSoftwareComponentPart(type, type, null), this);
            atomicSoftwareComponentValues.Add(value);
            return value;
        }
    }
}
