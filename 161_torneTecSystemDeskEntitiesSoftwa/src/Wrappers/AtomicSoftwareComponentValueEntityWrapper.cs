/*
 * Wraps an AtomicSoftwareComponentValue in BaseEntityWrapper so a dialog can bind to it. The
 * constructor hands the value to the base, and the implicit conversion builds the wrapper from a
 * bare value. The bound-settings part reaches the component type through the value's part.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AtomicSoftwareComponentValue for its property dialog.</summary>
    public partial class AtomicSoftwareComponentValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>
    {
        public AtomicSoftwareComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue entity)
            : base(entity)
        {
        }

        public static implicit operator AtomicSoftwareComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue entity)
        {
            // A null value yields a null wrapper.
            return entity == null ? null : new AtomicSoftwareComponentValueEntityWrapper(entity);
        }
    }
}
