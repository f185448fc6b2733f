/*
 * Wraps a PhysicalInternalValuePair so its dialog can bind through the base wrapper; an implicit
 * conversion accepts the bare entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PhysicalInternalValuePair for its property dialog.</summary>
    public partial class PhysicalInternalValuePairEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.PhysicalInternalValuePair>
    {
        /// <summary>
        /// Passes the pair to the base with no null check.
        /// </summary>
        public PhysicalInternalValuePairEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.PhysicalInternalValuePair entity)
            : base(entity)
        {
        }

        public static implicit operator PhysicalInternalValuePairEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.PhysicalInternalValuePair entity)
        {
            // Null in, null out; otherwise a fresh wrapper per call.
            return entity == null ? null : new PhysicalInternalValuePairEntityWrapper(entity);
        }
    }
}
