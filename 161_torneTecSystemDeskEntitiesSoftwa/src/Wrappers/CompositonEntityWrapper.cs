/*
 * Wraps a CompositionType entity through the generic base, and the implicit operator turns a raw
 * CompositionType into a CompositonEntityWrapper without an explicit constructor call.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CompositionType for its property dialog.</summary>
    public partial class CompositonEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType>
    {
        public CompositonEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType entity)
            : base(entity)
        {
        }

        public static implicit operator CompositonEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType entity)
        {
            // Converting null gives null instead of a wrapper around a null entity.
            return entity == null ? null : new CompositonEntityWrapper(entity);
        }
    }
}
