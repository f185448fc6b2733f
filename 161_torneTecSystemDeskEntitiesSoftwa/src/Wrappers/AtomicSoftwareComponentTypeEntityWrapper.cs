/*
 * Wraps an AtomicSoftwareComponentType in BaseEntityWrapper for dialog binding. The constructor
 * passes the type to the base; the implicit operator converts a type into its wrapper. The
 * forwarded and bound-settings parts add the InternalBehaviours and BasicSoftwareComponentKind
 * properties.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AtomicSoftwareComponentType for its property dialog.</summary>
    public partial class AtomicSoftwareComponentTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType>
    {
        public AtomicSoftwareComponentTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType entity)
            : base(entity)
        {
        }

        public static implicit operator AtomicSoftwareComponentTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType entity)
        {
            // Null converts to null, not to a wrapper around null.
            return entity == null ? null : new AtomicSoftwareComponentTypeEntityWrapper(entity);
        }
    }
}
