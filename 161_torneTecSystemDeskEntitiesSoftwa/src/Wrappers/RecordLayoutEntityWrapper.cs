/*
 * Wraps a RecordLayout for its property dialog and converts from the bare entity implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RecordLayout for its property dialog.</summary>
    public partial class RecordLayoutEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout>
    {
        /// <summary>
        /// Forwards the layout to the base wrapper.
        /// </summary>
        public RecordLayoutEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout entity)
            : base(entity)
        {
        }

        public static implicit operator RecordLayoutEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.RecordLayout entity)
        {
            // Null gives null; otherwise one new wrapper per call.
            return entity == null ? null : new RecordLayoutEntityWrapper(entity);
        }
    }
}
