namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    // An interface type is kept in a package group like the data types (it has the package group
    // reference and its target); the AUTOSAR import assigns it to the group of its package.
    public abstract partial class InterfaceType : torneTec.SystemDesk.Entities.EntityFoundation.Core.IPackageElement
    {
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    // Atomic component and composition types are kept in package groups like the adapter
    // component types (they have the package group reference and its target). An atomic
    // component type's name is a C identifier (its name check), so a pasted copy gets the
    // C-identifier copy name; a composition's copy keeps the plain one.
    public partial class AtomicSoftwareComponentType : torneTec.SystemDesk.Entities.EntityFoundation.Core.IPackageElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICIdentifier
    {
    }

    public partial class CompositionType : torneTec.SystemDesk.Entities.EntityFoundation.Core.IPackageElement
    {
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    // An internal behaviour is an element of its package in a 2.x file (it has the package group
    // reference and its target); the AUTOSAR import assigns it to the group of its package.
    public partial class InternalBehaviourEntity : torneTec.SystemDesk.Entities.EntityFoundation.Core.IPackageElement
    {
    }
}
