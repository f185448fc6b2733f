/*
 * Wraps an ImplementationEntityValue for its property dialog through BaseEntityWrapper, with an
 * implicit conversion from the entity; the add methods in the other part of the class delegate to
 * the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ImplementationEntityValue for its property dialog.</summary>
    public partial class ImplementationValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue>
    {
        public ImplementationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue entity)
            : base(entity)
        {
        }

        public static implicit operator ImplementationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntityValue entity)
        {
            // Null converts to null; any other entity gets a new wrapper on each conversion, never
            // a shared one.
            return entity == null ? null : new ImplementationValueEntityWrapper(entity);
        }
    }
}
