/*
 * Wraps a CompositionValue through the generic base, and lets a raw CompositionValue convert
 * implicitly into this wrapper wherever one is expected, such as in an assignment or an argument.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CompositionValue for its property dialog.</summary>
    public partial class CompositionValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue>
    {
        public CompositionValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue entity)
            : base(entity)
        {
        }

        public static implicit operator CompositionValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue entity)
        {
            // A null entity yields a null wrapper, and each conversion builds a new instance, so
            // two wrappers of one entity are not reference-equal.
            return entity == null ? null : new CompositionValueEntityWrapper(entity);
        }
    }
}
