/*
 * Wraps an AdapterSoftwareComponentPart in the shared BaseEntityWrapper so the property dialog can
 * bind to the wrapper. The constructor passes the entity to the base, and an implicit conversion
 * lets a bare entity be used wherever this wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AdapterSoftwareComponentPart for its property dialog.</summary>
    public partial class AdapterPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart>
    {
        public AdapterPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart entity)
            : base(entity)
        {
        }

        public static implicit operator AdapterPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart entity)
        {
            // A null entity converts to a null wrapper, never to a wrapper around null.
            return entity == null ? null : new AdapterPartEntityWrapper(entity);
        }
    }
}
