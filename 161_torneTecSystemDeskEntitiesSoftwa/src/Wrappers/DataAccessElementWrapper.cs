/*
 * Wraps any NamedEntity through the generic base rather than one narrower entity type, and lets
 * any NamedEntity convert implicitly to this wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over NamedEntity for its property dialog.</summary>
    public partial class DataAccessElementWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>
    {
        public DataAccessElementWrapper(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity entity)
            : base(entity)
        {
        }

        public static implicit operator DataAccessElementWrapper(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity entity)
        {
            // Returns null for null, and otherwise a new wrapper each time.
            return entity == null ? null : new DataAccessElementWrapper(entity);
        }
    }
}
