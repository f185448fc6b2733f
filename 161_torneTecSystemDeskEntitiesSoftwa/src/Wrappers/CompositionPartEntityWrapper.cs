/*
 * Wraps a CompositionPart by handing it to the generic base, and adds an implicit conversion so a
 * raw entity can be assigned wherever this wrapper type is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CompositionPart for its property dialog.</summary>
    public partial class CompositionPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionPart>
    {
        public CompositionPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionPart entity)
            : base(entity)
        {
        }

        public static implicit operator CompositionPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionPart entity)
        {
            // Null maps to null, and any other entity gets a fresh wrapper on every conversion.
            return entity == null ? null : new CompositionPartEntityWrapper(entity);
        }
    }
}
