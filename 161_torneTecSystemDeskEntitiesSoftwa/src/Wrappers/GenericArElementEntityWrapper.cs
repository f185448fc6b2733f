/*
 * Wraps a GenericArElement for its property dialog through BaseEntityWrapper, adding only an
 * implicit conversion so a GenericArElement can be passed where this wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over GenericArElement for its property dialog.</summary>
    public partial class GenericArElementEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.GenericArElement>
    {
        public GenericArElementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.GenericArElement entity)
            : base(entity)
        {
        }

        public static implicit operator GenericArElementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.GenericArElement entity)
        {
            // A null entity converts to null; otherwise a new wrapper is made on every conversion,
            // so wrapper identity is never shared between conversions.
            return entity == null ? null : new GenericArElementEntityWrapper(entity);
        }
    }
}
